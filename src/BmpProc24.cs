using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace PhotoSun_13
{
    /// <summary>
    /// Locks a bitmap's pixels as 24-bit RGB and reads them byte by byte. Each pixel's bytes run
    /// blue, green, red, so IndexR gives the red byte and the two before it are green and blue.
    /// </summary>
    public class BmpProc24 : IDisposable
    {
        private Bitmap bmp;
        private BitmapData data;
        private byte[] bytes;

        public BmpProc24(Bitmap bitmap)
        {
            bmp = bitmap;
            data = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
            bytes = new byte[data.Stride * data.Height];
            Marshal.Copy(data.Scan0, bytes, 0, bytes.Length);
        }

        public int IndexR(int x, int y)
        {
            return y * data.Stride + x * 3 + 2;
        }

        public byte this[int index]
        {
            get { return bytes[index]; }
        }

        public void Dispose()
        {
            bmp.UnlockBits(data);
        }
    }
}
