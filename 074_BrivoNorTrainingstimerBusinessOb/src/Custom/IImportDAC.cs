using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;

namespace BrivoNor.Trainingstimer.BusinessObjects.Custom
{
    /// <summary>
    /// A DAC with its own import logic: it finds the matching existing object or saves the given one.
    /// </summary>
    public interface IImportDAC
    {
        /// <summary>
        /// Returns the existing object that matches, or the given object after saving it
        /// (wasImported is then true).
        /// </summary>
        AbstractBusinessObject Import(Database dbSession, AbstractBusinessObject businessObj, out bool wasImported);
    }
}
