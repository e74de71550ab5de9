/*
 * Holds a fixed table of 68 key entries, each pairing an integer key code with a display name.
 * init fills every slot from index 0 through 67 by calling setKeyDef, so until init runs each
 * entry keeps its default code 0 and null name. Digit entries use their character codes, and the
 * others use codes in the 0xF0xx range.
 */
using System;


namespace GP4100S2tool
{
    public class GpKeyCode
    {

        /// <summary>
        /// Mirrors the private constant Num so callers can read the table size; a const may be used
        /// here even though it is declared below.
        /// </summary>
        public int KeyNum = Num;

        /// <summary>
        /// Because this is a struct, each element lives inside the Key array, so assigning through
        /// Key[No] changes the stored entry rather than a copy.
        /// </summary>
        public struct KeyST
        {
            public int Code;
            public String Name;
        }
        public KeyST[] Key = new KeyST[Num];

        private const int Num = 68;


        /// <summary>
        /// No must be between 0 and 67, or the array access throws IndexOutOfRangeException;
        /// calling it again for the same index overwrites that entry.
        /// </summary>
        public void setKeyDef(int No, int Code, String Name)
        {
            Key[No].Code = Code;
            Key[No].Name = Name;
        }
        public void init()
        {
            // Digit entries pass char literals, which convert to their character codes, so '0' is
            // stored as 48.
            setKeyDef(0, '0', "０ボタン");
            setKeyDef(1, '1', "１ボタン");
            setKeyDef(2, '2', "２ボタン");
            setKeyDef(3, '3', "３ボタン");
            setKeyDef(4, '4', "４ボタン");
            setKeyDef(5, '5', "５ボタン");
            setKeyDef(6, '6', "６ボタン");
            setKeyDef(7, '7', "７ボタン");
            setKeyDef(8, '8', "８ボタン");
            setKeyDef(9, '9', "９ボタン");
            setKeyDef(10, 0xF0c0, "ｼﾌﾄ+０ボタン");
            setKeyDef(11, 0xF0c1, "ｼﾌﾄ+１ボタン");
            setKeyDef(12, 0xF0c2, "ｼﾌﾄ+２ボタン");
            setKeyDef(13, 0xF0c3, "ｼﾌﾄ+３ボタン");
            setKeyDef(14, 0xF0c4, "ｼﾌﾄ+４ボタン");
            setKeyDef(15, 0xF0c5, "ｼﾌﾄ+５ボタン");
            setKeyDef(16, 0xF0c6, "ｼﾌﾄ+６ボタン");
            setKeyDef(17, 0xF0c7, "ｼﾌﾄ+７ボタン");
            setKeyDef(18, 0xF0c8, "ｼﾌﾄ+８ボタン");
            setKeyDef(19, 0xF0c9, "ｼﾌﾄ+９ボタン");
            setKeyDef(20, 0xF0ca, "ｼﾌﾄ+消ボタン");
            setKeyDef(21, 0xF0cb, "ｼﾌﾄ++/-ボタン");
            setKeyDef(22, 0xF0cc, "ｼﾌﾄ+実行");
            setKeyDef(23, 0xF0cd, "ｼﾌﾄ+削除");
            setKeyDef(24, 0xF0ce, "ｼﾌﾄ+←");
            setKeyDef(25, 0xF0cf, "ｼﾌﾄ+→");
            setKeyDef(26, 0xF0d0, "ｼﾌﾄ+発行");
            setKeyDef(27, 0xF0d1, "ｼﾌﾄ+↑");
            setKeyDef(28, 0xF0d2, "ｼﾌﾄ+ﾚｲｱｳﾄ");
            setKeyDef(29, 0xF0d3, "ｼﾌﾄ+↓");
            setKeyDef(30, 0xF0d9, "ｼﾌﾄ+紙送り");
            setKeyDef(31, 0xF0d8, "ｼﾌﾄ+入力");
            // Several codes appear under more than one index, for example 0xF099 at 52 and 55, so
            // a code alone does not pick out a single name.
            setKeyDef(32, 0xF080, "０ボタン");
            setKeyDef(33, 0xF081, "１ボタン");
            setKeyDef(34, 0xF082, "２ボタン");
            setKeyDef(35, 0xF083, "３ボタン");
            setKeyDef(36, 0xF084, "４ボタン");
            setKeyDef(37, 0xF085, "５ボタン");
            setKeyDef(38, 0xF086, "６ボタン");
            setKeyDef(39, 0xF087, "７ボタン");
            setKeyDef(40, 0xF088, "８ボタン");
            setKeyDef(41, 0xF089, "９ボタン");
            setKeyDef(42, 0xF08a, "消ボタン");
            setKeyDef(43, 0xF08b, "+/-ボタン");
            setKeyDef(44, 0xF08c, "実行");
            setKeyDef(45, 0xF08d, "削除");
            setKeyDef(46, 0xF08e, "←");
            setKeyDef(47, 0xF08f, "→");
            setKeyDef(48, 0xF090, "発行");
            setKeyDef(49, 0xF091, "↑");
            setKeyDef(50, 0xF092, "ﾚｲｱｳﾄ");
            setKeyDef(51, 0xF093, "↓");
            setKeyDef(52, 0xF099, "紙送り");
            setKeyDef(53, 0xF098, "入力");
            setKeyDef(54, 0xF094, "ｵﾝﾗｲﾝ");
            setKeyDef(55, 0xF099, "紙送りボタン");
            setKeyDef(56, 0xF08b, "+/-ボタン");
            setKeyDef(57, 0xF08d, "＊ボタン");
            setKeyDef(58, 0xF098, "MODEボタン");
            setKeyDef(59, 0xF091, "↑ボタン");
            setKeyDef(60, 0xF08e, "←ボタン");
            setKeyDef(61, 0xF08f, "→ボタン");
            setKeyDef(62, 0xF093, "↓ボタン");
            setKeyDef(63, 0xF092, "Fnボタン");
            setKeyDef(64, 0xF090, "オンラインボタン");
            setKeyDef(65, 0x0D, "ENTERボタン");
            setKeyDef(66, 0x1B, "キャンセルボタン");
            setKeyDef(67, 0xF0fa, "カメラ停止信号");
        }
    }
}
