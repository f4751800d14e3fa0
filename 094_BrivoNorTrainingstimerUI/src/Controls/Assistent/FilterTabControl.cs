/*
 * Shows one check-box button per entry and keeps the entry's guid and image beside it in _tabs; an
 * entry's position there is its key. Buttons never toggle themselves. On mouse-up, onClick either
 * activates one tab and raises TabActivated, or, in MultiSelect mode, toggles the entry and raises
 * ItemSelected. The control also tracks which entry is under the mouse.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BrivoNor.Trainingstimer.UI.Controls.Assistent
{
    /// <summary>
    /// Reiterleiste des Planungsassistenten: ein Knopf je Eintrag (Guid, Bild, Text). In der
    /// Kategorieleiste ist genau ein Reiter aktiv, in der Inhaltsleiste (MultiSelect) beliebig viele.
    /// </summary>
    public class FilterTabControl : FlowLayoutPanel
    {
        private class Tab
        {
            public Guid Guid;
            public Image Image;
            public CheckBox Button;
        }

        private readonly List<Tab> _tabs = new List<Tab>();
        /// <summary>
        /// Guid of the button under the mouse; it is set back to Guid.Empty when the mouse leaves
        /// that button.
        /// </summary>
        private Guid _mouseOverGuid = Guid.Empty;

        public FilterTabControl()
        {
            AutoScroll = true;
        }

        /// <summary>Mehrere Einträge zugleich aktiv (Unterkategorien).</summary>
        public bool MultiSelect { get; set; }

        /// <summary>Ein Reiter wurde aktiviert (Kategorieleiste).</summary>
        public event EventHandler<FilterTabActivatedEventArgs> TabActivated;

        /// <summary>Ein Eintrag wurde angeklickt (Inhaltsleiste).</summary>
        public event EventHandler<FilterTabActivatedEventArgs> ItemSelected;

        public bool IsMouseOver
        {
            get { return _mouseOverGuid != Guid.Empty; }
        }

        public void Clear()
        {
            _tabs.Clear();
            Controls.Clear();
        }

        public void AddTab(Guid guid, string text, Image image)
        {
            // The handlers below capture this key. It stays valid because Clear is the only way
            // tabs are removed, and it removes them all at once.
            int key = _tabs.Count;
            CheckBox button = new CheckBox();
            button.Appearance = Appearance.Button;
            button.AutoSize = true;
            button.Text = text;
            button.Image = image;
            button.TextImageRelation = TextImageRelation.ImageBeforeText;
            // With AutoCheck off, a click does not flip Checked by itself; onClick and ActivateTab
            // set it.
            button.AutoCheck = false;
            // MouseUp is used instead of Click so the pressed mouse button is passed on, right
            // clicks included.
            button.MouseUp += (s, e) => onClick(key, e.Button);
            button.MouseEnter += (s, e) => _mouseOverGuid = guid;
            // These are forwarded so listeners on this panel also see mouse leave and move events
            // from over the buttons.
            button.MouseLeave += (s, e) => { _mouseOverGuid = Guid.Empty; OnMouseLeave(e); };
            button.MouseMove += (s, e) => OnMouseMove(e);
            _tabs.Add(new Tab { Guid = guid, Image = image, Button = button });
            Controls.Add(button);
        }

        private void onClick(int key, MouseButtons button)
        {
            if (button == MouseButtons.Left)
            {
                if (MultiSelect)
                    _tabs[key].Button.Checked = !_tabs[key].Button.Checked;
                else
                    ActivateTab(key);
            }
            // In MultiSelect mode, ItemSelected fires for any mouse button, but only a left click
            // toggles the entry. In single mode, a click with any other button does nothing.
            if (MultiSelect)
            {
                if (ItemSelected != null) ItemSelected(this, new FilterTabActivatedEventArgs(key, button));
            }
        }

        /// <summary>Aktiviert den Reiter mit dem Schlüssel (nur dieser ist danach aktiv).</summary>
        public void ActivateTab(int key)
        {
            // Example with four tabs: key 2 checks button 2 and unchecks buttons 0, 1 and 3, then
            // reports key 2 as a left click.
            for (int i = 0; i < _tabs.Count; i++)
                _tabs[i].Button.Checked = i == key;
            if (TabActivated != null) TabActivated(this, new FilterTabActivatedEventArgs(key, MouseButtons.Left));
        }

        public Guid GetActiveTabGuid()
        {
            foreach (Tab t in _tabs)
                if (t.Button.Checked) return t.Guid;
            return Guid.Empty;
        }

        public List<Guid> GetActiveItemGuid()
        {
            List<Guid> result = new List<Guid>();
            foreach (Tab t in _tabs)
                if (t.Button.Checked) result.Add(t.Guid);
            return result;
        }

        public Guid GetItemGuid(int key)
        {
            return _tabs[key].Guid;
        }

        public Image GetTabImage(int key)
        {
            return _tabs[key].Image;
        }

        public Guid GetMouseOverTabGuid()
        {
            return _mouseOverGuid;
        }
    }
}
