// Stand-in for the DevExpress controls (not served by any registry): only what the program's files use.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    /// <summary>
    /// The page's Appearance and Image are only held here. Nothing in this stub reads them, so the
    /// page draws as a plain TabPage, whereas DevExpress paints the tab header and page with them.
    /// </summary>
    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage page) { Page = page; }

        public XtraTabPage Page { get; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabPage : TabPage
    {
        private bool pageVisible = true;

        internal XtraTabControl Owner { get; set; }

        public PageAppearance Appearance { get; } = new PageAppearance();
        public Image Image { get; set; }

        /// <summary>False: the page is taken out of the tab strip (it stays in TabPages).</summary>
        public bool PageVisible
        {
            get => pageVisible;
            set
            {
                if (pageVisible == value) return;
                pageVisible = value;
                Owner?.SyncPages();
            }
        }
    }

    /// <summary>All the pages, shown or not; the underlying TabControl holds the shown ones.</summary>
    public class XtraTabPageCollection : Collection<XtraTabPage>
    {
        private readonly XtraTabControl owner;

        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (var p in pages) Items.Add(Attach(p));
            owner.SyncPages();
        }

        private XtraTabPage Attach(XtraTabPage p)
        {
            p.Owner = owner;
            return p;
        }

        protected override void InsertItem(int index, XtraTabPage item)
        {
            base.InsertItem(index, Attach(item));
            owner.SyncPages();
        }

        protected override void SetItem(int index, XtraTabPage item)
        {
            this[index].Owner = null;
            base.SetItem(index, Attach(item));
            owner.SyncPages();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Owner = null;
            base.RemoveItem(index);
            owner.SyncPages();
        }

        protected override void ClearItems()
        {
            foreach (var p in this) p.Owner = null;
            base.ClearItems();
            owner.SyncPages();
        }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage wanted;       // selection asked for before the page was shown
        private XtraTabPage lastSelected;
        private bool syncing;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
        }

        /// <summary>
        /// The control's Appearance and AppearancePage are likewise stored but never applied to any
        /// drawing in this stub, unlike DevExpress.
        /// </summary>
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public new XtraTabPageCollection TabPages { get; }

        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set
            {
                wanted = value;
                if (value != null && base.TabPages.Contains(value)) SelectedTab = value;
            }
        }

        /// <summary>Index in TabPages (all pages).</summary>
        public int SelectedTabPageIndex
        {
            get => SelectedTabPage == null ? -1 : TabPages.IndexOf(SelectedTabPage);
            set => SelectedTabPage = value >= 0 && value < TabPages.Count ? TabPages[value] : null;
        }

        internal void SyncPages()
        {
            var shown = TabPages.Where(p => p.PageVisible).ToList();
            if (!base.TabPages.Cast<TabPage>().SequenceEqual(shown))
            {
                var selected = SelectedTab;
                syncing = true;
                try
                {
                    base.TabPages.Clear();
                    foreach (var p in shown) base.TabPages.Add(p);
                    var target = wanted != null && shown.Contains(wanted) ? wanted
                        : selected != null && shown.Contains(selected) ? selected
                        : shown.FirstOrDefault();
                    if (target != null) SelectedTab = target;
                }
                finally { syncing = false; }
            }
            else if (wanted != null && shown.Contains(wanted) && SelectedTab != wanted)
            {
                SelectedTab = wanted;
            }
            RaiseIfChanged();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!syncing)
            {
                wanted = SelectedTab as XtraTabPage;
                RaiseIfChanged();
            }
        }

        private void RaiseIfChanged()
        {
            var now = SelectedTabPage;
            if (now == lastSelected) return;
            lastSelected = now;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(now));
        }

        public void BeginInit() { }
        public void EndInit() => SyncPages();
    }
}
