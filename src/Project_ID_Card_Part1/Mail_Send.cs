using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using System.Net.Mail;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// Mail &gt; Send: asks for the recipient, the subject and the side, draws the card as the image
    /// export does and sends it as a JPEG attachment through Form1.Mail_Cnfgr, whose settings
    /// Form1.Get_Email_Settings reads from the mail settings file.
    /// </summary>
    public partial class Mail_Send : Form
    {
        Form1 F1;

        /// <summary>
        /// The side codes GET_IMAGE takes, in the order of comboBox1's items.
        /// </summary>
        static readonly string[] Side_Codes = new string[] { "F", "B", "BOTH" };

        /// <summary>
        /// The attachment is drawn at this resolution, as a 300 DPI image export would be.
        /// </summary>
        const int Mail_DPI = 300;

        public Mail_Send(Form1 F1)
        {
            InitializeComponent();
            this.F1 = F1;

            /* Read the settings again, so a changed settings file is used without a restart */
            F1.Get_Email_Settings();
            label5.Text = "From: " + F1.Mail_Cnfgr.Email_ID + "   (" + F1.Mail_Cnfgr.SMTP_Server + ":" + F1.Mail_Cnfgr.Port_no + ")";

            /* A one-sided card has only a front to send */
            if (F1.Required_no_of_sides != 2)
            {
                comboBox1.Items.RemoveAt(2);
                comboBox1.Items.RemoveAt(1);
            }
            int Side_Index = Array.IndexOf(Side_Codes, F1.Send_Side_With_Mail);
            comboBox1.SelectedIndex = (Side_Index >= 0 && Side_Index < comboBox1.Items.Count) ? Side_Index : 0;
        }

        #region Mail
        /// <summary>
        /// Draws the side as the image export does, from the 100%-zoom copies
        /// Do_Normalize_My_Panels makes, which are released again. Null if it can not be drawn.
        /// </summary>
        Bitmap Get_Card_Image(string Which_Side)
        {
            try
            {
                F1.Do_Normalize_My_Panels();
                return My_Get_and_Set.GET_IMAGE(F1, F1.Normalize_panel_1, F1.Normalize_panel_2, Which_Side, ImageFormat.Jpeg, TextRenderingHint.AntiAliasGridFit, Mail_DPI);
            }
            finally
            {
                F1.Do_Null_My_Normalize_Panels();
            }
        }

        static string Get_Attachment_Name(string Which_Side)
        {
            if (Which_Side == "B") return "ID_Card_Back.jpg";
            if (Which_Side == "BOTH") return "ID_Card_Front_and_Back.jpg";
            return "ID_Card_Front.jpg";
        }
        #endregion

        #region Events
        /// <summary>
        /// Shows the outcome under the inputs: red for a refusal or failure, plain for success.
        /// </summary>
        void Show_Message(string Message, bool Is_Error)
        {
            label4.ForeColor = Is_Error ? Color.Red : SystemColors.ControlText;
            label4.Text = Message;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            string Mail_To = textBox1.Text.Trim();
            string Which_Side = Side_Codes[Math.Max(comboBox1.SelectedIndex, 0)];
            if (Mail_To.Length == 0)
            {
                Show_Message("Enter the recipient's e-mail address.", true);
                textBox1.Focus();
                return;
            }
            if (F1.Mail_Cnfgr.Email_ID.Trim().Length == 0 || F1.Mail_Cnfgr.SMTP_Server.Trim().Length == 0)
            {
                Show_Message("The e-mail address or the SMTP server is missing in the mail settings file.", true);
                return;
            }

            MailMessage Mail = null;
            SmtpClient SMTP_Client = null;
            Bitmap Card_Image = null;
            try
            {
                Mail = new MailMessage();
                try
                {
                    Mail.To.Add(Mail_To);
                }
                catch (FormatException)
                {
                    Show_Message("\"" + Mail_To + "\" is not a valid e-mail address.", true);
                    textBox1.Focus();
                    return;
                }
                Mail.From = new MailAddress(F1.Mail_Cnfgr.Email_ID, F1.Mail_Cnfgr.User_name);
                Mail.Subject = textBox2.Text;
                Mail.Body = "The ID card is attached.";

                /* Get the card */
                Card_Image = Get_Card_Image(Which_Side);
                if (Card_Image == null)
                {
                    Show_Message("The card could not be drawn.", true);
                    return;
                }
                MemoryStream Image_Stream = new MemoryStream();
                Card_Image.Save(Image_Stream, ImageFormat.Jpeg);
                Image_Stream.Position = 0;
                // The attachment owns the stream; disposing the message closes it.
                Mail.Attachments.Add(new Attachment(Image_Stream, Get_Attachment_Name(Which_Side), System.Net.Mime.MediaTypeNames.Image.Jpeg));

                /* Send */
                SMTP_Client = F1.Mail_Cnfgr.Get_SMTP_Client();
                if (SMTP_Client == null)
                {
                    Show_Message("The settings in the mail settings file are not usable.", true);
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
                SMTP_Client.Send(Mail);
                F1.Send_Side_With_Mail = Which_Side;
                Show_Message("The card has been sent to " + Mail_To + ".", false);
            }
            catch (Exception ex)
            {
                Show_Message("The mail could not be sent: " + ex.Message
                    + (ex.InnerException != null ? " " + ex.InnerException.Message : string.Empty), true);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                if (Mail != null) Mail.Dispose();
                if (SMTP_Client != null) SMTP_Client.Dispose();
                if (Card_Image != null) Card_Image.Dispose();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
