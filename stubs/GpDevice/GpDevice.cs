// GP-4100 シリーズ本体の代役(スタブ)です。実機ではありません。
// 127.0.0.1 の UDP ポートで待ち、受けたキー押下(号機とキーコード)を表示し、
// 自分の号機宛てにだけ、製品番号 GP4K・バージョン・MAC アドレス・名前を返します。
// 使い方: GpDevice.exe PORT MACHINE_NO [NAME]
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace GpDeviceStub
{
    public class GpDevice
    {
        public const int ProductNo = 2;     // SckInf.GP4K
        public const int Version = 0x0102;

        public readonly int McnNo;
        public readonly string Name;
        public readonly List<(int McnNo, int Code)> Received = new List<(int McnNo, int Code)>();
        private UdpClient udp;

        public GpDevice(int port, int mcnNo, string name)
        {
            udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
            McnNo = mcnNo;
            Name = name;
        }

        public int Port
        {
            get { return ((IPEndPoint)udp.Client.LocalEndPoint).Port; }
        }

        public void Start()
        {
            new Thread(Run) { IsBackground = true }.Start();
        }

        public void Close()
        {
            udp.Close();
        }

        /// <summary>
        /// キー押下 [0-1] 号機, [2-3] キーコード (リトルエンディアン) を受け、自号機宛てなら
        /// [0-1] 製品番号, [2-3] バージョン, [4-9] MAC アドレス, [10-] 名前 (Shift_JIS, NUL 終端) を返す。
        /// </summary>
        public void Run()
        {
            while (true)
            {
                IPEndPoint from = null;
                byte[] rcv;
                try
                {
                    rcv = udp.Receive(ref from);
                }
                catch (Exception)
                {
                    return;     // Close() された
                }
                if (rcv.Length < 4)
                {
                    continue;
                }
                int mcnNo = rcv[0] | (rcv[1] << 8);
                int code = rcv[2] | (rcv[3] << 8);
                lock (Received)
                {
                    Received.Add((mcnNo, code));
                }
                Console.WriteLine("号機 {0}  キー {1:X4}h  ({2})", mcnNo, code, from);
                if (mcnNo != McnNo)
                {
                    continue;
                }

                byte[] name = Encoding.GetEncoding(932).GetBytes(Name);
                byte[] snd = new byte[10 + name.Length + 1];
                snd[0] = ProductNo & 0xff;
                snd[1] = ProductNo >> 8;
                snd[2] = Version & 0xff;
                snd[3] = Version >> 8;
                snd[4] = 0x02;          // ローカル管理の MAC アドレス 02-00-00-00-00-号機
                snd[9] = (byte)McnNo;
                Array.Copy(name, 0, snd, 10, name.Length);
                udp.Send(snd, snd.Length, from);
            }
        }

        static void Main(string[] args)
        {
            GpDevice device = new GpDevice(int.Parse(args[0]), int.Parse(args[1]), args.Length > 2 ? args[2] : "GP-4100");
            Console.WriteLine("GP 本体の代役: 127.0.0.1:{0} 号機 {1} 「{2}」で待っています", device.Port, device.McnNo, device.Name);
            device.Run();
        }
    }
}
