/*
 * Sends one picture by SMTP, embedded in an HTML message built from one of several templates. A
 * template method must run first, because only those methods fill the private htmlBody that
 * SendEmail reads. SendEmail then attaches the picture file as a linked resource, addresses the
 * message from the public fields, and sends it over port 587 with TLS. Every template places the
 * picture through the content id Pic1, which SendEmail assigns to the resource.
 */
using System;
using System.Net;
using System.Net.Mail;
using System.Net.Mime;
using System.Text;
using System.Windows.Forms;

namespace PhotoSun_13
{
    class HtmlWeb
    {
        /// <summary>
        /// 发件服务器/密码.
        /// </summary>
        public string SMTPServer;
        /// <summary>
        /// Login name and password for the SMTP server named in SMTPServer.
        /// </summary>
        public string AdminEmail;
        public string AdminPassword;
        /// <summary>
        /// 郵件相關.
        /// </summary>
        private string htmlBody;
        /// <summary>
        /// From and To must each hold a single address that MailAddress accepts; To yields exactly
        /// one recipient.
        /// </summary>
        public string From;
        public string To;
        public string Subject;
        /// <summary>
        /// 主要方法.
        /// </summary>
        /// <param name="ImagePath"></param>
        public void SendEmail(string ImagePath)
        {
            AlternateView altv = null;
            MailMessage m = null;
            SmtpClient smtpClient = null;
            try
            {
                //设置Html内容.        
                altv = AlternateView.CreateAlternateViewFromString(htmlBody, Encoding.UTF8, MediaTypeNames.Text.Html);
                //Resource is used as a reference in the Body -> Image Path                      
                LinkedResource link = new LinkedResource(ImagePath, MediaTypeNames.Image.Jpeg);
                // Must match the cid:Pic1 reference written by every template; changing one
                // without the other leaves the picture out of the HTML. The resource is labelled
                // image/jpeg whatever the file's actual format.
                link.ContentId = "Pic1";
                // Linking the resource to the HTML view, rather than adding a separate attachment,
                // is what lets the cid reference show the picture inline.
                altv.LinkedResources.Add(link);

                m = new MailMessage();
                m.AlternateViews.Add(altv);
                // An empty Body keeps the message multipart, so the linked picture travels with it.
                m.Body = "";
                // MailAddress throws on an empty or malformed address, and that lands in the catch
                // below like any send error.
                m.From = new MailAddress(From); 
                m.To.Add(new MailAddress(To));
                m.Subject = Subject;

                smtpClient = new SmtpClient(SMTPServer);
                smtpClient.Credentials = new NetworkCredential(AdminEmail, AdminPassword);
                // Port 587 with EnableSsl makes SmtpClient upgrade the connection with STARTTLS
                // before it sends the credentials.
                smtpClient.Port = 587;
                smtpClient.EnableSsl = true;
                // Lets the window process pending messages once, before the synchronous Send
                // blocks the UI thread until the server answers.
                Application.DoEvents();
                smtpClient.Send(m);
            }
            catch (Exception ei)
            {
                // Errors are shown to the user and not rethrown, so callers cannot tell a failed
                // send from a successful one.
                MessageBox.Show(ei.Message);  
            } 
            finally
            {
                // The view's linked resource holds the picture file open. Disposing the view closes
                // it, which Mono's MailMessage.Dispose does not do.
                if (altv != null) altv.Dispose();
                if (m != null) m.Dispose();
                if (smtpClient != null) smtpClient.Dispose();
            }
        }
        /// <summary>
        /// 一般的发送图片方法.
        /// </summary>
        public void Classic()
        {
            // Bare table holding only the picture, with no title.
            htmlBody = "<table width='1366' height='400'><tr><td><br><center><img src=\"cid:Pic1\"></center></br></td></tr></table>";
        }
        /// <summary>
        /// 模板2.
        /// </summary>
        /// <param name="Title"></param>
        public void CardStock(string Title)
        {
            // Title is joined into the markup as given, so any HTML in it renders as markup.
            // Background images in the templates are fetched by the recipient's mail client from
            // remote addresses and are not sent with the message.
            htmlBody = "<table  background-repeat:repeat background='https://templates.example/cardstock/baaaaag.png' width='1366' height='100'><tr><td style='font-family: Harlow Solid; font-size: 38pt; color:white'><br><center>" + Title + "</center></br></td></tr></table>";
            htmlBody += "<table background-repeat:repeat background='https://templates.example/cardstock/baaaaag.png' width='1366' height='400'><tr><td><br><center><img src=\"cid:Pic1\"></center></br></td></tr></table>";
        }
        /// <summary>
        /// 模板3.
        /// </summary>
        /// <param name="Title"></param>
        /// <param name="Explain"></param>
        public void Ribbon(string Title, string Explain)
        {
            // Empty 464-pixel side cells flank a centre cell holding Title. A third table below
            // the picture carries Explain.
            htmlBody = "<center><table background='https://templates.example/ribbon/55.jpg' width='1366' height='72'; background-repeat:no-repeat><tr><td width='464' height='70'><td background='https://templates.example/ribbon/22.png' width='464' height='70' ; style='font-family: Lucida Handwriting; font-size: 30pt; color:black; vertical-align:top; text-align: center'>" + Title + "<td width='464' height='70'></td></td></td></tr></table>";
            htmlBody += "<table background='https://templates.example/ribbon/55.jpg' width='1366' height='400'><tr><td><br><center><img src=\"cid:Pic1\"></center></br></td></tr></table>";
            htmlBody = htmlBody + "<table background='https://templates.example/ribbon/55.jpg' width='1366' height='50'><tr><td style='font-family: Tahoma; font-size: 12pt; color:black; vertical-align:top; text-align: center'>" + Explain + "</tr></td></table>";
        }
        /// <summary>
        /// 模板6.
        /// </summary>
        /// <param name="Title"></param>
        public void YellowBack(string Title)
        {
            // A single table with the picture in the left cell and Title in the right one, wrapped
            // in a full html document.
            htmlBody = "<html><head></head><body><table background='https://templates.example/yellowback/back.jpg' width='1366' height='600'><tr><td background='https://templates.example/yellowback/rem.png' width='800' height='600'>&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp<center><img src=\"cid:Pic1\"></center><td style='font-family: Tahoma; font-size: 25pt; color:white; vertical-align:center; text-align: center'>" + Title + "</td></tr></table></body></html>";
        }
        /// <summary>
        /// 模板7
        /// </summary>
        /// <param name="Title"></param>
        /// <param name="Explain"></param>
        public void Line(string Title,string Explain)
        {
            // Title and Explain share the middle cell above a separate picture table. The html
            // document closes before the second table is appended.
            htmlBody = "<html><body><table background='https://templates.example/line/linet.png' bgcolor='Beige' width='1366' height='250'><tr><td width='510' height='250'><td background='https://templates.example/line/topa.png' style='font-family: Tahoma; font-size: 25pt; color:white; vertical-align:middle; text-align: center'>"+Title+ "<p style='font-family: Tahoma; font-size: 15pt; color:white; vertical-align:middle; text-align: center'>"+Explain+"</p></td><td width='518' height='250'></td></td></tr></table></body></html>";
            htmlBody += "<center><table  background='https://templates.example/line/linet.png' bgcolor='Beige' width='1366' height='300'><tr><td width='1366' height='300'><br><center><img src=\"cid:Pic1\"></center></br></td></tr></table>";
        }
        /// <summary>
        /// 模板8.
        /// </summary>
        /// <param name="Title"></param>
        /// <param name="Explain"></param>
        public void Heart(string Title, string Explain)
        {
            // Rows of tiny 2pt dots and paragraphs in the middle cell push Title and Explain down,
            // while icons fill the side cells.
            htmlBody = "<html><body><table background='https://templates.example/heart/dark.png' width='1366' height='310'><tr><td width='495' height='310'><center><img src='https://templates.example/heart/Heart-icon.png'></center><td background='https://templates.example/heart/sss.png' style='font-family: Tahoma; font-size: 2pt; color:black; vertical-align:middle; text-align: center'>.<p>.</p>.<p>.</p>.<p>.</p>.<p>.</p>.<p>.</p>.<p>.</p>.<p>.</p>.<p>.</p>.<p>.</p><p style='font-family: Tahoma; font-size: 25pt; color:white; vertical-align:middle; text-align: center'>" + Title + "</p><p style='font-family: Tahoma; font-size: 15pt; color:white; vertical-align:middle; text-align: center'>" + Explain + "</p></td><td width='484' height='310'><center><img src='https://templates.example/heart/Heart-iconT.png'></center></td></td></tr></table></body></html>";
            htmlBody += "<table  background='https://templates.example/heart/dark.png' width='1366' height='300'><center><tr><td width='1366' height='300'><br><center><img src=\"cid:Pic1\"></center></br></td></tr></table>";
        }
        /// <summary>
        /// 模板9.
        /// </summary>
        /// <param name="Title"></param>
        public void Cloud(string Title)
        {
            // Same layout as Line but with only a title, between two decorated side cells.
            htmlBody = "<html><body><table background='https://templates.example/cloud/circle.png' width='1366' height='250'><tr><td background='https://templates.example/cloud/Bubble.png' width='495' height='250'><center><img src='https://templates.example/cloud/Bubble.png'></center><td  background='https://templates.example/cloud/clou.png' style='font-family: Tahoma; font-size: 25pt; color:black; vertical-align:middle; text-align: center'>" + Title + "</td><td background='https://templates.example/cloud/Bubble.png' width='484' height='250'><center><img src='https://templates.example/cloud/Bubble.png'></center></td></td></tr></table></body></html>";
            htmlBody += "<table  background='https://templates.example/cloud/circle.png' width='1366' height='300'><tr><td width='1366' height='300'><br><center><img src=\"cid:Pic1\"></center></br></td></tr></table>";
        }
    }
}
