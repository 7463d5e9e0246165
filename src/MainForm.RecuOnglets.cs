/*
 * Builds an HTML receipt for one booked visit by querying the database and filling a template,
 * then lets the user email it or open it locally; it also restricts some tabs by account type and
 * disposes the form's components. getHtmlReceipt sets the shared fields _courriel and _idRecu as a
 * side effect, and envoyerRecu reads them afterwards, so the receipt must be built before they are
 * used. Sending goes through sendEmailRecu, which reports success or failure both by its return
 * value and by a message box.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace AlleRex
{
    public partial class MainForm : Form
    {
        //Fonctions

        void envoyerRecu(long idCaseHoraire)
        {
            // This must run before the dialog: it also sets _courriel and _idRecu from the visit's
            // row. If no row is found, both are empty.
            String html = getHtmlReceipt(idCaseHoraire);

            // The dialog only displays the address and returns the user's choice; it does not load
            // any data itself.
            sendReceiptDialog confirmSend = new sendReceiptDialog();

            confirmSend.email = _courriel;

            // "Non défini" is the placeholder shown for a missing address, and the Yes branch
            // tests for that same text to refuse sending.
            if (confirmSend.email == "") confirmSend.email = "Non défini";

            // Cancel does nothing, Yes emails the receipt and No saves and opens it locally; any
            // other result also does nothing.
            DialogResult dr = confirmSend.ShowDialog();

            if (dr == DialogResult.Cancel)
            {
                //Do nothing

            }
            
            else if (dr == DialogResult.Yes)
            {
                if (confirmSend.email == "Non défini")
                {
                    MessageBox.Show("       Courriel non défini       ", "Envoi impossible");
                }
                else
                {
                    // The address used is _courriel from the database, not the dialog's field.
                    // With receipt id 57 and salon "X", the subject is "Reçu no 57 - X". The empty
                    // string means no attachment.
                    sendEmailRecu(_courriel, "", "Reçu no " + _idRecu + " - " + tx_nomSalon.Text, html, true, tx_nomSalon.Text);
                }
            }

            else if (dr == DialogResult.No)
            {


                // The relative path resolves against the current working directory, so each local
                // receipt replaces the previous one there.
                string path = "recu.html";

                if (File.Exists(path))
                {
                    File.Delete(path);
                }


                System.IO.File.WriteAllText(path, html);

                // With .NET Framework defaults this opens the file in the program associated with
                // .html. Mono does not hand a file that is not executable to xdg-open: it is named.
                if (Environment.OSVersion.Platform == PlatformID.Unix) Process.Start("xdg-open", path); else Process.Start(path);
             
            }
        }

        

        /// <summary>
        /// Returns true only when Send returns without throwing. Any exception, such as a malformed
        /// address, a missing attachment file, a timeout or a refused login, is caught and shown as
        /// a failure message, and false is returned. The wait cursor is reset on both paths.
        /// </summary>
        public bool sendEmailRecu(string adrDest, string attachFile, string sujet, string body, bool showMessageBox = true, string displayedSenderName = "CalsaTo Solutions")
        {
            bool ok = false;

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                System.Net.Mail.MailMessage mail = new MailMessage();



                SmtpClient smtp = new SmtpClient("mail.selteto.example");
                mail.From = new MailAddress("recu@selteto.example", displayedSenderName);
                // MailAddressCollection.Add throws FormatException on a malformed address, which
                // the catch below turns into the failure message.
                mail.To.Add(adrDest);

                mail.Subject = sujet;
                mail.Body = body;
                // UTF-8 keeps accented characters in the subject and body intact; the body is sent
                // as HTML so the receipt template renders.
                mail.SubjectEncoding = Encoding.UTF8;
                mail.BodyEncoding = Encoding.UTF8;
                mail.IsBodyHtml = true;
                

                // An empty string means no attachment; any other value is trimmed and treated as a
                // file path.
                if (attachFile != "")
                {

                    Attachment attachment;
                    attachment = new System.Net.Mail.Attachment(attachFile.Trim());
                    mail.Attachments.Add(attachment);

                }
                // The timeout is in milliseconds: after 10 seconds Send throws and the call is
                // reported as failed.
                smtp.Timeout = 10000;
                smtp.Port = 587;

                smtp.Credentials = new System.Net.NetworkCredential("recu@selteto.example", "<SMTP_PASSWORD>");

                // With EnableSsl on port 587, SmtpClient upgrades the connection with STARTTLS
                // before authenticating.
                smtp.EnableSsl = true;
                smtp.Send(mail);
                mail.Dispose();
                smtp.Dispose();


                ok = true;

                // The confirmation is shown only when the caller asks for it, but the failure
                // message is always shown.
                if (showMessageBox) MessageBox.Show("reçu envoyé à " + adrDest);

                Cursor.Current = Cursors.Default;
            }
            catch (Exception)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(adrDest + " ÉCHEC D'ENVOI");
            }
            return ok;
        }

        /// <summary>
        /// Returns the template from tx_htmlReceipt with its placeholders replaced by the visit's
        /// data. If the visit has no row, the template is returned unchanged and _courriel and
        /// _idRecu stay empty.
        /// </summary>
        String getHtmlReceipt(long idCaseHoraire)
        {
           
            // Columns are read below by position, so reordering this SELECT changes which value
            // fills each placeholder. The LEFT OUTER JOIN keeps visits that have no Recu row, and
            // IFNULL then uses the visit id as the receipt number.
            string  sql = "SELECT prenomClient, nomClient, dateJour, nomAnimal, IFNULL(idRecu, idCaseHoraire) as idRecu, descSoins, noteRDV, tauxTVQ, tauxTPS," +
                "prixAvTx, prixFinal, courriel FROM CaseHoraire INNER JOIN `Client` on CaseHoraire.idClient=Client.idClient " +
                " INNER JOIN Soins on CaseHoraire.idSoins=Soins.idSoins " +
                " INNER JOIN Animal on CaseHoraire.idAnimal=Animal.idAnimal " +
                " LEFT OUTER JOIN Recu on CaseHoraire.idCaseHoraire=Recu.idItem" +
                " WHERE idCaseHoraire=@idCaseHoraire ";

            DataTable dataTable = new DataTable();
            MySqlDataAdapter readyDBAdapter = new MySqlDataAdapter(sql, MySQLConnectionStr);
            // The visit id is bound as a parameter rather than concatenated into the SQL.
            readyDBAdapter.SelectCommand.Parameters.AddWithValue("@idCaseHoraire", idCaseHoraire);


            readyDBAdapter.Fill(dataTable);

           // Placeholders are plain case-sensitive substrings, and each Replace changes every
           // occurrence in the template.
           String html = tx_htmlReceipt.Text;
            _courriel = "";
            _idRecu = "";
            if (dataTable.Rows.Count > 0)
            {

                string tpsMontant = "";
                string tpsMontantNom = "";
                string tvqMontant = "";
                string tvqMontantNom = "";
                string totalAvTx = "";
                string totalFinal = "";

                // The salon name and logo URL come from settings fields and are inserted as they
                // are. The database values are HTML-encoded.
                html = html.Replace("vNomSalon", tx_nomSalon.Text);
                html = html.Replace("vNomClient", System.Net.WebUtility.HtmlEncode(dataTable.Rows[0].ItemArray[1].ToString()));
                html = html.Replace("vPrenomClient", System.Net.WebUtility.HtmlEncode(dataTable.Rows[0].ItemArray[0].ToString()));
                // Keeps the first 10 characters of the date text, which is the date part when the
                // value prints as yyyy-MM-dd; a shorter string would throw
                // ArgumentOutOfRangeException.
                html = html.Replace("vDateJour", System.Net.WebUtility.HtmlEncode(dataTable.Rows[0].ItemArray[2].ToString().Substring(0, 10)));
                html = html.Replace("vNomAnimal", System.Net.WebUtility.HtmlEncode(dataTable.Rows[0].ItemArray[3].ToString()));
                html = html.Replace("vUrlLogo", tx_htmlLogo.Text);
                html = html.Replace("vNoFacture", System.Net.WebUtility.HtmlEncode(dataTable.Rows[0].ItemArray[4].ToString()));
                html = html.Replace("vSoins", System.Net.WebUtility.HtmlEncode(dataTable.Rows[0].ItemArray[5].ToString()));
                // Line breaks become <br> after encoding, so the tag itself is not escaped.
                html = html.Replace("vNoteRdv", System.Net.WebUtility.HtmlEncode(dataTable.Rows[0].ItemArray[6].ToString()).Replace("\n", "<br>"));

                // Rates are fractions, so a TPS of 0.05 is displayed as "5.00%".
                string tapTVQ = dataTable.Rows[0].ItemArray[7].ToString();  
                string tapTPS = dataTable.Rows[0].ItemArray[8].ToString();

               

                //Taux negatifs : les montants avant et apres taxes sont inverses
                if (getFloatFromStr(tapTPS) < 0 && getFloatFromStr(tapTVQ) < 0)
                {
                    // This swap only happens when both rates are negative. Column 10 is then shown
                    // as the pre-tax total and column 9 as the grand total.
                    totalAvTx = getMoneyFormat(dataTable.Rows[0].ItemArray[10].ToString());
                    totalFinal = getMoneyFormat(dataTable.Rows[0].ItemArray[9].ToString());
                }
                else
                {

                    totalAvTx = getMoneyFormat(dataTable.Rows[0].ItemArray[9].ToString());
                    totalFinal = getMoneyFormat(dataTable.Rows[0].ItemArray[10].ToString());
                }

                // These fields are what envoyerRecu uses for the recipient and the subject's
                // receipt number.
                _courriel = dataTable.Rows[0].ItemArray[11].ToString();

                _idRecu = dataTable.Rows[0].ItemArray[4].ToString();

                // Minus signs are removed so the displayed rates and tax amounts come out positive
                // even for negative rates.
                tapTVQ = tapTVQ.Replace("-", "");
                tapTPS = tapTPS.Replace("-", "");

                //Appliquer taps si non vide
                if (tx_noTPS.Text != "")
                {
                    // A tax line appears only when its registration number is set; otherwise its
                    // placeholders are replaced with empty text. The amount is the rate times the
                    // formatted pre-tax total parsed back to a number: 0.05 × 100 gives 5.
                    tpsMontantNom = "TPS: " + tx_noTPS.Text + " (" + (getFloatFromStr(tapTPS) * 100).ToString("0.00") + "%)";
                    tpsMontant = getMoneyFormat((getFloatFromStr(tapTPS) * getFloatFromStr(totalAvTx)).ToString());
                }


                if (tx_noTVQ.Text != "")
                {
                    // TVQ is displayed with three decimals, so 0.09975 gives "9.975%".
                    tvqMontantNom = "TVQ: " + tx_noTVQ.Text + " (" + (getFloatFromStr(tapTVQ) * 100).ToString("0.000") + "%)";
                    tvqMontant = getMoneyFormat((getFloatFromStr(tapTVQ) * getFloatFromStr(totalAvTx)).ToString());
                }


                // Every amount placeholder is replaced even when a tax is hidden, so no
                // placeholder name is left visible on the receipt.
                html = html.Replace("vMontantTotal", totalAvTx);
                html = html.Replace("vGrandTotal", totalFinal);
                html = html.Replace("vNoTps", tpsMontantNom);
                html = html.Replace("vNoTvq", tvqMontantNom);
                html = html.Replace("vMontantTps", tpsMontant);
                html = html.Replace("vMontantTvq", tvqMontant);

            }

            return html;
        }

        /// <summary>
        /// Tabs 2, 4, 5, 6, 7 and 9 are restricted. A PUBLIC session must type the password in
        /// tx_password, a USER session is always refused, and any other account type passes without
        /// a check. Only the typed password decides access; the dialog's result does not.
        /// </summary>
        private void tab_main_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Refused access always goes to the first tab. Setting SelectedIndex here starts a
            // nested selection of tab 0, which is unrestricted.
            int FIRST_TAB = 0;

            //Index of the new tab to select
            int newSelected = e.TabPageIndex;

            DialogResult result;

            string pwd = "";

            ////TAB CLIENTS
            if (newSelected == 2)
            {
                //Check if admin rights
                if (_typeCompteSession == PUBLIC)
                {
                    // The same prompt-and-compare block is repeated for each restricted tab, so a
                    // change to the rule must be made in every branch.
                    adminPasswordDialog passDialog = new adminPasswordDialog();
                    result = passDialog.ShowDialog();

                    pwd = passDialog.password;


                    // The comparison is exact and case-sensitive, so an empty or cancelled entry
                    // passes only when the stored password is also empty.
                    if (pwd != tx_password.Text)
                    {
                        tab_main.SelectedIndex = FIRST_TAB;
                        e.Cancel = true;
                        MessageBox.Show("Accès refusé", "Section restreinte");

                    }

                }
                else if (_typeCompteSession == USER)
                {
                    tab_main.SelectedIndex = FIRST_TAB;
                    e.Cancel = true;
                    MessageBox.Show("Vous n'avez pas les droits d'accéder à cette section", "Section restreinte");
                }
            }

            ////TAB TOILETTEURS
            else if (newSelected == 4)
            {
                //Check if admin rights
                if (_typeCompteSession == PUBLIC)
                {
                    adminPasswordDialog passDialog = new adminPasswordDialog();
                    result = passDialog.ShowDialog();

                    pwd = passDialog.password;


                    if (pwd != tx_password.Text)
                    {
                        tab_main.SelectedIndex = FIRST_TAB;
                        e.Cancel = true;
                        MessageBox.Show("Accès refusé", "Section restreinte");

                    }
                }
                else if (_typeCompteSession == USER)
                {
                    tab_main.SelectedIndex = FIRST_TAB;
                    e.Cancel = true;
                    MessageBox.Show("Vous n'avez pas les droits d'accéder à cette section", "Section restreinte");
                }
            }

            ////TAB RACES
            else if (newSelected == 5)
            {
                //Check if admin rights
                if (_typeCompteSession == PUBLIC)
                {
                    adminPasswordDialog passDialog = new adminPasswordDialog();
                    result = passDialog.ShowDialog();

                    pwd = passDialog.password;


                    if (pwd != tx_password.Text)
                    {
                        tab_main.SelectedIndex = FIRST_TAB;
                        e.Cancel = true;
                        MessageBox.Show("Accès refusé", "Section restreinte");

                    }
                }
                else if (_typeCompteSession == USER)
                {
                    tab_main.SelectedIndex = FIRST_TAB;
                    e.Cancel = true;
                    MessageBox.Show("Vous n'avez pas les droits d'accéder à cette section", "Section restreinte");
                }
            }


            ////TAB TAILLES
            else if (newSelected == 6)
            {
                //Check if admin rights
                if (_typeCompteSession == PUBLIC)
                {
                    adminPasswordDialog passDialog = new adminPasswordDialog();
                    result = passDialog.ShowDialog();

                    pwd = passDialog.password;


                    if (pwd != tx_password.Text)
                    {
                        tab_main.SelectedIndex = FIRST_TAB;
                        e.Cancel = true;
                        MessageBox.Show("Accès refusé", "Section restreinte");

                    }
                }
                else if (_typeCompteSession == USER)
                {
                    tab_main.SelectedIndex = FIRST_TAB;
                    e.Cancel = true;
                    MessageBox.Show("Vous n'avez pas les droits d'accéder à cette section", "Section restreinte");
                }
            }

            ////TAB SOINS
            else if (newSelected == 7)
            {
                //Check if admin rights
                if (_typeCompteSession == PUBLIC)
                {
                    adminPasswordDialog passDialog = new adminPasswordDialog();
                    result = passDialog.ShowDialog();

                    pwd = passDialog.password;


                    if (pwd != tx_password.Text)
                    {
                        tab_main.SelectedIndex = FIRST_TAB;
                        e.Cancel = true;
                        MessageBox.Show("Accès refusé", "Section restreinte");

                    }
                }
                else if (_typeCompteSession == USER)
                {
                    tab_main.SelectedIndex = FIRST_TAB;
                    e.Cancel = true;
                    MessageBox.Show("Vous n'avez pas les droits d'accéder à cette section", "Section restreinte");
                }
            }

            //// TAB PARAMÈTRES
            else if (newSelected == 9)
            {
                //Check if admin rights
                if (_typeCompteSession == PUBLIC)
                {
                    adminPasswordDialog passDialog = new adminPasswordDialog();
                    result = passDialog.ShowDialog();

                    pwd = passDialog.password;


                    if (pwd != tx_password.Text)
                    {
                        tab_main.SelectedIndex = FIRST_TAB;
                        e.Cancel = true;
                        MessageBox.Show("Accès refusé", "Section restreinte");

                    }
                }
                else if (_typeCompteSession == USER)
                {
                    tab_main.SelectedIndex = FIRST_TAB;
                    e.Cancel = true;
                    MessageBox.Show("Vous n'avez pas les droits d'accéder à cette section", "Section restreinte");
                }
            }


        }

        /// <summary>
        /// Releases the designer's components container, when one exists, before the base Form
        /// disposes its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
