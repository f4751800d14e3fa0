/*
 * Sends email through one SMTP client created in the constructor from a server address, using a
 * stored default sender when none is given. Send builds a message, splits the recipient string
 * with parseAdressesFromString, applies the HTML flag, and reports success or failure as a bool
 * rather than throwing.
 */
using System;
using System.Linq;
using System.Net.Mail;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Utils
{
    public class SendEmail
    {
        SmtpClient _smtpClient;
        private string _sMTPDefaultFromAddress = "";

        /// <summary>
        /// Defaults to true, so bodies are sent as HTML unless a caller clears it.
        /// </summary>
        private bool _sendEmailAsHTMLMail = true;
        /// <summary>
        /// Gets/sets property SendEmailAsHTMLMail
        /// </summary>
        public bool SendEmailAsHTMLMail
        {
            get
            {
                return _sendEmailAsHTMLMail;
            }
            set
            {
                _sendEmailAsHTMLMail = value;
            }
        }


        public SendEmail(string smtpServerIP, string defaultFrom)
        {
            _smtpClient = new SmtpClient(smtpServerIP);
            _sMTPDefaultFromAddress = defaultFrom;
        }

        /// <summary>
        /// Gets/sets property SMTPDefaultFromAddress
        /// </summary>
        public string SMTPDefaultFromAddress
        {
            get
            {
                return _sMTPDefaultFromAddress;
            }
            set
            {
                _sMTPDefaultFromAddress = value;
            }
        }

        private MailAddressCollection parseAdressesFromString(string value)
        {
            MailAddressCollection _mailAdressCollection = new MailAddressCollection();
            if (value.Contains(";"))
            {
                string[] splitedAdresses = value.Split(';');
                foreach (var item in splitedAdresses)
                {
                    if (item != "")
                    {
                        _mailAdressCollection.Add(new MailAddress(item));
                    }
                }
            }
            else
            {
                _mailAdressCollection.Add(new MailAddress(value));
            }
            return _mailAdressCollection;
        }

        public bool Send(string to, string from, string subject, string body)
        {
            MailMessage _mailMessage = new MailMessage();
            //if value is null or empty, send as the default from
            if (string.IsNullOrEmpty(from))
            {
                // The default is read at send time, so changes to SMTPDefaultFromAddress apply to
                // later sends.
                _mailMessage.From = new MailAddress(_sMTPDefaultFromAddress);
            }
            else
            {
                _mailMessage.From = new MailAddress(from);
            }

            foreach (var item in parseAdressesFromString(to))
            {
                _mailMessage.To.Add(item);
            }

            _mailMessage.Subject = subject;
            _mailMessage.Body = body;

            _mailMessage.IsBodyHtml = SendEmailAsHTMLMail;

            // Only the SMTP send is guarded: any exception there becomes false, while an
            // unparsable address earlier throws out of Send.
            try
            {
                _smtpClient.Send(_mailMessage);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
