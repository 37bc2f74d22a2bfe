/*
 * Drives Form1's data-set series dialogs and its Mail > Send dialog end to end, checking what
 * lands on disk, in a bound data table and on a local SMTP server. Each test opens a modal dialog
 * by clicking a named menu or tool-strip item through Through_Dialog, which waits for the dialog
 * on a WinForms timer, runs the test's actions inside it and then closes it. Series tests use a
 * fresh GUID-based file name under Folder and remove it afterwards with Clean_Up. Mail tests start
 * Serve_One_Mail on a background thread bound to a free loopback port, and Send_Card points the
 * dialog's configuration at that port before pressing Send.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CustomControl.OrientAbleTextControls;
using Xunit;

namespace Project_ID_Card_Part1.Tests
{
    /// <summary>
    /// Data-set series (J30) and Mail &gt; Send (J37), under xvfb with MONO_IOMAP=all (the program
    /// builds its paths with backslashes). Series files go to Application.StartupPath\DataSet.
    /// </summary>
    public class OutputDialogTestsB
    {
        /// <summary>
        /// Built with a literal backslash, so it depends on MONO_IOMAP=all to map it onto a real
        /// path; the series tests and Clean_Up all join file names to it the same way.
        /// </summary>
        static readonly string Folder = Application.StartupPath + "\\DataSet";

        /// <summary>
        /// Searches the whole control tree and takes the first match, so a missing name throws
        /// IndexOutOfRangeException.
        /// </summary>
        static T Find<T>(Control f, string name) where T : Control { return (T)f.Controls.Find(name, true)[0]; }

        /// <summary>A menu or tool-strip item of Form1, by name.</summary>
        static ToolStripItem Item(Control c, string name)
        {
            // ToolStrips that sit directly on c are searched first, including their drop-downs;
            // only then does the search descend into child controls and return the first non-null
            // hit.
            foreach (ToolStrip strip in c.Controls.OfType<ToolStrip>())
            {
                ToolStripItem i = Item(strip.Items, name);
                if (i != null) return i;
            }
            return c.Controls.Cast<Control>().Select(child => Item(child, name)).FirstOrDefault(i => i != null);
        }

        /// <summary>
        /// Depth-first: an item matches by its own name, or else its drop-down items are searched
        /// when it has any, so nested menu entries are found as well.
        /// </summary>
        static ToolStripItem Item(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripItem i in items)
            {
                ToolStripDropDownItem dd = i as ToolStripDropDownItem;
                ToolStripItem found = i.Name == name ? i : dd == null ? null : Item(dd.DropDownItems, name);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>
        /// Clicks Form1's item and works the modal dialog it opens; the dialog is closed after, and
        /// an error inside is thrown here, not in the dialog's message loop.
        /// </summary>
        static void Through_Dialog<T>(Form1 f1, string item, Action<T> work) where T : Form
        {
            Exception error = null;
            // Fully qualified because System.Threading is also imported and its Timer would make a
            // bare Timer ambiguous; this one ticks on the UI thread, so it also runs inside the
            // modal dialog's message loop.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
                // Ticks before the dialog has opened do nothing; the timer keeps polling every 50
                // ms.
                if (dialog == null) return;
                // Stopped before work runs so that a second tick cannot run work again while work
                // is still running or after the dialog has closed.
                timer.Stop();
                try { work(dialog); }
                catch (Exception ex) { error = ex; }
                finally { if (dialog.Visible) dialog.Close(); }
            };
            timer.Start();
            // Blocks until the dialog closes, because the item shows it modally; the timer's ticks
            // run inside that wait.
            Item(f1, item).PerformClick();
            timer.Dispose();
            // Rethrown on the test's own call stack so xUnit reports the failure from work.
            if (error != null) throw error;
        }

        static Form1 New_Form1()
        {
            // Panels are supplied only when the constructor left them null, both 340 x 215, so
            // code that reads the card size has panels and matching Final_IDcard dimensions.
            Form1 f1 = new Form1(string.Empty);
            if (f1.canvas == null) { f1.canvas = new Mypanel(); f1.canvas.Size = new System.Drawing.Size(340, 215); }
            if (f1.side2 == null) { f1.side2 = new Mypanel(); f1.side2.Size = f1.canvas.Size; }
            f1.Final_IDcard_Width = 340; f1.Final_IDcard_Height = 215;
            return f1;
        }

        /// <summary>Deletes the series, and the DataSet folder if the test made it.</summary>
        static void Clean_Up(string name, bool had_folder)
        {
            // File.Delete does nothing if the file is absent, so this also runs safely when the
            // test failed before creating the series.
            File.Delete(Folder + "\\" + name);
            // A folder that existed before the test, or one that still holds other entries, is
            // left in place.
            if (!had_folder && Directory.Exists(Folder) && !Directory.EnumerateFileSystemEntries(Folder).Any()) Directory.Delete(Folder);
        }

        [Fact]
        public void Created_series_is_listed_and_feeds_bound_text_and_name_is_not_reused()
        {
            // The "N" format gives 32 hex digits with no hyphens, so each run gets a file name of
            // its own.
            string name = "outb_" + Guid.NewGuid().ToString("N");
            bool had_folder = Directory.Exists(Folder);
            try
            {
                Form1 f1 = New_Form1();
                Through_Dialog<CreatDataSet>(f1, "creatDataSetSerierToolStripMenuItem", d =>
                {
                    Find<TextBox>(d, "textBox1").Text = name;
                    // The blank line between the two values must not become a series value: the
                    // file is later expected to hold exactly Ann and Bob.
                    Find<TextBox>(d, "textBox2").Text = "Ann\r\n\r\nBob";
                    Find<Button>(d, "button1").PerformClick();
                });
                Assert.Equal("Ann", MyFunctions.Get_First_Value_Of_Dataset(name));
                Mypanel side = new Mypanel();
                side.Controls.Add(new OrientedTextLabel { DataSet = true, Datasetname = name });
                // The data table has one column per bound series, named after it, with one row per
                // value: here the rows are Ann then Bob.
                DataTable table = BindingDataTable.Get_Binding_Table(1, side, null);
                Assert.Equal(new object[] { "Ann", "Bob" }, table.Rows.Cast<DataRow>().Select(r => r[name]).ToArray());

                bool refused = false;
                Through_Dialog<CreatDataSet>(f1, "creatDataSetSerierToolStripMenuItem", d =>
                {
                    Find<TextBox>(d, "textBox1").Text = name;
                    Find<TextBox>(d, "textBox2").Text = "Zed";
                    Find<Button>(d, "button1").PerformClick();
                    // If the dialog is still visible after OK, it refused the duplicate name; an
                    // accepted create would have closed it.
                    refused = d.Visible;
                });
                Assert.True(refused);
                // The refused second create must leave the first file as it was, with Zed not
                // written.
                Assert.Equal(new[] { "Ann", "Bob" }, File.ReadAllLines(Folder + "\\" + name));

                string[] listed = null;
                // listed stays null if the Manage dialog never opens, and Assert.Contains then
                // fails.
                Through_Dialog<Manage_Data_set>(f1, "manageDataSetSeriesToolStripMenuItem", d => listed = Find<ListBox>(d, "listBox1").Items.Cast<string>().ToArray());
                Assert.Contains(name, listed);
            }
            finally { Clean_Up(name, had_folder); }
        }

        [Fact]
        public void Series_bound_on_the_back_side_is_not_deleted()
        {
            string name = "outb_" + Guid.NewGuid().ToString("N");
            bool had_folder = Directory.Exists(Folder);
            // The series file is made directly, without going through the Create dialog, so that
            // this test relies only on the Manage dialog.
            Directory.CreateDirectory(Folder);
            File.WriteAllText(Folder + "\\" + name, "1\r\n");
            try
            {
                Form1 f1 = New_Form1();
                // Bound on side2 only, so the in-use check must look at the back side as well as
                // the canvas.
                f1.side2.Controls.Add(new OrientedTextLabel { DataSet = true, Datasetname = name });
                string message = null;
                Through_Dialog<Manage_Data_set>(f1, "manageDataSetSeriesToolStripMenuItem", d =>
                {
                    Find<ListBox>(d, "listBox1").SelectedItem = name;
                    // button2 is pressed with the series selected; label2 then holds the dialog's
                    // reply.
                    Find<Button>(d, "button2").PerformClick();
                    message = Find<Label>(d, "label2").Text;
                });
                Assert.True(File.Exists(Folder + "\\" + name));
                Assert.Contains("in use", message);
            }
            finally { Clean_Up(name, had_folder); }
        }

        /// <summary>
        /// One mail over SMTP offering only STARTTLS before TLS and AUTH LOGIN after it, or AUTH
        /// LOGIN at once when there is no certificate; returns the user name and the message.
        /// </summary>
        static string[] Serve_One_Mail(TcpListener listener, X509Certificate2 cert)
        {
            using (TcpClient client = listener.AcceptTcpClient())
            {
                // A stalled client makes ReadLine throw after 20 s instead of blocking forever;
                // Send_Card's thread swallows that and its result stays null.
                client.ReceiveTimeout = 20000;
                Stream s = client.GetStream();
                StreamReader r = new StreamReader(s);
                string user = null;
                StringBuilder data = null, message = null;
                Action<string> send = t => { byte[] b = Encoding.ASCII.GetBytes(t + "\r\n"); s.Write(b, 0, b.Length); };
                send("220 localhost ESMTP");
                for (string line; (line = r.ReadLine()) != null; )
                {
                    // Inside DATA, each line is collected until the lone "." that ends the
                    // message, which then becomes the result; no command parsing happens
                    // meanwhile.
                    if (data != null) { if (line == ".") { message = data; data = null; send("250 OK"); } else data.AppendLine(line); continue; }
                    string cmd = line.ToUpperInvariant();
                    // Without a certificate AUTH LOGIN is offered at once; with one, it is offered
                    // only after the stream has become an SslStream, so the client must upgrade
                    // first.
                    if (cmd.StartsWith("EHLO")) send(s is SslStream || cert == null ? "250-localhost\r\n250 AUTH LOGIN" : "250-localhost\r\n250 STARTTLS");
                    else if (cmd == "STARTTLS") { send("220 Ready"); SslStream ssl = new SslStream(s); ssl.AuthenticateAsServer(cert); s = ssl; r = new StreamReader(s); }
                    else if (cmd == "AUTH LOGIN" && (s is SslStream || cert == null)) { send("334 VXNlcm5hbWU6"); user = Encoding.UTF8.GetString(Convert.FromBase64String(r.ReadLine())); send("334 UGFzc3dvcmQ6"); r.ReadLine(); send("235 OK"); }
                    else if (cmd == "DATA" && user != null) { data = new StringBuilder(); send("354 Go on"); }
                    else if (cmd == "QUIT") { send("221 Bye"); break; }
                    else send(cmd.StartsWith("AUTH") || cmd == "DATA" ? "530 Not allowed" : "250 OK");
                }
                // Either entry is null when the client never authenticated or never finished a
                // message.
                return new[] { user, message == null ? null : message.ToString() };
            }
        }

        /// <summary>
        /// Mail &gt; Send of the front to someone@example.com, served by Serve_One_Mail with cert
        /// on a free loopback port. The settings file shipped beside the exe gives server and
        /// account; once the dialog has read it, Settings sees and changes it and the port is set.
        /// Returns what the server got; Outcome is the dialog's message.
        /// </summary>
        static string[] Send_Card(X509Certificate2 cert, Action<Mail_Configuration> Settings, out string Outcome)
        {
            // Port 0 lets the system pick a free port; the dialog is pointed at it once it is
            // open.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                string[] got = null;
                string outcome = null;
                // Background so that a hung server cannot keep the test process alive; any
                // exception is dropped and shows up as got being null.
                Thread server = new Thread(() => { try { got = Serve_One_Mail(listener, cert); } catch (Exception) { } }) { IsBackground = true };
                server.Start();
                Form1 f1 = New_Form1();
                // The data path is the test host's folder, where the settings file shipped beside
                // the exe is found.
                f1.App_data_Path = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
                Through_Dialog<Mail_Send>(f1, "toolStripButton7", d =>
                {
                    Settings(f1.Mail_Cnfgr);
                    // Set after Settings runs, so the port always points at the listener, whatever
                    // Settings changed.
                    f1.Mail_Cnfgr.Port_no = ((IPEndPoint)listener.LocalEndpoint).Port;
                    Find<TextBox>(d, "textBox1").Text = "someone@example.com";
                    Find<Button>(d, "button1").PerformClick();
                    outcome = Find<Label>(d, "label4").Text;
                });
                Outcome = outcome;
                // Waits for the server to see QUIT or fail, so got is complete before it is
                // returned.
                Assert.True(server.Join(20000));
                return got;
            }
            finally { listener.Stop(); }
        }

        [Fact]
        public void Mail_reaches_a_starttls_server_with_the_card_attached()
        {
            // A self-signed certificate for CN=localhost, trusted for this test only.
            X509Certificate2 cert = new X509Certificate2(Convert.FromBase64String(
            "MIIFxwIBAzCCBY0GCSqGSIb3DQEHAaCCBX4EggV6MIIFdjCCAnUGCSqGSIb3DQEHAaCCAmYEggJiMIICXjCCAloGCyqGSIb3" +
            "DQEMCgEDoIICIjCCAh4GCiqGSIb3DQEJFgGgggIOBIICCjCCAgYwggFvoAMCAQICFAOyh4BwBlO7I+MO60Fq1jWjyvpJMA0G" +
            "CSqGSIb3DQEBCwUAMBQxEjAQBgNVBAMMCWxvY2FsaG9zdDAgFw0yNjEyMTQwMzI4MzJaGA8yMTI2MTEyMDAzMjgzMlowFDES" +
            "MBAGA1UEAwwJbG9jYWxob3N0MIGfMA0GCSqGSIb3DQEBAQUAA4GNADCBiQKBgQDIkQgF+f8hMI74iYsBpuuNhdjzXnjw+c3l" +
            "q18Mrq15k9I3bS71vQo5gHA3bda1vsaLZSvi/9ZmHiLzv2NtPCDtv5jeEopqiAb4gw6fo+O9b6jHhqzG9XkVPJNhFr7UdnPj" +
            "Jt6KJlAofOf7IBeBAE8vP7RDVOGfEMcXY/8j39kzEQIDAQABo1MwUTAdBgNVHQ4EFgQUtyyBVQ1HT+dR5TmX/BA11fS5FCcw" +
            "HwYDVR0jBBgwFoAUtyyBVQ1HT+dR5TmX/BA11fS5FCcwDwYDVR0TAQH/BAUwAwEB/zANBgkqhkiG9w0BAQsFAAOBgQAqnvwZ" +
            "a1dzBjNZ23POV7XZtRV58uFzjv9qzNgnwBqMaQx/FeEMZBppYJDfTjhuzRHHcHMUc04X3SWZW9zdRmPqpI+BUX2SBUUHeFpM" +
            "8CnpsNKgwacpwmhe7XfLuShvZ4omKT96w76B4LFS/pFeT0ptlId7aecq8gDAu3MSM8NBVjElMCMGCSqGSIb3DQEJFTEWBBQ+" +
            "6F7O1ayJ11ktwm7X50zKNFBg3jCCAvkGCSqGSIb3DQEHAaCCAuoEggLmMIIC4jCCAt4GCyqGSIb3DQEMCgECoIICpjCCAqIw" +
            "HAYKKoZIhvcNAQwBAzAOBAjSTw2CYFMbJQICCAAEggKAHEccgW6yqW4xlAqykwIs88KtQmcEB5XBRDEdNso/YXKr9CkF7YFv" +
            "zZtzjRGo8apRALqbZVUdADfZBdfQpNe4NHI8YMySfHcSw30AiIhk+GXzIGYGbNAlwmYbY8GFmU5J6W9z0wd6o8W863i3ncU6" +
            "WtRZ7hiF/XYBpZ/jBcDgIO3ISiyq1eeAh6vZ+OaC/Q17nKDwWe9M1nNOyiO5BgVZ3uaeCDeV4I/vW45brU3TDdnl2NMm7xlD" +
            "NUGDhczu9MowdxWw6UwLL6VRPSMekXflFYIp95oNtT9ufozhmkVUsLxWFT/UONIbO/Nqx0y/5seV0XPEXNtMLl7Kn0QFJIwZ" +
            "U5DVEDC56SYlLRYxEe0rPp4ZypMgvq53yqLIuydINSb4RF13EmW+8rna1lRcd2Iea2fzApL/TSurFFhCh+SOgid6/0LrkTjx" +
            "FQfMQMHGZj7TObpQ08uXb5+onJ4mHwDwJYKHY8XISV4MkCKNmto/FacPzmptCgSC2RH4jXcjc5x1Y8cs2BUw/wFSa02Wy7BH" +
            "xQPKhT1rK7a/dI3OdhwFferTog+Fxo1Sbm/t+FqkDu8eDd18gqC0kem431nnPC9IThU5dlhd74ZnHbCfajAjRKfv6jka5O2N" +
            "EySwCG7AGv9U5oxAASRazrCG+75JPPoDXR2tEM+fai+ewdy+dEcLyjE2eBxdeliZyv3h88zAZ7xDcDkTJw3nCkzKksm9cd7U" +
            "0GuZtLw0ApcdgZWYX9bOltbYl3FG+WBRbx20n0+dspke36dhX5tojNoDe4k6LDpr1LHJ83QnR58FTKvcO9Ex6xHUToFExCHx" +
            "mTTsZ8oEWkLx2Z4Sf/bW7ZV9pEzlwGHrXzElMCMGCSqGSIb3DQEJFTEWBBQ+6F7O1ayJ11ktwm7X50zKNFBg3jAxMCEwCQYF" +
            "Kw4DAhoFAAQUUbz8/slGHVmmaeYR/4sAPa3edF4ECHwGOmh1yBLYAgIIAA=="), "");
            // The certificate is self-signed, so any certificate is accepted while the mail is
            // sent; the callback is global and is cleared in the finally block.
            ServicePointManager.ServerCertificateValidationCallback = (o, c, ch, e) => true;
            try
            {
                string server_name = null, email = null, outcome;
                // The callback only records server and account as read from the shipped settings;
                // it changes nothing.
                string[] got = Send_Card(cert, config => { server_name = config.SMTP_Server; email = config.Email_ID; }, out outcome);
                Assert.Equal("localhost", server_name);
                Assert.StartsWith("The card has been sent", outcome);
                // The user name sent with AUTH LOGIN must be the configured e-mail account.
                Assert.Equal(email, got[0]);
                Assert.Contains("someone@example.com", got[1]);
                // The front side goes out as an attachment named ID_Card_Front.jpg inside the
                // message body.
                Assert.Contains("ID_Card_Front.jpg", got[1]);
                Assert.Contains("/9j/", got[1]); // base64 of a JPEG's first bytes
            }
            finally
            {
                ServicePointManager.ServerCertificateValidationCallback = null;
            }
        }

        [Fact]
        public void Mail_goes_without_TLS_when_the_settings_turn_SSL_off()
        {
            string outcome;
            // As a settings file whose SSL line is False gives.
            string[] got = Send_Card(null, config => config.Enable_SSL = false, out outcome);
            Assert.StartsWith("The card has been sent", outcome);
            Assert.Contains("someone@example.com", got[1]);
        }
    }
}
