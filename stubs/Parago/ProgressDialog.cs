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
        public static readonly ProgressDialogSettings WithSubLabel = new ProgressDialogSettings(true);

        public bool ShowSubLabel { get; }

        public ProgressDialogSettings(bool showSubLabel)
        {
            ShowSubLabel = showSubLabel;
        }
    }

    public class ProgressDialogResult
    {
    }

    public static class ProgressDialog
    {
        /// <summary>
        /// The dialog of the operation that runs now (null outside Execute): its sub-label takes the reports.
        /// </summary>
        public static ProgressDialogContext Current { get; private set; }

        /// <summary>
        /// Runs the operation on a worker thread while a modal dialog shows the label; returns when it has ended.
        /// </summary>
        public static ProgressDialogResult Execute(Window owner, string label, Action operation, ProgressDialogSettings settings)
        {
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
            dialog.Loaded += (sender, e) =>
            {
                Current = new ProgressDialogContext(subLabel);
                Task.Run(operation).ContinueWith(task =>
                {
                    Current = null;
                    dialog.Dispatcher.Invoke(() => { if (dialog.IsVisible) dialog.Close(); });
                });
            };
            dialog.ShowDialog();
            return new ProgressDialogResult();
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
