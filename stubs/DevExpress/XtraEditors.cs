// Stand-in for DevExpress WinForms (DevExpress.Utils, DevExpress.XtraEditors), which no registry
// serves: only the members that MessageCenter calls, built on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.Utils
{
    /// <summary>Which of the appearance's values are applied to its control.</summary>
    public class AppearanceOptions
    {
        private readonly AppearanceObject _owner;
        private bool _useBackColor, _useFont;

        internal AppearanceOptions(AppearanceObject owner) { _owner = owner; }

        public bool UseBackColor { get { return _useBackColor; } set { _useBackColor = value; _owner.Apply(); } }

        public bool UseFont { get { return _useFont; } set { _useFont = value; _owner.Apply(); } }
    }

    /// <summary>Colour and font of a control, applied to it where its options say so.</summary>
    public class AppearanceObject
    {
        private readonly Control _control;
        private Color _backColor;
        private Font _font;

        public AppearanceObject(Control control)
        {
            _control = control;
            Options = new AppearanceOptions(this);
        }

        public AppearanceOptions Options { get; private set; }

        /// <summary>
        /// Setting BackColor or Font here leaves the matching Use option off, so the value reaches
        /// the control only once UseBackColor or UseFont is set. In DevExpress, setting an
        /// appearance value switches its Use option on by itself.
        /// </summary>
        public Color BackColor { get { return _backColor; } set { _backColor = value; Apply(); } }

        public Font Font { get { return _font; } set { _font = value; Apply(); } }

        internal void Apply()
        {
            if (Options.UseBackColor) _control.BackColor = _backColor;
            if (Options.UseFont && _font != null) _control.Font = _font;
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Simple, HotFlat, UltraFlat }
}

namespace DevExpress.XtraEditors
{
    public enum ImageLocation
    {
        MiddleCenter = ContentAlignment.MiddleCenter,
        MiddleRight = ContentAlignment.MiddleRight,
    }

    public class XtraForm : Form
    {
        public Image BackgroundImageStore { get { return BackgroundImage; } set { BackgroundImage = value; } }

        public ImageLayout BackgroundImageLayoutStore { get { return BackgroundImageLayout; } set { BackgroundImageLayout = value; } }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { Appearance = new AppearanceObject(this); }

        public AppearanceObject Appearance { get; private set; }

        /// <summary>HotFlat is flat until hovered, UltraFlat always flat, Simple a plain button.</summary>
        public BorderStyles ButtonStyle
        {
            set { FlatStyle = value == BorderStyles.HotFlat ? FlatStyle.Popup : value == BorderStyles.UltraFlat ? FlatStyle.Flat : FlatStyle.Standard; }
        }

        public ImageLocation ImageLocation { set { ImageAlign = (ContentAlignment)value; } }
    }

    /// <summary>A label that sizes itself to its text, with or without a parent.</summary>
    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; private set; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Size = PreferredSize;
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            Size = PreferredSize;
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { Appearance = new AppearanceObject(this); }

        public AppearanceObject Appearance { get; private set; }

        public new BorderStyles BorderStyle
        {
            set { base.BorderStyle = value == BorderStyles.Simple ? System.Windows.Forms.BorderStyle.FixedSingle : System.Windows.Forms.BorderStyle.Fixed3D; }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl()
        {
            AutoScroll = true;
            Appearance = new AppearanceObject(this);
        }

        public AppearanceObject Appearance { get; private set; }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
    }
}
