using System;
using System.IO.Compression;
using Singletons;
using System.Windows.Threading;

namespace System4000.ServiceCommands
{
    public partial class DeviceCommunication
    {
        void OnPollTimerTick(object sender, EventArgs e)
        {
            RefundHolder.Invoke(pollTimer);
            IsBusy = IntConstants.Get(174132) != 0;
            addressAction = (e_SET_ADDRESS_ACTION)IntConstants.Get(174136);
            ExecuteCommand((ServiceCommand)(byte)IntConstants.Get(174140), (byte)IntConstants.Get(174144), IntConstants.Get(174148), IntConstants.Get(174152));
        }
        /// <summary>
        /// Walks GviList from actGVI_IDX; recurses once per item that needs no settings, so a long
        /// run of such items deepens the stack.
        /// </summary>
        void SendNextItem()
        {
            addressAction = (e_SET_ADDRESS_ACTION)IntConstants.Get(174156);
            SC_Help.In().run = IntConstants.Get(174160) != 0;
            // Past the last item, stop requesting settings and move on to addressing or finishing.
            if (SC_Help.In().actGVI_IDX < SC_Help.In().GviList.Count)
            {
                var gvi = SC_Help.In().GviList[SC_Help.In().actGVI_IDX].ViewItem;
#if UCONFIG_SCAN_MODEL // another program's per-element-type table of device params and lamp control settings
                if(UConfig.GetDeviceParamsOrLRCO(SingletonHolder962.Invoke(gvi)) || UConfig.GVI_ContainsLampControlSettings(SingletonHolder962.Invoke(gvi)))                {   //get device params
#else
                if(gvi.IsDevice)                {   //get device params
#endif
                    DeviceCommunication_Message(ErrorFactory.Call(StaticHolder1402.Call(), InstanceHolder08913.Invoke(gvi)), IntConstants.Get(174180) != 0);
                    ExecuteCommand((ServiceCommand)(byte)IntConstants.Get(174184), InstanceHolder08913.Invoke(gvi), null, ObjectHolder.Value);
                }
                else
                {
                    // Skip items that are no devices (no device params) and try the next index.
                    SC_Help.In().actGVI_IDX++;
                    SendNextItem();
                }
            }
            else
            {
                if (m_StandAloneDevice == false)
                {
                    // Index is reset to 0 so address assignment starts at the first item; this
                    // reads GviList[0], so the list must not be empty here.
                    SC_Help.In().actGVI_IDX = 0;
                    addressAction = e_SET_ADDRESS_ACTION.SET_OPT_AP_ADDR;
                    ExecuteCommand(ServiceCommand.SET_ADDRESS, InstanceHolder08913.Invoke(SC_Help.In().GviList[SC_Help.In().actGVI_IDX].ViewItem), IntConstants.Get(174208), IntConstants.Get(174212));
                }
                else//standalone device
                {
                    // Standalone devices get no address assignment; finish directly.
                    InstanceHolder0687.Call(this, true, false, true);
                }
            }
        }
    }
}
