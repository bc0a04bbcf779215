// Stand-in for DevExpress (not served by any registry here): DevExpress.XtraEditors, only the types
// and members that the project's files use, on System.Windows.Forms.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// In this stub BackgroundImageStore and BackgroundImageLayoutStore read and write the form's
    /// own BackgroundImage and BackgroundImageLayout.
    /// </summary>
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public class XtraForm : Form
    {
        public Image BackgroundImageStore
        {
            get { return BackgroundImage; }
            set { BackgroundImage = value; }
        }

        public ImageLayout BackgroundImageLayoutStore
        {
            get { return BackgroundImageLayout; }
            set { BackgroundImageLayout = value; }
        }
    }

    /// <summary>
    /// A label with a transparent background that sizes itself to its text, can take the focus (and
    /// so the mouse wheel) and shows its super tip on hover.
    /// </summary>
    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode;
        SuperToolTip superTip;
        ToolTip toolTip;

        public LabelControl()
        {
            AutoSize = true;
            BackColor = Color.Transparent;
            SetStyle(ControlStyles.Selectable, true);
            Appearance = new AppearanceObject(ApplyAppearance);
        }

        public AppearanceObject Appearance { get; }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None; }
        }

        public SuperToolTip SuperTip
        {
            get { return superTip; }
            set
            {
                superTip = value;
                // The super tip becomes one plain ToolTip text: the texts of its items are joined
                // and, when HTML is allowed, tags are removed. DevExpress instead draws a
                // formatted super tip with separate title and content items.
                string text = string.Join("", value.Items.Select(i => i.Text));
                if (value.AllowHtmlText == DefaultBoolean.True) text = Regex.Replace(text, "<[^>]*>", "");
                if (toolTip == null) toolTip = new ToolTip();
                toolTip.SetToolTip(this, text);
            }
        }

        /// <summary>
        /// The text is drawn clipped to the label, so that a line taller than the label still shows in part.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
            using (Brush brush = new SolidBrush(ForeColor))
            {
                format.Alignment = TextAlign == ContentAlignment.TopCenter ? StringAlignment.Center
                    : TextAlign == ContentAlignment.TopRight ? StringAlignment.Far : StringAlignment.Near;
                e.Graphics.DrawString(Text, Font, brush, ClientRectangle, format);
            }
        }

        void ApplyAppearance()
        {
            if (Appearance == null) return;
            if (Appearance.Font != null) Font = Appearance.Font;
            if (!Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
            HorzAlignment h = Appearance.TextOptions.HAlignment;
            TextAlign = h == HorzAlignment.Center ? ContentAlignment.TopCenter
                : h == HorzAlignment.Far ? ContentAlignment.TopRight : ContentAlignment.TopLeft;
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; }
        public string Description { get; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public List<RadioGroupItem> Items { get; } = new List<RadioGroupItem>();
    }
}
