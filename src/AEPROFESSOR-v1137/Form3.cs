/*
 * Debug window that only hides when the user closes it, so the same instance can be shown again;
 * closes for any other reason go ahead.
 */
using System;
using System.Windows.Forms;

namespace D2xx_USB_Communication
{
    public partial class Form3 : Form
    {
        public Form3()
        {
            InitializeComponent();
        }

        private void Form3_FormClosing(object sender, FormClosingEventArgs e)
        {
            //閉じても破棄せずに隠す (Debugボタンで再表示する)
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
