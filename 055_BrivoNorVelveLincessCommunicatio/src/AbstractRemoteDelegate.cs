using System;

namespace BrivoNor.VelveLincessCommunication
{
    /// <summary>
    /// Diese Klasse dient zur Kommunikation zwischen Prozessen.
    /// </summary>
    internal abstract class AbstractRemoteDelegate : MarshalByRefObject
    {
        /// <summary>
        /// Wird aufgerufen, wenn Daten gesendet wurden.
        /// </summary>
        /// <param name="submitArgs">Daten.</param>
        protected abstract void InternalCallback(object sender, RemoteEventArgs submitArgs);

        /// <summary>
        /// Wird aufgerufen, wenn Daten empfangen worden sind.
        /// </summary>
        /// <param name="submitArgs">Daten.</param>
        public void CallbackMethod(object sender ,RemoteEventArgs submitArgs)
        {
            InternalCallback(sender, submitArgs);
        }

    }
}
