// Stand-in for DevExpress WinForms (XtraBars.Alerter): a small replacement written for this project; not the vendor's code.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Alerter
{
    /// <summary>
    /// AlertControl.Show wraps its arguments in an AlertInfo and opens an AlertForm, re-posting
    /// itself through BeginInvoke when the owner's thread differs. The form shows an optional
    /// image, the text, one button per control button and a pin box; on load it stacks above the
    /// open alerts at the right of the primary screen and starts its 7-second close timer unless
    /// pinned. Load, button clicks and closing become the AlertControl's events, and closing drops
    /// the form from the shared open list.
    /// </summary>
    public class AlertInfo
    {
        internal AlertInfo(string caption, string text, Image image, object tag) { Caption = caption; Text = text; Image = image; Tag = tag; }
        internal string Caption { get; }
        internal string Text { get; }
        internal Image Image { get; }
        public object Tag { get; }
    }

    public class AlertButtonImageOptions { public Image Image { get; set; } }

    public class AlertButton
    {
        internal Action<bool> DownChanged;
        public string Name { get; set; }
        public string Hint { get; set; }
        public AlertButtonImageOptions ImageOptions { get; } = new AlertButtonImageOptions();
        public Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public void SetDown(bool down) => DownChanged?.Invoke(down);
    }

    public class AlertButtonCollection : Collection<AlertButton>
    {
        public AlertButton PinButton { get; } = new AlertButton { Name = "Pin", Hint = "Fixar" };
    }

    public class AlertButtonClickEventArgs : EventArgs { }
    public delegate void AlertButtonClickEventHandler(object sender, AlertButtonClickEventArgs e);

    public class AlertFormLoadEventArgs : EventArgs
    {
        public AlertFormLoadEventArgs(AlertForm form) { Buttons = form.Buttons; }
        public AlertButtonCollection Buttons { get; }
    }
    public delegate void AlertFormLoadEventHandler(object sender, AlertFormLoadEventArgs e);

    public class AlertFormClosingEventArgs : EventArgs
    {
        public AlertFormClosingEventArgs(AlertForm form) { AlertForm = form; }
        public AlertForm AlertForm { get; }
    }
    public delegate void AlertFormClosingEventHandler(object sender, AlertFormClosingEventArgs e);

    // A small window at the lower right of the screen; it closes by itself unless pinned.
    public class AlertForm : Form
    {
        static readonly List<AlertForm> open = new List<AlertForm>();
        readonly AlertControl control;
        readonly Timer timer = new Timer { Interval = 7000 };
        readonly CheckBox pin;

        internal AlertForm(AlertControl control, AlertInfo info)
        {
            this.control = control;
            AlertInfo = info;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.Manual;
            ShowInTaskbar = false;
            TopMost = true;
            BackColor = Color.White;
            Text = info.Caption;
            Width = 320;
            int left = 8;
            if (info.Image != null) { Controls.Add(new PictureBox { Image = info.Image, SizeMode = PictureBoxSizeMode.Zoom, Bounds = new Rectangle(8, 8, 32, 32) }); left = 48; }
            var text = new Label { Text = info.Text, AutoSize = false, Location = new Point(left, 8) };
            text.Size = new Size(Width - left - 16, control.AutoHeight ? Math.Min(300, TextRenderer.MeasureText(info.Text ?? "", text.Font, new Size(Width - left - 16, 0), TextFormatFlags.WordBreak).Height + 4) : 40);
            text.Click += (s, e) => OnClick(e);
            Controls.Add(text);
            var bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 30, Padding = new Padding(4, 2, 4, 2) };
            var tips = new ToolTip();
            foreach (var b in control.Buttons)
            {
                var btn = new Button { Image = b.Image == null ? null : new Bitmap(b.Image, 16, 16), Text = b.Image == null ? b.Hint : "", Size = new Size(b.Image == null ? 90 : 26, 24), FlatStyle = FlatStyle.Flat };
                btn.FlatAppearance.BorderSize = 0;
                tips.SetToolTip(btn, b.Hint);
                btn.Click += (s, e) => control.RaiseButtonClick(new AlertButtonClickEventArgs());
                bar.Controls.Add(btn);
            }
            pin = new CheckBox { Text = Buttons.PinButton.Hint, Appearance = Appearance.Button, AutoSize = true, Visible = control.ShowPinButton };
            pin.CheckedChanged += (s, e) => timer.Enabled = !pin.Checked;
            Buttons.PinButton.DownChanged = d => pin.Checked = d;
            bar.Controls.Add(pin);
            Controls.Add(bar);
            ClientSize = new Size(Width, text.Bottom + bar.Height + 6);
            timer.Tick += (s, e) => Close();
        }

        public AlertInfo AlertInfo { get; }
        internal AlertButtonCollection Buttons { get; } = new AlertButtonCollection();

        protected override bool ShowWithoutActivation => true;

        protected override void OnLoad(EventArgs e)
        {
            var area = Screen.PrimaryScreen.WorkingArea;
            int bottom = open.Count == 0 ? area.Bottom : open.Min(f => f.Top);
            Location = new Point(area.Right - Width - 8, Math.Max(area.Top, bottom - Height - 8));
            open.Add(this);
            base.OnLoad(e);
            control.RaiseFormLoad(new AlertFormLoadEventArgs(this));
            timer.Enabled = !pin.Checked;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (e.Cancel) return;
            timer.Stop();
            open.Remove(this);
            control.RaiseFormClosing(new AlertFormClosingEventArgs(this));
        }
    }

    public class AlertControl : Component
    {
        public AlertControl() { }
        public AlertControl(IContainer container) { container?.Add(this); }
        public bool AutoHeight { get; set; }
        public bool ShowPinButton { get; set; } = true;
        public bool AllowHotTrack { get; set; } = true;
        public AppearanceObject AppearanceHotTrackedText { get; } = new AppearanceObject();
        public AlertButtonCollection Buttons { get; } = new AlertButtonCollection();
        public event AlertButtonClickEventHandler ButtonClick;
        public event AlertFormLoadEventHandler FormLoad;
        public event AlertFormClosingEventHandler FormClosing;

        internal void RaiseButtonClick(AlertButtonClickEventArgs e) => ButtonClick?.Invoke(this, e);
        internal void RaiseFormLoad(AlertFormLoadEventArgs e) => FormLoad?.Invoke(this, e);
        internal void RaiseFormClosing(AlertFormClosingEventArgs e) => FormClosing?.Invoke(this, e);

        public void Show(Form owner, string caption, string text) => Show(owner, new AlertInfo(caption, text, null, null));
        /// <summary>
        /// This stub drops hotTrackedText, which DevExpress shows in place of the text while the
        /// pointer is over it.
        /// </summary>
        public void Show(Form owner, string caption, string text, string hotTrackedText, Image image, object tag) =>
            Show(owner, new AlertInfo(caption, text, image, tag));

        void Show(Form owner, AlertInfo info)
        {
            if (owner != null && owner.InvokeRequired) { owner.BeginInvoke((Action)(() => Show(owner, info))); return; }
            new AlertForm(this, info).Show();
        }
    }
}
