/*
 * A user control made of a single docked text box for an IP address; it sets the text exactly as
 * given and returns it trimmed, without checking its form.
 */
using System.Windows.Forms;

namespace org.fennolor.soft.myControl
{
    /// <summary>
    /// IP地址输入控件 (frmCommChanel)
    /// </summary>
    public class IPControl : UserControl
    {
        private TextBox edtIP = new TextBox();

        public IPControl()
        {
            edtIP.Dock = DockStyle.Fill;
            this.Controls.Add(edtIP);
        }

        public void setIPValue(string ip)
        {
            edtIP.Text = ip;
        }

        public string getIPValue()
        {
            return edtIP.Text.Trim();
        }
    }
}
