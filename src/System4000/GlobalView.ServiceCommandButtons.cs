using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.ComponentModel;
using System.Windows.Controls;
using System4000.ServiceCommands;
using static System4000.Notification4000;
using System.Windows.Media.Animation;

namespace System4000
{
    public partial class GlobalView
        : Canvas, INotifyPropertyChanged
    {
        #region ButtonToolbar


        /// <summary>
        /// Can Execute Event: the clean button is enabled if there is at least one
        /// element on the Globalview.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShowGlobalViewItemClean_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = Children.OfType<GlobalViewItem>().Any();
        }

        /// <summary>
        /// Special Device Reset
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeviceReset_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var listempty = GetSelectedItemsWhichIsNotUPCElements(true);

            if (listempty.Any())
            {
                // Get the first element of the list
                GlobalViewHelpClass.RoutingInfo routinginfo = GetRoutingInfoForItem(listempty.First());

#if UPC_LINKSTATE_MODEL // the UPC link-state wiring, LON node addresses (gitema, Helper4000) and command threads of another program
                byte iState = (routinginfo == null) ? gitema.g_c_Site_Master : routinginfo.Site_Number;

                m_TaskManager.EAddTask(new SOLRETECForm_it_a_CommandThread<byte>(ServiceCommand.SLCMD_DIAG_DATA_RESET, null, (bool)e.Parameter, gitema.g_c_Master_Lon_Add, iState, (routinginfo == null)));
#else
                // Without a routing the command goes straight to the device; with one it goes to
                // the router, which passes it on to the device's address.
                byte iState = listempty.First().DevAdr;

                m_TaskManager.AddTask(new ServiceCommandInvoker((routinginfo == null) ? iState : routinginfo.Routing, null, ServiceCommand.SLCMD_DIAG_DATA_RESET.ToString(), ServiceCommand.SLCMD_DIAG_DATA_RESET, null, (bool)e.Parameter, iState, (routinginfo != null)));
#endif
            }
        }

        #endregion

        #region CommandsRegarding the ServiceCommands / Buttons

        /// <summary>
        /// Can the devices in the current globalview be reseted with the loopreset-command? 
        /// Determine this by checking if there are some elements on the globalview which
        /// are within the discovered topology.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LoopReset_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute =  this.Children.OfType<GlobalViewItem>().Any() &&
                            m_TaskManager.Tasks.Any(task => (task is ServiceCommandInvoker invoker) && invoker.Command == ServiceCommand.SLCMD_DIAG_TOP_SIT_LOID_FCT) == false;
        }

        /// <summary>
        /// Execute the loop-reset
        /// by sending a SO_DIAG_CON command
        /// </summary>
        private void LoopReset_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            #region Build packet
            {
                IEnumerable<GlobalViewItem> selectedGlobalViewItems = this.Children.OfType<GlobalViewItem>();

                // Because of special circumstance, we dont call the ServiceCommands-Class
                // we call the m_TaskManager here

#if UPC_LINKSTATE_MODEL // the UPC link-state wiring, LON node addresses (gitema, Helper4000) and command threads of another program
                //  UPC-Elements which send status-lamp are sticking to the global view
                //  We have to check the emptydata Pack to change these elements over to classic items as we want them to
                //  generate an packet to reset all elements (included the elements which send status-lamp)

                #region DETERMINE 'CLASSIC' ITEMS FROM UPC DETECTION
                GlobalViewItem[] itemsToClean = selectedGlobalViewItems.Join(selectedGlobalViewItems.SelectMany(item =>
                                                    {
                                                        if (item.IsTransformableLocalAddressAccessableSlave() == false)
                                                        {
                                                            var partners = item.ReceiveableLinkStatePartners;

                                                            if (partners.Any())
                                                            {
                                                                return partners.Where(link => link is GlobalViewLink).Select(link => new { parent = item, partner = link.Partner });
                                                            }
                                                        }

                                                        return Enumerable.Empty<dynamic>();
                                                    }),
                                                    item => item,
                                                    linkData => linkData.partner,
                                                    (item, linkData) => new
                                                    {
                                                        item = item,
                                                        itemToCleanIsPartnerOfAStLaItem = linkData.parent != item
                                                    })
                                                    .Select(data => data.item).ToArray();
                #endregion                             
                
                RoutingAddress EmptyAdr = null;
                RoutingAddress FullAdr = null;

                GlobalViewHelpClass.RoutingInfo emptyRI = GetRoutingInfoForItem(itemsToClean.Where(item_ => item_.NodeID.EmptyAddress), CLASSIC_ITEM_TYPE.BROADCAST, ELEMENT_ORDER.REDUCE_STATION);
                GlobalViewHelpClass.RoutingInfo fullRI = GetRoutingInfoForItem(itemsToClean);

                if (emptyRI != null)
                {
                    EmptyAdr = emptyRI.RoutingAddress1;
                }

                if (fullRI != null)
                {
                    FullAdr = fullRI.RoutingAddress1;
                }

                byte _ID = (FullAdr == null) ? EmptyAdr.ID : FullAdr.ID;                                                            // Address of the Device
                m_TaskManager.EAddTask(new SOLRETECForm_it_a_CommandThread<byte>((byte)_ID, new EventHandler(loopReset_OnFinished), "Loopreset", ServiceCommand.SLCMD_DIAG_TOP_SIT_LOID_FCT, new byte[] { 0xA5, 0x00 }));
#else
                GlobalViewItem[] itemsToClean = selectedGlobalViewItems.ToArray();

                GlobalViewHelpClass.RoutingInfo fullRI = GetRoutingInfoForItem(itemsToClean.First());

                byte _ID = (fullRI == null) ? itemsToClean.First().DevAdr : fullRI.Routing;                                                            // Address of the Device
                m_TaskManager.AddTask(new ServiceCommandInvoker(_ID, new EventHandler(loopReset_OnFinished), "Loopreset", ServiceCommand.SLCMD_DIAG_TOP_SIT_LOID_FCT, new byte[] { 0xA5, 0x00 }, false));
#endif
            }
            #endregion Build Packet
        }

        /// <summary>
        /// Status LED command, performs no action
        /// </summary>
        private void Status_LED_Executed(object sender, ExecutedRoutedEventArgs e)
        {
        }

        /// <summary>
        /// Show the system time dialog
        /// </summary>
        private void GetSetTime_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            SystemTimeWindow stw = new SystemTimeWindow();
            stw.Owner = this.ParentWindow();
            stw.ShowDialog();
        }

        /// <summary>
        /// Check Cable Length Command
        /// </summary>
        private void CheckCableLength_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            bool canExectue = true;

