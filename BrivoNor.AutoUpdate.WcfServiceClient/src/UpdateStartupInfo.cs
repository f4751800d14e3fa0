using System;
using System.Runtime.Serialization;

namespace BrivoNor.AutoUpdate.WcfService
{
    /// <summary>Start-Informationen eines Updates (Datenvertrag des Update-Dienstes).</summary>
    [DataContract]
    public class UpdateStartupInfo
    {
    }
}
