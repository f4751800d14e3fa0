namespace BrivoNor.Businessobjects
{
    public enum BusinessObjectChangedType
    {
        Save,
        Rollback
    }

    /// <summary>
    /// Enumeration of an object's state
    /// </summary>
    public enum EObjectState
    {
        New,
        Initialising,
        Reloading,
        Saved,
        Changed,
        NewButBaseTypeSaved
    }

    /// <summary>
    /// A Businessobject can only be deleted virtually by setting it's Isdeleted value to 1
    /// and therefor not to be dislayed anymore in queries
    /// </summary>
    public enum EDeleteState
    {
        Active = 0,
        /// <summary>
        /// The header is deleted.
        /// </summary>
        Deleted = 1,			// wenn der header geloescht ist
        /// <summary>
        /// Only the content of the header is deleted.
        /// </summary>
        OnlyThisTypeDeleted = 2	// wenn der inhalt des headers geloescht ist
    }
}
