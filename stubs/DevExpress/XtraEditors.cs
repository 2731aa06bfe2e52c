// Stand-in for the DevExpress controls (not served by any registry): only what the program's files use.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
        private bool allowFocus = true;

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        /// <summary>Painted with its own colours, not the (often black) form's.</summary>
        public SimpleButton()
        {
            BackColor = SystemColors.Control;
            ForeColor = SystemColors.ControlText;
        }

        protected override void OnCreateControl()
        {
            if (Appearance.Options.UseFont) Font = Appearance.Font;
            if (Appearance.Options.UseForeColor) ForeColor = Appearance.ForeColor;
            base.OnCreateControl();
        }

        /// <summary>False: a click does not take the focus.</summary>
        public bool AllowFocus
        {
            get => allowFocus;
            set { allowFocus = value; SetStyle(ControlStyles.Selectable, value); }
        }
    }

    public class PictureEdit : PictureBox
    {
        public PictureEdit()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Properties = new RepositoryItemPictureEdit(this);
        }

        public RepositoryItemPictureEdit Properties { get; }

        private bool mouseInside;

        /// <summary>MouseEnter and MouseLeave alternate, as the program's hover sizing expects; Mono
        /// can send a leave without an enter when another control covers this one.</summary>
        protected override void OnMouseEnter(EventArgs e)
        {
            if (mouseInside) return;
            mouseInside = true;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            if (!mouseInside) return;
            mouseInside = false;
            base.OnMouseLeave(e);
        }

        /// <summary>The shown image.</summary>
        public object EditValue
        {
            get => Image;
            set => Image = value as Image;
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles borderStyle = BorderStyles.Default;

        public PanelControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set { borderStyle = value; base.BorderStyle = BorderStyleMap.ToWinForms(value); }
        }

        public void BeginInit() { }

        public void EndInit()
        {
            if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor;
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ProgressBarControl : ProgressBar
    {
        public ProgressBarControl()
        {
            Properties = new RepositoryItemProgressBar(this);
        }

        public RepositoryItemProgressBar Properties { get; }

        /// <summary>The bar's value, kept between Minimum and Maximum.</summary>
        public int Position
        {
            get => Value;
            set => Value = Math.Max(Minimum, Math.Min(Maximum, value));
        }
    }

    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox(this);
        }

        public RepositoryItemComboBox Properties { get; }

        /// <summary>The selected item, or the text when nothing in the list matches.</summary>
        public object EditValue
        {
            get => SelectedItem ?? Text;
            set
            {
                int i = value == null ? -1 : Items.IndexOf(value);
                if (i >= 0) SelectedIndex = i;
                else
                {
                    SelectedIndex = -1;
                    if (DropDownStyle != ComboBoxStyle.DropDownList) Text = value?.ToString() ?? "";
                }
            }
        }
    }

    public class VScrollBar : System.Windows.Forms.VScrollBar
    {
    }

    internal static class BorderStyleMap
    {
        public static System.Windows.Forms.BorderStyle ToWinForms(BorderStyles s) =>
            s == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None
            : s == BorderStyles.Style3D ? System.Windows.Forms.BorderStyle.Fixed3D
            : System.Windows.Forms.BorderStyle.FixedSingle;
    }
}
