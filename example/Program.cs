/*
 * Reads a picture file into unmanaged memory, decodes it with PicFromMem.GetImageFromMemPtr and
 * saves the result as PNG. It then fills a TTagPriority from the remaining arguments and prints
 * the eight ints that the priority marshals to. The buffer is freed right after decoding, so the
 * image is only used after its source memory is gone.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using TagsLib_API;
using TagsLib_API.Utils;

namespace TagsLib_API.Example
{
    // Plays the library's caller: a cover picture handed over as a pointer and a size, and a tag
    // priority marshalled for native code. Usage: Example.exe PICTURE OUT.png [TTagType ...]
    static class Program
    {
        static int Main(string[] args)
        {
            var data = File.ReadAllBytes(args[0]);
            var ptr = Marshal.AllocHGlobal(data.Length);
            Marshal.Copy(data, 0, ptr, data.Length);
            var image = PicFromMem.GetImageFromMemPtr(ptr, data.Length);
            Marshal.FreeHGlobal(ptr);
            if (image == null)
            {
                Console.WriteLine(args[0] + " could not be decoded");
                return 1;
            }
            Console.WriteLine("{0}x{1}, {2} property items", image.Width, image.Height, image.PropertyIdList.Length);
            image.Save(args[1], ImageFormat.Png);
            image.Dispose();

            // Slots with no argument stay 0, which is ttNone, so the arguments ttID3v2 ttAPEv2
            // print 5 2 0 0 0 0 0 0. Enum.Parse throws on an unknown name.
            var priority = new TTagPriority { Values = new TTagType[8] };
            for (int i = 2; i < args.Length; i++)
                priority.Values[i - 2] = (TTagType)Enum.Parse(typeof(TTagType), args[i]);
            var native = new int[8];
            ptr = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(TTagPriority)));
            Marshal.StructureToPtr(priority, ptr, false);
            Marshal.Copy(ptr, native, 0, 8);
            Marshal.FreeHGlobal(ptr);
            Console.WriteLine("priority: " + string.Join(" ", native));
            return 0;
        }
    }
}
