/*
 * Base class for the form tests. Every test body runs on one long-lived STA thread, where a fresh
 * MainForm is made and a 40 ms Windows Forms timer answers each visible message box, logging its
 * text in Alerts and taking its result from Answers (OK when empty), and hands every other form to
 * OnForm. ChooseFiles and ChooseFolder wrap the current OnForm, so handlers chain, with the latest
 * checked first. Pump keeps the message loop turning while a test waits, and MakePdf and Inspect
 * write and read the PDFs with iTextSharp. Tests run one at a time because the UI thread, its work
 * queue and Common's static flags are shared.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace PDF_Merge.Tests
{
    /// <summary>
    /// Opens MainForm as Program does (behind the licence check), answers the message boxes and
    /// dialogs it raises, and makes the PDF files the tests use.
    /// </summary>
    public abstract class UiTest : IDisposable
    {
        /// <summary>
        /// Text of each message box the timer answered, in the order they appeared.
        /// </summary>
        protected readonly List<string> Alerts = new List<string>();
        /// <summary>
        /// One result is taken per message box; when empty, the box gets OK.
        /// </summary>
        protected readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        /// <summary>
        /// Called on each tick for every other visible form; the timer ignores the result, which
        /// chained handlers use to tell whether a form was theirs.
        /// </summary>
        protected Func<Form, bool> OnForm = f => false;
        /// <summary>
        /// Unique per test instance: xUnit makes a new instance for each test, the constructor
        /// creates the folder and Dispose deletes it with all its contents.
        /// </summary>
        protected readonly string Dir = Path.Combine(Path.GetTempPath(), "pdfwm-" + Guid.NewGuid().ToString("N"));
        protected MainForm Main;
        protected Scan_Presenter Scan;

        static UiTest()
        {
            // log4net is set up from the application's config so the logging calls in the tested
            // code run as they do in the program.
            log4net.Config.XmlConfigurator.Configure(log4net.LogManager.GetRepository(typeof(MainForm).Assembly), new FileInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PDF_Merge.exe.config")));
        }

        /// <summary>
        /// Static so every test reuses the same UI thread and queue.
        /// </summary>
        private static bool s_started;
        private static readonly System.Collections.Concurrent.BlockingCollection<Action> s_work = new System.Collections.Concurrent.BlockingCollection<Action>();

        /// <summary>
        /// Runs p_body on the one UI thread (Mono posts every background completion to the first
        /// thread that used Windows Forms), with MainForm created there as Program creates it and
        /// closed afterwards; a failure is thrown on the test's thread.
        /// </summary>
        protected void Ui(Action p_body)
        {
            // Checked without a lock; the assembly attribute makes tests run one at a time.
            if (!s_started)
            {
                s_started = true;
                // The thread runs queued actions for as long as the process lives; IsBackground
                // stops it from keeping the test process alive.
                Thread l_ui = new Thread(() => { foreach (Action l_work in s_work.GetConsumingEnumerable()) l_work(); }) { IsBackground = true };
                l_ui.SetApartmentState(ApartmentState.STA);
                l_ui.Start();
            }
            Exception l_error = null;
            ManualResetEvent l_done = new ManualResetEvent(false);
            s_work.Add(() =>
            {
                // Created on the UI thread, so Tick fires there whenever messages are pumped,
                // including inside modal dialogs.
                System.Windows.Forms.Timer l_timer = new System.Windows.Forms.Timer { Interval = 40 };
                try
                {
                    // Clears the static state in Common that an earlier test may have left behind.
                    Common.f_lstFileName.Clear();
                    Common.IsDemo = Common.stop = Common.merge = Common.skip = Common.isprint = false;
                    Common.isRemoveEncryption = Common.isMaintainFolderHierarchy = Common.SucessfullyScanned = false;
                    Common.ScanningStop = Common.IsDublicate = Common.IsRemove = Common.IsBack = false;
                    Common.CurrentIndex = 0;
                    l_timer.Tick += delegate
                    {
                        // ToList copies OpenForms, since answering a box closes it and changes the
                        // collection during the loop.
                        foreach (Form l_form in Application.OpenForms.Cast<Form>().ToList())
                        {
                            if (!l_form.Visible)
                                continue;
                            // DialogResult None means the box is not answered yet, so each box is
                            // counted once; setting DialogResult closes the modal box.
                            if (l_form.GetType().Name == "MessageBoxForm" && l_form.DialogResult == DialogResult.None)
                            {
                                Alerts.Add(Get<string>(l_form, "msgbox_text"));
                                l_form.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.OK;
                            }
                            else
                                OnForm(l_form);
                        }
                    };
                    l_timer.Start();
                    Main = new MainForm("server", "database");
                    Main.Show();
                    Scan = Get<Scan_Presenter>(Main, "m_objScanPresenter");
                    // Lets the new form finish loading before the body runs.
                    Pump(() => false, 300);
                    p_body();
                }
                catch (Exception ex)
                {
                    // Kept so it can be rethrown on the test's own thread.
                    l_error = ex;
                }
                finally
                {
                    // Setting stop ends any run still going, and the wait lets it finish before
                    // the form is disposed; Main is null if the constructor threw.
                    Common.stop = true;
                    Pump(() => Main == null || !Main.MergeProcessPresenterObj.IsBusy);
                    l_timer.Stop();
                    if (Main != null)
                        Main.Dispose();
                    l_done.Set();
                }
            });
            // The test thread blocks until the UI thread has finished the body and its cleanup.
            l_done.WaitOne();
            if (l_error != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(l_error).Throw();
        }

        protected UiTest()
        {
            Directory.CreateDirectory(Dir);
        }

        public void Dispose()
        {
            Directory.Delete(Dir, true);
        }

        /// <summary>
        /// Walks up the base types until one declares p_field; if none does, l_type becomes null
        /// and the loop throws NullReferenceException. T must match the field's type or the cast
        /// throws.
        /// </summary>
        public static T Get<T>(object p_obj, string p_field)
        {
            Type l_type = p_obj.GetType();
            while (l_type.GetField(p_field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) == null)
                l_type = l_type.BaseType;
            return (T)l_type.GetField(p_field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(p_obj);
        }

        protected static void Click(object p_obj, string p_field)
        {
            Get<Button>(p_obj, p_field).PerformClick();
        }

        /// <summary>
        /// Processes events every 10 ms until p_until is true or p_ms has passed; a timeout does
        /// not throw, so the caller's asserts report it. Pump(() =&gt; false, 300) just runs the
        /// loop for about 300 ms.
        /// </summary>
        protected static void Pump(Func<bool> p_until, int p_ms = 60000)
        {
            DateTime l_end = DateTime.Now.AddMilliseconds(p_ms);
            while (!p_until() && DateTime.Now < l_end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Answers the next file dialog with these files, typed into "File name:".</summary>
        protected void ChooseFiles(params string[] p_files)
        {
            // Forms that are not this dialog go to the earlier handler. This handler is never
            // removed, so any later file dialog is answered with the same files.
            Func<Form, bool> l_other = OnForm;
            OnForm = f =>
            {
                // The file dialog shows as a form whose type is named DialogForm, with the dialog
                // object in its owner field.
                OpenFileDialog l_dialog = f.GetType().Name == "DialogForm" ? Get<object>(f, "owner") as OpenFileDialog : null;
                if (l_dialog == null)
                    return l_other(f);
                // Quoted names joined by spaces select several files at once.
                Get<ComboBox>(l_dialog, "fileNameComboBox").Text = string.Join(" ", p_files.Select(p => "\"" + p + "\""));
                Get<Button>(l_dialog, "openSaveButton").PerformClick();
                return true;
            };
        }

        /// <summary>Answers the next folder browser with this folder.</summary>
        protected void ChooseFolder(string p_folder)
        {
            Func<Form, bool> l_other = OnForm;
            OnForm = f =>
            {
                FolderBrowserDialog l_dialog = f.GetType().Name == "DialogForm" ? Get<object>(f, "owner") as FolderBrowserDialog : null;
                if (l_dialog == null)
                    return l_other(f);
                // The private selectedPath field is set directly, then setting DialogResult closes
                // the browser with OK.
                typeof(FolderBrowserDialog).GetField("selectedPath", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(l_dialog, p_folder);
                f.DialogResult = DialogResult.OK;
                return true;
            };
        }

        protected string[] GridColumn(DataGridView p_grid, int p_column)
        {
            // Every cell in the column must hold a value; each is read as text.
            return p_grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[p_column].Value.ToString()).ToArray();
        }

        /// <summary>
        /// A PDF whose pages carry body text, a watermark artifact and a watermark annotation;
        /// the owner password is the open password unless given.
        /// </summary>
        public static string MakePdf(string p_path, int p_pages = 2, string p_password = null, string p_ownerPassword = null)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(p_path));
            using (FileStream l_stream = new FileStream(p_path, FileMode.Create))
            {
                Document l_doc = new Document(PageSize.A4);
                PdfWriter l_writer = PdfWriter.GetInstance(l_doc, l_stream);
                if (p_password != null)
                    l_writer.SetEncryption(true, p_password, p_ownerPassword ?? p_password, PdfWriter.AllowPrinting);
                l_doc.Open();
                for (int i = 1; i <= p_pages; i++)
                {
                    if (i > 1)
                        l_doc.NewPage();
                    l_doc.Add(new Paragraph("Body text of page " + i));
                    PdfDictionary l_props = new PdfDictionary();
                    l_props.Put(PdfName.Subtype, new PdfName("Watermark"));
                    PdfContentByte l_content = l_writer.DirectContent;
                    // The watermark text sits inside an Artifact marked-content sequence whose
                    // Subtype is Watermark; the properties are written inline, which puts the word
                    // "Watermark" into the page content.
                    l_content.BeginMarkedContentSequence(new PdfName("Artifact"), l_props, true);
                    l_content.BeginText();
                    l_content.SetFontAndSize(BaseFont.CreateFont(), 40);
                    l_content.ShowTextAligned(Element.ALIGN_CENTER, "CONFIDENTIAL", 300, 400, 45);
                    l_content.EndText();
                    l_content.EndMarkedContentSequence();
                    // The annotation's subtype is set to Watermark, and it is added to the current
                    // page, one per page.
                    PdfAnnotation l_annot = new PdfAnnotation(l_writer, new Rectangle(100, 100, 300, 200));
                    l_annot.Put(PdfName.Subtype, new PdfName("Watermark"));
                    l_writer.AddAnnotation(l_annot);
                }
                l_doc.Close();
            }
            return p_path;
        }

        /// <summary>
        /// Page count, watermark annotations and the text of every page's content of a PDF.
        /// </summary>
        public static (int Pages, int WatermarkAnnots, string Content) Inspect(string p_path, string p_password = null)
        {
            // The password is passed as ISO bytes; null opens the file without one.
            PdfReader l_reader = new PdfReader(p_path, p_password == null ? null : DocWriter.GetIsoBytes(p_password));
            int l_annots = 0;
            string l_content = "";
            for (int i = 1; i <= l_reader.NumberOfPages; i++)
            {
                PdfArray l_array = l_reader.GetPageN(i).GetAsArray(PdfName.Annots);
                // Pages without an Annots array add nothing.
                for (int j = 0; l_array != null && j < l_array.Size; j++)
                    if (new PdfName("Watermark").Equals(l_array.GetAsDict(j).GetAsName(PdfName.Subtype)))
                        l_annots++;
                // Raw content bytes are decoded with code page 1252 so tests can search the drawn
                // text and operators as a string.
                l_content += System.Text.Encoding.GetEncoding(1252).GetString(l_reader.GetPageContent(i));
            }
            // The page count is read before the reader is closed.
            int l_pages = l_reader.NumberOfPages;
            l_reader.Close();
            return (l_pages, l_annots, l_content);
        }
    }
}
