/*
 * Renders a watermark-free preview of the file in the given grid row. On Load it has MergeProcess
 * write Preview.pdf into a Preview folder beside the executable, using the path in cell 0 and the
 * password in cell 2. It then points the viewer at that file. row must be set before the form is
 * shown.
 */
namespace WatermarkRemoval
{
  using System;
  using System.IO;
  using System.Reflection;
  using System.Runtime.CompilerServices;
  using System.Windows.Forms;
  using PDF_Merge;

  /// <summary>
  /// Shows the first page of the row's file with its watermark removed.
  /// </summary>
  public class frmPreview : Form
  {
    private static log4net.ILog m_objLogFile;
    public DataGridViewRow row;
    private PDFView.PDFViewer pdfViewer1;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public frmPreview()
    {
      m_objLogFile = log4net.LogManager.GetLogger("frmPreview");
      InitializeComponent();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void frmPreview_Load(object sender, EventArgs e)
    {
      try
      {
        // Preview.pdf is written into the Preview folder beside the executable.
        string previewPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Preview";
        // CreateDirectory does nothing when the folder already exists, so each preview overwrites
        // the same location.
        Directory.CreateDirectory(previewPath);
        iTextSharp.text.Document itxtpdfdocument = null;
        // MergeProcess is built without a table or presenter, so this call has no status rows to
        // update and no one to ask for a password; the password must already be in cell 2.
        new MergeProcess(null, null).WatermarkApplyerAspose(row.Cells[0].Value.ToString(), previewPath, 0, row.Cells[2].Value.ToString(), ref itxtpdfdocument, null, true);
        // Assumes the call above wrote Preview.pdf. Any failure, including a null row or cell, is
        // only logged, and the form then stays open with an empty viewer.
        pdfViewer1.FileName = previewPath + "\\Preview.pdf";
      }
      catch (Exception l_objexcp)
      {
        m_objLogFile.Error("Class Name: frmPreview Function Name: frmPreview_Load()" + l_objexcp);
      }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitializeComponent()
    {
      this.pdfViewer1 = new PDFView.PDFViewer();
      this.SuspendLayout();
      // 
      // pdfViewer1
      // 
      this.pdfViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pdfViewer1.Name = "pdfViewer1";
      this.pdfViewer1.TabIndex = 0;
      // 
      // frmPreview
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(700, 860);
      this.Controls.Add(this.pdfViewer1);
      this.Name = "frmPreview";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Load += new System.EventHandler(this.frmPreview_Load);
      this.ResumeLayout(false);
    }
  }
}
