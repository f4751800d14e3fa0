/*
 * Records exceptions in the database, one row per exception in the inner-exception chain, linked
 * from outer to inner by parent ID. The session overload does the work, and the others open a
 * session or default sendEmail to false. After saving, an HTML report may be emailed if an SMTP
 * server is set and the minimum interval between mails has passed. If anything fails, the original
 * and the logging exception go to the Windows event log instead and false is returned. All
 * settings are static and shared by the whole process.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Net;
using System.Net.Sockets;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Exceptions;
using System.Reflection;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.RightsManagement;

namespace BrivoNor.BelmeVioCore.BusinessObjects
{
    public class DBExceptionLogger
    {
        #region Email

        /// <summary>
        /// An empty server name turns email off completely, whatever the other settings say.
        /// </summary>
        private static string _smtpServer = "";
        private static string _emailFromAddress = "notifications@mailhost.example";
        private static string _emailToAddress = "notifications@mailhost.example";
        private static string _emailSubject = "BelmeVio Benachrichtigung";
        /// <summary>
        /// When true, every logged exception qualifies for email, not only calls that pass
        /// sendEmail.
        /// </summary>
        private static bool _alwaysSendEmail = false;
        /// <summary>
        /// Minimum number of seconds between two mails. For example, with 60 and a mail sent at
        /// 10:00:00, an exception at 10:00:30 sends none, and one at 10:01:05 sends again.
        /// </summary>
        private static int _delayIntervalForErrormessageSending = 0;
        /// <summary>
        /// MinValue lets the first qualifying exception send immediately.
        /// </summary>
        private static DateTime _lastErrorMessageSent = DateTime.MinValue;

        public static int DelayIntervalForErrormessageSending
        {
            get { return _delayIntervalForErrormessageSending; }
            set { _delayIntervalForErrormessageSending = value; }
        }

        public static bool AlwaysSendEmail
        {
            get { return _alwaysSendEmail; }
            set { _alwaysSendEmail = value; }
        }

        public static string EmailSubject
        {
            get { return _emailSubject; }
            set { _emailSubject = value; }
        }

        public static string EmailToAddress
        {
            get { return _emailToAddress; }
            set { _emailToAddress = value; }
        }

        public static string EmailFromAddress
        {
            get { return _emailFromAddress; }
            set { _emailFromAddress = value; }
        }

        public static string SmtpServer
        {
            get { return _smtpServer; }
            set { _smtpServer = value; }
        }

        #endregion

        public static string GetIPAddress()
        {
            try
            {
                // Returns the first IPv4 address of this machine's host entry, or "[Unknown]" when
                // there is none or the lookup throws.
                foreach (IPAddress addr in Dns.GetHostEntry(System.Environment.MachineName).AddressList)
                {
                    if (addr.AddressFamily == AddressFamily.InterNetwork)
                        return addr.ToString();
                }
                return "[Unknown]";
            }
            catch
            {
                return "[Unknown]";
            }
        }

        public static bool LogException(Exception ex)
        {
            return LogException(ex, false);
        }

        public static bool LogException(Exception ex, bool sendEmail)
        {
            // Opening the session happens outside any try, so its errors reach the caller instead
            // of the event-log fallback.
            using (Database dbSession = GlobalDBEnvironment.Instance.Database.GetDatabaseSession(true, true))
            {
                return LogException(dbSession, ex, sendEmail);
            }
        }

        public static bool LogException(Database dbSession, Exception ex)
        {
            return LogException(dbSession, ex, false);
        }

        public static bool LogException(Database dbSession, Exception ex, bool sendEmail)
        {
            try
            {
                Exception currentEx = ex;
                // Null for the outermost exception. Each saved row's ID becomes the parent of the
                // next, inner one.
                Nullable<Guid> parentId = new Nullable<Guid>();

                LogExceptionEntity logEx;
                // Example: Outer wrapping Inner gives row 1 for Outer, with no parent and
                // IsInnerException true. Row 2 is for Inner, with row 1 as parent and
                // IsInnerException false. The flag is true when the exception itself has an inner
                // one.
                do
                {
                    logEx = new LogExceptionEntity(dbSession);
                    logEx.InsertDateTime = DateTime.Now;

                    logEx.ClientIP = GetIPAddress();
                    logEx.ComputerName = System.Environment.MachineName;
                    logEx.ExceptionType = currentEx.GetType().ToString();
                    logEx.Message = currentEx.Message;
                    logEx.Source = currentEx.Source == null ? "" : currentEx.Source;
                    logEx.StackTrace = currentEx.StackTrace == null ? "" : currentEx.StackTrace;

                    // Business-object exceptions also append the affected entity: its full content
                    // for BelmeVioBaseEntity, otherwise its type and primary key.
                    if (currentEx is IBOFException)
                    {
                        AbstractBusinessObject i = (currentEx as IBOFException).BasisEntity;
                        if (i != null)
                        {
                            if (i is BelmeVioBaseEntity)
                            {
                                BelmeVioBaseEntity j = i as BelmeVioBaseEntity;
                                logEx.StackTrace += "\n\n" + j.GetEntityContent();
                            }
                            else
                            {
                                logEx.StackTrace += "\n\nIBOFEntity: " + i.GetType().ToString() + " " + i.PrimaryKey.ToString();
                            }
                        }
                    }

                    // GetEntryAssembly returns null when called from unmanaged code, so the
                    // executing assembly's version is used instead.
                    Assembly myAssembly = Assembly.GetEntryAssembly();
                    if (myAssembly == null)
                    {
                        myAssembly = Assembly.GetExecutingAssembly();
                    }
                    if(myAssembly != null)
                    {
                        logEx.StackTrace += "\n\nVersion: " + myAssembly.GetName().Version.ToString();
                    }

                    if (UserRightsManager.Instance.CurrentCfgUser != null)
                    {
                        logEx.CfgUserID = UserRightsManager.Instance.CurrentCfgUser.CfgUserID;
                    }

                    logEx.IsInnerException = currentEx.InnerException == null ? false : true;
                    logEx.ParentExceptionID = parentId;

                    logEx.Save(dbSession);

                    // Read after Save, so it uses the ID that the saved row carries.
                    parentId = logEx.LogExceptionID;
                    currentEx = currentEx.InnerException;
                } while (currentEx != null);

                if (!string.IsNullOrEmpty(_smtpServer))
                {
                    if ((_alwaysSendEmail == true) || (sendEmail))
                    {
                        if (_lastErrorMessageSent.AddSeconds(_delayIntervalForErrormessageSending) < DateTime.Now)
                        {
                            Utils.SendEmail sender = new Utils.SendEmail(_smtpServer, _emailFromAddress);
                            // The report is built from the outermost exception, so it covers the
                            // whole chain.
                            sender.Send(_emailToAddress, _emailFromAddress, _emailSubject, getErrorText(ex));
                            // The timestamp moves only after Send returns. A failing Send goes to
                            // the catch below, so the method returns false even though the rows
                            // are already saved.
                            _lastErrorMessageSent = DateTime.Now;
                        }
                    }
                }

                return true;
            }
            catch (Exception catchedException)
            {
                try
                {
                    String sSource;
                    sSource = "BelmeVio";

                    // Creating an event source generally needs administrative rights. The inner
                    // catch swallows any failure, so the fallback never throws.
                    if (!System.Diagnostics.EventLog.SourceExists(sSource))
                    {
                        System.Diagnostics.EventLog.CreateEventSource(sSource, "System");
                    }

                    System.Diagnostics.EventLog myEventLog = new System.Diagnostics.EventLog(System.Diagnostics.EventLog.LogNameFromSourceName(sSource, System.Environment.MachineName), System.Environment.MachineName, sSource);

                    // Only the outermost exception's message, source and stack trace are written,
                    // followed by those of the exception raised while logging.
                    string _string = ex.Message + "\r\n" + (ex.Source == null ? "" : ex.Source) + "\r\n" + (ex.StackTrace == null ? "" : ex.StackTrace) +
                                        "\r\n\r\nException during Logging:\r\n" + catchedException.Message + "\r\n" + (catchedException.Source == null ? "" : catchedException.Source) + "\r\n" + (catchedException.StackTrace == null ? "" : catchedException.StackTrace);

                    myEventLog.WriteEntry(_string, System.Diagnostics.EventLogEntryType.Error);
                }
                catch
                {
                }

                return false;
            }
        }

        /// <summary>
        /// Builds HTML: the settings header, then one block with type, message and stack trace for
        /// each exception, from outermost to innermost.
        /// </summary>
        private static string getErrorText(Exception ex)
        {
            string _error = "";

            _error += getCurrentSettingsInformation();

            for (Exception _ex = ex; _ex != null; _ex = _ex.InnerException)
            {
                _error += "<br/><br/><b>Type:</b><br/>" + _ex.GetType().Name +
                            "<br/><br/><b>Exception:</b><br/>" + _ex.Message +
                            "<br/><b>Stacktrace:</b><br/>" + _ex.StackTrace;
            }

            return _error;
        }

        /// <summary>
        /// Machine name, IP, local time and user name, each as an italic label followed by a line
        /// break.
        /// </summary>
        private static string getCurrentSettingsInformation()
        {
            StringBuilder _sb = new StringBuilder();

            _sb.Append("<i>Computername</i>: " + System.Environment.MachineName + "<br/>");
            _sb.Append("<i>IP</i>: " + GetIPAddress() + "<br/>");
            _sb.Append("<i>Time</i>: " + DateTime.Now.ToLongTimeString() + "<br/>");

            if (UserRightsManager.Instance.CurrentCfgUser != null)
            {
                _sb.Append("<i>User</i>: " + UserRightsManager.Instance.CurrentCfgUser.UserName + "<br/>");
            }
            else
            {
                // With no logged-in user a placeholder is written in the User line.
                _sb.Append("<i>User</i>: " + "[Unknown]" + "<br/>");
            }

            bool _debug = false;
            
            _sb.Append("<br /><b>Running in debug mode: " + _debug.ToString() + "</b><br /><br />");

            return _sb.ToString();
        }
    }
}
