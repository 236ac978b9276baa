using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace System4000
{
    /// <summary>
    /// The names the callers use for the dialog's texts, buttons and result; each reads or writes
    /// InfoText, WindowText, the Show*Button flags, the button texts or ResultValue.
    /// </summary>
    public partial class MessageBoxSystem4000
    {
        /// <summary>
        /// The first text of every button before the constructor gives each its own.
        /// </summary>
        private static class Globalization
        {
            internal static readonly string Klassenname = string.Empty;
        }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// A new dialog for each question: a closed window cannot be shown again.
        /// </summary>
        public static MessageBoxSystem4000 GetInstance()
        {
            return new MessageBoxSystem4000();
        }

        /// <summary>
        /// Reports a program fault: the level as title, the fault and its number as text, an OK
        /// button.
        /// </summary>
        public static void Constructor(APPLICATION_EXCEPTION fault, int number, NotReportedException.ERROR_LEVEL level)
        {
            MessageBoxSystem4000 box = new MessageBoxSystem4000();
            box.WindowText = level.ToString();
            box.InfoText = string.Format("{0} ({1})", fault, number);
            box.ShowOKButton = true;
            box.ShowDialog();
        }

        /// <summary>
        /// Shows one dialog with the given buttons; the button of defaultResult is the default
        /// button. Closing without a click gives MessageBoxResult.None.
        /// </summary>
        public static MessageBoxResult Show(string caption, string text, MessageBoxImage image, MessageBoxButton buttons, MessageBoxResult defaultResult, bool demo)
        {
            MessageBoxSystem4000 box = new MessageBoxSystem4000();
            box.WindowText = caption;
            box.InfoText = text;
            box.ShowOKButton = buttons == MessageBoxButton.OK || buttons == MessageBoxButton.OKCancel;
            box.ShowYesButton = box.ShowNoButton = buttons == MessageBoxButton.YesNo || buttons == MessageBoxButton.YesNoCancel;
            box.ShowCancelButton = buttons == MessageBoxButton.OKCancel || buttons == MessageBoxButton.YesNoCancel;
            box.okButton.IsDefault = defaultResult == MessageBoxResult.OK;
            box.jaButton.IsDefault = defaultResult == MessageBoxResult.Yes;
            box.neinButton.IsDefault = defaultResult == MessageBoxResult.No;
            box.abbrechenButton.IsDefault = defaultResult == MessageBoxResult.Cancel;
            box.ShowDialog();
            return box.Result;
        }

        /// <summary>
        /// Shows the dialog modally; OK and Yes then close it with DialogResult true, so
        /// ShowDialog() == true means confirmed.
        /// </summary>
        public new bool? ShowDialog()
        {
            isModal = true;
            return base.ShowDialog();
        }
        private bool isModal;

        protected override void OnClosing(CancelEventArgs e)
        {
            if (isModal && (ResultValue == ResultValue_Enum.OK || ResultValue == ResultValue_Enum.YES))
                DialogResult = true;
            base.OnClosing(e);
        }

        public MessageBoxResult Result
        {
            get
            {
                switch (ResultValue)
                {
                    case ResultValue_Enum.OK: return MessageBoxResult.OK;
                    case ResultValue_Enum.YES: return MessageBoxResult.Yes;
                    case ResultValue_Enum.NO: return MessageBoxResult.No;
                    case ResultValue_Enum.CANCEL: return MessageBoxResult.Cancel;
                    default: return MessageBoxResult.None;
                }
            }
        }

        #region Texts

        public string MessageBoxText_Body { get => InfoText; set => InfoText = value; }
        public string MessageBoxText { get => InfoText; set => InfoText = value; }
        public string MessageText { get => InfoText; set => InfoText = value; }
        public string Message { get => InfoText; set => InfoText = value; }
        public string m_Message { get => InfoText; set => InfoText = value; }
        public string message { get => InfoText; set => InfoText = value; }
        public string Text { get => InfoText; set => InfoText = value; }
        public string MessageBoxTitle { get => WindowText; set => WindowText = value; }
        public string Caption { get => WindowText; set => WindowText = value; }
        public string Reference { get => WindowText; set => WindowText = value; }
        public string OkButtonText { get => TextOkButton; set => TextOkButton = value; }

        public void ApplyMessageText(string text)
        {
            InfoText = text;
        }

        /// <summary>
        /// With Level4Message set, the text holds {0} for the time of activation.
        /// </summary>
        public bool Level4Message { get; set; }

        public DateTime ActivationDateTime
        {
            get => activationDateTime;
            set
            {
                activationDateTime = value;
                if (Level4Message)
                    InfoText = string.Format(InfoText, value);
            }
        }
        private DateTime activationDateTime;

        #endregion

        #region Buttons

        public Button ButtonOk => okButton;
        public bool ShowOkButton { get => ShowOKButton; set => ShowOKButton = value; }
        public bool IsOKButton { get => ShowOKButton; set => ShowOKButton = value; }
        public bool ShowMasterButton { get => ShowOKButton; set => ShowOKButton = value; }
        public bool ShowSlaveButton { get => ShowCancelButton; set => ShowCancelButton = value; }
        public bool ShowRestartText { get => ShowYesButton; set => ShowYesButton = value; }
        public bool ShowCancelText { get => ShowCancelButton; set => ShowCancelButton = value; }
        public bool IsYesButtonVisible { get => ShowYesButton; set => ShowYesButton = value; }
        public bool IsNoButtonVisible { get => ShowNoButton; set => ShowNoButton = value; }
        public bool IsCancelButtonVisible { get => ShowCancelButton; set => ShowCancelButton = value; }

        public bool ShowYesNoButtons
        {
            get => ShowYesButton && ShowNoButton;
            set => ShowYesButton = ShowNoButton = value;
        }

        public bool YesNoButtons { get => ShowYesNoButtons; set => ShowYesNoButtons = value; }

        public ButtonImage buttonContent
        {
            get => ButtonImage.OkCancel;
            set => ShowOKButton = ShowCancelButton = value == ButtonImage.OkCancel;
        }

        /// <summary>
        /// The buttons m_Start shows, as WinForms results.
        /// </summary>
        public List<System.Windows.Forms.DialogResult> m_Buttons { get; } = new List<System.Windows.Forms.DialogResult>();

        public System.Windows.Forms.DialogResult m_Start()
        {
            ShowOKButton = m_Buttons.Contains(System.Windows.Forms.DialogResult.OK);
            ShowCancelButton = m_Buttons.Contains(System.Windows.Forms.DialogResult.Cancel);
            ShowYesButton = m_Buttons.Contains(System.Windows.Forms.DialogResult.Yes);
            ShowNoButton = m_Buttons.Contains(System.Windows.Forms.DialogResult.No);
            ShowDialog();
            switch (ResultValue)
            {
                case ResultValue_Enum.OK: return System.Windows.Forms.DialogResult.OK;
                case ResultValue_Enum.YES: return System.Windows.Forms.DialogResult.Yes;
                case ResultValue_Enum.NO: return System.Windows.Forms.DialogResult.No;
                case ResultValue_Enum.CANCEL: return System.Windows.Forms.DialogResult.Cancel;
                default: return System.Windows.Forms.DialogResult.None;
            }
        }

        /// <summary>
        /// The text the next question is asked under.
        /// </summary>
        public void ShowInfo(string info)
        {
            InfoText = info;
        }

        /// <summary>
        /// Adds the question under the info text and asks it with Yes and No.
        /// </summary>
        public bool? ShowYesNoQuestion(string question)
        {
            InfoText = string.IsNullOrEmpty(InfoText) ? question : InfoText + Environment.NewLine + question;
            ShowYesNoButtons = true;
            return ShowDialog();
        }

        #endregion

        #region Option check box

        public bool ShowCheckBox
        {
            get => showCheckBox;
            set
            {
                showCheckBox = value;
                OnPropertyChanged(nameof(ShowCheckBox));
            }
        }
        private bool showCheckBox;

        public string CheckBoxText
        {
            get => checkBoxText;
            set
            {
                checkBoxText = value;
                OnPropertyChanged(nameof(CheckBoxText));
            }
        }
        private string checkBoxText;

        public bool CheckBoxChecked { get; set; }
        public bool m_ShowOption { get => ShowCheckBox; set => ShowCheckBox = value; }
        public string m_Option_Message { get => CheckBoxText; set => CheckBoxText = value; }

        #endregion

        #region Layout

        public int horizontalGridCount { get; set; }
        public int verticalGridCount { get; set; }
        public bool iconState { get; set; }
        public bool timerEnabled { get; set; }
        public ImageSource IconImage { get; set; }
        public MessageStateColor messageType { get; set; }
        public MenuAlignment menuAlignment { get; set; }

        public enum MessageStateColor { Attention }
        public enum MenuAlignment { bottomToRight }
        public enum ButtonImage { OkCancel }

        #endregion
    }
}
