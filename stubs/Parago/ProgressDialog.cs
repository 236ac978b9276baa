// Stands in for the Parago.Windows WPF progress dialog (ProgressDialog.Execute with ProgressDialogSettings
// and ProgressDialogResult), which no package registry serves: a modal window with a label and a running
// progress bar while the operation runs on a worker thread.
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace Parago.Windows
{
    public class ProgressDialogSettings
    {
        public static readonly ProgressDialogSettings WithLabelOnly = new ProgressDialogSettings(false, false);
        public static readonly ProgressDialogSettings WithSubLabel = new ProgressDialogSettings(true, false);
        public static readonly ProgressDialogSettings WithSubLabelAndCancel = new ProgressDialogSettings(true, true);

        public bool ShowSubLabel { get; }
        public bool ShowCancelButton { get; }

        public ProgressDialogSettings(bool showSubLabel, bool showCancelButton)
        {
            ShowSubLabel = showSubLabel;
            ShowCancelButton = showCancelButton;
        }
    }

    public class ProgressDialogResult
    {
        public bool Cancelled { get; internal set; }
        public Exception Error { get; internal set; }
        public bool OperationFailed { get { return Error != null; } }
    }

    public static class ProgressDialog
    {
        /// <summary>
        /// The dialog of the operation that runs now (null outside Execute): its sub-label takes the reports.
        /// </summary>
        public static ProgressDialogContext Current { get; private set; }

        /// <summary>
        /// Runs the operation on a worker thread while a modal dialog shows the label; returns when it has ended.
        /// With the cancel button, cancelling closes the dialog at once and marks the result as cancelled.
        /// </summary>
        public static ProgressDialogResult Execute(Window owner, string label, Action operation, ProgressDialogSettings settings)
        {
            ProgressDialogResult result = new ProgressDialogResult();
            StackPanel panel = new StackPanel { Margin = new Thickness(12) };
            panel.Children.Add(new TextBlock { Text = label, Margin = new Thickness(0, 0, 0, 8) });
            panel.Children.Add(new ProgressBar { IsIndeterminate = true, Height = 16 });
            TextBlock subLabel = new TextBlock { Margin = new Thickness(0, 8, 0, 0) };
            if (settings != null && settings.ShowSubLabel)
                panel.Children.Add(subLabel);
            Window dialog = new Window
            {
                Title = label,
                Content = panel,
                Width = 360,
                SizeToContent = SizeToContent.Height,
                ResizeMode = ResizeMode.NoResize,
                WindowStartupLocation = owner != null ? WindowStartupLocation.CenterOwner : WindowStartupLocation.CenterScreen,
                Owner = owner
            };
            if (settings != null && settings.ShowCancelButton)
            {
                Button cancel = new Button { Content = "Cancel", HorizontalAlignment = HorizontalAlignment.Right, Margin = new Thickness(0, 8, 0, 0), Padding = new Thickness(12, 2, 12, 2) };
                cancel.Click += (sender, e) => { result.Cancelled = true; dialog.Close(); };
                panel.Children.Add(cancel);
            }
            dialog.Loaded += (sender, e) =>
            {
                Current = new ProgressDialogContext(subLabel);
                Task.Run(operation).ContinueWith(task =>
                {
                    Current = null;
                    if (task.Exception != null)
                        result.Error = task.Exception.InnerException;
                    dialog.Dispatcher.Invoke(() => { if (dialog.IsVisible) dialog.Close(); });
                });
            };
            dialog.ShowDialog();
            return result;
        }
    }

    /// <summary>
    /// Reports of a running operation to its progress dialog.
    /// </summary>
    public class ProgressDialogContext
    {
        private readonly TextBlock m_SubLabel;

        internal ProgressDialogContext(TextBlock subLabel)
        {
            m_SubLabel = subLabel;
        }

        /// <summary>
        /// Shows the text in the dialog's sub-label.
        /// </summary>
        public void Report(string message)
        {
            m_SubLabel.Dispatcher.Invoke(() => m_SubLabel.Text = message);
        }
    }
}
