using System;
using System.Windows.Forms;

namespace GallaRel
{
    /// <summary>
    /// Owner option dialog: shows the owner's license and hands the choice back in m_nopt.
    /// </summary>
    public partial class Form3 : Form
    {
        // 0 renew, 1 activate, 3 continue, 4 close. Closing the window without a choice leaves 4.
        public int m_nopt = 4;

        public Form3(Form2 owner)
        {
            InitializeComponent();

            lbProduct.Text = owner.m_sProName;
            lbActId.Text = owner.m_sActCode;
            lbExpire.Text = owner.m_sExpiredDate;
        }

        private void btRenew_Click(object sender, EventArgs e)
        {
            m_nopt = 0;
            Close();
        }

        private void btActivate_Click(object sender, EventArgs e)
        {
            m_nopt = 1;
            Close();
        }

        private void btContinue_Click(object sender, EventArgs e)
        {
            m_nopt = 3;
            Close();
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            m_nopt = 4;
            Close();
        }
    }
}
