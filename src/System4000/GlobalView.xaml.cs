/*
 * Handles the commands of the GlobalView canvas. It sends diagnostic data or online feedback as
 * tickets through UpdateService, steps a selected item's value down or up, enables and opens the
 * FDA assignment dialog, and queries a connected device's network variant. Both ticket handlers
 * build a ContactMessage, optionally attach an UploadFile, call SubmitTicket and show the
 * resulting TicketResponse in a MessageBoxSystem4000. The variant query hands a
 * ServiceCommandInvoker to m_TaskManager, and its completion callback OnServiceCommand turns the
 * device answer into a status message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using System4000.ServiceCommands;
using System4000;
using Singletons;

namespace System4000
{

    public partial class GlobalView : Canvas, INotifyPropertyChanged
    {

        /// <summary>
        /// Lets the user pick a file in a folder derived from a formatted path, confirms the
        /// upload, then sends the file Base64-encoded as a ticket attachment. Everything after the
        /// selection sits in one try block, so any exception from the dialogs, the file read or the
        /// submission is logged and answered by an error box instead of reaching the command
        /// system.
        /// </summary>
        private void DiagnosticDataCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            string folder = StringFormatter.Apply(UmbraHolder.Invoke());
            string filePath, fileName;
            // TrySelectFolder supplies both filePath (read later) and fileName (the attachment
            // name); when it returns false the handler ends without showing anything.
            if (UpdateService.TrySelectFolder(folder, out filePath, out fileName))
            {
                try
                {

                    var messageBox = new MessageBoxSystem4000();
                    MessageBoxOwnerSetter.Apply(messageBox, IntConstants.Get(130200) != 0);
                    SingletonHolder1264.Apply(messageBox, IntConstants.Get(130204) != 0);
                    FilterHolder3.Apply(messageBox, SingletonHolder92.Invoke(Holder0322.Invoke(), CultureHolder.Invoke(), CultureHolder.Invoke(), SingletonHolder922.Invoke()));
                    SingletonHolder632.Apply(messageBox, DefaultHolder125.Invoke());

                    messageBox.ShowDialog();
                    // Only the dialog result equal to this constant continues; any other result
                    // closes the flow silently.
                    if ((int)DialogResultAccessor.Apply(messageBox) == IntConstants.Get(130208))
                    {
                        // Availability is checked before the file is read, so an unavailable
                        // service gets its own error box and the file is never touched.
                        if (UpdateService.IsServiceAvailable(IntConstants.Get(130212) != 0))
                        {
                            // The whole file is read into memory and Base64-encoded; this string
                            // is the upload payload.
                            string content = Base64Encoders.Invoke(SharedInstanceHolder53.Invoke(filePath));

                            var message = new UpdateService.ContactMessage();
                            // The ticket is tagged with App.PCSecurityIdentifier rather than an
                            // address typed by the user.
                            ThicketHolder.Apply(message, App.PCSecurityIdentifier);
                            LabelHolder.Apply(message, ResourceStrings.Get(78597));

                            var file = new UpdateService.UploadFile();
                            InstanceHolder53.Apply(file, fileName);
                            StaticHolder58.Apply(file, content);

                            UpdateService.TicketResponse response = UpdateService.SubmitTicket(message, file);

                            // Title and text are chosen by separate tests: the title depends on
                            // the value taken from the response, the text only on whether the
                            // response is null.
                            string title = SingletonHolder0519.Apply(response) != null
                                ? SingletonHolder92.Invoke(RegistryNuFive.Invoke(), CultureHolder.Invoke(), CultureHolder.Invoke(), ErrorFactory.Invoke(MessageTemplateProvider.Invoke(), SingletonHolder0519.Apply(response)))
                                : ServiceHolder038.Invoke();
                            string text = response != null ? SuccessMessageProvider.Invoke() : SingletonHolder0927.Invoke();

                            var m = new MessageBoxSystem4000();
                            MessageBoxIconSetter.Apply(m, IntConstants.Get(130216) != 0);
                            FilterHolder3.Apply(m, title);
                            SingletonHolder632.Apply(m, text);
                            m.ShowDialog();
                        }
                        else
                        {
                            var m = new MessageBoxSystem4000();
                            MessageBoxIconSetter.Apply(m, IntConstants.Get(130220) != 0);
                            FilterHolder3.Apply(m, SingletonHolder0097.Invoke());
                            SingletonHolder632.Apply(m, SingletonHolder0927.Invoke());
                            m.ShowDialog();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Logs the message text combined from two parts of the exception at a log
                    // level given by a constant, then shows a generic error box.
                    VelvetHolder.Apply(UmbraHolder.Invoke(), ErrorFactory.Invoke(ResourceStrings.Get(78650), StringConcat.Invoke(SingletonHolder067.Apply(ex), SharedHolder0273.Apply(ex))), (System4000.Logging.Log.LogItems)IntConstants.Get(130224));
                    var m = new MessageBoxSystem4000();
                    MessageBoxIconSetter.Apply(m, IntConstants.Get(130228) != 0);
                    FilterHolder3.Apply(m, ServiceHolder038.Invoke());
                    SingletonHolder632.Apply(m, SingletonHolder0927.Invoke());
                    m.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Can be set only from inside this class, but is readable everywhere as a static property.
        /// </summary>
        public static MainWindow AppWindow { get; private set; }

        /// <summary>
        /// Does nothing when the service is unavailable. Otherwise it opens a modal FeedbackWindow
        /// and sends a ticket only when the dialog result equals the expected flag.
        /// </summary>
        private void OnlineFeedback_Executed(object sender, ExecutedRoutedEventArgs e)
        {

            if (UpdateService.IsServiceAvailable(IntConstants.Get(130348) != 0))
            {
                FeedbackWindow feedback = new FeedbackWindow();
                WindowOwnerSetter.Apply(feedback, SingletonHolder0383.Apply(StaticHolder0644.Invoke()));
                bool? result = feedback.ShowDialog();
                bool expected = IntConstants.Get(130352) != 0;
                if (result == expected)
                {
                    // The array size and every slot index come from constants; the slots are
                    // filled with a header value, a resource string, the selected type, two
                    // culture values and the message text, then joined into one parameter string.
                    string[] strDataArray = StringArrayConversions.NewArrayOfString(IntConstants.Get(130356));
                    strDataArray[IntConstants.Get(130360)] = StaticHolder042.Invoke();
                    strDataArray[IntConstants.Get(130364)] = ResourceStrings.Get(66658);
                    // The combo box selection is converted by ref, so the conversion may change
                    // selectedType.
                    int selectedType = InstanceHolder0406.Apply(feedback.m_CmbType);
                    strDataArray[IntConstants.Get(130368)] = InstanceHolder1247.Invoke(ref selectedType);
                    strDataArray[IntConstants.Get(130372)] = CultureHolder.Invoke();
                    strDataArray[IntConstants.Get(130376)] = CultureHolder.Invoke();
                    strDataArray[IntConstants.Get(130380)] = InstanceHolder0057.Apply(feedback.m_TxtMessage);

                    string strParameters = InstanceHolder0979.Invoke(strDataArray);

                    var message = new UpdateService.ContactMessage();
                    // The address the user typed in the feedback window becomes the ticket's
                    // contact field.
                    ThicketHolder.Apply(message, InstanceHolder0057.Apply(feedback.m_TxtAdress));
                    LabelHolder.Apply(message, strParameters);

                    UpdateService.TicketResponse response;
                    // Logs are attached only when the checkbox state equals the expected flag; the
                    // folder is compressed and uploaded under a timestamp name, otherwise
                    // SubmitTicket gets a null file.
                    bool? attachLogs = CheckBoxStateReader.Apply(feedback.m_ChkAttachLogs);
                    expected = IntConstants.Get(130384) != 0;
                    if (attachLogs == expected)
                    {
                        string folder = StringFormatter.Apply(UmbraHolder.Invoke());
                        string content = UpdateService.CompressFiles(folder);
                        var file = new UpdateService.UploadFile();
                        InstanceHolder53.Apply(file, UpdateService.GetTimestamp());
                        StaticHolder58.Apply(file, content);
                        response = UpdateService.SubmitTicket(message, file);
                    }
                    else
                    {
                        response = UpdateService.SubmitTicket(message, null);
                    }

                    string title, text;
                    // A null response is treated as a failed submission and gets the fallback
                    // title and text.
                    if (response != null)
                    {
                        title = SingletonHolder92.Invoke(ReportTitleProvider.Invoke(), CultureHolder.Invoke(), CultureHolder.Invoke(), ErrorFactory.Invoke(MessageTemplateProvider.Invoke(), SingletonHolder0519.Apply(response)));
                        text = SuccessMessageProvider.Invoke();
                    }
                    else
                    {
                        title = UnknownTextProvider.Invoke();
                        text = SingletonHolder0927.Invoke();
                    }

                    var messageBox = new MessageBoxSystem4000();
                    MessageBoxIconSetter.Apply(messageBox, IntConstants.Get(130388) != 0);
                    FilterHolder3.Apply(messageBox, title);
                    SingletonHolder632.Apply(messageBox, text);
                    messageBox.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Enabled state comes from a constant alone and does not depend on the selected item.
        /// </summary>
        private void IndikatorLower_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = IntConstants.Get(130392) != 0;
        }

        /// <summary>
        /// Lowers the resolved item's value by a constant step, only while it is above a constant
        /// lower bound, then passes the item to a follow-up call.
        /// </summary>
        private void IndikatorLower_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            GlobalViewItem gvi;
            if (ExecutedRoutedEventArgsToGlobalViewItem(e, out gvi))
            {
                if (RegistryThetaFour.Apply(gvi) > IntConstants.Get(130396))
                {
                    // The value is read again after the bound check and the new value is written
                    // back through Combos.
                    int scoreID = RegistryThetaFour.Apply(gvi);
                    Combos.Apply(gvi, scoreID - IntConstants.Get(130400));
                    InstanceHolder04410.Invoke(gvi);
                }
            }
        }

        private void IndikatorHigher_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = IntConstants.Get(130404) != 0;
        }

        /// <summary>
        /// Raises the item's value by a constant step when the bound comparison matches the flag;
        /// unlike the lower command, no follow-up call is made afterwards.
        /// </summary>
        private void IndikatorHigher_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            GlobalViewItem gvi;
            if (ExecutedRoutedEventArgsToGlobalViewItem(e, out gvi))
            {
                if ((RegistryThetaFour.Apply(gvi) > IntConstants.Get(130408)) == (IntConstants.Get(130412) != 0))
                {
                    int scoreID = RegistryThetaFour.Apply(gvi);
                    Combos.Apply(gvi, scoreID + IntConstants.Get(130416));
                }
            }
        }

        private void FdaAssignment_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {

            // Both counts run over the same children returned for this view, filtered to
            // GlobalViewItem; the first uses IsAssignableItem, the second IsRootItem.
            var connectedDetectomatsCountAll = ((System.Collections.IEnumerable)InstanceHolder0517.Invoke(this)).OfType<GlobalViewItem>()
                .Where(DelegateCache.Instance.IsAssignableItem)
                .Count();
            var connectedDetectomatsCountRoot = ((System.Collections.IEnumerable)InstanceHolder0517.Invoke(this)).OfType<GlobalViewItem>()
                .Where(DelegateCache.Instance.IsRootItem)
                .Count();

            // With at most the constant number of assignable items, the result is a fixed flag;
            // above that, the command is enabled only when the root item count exceeds its
            // threshold.
            e.CanExecute = connectedDetectomatsCountAll <= IntConstants.Get(130420)
                ? IntConstants.Get(130428) != 0
                : connectedDetectomatsCountRoot > IntConstants.Get(130424);
        }

        /// <summary>
        /// Opens the assignment window modally; its dialog result is not used.
        /// </summary>
        private void FdaAssignment_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            FdaAssignment faWindow = new FdaAssignment();

            faWindow.ShowDialog();

        }

        private void DetectomatVariantQueryCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            GlobalViewItem globalViewItem;
            // Returns early when the resolve result equals the flag constant, before any status
            // message or command is created.
            if (ExecutedRoutedEventArgsToGlobalViewItem(e, out globalViewItem) == (IntConstants.Get(130448) != 0))
            {
                return;
            }

            // OnServiceCommand receives the invoker as sender once the command completes.
            EventHandler handler = new EventHandler(OnServiceCommand);
            // The status message is shown before the command is queued, so the user sees it while
            // the device is being asked.
            ShowStatusMessage(FuchsiaHolder.Invoke(), InstanceHolder04411.Invoke(), IntConstants.Get(130452) != 0);
            ServiceCommandInvoker invoker = ServiceCommandInvokerFactory.Invoke(
                InstanceHolder08913.Apply(globalViewItem),
                handler,
                ResourceStrings.Get(78761),
                (ServiceCommand)IntConstants.Get(130456),
                null,
                IntConstants.Get(130460) != 0);
            // The task manager runs the invoker; the answer arrives only through the handler set
            // above.
            SingletonHolder0854.Apply(m_TaskManager, invoker);
        }

        private void DetectomatVariantReadFeatCommand_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = IntConstants.Get(130464) != 0;
        }

        /// <summary>
        /// The device's answer to the network variant query (its first byte is the variant) is
        /// shown as status message.
        /// </summary>
        private void OnServiceCommand(object sender, EventArgs e)
        {
            // The cast assumes the sender is the invoker; any other sender throws
            // InvalidCastException.
            ServiceCommandInvoker invoker = (ServiceCommandInvoker)sender;
            // The variant is shown only when the result is OK and the answer holds at least one
            // element; an answer starting with 3 gives the Variante text followed by " 3", and
            // anything else gives the failure text.
            string text = invoker.Result == SOLRETEC.SOLRETEC_NakType.SOLRETECError_OK && invoker.CmdAnswer != null && invoker.CmdAnswer.Length > 0
                ? Properties.Language.Variante + " " + invoker.CmdAnswer[0]
                : Properties.Language.Variante_des_verbundenen_Gerätes_konnte_nicht_verifiziert_werden;
            ShowStatusMessage(Properties.Language.Abfrage_Vernetzungsvariante, text, true);
        }

        internal sealed partial class DelegateCache
        {
            /// <summary>
            /// The items an FDA assignment works on: the FDA4000 devices of the view.
            /// </summary>
            internal bool IsAssignableItem(GlobalViewItem item)
            {
                // Only TypeIDExtern is compared, so every FDA4000 item counts, whatever its other
                // state.
                return item.TypeIDExtern == GlobalViewItem.ElementType.FDA4000;
            }
        }
    }
}
