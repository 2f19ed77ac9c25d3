/*
 * Holds the application's shared state as static fields: prompt and status text, option flags, and
 * the watermark, numbering and margin settings that other classes read and write with no locking.
 * It also reads settings from the running executable's config file. GetSettingValue first calls
 * encryptConfigSection, which protects appSettings on disk and saves the file. It then calls
 * decryptConfigSection, which unprotects the section in memory and loads m_keyValueCollection, and
 * only then looks up the key. Reads must go through that order, because the collection stays empty
 * until decryptConfigSection succeeds.
 */
using System;

namespace PDF_Merge
{
    using System.Collections.Generic;
    using System.Configuration;

  class Common
  {


    #region Global Variable
    /// <summary>
    /// Starts empty, and decryptConfigSection replaces it with the config's AppSettings.Settings.
    /// GetSettingValue returns null while it has zero entries.
    /// </summary>
    public static KeyValueConfigurationCollection m_keyValueCollection = new KeyValueConfigurationCollection();
    public static string COMPANY = "PrinoVex ";
    public static string ProductName = "PDF Watermark Remover";
    public static string AppName = "PrinoVex PDF Watermark Remover";
    public static string APPVERSION = "v6.0.0.0";

    public static string VERSION = "v6.0";
    public static string Camcel_Previous = "Are you sure you would like to cancel the current activity and close the application? Click Yes to close the PrinoVex PDF Watermark Remover else No to continue." ;
    public static string website = "http://www.pdf-tools.example/pdf-watermark-remover.html";
    /// <summary>
    /// NotCompleted holds the text "Failed", so anything that shows this field displays Failed
    /// rather than the member's name.
    /// </summary>
    public static string Completed = "Completed";
    public static string Inprogress = "InProgress";
    public static string Enabled = "Enabled";
    public static string Disabled = "Disabled";
    public static string NotCompleted = "Failed";
    public static string WrongPass = "Wrong Password";
    public static string Stop = "Are you sure you want to stop the PDF Watermark Remover process?";
    public static string AttachmentExtract = "Watermark removed successfully.";

    public static string EmptyFolder = "The current folder does not contain any PDF files.";
    public static string PreviousSettings = "Do you want save previous files and settings?";
    public static string RemoveAllFiles = "Do you want to remove all files?";
    public static string HomePagePrompt = "Do you want to go to home page?";

    /// <summary>
    /// Set to true by the Skip button on DecryptPassword, and nothing shown here sets it back to
    /// false.
    /// </summary>
    public static bool skip = false;

    /// <summary>
    /// Shared data folder, e.g. C:\ProgramData\BRASATRO\PrinoVex PDF Watermark Remover on a default
    /// install; AppName has to stay a valid folder name.
    /// </summary>
    internal static string TempPath = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\CDTPL\" + AppName;
    /// <summary>
    /// Process-wide flags that start false and keep their value until some code sets them again.
    /// </summary>
    public static bool stop = false;
    public static bool IsDemo = false;
    public static bool merge = false;


    public static bool IsDublicate = false;
    public static bool IsRemove = false;
    public static bool IsBack = false;


    public static bool IsEmpty = false;



    /// <summary>
    /// A single list that lives as long as the process, so entries added by one screen stay visible
    /// to every other screen until removed.
    /// </summary>
    public static List<string> f_lstFileName = new List<string>();
 

    /// <summary>
    /// Of the flags from here down through RemoveAllbtnClicked, only isTextWatermark starts true,
    /// so text is the default watermark type.
    /// </summary>
    internal static bool ScanningStop = false;
    internal static bool IsFoldersBrowsing = false;
    internal static bool isNext = false;
    internal static bool isExtract = false;
    internal static bool isprint = false;
    internal static bool isRemoveEncryption = false;
    internal static bool isCurrentDate = false;
    internal static bool isSameNumber = false;
    internal static bool isContinueSeries = false;
    internal static bool isMargin = false;
    internal static bool isGenerateBates = false;
    internal static bool isFileseries = false;
    internal static bool isAdditionalText = false;
    internal static bool isOrientation = false;
    internal static bool isTopRXPos = false;
    internal static bool isBottomRXPos = false;
    internal static bool isTopHPos = false;
    internal static bool isBottomHPos = false;
    internal static bool isMosaic = false;
    internal static bool isImageScale = false;
    internal static bool isTextWatermark = true;
    internal static bool isImageWatermark = false;
    internal static bool isDateWatermark = false;
     internal static bool IsRemovebtnClicked = false;
    internal static bool isMaintainFolderHierarchy = false;
    //To separate Remove Button Click and Remove All File Button Click
    internal static bool RemoveAllbtnClicked = false;
    public static bool SucessfullyScanned = false;

