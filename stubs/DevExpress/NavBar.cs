// Stand-in for DevExpress WinForms (XtraNavBar): a small replacement written for this project; not the vendor's code.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    /// <summary>
    /// Adding a group, or setting a group's Visible, Expanded or ControlContainer, calls Arrange,
    /// which re-adds the header of each visible group and the container of each expanded one;
    /// OnLayout then stacks those controls full-width from the scroll position and sets the scroll
    /// size to their total height.
    /// </summary>
    public enum NavBarViewKind { Default, ExplorerBar, NavigationPane, SideBar }

    public class NavPaneOptions
    {
        public int ExpandedWidth { get; set; }
        public bool ShowOverflowButton { get; set; } = true;
        public bool ShowOverflowPanel { get; set; } = true;
        public bool ShowSplitter { get; set; } = true;
    }

    public class NavBarAppearances { public AppearanceObject GroupHeader { get; } = new AppearanceObject(); }

    public class NavBarGroupControlContainer : Panel { }

    public class NavBarGroup
    {
        string caption; bool visible = true, expanded; NavBarGroupControlContainer container;
        internal readonly Button Header = new Button { FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft, Height = 26 };
        internal NavBarGroup(NavBarControl navBar) { NavBar = navBar; Header.Click += (s, e) => Expanded = !expanded; }
        public NavBarControl NavBar { get; }
        public string Name { get; set; }
        public string Caption { get => caption; set { caption = value; Header.Text = value; } }
        public bool Visible { get => visible; set { visible = value; NavBar.Arrange(); } }
        public bool Expanded { get => expanded; set { expanded = value; NavBar.Arrange(); } }
        public NavBarGroupControlContainer ControlContainer { get => container; set { container = value; NavBar.Arrange(); } }
    }

    public class NavBarGroupCollection : Collection<NavBarGroup>
    {
        readonly NavBarControl owner;
        internal NavBarGroupCollection(NavBarControl owner) { this.owner = owner; }
        public NavBarGroup this[string name] => this.FirstOrDefault(g => g.Name == name);
        public NavBarGroup Add() { var g = new NavBarGroup(owner); Add(g); owner.Arrange(); return g; }
    }

    // Groups stacked top to bottom: a header button (click expands or collapses) and the group's container.
    public class NavBarControl : Panel, ISupportInitialize
    {
        public NavBarControl() { Groups = new NavBarGroupCollection(this); AutoScroll = true; }
        public NavBarGroupCollection Groups { get; }
        public NavPaneOptions OptionsNavPane { get; } = new NavPaneOptions();
        public NavBarAppearances Appearance { get; } = new NavBarAppearances();
        public NavBarViewKind PaintStyleKind { get; set; }

        internal void Arrange()
        {
            SuspendLayout();
            Controls.Clear();
            foreach (var g in Groups.Where(g => g.Visible))
            {
                Appearance.GroupHeader.ApplyTo(g.Header);
                if (Appearance.GroupHeader.TextOptions.HAlignment == HorzAlignment.Center) g.Header.TextAlign = ContentAlignment.MiddleCenter;
                Controls.Add(g.Header);
                if (g.Expanded && g.ControlContainer != null) Controls.Add(g.ControlContainer);
            }
            ResumeLayout();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            int y = AutoScrollPosition.Y, w = ClientSize.Width;
            foreach (Control c in Controls) { c.SetBounds(0, y, w, c.Height); y += c.Height; }
            AutoScrollMinSize = new Size(0, y - AutoScrollPosition.Y);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
