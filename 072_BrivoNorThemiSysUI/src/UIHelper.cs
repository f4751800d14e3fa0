/*
 * Provides one shared helper that toggles a form's top-level controls so that only the listed
 * controls stay enabled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BrivoNor.ThemiSys.UI
{
    public class UIHelper
    {
        #region Singleton

        private static UIHelper _instance;

        public static UIHelper Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new UIHelper();
                }

                return _instance;
            }
        }

        private UIHelper()
        {
        }

        #endregion

        /// <summary>
        /// Only the direct children in form.Controls are visited; each one is set explicitly, so a
        /// listed control that was disabled earlier becomes enabled again.
        /// </summary>
        public void DisableAllControls(Form form, List<Control> exclusions)
        {
            foreach (Control control in form.Controls)
            {
                if (!exclusions.Contains(control))
                {
                    control.Enabled = false;
                }
                else
                {
                    control.Enabled = true;
                }
            }

        }
    }
}
