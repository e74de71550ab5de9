/*
 * Carries one connection's settings: a FormMode chosen from the product constants, plus addresses,
 * port, machine number, name, version and key.
 */
using System;
using System.Net;


namespace GP4100S2tool {
    public struct SckInf {
        public const int GP2K = 0;
        public const int SPK = 1;
        public const int GP4K = 2;
        public const int PKG42 = 3;				// まだ使われていない。
        public const int GP4K_OLD = 4;
        public const int GP46 = 5;

        public int FormMode;		// 接続先の製品番号をここに記録する
        public IPAddress MyIp;		// 参照、設定用
        public IPAddress MySn;		// 参照、設定用
        public IPAddress DstIp;		// 参照、設定用
        public int DstMcnNo;		// 参照、設定用
        public int DstPortNo;		// 参照、設定用
        /// <summary>
        /// Copying the struct copies only this array reference, so all copies share the same bytes
        /// and can change them.
        /// </summary>
        public Byte[] DstMacAds;	// 参照、設定用
        public String DstName;		// 参照、設定用
        public int DstVer;			// 参照、設定用
        public Boolean KeyEnable;	//	参照、設定用
        public uint Key;		//	参照、設定用
    };
}
