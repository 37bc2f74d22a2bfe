/*
 * Holds one SMTP account's settings and builds a configured SmtpClient from them. The properties
 * are set first, then Get_SMTP_Client reads them. A failure while building the client gives null.
 */
using System;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    public sealed class Mail_Configuration
    {
        string _User_name = string.Empty;
        public string User_name { get { return _User_name; } set { _User_name = value; } }

        string _Email_ID = string.Empty;
        public string Email_ID { get { return _Email_ID; } set { _Email_ID = value; } }

        string _Password = string.Empty;
        public string Password { get { return _Password; } set { _Password = value; } }

        string _SMTP_Server=string.Empty;
        public string SMTP_Server { get { return _SMTP_Server; } set { _SMTP_Server = value; } }

        int _Port_no;
        public int Port_no { get { return _Port_no; } set { _Port_no = value; } }

        bool _Enable_SSL;
        public bool Enable_SSL { get { return _Enable_SSL; } set { _Enable_SSL = value; } }

        string _Type_of_Encrypted_Connection = "None";
        public string Type_of_Encrypted_Connection { get { return _Type_of_Encrypted_Connection; } set { _Type_of_Encrypted_Connection = value; } }

        /// <summary>
        /// Getting a Ready made Mail Client to use in Up-loading.
        /// </summary>
        public System.Net.Mail.SmtpClient Get_SMTP_Client()
        {
            try
            {

                System.Net.Mail.SmtpClient SMTP_Client = new System.Net.Mail.SmtpClient(SMTP_Server);

                // For 465 the port is not assigned, so the client keeps the port it was created
                // with.
                if(Port_no != 465)
                {
                    SMTP_Client.Port = Port_no;
                }

                // Turned off so the client signs in with Email_ID and Password rather than the
                // current Windows logon.
                SMTP_Client.UseDefaultCredentials = false;
                SMTP_Client.Credentials = new System.Net.NetworkCredential(this.Email_ID, this.Password);

                // SSL follows the settings file. Type_of_Encrypted_Connection is not read here.
                SMTP_Client.EnableSsl = Enable_SSL;
                
                return SMTP_Client;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
