/*
 * Checks PicFromMem.GetImageFromMemPtr on a 5x3 PNG with one half-transparent pixel, passed in
 * through unmanaged memory. The size and pixel values must survive within a small tolerance,
 * property items must be gone, and non-image bytes must give null.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using TagsLib_API.Utils;
using Xunit;

namespace TagsLib_API.Tests
{
    public class PicFromMemTests
    {
        // Hands the bytes over as native code does: a pointer to unmanaged memory and a size.
        static Image FromUnmanaged(byte[] data)
        {
            var ptr = Marshal.AllocHGlobal(data.Length);
            // The buffer is freed before the caller reads the image, so the test also covers the
            // image staying usable without that memory.
            try
            {
                Marshal.Copy(data, 0, ptr, data.Length);
                return PicFromMem.GetImageFromMemPtr(ptr, data.Length);
            }
            finally { Marshal.FreeHGlobal(ptr); }
        }

        [Fact]
        public void GetImageFromMemPtr_KeepsSizeAndPixelsDropsMetadata_AndGivesNullForNonPicture()
        {
            byte[] png;
            using (var source = new Bitmap(5, 3, PixelFormat.Format32bppArgb))
            using (var ms = new MemoryStream())
            {
                source.SetPixel(2, 1, Color.FromArgb(128, 200, 40, 90));
                source.Save(ms, ImageFormat.Png);
                png = ms.ToArray();
            }
            // The PNG decoded directly does carry property items, so the empty list checked below
            // comes from GetImageFromMemPtr and not from the input.
            using (var decoded = Image.FromStream(new MemoryStream(png)))
                Assert.NotEmpty(decoded.PropertyIdList);

            using (var image = (Bitmap)FromUnmanaged(png))
            {
                Assert.Equal(new Size(5, 3), image.Size);
                Assert.Empty(image.PropertyIdList);
                var pixel = image.GetPixel(2, 1);
                // Each channel may differ by up to 2 from the value that was set, to allow for
                // rounding.
                Assert.InRange(pixel.A, 126, 130);
                Assert.InRange(pixel.R, 198, 202);
                Assert.InRange(pixel.G, 38, 42);
                Assert.InRange(pixel.B, 88, 92);
                // Pixels never set in a new 32bpp ARGB bitmap are fully transparent.
                Assert.Equal(0, image.GetPixel(0, 0).A);
            }

            Assert.Null(FromUnmanaged(System.Text.Encoding.ASCII.GetBytes("not a picture")));
        }
    }
}