#if UPC_LINKSTATE_MODEL // the UPC link-state wiring, LON node addresses (gitema, Helper4000) and command threads of another program
            if (Helper4000.PropUPCCompleteVisibility)
            {
                if (Helper4000.PropUPCCompleteConstuctionFinished)
                {
                    if (this.Children.OfType<GlobalViewItem>().Count() < MINIMUM_UPCELEMENTS_TO_PROCESS)
                    {
                        canExectue = false;
                    }
                }
            }

#endif
            e.CanExecute = canExectue;
        }

        /// <summary>
        /// Check Cable Length Command
        /// </summary>
        private void CheckCableLength_OutButton_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// Check Cable Length Command
        /// </summary>
        private void CheckCableLength_OutButton_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Toggle checkcablelengthmode
            ExecuteToogleCheckCableLengthMode(false);

            // Start wiring-compare
#if UPC_LINKSTATE_MODEL // the UPC link-state wiring, LON node addresses (gitema, Helper4000) and command threads of another program
            Helper4000.ePerfomWiringComparison(this);
#else
            Singletons.VoltageDropCalculator.RunCalculation(false);
#endif
        }

        /// <summary>
        /// Check Cable Length Command - Automatic wiring
        /// </summary>
        private void CheckCableLength_AutomaticWiring_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            bool canExectue = true;

#if UPC_LINKSTATE_MODEL // the UPC link-state wiring, LON node addresses (gitema, Helper4000) and command threads of another program
            if (Helper4000.PropUPCCompleteVisibility)
            {
                if (Helper4000.PropUPCCompleteConstuctionFinished)
                {
                    if (this.Children.OfType<GlobalViewItem>().Count() < MINIMUM_UPCELEMENTS_TO_PROCESS)
                    {
                        canExectue = false;
                    }
                }
            }

