/*
 * Pins the native layout of TTagPriority and the numeric values of several enums, so any change to
 * those declarations fails here.
 */
using System.Runtime.InteropServices;
using Xunit;

namespace TagsLib_API.Tests
{
    public class NativeValuesTests
    {
        [Fact]
        public void TagPriority_MarshalsAsEightInts_AndEnumNumbersStayFixed()
        {
            // 32 bytes is eight 4-byte enum values with no header or padding.
            Assert.Equal(32, Marshal.SizeOf(typeof(TTagPriority)));

            var priority = new TTagPriority { Values = new TTagType[8] };
            priority.Values[0] = TTagType.ttID3v2;
            priority.Values[1] = TTagType.ttAPEv2;
            priority.Values[7] = TTagType.ttWMA;
            var ptr = Marshal.AllocHGlobal(32);
            try
            {
                Marshal.StructureToPtr(priority, ptr, false);
                var native = new int[8];
                Marshal.Copy(ptr, native, 0, 8);
                // ttID3v2 is 5, ttAPEv2 is 2, ttWMA is 9, and slots left at their default read as
                // 0.
                Assert.Equal(new[] { 5, 2, 0, 0, 0, 0, 0, 9 }, native);
            }
            finally { Marshal.FreeHGlobal(ptr); }

            // Zero is ttNone, so an untouched priority slot means no tag type.
            Assert.Equal(0, (int)TTagType.ttNone);
            Assert.Equal(1, (int)TTagType.ttAutomatic);
            Assert.Equal(0, (int)TAudioType.atAutomatic);
            Assert.Equal(0xFFFF, (int)TTagError.TAGSLIBRARY_ERROR);
            Assert.Equal(0x3, (int)TConfigFlags.TAGSLIBRARY_PARSE_ID3v2_AUDIO_ATTRIBUTES);
            Assert.Equal(3, (int)TCoverTypes.ctCoverFront);
            Assert.Equal(6, (int)TCoverTypes.ctLabel);
            Assert.Equal(3, (int)TMPEGVersion.tmpegv25);
        }
    }
}
