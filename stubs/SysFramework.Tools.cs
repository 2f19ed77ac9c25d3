// Stand-in for SysFramework.Tools, the maker's Windows Forms library, which is not published.
// Only the members the program calls: alerts and the About box as plain message boxes, and the
// Sys* controls as plain Windows Forms subclasses carrying the designer's extra properties.
using System.Windows.Forms;

namespace SysFramework.Tools
{
    public enum Choice { OK, YesNo, YesNoCancel }

    public enum IconType { Info, Information, Warning, Error, Question, Exclamation }

    public static class SysUtil
    {
        public static DialogResult ShowAlert(string p_strTitle, string p_strText, Choice p_choice, IconType p_iconType)
        {
            MessageBoxButtons l_buttons = p_choice == Choice.YesNo ? MessageBoxButtons.YesNo
                : p_choice == Choice.YesNoCancel ? MessageBoxButtons.YesNoCancel : MessageBoxButtons.OK;
            MessageBoxIcon l_icon = p_iconType == IconType.Error ? MessageBoxIcon.Error
                : p_iconType == IconType.Question ? MessageBoxIcon.Question
                : p_iconType == IconType.Warning || p_iconType == IconType.Exclamation ? MessageBoxIcon.Warning
                : MessageBoxIcon.Information;
            return MessageBox.Show(p_strText, p_strTitle, l_buttons, l_icon);
        }

        public static void ShowAboutUs(string p_strAppName, string p_strVersion, string p_strWebsite, int p_intYear)
        {
            MessageBox.Show(p_strAppName + " " + p_strVersion + "\n" + p_strWebsite + "\nCopyright " + p_intYear,
                "About " + p_strAppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}

namespace SysFramework.Tools.SysPanel
{
    public class SysPanel : Panel
    {
        public enum MyEnum { None, Lavender }

        public bool DoubleBuffer { get { return DoubleBuffered; } set { DoubleBuffered = value; } }
        public bool IsCurledEdge { get; set; }
        public bool Movable { get; set; }
        public MyEnum PanelBorderColor { get; set; }
    }
}

namespace SysFramework.Tools.SysButton
{
    public class SysButton : Button { }
}

namespace SysFramework.Tools.SysTextBox
{
    public class SysTextBox : TextBox
    {
        public string CueText { get; set; }
    }
}

namespace SysFramework.Tools.SysLabel
{
    public class SysLabel : Label
    {
        public bool Movable { get; set; }
    }
}

namespace SysFramework.Tools.SysTableLayout
{
    public class SysTableLayoutPanel : TableLayoutPanel { }
}

namespace SysFramework.Tools.SysMenuStrip
{
    public class SysMenuStrip : MenuStrip { }
}
