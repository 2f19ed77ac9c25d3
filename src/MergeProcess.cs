namespace PDF_Merge
{
  using System;
  using System.Collections.Generic;
  using System.Data;
  using System.Diagnostics;
  using System.IO;
  using System.Runtime.CompilerServices;
  using iTextSharp.text;
  using iTextSharp.text.pdf;

  /// <summary>
  /// Removes the watermarks from the listed PDF files: watermark annotations and the
  /// "/Artifact &lt;&lt;/Subtype /Watermark&gt;&gt; BDC ... EMC" sequences of each page's content.
  /// </summary>
  public class MergeProcess
  {
    private static log4net.ILog m_objLogFile = log4net.LogManager.GetLogger("MergeProcess");
    private static readonly PdfName m_objWatermark = new PdfName("Watermark");
    private DataTable m_objDataTable = null;
    private MergeProcessPresenter m_objPresenter = null;

    /// <summary>
    /// Both are null for a preview, which calls WatermarkApplyerAspose alone.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public MergeProcess(DataTable p_objDataTable, MergeProcessPresenter p_objPresenter)
    {
      m_objDataTable = p_objDataTable;
      m_objPresenter = p_objPresenter;
    }

    /// <summary>
    /// Runs the files of the list in order, giving each row its status on the status control.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void RemoveWatermarks(string p_strDestination, string p_strSourceFolder)
    {
      string l_strFunctionName = "RemoveWatermarks";
      for (int l_intRow = 0; l_intRow < m_objDataTable.Rows.Count; l_intRow++)
      {
        // Rows not reached after Stop, or past the fifth file in demo mode, are not run.
        if (Common.stop)
        {
          m_objPresenter.SetStatus(l_intRow, Common.Stopped);
          continue;
        }
        if (Common.IsDemo && l_intRow >= 5)
          break;
        string l_strPath = m_objDataTable.Rows[l_intRow][0].ToString();
        string l_strPassword = m_objDataTable.Rows[l_intRow][2].ToString();
        if (l_strPassword == "Enter Password")
        {
          m_objPresenter.SetStatus(l_intRow, Common.WrongPass);
          continue;
        }
        m_objPresenter.SetStatus(l_intRow, Common.Inprogress);
        string l_strStatus = Common.Completed;
        while (true)
        {
          try
          {
            iTextSharp.text.Document l_objDocument = null;
            WatermarkApplyerAspose(l_strPath, Common.isprint ? Common.TempPath : p_strDestination, 0, l_strPassword, ref l_objDocument, p_strSourceFolder, false);
            if (Common.isprint)
              Process.Start(new ProcessStartInfo(Common.TempPath + "\\" + Path.GetFileName(l_strPath)) { Verb = "print", UseShellExecute = true });
          }
          catch (BadPasswordException)
          {
            // A wrong password asks again through DecryptPassword until it is right or skipped.
            l_strPassword = m_objPresenter.AskPassword(Path.GetFileName(l_strPath));
            if (l_strPassword != null)
              continue;
            l_strStatus = Common.WrongPass;
          }
          catch (Exception ex)
          {
            m_objLogFile.Error("Function Name" + l_strFunctionName + ex);
            l_strStatus = Common.NotCompleted;
          }
          break;
        }
        m_objPresenter.SetStatus(l_intRow, l_strStatus);
      }
    }

    /// <summary>
    /// Writes p_strPath without its watermarks to p_strOutputFolder under the same file name, or
    /// only page p_intPageIndex + 1 to Preview.pdf for a preview. A wrong password throws.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void WatermarkApplyerAspose(string p_strPath, string p_strOutputFolder, int p_intPageIndex, string p_strPassword, ref iTextSharp.text.Document p_objDocument, string p_strSourceFolder, bool p_bIsPreview)
    {
      PdfReader l_objReader = null;
      try
      {
        byte[] l_bytPassword = string.IsNullOrEmpty(p_strPassword) ? null : DocWriter.GetIsoBytes(p_strPassword);
        // The open password is enough to write the file again; PdfStamper otherwise asks for the owner's.
        PdfReader.AllowOpenWithFullPermissions = true;
        l_objReader = new PdfReader(p_strPath, l_bytPassword);
        if (p_bIsPreview)
          l_objReader.SelectPages(new List<int> { p_intPageIndex + 1 });
        for (int l_intPage = 1; l_intPage <= l_objReader.NumberOfPages; l_intPage++)
        {
          PdfArray l_objAnnots = l_objReader.GetPageN(l_intPage).GetAsArray(PdfName.Annots);
          for (int l_intAnnot = l_objAnnots == null ? -1 : l_objAnnots.Size - 1; l_intAnnot >= 0; l_intAnnot--)
          {
            PdfDictionary l_objAnnot = l_objAnnots.GetAsDict(l_intAnnot);
            if (l_objAnnot != null && m_objWatermark.Equals(l_objAnnot.GetAsName(PdfName.Subtype)))
              l_objAnnots.Remove(l_intAnnot);
          }
          byte[] l_bytContent = l_objReader.GetPageContent(l_intPage);
          byte[] l_bytCleaned = RemoveWatermarkArtifacts(l_bytContent);
          if (l_bytCleaned.Length != l_bytContent.Length)
            l_objReader.SetPageContent(l_intPage, l_bytCleaned);
        }

        string l_strFolder = p_strOutputFolder;
        if (Common.isMaintainFolderHierarchy && !p_bIsPreview)
        {
          // The file's folder relative to the source folder, or, without one, less its root.
          string l_strFileFolder = Path.GetDirectoryName(p_strPath);
          string l_strRoot = string.IsNullOrEmpty(p_strSourceFolder) ? Path.GetPathRoot(l_strFileFolder) : p_strSourceFolder;
          l_strFolder = l_strFolder + "\\" + l_strFileFolder.Substring(l_strRoot.Length).TrimStart('\\', '/');
        }
        Directory.CreateDirectory(l_strFolder);
        string l_strOutput = l_strFolder + "\\" + (p_bIsPreview ? "Preview.pdf" : Path.GetFileName(p_strPath));
        using (FileStream l_objStream = new FileStream(l_strOutput, FileMode.Create))
        {
          PdfStamper l_objStamper = new PdfStamper(l_objReader, l_objStream);
          if (l_objReader.IsEncrypted() && !Common.isRemoveEncryption && !p_bIsPreview)
            l_objStamper.SetEncryption(l_bytPassword, l_bytPassword, l_objReader.Permissions, PdfWriter.STRENGTH128BITS);
          if (Common.IsDemo)
          {
            BaseFont l_objFont = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, false);
            for (int l_intPage = 1; l_intPage <= l_objReader.NumberOfPages; l_intPage++)
            {
              Rectangle l_objSize = l_objReader.GetPageSize(l_intPage);
              PdfContentByte l_objContent = l_objStamper.GetOverContent(l_intPage);
              l_objContent.BeginText();
              l_objContent.SetFontAndSize(l_objFont, 48);
              l_objContent.ShowTextAligned(Element.ALIGN_CENTER, Common.str_TextWatermark, l_objSize.Width / 2, l_objSize.Height / 2, 45);
              l_objContent.EndText();
            }
          }
          l_objStamper.Close();
        }
      }
      finally
      {
        // Failures go to the caller, which logs them.
        if (l_objReader != null)
          l_objReader.Close();
      }
    }

    /// <summary>
    /// Cuts every marked-content sequence opened by "/Artifact &lt;&lt;... /Subtype /Watermark
    /// ...&gt;&gt; BDC" out of a content stream, up to its matching EMC; every other byte stays.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static byte[] RemoveWatermarkArtifacts(byte[] p_bytContent)
    {
      MemoryStream l_objOutput = new MemoryStream();
      PrTokeniser l_objTokeniser = new PrTokeniser(p_bytContent);
      List<string> l_lstOperands = new List<string>();
      int l_intCopied = 0, l_intOperandStart = 0, l_intSkipStart = 0, l_intDepth = 0, l_intNesting = 0;
      while (l_objTokeniser.NextToken())
      {
        int l_intType = l_objTokeniser.TokenType;
        if (l_intType == PrTokeniser.TK_START_DIC || l_intType == PrTokeniser.TK_START_ARRAY)
          l_intNesting++;
        else if (l_intType == PrTokeniser.TK_END_DIC || l_intType == PrTokeniser.TK_END_ARRAY)
          l_intNesting--;
        if (l_intType != PrTokeniser.TK_OTHER || l_intNesting > 0)
        {
          if (l_intType != PrTokeniser.TK_COMMENT)
            l_lstOperands.Add(l_intType == PrTokeniser.TK_NAME ? "/" + l_objTokeniser.StringValue : l_objTokeniser.StringValue);
          continue;
        }
        string l_strOperator = l_objTokeniser.StringValue;
        if (l_intDepth > 0)
        {
          if (l_strOperator == "BDC" || l_strOperator == "BMC")
            l_intDepth++;
          else if (l_strOperator == "EMC" && --l_intDepth == 0)
          {
            l_objOutput.Write(p_bytContent, l_intCopied, l_intSkipStart - l_intCopied);
            l_intCopied = l_objTokeniser.FilePointer;
          }
        }
        else if (l_strOperator == "BDC" && l_lstOperands.Count > 0 && l_lstOperands[0] == "/Artifact"
                 && l_lstOperands.IndexOf("/Subtype") >= 0 && l_lstOperands.IndexOf("/Subtype") + 1 < l_lstOperands.Count
                 && l_lstOperands[l_lstOperands.IndexOf("/Subtype") + 1] == "/Watermark")
        {
          l_intDepth = 1;
          l_intSkipStart = l_intOperandStart;
        }
        l_lstOperands.Clear();
        l_intOperandStart = l_objTokeniser.FilePointer;
      }
      l_objOutput.Write(p_bytContent, l_intCopied, p_bytContent.Length - l_intCopied);
      return l_objOutput.ToArray();
    }
  }
}
