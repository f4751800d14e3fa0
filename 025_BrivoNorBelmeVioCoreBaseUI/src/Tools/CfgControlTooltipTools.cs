/*
 * Collects, for a form, the controls of chosen types anywhere in its control tree, each keyed by a
 * path-like identifier. GetContainingControls starts a depth-first walk in
 * fillControlDictionaryRec, which adds each matching control under the key from
 * GetControlIdentifier. Instance creates one shared object on first use; the class holds no other
 * state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace BrivoNor.BelmeVioCore.BaseUI.Tools
{
    public class CfgControlTooltipTools
    {
        private static CfgControlTooltipTools _instance;

        private CfgControlTooltipTools()
        {
            
        }

        public static CfgControlTooltipTools Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new CfgControlTooltipTools();
                }
                return _instance;
            }
        }

        public Dictionary<string, Control> GetContainingControls(Form form, List<Type> controlTypes) 
        {
            Dictionary<string, Control> resultDictionary = new Dictionary<string, Control>();
            fillControlDictionaryRec(form, controlTypes, resultDictionary);

            return resultDictionary;
        }

       

        private void fillControlDictionaryRec(Control control, List<Type> controlTypes, Dictionary<string, Control> resultDictionary)
        {
            // The type match is exact, so subclasses of a listed type are not collected. When two
            // controls yield the same identifier, the first one reached is kept and later ones are
            // skipped.
            if (controlTypes.Contains(control.GetType())  && !resultDictionary.ContainsKey(GetControlIdentifier(control)))
            {
                resultDictionary.Add(GetControlIdentifier(control), control);
            }

            // Children are visited even when their parent did not match, so controls nested in
            // panels or user controls are found; the form itself is checked too.
            foreach (Control firstLevelCtrl in control.Controls)
            {
                fillControlDictionaryRec(firstLevelCtrl, controlTypes, resultDictionary);
            }
        }

        /// <summary>
        /// Ermittelt eine identifier aus dem formular bzw. übergebene val.control
        /// </summary>
        /// <param name="control">the control from with the id shout be geted</param>
        public string GetControlIdentifier(Control control)
        {
            StringBuilder controlIdentifier = new StringBuilder();
            Control innerCtrl = control.Parent;
            // Only UserControl ancestors add to the key, nearest first, each followed by "/".
            // Example: TextBox txt in UserControl ucInner in UserControl ucOuter gives
            // "ucInner/ucOuter/txt"; panels and the form add nothing.
            while (innerCtrl != null)
            {
                if (innerCtrl is UserControl)
                {
                    controlIdentifier.Append(innerCtrl.Name);
                    controlIdentifier.Append("/");
                }
                innerCtrl = innerCtrl.Parent;
            }
            controlIdentifier.Append(control.Name);
            return controlIdentifier.ToString();
        }
    }
}
