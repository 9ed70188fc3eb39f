using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;
using System.Net.Mime;
using System.Text;

namespace ServerTest.ADL
{
    /// <summary>
    /// Sends one HTML mail through the SMTP server host (port 25) as user. EmailCodes holds the
    /// registration code last sent to each address.
    /// </summary>
    public class SMail
    {
        public static Dictionary<string, string> EmailCodes = new Dictionary<string, string>();
        private SmtpClient client;
        private NetworkCredential login;
        private string[] values;

        public SMail(string host, string user, string password)
        {
            client = new SmtpClient(host, 25);
            login = new NetworkCredential(user, password);
        }

        //发件人, 收件人, 主题, 显示名, (空), HTML正文
        public void SetmsgUn(string[] values)
        {
            this.values = values;
        }

        // UseDefaultCredentials stays unset: Mono throws on it.
        public void Login()
        {
            client.Credentials = login;
        }

        // A malformed address or a refused mail gives false.
        public bool SendMails()
        {
            try
            {
                using (MailMessage msg = new MailMessage(new MailAddress(values[0], values[3]), new MailAddress(values[1])))
                {
                    msg.Subject = values[2];
                    // Quoted-printable keeps the ASCII code readable in the raw mail.
                    AlternateView html = AlternateView.CreateAlternateViewFromString(values[5], Encoding.UTF8, "text/html");
                    html.TransferEncoding = TransferEncoding.QuotedPrintable;
                    msg.AlternateViews.Add(html);
                    client.Send(msg);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
