/*
 * Stand-in for the WPF log output of the outside library Flekosoft.Common (not served by any registry),
 * written from its one caller, the desktop client: each string of a record becomes one line of a WPF ListView,
 * added on the ListView's dispatcher and coloured by the record's colour.
 */
using System;
using System.Windows.Controls;
using System.Windows.Media;

namespace Flekosoft.Common.Logging.Windows
{
    public class LoggerWpfListViewOutput : LoggerOutput
    {
        private readonly ListView _listView;

        public LoggerWpfListViewOutput(ListView listView) : base("WPF list view log output")
        {
            _listView = listView;
        }

        protected override void AppendLogRecordInternal(LogRecord logRecord)
        {
            _listView.Dispatcher.BeginInvoke(new Action(() =>
            {
                foreach (var line in logRecord.LogStrings)
                    _listView.Items.Add(new ListViewItem { Content = $"{logRecord.DateTime:yyyy-MM-dd HH:mm:ss.fff} {logRecord.RecordType}: {line}", Foreground = ToBrush(logRecord.Color) });
            }));
        }

        public void Clear()
        {
            _listView.Dispatcher.BeginInvoke(new Action(() => _listView.Items.Clear()));
        }

        // The list is drawn on white: white and gray console colours are shown black, dark yellow as olive.
        private static Brush ToBrush(ConsoleColor color)
        {
            switch (color)
            {
                case ConsoleColor.White:
                case ConsoleColor.Gray: return Brushes.Black;
                case ConsoleColor.DarkYellow: return Brushes.Olive;
                default: return new SolidColorBrush((Color)ColorConverter.ConvertFromString(color.ToString()));
            }
        }
    }
}
