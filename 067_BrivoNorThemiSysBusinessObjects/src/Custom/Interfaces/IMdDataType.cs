/*
 * Describes a metadata data type: its names, whether it is primitive, its .NET type, and which
 * control class and properties display and bind it.
 */
using System;
using System.Collections.Generic;

namespace BrivoNor.ThemiSys.BusinessObjects.Custom.Interfaces
{
    public interface IMdDataType
    {
        string TypeName { get; }
        string TypeTitle { get; }
        bool IsPrimitive { get; }
        string ControlClassName { get; }
        Dictionary<string, string> ControlProperties { get; }
        string DataBoundControlProperty { get; }
        Type DotNetType { get; set; }
    }
}
