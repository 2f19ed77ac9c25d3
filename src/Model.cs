/*
 * Wires a storage reader's file-found and folder-found events to this class's handlers, so each
 * folder the reader reports is then asked for its own files. EventRegister must run before the
 * reader raises events. Failures while subscribing are logged, not thrown.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using CDT.Storage;
using CDT.FileSystemItems;

namespace PDF_Merge
{
    class Model
    {
        IStorageReader m_objIstorageReader = null;
        private static log4net.ILog m_objLogFile;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void EventRegister()
        {
            string funcName = "EventRegister";
            try
            {
                this.m_objIstorageReader.eFileFound += targetfile;
                this.m_objIstorageReader.eFolderFound += targetfolder;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + funcName + ex);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void targetfile(SysFile objsysfile)
        {

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void targetfolder(SysFolder objsysfolder)
        {
            // Asks the reader for the reported folder's files by its FolderID.
            this.m_objIstorageReader.GetFolderFiles(objsysfolder.FolderID);
        }
    }
}
