#region Using Directives
// Reference to current project
using BrivoNor.Datenbank;
#endregion
namespace BrivoNor.Businessobjects
{
    /// <summary>
    /// Dieses Interface regelt, wer einen Connection anfordern kann. Dies soll unter .Net 1.1 einfacher 
    /// sein, als wenn über das Objekt alle möglichen Properties gesucht worden müssen.
    /// </summary>
    internal interface IBusinessobjectConnection
    {
        /// <summary>
        /// The database connection of the implementing object, offered to callers that need it for
        /// data access.
        /// </summary>
        Database Database
        {
            get;
        }
    }
}
