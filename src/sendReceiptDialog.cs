using System;
using System.Windows.Forms;

namespace AlleRex
{
    public partial class sendReceiptDialog : Form
    {
        /// <summary>
        /// The client's address, set by envoyerRecu before the dialog is shown. The buttons close
        /// the dialog with Yes (send), No (preview) or Cancel.
        /// </summary>
        public string email = "";

        public sendReceiptDialog()
        {
            InitializeComponent();
        }

        private void sendReceiptDialog_Load(object sender, EventArgs e)
        {
            lbl_email.Text = email;
        }
    }
}
