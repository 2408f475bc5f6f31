// Stand-in for DevExpress.XtraTab (DevExpress WinForms): a tab control whose hidden pages show no tab.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
        private bool pageVisible = true;
        internal XtraTabControl Owner;

        public bool PageVisible
        {
            get { return pageVisible; }
            set { pageVisible = value; if (Owner != null) Owner.SyncPages(); }
        }
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabPageCollection : Collection<XtraTabPage>
    {
        private readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (XtraTabPage p in pages) Add(p);
        }

        protected override void InsertItem(int index, XtraTabPage item)
        {
            base.InsertItem(index, item);
            item.Owner = owner;
            owner.SyncPages();
        }
    }

    /// <summary>
    /// Keeps every page in TabPages and shows a tab for the visible ones only, in the same order.
    /// SelectedTabPageIndex counts all pages.
    /// </summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage pending;
        private XtraTabPage last;

        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }

        public new XtraTabPageCollection TabPages { get; private set; }

        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabPage SelectedTabPage
        {
            get { return (SelectedTab as XtraTabPage) ?? pending; }
            set
            {
                if (value != null && base.TabPages.Contains(value)) { SelectedTab = value; pending = null; }
                else pending = value;
                CheckPageChanged();
            }
        }

        public int SelectedTabPageIndex
        {
            get { return TabPages.IndexOf(SelectedTabPage); }
            set { SelectedTabPage = TabPages[value]; }
        }

        internal void SyncPages()
        {
            int pos = 0;
            foreach (XtraTabPage p in TabPages)
            {
                if (p.PageVisible)
                {
                    if (base.TabPages.IndexOf(p) != pos)
                    {
                        base.TabPages.Remove(p);
                        base.TabPages.Insert(pos, p);
                    }
                    pos++;
                }
                else if (base.TabPages.Contains(p))
                    base.TabPages.Remove(p);
            }
            if (pending != null && base.TabPages.Contains(pending))
            {
                SelectedTab = pending;
                pending = null;
            }
            CheckPageChanged();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            CheckPageChanged();
        }

        private void CheckPageChanged()
        {
            XtraTabPage page = SelectedTabPage;
            if (page == last) return;
            XtraTabPage prev = last;
            last = page;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, page));
        }

        /// <summary>
        /// These do nothing here; in DevExpress, BeginInit holds off the control's updates until
        /// the matching EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
}
