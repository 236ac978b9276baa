using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using System.Windows.Markup;
using Controls;
using static Controls.ConnectEntry;
using static Controls.InputDescription;
using SYLELIA.System4000;
using Singletons;

namespace System4000
{
	public partial class Adapter_OUT_Window : Window, INotifyPropertyChanged, IComponentConnector, IStyleConnector
	{
		private void AddWelvirelIn_Command_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			int num = IntConstants.Get(146192);
			int num2 = IntConstants.Get(146196);
			MainAdapter_Out mainAdapter_Out = this.Devices.First();
			CodeMatcher codeMatcher = new CodeMatcher();
			// Each pass takes a candidate slot index and gathers the element ids already used by
			// modules whose code matches that slot. The loop ends at the first slot that still has
			// a free id.
			for (codeMatcher.Index = IntConstants.Get(146200); codeMatcher.Index < IntConstants.Get(146224); codeMatcher.Index += IntConstants.Get(146220))
			{
				List<int> list = (from x in PromptHolder.Apply(InstanceHolder0609.Apply(InstanceHolder1254.Invoke(this))).Where(codeMatcher.HasMatchingCode)
				select x.GlobalImElementId).ToList();
				// The free id is the first value from the generated range that is not in the used
				// list. If every id is taken, FirstOrDefault gives 0, which marks the slot as
				// unusable.
				num2 = (from x in SharedHolder1134.Invoke(IntConstants.Get(146204), IntConstants.Get(146208))
				select x).Except(list).FirstOrDefault();
				if ((num2 > IntConstants.Get(146212) ? 1 : 0) == IntConstants.Get(146216))
				{
					// The slot is kept only when a free id was found. If no slot qualifies, num
					// and num2 keep the values set before the loop.
					num = codeMatcher.Index;
					break;
				}
			}
			TKDIMTIn tKDIMTIn = ConfigFileReader.NewWelvirel();
#if E19KUA_ADAPTER_MODEL // the element, device type, interface and flags of another program's output adapter
			tKDIMTIn.Element = codesEnumWELVIREL.elem30600f;
			tKDIMTIn.Device = DeviceType.e19kUA;
			tKDIMTIn.Interface = eInterface.input;
			tKDIMTIn.Flags = eInFlags.e30600f;
#endif
			// The port and the id are set as strings, after the element, device, interface and
			// flags are assigned.
			ConfigFileReader.WelvirelOutPortAdd(tKDIMTIn, num2.ToString());
			ConfigFileReader.WelvirelInIdAdd(tKDIMTIn, num.ToString());
			TKDIMTIn welvirel_In = tKDIMTIn;
			mainAdapter_Out.WELVIRELInList.Add(welvirel_In);
			string[] array;
			// The last part of the interface name depends on the main adapter's type. One branch
			// adds a computed offset, and the other adds a looked-up name.
			if ((byte)SharedHolder30.Apply(OutputResolver.Apply(mainAdapter_Out)) == IntConstants.Get(146244))
			{
				array = StringArrayConversions.NewArrayOfString(IntConstants.Get(146248));
				array[IntConstants.Get(146252)] = SharedHolder30.Apply(OutputResolver.Apply(mainAdapter_Out)).ToString();
				array[IntConstants.Get(146256)] = ResourceStrings.Get(13501);
				array[IntConstants.Get(146260)] = InstanceHolder12217.Apply(ImageBank.Apply(OutputResolver.Apply(mainAdapter_Out)));
				array[IntConstants.Get(146264)] = ResourceStrings.Get(13501);
				int offset = IndexOffsetCalculator.Invoke(InstanceHolder10718.Apply(OutputResolver.Apply(mainAdapter_Out))) - IntConstants.Get(146272);
				array[IntConstants.Get(146268)] = offset.ToString();
			}
			else
			{
				array = StringArrayConversions.NewArrayOfString(IntConstants.Get(146276));
				array[IntConstants.Get(146280)] = SharedHolder30.Apply(OutputResolver.Apply(mainAdapter_Out)).ToString();
				array[IntConstants.Get(146284)] = ResourceStrings.Get(13501);
				array[IntConstants.Get(146288)] = InstanceHolder12217.Apply(ImageBank.Apply(OutputResolver.Apply(mainAdapter_Out)));
				array[IntConstants.Get(146292)] = ResourceStrings.Get(13501);
				array[IntConstants.Get(146296)] = InstanceHolder12217.Apply(InstanceHolder10718.Apply(OutputResolver.Apply(mainAdapter_Out)));
			}
			string interfaceName = string.Concat(array);
			List<ConnListEle> list2 = GenerateConnListFromMainDevice();
			list2.Add(new ConnListEle
			{
				Type = SelectionType_e.InSingle_LAN,
				Interface = interfaceName
			});
			// The new module's connection entry is appended to the list built from the main device
			// before the module is configured with that list.
			TkdiConfigurer.Apply(welvirel_In, Token116.Invoke(IntConstants.Get(146304), IntConstants.Get(146308), IntConstants.Get(146312), list2));
			SingletonHolder802.Apply(this.Devices.First(), SelectionType_e.InSingle_LAN);
			StaticHolder22.Apply(StaticHolder0112.Apply(InstanceHolder1254.Invoke(this)), InstanceHolder0182.Invoke(welvirel_In), "", IntConstants.Get(146320) != 0);
			// The main adapter's lists are synced before the views are refreshed, so the refresh
			// shows the newly added module.
			this.SyncWelvirelListsOnMainAdapter();
			Zone2.Invoke(this);
			this.RefreshWelvirelInView();
		}
	}
}
