using System;

namespace PridaTo
{
	// Klasse die einen thread übergreifenden Exceptionhandler realisiert 
	public static class GlobalExceptionHandler
	{	
		// Wird benutzt um das Global Event zu erzeugen
		public static event EventHandler<ExceptionEventArgs> GlobalException;
		
		// erzeugt das Globale Event
		private static void onGlobalException(object sender, ExceptionEventArgs ex)
		{
			// The delegate is copied before the null test, so that a subscriber leaving on another
			// thread cannot cause a null call.
			EventHandler<ExceptionEventArgs> handler =GlobalException;
			if (handler != null) handler(sender,ex);
		}
		// Wird zum Auslösen bei einem Auftretenden Problem gebraucht 
		public static void HandleException(object sender, Exception ex)
		{
			// Handlers run on the calling thread, which is often the worker thread, not the UI
			// thread.
			onGlobalException(sender,new ExceptionEventArgs(ex));
		}

	}
	// Klasse die die Exception des Anwenders enthält
	public class ExceptionEventArgs:EventArgs 
	{	
		// Die Exceptio
		private Exception _thrownException = null;
			
		public ExceptionEventArgs(Exception ex)
		{
			_thrownException=ex;
		}
			
		public Exception ThrownException
		{
			get{return _thrownException;}
			set{_thrownException=value;}
		}
	}
}
