/*
 * Builds one plain-text message from a single sender to a single recipient, attaches any files
 * given by path, and sends it over SMTP.
 */
using System.Net.Mail;

namespace Veldetec.GALNEREL.Common.Utils
{
    public class EmailSender
    {
        public void SendMail(string fromName, string fromMail, string toName, string toMail, string subject, string body, string[] attachmentPaths)
        {
            using (MailMessage message = new MailMessage())
            using (message.Attachments)
            {
                message.From = new MailAddress(fromMail, fromName);
                message.To.Add(new MailAddress(toMail, toName));
                message.Subject = subject;
                message.Body = body;

                if (attachmentPaths != null)
                {
                    foreach (string attachmentPath in attachmentPaths)
                    {
                        Attachment attachment = new Attachment(attachmentPath);
                        message.Attachments.Add(attachment);
                    }
                }

                // The parameterless client takes its host and port from application configuration.
                using (SmtpClient smtpClient = new SmtpClient())
                {
                    smtpClient.EnableSsl = false;
                    smtpClient.Send(message);
                }
            }
        }
    }
}
