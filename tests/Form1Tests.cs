/*
 * Drives Form1 the way a user would: it finds controls by name, sets their text, clicks Send and
 * then reads the log box. The GpDevice stub listens on loopback with port 0, so the system picks a
 * free port, which Port reports back. Form1 blocks until a reply arrives or its timeout ends, so
 * each Send call returns only after the exchange is over.
 */
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Forms;
using GpDeviceStub;
using Xunit;

namespace GP4100S2tool.Tests
{
    public class Form1Tests
    {
        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches child controls too; a name that is not found makes the [0] index throw.
            return (T)form.Controls.Find(name, true)[0];
        }

        // 利用者と同じように入力して 送信 を押し、ログを返す。
        private static string Send(Form1 form, string port, string mcnNo)
        {
            Find<TextBox>(form, "textBoxIp").Text = "127.0.0.1";
            Find<TextBox>(form, "textBoxPort").Text = port;
            Find<TextBox>(form, "textBoxMcnNo").Text = mcnNo;
            ComboBox key = Find<ComboBox>(form, "comboBoxKey");
            // Relies on the item text format that the Form1 constructor builds.
            key.SelectedIndex = key.Items.IndexOf("実行 (F08C)");
            Find<Button>(form, "buttonSend").PerformClick();
            return Find<TextBox>(form, "textBoxLog").Text;
        }

        [Fact]
        public void StartListsAllKeysInOrderByNameAndCode()
        {
            GpKeyCode keyCode = new GpKeyCode();
            keyCode.init();
            using (Form1 form = new Form1())
            {
                ComboBox.ObjectCollection items = Find<ComboBox>(form, "comboBoxKey").Items;
                // Fails if GpKeyCode holds any other number than 68 keys.
                Assert.Equal(68, items.Count);
                for (int i = 0; i < keyCode.KeyNum; i++)
                {
                    Assert.Equal(string.Format("{0} ({1:X4})", keyCode.Key[i].Name, keyCode.Key[i].Code), items[i]);
                }
                Assert.Equal("実行 (F08C)", items[44]);
            }
        }

        [Fact]
        public void SendGivesKeyToDeviceAndShowsItsAnswer()
        {
            GpDevice device = new GpDevice(0, 1, "テスト機");
            device.Start();
            using (Form1 form = new Form1())
            {
                // PerformClick raises Click only when the button can be selected, which needs a
                // shown form.
                form.Show();
                string log = Send(form, device.Port.ToString(), "1");
                // The stub records the key before it replies, and Form1 waits for that reply, so
                // the entry is already present.
                Assert.Equal(new[] { (1, 0xF08C) }, device.Received);
                Assert.Contains("名前: テスト機", log);
                Assert.Contains("バージョン: 0102h", log);
            }
            device.Close();
        }

        [Fact]
        public void SendRefusesBadPortAndReportsNoAnswer()
        {
            GpDevice device = new GpDevice(0, 1, "テスト機");
            device.Start();
            using (Form1 form = new Form1())
            {
                form.Show();
                Assert.Contains("ポート番号が正しくありません: abc", Send(form, "abc", "1"));
                Assert.Empty(device.Received);
                // Machine 2 is not the stub's machine 1, so the stub records the key but stays
                // silent, and the receive times out.
                Assert.Contains("応答なし", Send(form, device.Port.ToString(), "2"));

                // 10 バイトに満たない応答
                using (UdpClient other = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
                {
                    // Answers the one request with three bytes, fewer than the ten a valid reply
                    // needs.
                    Task.Run(() =>
                    {
                        IPEndPoint from = null;
                        other.Receive(ref from);
                        other.Send(new byte[] { 2, 0, 1 }, 3, from);
                    });
                    Assert.Contains("応答が正しくありません", Send(form, ((IPEndPoint)other.Client.LocalEndPoint).Port.ToString(), "1"));
                }
            }
            device.Close();
        }
    }
}
