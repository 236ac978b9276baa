// Stands in for Parago.Windows.ProgressDialog (outside code): a modal window that runs an
// operation on a worker thread and shows a busy bar until it ends.
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace Parago.Windows
{
    public class ProgressDialog : Window
    {
        private ProgressDialog(string label, ProgressDialogSettings settings)
        {
            Title = label;
            SizeToContent = SizeToContent.WidthAndHeight;
            ResizeMode = ResizeMode.NoResize;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            StackPanel panel = new StackPanel { Margin = new Thickness(12) };
            panel.Children.Add(new TextBlock { Text = label });
            if (settings.ShowSubLabel)
            {
                panel.Children.Add(new TextBlock { Margin = new Thickness(0, 4, 0, 0) });
            }
            panel.Children.Add(new ProgressBar { IsIndeterminate = true, Width = 300, Height = 16, Margin = new Thickness(0, 8, 0, 0) });
            Content = panel;
        }

        /// <summary>
        /// Shows the dialog over owner, runs operation on a worker thread and returns when it has
        /// ended.
        /// </summary>
        public static ProgressDialogResult Execute(Window owner, string label, Action operation, ProgressDialogSettings settings)
        {
            ProgressDialogResult result = new ProgressDialogResult();
            ProgressDialog dialog = new ProgressDialog(label, settings);
            if (owner != null)
            {
                dialog.Owner = owner;
            }
            dialog.Loaded += (sender, e) => Task.Run(operation).ContinueWith(task =>
            {
                if (task.IsCanceled || task.Exception?.GetBaseException() is OperationCanceledException)
                {
                    result.Cancelled = true;
                }
                else if (task.IsFaulted)
                {
                    result.OperationFailed = true;
                }
                dialog.Dispatcher.Invoke(dialog.Close);
            });
            dialog.ShowDialog();
            return result;
        }
    }

    public class ProgressDialogSettings
    {
        public static ProgressDialogSettings WithSubLabel = new ProgressDialogSettings { ShowSubLabel = true };

        public bool ShowSubLabel { get; set; }
    }

    public class ProgressDialogResult
    {
        public bool Cancelled { get; set; }

        public bool OperationFailed { get; set; }
    }
}
