using System;
using System.Windows.Forms;

namespace GallaRel
{
    /// <summary>
    /// Option 8's notice of when the owner's product license expires.
    /// </summary>
    public partial class ExpireNotification : Form
    {
        public ExpireNotification(Form2 owner)
        {
            InitializeComponent();

            lbNotice.Text = "Your " + owner.m_sProName + " license expires on " + owner.m_sExpiredDate + ".";
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
