/*
 * Starts a device scan for a topology read type and places items next to the currently selected
 * view item. Start records the read type and flags, caches the view's items and links for one read
 * type, creates an info window owned by the caller's window, posts start messages and finally
 * calls ExecuteCommand. UpdateItemPosition depends on SC_Help's GviList and actGVI_IDX, which
 * Start does not set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Singletons;

namespace System4000.ServiceCommands
{
    public partial class DeviceCommunication
    {
        /// <summary>
        /// Every flag, the window and the posted messages are set before ExecuteCommand, the last
        /// step, so the command starts with this state in place.
        /// </summary>
        public void Start(TopologieReadTyp _topologieReadTyp, Window _getWindow, GlobalView _view)
        {
            topologyReadType = _topologieReadTyp;
            m_ServiceModeEnde = IntConstants.GetInt(174840) != 0;
            m_TelegrammUmlauf = IntConstants.GetInt(174844) != 0;
            IsLoopEnabled = IntConstants.GetInt(174848) != 0;
            m_CheckErrorsFound = IntConstants.GetInt(174852) != 0;
            // ViewItems and Links are refilled only when the read type matches this value; for any
            // other type they keep their earlier contents.
            if ((int)topologyReadType == IntConstants.GetInt(174856))
            {
                ViewItems = ((IEnumerable)InstanceHolder0517.Invoke(_view)).OfType<GlobalViewItem>().ToList();
                Links = ((IEnumerable)InstanceHolder0517.Invoke(_view)).OfType<Link>().ToList();
            }
            globalView = _view;
            SingletonHolder0119.Invoke(SingletonHolder1253.Call(), IntConstants.GetInt(174860) != 0);
            InstanceHolder0321.Invoke(SharedHolder47.Invoke(SingletonHolder0938.Invoke(SingletonHolder1253.Call())));
            SC_Help.In().run = IntConstants.GetInt(174864) != 0;
            InstanceHolder05712.Call(new EventHandler(OnRefreshTick));
            RenderRoot.Invoke(SingletonHolder0383.Invoke(StaticHolder0644.Call()), IntConstants.GetInt(174868) != 0);
            // The window is stored in ScanWindow only after its owner is set from _getWindow, and
            // only then passed on.
            ScanTopologieInfoWindow infoWindow = ExportPool.Call(this);
            WindowOwnerSetter.Invoke(infoWindow, InstanceHolder0865.Call(_getWindow));
            ScanWindow = infoWindow;
            SingletonHolder1162.Invoke(ScanWindow);
            DeviceCommunication_Message(
                DeviceHolder2.Call(
                    InstanceHolder0631.Call(
                        ResourceStrings.Get(141597),
                        InstanceHolder0362.Call(),
                        ResourceStrings.Get(141626)),
                    Array.Empty<object>()),
                IntConstants.GetInt(174872) != 0);

            // For this one read type a second message follows the first.
            if ((int)topologyReadType == IntConstants.GetInt(174876))
            {
                DeviceCommunication_Message(
                    DeviceHolder2.Call(ResourceStrings.Get(141653), Array.Empty<object>()),
                    IntConstants.GetInt(174880) != 0);
            }
            StyleHolder2.Invoke(InstanceHolder0517.Invoke(globalView));
            SharedInstanceHolder136.Invoke(SC_Help.In());
            IsBusy = IntConstants.GetInt(174884) != 0;
            addressAction = (e_SET_ADDRESS_ACTION)IntConstants.GetInt(174888);
            ExecuteCommand(
                (ServiceCommand)(byte)IntConstants.GetInt(174892),
                (byte)IntConstants.GetInt(174896),
                IntConstants.GetInt(174900),
                IntConstants.GetInt(174904));
        }

        /// <summary>
        /// Fails if actGVI_IDX is not a valid index into GviList, since the base position comes
        /// from that entry.
        /// </summary>
        private void UpdateItemPosition(GlobalViewItem item)
        {
            Point newPosition = default;
            GlobalViewItem placedItem;
            Point position = SharedHolder0432.Invoke(SC_Help.In().GviList[SC_Help.In().actGVI_IDX].ViewItem);
            double left = InstanceHolder1033.Call(ref position) + IntConstants.GetDouble(174908);
            // The position is read again so the second ref call starts from a fresh value.
            position = SharedHolder0432.Invoke(SC_Help.In().GviList[SC_Help.In().actGVI_IDX].ViewItem);
            SingletonHolder0736.Call(ref newPosition, left, InstanceHolder0262.Call(ref position) + IntConstants.GetDouble(174916));
            // Only a successful placement gets OnConnectedItemEvent; otherwise a message naming
            // the item is posted and no handler is attached.
            if (InstanceHolder054.Call(SingletonHolder962.Invoke(item), newPosition, out placedItem))
            {
                ConnectorEventRegistry.Invoke(placedItem, new RoutedEventHandler(OnConnectedItemEvent));
            }
            else
            {
                DeviceCommunication_Message(
                    ErrorFactory.Call(ResourceStrings.Get(141799), InstanceHolder114.Call(SingletonHolder962.Invoke(item))),
                    IntConstants.GetInt(174924) != 0);
            }
        }
    }
}