    /// <summary>
    /// Starts as an empty string, not null, unlike most string settings below.
    /// </summary>
    internal static string FileCountInGrid ="";
    /// <summary>
    /// Default numbering is two digits with a step of one, and the Series pair has its own copy of
    /// both values.
    /// </summary>
    internal static int NumberofDigit = 2;
    internal static int IncrementBy = 1;
    internal static int NumberofDigitSeries = 2;
    internal static int IncrementBySeries = 1;
    internal static int FontSize = 8;
    internal static int CurrentIndex = 0;
    internal static int int_opacity = 0;
    internal static int noofwords = 0 ;
    internal static System.Drawing.Color FontColor = System.Drawing.Color.Black; 
    /// <summary>
    /// These strings stay null until set, so any code that reads them has to handle null.
    /// </summary>
    internal static string StartNumber = null;
    internal static string Suffix = null;
    internal static string Prefix = null;
    internal static string Placement = null;
    internal static string Seperator = null;
    internal static string StartNumberSeries = null;
    internal static string SuffixSeries = null;
    internal static string PrefixSeries = null;
    internal static string FontFamily = "Segoe UI";
    internal static string AdditionalText = null;
    internal static string AdditionalTextPos = null;
    internal static string DatePosition = null;
    internal static string CurrentDate = null;
    internal static string PageSize = "A4";
    internal static string TopRightXText = null;
    internal static string BottomXText = null;
    internal static string TopHeightText = null;
    internal static string BottomHeightText = null;
    internal static string fontstyle = "Regular";
    /// <summary>
    /// Both default to the exact text "Centar", so a comparison against the default must use that
    /// same text.
    /// </summary>
    internal static string str_VericalDis = "Centar";
    internal static string str_HorizontalDis = "Centar";
    internal static string str_Rotation = "None";
    internal static string str_layer = "Below The PDF Text";
    internal static string str_TextWatermark = "PrinoVex";
    internal static string Stopped = "Stopped";
    /// <summary>
    /// Computed once, when the class's static fields are initialized, using the current culture's
    /// format. It does not advance afterwards.
    /// </summary>
    internal static string str_DateWatermark = DateTime.Now.ToString();
    internal static string str_ImagePath = null;

    internal static string str_Filter = "All Pages";
    internal static string ExtractValue = null;
    /// <summary>
    /// All margins and offsets default to zero and use decimal rather than int.
    /// </summary>
    internal static decimal TopMargin = 0;
    internal static decimal BottomMargin = 0;
    internal static decimal RightMargin = 0;
    internal static decimal LeftMargin = 0;
    internal static decimal dec_verticalDis = 0;
    internal static decimal dec_horizontalDis = 0;
    internal static decimal dec_Rotation = 0;

    internal static bool isAddNext = false;
    internal static bool isDetailsNext = false;
    internal static bool isSettingsNext = false;

    #endregion
    #region File Commons

    /// <summary>
    /// Opens the executable's config file and, if the named section is not protected yet, protects
    /// it with the DPAPI provider and saves the file. It returns false on any exception, for
    /// example a section name that does not exist, because GetSection then yields null. It returns
    /// true otherwise, including when the section was already protected.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static bool encryptConfigSection(string p_strSectName)
    {
      try
      {
        ////Open the standerd exe config file
        System.Configuration.Configuration l_objconfigFile =
                 System.Configuration.ConfigurationManager.OpenExeConfiguration(
             System.Windows.Forms.Application.ExecutablePath);
        ////Get the App settings element
        System.Configuration.ConfigurationSection l_appSEttgSEction =
                                   l_objconfigFile.GetSection(p_strSectName);

        // Protecting only an unprotected section means repeated calls leave an already protected
        // file unwritten.
        if (!l_appSEttgSEction.SectionInformation.IsProtected)
        {
          l_appSEttgSEction.SectionInformation.ProtectSection(
               "DataProtectionConfigurationProvider");
          // ForceSave together with Save in Full mode writes the section out even though no
          // setting value changed.
          l_appSEttgSEction.SectionInformation.ForceSave = true;
          l_objconfigFile.Save(System.Configuration.ConfigurationSaveMode.Full);
        }
      }
      catch (Exception ex)
      {
        // The exception details are dropped, so callers learn only that the call failed.
        return false;
      }
      return true;
    }

    /// <summary>
    /// Unprotects the section only in the loaded object and never saves, so the file on disk stays
    /// protected. Whatever section is named, it always loads AppSettings.Settings into
    /// m_keyValueCollection. If it fails, it returns false and the collection keeps its previous
    /// contents.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static bool decryptConfigSection(string p_strSectName)
    {
      try
      {
        ////Open the standerd exe config file
        System.Configuration.Configuration l_objconfigFile =
                 System.Configuration.ConfigurationManager.OpenExeConfiguration(
                 System.Windows.Forms.Application.ExecutablePath);

        ////Get the App settings element
        System.Configuration.ConfigurationSection l_appSEttgSEction =
                                   l_objconfigFile.GetSection(p_strSectName);
        ////Decrypt it.
        if (l_appSEttgSEction.SectionInformation.IsProtected)
          l_appSEttgSEction.SectionInformation.UnprotectSection();

        //Decrypt each and every setting.
        m_keyValueCollection = l_objconfigFile.AppSettings.Settings;
      }
      catch (Exception ex)
      {
        return false;
      }
      return true;
    }


    /// <summary>
    /// Returns the named appSettings value, or null when the collection is empty, when the key is
    /// missing, or when any step throws.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string GetSettingValue(string keyName)
    {
      string sKeyValue = null;
      try
      {
        //Decrypt. app.config as new version of .net is encrypting it
        encryptConfigSection("appSettings");
        // On a plain file, the first call protects the section and saves it, and this call then
        // loads the readable values into m_keyValueCollection.
        decryptConfigSection("appSettings");

        //////Open the standerd exe config file
        System.Configuration.Configuration l_objconfigFile =
                 System.Configuration.ConfigurationManager.OpenExeConfiguration(
                 System.Windows.Forms.Application.ExecutablePath);

        //////Get the App settings element
        System.Configuration.ConfigurationSection psMachineConfigSection =
                                   l_objconfigFile.GetSection("appSettings");
        // Get a collection of the sections within file as .net can use any file name or section name. 
        if (m_keyValueCollection.Count != 0)
        {
          ////Decrypt it.
          if (psMachineConfigSection.SectionInformation.IsProtected)
            psMachineConfigSection.SectionInformation.UnprotectSection();

          // For a missing key the indexer returns null, so reading Value throws. The empty catch
          // below absorbs that, and the method returns null.
          sKeyValue = m_keyValueCollection[keyName].Value;
        }
      }
      catch (Exception ex)
      {
      }
      finally
      {

      }
      return sKeyValue;
    }

    #endregion
  }
}
