using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PhotoSun_13.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would: clicks and keys go through the controls'
    /// own event methods, and the message queue is pumped while timers run. Settings changed by
    /// a test are read again from the configuration when it ends.
    /// </summary>
    public abstract class Ui : IDisposable
    {
        public static readonly Color[] Colors = { Color.FromArgb(200, 100, 50), Color.Green, Color.Blue };

        protected Ui()
        {
            SlideShowSettings.Default["Delay"] = 1500;
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            SlideShowSettings.Default.Reload();
            Preferences.Default.Reload();
        }

        public static string Photos(int count)
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            for (int n = 0; n < count; n++)
                using (Bitmap bmp = new Bitmap(64, 48))
                {
                    using (Graphics g = Graphics.FromImage(bmp))
                        g.Clear(Colors[n]);
                    bmp.Save(Path.Combine(folder, "photo" + n + ".png"), ImageFormat.Png);
                }
            return folder;
        }

        /// <summary>
        /// Form1 on a folder of photos, its Slide show button, then the effect's button in the
        /// selection window (1 RightLeft, 2 Explosion, 3 Ocean, 4 Origami, 5 Reflection, 6 Shapes).
        /// </summary>
        public static Form_SlideSel Selection(int photos)
        {
            Form1 main = new Form1(Photos(photos));
            main.Show();
            Click(Find(main, "toolBarButton1"));
            return Application.OpenForms.OfType<Form_SlideSel>().Last();
        }

        public static Form Open(Form_SlideSel selection, int effect)
        {
            Click(Find(selection, "toolBarButton" + effect));
            Form show = Application.OpenForms.Cast<Form>().Last();
            Pump(() => false, 100);
            return show;
        }

        public static void Pump(Func<bool> done, int milliseconds = 20000)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (!done() && clock.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(2);
            }
        }

        public static void Click(Control control)
        {
            Raise(control, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        }

        public static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static Control Find(Control form, string name)
        {
            return form.Controls.Find(name, true)[0];
        }
    }
}
