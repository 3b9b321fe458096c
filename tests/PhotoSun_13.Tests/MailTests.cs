/*
 * Tests e-mailing a photo from Form_Email to a local SMTP stub that runs as a Python process.
 * MailServer is an xUnit class fixture, started once for the test class, and it saves each
 * received message as an .eml file, so tests compare the file count before and after a send.
 * MailWindow opens the main window on two photos, selects the second thumbnail, opens the e-mail
 * window from the toolbar and fills its fields and template. Successful sends are checked in the
 * decoded message body, and failed sends are checked through the error box text. Both kinds of
 * test end by opening the photo exclusively, which shows the application has released the file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PhotoSun_13.Tests
{
    /// <summary>
    /// The stub SMTP server (stubs/smtp_server.py) on 127.0.0.1:587, saving into a new folder and
    /// accepting the login tester@localhost / secret. Its self-signed certificate is trusted here.
    /// </summary>
    public sealed class MailServer : IDisposable
    {
        /// <summary>
        /// A random name per fixture means the count of .eml files comes only from this test
        /// class's sends.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly Process server;

        public MailServer()
        {
            // Passes three arguments in quotes: the script path next to the test binaries, the
            // save folder, and the login and password the stub accepts.
            server = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "smtp_server.py") + "\" \"" + Folder + "\" tester@localhost secret")
            { UseShellExecute = false, RedirectStandardOutput = true });
            // Blocks until the stub writes its first line of output, so no test connects before
            // that point.
            server.StandardOutput.ReadLine();
            // The callback is process-wide, which is why Dispose resets it.
            ServicePointManager.ServerCertificateValidationCallback = delegate { return true; };
        }

        public string[] Messages()
        {
            return Directory.GetFiles(Folder, "*.eml");
        }

        public void Dispose()
        {
            // Clears the process-wide callback before stopping the stub, so the trust does not
            // outlive the fixture.
            ServicePointManager.ServerCertificateValidationCallback = null;
            server.Kill();
        }
    }

    public class MailTests : Ui, IClassFixture<MailServer>
    {
        private readonly MailServer mail;

        public MailTests(MailServer mail)
        {
            this.mail = mail;
        }

        /// <summary>
        /// The returned window is filled in but not sent; photo receives the path of the selected
        /// photo, which the callers use to check the attachment and the file lock.
        /// </summary>
        private static Form_Email MailWindow(string password, string to, int template, out string photo)
        {
            Form1 main = new Form1(Photos(2));
            main.Show();
            // PictureThumbs[1] is the second of the two photos; its Tag holds the file path, which
            // is read back as the photo.
            PictureBox thumb = ((ThumbnailFlowLayoutPanel)Find(main, "thumbnailFlowLayoutPanel1")).PictureThumbs[1];
            Raise(thumb, "OnClick", EventArgs.Empty);
            photo = (string)thumb.Tag;
            Click(Find(main, "toolBarButton2"));
            // Last picks the most recently opened Form_Email, in case windows from earlier tests
            // are still open.
            Form_Email window = Application.OpenForms.OfType<Form_Email>().Last();
            // Entry n-1 goes into textBox n, so the order is fixed: textBox7 and textBox8 receive
            // the title and explanation texts that the send test searches for.
            string[] fields = { "127.0.0.1", "tester@localhost", password, "me@localhost", to, "Holiday", "Summer sea", "Taken at noon" };
            for (int n = 1; n <= 8; n++)
                Find(window, "textBox" + n).Text = fields[n - 1];
            ((ComboBox)Find(window, "comboBox1")).SelectedIndex = template;
            return window;
        }

        /// <summary>
        /// Each case gives a template index and whether its HTML should contain the title and the
        /// explanation; for example, template 0 shows neither and template 2 shows both.
        /// </summary>
        [Theory]
        [InlineData(0, false, false)]
        [InlineData(1, true, false)]
        [InlineData(2, true, true)]
        [InlineData(3, true, false)]
        [InlineData(4, true, true)]
        [InlineData(5, true, true)]
        [InlineData(6, true, false)]
        public void SendsTheSelectedPhotoInTheChosenTemplate(int template, bool title, bool explain)
        {
            int before = mail.Messages().Length;
            string photo;
            Click(Find(MailWindow("secret", "friend@localhost", template, out photo), "toolBarButton1"));
            // Takes the newest .eml by write time, so messages left by earlier cases are ignored.
            string message = File.ReadAllText(mail.Messages().OrderBy(File.GetLastWriteTime).Last());
            Assert.Equal(before + 1, mail.Messages().Length);
            // Removes quoted-printable soft line breaks and turns =3D back into =, so HTML
            // attributes can be matched as plain text.
            string html = message.Replace("=\r\n", "").Replace("=3D", "=");
            Assert.Contains("<img src=\"cid:Pic1\">", html);
            Assert.Equal(title, html.Contains("Summer sea"));
            Assert.Equal(explain, html.Contains("Taken at noon"));
            Assert.Contains("content-ID: <Pic1>", message);
            // The first 76 base64 characters make up one full MIME line, so they appear unbroken
            // in the message when the photo is attached.
            Assert.Contains(Convert.ToBase64String(File.ReadAllBytes(photo)).Substring(0, 76), message);
            // Opening with FileShare.None throws if the application still holds the photo open.
            File.Open(photo, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
        }

        /// <summary>
        /// One case fails at login and gets the stub's 535 reply; the other fails on the empty
        /// recipient address before anything is sent.
        /// </summary>
        [Theory]
        [InlineData("wrong", "friend@localhost", "535 5.7.8 Authentication credentials invalid")]
        [InlineData("secret", "", "'address' cannot be an empty string")]
        public void AFailedSendShowsTheErrorAndSendsNothing(string password, string to, string error)
        {
            int before = mail.Messages().Length;
            string photo;
            Form_Email window = MailWindow(password, to, 0, out photo);
            string shown = null;
            // A Windows Forms timer ticks on the UI thread while the modal error box runs its own
            // message loop, so it can read and close a box that would otherwise keep Click from
            // returning.
            Timer close = new Timer { Interval = 100 };
            close.Tick += delegate
            {
                // The box is found by its type name because it is not a public type to compare
                // against.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box == null)
                    return;
                // Joins every private string field of the box, one of which holds the error text,
                // so Contains can find it regardless of field name.
                shown = string.Join(" ", box.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Select(f => f.GetValue(box)).OfType<string>());
                box.Close();
            };
            close.Start();
            Click(Find(window, "toolBarButton1"));
            // The timer is disposed only after Click has returned, which happens once the box has
            // been closed.
            close.Dispose();
            Assert.Contains(error, shown);
            Assert.Equal(before, mail.Messages().Length);
            File.Open(photo, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
        }
    }
}
