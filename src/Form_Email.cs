/*
 * Collects the server, login, addresses and a template choice. On Send it fills a new HtmlWeb,
 * applies the chosen template and sends the stored photo path.
 */
using System.Windows.Forms;

namespace PhotoSun_13
{
    /// <summary>
    /// Mail window for the selected photo: the server and login, the addresses, and one of
    /// HtmlWeb's templates with its Title and Explain.
    /// </summary>
    public partial class Form_Email : Form
    {
        private string photo;

        public Form_Email(string photo)
        {
            InitializeComponent();
            this.photo = photo;
            // The form starts on Classic, and because the list is drop-down only, an index from 0
            // to 6 is always selected.
            comboBox1.SelectedIndex = 0;
        }

        private void toolBarButton1_MouseClick(object sender, MouseEventArgs e)
        {
            HtmlWeb web = new HtmlWeb();
            web.SMTPServer = textBox1.Text;
            web.AdminEmail = textBox2.Text;
            web.AdminPassword = textBox3.Text;
            web.From = textBox4.Text;
            web.To = textBox5.Text;
            web.Subject = textBox6.Text;
            // The cases follow the order of the combo's items. Classic takes no text; CardStock,
            // YellowBack and Cloud take only Title; the rest take Title and Explain.
            switch (comboBox1.SelectedIndex)
            {
                case 0: web.Classic(); break;
                case 1: web.CardStock(textBox7.Text); break;
                case 2: web.Ribbon(textBox7.Text, textBox8.Text); break;
                case 3: web.YellowBack(textBox7.Text); break;
                case 4: web.Line(textBox7.Text, textBox8.Text); break;
                case 5: web.Heart(textBox7.Text, textBox8.Text); break;
                case 6: web.Cloud(textBox7.Text); break;
            }
            web.SendEmail(photo);
        }
    }
}
