using System.Windows.Forms;
using Xunit;

namespace GP4100S2tool.Tests
{
    public class Form1Tests
    {
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void StartListsAllKeysInOrderByNameAndCode()
        {
            GpKeyCode keyCode = new GpKeyCode();
            keyCode.init();
            using (Form1 form = new Form1())
            {
                ComboBox.ObjectCollection items = Find<ComboBox>(form, "comboBoxKey").Items;
                Assert.Equal(68, items.Count);
                for (int i = 0; i < keyCode.KeyNum; i++)
                {
                    Assert.Equal(string.Format("{0} ({1:X4})", keyCode.Key[i].Name, keyCode.Key[i].Code), items[i]);
                }
                Assert.Equal("実行 (F08C)", items[44]);
            }
        }
    }
}
