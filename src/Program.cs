using System;
using System.Windows.Forms;

namespace PhotoSun_13
{
    static class Program
    {
        /// <summary>
        /// Opens the main window on the folder given as first argument, else the user's Pictures
        /// folder.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1(args.Length > 0 ? args[0] : Environment.GetFolderPath(Environment.SpecialFolder.MyPictures)));
        }
    }
}
