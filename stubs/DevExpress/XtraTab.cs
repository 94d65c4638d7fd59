// Stand-in for DevExpress WinForms (XtraTab): a small replacement written for this project; not the vendor's code.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab.Buttons;
using DevExpress.XtraTab.ViewInfo;

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InTabControlHeader }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage page) { Page = page; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabPage : TabPage
    {
        Image image;
        public Image Image { get => image; set { image = value; (Parent as XtraTabControl)?.SyncImage(this); } }
    }

    // A tab control whose page close button and custom header buttons are reached by a right click on a
    // page header (menu "Fechar" and one entry per visible header button) or, for closing, a middle click.
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage current;
        XtraTabPage menuPage;

        public XtraTabControl()
        {
            ImageList = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(16, 16) };
            ContextMenuStrip = new ContextMenuStrip();
            ContextMenuStrip.Opening += OnMenuOpening;
        }

        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public CustomHeaderButtonCollection CustomHeaderButtons { get; } = new CustomHeaderButtonCollection();
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event EventHandler CloseButtonClick;
        public event CustomHeaderButtonEventHandler CustomHeaderButtonClick;

        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = value; }
        public int SelectedTabPageIndex { get => SelectedIndex; set => SelectedIndex = value; }

        internal void SyncImage(XtraTabPage page)
        {
            string key = "p" + page.GetHashCode();
            if (ImageList.Images.ContainsKey(key)) ImageList.Images.RemoveByKey(key);
            if (page.Image != null) ImageList.Images.Add(key, page.Image);
            page.ImageKey = page.Image != null ? key : null;
        }

        XtraTabPage PageAt(Point p)
        {
            for (int i = 0; i < TabCount; i++)
                if (GetTabRect(i).Contains(p)) return TabPages[i] as XtraTabPage;
            return null;
        }

        void RaiseClose(XtraTabPage page) => CloseButtonClick?.Invoke(this, new ClosePageButtonEventArgs(SelectedTabPage, page));

        void OnMenuOpening(object sender, CancelEventArgs e)
        {
            menuPage = PageAt(PointToClient(Cursor.Position));
            var menu = ContextMenuStrip;
            menu.Items.Clear();
            if (menuPage == null) { e.Cancel = true; return; }
            var page = menuPage;
            menu.Items.Add("Fechar", null, (s, a) => RaiseClose(page));
            foreach (var b in CustomHeaderButtons.Where(b => b.Visible))
                menu.Items.Add(b.Kind == ButtonPredefines.SpinLeft ? "Mover separador <" : b.Kind == ButtonPredefines.SpinRight ? "Mover separador >" : b.Kind.ToString(), null,
                    (s, a) => { SelectedTab = page; CustomHeaderButtonClick?.Invoke(this, new CustomHeaderButtonEventArgs()); });
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            var page = e.Button == MouseButtons.Middle ? PageAt(e.Location) : null;
            if (page != null) RaiseClose(page);
        }

        // Mono leaves a page that already has a window (one moved here from another tab control) under its hidden
        // parking window when this control, hidden so far, has none: make this control's window with its parent's.
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent != null) Parent.HandleCreated += (s, a) => { if (!IsHandleCreated) CreateHandle(); };
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is XtraTabPage p && p.Image != null) SyncImage(p);
            // Mono selects the first page after this without raising SelectedIndexChanged: select it here
            if (SelectedIndex < 0 && TabCount > 0) SelectedIndex = 0;
            CheckSelection();
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            // Mono moves the selection only after this when the removed page stood before it
            if (SelectedIndex < TabCount) CheckSelection();
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            CheckSelection();
        }

        void CheckSelection()
        {
            var page = TabCount == 0 ? null : SelectedTabPage;
            if (page == current) return;
            current = page;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(page));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraTab.Buttons
{
    public class CustomHeaderButton
    {
        public CustomHeaderButton(ButtonPredefines kind) { Kind = kind; }
        internal ButtonPredefines Kind { get; }
        public bool Visible { get; set; } = true;
    }

    public class CustomHeaderButtonCollection : List<CustomHeaderButton> { }
}

namespace DevExpress.XtraTab.ViewInfo
{
    public class ClosePageButtonEventArgs : EventArgs
    {
        public ClosePageButtonEventArgs(object prevPage, object page) { Page = page; }
        public object Page { get; }
    }

    public class CustomHeaderButtonEventArgs : EventArgs { }
    public delegate void CustomHeaderButtonEventHandler(object sender, CustomHeaderButtonEventArgs e);
}
