// Stand-in for Infragistics.Win.UltraWinTabbedMdi (UltraTabbedMdiManager): the manager keeps one
// MdiTab per MDI child form of its MdiParent; the forms show as ordinary maximised MDI children.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinTabbedMdi
{
    public enum MdiTabCloseAction { Default, Close, Hide }
    public enum MdiTabDragStyle { Default, None, WithinGroup, WithinAndAcrossGroups, WithinAndAcrossTabGroups }

    public class MdiTabSettings
    {
        public DefaultableBoolean AllowClose { get; set; }
        public MdiTabDragStyle AllowDrag { get; set; }
        public TabCloseButtonAlignment CloseButtonAlignment { get; set; }
        public TabCloseButtonVisibility CloseButtonVisibility { get; set; }
        public DefaultableBoolean DisplayFormIcon { get; set; }
        public DefaultableBoolean HotTrack { get; set; }
        public AppearanceBase TabAppearance { get; set; } = new Infragistics.Win.Appearance();
        public MdiTabCloseAction TabCloseAction { get; set; }
    }
    public class MdiTabGroupSettings
    {
        public TabCloseButtonLocation CloseButtonLocation { get; set; }
        public AppearanceBase TabAreaAppearance { get; set; } = new Infragistics.Win.Appearance();
    }

    /// <summary>The tab of one MDI child form.</summary>
    public class MdiTab : TabItemBase
    {
        internal MdiTab(UltraTabbedMdiManager manager, Form form) { Manager = manager; Form = form; }
        public UltraTabbedMdiManager Manager { get; }
        public Form Form { get; }
        public override string Text { get { return Form.Text; } set { Form.Text = value; } }
        public MdiTabSettings Settings { get; } = new MdiTabSettings();
        public UIElement UIElement { get { return new TabItemUIElement { TabItem = this }; } }
        public void Activate() { Form.Activate(); }
        public void Close() { Form.Close(); }
    }

    public class MdiTabGroup
    {
        internal MdiTabGroup(UltraTabbedMdiManager manager) { Manager = manager; }
        public UltraTabbedMdiManager Manager { get; }
        public MdiTab SelectedTab { get { return Manager.ActiveTab; } }
        public List<MdiTab> Tabs { get { return Manager.AllTabs; } }
    }
    public class MdiTabGroupControl : Control { public MdiTabGroup TabGroup { get; internal set; } }


    /// <summary>The tabbed MDI manager.</summary>
    public class UltraTabbedMdiManager : Component, ISupportInitialize
    {
        private Form mdiParent;
        private readonly Dictionary<Form, MdiTab> tabs = new Dictionary<Form, MdiTab>();
        public UltraTabbedMdiManager() { TabGroups = new List<MdiTabGroup> { new MdiTabGroup(this) }; }
        public UltraTabbedMdiManager(IContainer container) : this() { container?.Add(this); }
        public Form MdiParent
        {
            get { return mdiParent; }
            set
            {
                if (mdiParent != null) mdiParent.MdiChildActivate -= OnMdiChildActivate;
                mdiParent = value;
                if (mdiParent != null) mdiParent.MdiChildActivate += OnMdiChildActivate;
            }
        }
        public List<MdiTabGroup> TabGroups { get; }
        internal List<MdiTab> AllTabs { get { return tabs.Values.ToList(); } }
        public MdiTab ActiveTab { get { var f = mdiParent?.ActiveMdiChild; return f == null ? null : TabFromForm(f); } }
        public MdiTabSettings TabSettings { get; } = new MdiTabSettings();
        public MdiTabGroupSettings TabGroupSettings { get; } = new MdiTabGroupSettings();
        public IUIElementDrawFilter DrawFilter { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public bool UseAppStyling { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public AppearanceBase Appearance { get; set; } = new Infragistics.Win.Appearance();
        public bool Enabled { get; set; } = true;

        public MdiTab TabFromForm(Form form)
        {
            MdiTab tab;
            if (!tabs.TryGetValue(form, out tab))
            {
                tab = new MdiTab(this, form);
                tabs[form] = tab;
                form.FormClosed += (s, e) => { tabs.Remove(form); shownForms.Remove(form); awaitingShown.Remove(form); };
            }
            return tab;
        }
        private void OnMdiChildActivate(object sender, EventArgs e)
        {
            var f = mdiParent.ActiveMdiChild;
            if (f == null) return;
            // Mono does not resize an MDI child maximized while it is being shown (the first one kept its size): maximized after that,
            // once its Shown has come (before, as behind MLD's licence dialog on the start page, Mono keeps the state without the size)
            if (shownForms.Contains(f)) f.BeginInvoke((MethodInvoker)delegate { Maximize(f); });
            else if (awaitingShown.Add(f)) f.Shown += (s, a) => { shownForms.Add(f); f.BeginInvoke((MethodInvoker)delegate { Maximize(f); }); };
            TabFromForm(f);
        }
        private readonly HashSet<Form> shownForms = new HashSet<Form>(), awaitingShown = new HashSet<Form>();
        /// <summary>
        /// The child maximized if it is still the active one: Mono takes the state of an inactive child (or of one not yet shown)
        /// without its size, and that screen's maximize button and title bar then do nothing.
        /// </summary>
        private void Maximize(Form f)
        {
            if (f.IsDisposed || mdiParent.ActiveMdiChild != f || f.WindowState == FormWindowState.Maximized) return;
            // without its scrolling while the menu bar of the maximized child comes and shrinks the MDI area (Mono left the controls
            // of a scrolling screen laid out for the larger area: the start page's buttons lay below the window)
            bool scroll = f.AutoScroll;
            f.AutoScroll = false;
            f.WindowState = FormWindowState.Maximized;
            f.BeginInvoke((MethodInvoker)delegate { if (!f.IsDisposed) f.AutoScroll = scroll; });
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public enum ViewStyle { Default, Standard, Office2003, VisualStudio2005, Office2007 }
}
