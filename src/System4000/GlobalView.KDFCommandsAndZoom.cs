/*
 * Handles the routed commands of the GlobalView canvas that open KDF dialogs, upload, download and
 * check KDF data, and change the zoom scale, each through an Executed handler paired with an
 * Enabled handler. The Executed handlers resolve a target item where needed, open windows owned by
 * the view's window or hand off to helper holders. The Enabled handlers set CanExecute from the
 * running tasks of m_TaskManager, the view's child items or the current scale. Most branch tests
 * and flags come from ConstantValues lookups, so the outcome of a case depends on those table
 * entries. DelegateCache supplies the predicates handed to the LINQ calls.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Singletons;
using System4000.CoreHelpers;

namespace System4000
{
    public partial class GlobalView : Canvas, INotifyPropertyChanged
    {
        /// <summary>
        /// Does nothing unless an item can be resolved from the event args. The command whose name
        /// matches resource 78533 always opens the dialog. Any other command opens it only if the
        /// blend, value and kind tests pass.
        /// </summary>
        void KDFConfig_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (ExecutedRoutedEventArgsToGlobalViewItem(e, out GlobalViewItem item))
            {
                if (InstanceHolder12217.GetCommandName(FrameBuffer.GetCommand(e)) == ResourceStrings.GetString(78533))
                {
                    // ShowDialog blocks until the window closes, so the state set here holds for
                    // the whole dialog and the SetState call after it runs only once the dialog is
                    // closed.
                    InstanceHolder1366.SetState(item, ConstantValues.GetInt(129112) != 0);

                    KDFWindow kdfWindow = new KDFWindow(item, (KDFWindow.LoadAutomaticState)ConstantValues.GetInt(129116), ConstantValues.GetInt(129120));
                    // Setting Owner keeps the modal window above the application window and
                    // minimises it along with that window.
                    kdfWindow.Owner = Window.GetWindow(this);

                    kdfWindow.ShowDialog();

                    InstanceHolder1366.SetState(item, ConstantValues.GetInt(129124) != 0);
                }
                else
                {
                    bool canOpen;
                    // Blend must be 0 and the value must equal a lookup double before the kind is
                    // checked at all. Otherwise canOpen takes the flag at 129184.
                    if ((int)BlendHolder.GetBlend(item) == 0 &&
                        SharedInstanceHolder51.GetValue(item) == ConstantValues.GetDouble(129128))
                    {
                        int kind = (int)SingletonHolder962.GetKind(item);
                        // If kind equals any of the ten listed lookup values, canOpen takes the
                        // flag at 129180. Otherwise canOpen is true only when kind equals the
                        // value at 129176.
                        if (kind != ConstantValues.GetInt(129136) && kind != ConstantValues.GetInt(129140) &&
                            kind != ConstantValues.GetInt(129144) && kind != ConstantValues.GetInt(129148) &&
                            kind != ConstantValues.GetInt(129152) && kind != ConstantValues.GetInt(129156) &&
                            kind != ConstantValues.GetInt(129160) && kind != ConstantValues.GetInt(129164) &&
                            kind != ConstantValues.GetInt(129168) && kind != ConstantValues.GetInt(129172))
                        {
                            canOpen = kind == ConstantValues.GetInt(129176);
                        }
                        else
                        {
                            canOpen = ConstantValues.GetInt(129180) != 0;
                        }
                    }
                    else
                    {
                        canOpen = ConstantValues.GetInt(129184) != 0;
                    }

                    if (canOpen)
                    {
                        KDFWindow kdfWindow = new KDFWindow(item, (KDFWindow.LoadAutomaticState)ConstantValues.GetInt(129188), ConstantValues.GetInt(129192));
                        kdfWindow.Owner = Window.GetWindow(this);

                        kdfWindow.ShowDialog();

                        // Runs after the dialog has closed and applies the probe result for this
                        // view. A refused item skips both the dialog and this step.
                        Holder1082.Apply(this, NetworkProbe.Probe(this));
                    }
                }
            }
        }

        /// <summary>
        /// CanExecuteRoutedEventArgs starts with CanExecute false, so any path below that sets
        /// nothing leaves the command disabled.
        /// </summary>
        void KDFConfig_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            List<SOLRETECTask> tasks = ObsidianHolder.GetTasks(m_TaskManager);
            // The running-task test is turned into 0 or 1 and compared with a lookup int. Nothing
            // is evaluated if the two differ.
            if ((tasks.Any(DelegateCache.Instance.IsTaskValid) ? 1 : 0) == ConstantValues.GetInt(129196))
            {
                // The items are fetched once for all three branches, but only the first two
                // branches read them.
                List<GlobalViewItem> items = SharedDefaultHolder055.GetItems(this, ConstantValues.GetInt(129200) != 0);
                string commandName = InstanceHolder12217.GetCommandName(CommandArgsReader.GetCommand(e));

                if (commandName == ResourceStrings.GetString(77251))
                {
                    // The && short-circuits, so the item is resolved only when the list is not
                    // empty.
                    if (items.Any() && ExecutedRoutedEventArgsToGlobalViewItem(e, out GlobalViewItem item))
                    {
                        bool match;
                        int kind = (int)SingletonHolder962.GetKind(item);
                        if (kind != ConstantValues.GetInt(129204) && kind != ConstantValues.GetInt(129208) &&
                            kind != ConstantValues.GetInt(129212) && kind != ConstantValues.GetInt(129216) &&
                            kind != ConstantValues.GetInt(129220) && kind != ConstantValues.GetInt(129224) &&
                            kind != ConstantValues.GetInt(129228) && kind != ConstantValues.GetInt(129232) &&
                            kind != ConstantValues.GetInt(129236) && kind != ConstantValues.GetInt(129240))
                        {
                            match = kind == ConstantValues.GetInt(129244);
                        }
                        else
                        {
                            match = ConstantValues.GetInt(129248) != 0;
                        }

                        if (match)
                        {
                            e.CanExecute = ConstantValues.GetInt(129252) != 0;
                        }
                    }
                }
                else if (commandName == ResourceStrings.GetString(77266))
                {
                    // Enables the command only when the item count equals the lookup value
                    // exactly.
                    if (items.Count == ConstantValues.GetInt(129256))
                    {
                        e.CanExecute = ConstantValues.GetInt(129260) != 0;
                    }
                }
                else if (commandName == ResourceStrings.GetString(78533))
                {
                    // Uses the same kind test as KDFConfig_Executed, but its keys are separate
                    // lookups (129264 to 129308), so the two sets can differ.
                    if (LoopResistanceSupport.IsSupported(this) && ExecutedRoutedEventArgsToGlobalViewItem(e, out GlobalViewItem item))
                    {
                        bool match;
                        int kind = (int)SingletonHolder962.GetKind(item);
                        if (kind != ConstantValues.GetInt(129264) && kind != ConstantValues.GetInt(129268) &&
                            kind != ConstantValues.GetInt(129272) && kind != ConstantValues.GetInt(129276) &&
                            kind != ConstantValues.GetInt(129280) && kind != ConstantValues.GetInt(129284) &&
                            kind != ConstantValues.GetInt(129288) && kind != ConstantValues.GetInt(129292) &&
                            kind != ConstantValues.GetInt(129296) && kind != ConstantValues.GetInt(129300))
                        {
                            match = kind == ConstantValues.GetInt(129304);
                        }
                        else
                        {
                            match = ConstantValues.GetInt(129308) != 0;
                        }

                        if (match)
                        {
                            e.CanExecute = ConstantValues.GetInt(129312) != 0;
                        }
                    }
                }
            }
        }

        void KDFUploadAny_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Both Upload flags come from lookup ints converted to bool.
            SingletonHolder1034.Upload(this, ConstantValues.GetInt(129316) != 0, ConstantValues.GetInt(129320) != 0);
        }

        /// <summary>
        /// Works on the view returned by SingletonHolder1253.GetView(), not on this instance. The
        /// confirmation box is shown only when the dual-link test matches the lookup, and
        /// RegistryHolder.Apply runs only when the dialog result equals the value at 129408.
        /// </summary>
        public void LoopResistanceToKDF()
        {
            IEnumerable<GlobalViewItem> items = InstanceHolder0517.GetChildren(SingletonHolder1253.GetView()).OfType<GlobalViewItem>();
            if ((items.Any(DelegateCache.Instance.HasFirstDualLink) ? 1 : 0) == ConstantValues.GetInt(129396))
            {
                MessageBoxSystem4000 dialog = new MessageBoxSystem4000();
                // The flags, content and message are set before ShowDialog so that they are in
                // place when the box appears.
                MessageBoxOwnerSetter.SetFlag(dialog, ConstantValues.GetInt(129400) != 0);
                SingletonHolder1264.SetFlag(dialog, ConstantValues.GetInt(129404) != 0);
                FilterHolder3.SetContent(dialog, SingletonHolder1016.GetContent());
                SingletonHolder632.SetMessage(dialog, MessageTextSource.GetMessage());

                dialog.ShowDialog();

                if ((int)DialogResultAccessor.GetResult(dialog) == ConstantValues.GetInt(129408))
                {
                    RegistryHolder.Apply(SingletonHolder1253.GetView(), ConstantValues.GetInt(129412) != 0, ConstantValues.GetInt(129416) != 0);
                }
            }
        }

        /// <summary>
        /// Has no Enabled counterpart in this file.
        /// </summary>
        void KDFDownloadAny_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            KdfDownloader.Download(this);
        }

        void KDFConfigAny_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            // KDFConfigAny and KDFCheckAny share this same SharedHolder27 test.
            e.CanExecute = SharedHolder27.IsEnabled(this);
        }

        void KDFCheckAny_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = SharedHolder27.IsEnabled(this);
        }

        void KDFCheckAny_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Modal and owned by the view's window, so the handler returns only after the check
            // window closes.
            var checkWindow = new KDFCheckAnyWindow();
            checkWindow.Owner = Window.GetWindow(this);
            checkWindow.ShowDialog();
        }

        void KDFCheckTexts_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            // Collects the view's items whose KDFContent is null, using HasNoKDFContent.
            List<GlobalViewItem> list = InstanceHolder0517.GetViewChildren(this).OfType<GlobalViewItem>().Where(DelegateCache.Instance.HasNoKDFContent).ToList();
            // The test "count below the lookup bound" becomes 0 or 1 and is compared with a second
            // lookup, which decides whether it enables or disables the command.
            e.CanExecute = (list.Count < ConstantValues.GetInt(129520) ? 1 : 0) == ConstantValues.GetInt(129524);
        }

        void KDFCheckTexts_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // window is a static field, so a single CheckTextWindow is shared by all GlobalView
            // instances. A new one is created only while the field equals
            // CheckWindowHolder.CheckWindow; otherwise the existing window goes to
            // EmptyHolder068.Apply.
            if (GlobalView.window == CheckWindowHolder.CheckWindow)
            {
                GlobalView.window = new CheckTextWindow();
                // Show is not modal, so the handler returns at once and the field keeps its
                // reference to the open window.
                GlobalView.window.Show();
            }
            else
            {
                EmptyHolder068.Apply(GlobalView.window);
            }
        }

        void ConfigFeature_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            // Starts from a lookup flag. The running-task test replaces it only when loop
            // resistance is supported.
            bool canExec = ConstantValues.GetInt(129528) != 0;
            if (LoopResistanceSupport.IsSupported(this))
            {
                canExec = (ObsidianHolder.GetTasks(m_TaskManager).Any(DelegateCache.Instance.IsTaskActive) ? 1 : 0) == ConstantValues.GetInt(129532);
            }
            e.CanExecute = canExec;
        }

        void GlobalViewScalePlus_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Each call adds a fixed step from the lookup, so repeated calls grow the scale step
            // by step. The Enabled handler decides when this stops.
            StaticHolder1372.SetScale(this, InstanceHolder775.GetScale(this) + ConstantValues.GetDouble(129588));
        }

        void GlobalViewScalePlus_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            // Compares the current scale with the Token053 bound and checks the 0 or 1 result
            // against a lookup.
            bool a = (InstanceHolder1397.Compare(InstanceHolder775.GetScale(this), Token053.GetValue()) ? 1 : 0) == ConstantValues.GetInt(129596);
            e.CanExecute = a;
        }

        void GlobalViewScaleMinus_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Subtracts its own lookup step (129600), which can differ from the step used to
            // increase the scale.
            StaticHolder1372.SetScale(this, InstanceHolder775.GetScale(this) - ConstantValues.GetDouble(129600));
        }

        void GlobalViewScaleMinus_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            // Like the plus check, but against the SingletonHolder352 bound.
            bool a = (InstanceHolder1397.Compare(InstanceHolder775.GetScale(this), SingletonHolder352.GetValue()) ? 1 : 0) == ConstantValues.GetInt(129608);
            e.CanExecute = a;
        }

        void GlobalViewScaleDefault_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Sets the scale to the same value that GlobalViewScaleDefault_Enabled compares
            // against.
            StaticHolder1372.SetScale(this, ServiceHolder075.GetValue());
        }

        void GlobalViewScaleDefault_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            // With the matching lookup, this can disable the command once the scale already equals
            // the default.
            bool a = (InstanceHolder1397.Compare(InstanceHolder775.GetScale(this), ServiceHolder075.GetValue()) ? 1 : 0) == ConstantValues.GetInt(129612);
            e.CanExecute = a;
        }

        void ShowGlobalViewItemName_Executed(object sender, ExecutedRoutedEventArgs e)
        {
        }

        void ShowGlobalViewItemName_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            // Any() stops at the first GlobalViewItem, so the command is enabled when the view has
            // at least one item.
            bool flag = InstanceHolder0517.GetViewChildren(this).OfType<GlobalViewItem>().Any();
            e.CanExecute = flag;
        }

        void ShowGlobalViewItemClean_Executed(object sender, ExecutedRoutedEventArgs e)
        {
        }

        internal sealed partial class DelegateCache
        {
            /// <summary>
            /// A task of the task manager that is running.
            /// </summary>
            internal bool IsTaskValid(SOLRETECTask task)
            {
                return task.IsRunning;
            }

            internal bool IsTaskActive(SOLRETECTask task)
            {
                // Has the same body as IsTaskValid, so both predicates select the running tasks.
                return task.IsRunning;
            }

            /// <summary>
            /// An item with a link at one of its dual linkers.
            /// </summary>
            internal bool HasFirstDualLink(GlobalViewItem item)
            {
                // Any() stops at the first dual linker that has a link. An item with no linkers
                // yields false.
                return item.LinkerList.Any(linker => linker.LinkerTyp == LinkerTypEnum.Dual && linker.GetAllLinks().Any());
            }

            /// <summary>
            /// An item without a KDF has no texts to check.
            /// </summary>
            internal bool HasNoKDFContent(GlobalViewItem item)
            {
                // Only a null KDFContent counts, so a non-null but empty content still counts as
                // present.
                return item.KDFContent == null;
            }
        }
    }
}
