// Stand-in for DevExpress WinForms (Utils, LookAndFeel, Data, Export): a small replacement written for this project; not the vendor's code.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>
    /// AppearanceObject stores colors, font and text options, raises Changed on each set, and
    /// ApplyTo copies only the values that were set onto a control or a grid cell style. For a cell
    /// style the alignment is a bit index: h 0–2 is near, center, far and v 0–2 is top, middle,
    /// bottom, so centered middle gives 1 &lt;&lt; (1*4+1) = 32, MiddleCenter. SuperToolTip joins
    /// its non-empty item texts by newlines and reports added items to BarNotify, and
    /// ToolTipController returns the text its handlers put in Info.
    /// </summary>
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum ToolTipAnchor { Default, Object, Cursor }

    /// <summary>
    /// The key is ignored in this stub, whereas DevExpress keeps it as the shortcut's Key.
    /// </summary>
    public class KeyShortcut { public KeyShortcut(Keys key) { } }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        internal Action Changed;
        HorzAlignment h; VertAlignment v; WordWrap w;
        public HorzAlignment HAlignment { get => h; set { h = value; Changed?.Invoke(); } }
        public VertAlignment VAlignment { get => v; set { v = value; Changed?.Invoke(); } }
        public WordWrap WordWrap { get => w; set { w = value; Changed?.Invoke(); } }
    }

    // Colors and font are kept and pushed to the control (or grid cell style) that owns the appearance.
    public class AppearanceObject
    {
        Color back, fore, border; Font font;
        internal event EventHandler Changed;
        public AppearanceObject() { TextOptions.Changed = OnChanged; }
        public Color BackColor { get => back; set { back = value; OnChanged(); } }
        public Color ForeColor { get => fore; set { fore = value; OnChanged(); } }
        public Color BorderColor { get => border; set { border = value; OnChanged(); } }
        public Font Font { get => font ?? Control.DefaultFont; set { font = value; OnChanged(); } }
        public LinearGradientMode GradientMode { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        internal void ApplyTo(Control c)
        {
            if (c == null) return;
            try { if (!back.IsEmpty) c.BackColor = back; } catch (ArgumentException) { }
            if (!fore.IsEmpty) c.ForeColor = fore;
            if (font != null) c.Font = font;
        }

        internal void ApplyTo(DataGridViewCellStyle s)
        {
            if (!back.IsEmpty && back.A == 255) s.BackColor = back;
            if (!fore.IsEmpty) s.ForeColor = fore;
            if (font != null) s.Font = font;
            if (TextOptions.WordWrap != WordWrap.Default) s.WrapMode = TextOptions.WordWrap == WordWrap.Wrap ? DataGridViewTriState.True : DataGridViewTriState.False;
            if (TextOptions.HAlignment == HorzAlignment.Default && TextOptions.VAlignment == VertAlignment.Default) return;
            int h = TextOptions.HAlignment == HorzAlignment.Center ? 1 : TextOptions.HAlignment == HorzAlignment.Far ? 2 : 0;
            int v = TextOptions.VAlignment == VertAlignment.Top ? 0 : TextOptions.VAlignment == VertAlignment.Bottom ? 2 : 1;
            s.Alignment = (DataGridViewContentAlignment)(1 << (v * 4 + h));
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class ToolTipItem { public string Text { get; set; } }
    public class ToolTipTitleItem : ToolTipItem { }

    public class ToolTipItemCollection : Collection<ToolTipItem>
    {
        internal Action Changed;
        public ToolTipItem Add(string text) { var i = new ToolTipItem { Text = text }; Add(i); return i; }
        protected override void InsertItem(int index, ToolTipItem item) { base.InsertItem(index, item); Changed?.Invoke(); }
    }

    public class SuperToolTip
    {
        public SuperToolTip() { Items.Changed = () => XtraBars.BarNotify.Changed(); }
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        internal string Text => string.Join(Environment.NewLine, Items.Select(i => i.Text).Where(t => !string.IsNullOrEmpty(t)));
    }

    public class ToolTipControlInfo
    {
        public string Text { get; set; }
        public object Object { get; set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, Point position) { SelectedControl = control; ControlMousePosition = position; }
        public Control SelectedControl { get; }
        public Point ControlMousePosition { get; }
        public ToolTipControlInfo Info { get; set; }
        public object SelectedObject { get; set; }
    }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    // Asks its subscribers what the mouse is over and gives back the text to show.
    public class ToolTipController : Component
    {
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
        internal string GetText(Control control, Point position)
        {
            var e = new ToolTipControllerGetActiveObjectInfoEventArgs(control, position);
            GetActiveObjectInfo?.Invoke(this, e);
            return e.Info?.Text;
        }
    }

    public class DefaultToolTipController : Component
    {
        readonly Dictionary<Control, DefaultBoolean> allowHtml = new Dictionary<Control, DefaultBoolean>();
        public DefaultToolTipController(IContainer container) { container?.Add(this); }
        public ToolTipController DefaultController { get; } = new ToolTipController();
        public void SetAllowHtmlText(Control control, DefaultBoolean value) { allowHtml[control] = value; }
    }
}

namespace DevExpress.Utils.Menu
{
    // Only the namespace is imported by the project; the popup menu is a plain context menu.
    public class DXPopupMenu : ContextMenuStrip { }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }
    public class UserLookAndFeel { public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin; }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
}

namespace DevExpress.Data.Filtering
{
    // Only the namespace is imported by the project.
    public abstract class CriteriaOperator { }
}

namespace DevExpress.Export
{
    public enum ClipboardMode { Default, PlainText, Formatted }
}
