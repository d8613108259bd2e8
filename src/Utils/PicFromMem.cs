/*
 * Turns a block of unmanaged memory holding an encoded picture into a GDI+ Image.
 * GetImageFromMemPtr copies the bytes into a managed array, GetImageFromBytes decodes them, and
 * RemoveMetadata redraws the decoded picture onto a new Bitmap and disposes the decoded image.
 * Data that cannot be decoded yields null instead of an exception.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Security;
using System.IO;
using System.Drawing.Drawing2D;

namespace TagsLib_API.Utils
{
    [SuppressUnmanagedCodeSecurity()]
    public sealed class PicFromMem
    {
        static private bool GetImageFromBytes(byte[] data, out Image image)
        {
            try
            {
                // The stream stays open: GDI+ may read from it for as long as the image is used.
                image = Image.FromStream(new MemoryStream(data));
            }
            catch (ArgumentException)
            {
                // Only ArgumentException, which Image.FromStream raises for data it cannot read as
                // an image, becomes a false result; any other exception propagates to the caller.
                image = null; return false;
            }

            return true;
        }

        static private Image RemoveMetadata(byte[] data)
        {
            Image image;
            if (GetImageFromBytes(data, out image))
            {
                var bitmap = new Bitmap(image);
                using (var gr = Graphics.FromImage(bitmap))
                {
                    gr.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    // SourceCopy makes DrawImage replace destination pixels, alpha included,
                    // instead of blending them with what the bitmap already holds.
                    gr.CompositingMode = CompositingMode.SourceCopy;
                    gr.PixelOffsetMode = PixelOffsetMode.HighQuality;
                    gr.DrawImage(image, 0, 0, image.Width, image.Height);
                }
                image.Dispose();
                return bitmap;
            }
            else
                return null;
        }


        static public Image GetImageFromMemPtr(System.IntPtr DataPtr, long Size)
        {
            var data = new byte[Size];
            Marshal.Copy(DataPtr, data, 0, (int)Size);
            return RemoveMetadata(data);
        }
    }
}
