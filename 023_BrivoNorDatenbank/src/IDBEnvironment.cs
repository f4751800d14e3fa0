/*
 * Contract for an environment that exposes its Database and reports whether it is configured.
 */
namespace BrivoNor.Datenbank
{
    public interface IDBEnvironment
    {
        Database Database
        {
            get;
        }

        bool IsConfigured
         {
             get;
         }

       
    }
}
