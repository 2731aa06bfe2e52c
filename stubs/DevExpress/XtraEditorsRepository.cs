// Stand-in for the DevExpress controls (not served by any registry): only what the program's files use.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>An editor's settings: an editor control's Properties, or a grid column's ColumnEdit.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; } = "";
        public bool AutoHeight { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    /// <summary>A check box cell. ValueChecked/ValueUnchecked, when set, are the values written to and read from the data.</summary>
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public bool AllowFocused { get; set; } = true;
        public string Caption { get; set; } = "";
        public CheckStyles CheckStyle { get; set; }
        public Image PictureChecked { get; set; }
        public Image PictureUnchecked { get; set; }
        public object ValueChecked { get; set; }
        public object ValueUnchecked { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private readonly PictureEdit owner;
        private BorderStyles borderStyle = BorderStyles.Default;
        private PictureSizeMode sizeMode = PictureSizeMode.Clip;

        internal RepositoryItemPictureEdit(PictureEdit owner) { this.owner = owner; }

        public bool AllowFocused { get; set; } = true;

        public BorderStyles BorderStyle
        {
            get => borderStyle;
            set { borderStyle = value; owner.BorderStyle = BorderStyleMap.ToWinForms(value); }
        }

        public PictureSizeMode SizeMode
        {
            get => sizeMode;
            set
            {
                sizeMode = value;
                owner.SizeMode = value == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : PictureBoxSizeMode.Normal;
            }
        }

        public override void EndInit()
        {
            if (Appearance.Options.UseBackColor) owner.BackColor = Appearance.BackColor;
        }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        private readonly ProgressBarControl owner;

        internal RepositoryItemProgressBar(ProgressBarControl owner) { this.owner = owner; }

        public BorderStyles BorderStyle { get; set; }
        public bool ShowTitle { get; set; }

        public int Maximum
        {
            get => owner.Maximum;
            set => owner.Maximum = value;
        }

        public int Step
        {
            get => owner.Step;
            set => owner.Step = value;
        }
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        private readonly ComboBoxEdit owner;
        private TextEditStyles textEditStyle = TextEditStyles.Standard;

        internal RepositoryItemComboBox(ComboBoxEdit owner) { this.owner = owner; }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        /// <summary>The combo box's own list.</summary>
        public ComboBox.ObjectCollection Items => owner.Items;

        /// <summary>DisableTextEditor: the text can only be picked from the list.</summary>
        public TextEditStyles TextEditStyle
        {
            get => textEditStyle;
            set
            {
                textEditStyle = value;
                owner.DropDownStyle = value == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            }
        }

        public override void EndInit()
        {
            if (Appearance.Options.UseFont && Appearance.Font != null) owner.Font = Appearance.Font;
        }
    }
}
