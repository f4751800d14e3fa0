namespace BrivoNor.BelmeVioCore.BusinessObjects.Custom
{
    /// <summary>
    /// Interface that provides functionality for specifying a sequence number.
    /// </summary>
    public interface ISequenceNo
    {
        /// <summary>
        /// Gets/sets the sequence number.
        /// </summary>
        int SequenceNo { get; set; }

        /// <summary>
        /// Redeclared so implementers are explicitly required to expose a string form.
        /// </summary>
        string ToString();
    }
}
