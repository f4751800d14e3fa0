namespace BrivoNor.BelmeVioCore.UI.Initialization
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
    using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
    using BrivoNor.BelmeVioCore.BusinessObjects.Interfaces;
    using BrivoNor.BelmeVioCore.BusinessObjects.ReflectionHelper;
    using BrivoNor.BelmeVioCore.Menu.Actions;
    using BrivoNor.BelmeVioCore.Menu.Interfaces;
    using BrivoNor.DynamicFilterSearch.BL.Core;
    using BrivoNor.UIFramework;
    using BrivoNor.Win.IBOFListControls;

    /// <summary>
    /// Die Schritte der Hauptinitialisierung (CommonBootstrapper.DoMainInitialisation): Plug-ins
    /// laden, Baumaktionen und Formulare registrieren, Auswahllisten (IBOF-Combos) und die
    /// Filtersuche einrichten.
    /// </summary>
    public static class Registration
    {
        private static readonly List<Assembly> _registeredAssemblies = new List<Assembly>();

        /// <summary>
        /// Sucht in den Assemblies der Anwendung (das Programm und alle Assemblies, die es
        /// bezieht, samt diesem Framework) die IUIPlugin-Klassen, ruft deren DoInitialisation und
        /// gibt die Assemblies mit Plug-ins zurück.
        /// </summary>
        public static List<Assembly> LoadPlugins()
        {
            List<Assembly> pluginAssemblies = new List<Assembly>();
            foreach (Assembly assembly in applicationAssemblies())
            {
                foreach (Type type in getTypes(assembly))
                {
                    if (type.IsClass && !type.IsAbstract && typeof(IUIPlugin).IsAssignableFrom(type) && type.GetConstructor(Type.EmptyTypes) != null)
                    {
                        MainUIBootstrapper.DisplayStatusInformation("Plugin " + type.FullName + " wird initialisiert ...");
                        ((IUIPlugin)Activator.CreateInstance(type)).DoInitialisation();
                        if (!pluginAssemblies.Contains(assembly))
                        {
                            pluginAssemblies.Add(assembly);
                        }
                    }
                }
            }
            return pluginAssemblies;
        }

        /// <summary>
        /// Macht die Typen der Assemblies für die Baumaktionen auffindbar (TypeReflector), meldet
        /// jede Baumaktion (ITreeAction) unter ihrem Klassennamen im ActionRegistry an und
        /// registriert die Formulare der Formular-Zuordnungen (CfgFormMapping: Business-Objekt ->
        /// Formular). Mit registerCoreAssemblies kommen die Assemblies des Frameworks dazu.
        /// </summary>
        public static void RegisterActionsAndForms(bool registerCoreAssemblies, List<Assembly> assemblies)
        {
            List<Assembly> toRegister = new List<Assembly>();
            if (registerCoreAssemblies)
            {
                toRegister.Add(typeof(Registration).Assembly);
                toRegister.Add(typeof(CfgUserEntity).Assembly);
                toRegister.Add(typeof(BrivoNor.BelmeVioCore.BaseUI.Forms.CoreBelmeVioEditBaseForm).Assembly);
            }
            if (assemblies != null)
            {
                toRegister.AddRange(assemblies);
            }
            Assembly entry = Assembly.GetEntryAssembly();
            if (entry != null)
            {
                toRegister.Add(entry);
            }

            foreach (Assembly assembly in toRegister)
            {
                if (_registeredAssemblies.Contains(assembly))
                {
                    continue;
                }
                _registeredAssemblies.Add(assembly);
                TypeReflector.Instance.AddAssembly(assembly);
                foreach (Type type in getTypes(assembly))
                {
                    if (type.IsClass && !type.IsAbstract && typeof(ITreeAction).IsAssignableFrom(type)
                        && type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null)
                    {
                        ActionRegistry.Instance.Register((ITreeAction)Activator.CreateInstance(type, true));
                    }
                }
            }

            foreach (CfgFormMappingEntity mapping in CfgFormMappingDAC.Instance.FindAll())
            {
                if (string.IsNullOrEmpty(mapping.EntityClassName) || string.IsNullOrEmpty(mapping.FormClassName))
                {
                    continue;
                }
                Type entityType = TypeReflector.Instance.FindTypeDotNetType(mapping.EntityClassName);
                Type formType = TypeReflector.Instance.FindTypeDotNetType(mapping.FormClassName);
                if (entityType != null && formType != null && typeof(UIFrameworkBaseForm).IsAssignableFrom(formType))
                {
                    FormManager.Instance.RegisterForm(entityType, formType);
                }
            }
        }

        /// <summary>
        /// Meldet die Auswahllisten der Stammdaten des Frameworks im IBOFComboPool an.
        /// </summary>
        public static void RegisterIbofCombos()
        {
            IBOFComboPool.Instance.RegisterPopup("CfgDataType", new ReloadDataHandler(CfgDataTypeDAC.Instance.FindAll));
            IBOFComboPool.Instance.RegisterPopup("CfgGroup", new ReloadDataHandler(CfgGroupDAC.Instance.FindAll));
        }

        /// <summary>
        /// Richtet die Filtersuche ein: ihre Tabellen (DACs) und die Assemblies, in denen sie
        /// Typen sucht.
        /// </summary>
        public static void ConfigureFiltersearch()
        {
            BrivoNor.DynamicFilterSearch.BL.DAC.InitializeDAC.DoInitialisation();
            foreach (Assembly assembly in _registeredAssemblies)
            {
                DFSFactory.RegisterAssembly(assembly);
            }
        }

        /// <summary>
        /// Das Programm, die Assemblies, die es (auch mittelbar) bezieht, und dieses Framework.
        /// </summary>
        private static List<Assembly> applicationAssemblies()
        {
            List<Assembly> result = new List<Assembly>();
            Assembly entry = Assembly.GetEntryAssembly();
            if (entry != null)
            {
                addWithReferences(entry, result);
            }
            addWithReferences(typeof(Registration).Assembly, result);
            return result;
        }

        private static void addWithReferences(Assembly assembly, List<Assembly> result)
        {
            if (result.Contains(assembly) || assembly.GlobalAssemblyCache)
            {
                return;
            }
            result.Add(assembly);
            foreach (AssemblyName reference in assembly.GetReferencedAssemblies())
            {
                try
                {
                    addWithReferences(Assembly.Load(reference), result);
                }
                catch (Exception)
                {
                    // Eine fehlende Bibliothek enthält keine Plug-ins.
                }
            }
        }

        private static Type[] getTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                return Array.FindAll(ex.Types, delegate(Type t) { return t != null; });
            }
        }
    }
}
