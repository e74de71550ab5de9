using System;
using System.Windows.Forms;

namespace GP4100S2tool
{
    public partial class Form1 : Form
    {
        private GpKeyCode gpKeyCode = new GpKeyCode();

        public Form1()
        {
            InitializeComponent();

            // キーの一覧を GpKeyCode の順に並べる。名前は重なるのでコードを添える。
            gpKeyCode.init();
            for (int i = 0; i < gpKeyCode.KeyNum; i++)
            {
                comboBoxKey.Items.Add(string.Format("{0} ({1:X4})", gpKeyCode.Key[i].Name, gpKeyCode.Key[i].Code));
            }
            comboBoxKey.SelectedIndex = 0;
        }
    }
}
