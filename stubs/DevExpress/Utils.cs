// Stand-in for DevExpress (not served by any registry here): DevExpress.Utils, only the types and
// members that the project's files use, on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }

    public enum HorzAlignment { Default, Near, Center, Far }

    public class ToolTipItem
    {
        public string Text { get; set; }
    }

    public class SuperToolTip
    {
        public DefaultBoolean AllowHtmlText { get; set; }
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        readonly Action changed;
        HorzAlignment hAlignment;

        public TextOptions(Action changed) { this.changed = changed; }

        public HorzAlignment HAlignment
        {
            get { return hAlignment; }
            set { hAlignment = value; changed(); }
        }
    }

    /// <summary>
    /// The look of a control or a menu item; each change is handed to the owner at once.
    /// </summary>
    public class AppearanceObject
    {
        readonly Action changed;
        Font font;
        Color foreColor;

        public AppearanceObject(Action changed)
        {
            this.changed = changed;
            TextOptions = new TextOptions(changed);
        }

        public Font Font
        {
            get { return font; }
            set { font = value; changed(); }
        }

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; changed(); }
        }

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; }
    }
}
