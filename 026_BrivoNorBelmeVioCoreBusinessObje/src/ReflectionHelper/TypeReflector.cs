using System;
using System.Collections.Generic;
using System.Reflection;
using BrivoNor.BelmeVioCore.BusinessObjects.ReflectionHelper.Exceptions;

namespace BrivoNor.BelmeVioCore.BusinessObjects.ReflectionHelper
{
    /// <summary>
    /// This class encapsulates reflecting to other assemblies. It should not be used to load the own assembly.
    /// </summary>
    public class TypeReflector
    {
        /// <summary>
        /// Keyed by assembly full name, so adding the same assembly twice is ignored.
        /// </summary>
        private Dictionary<string, Assembly> _assemblies;

        //To avoid double searching
        private Dictionary<string, TypeInfo> _reflectedTypeCache;

        private static TypeReflector _instance;

        /// <summary>
        /// The TypeReflector is a Singleton. Use this property to access all the functionality.
        /// </summary>
        public static TypeReflector Instance
        {
            get
            {
                // Lazy creation without a lock. Concurrent first access can create two instances.
                if (_instance == null)
                {
                    _instance = new TypeReflector();
                    _instance.AddAssembly(Assembly.GetExecutingAssembly());
                }
                return _instance;
            }
        }
        /// <summary>
        /// Default constructor creates the TypeReflector. It should not be used outside.
        /// </summary>
        private TypeReflector()
        {
            _assemblies = new Dictionary<string, Assembly>();
            _reflectedTypeCache = new Dictionary<string, TypeInfo>();
        }

        /// <summary>
        /// Adds a known assemly to the TypeReflector
        /// </summary>
        /// <param name="assemblyToAdd">the Assembly to add</param>
        public void AddAssembly(Assembly assemblyToAdd)
        {
            if (!_assemblies.ContainsKey(assemblyToAdd.FullName))
            {
                _assemblies[assemblyToAdd.FullName] = assemblyToAdd;
            }
        }

        /// <summary>
        /// Adds a known assemly to the TypeReflector
        /// </summary>
        /// <param name="assemblyRef">AssemblyName (FullName)</param>
        public void AddAssembly(AssemblyName assemblyRef)
        {
            if (!_assemblies.ContainsKey(assemblyRef.FullName))
            {
                // The assembly is loaded only when its name is not registered yet, which avoids
                // loading it again.
                _assemblies[assemblyRef.FullName] = Assembly.Load(assemblyRef);
            }

        }

        /// <summary>
        /// Adds a known assemly to the TypeReflector
        /// </summary>
        /// <param name="assemblyName">Name of assembly within current directory and shareed assemblies</param>
        public void AddAssembly(string assemblyName)
        {
            AddAssembly(Assembly.Load(assemblyName));
        }

        /// <summary>
        /// Adds a known assemly to the TypeReflector
        /// </summary>
        /// <param name="assemblyPath">load </param>
        public void AddAssemblyFromFile(string assemblyPath)
        {
            AddAssembly(Assembly.LoadFile(assemblyPath));

        }

        private bool isClass(Type type)
        {
            return (type.IsClass && !type.IsAbstract);
        }

        /// <summary>
        /// Matches any base type named "Control", whatever its namespace.
        /// </summary>
        private bool isControl(Type type)
        {
            if (type == null)
            {
                return false;
            }

            // Throws when no Control type is loaded or when the name is ambiguous. The result is
            // not used.
            findType("Control", true);
            if (type.Name == "Control")
            {
                return true;
            }
            return isControl(type.BaseType);
        }

        /// <summary>
        /// Finds the given Type in the currently loaded assemblies. 
        /// </summary>
        /// <param name="typename">TypeName or FullyQualifiedName</param>
        /// <param name="throwException">If it is true, than an exception is thrown, if the Type was not found. Otherwise NULL is returned</param>
        /// <returns>TypeInfo about the found Type NULL is returned if the Type is not found</returns>
        private TypeInfo findType(string typename, bool throwException)
        {
            List<Type> foundTypes = new List<Type>();
            foreach (KeyValuePair<string, Assembly> assemly in _assemblies)
            {
                Assembly ass = assemly.Value;
                // An exact full-name match stops the whole search. Assemblies visited earlier may
                // already have added short-name matches, which can make the result ambiguous.
                Type type = ass.GetType(typename);

                if (type != null)
                {
                    foundTypes.Add(type);
                    break;
                }
                // A short-name search only runs for names without a dot, and it only collects
                // concrete classes.
                if (!typename.Contains("."))
                {
                    Module[] modules = ass.GetModules(true);
                    foreach (Module module in modules)
                    {
                        Type[] moduleTypes = module.FindTypes(new TypeFilter(Module.FilterTypeName), typename);
                        foreach (Type t in moduleTypes)
                        {
                            if (isClass(t))
                            {
                                foundTypes.Add(t);
                            }
                        }
                    }
                }
            }


            // A TypeInfo is always returned, never null. When the search fails without throwing,
            // its Type stays null.
            TypeInfo returnvalue = new TypeInfo();
            returnvalue.TypeName = typename;

            if (foundTypes.Count == 1)
            {
                returnvalue.Type = foundTypes[0];
            }
            else
                if (throwException)
                {
                    if (foundTypes.Count == 0)
                    {
                        throw new TypeNotFoundException("Type '" + typename + "' not found in the current loaded assemblies. Are you missing an Assemblyreference?");
                    }
                    else
                    {
                        throw new TypeAmbigiousException("Type '" + typename + "' is ambigious in the current loaded assemblies. The name is not unique for the loaded assemblies?");
                    }
                }
            return returnvalue;
        }

        public TypeInfo FindTypeInfo(Type type)
        {
            // The cache is keyed by full name, so types with the same short name in different
            // namespaces get separate entries.
            string key = type.FullName ?? type.Name;
            if (!_reflectedTypeCache.ContainsKey(key))
            {
                _reflectedTypeCache[key] = new TypeInfo(type);
            }
            return _reflectedTypeCache[key];
        }

        /// <summary>
        /// Return info about one Type
        /// </summary>
        /// <param name="typeName">Either the name or the Fully Qualified Name of one Type</param>
        /// <returns>TypeInfo about the Type</returns>
        public TypeInfo FindTypeInfo(string typeName)
        {
            return FindTypeInfo(typeName, true);
        }

        public TypeInfo FindTypeInfo(string typeName, bool throwException)
        {
            //firts try if cached typeinfo exists
            if (!_reflectedTypeCache.ContainsKey(typeName))
            {
                //if cached typeinfo does not exit, search for it
                TypeInfo typeInfo = findType(typeName, throwException);
                if (typeInfo == null)
                {
                    return null;
                }
                // Failed lookups are not cached, so a later call searches again.
                if (typeInfo.Type == null)
                {
                    return typeInfo;
                }
                _reflectedTypeCache[typeName] = typeInfo;
            }
            return _reflectedTypeCache[typeName];
        }

        public Type FindTypeDotNetType(string typeName)
        {
            TypeInfo info = FindTypeInfo(typeName, false);
            if (info == null)
            {
                // findType never returns null, so a miss shows up here as a null Type, not through
                // this branch.
                return null;
            }
            return info.Type;
        }
    }
}
