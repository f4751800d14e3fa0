/*
 * Declares an internal class that has no fields, properties or methods.
 */
namespace BrivoNor.ThemiSys.WcfServiceClient
{
    class FreeTextResultContainer
    {
    }
}
