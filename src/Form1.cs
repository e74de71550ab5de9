/*
 * Sends one key press to a device over UDP and logs its reply. The constructor fills the key list
 * in GpKeyCode order, so the selected index doubles as an index into GpKeyCode.Key. A click checks
 * the IP address, the port and the machine number in that order, and logs and stops at the first
 * bad one. Otherwise it keeps the values in sckInf, sends four bytes, waits for one reply and
 * unpacks the reply's fixed fields into sckInf.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace GP4100S2tool
{
    public partial class Form1 : Form
    {
        private GpKeyCode gpKeyCode = new GpKeyCode();
        private BaseFunc baseFunc = new BaseFunc();
        private SckInf sckInf;

        public Form1()
        {
            InitializeComponent();

            // キーの一覧を GpKeyCode の順に並べる。名前は重なるのでコードを添える。
            gpKeyCode.init();
            // Item i shows Key[i], which the click handler relies on when it reads SelectedIndex.
            for (int i = 0; i < gpKeyCode.KeyNum; i++)
            {
                comboBoxKey.Items.Add(string.Format("{0} ({1:X4})", gpKeyCode.Key[i].Name, gpKeyCode.Key[i].Code));
            }
            comboBoxKey.SelectedIndex = 0;
        }

        private void buttonSend_Click(object sender, EventArgs e)
        {
            int? portNo = baseFunc.ToInt32(textBoxPort.Text);
            int? mcnNo = baseFunc.ToInt32(textBoxMcnNo.Text);
            if (IPAddress.TryParse(textBoxIp.Text, out sckInf.DstIp) == false)
            {
                WriteLog("IPアドレスが正しくありません: " + textBoxIp.Text);
                return;
            }
            // Accepts 0 to 65535, so "70000" and non-numbers are refused before anything is sent.
            if ((portNo == null) || (portNo < IPEndPoint.MinPort) || (portNo > IPEndPoint.MaxPort))
            {
                WriteLog("ポート番号が正しくありません: " + textBoxPort.Text);
                return;
            }
            // There is no range check here, and only the low 16 bits go out, so 65537 is sent as
            // machine 1.
            if (mcnNo == null)
            {
                WriteLog("号機が正しくありません: " + textBoxMcnNo.Text);
                return;
            }
            sckInf.DstPortNo = (int)portNo;
            sckInf.DstMcnNo = (int)mcnNo;
            sckInf.Key = (uint)gpKeyCode.Key[comboBoxKey.SelectedIndex].Code;

            // [0-1] 号機, [2-3] キーコード (リトルエンディアン)
            byte[] snd = new byte[4];
            // For machine 1 and key F08C the datagram is 01 00 8C F0.
            snd[0] = (byte)sckInf.DstMcnNo;
            snd[1] = (byte)(sckInf.DstMcnNo >> 8);
            snd[2] = (byte)sckInf.Key;
            snd[3] = (byte)(sckInf.Key >> 8);
            WriteLog(string.Format("送信: {0}:{1} 号機 {2} {3}", sckInf.DstIp, sckInf.DstPortNo, sckInf.DstMcnNo, comboBoxKey.SelectedItem));

            byte[] rcv;
            using (UdpClient udp = new UdpClient(sckInf.DstIp.AddressFamily))
            {
                // After 1000 ms without a reply, Receive throws SocketException, which is reported
                // below as no answer; the window is blocked while it waits.
                udp.Client.ReceiveTimeout = 1000;
                try
                {
                    udp.Send(snd, snd.Length, new IPEndPoint(sckInf.DstIp, sckInf.DstPortNo));
                    IPEndPoint from = null;
                    rcv = udp.Receive(ref from);
                }
                catch (SocketException)
                {
                    WriteLog("応答なし");
                    return;
                }
            }

            // [0-1] 製品番号, [2-3] バージョン, [4-9] MACアドレス, [10-] 名前 (Shift_JIS, NUL 終端)
            WriteLog("応答: " + baseFunc.ConvertBytesToStr2(rcv, 0, rcv.Length));
            // The fixed fields take ten bytes, so shorter replies are refused.
            if (rcv.Length < 10)
            {
                WriteLog("応答が正しくありません");
                return;
            }
            // Low byte first: bytes 34h and 12h give 1234h.
            sckInf.FormMode = baseFunc.Byte2ToInt(rcv[0], rcv[1]);
            sckInf.DstVer = baseFunc.Byte2ToInt(rcv[2], rcv[3]);
            sckInf.DstMacAds = new byte[6];
            baseFunc.CopyMemory2(ref sckInf.DstMacAds, 0, rcv, 4, 6);
            sckInf.DstName = baseFunc.ConvertBytesToStrStartPos(rcv, 10, rcv.Length - 10);
            WriteLog(string.Format("製品番号: {0}  バージョン: {1:X4}h  MACアドレス: {2}  名前: {3}",
                sckInf.FormMode, sckInf.DstVer, BitConverter.ToString(sckInf.DstMacAds), sckInf.DstName));
        }

        private void WriteLog(string mes)
        {
            textBoxLog.AppendText(mes + "\r\n");
        }
    }
}
