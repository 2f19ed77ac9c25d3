namespace PDF_Merge
{
  using System;
  using log4net;

  /// <summary>
  /// Static wrapper around a single log4net logger named "PDF_Merge"; every level is written
  /// through Error, so debug and information lines appear at ERROR level.
  /// </summary>
  class ExceptionLogger
  {
    //Declare the Log4net object.
    static private ILog m_objLogFile = LogManager.GetLogger("PDF_Merge");

    #region Constructor

    #endregion Constructor

    /// <summary>
    /// Public function is used for configuring the log file.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void configrationFile()
    {
      try
      {
        //Configure the file.
        log4net.Config.XmlConfigurator.Configure();
      }
      catch (Exception ex)
      {
        LogError("ExceptionLogger", "ConfigureLogFile", ex);
      }
    }

    /// <summary>
    /// Function to log error in log file.
    /// </summary>
    /// <param name="p_className">Name of the class from which exception is generated</param>
    /// <param name="p_MethodNane">Name of the method from which the exception is genereated.</param>
    /// <param name="p_ExObj">Exception object</param>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void LogError(String p_className, String p_MethodNane, Exception p_ExObj)
    {
      // Failures inside logging are swallowed here so that logging an error can never raise a
      // second one.
      try
      {

        //Log the exception.
        m_objLogFile.Error("");
        // Writes a blank line first so each failure stands out in the file, then class->method():
        // message, then the stack trace.
        m_objLogFile.Error(p_className + "->" + p_MethodNane + "(): " + p_ExObj.Message);
        m_objLogFile.Error("Stac Strace::" + p_ExObj.StackTrace);
      }
      catch (Exception ex)
      {

      }
    }

    /// <summary>
    /// Function to log debug in log file.
    /// </summary>
    /// <param name="p_DebugInfo">Debug information.</param>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void LogDebug(String p_DebugInfo)
    {
      try
      {
        //Log the daebug.
        m_objLogFile.Error("Debug -> " + p_DebugInfo);
      }
      catch (Exception ex)
      {
        // Falls back to LogError, which swallows its own failures, so this chain cannot recurse.
        LogError("ExceptionLogger", "LogDebug", ex);
      }
    }

    /// <summary>
    /// Function to log information in log file.
    /// </summary>
    /// <param name="p_Info">Information.</param>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void LogInformation(String p_Info)
    {
      try
      {
        //Log the information.
        m_objLogFile.Error("Information  :: " + p_Info);
      }
      catch (Exception ex)
      {
        LogError("ExceptionLogger", "LogInformation", ex);
      }
    }
  }
}
