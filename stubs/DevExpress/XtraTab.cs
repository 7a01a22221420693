// Stand-in for DevExpress WinForms (DevExpress.XtraTab), which no registry serves: only the members
// that MessageCenter calls, built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage { }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage page) { Page = page; }

        public XtraTabPage Page { get; private set; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabControl() { Appearance = new AppearanceObject(this); }

        public new AppearanceObject Appearance { get; private set; }

        public XtraTabPage SelectedTabPage { get { return (XtraTabPage)SelectedTab; } set { SelectedTab = value; } }

        /// <summary>Raised whenever another page is selected, by the user or by code.</summary>
        public event TabPageChangedEventHandler SelectedPageChanged;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (SelectedPageChanged != null) SelectedPageChanged(this, new TabPageChangedEventArgs(SelectedTabPage));
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
