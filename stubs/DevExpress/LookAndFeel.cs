// Stand-in for the DevExpress controls (not served by any registry): only what the program's files use.
namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Skin, Style3D }

    /// <summary>Skins only paint: the stand-in keeps the values.</summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public string SkinName { get; set; } = "";
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseWindowsXPTheme { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public UserLookAndFeel ParentLookAndFeel { get; set; }

        public void SetSkinStyle(string skinName)
        {
            SkinName = skinName;
            Style = LookAndFeelStyle.Skin;
        }
    }
}
