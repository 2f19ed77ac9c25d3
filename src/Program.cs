/*
 * Starts the application. It configures log4net from the application config and, when a Product Id
 * setting is present, replaces the first argument with the result of JWT validation. With exactly
 * two arguments, read as server and database, it opens MainForm unless another process with the
 * same name is running. An exception in the token step is logged and ends startup; other failures
 * are logged and swallowed.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace PDF_Merge
{
    static class Program
    {

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [STAThread]
        static void Main(string[] args)
        {
            string funcName = "Main";
            try
            {
                //Configure the Logger
                log4net.Config.XmlConfigurator.Configure();
                m_objLogFile = log4net.LogManager.GetLogger("Program");
                try
                {
                    // A null or empty Product Id skips validation and is only logged, so startup
                    // continues with args[0] unchanged.
                    if (!(string.IsNullOrEmpty(Common.GetSettingValue("Product Id"))))
                    {
                        // The validated result overwrites args[0], so the server value used below
                        // is what ValidateJwtToken returns, not the raw argument. With no
                        // arguments, args[0] throws IndexOutOfRangeException, which the catch
                        // below logs before Main returns.
                        args[0] = SysStartUpHelper.ValidateParameters.ValidateJwtToken(args[0], Common.GetSettingValue("Product Id"));
                        m_objLogFile.Error(args[0]);
                    }
                    else
                    {
                        m_objLogFile.Error("Function Name" + funcName + "Product Id key is not present in config file");
                    }
                }
                catch (Exception ex)
                {
                    m_objLogFile.Error("Function Name" + funcName + ex);
                    return;
                }
                #region Single instance
                // Any other argument count, such as one or three, falls through, and the process
                // exits without a window or message.
                if (args.Length == 2)
                {
                    String strServer = args[0];
                    String strDatabase = args[1];
                    if (CheckIfAppRunning())
                    {
                        SysFramework.Tools.SysUtil.ShowAlert(Common.COMPANY + Common.ProductName, "An instance of the application is already running. Please close the previous instance and re-launch the application.", SysFramework.Tools.Choice.OK, SysFramework.Tools.IconType.Info);
                    }
                    else
                    {
                        Application.EnableVisualStyles();
                        Application.SetCompatibleTextRenderingDefault(false);
                        Application.Run(new MainForm(strServer, strDatabase));
                    }

                }
                #endregion
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + funcName + ex);
            }
        }

        /// <summary>
        /// check if the already an instance of app running or not. If yes then restrict the app to launch
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static bool CheckIfAppRunning()
        {
            string funcName = "CheckIfAppRunning";
            // Starts false, so an error while listing processes is logged and still lets the
            // application launch.
            bool blnAppinstance = false;
            try
            {

                string processName = System.Diagnostics.Process.GetCurrentProcess().ProcessName; //Get Current process name           
                // Matching is by process name only, so an unrelated process with the same name
                // also counts as a running instance.
                Process[] processes = Process.GetProcessesByName(processName);
                if (processes.Length > 1) //Atleast one instance is already running (For current process one instance is already running)
                    blnAppinstance = true;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + funcName + ex);
            }
            return blnAppinstance;
        }
        
        /// <summary>
        /// Assigned in Main right after log4net is configured; CheckIfAppRunning is only called
        /// after that point, so it can log.
        /// </summary>
        private static log4net.ILog m_objLogFile;
    }
}