#endif
            e.CanExecute = canExectue;
        }

        /// <summary>
        /// Check Cable Length Command - Automatic wiring
        /// </summary>
        private void CheckCableLength_AutomaticWiring_Executed(object sender, ExecutedRoutedEventArgs e)
        {
#if UPC_LINKSTATE_MODEL // the UPC link-state wiring, LON node addresses (gitema, Helper4000) and command threads of another program
            List<GlobalViewItem> upcItemInGlobalView = this.Children.OfType<GlobalViewItem>().ToList();

            #region Perfom wiring always when a single llinkstatelink exists            
            for (int i = 0; i < upcItemInGlobalView.Count(); i ++)
            {
                List<Link> currentLinks = new List<Link>();

                if (ExecuteGetLink(upcItemInGlobalView[i], LinkerTypEnum.UPCLinkStateLink, currentLinks))
                { 
                    if ((byte)Helper4000.GetPropertyValue(Helper4000.GetPropertyValue(currentLinks.First(), "Start"), "NodeID") != gitema.g_c_Master_Lon_Add)
                    {
                        if ((byte)Helper4000.GetPropertyValue(Helper4000.GetPropertyValue(currentLinks.First(), "Start"), "NodeAddress") != 0 || 
                            (byte)Helper4000.GetPropertyValue(Helper4000.GetPropertyValue(currentLinks.First(), "End"), "NodeAddress") != 0)
                        {
                            currentLinks.First().Destroy();
                            ExecuteNewLink(upcItemInGlobalView[i], currentLinks.First());
                        }
                    }
                }
            }
            #endregion

            GlobalViewItem firstUpcItem = this.Children.OfType<GlobalViewItem>().FirstOrDefault();
            List<Link> upcLinks = (firstUpcItem == null) ? new List<Link>() : firstUpcItem.ParentCanvas.Children.OfType<Link>().ToList();

            #region Perfom wiring on no link is selected inbetween the upcelements, look first link for specific pattern and copy it without any changes (line start and endpoint, color)
            for (int i = 0; i < upcItemInGlobalView.Count() - 1; i += 2)
            {
                if (upcLinks.Any() && UtilityLinks.GVI_NodesAreConnected(upcItemInGlobalView[i], (LinkerTypEnum)gitema.g_c_Linker_typ_None, upcLinks, false) == false)
                {
                    if ((byte)((int)Helper4000.GetPropertyValue(Helper4000.GetPropertyValue(upcLinks.First(), "Start"), "NodeAddress") == 0 ? 
                        Helper4000.GetPropertyValue(Helper4000.GetPropertyValue(upcLinks.First(), "End"), "NodeAddress") : 
                        Helper4000.GetPropertyValue(Helper4000.GetPropertyValue(upcLinks.First(), "Start"), "NodeAddress")) == gitema.g_c_Master_Lon_Add)
                    {
                        Link.CopyLink(upcItemInGlobalView[i], upcItemInGlobalView[i + 1], (LinkerTypEnum)Helper4000.GetPropertyValue(upcLinks.First(), "Line"), (LinkerTypEnum)Helper4000.GetPropertyValue(upcLinks.First(), "EndPoint"), Link.c_DefaultLinkColor);
                        break;
                    }
                    else if ((byte)((int)Helper4000.GetPropertyValue(Helper4000.GetPropertyValue(upcLinks.First(), "Start"), "NodeAddress") == 0 ? 
                          Helper4000.GetPropertyValue(Helper4000.GetPropertyValue(upcLinks.First(), "End"), "NodeAddress") : 
                          Helper4000.GetPropertyValue(Helper4000.GetPropertyValue(upcLinks.First(), "Start"), "NodeAddress")) == gitema.g_c_FuncMaster_Lon_add)
                    {
                        Link.CopyLink(upcItemInGlobalView[i], upcItemInGlobalView[i + 1], (LinkerTypEnum)Helper4000.GetPropertyValue(upcLinks.First(), "Line"), (LinkerTypEnum)Helper4000.GetPropertyValue(upcLinks.First(), "EndPoint"), Link.c_DefaultLinkColor);
                        break;
                    }
                }            
            }
            #endregion

            List<Link> onlyClassicLinks = this.Children.OfType<Link>().Where(link => true).OfType<Link>().Where(link => !(link is UPCLinkStateLink)).ToList();
            List<Link> onlyClassicLinksWithoutNodeads = onlyClassicLinks.Where(link => (byte)((int)Helper4000.GetPropertyValue(Helper4000.GetPropertyValue(link, "Start"), "NodeAddress") == 0 ? 0 : 1) + (byte)((int)Helper4000.GetPropertyValue(Helper4000.GetPropertyValue(link, "End"), "NodeAddress") == 0 ? 0 : 1) == 2).ToList();
            #region Last step, set points depending to the standard-master based on the first that found link 
            for (int i = 0; i < onlyClassicLinksWithoutNodeads.Count(); i++)
            {
                Link currentLink = onlyClassicLinksWithoutNodeads[i];

                if ((byte)((int)Helper4000.GetPropertyValue(Helper4000.GetPropertyValue(currentLink, "Start"), "NodeAddress") == gitema.g_c_Master_Lon_Add ? gitema.g_c_Master_Lon_Add : (int)Helper4000.GetPropertyValue(Helper4000.GetPropertyValue(currentLink, "End"), "NodeAddress") == gitema.g_c_FuncMaster_Lon_add ? 1 : 0) != 0)
                {
                    Helper4000.SetPropertyValue(currentLink, gitema.g_c_Start_string, (byte)Helper4000.GetPropertyValue(Helper4000.GetPropertyValue(currentLink, "Start"), "NodeAddress"));
                    Helper4000.SetPropertyValue(currentLink, gitema.g_c_End_string, (byte)Helper4000.GetPropertyValue(Helper4000.GetPropertyValue(currentLink, "End"), "NodeAddress"));
                    Link.CopyLink(this.Children.OfType<GlobalViewItem>().First(), Link.c_DefaultLinkColor, currentLink, (LinkerTypEnum)gitema.g_c_Linker_Typ_Line1, (LinkerTypEnum)gitema.g_c_Linker_Typ_EndPoint1);
                }
                else if ((byte)((int)Helper4000.GetPropertyValue(Helper4000.GetPropertyValue(currentLink, "Start"), "NodeAddress") == gitema.g_c_FuncMaster_Lon_add ? gitema.g_c_FuncMaster_Lon_add : (int)Helper4000.GetPropertyValue(Helper4000.GetPropertyValue(currentLink, "End"), "NodeAddress") == gitema.g_c_Master_Lon_Add ? 1 : 0) != 0)
                {
                    Helper4000.SetPropertyValue(currentLink, gitema.g_c_Start_string, (byte)Helper4000.GetPropertyValue(Helper4000.GetPropertyValue(currentLink, "End"), "NodeAddress"));
                    Helper4000.SetPropertyValue(currentLink, gitema.g_c_End_string, (byte)Helper4000.GetPropertyValue(Helper4000.GetPropertyValue(currentLink, "Start"), "NodeAddress"));
                    Link.CopyLink(this.Children.OfType<GlobalViewItem>().First(), Link.c_DefaultLinkColor, currentLink, (LinkerTypEnum)gitema.g_c_Linker_typ_EndPoint1, (LinkerTypEnum)gitema.g_c_Linker_Typ_Line1);
                }
            }
            #endregion
#else
            // Each link is moved to the nearest free linkers of its two items.
            foreach (Link link in this.Children.OfType<Link>().ToList())
            {
                link.AutomaticLinkering();
            }
#endif
        }

        /// <summary>
        /// Check Cable Length Command
        /// </summary>
        private void SwitchCalbeUnit_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// Check Cable Length Command
        /// </summary>
        private void CheckCableLength_SelfSupplied_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }
        #endregion Commands

        #region Help Command

        /// <summary>
        /// Help Button Clicked
        /// </summary>
        private void Help_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// Help Button Clicked
        /// </summary>
        private void Help_Executed(object sender, ExecutedRoutedEventArgs e) {
            HelpWindow hw = new HelpWindow();
            hw.Owner = this.ParentWindow();
            hw.Show();
        }
        #endregion

        #region Help Command

        /// <summary>
        /// Documentations Button Clicked
        /// </summary>
        private void Documentations_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// Documentations Button Clicked
        /// </summary>
        private void Documentations_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            DocumentationWindow dw = GUICommandHandling.SetUILanguageForSupportContent(LANGUAGE.GERMANY);
            dw.Owner = this.ParentWindow();
            dw.ShowDialog();
        }
        #endregion

        /// <summary>
        /// The diagnostic data command is always enabled
        /// </summary>
        private void DiagnosticDataCommand_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        /// <summary>
        /// The selected devices of the view; with _onlyVisible only those shown. The UPC elements
        /// (UPC4000, its QUADANOR and node elements) are left out.
        /// </summary>
        private List<GlobalViewItem> GetSelectedItemsWhichIsNotUPCElements(bool _onlyVisible)
        {
            return GetSelectedItems(this, _onlyVisible).Where(item => item.TypeIDExtern != GlobalViewItem.ElementType.UPC4000
                && item.TypeIDExtern != GlobalViewItem.ElementType.UPC_QUADANOR
                && item.TypeIDExtern != GlobalViewItem.ElementType.UPC_Knoten).ToList();
        }

        /// <summary>
        /// The routing to the device; null when it is addressed directly.
        /// </summary>
        private GlobalViewHelpClass.RoutingInfo GetRoutingInfoForItem(GlobalViewItem _globalViewItem)
        {
            return GlobalViewHelpClass.FindFirstSelectedRouting(_globalViewItem);
        }

        /// <summary>
        /// The loop reset has been sent: its result goes to the log.
        /// </summary>
        private void loopReset_OnFinished(object sender, EventArgs e)
        {
            ServiceCommandInvoker invoker = (ServiceCommandInvoker)sender;
            Logging.Log.getInstance().UpdateLog(string.Format("{0} {1}: {2}", invoker.InvokerDiscription, invoker.DevAdr, invoker.LastError), Logging.Log.LogItems.SONSTIGES);
        }

        /// <summary>
        /// Switches the cable length check on or off; _ub2 checks the second supply line (UB 2).
        /// </summary>
        private void ExecuteToogleCheckCableLengthMode(bool _ub2)
        {
            IsShowCheckCableLength = !IsShowCheckCableLength;
            IsCheckCableLength_UB2 = _ub2;
        }

        private bool viewControlEnabled;

        /// <summary>
        /// True while the view shown is a bus view (ViewHelper.ActView).
        /// </summary>
        public bool ViewControlEnabled
        {
            get { return viewControlEnabled; }
            set
            {
                if (viewControlEnabled == value)
                    return;
                viewControlEnabled = value;
                OnPropertyChanged(nameof(ViewControlEnabled));
            }
        }

        /// <summary>
        /// The information items shown on the view.
        /// </summary>
        public View.ShowInfoItems ShowInfoItemOnView { get; } = new View.ShowInfoItems();

        /// <summary>
        /// Lets the toolbox of the main window offer its elements or not; while the main window
        /// is still being built there is no toolbox yet.
        /// </summary>
        public void EnableToolBar(bool _enable)
        {
            MainWindow mainWindow = Application.Current?.MainWindow as MainWindow;
            if (mainWindow != null && mainWindow.toolBoxExpander != null)
                mainWindow.toolBoxExpander.IsEnabled = _enable;
        }

        /// <summary>
        /// Takes the items (_items), the links (_links) and the shown information items
        /// (_infoItems) off the view.
        /// </summary>
        public void ClearView(bool _items, bool _links, bool _infoItems)
        {
            foreach (UIElement element in Children.OfType<UIElement>().Where(element => (_items && element is GlobalViewItem) || (_links && element is Link)).ToList())
                Children.Remove(element);
            if (_infoItems)
                ShowInfoItemOnView.Items.Clear();
        }

        /// <summary>
        /// Draws the view anew: the links from the present positions of their linkers, then the
        /// layout.
        /// </summary>
        public void RefreshView()
        {
            Redraw_LinkPositions();
            UpdateLayout();
        }
    }
}
