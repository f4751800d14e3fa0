/*
 * Keeps user-editable texts in memory, loaded from the global settings whose names begin with
 * "Trt." and keyed by the rest of the name. The singleton is created and loaded on first access to
 * Instance. After that, the text properties read and write only the in-memory map, and every set
 * raises PropertyChanged with the property name. Nothing reaches the database until Save;
 * UndoChanges discards edits by reloading.
 */
using System.Collections.Generic;
using System.ComponentModel;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.Custom
{
    /// <summary>
    /// Texte des Trainingstimers, die der Anwender in den Einstellungen ändert. Gespeichert als
    /// globale Einstellungen (Core.GlobalSetting) mit dem Namen "Trt." + Eigenschaft.
    /// </summary>
    public class Settings : INotifyPropertyChanged
    {
        private const string PREFIX = "Trt.";

        /// <summary>
        /// Created lazily by Instance, so the first access triggers the database read in load.
        /// </summary>
        private static Settings _instance;

        private readonly Dictionary<string, string> _values = new Dictionary<string, string>();

        public static Settings Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new Settings();
                    _instance.load();
                }
                return _instance;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public string PlannedCalendarDescription
        {
            get { return get("PlannedCalendarDescription"); }
            set { set("PlannedCalendarDescription", value); }
        }

        public string DoneCalendarDescription
        {
            get { return get("DoneCalendarDescription"); }
            set { set("DoneCalendarDescription", value); }
        }

        public string ChangeModulToDoneStateDescription
        {
            get { return get("ChangeModulToDoneStateDescription"); }
            set { set("ChangeModulToDoneStateDescription", value); }
        }

        public string ShowPlannedTrainingModuleTooltipDescription
        {
            get { return get("ShowPlannedTrainingModuleTooltipDescription"); }
            set { set("ShowPlannedTrainingModuleTooltipDescription", value); }
        }

        private string get(string name)
        {
            string value;
            // An unknown or not yet stored name yields an empty string, never null.
            return _values.TryGetValue(name, out value) ? value : "";
        }

        private void set(string name, string value)
        {
            _values[name] = value;
            // Raised on every assignment, even when the value does not change.
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        private void load()
        {
            _values.Clear();
            // Example: a stored name "Trt.DoneCalendarDescription" becomes the key
            // "DoneCalendarDescription". Settings without the prefix, or with a null name, are
            // ignored.
            foreach (GlobalSettingEntity setting in GlobalSettingDAC.Instance.FindAll())
                if (setting.Name != null && setting.Name.StartsWith(PREFIX))
                    _values[setting.Name.Substring(PREFIX.Length)] = setting.SettingValue;
        }

        /// <summary>Schreibt die Texte in die globalen Einstellungen.</summary>
        public void Save()
        {
            List<GlobalSettingEntity> stored = GlobalSettingDAC.Instance.FindAll();
            foreach (KeyValuePair<string, string> pair in _values)
            {
                // Looks up by the full prefixed name; a key with no stored setting gets a new
                // entity carrying that name.
                GlobalSettingEntity setting = stored.Find(s => s.Name == PREFIX + pair.Key);
                if (setting == null)
                {
                    setting = new GlobalSettingEntity();
                    setting.Name = PREFIX + pair.Key;
                }
                // Only changed values are saved. A new entity still has a null value, so it is not
                // saved when the map also holds null for it.
                if (setting.SettingValue != pair.Value)
                {
                    setting.SettingValue = pair.Value;
                    setting.Save();
                }
            }
        }

        /// <summary>Verwirft die Änderungen und liest die gespeicherten Texte wieder.</summary>
        public void UndoChanges()
        {
            load();
            // A null property name tells binding clients that all properties may have changed, so
            // every bound text refreshes after the reload.
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(null));
        }
    }
}
