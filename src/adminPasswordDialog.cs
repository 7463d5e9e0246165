using System;
using System.Windows.Forms;

namespace AlleRex
{
    public partial class adminPasswordDialog : Form
    {
        /// <summary>
        /// The password typed in, read by tab_main_Selecting after the dialog closes.
        /// </summary>
        public string password = "";

        public adminPasswordDialog()
        {
            InitializeComponent();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            password = tx_password.Text;

            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }
    }
}
