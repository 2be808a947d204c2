/*
 * Keeps one shared logger whose background worker, started at construction, wakes every 40 ms,
 * joins all lines queued by AppendLog into one string, posts it to the attached ListBox on that
 * control's UI thread and appends it to a dated file under logs next to the executable.
 * _stringBuffer is shared between callers on any thread and the worker, so every access goes
 * through _syncObject. AppendException and AppendDebug are static and skip the buffer, writing
 * straight to dated files under errors and debug. Dispose cancels the worker loop.
 * The net10.0 build (no WinForms) has no ListBox output and no user32 imports, and writes beside
 * the application's base directory.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
#if NETFRAMEWORK
using System.Windows.Forms;
#endif

namespace LanviRio.Integration.Velrodex.Common
{
    /// <summary>
    /// This class allows simultaneous Log output to multiple clients of the Log service.
    /// </summary>
    public class Logger : IDisposable
    {
        /// <summary>
        /// Signature used to hand AppendText to BeginInvoke so ListBox changes run on the control's
        /// own thread.
        /// </summary>
        private delegate void AppendTextAsync(string message);

#if NETFRAMEWORK
        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, int wParam, int lParam);

        [DllImport("user32.dll")]
        private static extern bool LockWindowUpdate(IntPtr hWndLock);
#endif

        /// <summary>
        /// AppendText drops the oldest items once the ListBox holds more than this many.
        /// </summary>
        private const int MaximumLines = 500;
        /// <summary>
        /// Null until SetListBox is called; while null, batches only go to the file.
        /// </summary>
#if NETFRAMEWORK
        private ListBox _logBox;
#endif
        /// <summary>
        /// Captured on the constructing thread so the worker thread can be given the same culture.
        /// </summary>
        private readonly CultureInfo _cultureInfo;
        private readonly AppendTextAsync _appendTextDelegate;
        private const int WM_USER = 0x0400;
        private const int EM_HIDESELECTION = WM_USER + 63;
        private bool _disposed;

        /// <summary>
        /// Created by the static initializer, so the worker loop starts the first time the type is
        /// used, before any ListBox is set.
        /// </summary>
        private static readonly Logger _instance = new Logger();

        public static Logger Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// Pending lines, each ending in CRLF; AppendLog adds to it and the worker empties it, both
        /// under _syncObject.
        /// </summary>
        private readonly System.Collections.Generic.List<string> _stringBuffer = new System.Collections.Generic.List<string>();
        private readonly object _syncObject = new object();
        private readonly BackgroundWorker _appendTextWorker = new BackgroundWorker();

        protected Logger()
        {
            WriteToFile = true;

            _cultureInfo = CultureInfo.CurrentCulture;

#if NETFRAMEWORK
            _appendTextDelegate = new AppendTextAsync(AppendText);
#endif

            _appendTextWorker.DoWork +=
                    new DoWorkEventHandler(_appendTextWorker_DoWork);

            _appendTextWorker.WorkerSupportsCancellation = true;

            _appendTextWorker.RunWorkerAsync(_appendTextWorker);
        }

#if NETFRAMEWORK
        public void SetListBox(ListBox logBox)
        {
            _logBox = logBox;
        }
#endif

        private void _appendTextWorker_DoWork(
            object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            // Set the culture of the thread because it is a new one and resets after initialization
            System.Threading.Thread.CurrentThread.CurrentCulture = _cultureInfo;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _cultureInfo;

            while (true)
            {
                // Lines queued within one 40 ms interval leave as a single batch: one BeginInvoke
                // and one file write.
                System.Threading.Thread.Sleep(40);

                if (worker.CancellationPending == true)
                {
                    e.Cancel = true;
                    break;
                }
                else
                {
                    // The file write happens inside the lock, so AppendLog callers wait while a
                    // batch is written.
                    lock (_syncObject)
                    {
                        string message = string.Empty;
                        // For example, buffered "a\r\n" and "b\r\n" give the batch "a\r\nb\r\n".
                        foreach (string item in _stringBuffer)
                        {
                            message += item;
                        }

                        if (message != string.Empty)
                        {
#if NETFRAMEWORK
                            if (_logBox != null)
                            {
                                // BeginInvoke returns without waiting for the UI thread to run
                                // AppendText.
                                try
                                {
                                    _logBox.BeginInvoke(_appendTextDelegate, message);
                                }
                                catch (InvalidOperationException)
                                {
                                    // No window handle yet, or the control is disposed; the batch still goes to the file.
                                }
                            }
#endif
                            if (this.WriteToFile == true)
                            {
                                // WriteLine adds a CRLF after the batch's own trailing CRLF, so
                                // each batch in the file is followed by an empty line.
                                LogWriteToFile(message);
                            }
                        }

                        // Runs on every tick, so nothing queued stays in the buffer past one pass.
                        _stringBuffer.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Set to true by the constructor; the worker reads it on each tick without taking the
        /// lock.
        /// </summary>
        public bool WriteToFile
        {
            get;
            set;
        }

        public void AppendLog(string message)
        {
            lock (_syncObject)
            {
                // The CRLF lets AppendText split a joined batch back into separate lines.
                _stringBuffer.Add(message + "\r\n");
            }
        }

        /// <summary>
        /// Each field goes out as its own WriteLine, and each call reopens the errors file. An
        /// inner exception is written by recursion after the outer stack trace, so a chain of two
        /// exceptions writes the inner block, with its two trailing empty lines, before the outer
        /// block's two.
        /// </summary>
        public static void AppendException(Exception ex)
        {
            ErrorWriteToFile(DateTime.Now.ToString(CultureInfo.InvariantCulture));
            ErrorWriteToFile("");
            ErrorWriteToFile("Type:\t" + ex.GetType());
            ErrorWriteToFile("");
            ErrorWriteToFile("Message:\t" + ex.Message);
            ErrorWriteToFile("");
            ErrorWriteToFile("Source:\t" + ex.Source);
            ErrorWriteToFile("");
            ErrorWriteToFile("StackTrace:\t" + ex.StackTrace);
            if (ex.InnerException != null)
            {
                ErrorWriteToFile("");
                ErrorWriteToFile("Inner exception:");
                AppendException(ex.InnerException);
            }
            ErrorWriteToFile("");
            ErrorWriteToFile("");
        }

        public static void AppendDebug(string str)
        {
            DebugWriteToFile(str);
        }

#if NETFRAMEWORK
        private void AppendText(string message)
        {
            // Splitting on CR and LF with RemoveEmptyEntries turns "a\r\nb\r\n" into ["a","b"]; an
            // empty message leaves no item in the list.
            var str = message.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            _logBox.Items.AddRange(str);

            // For example, 495 items plus 10 new lines make 505, and the first 5 are removed.
            while (_logBox.Items.Count > MaximumLines)
            {
                _logBox.Items.RemoveAt(0);
            }
            // Scrolls so the newest line is visible.
            if (_logBox.Items.Count > 0) _logBox.TopIndex = _logBox.Items.Count - 1;
        }
#endif

#if NETFRAMEWORK
        private static string StartupPath { get { return Application.StartupPath; } }
#else
        private static string StartupPath { get { return AppDomain.CurrentDomain.BaseDirectory; } }
#endif

        private static void LogWriteToFile(string value)
        {
            try
            {
                // One file per local calendar day, named day_month_two-digit-year, in a logs
                // folder beside the executable.
                string logFolderFile = StartupPath + "\\logs\\" + DateTime.Now.Date.ToString("dd_MM_yy", CultureInfo.InvariantCulture) + ".txt";
                string logFolder = Path.GetDirectoryName(logFolderFile);

                if (!Directory.Exists(logFolder))
                {
                    Directory.CreateDirectory(logFolder);
                }

                if (!File.Exists(logFolderFile))
                {
                    File.Create(logFolderFile).Close();
                }

                // Opened in append mode and closed after each write, so earlier lines are kept and
                // the file is not held open between batches.
                using (StreamWriter logFileWriter = new StreamWriter(logFolderFile, true))
                {
                    logFileWriter.WriteLine(value);
                }
            }
            catch
            {
                // Purposely left blank, since we want to contniue, if error occurred.
            }
        }

        private static void ErrorWriteToFile(string value)
        {
            try
            {
                // Same scheme as LogWriteToFile, but in an errors folder.
                string logFolderFile = StartupPath + "\\errors\\" + DateTime.Now.Date.ToString("dd_MM_yy", CultureInfo.InvariantCulture) + ".txt";
                string logFolder = Path.GetDirectoryName(logFolderFile);

                if (!Directory.Exists(logFolder))
                {
                    Directory.CreateDirectory(logFolder);
                }

                if (!File.Exists(logFolderFile))
                {
                    File.Create(logFolderFile).Close();
                }

                using (StreamWriter logFileWriter = new StreamWriter(logFolderFile, true))
                {
                    logFileWriter.WriteLine(value);
                }
            }
            catch
            {
                // Purposely left blank, since we want to contniue, if error occurred.
            }
        }

        private static void DebugWriteToFile(string value)
        {
            try
            {
                // Same scheme as LogWriteToFile, but in a debug folder.
                string logFolderFile = StartupPath + "\\debug\\" + DateTime.Now.Date.ToString("dd_MM_yy", CultureInfo.InvariantCulture) + ".txt";
                string logFolder = Path.GetDirectoryName(logFolderFile);

                if (!Directory.Exists(logFolder))
                {
                    Directory.CreateDirectory(logFolder);
                }

                if (!File.Exists(logFolderFile))
                {
                    File.Create(logFolderFile).Close();
                }

                using (StreamWriter logFileWriter = new StreamWriter(logFolderFile, true))
                {
                    logFileWriter.WriteLine(value);
                }
            }
            catch
            {
                // Purposely left blank, since we want to contniue, if error occurred.
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // _disposed makes a second call do nothing.
            if (!_disposed)
            {
                if (disposing)
                {
                    if (_appendTextWorker != null)
                    {
                        if (_appendTextWorker.IsBusy)
                        {
                            // CancelAsync only sets CancellationPending; the loop checks it after
                            // each 40 ms sleep, and the 500 ms pause gives it time to leave before
                            // the worker is disposed.
                            _appendTextWorker.CancelAsync();
                            System.Threading.Thread.Sleep(500);
                        }
                        _appendTextWorker.Dispose();
                    }
                }
                _disposed = true;
            }
        }
        #endregion
    }
}
