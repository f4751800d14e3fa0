/*
 * Wraps a System.Type and turns it into C# source text: its qualified name, a parameter list for
 * an event handler, and constructor-call expressions built from comma-separated literal values.
 * GetConstructorString splits the values and keeps the public constructors with that many
 * parameters. It picks the first one whose parameters can all take literals, then formats each
 * value as a literal of its parameter type. TypeName is stored apart from Type, so the two can
 * differ.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using BrivoNor.BelmeVioCore.BusinessObjects.ReflectionHelper.Exceptions;

namespace BrivoNor.BelmeVioCore.BusinessObjects.ReflectionHelper
{
    /// <summary>
    /// Funktionen, die ein TypeInfo nicht mehr bietet, die jedoch für den Codegenerierungsprozess wichtig sind. (TypeName, FullQualifiedTypeName)
    /// </summary>
    [Serializable]
    public class TypeInfo
    {
        /// <summary>
        /// Leaves Type null, so Type must be assigned before FullQualifiedTypeName,
        /// GetDelegateParameterString or GetConstructorString is used.
        /// </summary>
        public TypeInfo()
        { }

        public TypeInfo(Type type)
        {
            this._type = type;
            this._typeName = _type.Name;
        }

        private Type _type;

        /// <summary>
        /// Returns the fully qualified name, like "System.Windows.Forms.Button".
        /// </summary>
        public string FullQualifiedTypeName
        {
            get
            {
                return _type.FullName;
            }
        }

        /// <summary>
        /// Set from Type.Name only by the Type constructor. Assigning Type later leaves this name
        /// unchanged.
        /// </summary>
        private string _typeName = "";
        /// <summary>
        /// Returns the name of the type, like "Button".
        /// </summary>
        public string TypeName
        {
            get
            {
                return _typeName;
            }

            set
            {
                _typeName = value;
            }
        }
        /// <summary>
        /// Returns the public constructors that have exactly paramcount parameters, in the order
        /// reflection reports them.
        /// </summary>
        private ConstructorInfo[] getConstructorInfos(int paramcount)
        {
            List<ConstructorInfo> list = new List<ConstructorInfo>();
            ConstructorInfo[] cons = _type.GetConstructors();
            foreach (ConstructorInfo info in cons)
            {
                if (info.GetParameters().Length == paramcount)
                {
                    list.Add(info);

                }
            }
            return list.ToArray();
        }

        /// <summary>
        /// Turns a raw value into C# source text. Strings are escaped and quoted, enum member names
        /// are qualified, and any other value is returned unchanged. For example, the value a"b
        /// becomes "a\"b" including the surrounding quotes.
        /// </summary>
        private string formatParameter(Type type, string value)
        {
            string returnvalue= value;
            if (type == typeof(System.String) || type == typeof(String))
            {
                if (returnvalue == null)
                {
                    returnvalue = "";
                }
                // Backslashes are doubled first, so the backslashes added by the later
                // replacements are not doubled again.
                returnvalue = returnvalue.Replace("\\", "\\\\");
                returnvalue = returnvalue.Replace("\"", "\\\"");
                returnvalue = returnvalue.Replace("\r\n", "\\r\\n");
                returnvalue = returnvalue.Replace("\n", "\\n");
                returnvalue = returnvalue.Replace("\r", "\\r");
                returnvalue = "\"" + returnvalue + "\"";
            }
            else if (type.IsEnum)
            {
                // A value that already starts with the enum's full or short name is kept as given.
                // Any other value is trimmed and prefixed, so Left for
                // System.Windows.Forms.DockStyle becomes System.Windows.Forms.DockStyle.Left.
                if (!value.StartsWith(type.FullName) && !value.StartsWith(type.Name))
                {
                    returnvalue = type.FullName + "." + value.Trim();
                }
            }
            return returnvalue;
        }

        /// <summary>
        /// True only when Enum.Parse accepts the value, which includes numeric strings and
        /// comma-separated names. Any parse exception gives false.
        /// </summary>
        private bool isInEnum(Type type, string value)
        {
            if (!type.IsEnum)
            {
                return false;
            }
            try
            {
                if (Enum.Parse(type, value) != null)
                {
                    return true;
                }
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Walks the base-type chain until it reaches ValueType or runs out, so structs and enums
        /// give true and classes and null give false.
        /// </summary>
        private bool isValueType(Type type)
        {
            if (type == null)
            {
                return false;
            }

            if (type == typeof(ValueType))
            {
                return true;
            }
            return isValueType(type.BaseType);
        }
        /// <summary>
        /// Lists the parameters of the event handler delegate's Invoke method by short type name,
        /// with generated names. For an EventHandler event the result is Object
        /// parameter0,EventArgs parameter1.
        /// </summary>
        public string GetDelegateParameterString(string eventName)
        {

            EventInfo ev = Type.GetEvent(eventName);
            Type t = ev.EventHandlerType;
            MethodInfo mi = t.GetMethod("Invoke");
            ParameterInfo[] parameters = mi.GetParameters();
            string parameterString = "";
            for (int i=0; i<parameters.Length; i++)
            {
                parameterString += parameters[i].ParameterType.Name + " parameter"+i+",";
            }
            parameterString = parameterString.TrimEnd(',');
            return parameterString;
        }
        /// <summary>
        /// Example: for System.Drawing.Size and "10,20" this finds Size(int,int) and returns " new
        /// System.Drawing.Size(10,20)". Every comma splits the input, so no single value can
        /// contain a comma.
        /// </summary>
        public string GetConstructorString(string constructorValue)
        {
            string[] constructorValues = constructorValue.Split(',');
            //create list of all available Constructors with the same parameter list as constructorValues
            ConstructorInfo[] constructors = this.getConstructorInfos(constructorValues.Length);

            // For a string type the whole input, commas included, becomes one quoted literal
            // instead of a constructor call.
            if (_type == typeof(string))
            {
                return this.formatParameter(this._type, constructorValue);
            }

            // When no constructor has a matching arity, the whole input is formatted as a single
            // value of this type. For non-string, non-enum types that is the raw text.
            if (constructors.Length < 1)
            {
                return this.formatParameter(this._type, constructorValue);
            }

            ConstructorInfo foundConstructor=null;
            // Takes the first match in reflection order. An enum parameter must accept its value.
            // A value-type or string parameter is accepted without looking at the value.
            foreach (ConstructorInfo curConstructorInfo in constructors)
            {
                ParameterInfo[] parameters = curConstructorInfo.GetParameters();
                bool allParametersSupported=true;
                for (int i=0; i<parameters.Length; i++)
                {

                    if (parameters[i].ParameterType.IsEnum)
                    {
                        if (!this.isInEnum(parameters[i].ParameterType, constructorValues[i]))
                        {
                            allParametersSupported = false;
                            break;
                        }
                    
                    }else 
                        if (!(isValueType(parameters[i].ParameterType) ||
                         parameters[i].ParameterType == typeof(string) || parameters[i].ParameterType.IsEnum))
                    {
                        allParametersSupported = false;
                        break;
                    }

                }
                if (allParametersSupported)
                {
                    foundConstructor = curConstructorInfo;
                    break;
                }
            }

            if (foundConstructor== null)
            {
                // Reached when every candidate has a reference-type parameter other than string,
                // or an enum value that does not parse.
                throw new Exception("Constructor not found!!");
            }


            ParameterInfo[] foundConstructorParameterInfo = foundConstructor.GetParameters();
            string returnValue = "";
            for (int i=0; i<foundConstructorParameterInfo.Length; i++)
            {
                returnValue += (formatParameter(foundConstructorParameterInfo[i].ParameterType, constructorValues[i])+",");
            }
            if (!string.IsNullOrEmpty(returnValue))
            {
                returnValue = returnValue.TrimEnd(',');
            }

            return " new "+FullQualifiedTypeName+"(" + returnValue + ")";
        }

        /// <summary>
        /// Setting Type does not update TypeName.
        /// </summary>
        public Type Type
        {
            get { return _type; }
            set { _type = value; }
        }
    }
}
