/*
 * Opens a dynamic filter search window for a menu node. The action parameter names a row in the
 * DfsQuery table; that row is looked up, attached to a newly shown DfsForm, and its Title is
 * passed on as form attributes. The form icon comes from the node's picture, or else from the
 * picture of the node's configured action, scaled to 16x16 pixels. The native icon handle built
 * from that bitmap is released once an independent copy of the icon exists.
 */
using System;
using System.Collections.Generic;
using BrivoNor.BelmeVioCore.BusinessObjects.Interfaces;
using BrivoNor.BelmeVioCore.Menu.Interfaces;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.DynamicFilterSearch.BL.DAC;
using BrivoNor.DynamicFilterSearch.BL.Entities;
using BrivoNor.BelmeVioCore.UI.Forms.Dfs;
using BrivoNor.UIFramework;
using System.Drawing;
using BrivoNor.BelmeVioCore.BusinessObjects.Utils;
using System.Runtime.InteropServices;

namespace BrivoNor.BelmeVioCore.UI.TreeActions
{
	public class ShowDfsForm : AbstractShowForm, ITreeAction
	{
		#region ITreeAction Members

		public void Execute(IMenuNode menueNode, IMenuAction menueAction)
		{
			// der Name des DFS-Objektes was fuer SQL benutzt werden kann:
			string queryName = menueAction.Parameter;
            // The lookup must yield exactly one query; no match or several matches both abort with
            // an exception before any form is shown.
            List<QueryEntity> queryList = QueryDAC.Instance.FindByName(queryName);

            // wenn es in der Datenbank nicht gefunden wird, dann ist das eine Exeption:
            if (queryList.Count == 0)
            {
                throw new Exception("Der Name '" + queryName + "' kann nicht in der Tabelle DfsQuery gefunden werden!");
            }
            if (queryList.Count > 1)
            {
                throw new Exception("Der Name '" + queryName + "' kommt mehr als einmal in der Tabelle DfsQuery vor!");
            }

            // DFS-Query holen:
            QueryEntity queryObj = queryList[0];

            System.Windows.Forms.Form newForm = FormManager.Instance.Show(typeof(DfsForm));

            // DFS-Objekt generieren und der Form zuweisen:
            DfsForm formular = (DfsForm)newForm;
            formular.DfsQueryObj = queryObj;

            #region Set picture for form and Form icon

            Bitmap bitmap = null;

            // The node is cast to CfgMenuNodeEntity, so any other IMenuNode implementation fails
            // here with an InvalidCastException.
            if (((CfgMenuNodeEntity)menueNode).Picture != null)
            {
                bitmap = new Bitmap(ImageUtil.GetImage(((CfgMenuNodeEntity)menueNode).PictureAsImage, 16, 16));
            }
            else if (((CfgMenuNodeEntity)menueNode).CfgMenuActionObj != null && ((CfgMenuNodeEntity)menueNode).CfgMenuActionObj.Picture != null)
            {
                bitmap = new Bitmap(ImageUtil.GetImage(((CfgMenuNodeEntity)menueNode).CfgMenuActionObj.PictureAsImage, 16, 16));
            }

            if (bitmap != null)
            {
                // GetHicon creates an unmanaged icon handle that the bitmap does not free; the
                // finally block destroys it.
                var hIcon = bitmap.GetHicon();
                System.Drawing.Icon formIcon;
                try
                {
                    // Icon.FromHandle does not take ownership of the handle, so a clone is made to
                    // keep an icon that outlives DestroyIcon and the disposal of the temporary
                    // wrapper.
                    using (System.Drawing.Icon tempIcon = System.Drawing.Icon.FromHandle(hIcon))
                    {
                        formIcon = (System.Drawing.Icon)tempIcon.Clone();
                    }
                }
                finally
                {
                    // user32 exists only on Windows; under Mono the call throws.
                    if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                        DestroyIcon(hIcon);
                    bitmap.Dispose();
                }
                formular.SetFormAttributesManual(formIcon, ((CfgMenuNodeEntity)menueNode).FormImage, queryObj.Title, queryObj.Title,
                                                 "Filtersuche");
            }
            else
            {
                // With no picture on the node or its action, the form gets no icon but the same
                // other attributes.
                formular.SetFormAttributesManual(null, ((CfgMenuNodeEntity)menueNode).FormImage, queryObj.Title, queryObj.Title, "Filtersuche");
            }

            #endregion
        }

		/// <summary>
		/// Frees the native icon handle produced by GetHicon; it is called only on Windows.
		/// </summary>
		[DllImport("user32.dll", SetLastError = true)]
		private static extern bool DestroyIcon(IntPtr hIcon);

		public ActionAttribute GetAttribute(string parameter)
		{
			// Treats the parameter as a form name and returns the attributes found for that form.
			ActionAttribute aa = FormReflectionUtil.GetFormAttribute(parameter);
			return aa;
		}


		#endregion
	}
}
