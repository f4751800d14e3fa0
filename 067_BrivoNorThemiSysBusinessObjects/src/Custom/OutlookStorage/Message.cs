using System;
using System.Collections.Generic;
using System.IO;

namespace BrivoNor.ThemiSys.BusinessObjects.Custom.OutlookStorage
{
    /// <summary>
    /// An Outlook .msg file read from a stream (through the MsgReader package): subject, sender
    /// and recipients.
    /// </summary>
    public class Message : IDisposable
    {
        private readonly MsgReader.Outlook.Storage.Message _message;

        public Message(Stream stream)
        {
            _message = new MsgReader.Outlook.Storage.Message(stream);
        }

        public string Subject
        {
            get { return _message.Subject; }
        }

        /// <summary>E-mail address of the sender ("" when the file has none).</summary>
        public string FromEmail
        {
            get { return _message.Sender == null ? "" : (_message.Sender.Email ?? ""); }
        }

        /// <summary>Display name of the sender.</summary>
        public string From
        {
            get { return _message.Sender == null ? null : _message.Sender.DisplayName; }
        }

        public List<Recipient> Recipients
        {
            get { return _message.Recipients.ConvertAll(r => new Recipient(r.Email, r.DisplayName)); }
        }

        public void Dispose()
        {
            _message.Dispose();
        }
    }

    /// <summary>A recipient of a <see cref="Message"/>.</summary>
    public class Recipient
    {
        public Recipient(string email, string displayName)
        {
            Email = email;
            DisplayName = displayName;
        }

        public string Email { get; private set; }
        public string DisplayName { get; private set; }
    }
}
