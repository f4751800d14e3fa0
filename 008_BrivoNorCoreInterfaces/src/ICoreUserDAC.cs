/*
 * Declares a lookup of the current core user whose result arrives through the supplied completion
 * handler.
 */
using System;
using BrivoNor.Core.Interfaces;

namespace BrivoNor.Core.Interfaces
{
    public interface ICoreUserDAC
    {
        void GetCurrentCoreBLUser(EventHandler<GetCurrentCoreUserVOCompletedEventArgs> GetCurrentCoreBLUserCompletedEventHandler);
    }
}
