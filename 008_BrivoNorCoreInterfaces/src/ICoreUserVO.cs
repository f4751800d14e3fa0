/*
 * Exposes a user's ID, optional language and a permission check.
 */
using System;

namespace BrivoNor.Core.Interfaces
{
    public interface ICoreUserVO
    {
        bool IsAllowed(object permission);
        String CoreLanguageCode { get; }
        Guid? CoreLanguageID { get; }
        Guid CoreUserID { get; }
    }
}
