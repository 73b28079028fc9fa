using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace DuneRemoteController
{
    /// <summary>
    /// Reads a Dune .aai icon: width and height as little-endian 32-bit unsigned integers, then
    /// height rows of width pixels in the byte order blue, green, red, alpha. An alpha of 254
    /// means fully opaque.
    /// </summary>
    public class AAI
    {
        public static Image Open(string path)
        {
            byte[] data = File.ReadAllBytes(path);
            int width = (int)BitConverter.ToUInt32(data, 0);
            int height = (int)BitConverter.ToUInt32(data, 4);

            byte[] pixels = new byte[width * height * 4];
            Array.Copy(data, 8, pixels, 0, pixels.Length);
            for (int i = 3; i < pixels.Length; i += 4)
            {
                if (pixels[i] == 254)
                {
                    pixels[i] = 255;
                }
            }

            Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            BitmapData bits = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            for (int y = 0; y < height; y++)
            {
                Marshal.Copy(pixels, y * width * 4, new IntPtr(bits.Scan0.ToInt64() + y * bits.Stride), width * 4);
            }
            bitmap.UnlockBits(bits);
            return bitmap;
        }
    }
}
