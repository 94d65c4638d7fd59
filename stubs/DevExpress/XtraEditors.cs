// Stand-in for DevExpress WinForms (XtraEditors): a small replacement written for this project; not the vendor's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, MiddleLeft, MiddleCenter, MiddleRight, TopCenter, BottomCenter }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum HighlightStyle { Default, Standard, Skinned }

    public class XtraForm : Form
    {
        public XtraForm() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormIconOptions IconOptions { get; } = new FormIconOptions();
        public Image BackgroundImageStore { get => BackgroundImage; set => BackgroundImage = value; }
        public ImageLayout BackgroundImageLayoutStore { get => BackgroundImageLayout; set => BackgroundImageLayout = value; }

        public class FormIconOptions
        {
            public Icon Icon { get; set; }
            public bool ShowIcon { get; set; } = true;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            if (IconOptions.Icon != null) Icon = IconOptions.Icon;
            ShowIcon = IconOptions.ShowIcon;
            base.OnHandleCreated(e);
        }
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
        /// <summary>
        /// Both overloads show the standard WinForms message box. DevExpress shows its own skinned
        /// dialog.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles border = BorderStyles.Default;
        public PanelControl() { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        public new BorderStyles BorderStyle
        {
            get => border;
            set { border = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LabelControl : Label
    {
        LabelAutoSizeMode mode;
        public LabelControl() { AutoSize = true; Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Horizontal and Vertical both just turn on WinForms AutoSize, which grows the label in
        /// width on a single line. In DevExpress, Vertical keeps the width and wraps the text so
        /// that the label grows in height.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode { get => mode; set { mode = value; AutoSize = value != LabelAutoSizeMode.None; } }
    }

    public class SimpleButtonImageOptions
    {
        internal Button Owner;
        ImageLocation location;
        public ImageLocation Location { get => location; set { location = value; if (Owner != null) Owner.ImageAlign = SimpleButton.Align(value); } }
    }

    public class SimpleButton : Button
    {
        static readonly ToolTip tips = new ToolTip();
        bool allowFocus = true; BorderStyles style; string toolTip;
        public SimpleButton()
        {
            ImageOptions = new SimpleButtonImageOptions { Owner = this };
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public SimpleButtonImageOptions ImageOptions { get; }
        public ImageLocation ImageLocation { get => ImageOptions.Location; set => ImageOptions.Location = value; }
        public bool AllowFocus { get => allowFocus; set { allowFocus = value; SetStyle(ControlStyles.Selectable, value); } }
        public BorderStyles ButtonStyle
        {
            get => style;
            set { style = value; FlatStyle = value == BorderStyles.Simple || value == BorderStyles.NoBorder || value == BorderStyles.Flat ? FlatStyle.Flat : FlatStyle.Standard; if (value == BorderStyles.NoBorder) FlatAppearance.BorderSize = 0; }
        }
        public string ToolTip { get => toolTip; set { toolTip = value; tips.SetToolTip(this, value); } }

        internal static ContentAlignment Align(ImageLocation l) =>
            l == ImageLocation.MiddleLeft ? ContentAlignment.MiddleLeft : l == ImageLocation.MiddleRight ? ContentAlignment.MiddleRight :
            l == ImageLocation.TopCenter ? ContentAlignment.TopCenter : l == ImageLocation.BottomCenter ? ContentAlignment.BottomCenter : ContentAlignment.MiddleCenter;
    }

    public class TextEdit : TextBox
    {
        public TextEdit() { Properties = new RepositoryItemTextEdit { Owner = this }; Properties.ApplyTo(this); }
        public RepositoryItemTextEdit Properties { get; }
    }

    public class ComboBoxEdit : ComboBox
    {
        object lastValue;
        public ComboBoxEdit() { Properties = new RepositoryItemComboBox { Owner = this }; Properties.ApplyTo(this); }
        public RepositoryItemComboBox Properties { get; }
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get => SelectedItem ?? Text;
            set
            {
                int i = value == null ? -1 : Items.IndexOf(value);
                if (i >= 0) SelectedIndex = i;
                else if (DropDownStyle != ComboBoxStyle.DropDownList) { SelectedIndex = -1; Text = value?.ToString() ?? ""; }
                RaiseEditValueChanged();
            }
        }

        void RaiseEditValueChanged()
        {
            var v = EditValue;
            if (Equals(v, lastValue)) return;
            lastValue = v;
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); RaiseEditValueChanged(); }
        protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); RaiseEditValueChanged(); }
    }

    public class PictureEdit : PictureBox
    {
        object value;
        public PictureEdit() { Properties = new RepositoryItemPictureEdit { Owner = this }; Properties.ApplyTo(this); }
        public RepositoryItemPictureEdit Properties { get; }
        public object EditValue
        {
            get => value;
            set
            {
                this.value = value;
                if (value is byte[] bytes && bytes.Length > 0)
                    using (var ms = new System.IO.MemoryStream(bytes)) Image = new Bitmap(Image.FromStream(ms));
                else Image = value as Image;
            }
        }
    }

    public class ProgressBarControl : ProgressBar
    {
        public ProgressBarControl() { Properties = new RepositoryItemProgressBar { Owner = this }; Properties.ApplyTo(this); }
        public RepositoryItemProgressBar Properties { get; }
        public object EditValue
        {
            get => Value;
            set { int v = value == null ? 0 : Convert.ToInt32(value); Value = Math.Max(Minimum, Math.Min(Maximum, v)); }
        }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class DXErrorProvider : ErrorProvider
    {
        readonly List<Control> withErrors = new List<Control>();
        public DXErrorProvider(IContainer container) : base(container) { }
        public new void SetError(Control control, string value)
        {
            base.SetError(control, value);
            if (!withErrors.Contains(control)) withErrors.Add(control);
            // DevExpress draws the icon inside the editor. Mono's icon is a small control beside the editor in its parent, behind it,
            // and scaled with the form (off the login window): put it inside the editor's right edge, at the icon's size, in front.
            SetIconPadding(control, -Icon.Width - 2);
            if (control.Parent == null) return;
            foreach (var w in control.Parent.Controls.Cast<Control>().Where(c => c.GetType().DeclaringType == typeof(ErrorProvider)
                && control.Bounds.Contains(c.Left + c.Width / 2, c.Top + c.Height / 2)).ToList()) { w.Size = Icon.Size; w.BringToFront(); }
        }
        public void ClearErrors()
        {
            foreach (var c in withErrors) base.SetError(c, "");
            withErrors.Clear();
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Combo, Ellipsis, Close, SpinLeft, SpinRight }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze }
    public enum CameraMenuItemVisibility { Auto, Always, Never }

    public class EditorButtonImageOptions { public Image Image { get; set; } }

    public class EditorButton
    {
        /// <summary>
        /// Every argument of both constructors is discarded in this stub, so the button keeps no
        /// kind, caption, image or tooltip. DevExpress's EditorButton stores these as properties,
        /// and editors draw the button from them.
        /// </summary>
        public EditorButton(ButtonPredefines kind) { }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions,
            KeyShortcut shortcut, AppearanceObject appearance, AppearanceObject appearanceHovered, AppearanceObject appearancePressed, AppearanceObject appearanceDisabled,
            string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor) { }
    }

    public class EditorButtonCollection : List<EditorButton> { }
}

namespace DevExpress.XtraEditors.Repository
{
    // The options of an editor. When the editor exists (Owner), every change is pushed to it.
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool autoHeight = true;
        internal Control Owner;
        public RepositoryItem() { Appearance.Changed += (s, e) => Changed(); }
        public string Name { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AutoHeight { get => autoHeight; set { autoHeight = value; Changed(); } }
        protected void Changed() { if (Owner != null) ApplyTo(Owner); XtraBars.BarNotify.Changed(); }
        internal virtual void ApplyTo(Control c) { Appearance.ApplyTo(c); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength; bool usePassword;
        public int MaxLength { get => maxLength; set { maxLength = value; Changed(); } }
        public bool UseSystemPasswordChar { get => usePassword; set { usePassword = value; Changed(); } }
        internal override void ApplyTo(Control c)
        {
            base.ApplyTo(c);
            if (!(c is TextBox tb)) return;
            tb.AutoSize = AutoHeight;
            tb.MaxLength = maxLength > 0 ? maxLength : 32767;
            tb.UseSystemPasswordChar = usePassword;
            tb.PasswordChar = usePassword ? '*' : '\0';
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles style;
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => style; set { style = value; Changed(); } }
    }

    public class RepositoryItemImageEdit : RepositoryItemButtonEdit { }

    public class ComboBoxItemCollection : Collection<object>
    {
        internal Action Changed;
        public void AddRange(IEnumerable items) { foreach (var i in items) Items.Add(i); Changed?.Invoke(); }
        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void SetItem(int index, object item) { base.SetItem(index, item); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        bool sorted; int rows = 7, itemHeight;
        public RepositoryItemComboBox() { Items.Changed = () => { SyncItems(); XtraBars.BarNotify.Changed(); }; AppearanceDropDown.Changed += (s, e) => Changed(); }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public bool Sorted { get => sorted; set { sorted = value; Changed(); } }
        public int DropDownRows { get => rows; set { rows = value; Changed(); } }
        public int DropDownItemHeight { get => itemHeight; set { itemHeight = value; Changed(); } }
        public HighlightStyle HighlightedItemStyle { get; set; }

        void SyncItems()
        {
            if (!(Owner is ComboBox cb)) return;
            string text = cb.Text;
            cb.BeginUpdate();
            cb.Items.Clear();
            cb.Items.AddRange(Items.ToArray());
            cb.EndUpdate();
            if (cb.DropDownStyle != ComboBoxStyle.DropDownList) cb.Text = text;
        }

        internal override void ApplyTo(Control c)
        {
            base.ApplyTo(c);
            if (!(c is ComboBox cb)) return;
            cb.DropDownStyle = TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            cb.Sorted = sorted;
            cb.MaxDropDownItems = Math.Max(1, Math.Min(100, rows));
            if (itemHeight > 0) cb.ItemHeight = itemHeight;
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;
        public bool AllowFocused { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        /// <summary>
        /// ApplyTo never reads this alignment, and Clip mode always centers the image here.
        /// DevExpress positions the picture by PictureAlignment.
        /// </summary>
        public ContentAlignment PictureAlignment { get; set; } = ContentAlignment.MiddleCenter;
        public bool ShowMenu { get; set; } = true;
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public PictureSizeMode SizeMode { get => sizeMode; set { sizeMode = value; Changed(); } }
        internal override void ApplyTo(Control c)
        {
            base.ApplyTo(c);
            if (c is PictureBox pb)
                pb.SizeMode = sizeMode == PictureSizeMode.Zoom || sizeMode == PictureSizeMode.Squeeze ? PictureBoxSizeMode.Zoom
                    : sizeMode == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : PictureBoxSizeMode.CenterImage;
        }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        int step = 10;
        /// <summary>
        /// Never read in this stub, so no title is drawn on the bar. DevExpress shows the progress
        /// text on the bar when this is true.
        /// </summary>
        public bool ShowTitle { get; set; }
        public int Step { get => step; set { step = value; Changed(); } }
        internal override void ApplyTo(Control c) { base.ApplyTo(c); if (c is ProgressBar p) p.Step = step; }
    }

    public class RepositoryItemCollection : List<RepositoryItem> { }
}
