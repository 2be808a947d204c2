// Stand-in for the outside library Flekosoft.Common, written from the project's callers.
using System.IO;
using System.Text;

namespace Flekosoft.Common.Logging
{
    /// <summary>Appends one formatted line per string of each record to a text file, creating its folder.</summary>
    public class LoggerFileOutput : LoggerOutput
    {
        private StreamWriter _writer;

        public LoggerFileOutput(string filePath) : base($"File logger output {filePath}")
        {
            FilePath = filePath;
        }

        public string FilePath { get; }

        protected override void AppendLogRecordInternal(LogRecord logRecord)
        {
            if (_writer == null)
            {
                var folder = Path.GetDirectoryName(Path.GetFullPath(FilePath));
                if (!string.IsNullOrEmpty(folder)) Directory.CreateDirectory(folder);
                var stream = new FileStream(FilePath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                _writer = new StreamWriter(stream, new UTF8Encoding(false)) { AutoFlush = true };
            }
            foreach (var text in logRecord.LogStrings)
            {
                _writer.WriteLine(FormatLine(logRecord, text));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                lock (OutputLock)
                {
                    _writer?.Dispose();
                    _writer = null;
                }
            }
            base.Dispose(disposing);
        }
    }
}
