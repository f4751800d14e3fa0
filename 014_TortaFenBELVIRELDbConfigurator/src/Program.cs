/*
 * Entry point with an empty body, so running it does nothing.
 */
namespace TortaFen.BELVIREL.DbConfigurator
{
    class Program
    {
        static void Main(string[] args)
        {
        }
    }
}
