// Stands in for the Outlook COM interop assembly (Microsoft.Office.Interop.Outlook), which no
// registry serves and which needs Outlook installed: only the application type its callers hold.
namespace Microsoft.Office.Interop.Outlook
{
    public interface Application
    {
        void Quit();
    }
}
