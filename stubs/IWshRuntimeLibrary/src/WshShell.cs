// Stand-in for the COM interop assembly IWshRuntimeLibrary (Windows Script Host Object Model,
// wshom.ocx): only WshShell/WshShellClass.CreateShortcut and IWshShortcut, as the installer uses
// them. A shortcut is kept as a small text file of "Name=Value" lines at the shortcut's path, so
// that a shortcut saved here can be read back (TargetPath) and deleted like a .lnk file.
using System;
using System.Collections.Generic;
using System.IO;

namespace IWshRuntimeLibrary
{
    /// <summary>A shell link (.lnk) with the members the installer sets.</summary>
    public interface IWshShortcut
    {
        string FullName { get; }
        string TargetPath { get; set; }
        string Description { get; set; }
        string IconLocation { get; set; }
        string Arguments { get; set; }
        string WorkingDirectory { get; set; }
        void Save();
    }

    /// <summary>The scripting shell; hands out shortcuts.</summary>
    public class WshShell
    {
        /// <summary>
        /// The shortcut at the given path: read from the file where one exists, else empty.
        /// </summary>
        public virtual object CreateShortcut(string PathLink)
        {
            return new WshShortcut(PathLink);
        }
    }

    /// <summary>The creatable class of the shell.</summary>
    public class WshShellClass : WshShell
    {
    }

    internal class WshShortcut : IWshShortcut
    {
        private readonly string _fullName;
        private readonly Dictionary<string, string> _values = new Dictionary<string, string>();

        public WshShortcut(string fullName)
        {
            _fullName = fullName;
            if (File.Exists(fullName))
            {
                foreach (string line in File.ReadAllLines(fullName))
                {
                    int i = line.IndexOf('=');
                    if (i > 0) _values[line.Substring(0, i)] = line.Substring(i + 1);
                }
            }
        }

        private string get(string name)
        {
            string value;
            return _values.TryGetValue(name, out value) ? value : "";
        }

        public string FullName { get { return _fullName; } }
        public string TargetPath { get { return get("TargetPath"); } set { _values["TargetPath"] = value; } }
        public string Description { get { return get("Description"); } set { _values["Description"] = value; } }
        public string IconLocation { get { return get("IconLocation"); } set { _values["IconLocation"] = value; } }
        public string Arguments { get { return get("Arguments"); } set { _values["Arguments"] = value; } }
        public string WorkingDirectory { get { return get("WorkingDirectory"); } set { _values["WorkingDirectory"] = value; } }

        public void Save()
        {
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> pair in _values)
            {
                lines.Add(pair.Key + "=" + pair.Value);
            }
            File.WriteAllLines(_fullName, lines.ToArray());
        }
    }
}
