using System;
using System.Linq;
using System.Text;

namespace GP4100S2tool
{
    /// <summary>
    /// Helpers for converting between byte buffers and text. The decoders use code page 932
    /// (Shift_JIS), and several of them stop at the first zero byte.
    /// </summary>
    class BaseFunc
    {

        /// <summary>
        /// メモリ[bytes]の内容を文字列にして返す。
        /// </summary>
        /// <param name="bytes">文字列に変換する、バイト配列へのポインタ</param>
        /// <param name="length">文字列の長さ</param>
        /// <returns>変換された文字列</returns>
        public string ConvertBytesToStr(byte[] bytes, int length)
        {
            int i;
            // This cuts length back to the first zero byte. Length must not exceed bytes.Length,
            // or the scan throws.
            for (i = 0; i < length; i++)
            {
                if (bytes[i] == 0)
                {
                    length = i;
                    break;
                }
            }
            byte[] dst = new byte[length];
            for (int n = 0; n < length; n++)
            {
                dst[n] = bytes[n];
            }

            return Encoding.GetEncoding(932).GetString(dst);
        }



        //半角
        /// <summary>
        /// メモリ[bytes]の内容を文字列にして返す。(半角第１面以外の文字は16進数で表示する)
        /// </summary>
        /// <param name="bytes">文字列に変換する、バイト配列へのポインタ</param>
        /// <param name="length">文字列の長さ</param>
        /// <returns>変換された文字列</returns>
        public string ConvertBytesToStr2(byte[] bytes, int length)
        {
            int i;
            for (i = 0; i < length; i++)
            {
                if (bytes[i] == 0)
                {
                    length = i;
                    break;
                }
            }
            // Only s[0] is ever set. The call below reads one byte, so s[1] is never used.
            byte[] s = new byte[2];

            string mes = "";
            for (int n = 0; n < length; n++)
            {
                s[0] = bytes[n];
                // Bytes 0x20 to 0x7F are kept as text and anything else becomes "<XXh>", e.g. 0x0A
                // gives "<0Ah>". A Shift_JIS double-byte character therefore shows as two hex
                // tokens.
                if ((s[0] >= 0x20) && (s[0] <= 0x7f))
                {
                    mes += ConvertBytesToStr(s, 1);
                }
                else
                {
                    mes += string.Format("<{0:X02}h>", s[0]);
                }
            }

            return mes;
        }







        //文字列	→	バイト変換

        //文字列を指定したバイト列へ変換する。
        /// <summary>
        /// string	→	バイト変換文字列を指定したバイト列へ変換する。
        /// </summary>
        /// <param name="str">変換元文字列</param>
        /// <returns>変換後のバイト配列</returns>
        public byte[] ConvertStrToBytes(string str)
        {
            byte[][] buf = new byte[str.Length][];
            // Code page 932 yields at most 2 bytes per char, so str.Length * 2 bounds the output.
            byte[] obuf = new byte[str.Length * 2];
            char[] mes = str.ToCharArray();

            int o = 0;
            for (int n = 0; n < mes.Length; n++)
            {
                // Each char is encoded alone, so a surrogate pair is split and each half encodes
                // separately.
                buf[n] = Encoding.GetEncoding(932).GetBytes(mes, n, 1);
                for (int a = 0; a < buf[n].Length; a++)
                {
                    obuf[o + a] = buf[n][a];
                }
                o += buf[n].Length;
            }
            // This trims to the bytes actually written, e.g. "A漢" gives 1 + 2 = 3 bytes out of a
            // 4-byte buffer.
            return obuf.Take(o).ToArray();
        }

        /// <summary>
        /// BufのStart番号より、Num個分をbyte[]にコピーし、それを文字列にして返す。
        /// </summary>
        /// <param name="Buf"></param>
        /// <param name="Start"></param>
        /// <param name="Num"></param>
        /// <returns></returns>
        public string ConvertBytesToStrStartPos(byte[] Buf, int Start, int Num)
        {
            // Start + Num must lie within Buf. The text still ends at the first zero byte inside
            // the range.
            byte[] s = new byte[Num];
            for (int AA = 0; AA < Num; AA++)
            {
                s[AA] = Buf[Start + AA];
            }
            return ConvertBytesToStr(s, Num);
        }


