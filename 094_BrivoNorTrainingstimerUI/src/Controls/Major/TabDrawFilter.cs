using System;
using Infragistics.Win;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinTabs;

namespace BrivoNor.Trainingstimer.UI.Controls.Major
{
    public class TabDrawFilter : IUIElementDrawFilter
    {
        #region IUIElementDrawFilter Member

        public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
        {
            if (drawParams.Element is TabLineUIElement)
            {
                // The line element is assumed to sit on an MdiTabGroupControl whose group has a
                // selected tab.
                TabItemUIElement _selectedElement = (drawParams.Element.Control as MdiTabGroupControl).TabGroup.SelectedTab.UIElement as TabItemUIElement;
                using (Pen p = new Pen(Color.FromArgb(153, 153, 153)))
                {
                    // The two segments leave a gap from Left+2 to Right-2 of the active tab, so
                    // the tab looks open to the content below. For a tab spanning 100 to 180, the
                    // gap runs from 102 to 178.
                    drawParams.Graphics.DrawLine(p, drawParams.Element.Rect.Left, drawParams.Element.Rect.Top, _selectedElement.Rect.Left + 2, drawParams.Element.Rect.Top);
                    drawParams.Graphics.DrawLine(p, _selectedElement.Rect.Right - 2, drawParams.Element.Rect.Top, drawParams.Element.Rect.Right, drawParams.Element.Rect.Top);
                }
                return true;
            }
            // Every element other than the tab line reaching here is treated as a
            // TabItemUIElement.
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(212, 208, 200)))
                drawParams.Graphics.FillRectangle(brush, drawParams.Element.Rect);

            Rectangle r = drawParams.Element.Rect;
            r.X += 3;
            r.Width -= 6;
            Boolean _selected = false;
            // A tab counts as active if it is selected in any group, not just its own.
            foreach (MdiTabGroup innerGroup in ((MdiTab)(drawParams.Element as TabItemUIElement).TabItem).Manager.TabGroups)
                if ((drawParams.Element as TabItemUIElement).TabItem == innerGroup.SelectedTab)
                    _selected = true;

            if (_selected)
            {
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(239, 239, 238)))
                    drawParams.Graphics.FillRectangle(brush, r);

            }
            else
            {
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(221, 221, 221)))
                    drawParams.Graphics.FillRectangle(brush, r);
            }
                
            using (Pen p = new Pen(Color.FromArgb(153, 153, 153)))
                drawParams.Graphics.DrawRectangle(p, r);

            Form _form = ((MdiTab)(drawParams.Element as TabItemUIElement).TabItem).Form;
            Icon _icon = _form.Icon;
            drawParams.Graphics.DrawIcon(_icon, new Rectangle(r.X + 2, r.Y + 2, 16, 16));
            r.X += 16;
            r.Width -= 16;
            drawParams.DrawString(r, _form.Text, true, true);

            return true;
        }

        /// <summary>
        /// DrawElement ignores the phase, so tab items are painted the same way in both phases.
        /// </summary>
        public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
        {
            if (drawParams.Element is TabItemUIElement)
                return DrawPhase.BeforeDrawTheme | DrawPhase.AfterDrawBorders;
            else if (drawParams.Element is TabLineUIElement)
                return DrawPhase.BeforeDrawTheme;
            return DrawPhase.None;
        }

        #endregion
    }
}
