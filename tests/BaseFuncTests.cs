/*
 * Checks BaseFunc conversions against fixed inputs: Shift_JIS decoding stops at NUL, control bytes
 * print as <XXh>, byte pairs and quads combine low byte first, bad hex digits give 0, and
 * non-numeric text gives null.
 */
using Xunit;

namespace GP4100S2tool.Tests
{
    public class BaseFuncTests
    {
        private BaseFunc baseFunc = new BaseFunc();

        [Fact]
        public void ConvertsBytesStringsAndNumbers()
        {
            // "テスト" (Shift_JIS), NUL, "A"
            byte[] sjis = { 0x83, 0x65, 0x83, 0x58, 0x83, 0x67, 0x00, 0x41 };
            Assert.Equal("テスト", baseFunc.ConvertBytesToStr(sjis, sjis.Length));
            Assert.Equal(new byte[] { 0x41, 0x83, 0x65 }, baseFunc.ConvertStrToBytes("Aテ"));

            byte[] ctrl = { 0x41, 0x0D, 0x42, 0x00, 0x43 };
            // The two-argument form stops at the NUL, while the ranged form below starts at index
            // 1 and shows the NUL as <00h>.
            Assert.Equal("A<0Dh>B", baseFunc.ConvertBytesToStr2(ctrl, ctrl.Length));
            Assert.Equal("<0Dh>B<00h>C", baseFunc.ConvertBytesToStr2(ctrl, 1, 4));
            Assert.Equal("<0Dh>", baseFunc.ConvertBytesToStr2(ctrl, 1, 1));

            Assert.Equal(0x1234, baseFunc.Byte2ToInt(0x34, 0x12));
            Assert.Equal(0x12345678, baseFunc.Byte4ToInt(0x78, 0x56, 0x34, 0x12));

            Assert.Equal(9, baseFunc.HexAsciiToInt((byte)'9'));
            Assert.Equal(10, baseFunc.HexAsciiToInt((byte)'a'));
            Assert.Equal(15, baseFunc.HexAsciiToInt((byte)'F'));
            Assert.Equal(0, baseFunc.HexAsciiToInt((byte)'g'));

            Assert.Equal(12, baseFunc.ToInt32("12"));
            Assert.Null(baseFunc.ToInt32("abc"));
        }
    }
}
