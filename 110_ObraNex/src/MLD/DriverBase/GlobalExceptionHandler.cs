using System;

namespace ObraNex.MLD.DriverBase
{
    /// <summary>
    /// Threadübergreifender Exceptionhandler: die Arbeitsthreads der Algorithmen melden ihre
    /// Fehler hier, die Anwendung hängt sich an das Event.
    /// </summary>
    public static class GlobalExceptionHandler
    {
        public static event EventHandler<ExceptionEventArgs> GlobalException;

        /// <summary>
        /// Löst das Event auf dem aufrufenden Thread aus (meist der Arbeitsthread).
        /// </summary>
        public static void HandleException(object sender, Exception ex)
        {
            EventHandler<ExceptionEventArgs> handler = GlobalException;
            if (handler != null)
                handler(sender, new ExceptionEventArgs(ex));
        }
    }
}
