using System;

namespace BrivoNor.AutoUpdate.Client
{
    /// <summary>Was der Updater braucht: den Hauptordner der Updates und die entpackten Paketordner.</summary>
    [Serializable]
    public class UpdatesStarterInfo
    {
        public string UpdatesMainFolder { get; set; }
        public string[] Installer { get; set; }
    }
}
