using System;
using System.IO;
using Microsoft.Win32;

namespace BrivoNor.ThemiSys.BusinessObjects.Custom.Manager
{
    /// <summary>
    /// This class is used to access the registry of the windows system.
    /// The home path of some programs, like the outlook can be saved within the registry
    /// </summary>
    public class RegistryManager
    {
        /// <summary>
        /// This is the outlook.exe key below App Paths. The "Path" value is read
        /// from this key and outlook.exe is appended afterwards.
        /// </summary>
        private const string OUTLOOK_PATH = @"HKEY_LOCAL_MACHINE\Software\Microsoft\Windows\CurrentVersion\App Paths\" + OUTLOOK_APPLICATION_NAME;
        private const string OUTLOOK_KEY_NAME_FOR_PATH = "Path"; //Not default - we got an exception
        private const string OUTLOOK_APPLICATION_NAME = "outlook.exe";

        /// <summary>
        /// Volatile is needed for the double-checked lock below, so that other threads never see a
        /// reference to a partly constructed instance.
        /// </summary>
        private static volatile RegistryManager _instance = null;
        private static object _syncObject = new object();

        /// <summary>
        /// Get the singleton instance of the registry manager.
        /// </summary>
        public static RegistryManager Instance 
        {
            get
            {
                if (_instance == null)
                {
                    lock (_syncObject)
                    {
                        if (_instance == null)
                        {
                            _instance = new RegistryManager();
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// Is not used by the client code
        /// </summary>
        private RegistryManager()
        {}

        /// <summary>
        /// Used to get the path of the outlook application. For example to send emails via outlook.
        /// </summary>
        /// <returns></returns>
        public String GetOutlookApplicationPath()
        {
            // The default "" and a missing key (null) are both treated as not found.
            object outlookObj = Registry.GetValue(OUTLOOK_PATH, OUTLOOK_KEY_NAME_FOR_PATH, "");

            if (outlookObj == null || String.IsNullOrEmpty(outlookObj.ToString()))
            {
                return "";
            }

			// Plain concatenation, so the registry value is expected to end with a path separator.
			// For example, "C:\Office\" gives "C:\Office\outlook.exe".
			String path = outlookObj.ToString() + OUTLOOK_APPLICATION_NAME;

			// An empty string is returned unless the file actually exists, so callers only need to
			// test for "".
			if (!File.Exists(path))
			{
				return "";
			}

			return path;
        }
    }
  }
