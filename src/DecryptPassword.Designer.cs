namespace PDF_Merge
{
  partial class DecryptPassword
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    #region Windows Form Designer generated code
    #endregion

    private SysFramework.Tools.SysPanel.SysPanel sysPanel1;
    public SysFramework.Tools.SysButton.SysButton btn_skip;
    public SysFramework.Tools.SysTextBox.SysTextBox txt_password;
    private SysFramework.Tools.SysLabel.SysLabel lbl_Password;
    public SysFramework.Tools.SysLabel.SysLabel lbl_pdfName;
    private SysFramework.Tools.SysButton.SysButton btn_ok;
    private SysFramework.Tools.SysTableLayout.SysTableLayoutPanel sysTableLayoutPanel1;
    private SysFramework.Tools.SysPanel.SysPanel sysPanel2;
    private SysFramework.Tools.SysLabel.SysLabel lbl_name;
    private SysFramework.Tools.SysPanel.SysPanel sysPanel3;

  }
}
