namespace BrivoNor.URMInterfaces
{
    /// <summary>
    /// The four CRUD flags the rights manager grants for a type, an object or a right.
    /// </summary>
    public interface IPermissonToken
    {
        bool Delete { get; }

        bool New { get; }

        bool Read { get; }

        bool Save { get; }
    }
}
