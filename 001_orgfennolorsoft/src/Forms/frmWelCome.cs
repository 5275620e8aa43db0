/*
 * Fills the window with a welcome picture under a localized title. Each activation asks the main
 * form to refresh its tabs.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace org.fennolor.soft.Forms
{
    public partial class frmWelCome : Form
    {
        private static frmWelCome m_frm;
        public static frmWelCome getClass()
        {
            // Builds a new form on every call and overwrites the static field.
            m_frm = new frmWelCome();
            return m_frm;
        }
        public frmWelCome()
        {
            InitializeComponent();
            this.initControlCaption();
        }

        private void initControlCaption()
        {
            this.Text = Cconfig.getStrText(3027);      
        }

        private void frmWelCome_Activated(object sender, EventArgs e)
       {
           
            if (frmMain_CB.getClass() != null)
            {
                frmMain_CB.getClass().TabShow_NullParam();
            }
        }
    }
}