        /// <summary>
        /// src の size[byte] 分だけコピーする。
        /// </summary>
        /// <param name="dst"></param>
        /// <param name="src"></param>
        /// <param name="size"></param>
        public void CopyMemory2(ref byte[] dst,int dstStartPos, byte[] src,int srcStartPos, int size)
        {
            // The copy runs forward one byte at a time. If dst and src are the same array and
            // dstStartPos > srcStartPos overlaps the source, bytes are overwritten before they are
            // read. A size of zero or less copies nothing.
            for (int x = 0; x < size; x++)
            {
                dst[x+dstStartPos] = src[x+srcStartPos];
            }
        }
        /// <summary>
        /// src の size[byte] 分だけコピーする。
        /// </summary>
        /// <param name="dst"></param>
        /// <param name="src"></param>
        /// <param name="size"></param>
        public void CopyMemory(ref byte[] dst, byte[] src, int size)
        {
            CopyMemory2(ref dst, 0, src, 0, size);
        }

        /// <summary>
        /// dat の size[byte] 分 dst をセットする。
        /// </summary>
        /// <param name="dst"></param>
        /// <param name="dat"></param>
        /// <param name="size"></param>
        public void SetMemoryByte2(ref byte[] dst, int dstStartPos, byte dat, int size)
        {
            for (int x = 0; x < size; x++)
            {
                dst[x + dstStartPos] = dat;
            }
        }
        /// <summary>
        /// dat の size[byte] 分 dst をセットする。
        /// </summary>
        /// <param name="dst"></param>
        /// <param name="dat"></param>
        /// <param name="size"></param>
        public void SetMemoryByte(ref byte[] dst, byte dat, int size)
        {
            SetMemoryByte2(ref dst, 0, dat, size);
        }
        /// <summary>
        /// dat の size[byte] 分 dst をセットする。
        /// </summary>
        /// <param name="dst"></param>
        /// <param name="dat"></param>
        /// <param name="size"></param>
        public void SetMemoryInt2(ref int[] dst, int dstStartPos, int dat, int size)
        {
            // Here size counts int elements, not bytes.
            for (int x = 0; x < size; x++)
            {
                dst[x + dstStartPos] = dat;
            }
        }
        /// <summary>
        /// dat の size[byte] 分 dst をセットする。
        /// </summary>
        /// <param name="dst"></param>
        /// <param name="dat"></param>
        /// <param name="size"></param>
        public void SetMemoryInt(ref int[] dst, int dat, int size)
        {
            SetMemoryInt2(ref dst, 0, dat, size);
        }




        /// <summary>
        /// String を int にして返す。
        /// </summary>
        /// <param name="NumStr"></param>
        /// <returns></returns>
        public int? ToInt32(string NumStr)
        {
            bool eb;
            int INum;

            // NumberStyles.Any with the current culture accepts signs, group separators, currency
            // symbols and zero fractions, e.g. "1,234" gives 1234 and "1.0" gives 1. Null, "1.5",
            // hex text and values outside the int range give null.
            eb = Int32.TryParse(NumStr, System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.CurrentInfo, out INum);
            if(eb == false)
            {
                return null;
            }
            return INum;
        }


        /// <summary>
        /// 2byte 分の値を1つの int にした値を返す。 intは 4byte 以上の気がするので良い。
        /// </summary>
        /// <param name="Dat0"></param>
        /// <param name="Dat1"></param>
        /// <returns></returns>
        public int Byte2ToInt(byte Dat0, byte Dat1)
        {
            int i = 0;

            // Little-endian with Dat0 as the low byte, e.g. (0x34, 0x12) gives 0x1234. The result
            // is always 0 to 65535.
            i = Dat1;
            i <<= 8;
            i |= Dat0;
            return i;
        }

        /// <summary>
        /// 4byte 分の値を1つの int にした値を返す。
        /// </summary>
        /// <param name="Dat0"></param>
        /// <param name="Dat1"></param>
        /// <returns></returns>
        public int Byte4ToInt(byte Dat0, byte Dat1, byte Dat2, byte Dat3)
        {
            int i = 0;

            // Dat3 is the high byte, and a value of 0x80 or more makes the result negative, e.g.
            // all 0xFF gives -1.
            i = Dat3;
            i <<= 8;
            i |= Dat2;
            i <<= 8;
            i |= Dat1;
            i <<= 8;
            i |= Dat0;
            return i;
        }

