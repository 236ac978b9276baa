using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using SOLRETEC;
using System4000.ServiceCommands;

namespace System4000
{
    /// <summary>
    /// Changes the password of a device (SCMD_CHANGE_PASSWORD): the device checks the old
    /// password and takes the new one; the item's IsPasswordOk tells whether it did.
    /// </summary>
    public partial class PasswordEditWindow : Window
    {
        private const int c_MinPasswordLength = 6;

        private readonly GlobalViewItem m_Item;
        private readonly SOLRETECTaskManager m_TaskManager = new SOLRETECTaskManager();

        public PasswordEditWindow(GlobalViewItem _item)
        {
            InitializeComponent();
            m_Item = _item;
            Title = Properties.Language.Passwort_ändern + " - " + _item.DevName;
        }

        private void btOk_Click(object sender, RoutedEventArgs e)
        {
            if (pbNewPassword.Password != pbRepeatPassword.Password)
            {
                tbStatus.Text = Properties.Language.Neues_Passwort_stimmt_nicht_mit_der_Passwortwiederholung_überein;
                return;
            }
            if (pbNewPassword.Password.Length < c_MinPasswordLength)
            {
                tbStatus.Text = Properties.Language.Passwort_muss_mind_6_Zeichen_enthalten;
                return;
            }
            btOk.IsEnabled = false;
            tbStatus.Text = string.Empty;
            m_TaskManager.AddTask(new ServiceCommandInvoker(m_Item.DevAdr, ChangePassword_Finished, "ChangePassword", ServiceCommand.SCMD_CHANGE_PASSWORD,
                ToDeviceData(pbOldPassword.Password, pbNewPassword.Password), false));
        }

        /// <summary>
        /// Old and new password, each as zero-terminated text.
        /// </summary>
        private static byte[] ToDeviceData(string _oldPassword, string _newPassword)
        {
            List<byte> data = new List<byte>();
            data.AddRange(Encoding.ASCII.GetBytes(_oldPassword));
            data.Add(0);
            data.AddRange(Encoding.ASCII.GetBytes(_newPassword));
            data.Add(0);
            return data.ToArray();
        }

        private void ChangePassword_Finished(object sender, EventArgs e)
        {
            ServiceCommandInvoker invoker = (ServiceCommandInvoker)sender;
            btOk.IsEnabled = true;
            bool passwordOk = invoker.Result == SOLRETEC_NakType.SOLRETECError_OK;
            m_Item.IsPasswordOk = passwordOk;
            if (!passwordOk)
            {
                tbStatus.Text = Properties.Language.Falsches_Passwort;
                return;
            }
            MessageBoxSystem4000.Show(Title, Properties.Language.Neues_Passwort_gesetzt, MessageBoxImage.Information, MessageBoxButton.OK, MessageBoxResult.OK, false);
            DialogResult = true;
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            m_TaskManager.CancelAll();
        }
    }
}