        /// <summary>
        /// 4byte 分の値を1つの unsigned long にした値を返す。
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <param name="c"></param>
        /// <param name="d"></param>
        /// <returns></returns>
        public UInt64 ByteToLong(byte a, byte b, byte c, byte d)
        {
            UInt64 l = 0;

            // Same byte order as Byte4ToInt, but unsigned, so the maximum is 0xFFFFFFFF.
            l = d;
            l <<= 8;
            l |= c;
            l <<= 8;
            l |= b;
            l <<= 8;
            l |= a;
            return l;
        }

        /// <summary>
        /// 2byte 分の値を1つの unsigend short にした値を返す。
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        public UInt16 ByteToShort(byte a, byte b)
        {
            UInt16 l = 0;

            // Byte b is the high byte, e.g. (0x34, 0x12) gives 0x1234.
            l = b;
            l <<= 8;
            l |= a;
            return l;
        }

        /// <summary>
        /// Dat[1byte]が0-9,A-Fなら数値にして返す。違えば 0 を返す。
        /// </summary>
        /// <param name="Dat"></param>
        /// <returns></returns>
        public int HexAsciiToInt(byte Dat)
        {
            int i = 0;

            i = Dat;

            if ((i >= 0x30) && (i <= 0x39))
            {
                return i - 0x30;
            }
            else if ((i >= 0x61) && (i <= 0x66))
            {
                return i - 0x61 + 10;
            }
            else if ((i >= 0x41) && (i <= 0x46))
            {
                return i - 0x41 + 10;
            }
            // Invalid input returns 0, the same as '0', so callers cannot tell them apart.
            return 0;
        }



        /// <summary>
        /// メモリ[bytes]の内容を文字列にして返す。
        /// </summary>
        /// <param name="bytes">文字列に変換する、バイト配列へのポインタ</param>
        /// <param name="length">文字列の長さ</param>
        /// <returns>変換された文字列</returns>
        public string ConvertBytesToStr2(byte[] bytes, int Offset, int length)
        {
            int i = 0, l = 0;
            byte[] tmp;
            byte a = 0;
            byte[] HexChar ={ 0x30, 0x31, 0x32, 0x33, 0x34, 0x35, 0x36, 0x37, 0x38, 0x39, 0x41, 0x42, 0x43, 0x44, 0x45, 0x46 };


            // Unlike the two-argument overload, this path treats 0x7F as not printable.
            if (length == 1)
            {
                if ((bytes[Offset] >= 0x20) && (bytes[Offset] <= 126))
                {
                    tmp = new byte[1];
                    // Here i is still 0, so this reads bytes[Offset].
                    tmp[0] = bytes[Offset + i];
                }
                else
                {
                    tmp = new byte[5];
                    tmp[0] = (byte)'<';
                    tmp[1] = HexChar[(bytes[Offset] >> 4) & 0xf];
                    tmp[2] = HexChar[bytes[Offset] & 0xf];
                    tmp[3] = (byte)'h';
                    tmp[4] = (byte)'>';
                }
            }
            else
            {
                // The multi-byte path escapes only bytes below 0x20, so Shift_JIS lead and trail
                // bytes pass through and decode as characters. The first pass sizes the buffer at
                // 5 bytes per escaped byte, e.g. one letter plus one control byte needs 6.
                l = 0;
                for (i = 0; i < length; i++)
                {
                    if (bytes[Offset + i] < 0x20)
                        l += 5;
                    else
                        l++;
                }
                tmp = new byte[l];

                l = 0;
                for (i = 0; i < length; i++)
                {
                    a = bytes[Offset + i];
                    if (a < 0x20)
                    {
                        tmp[l++] = (byte)'<';
                        tmp[l++] = HexChar[(a >> 4) & 0xf];
                        tmp[l++] = HexChar[a & 0xf];
                        tmp[l++] = (byte)'h';
                        tmp[l++] = (byte)'>';
                    }
                    else
                    {
                        tmp[l++] = a;
                    }
                }
            }
            // A length of zero gives an empty buffer and an empty string. There is no zero-byte
            // stop here.
            return Encoding.GetEncoding("Shift_JIS").GetString(tmp);
        }



    }
}
