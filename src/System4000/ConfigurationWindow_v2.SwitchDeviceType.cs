using Constants = SYLELIA.System4000.Constants;
using Controls;
using System.Collections.ObjectModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Singletons;
using SYLELIA.System4000;

namespace System4000
{
    public partial class ConfigurationWindow
    {
        public void SwitchDeviceType(GlobalViewItem _gvi)
        {
            // Only the two panel kinds fill device lists; any other item leaves the lists
            // unchanged. Each list is handed to its own EnumDisplayer through Eingabe_2nd.
            if ((_gvi == Loop.Instance.GlobalViewInit.Zentrale) || (_gvi == Loop.Instance.GlobalViewInit.Teilzentrale))
            {
                if (_gvi == Loop.Instance.GlobalViewInit.Zentrale)
                {
                    // The first list holds AlpineIns and the AV_6000 language variants, the second
                    // the devices offered after them.
                    EnumDisplayer edCmbItems = new EnumDisplayer();
                    List<object> cmbItems = new List<object>();
                    cmbItems.Add(ModbusDeviceType.AlpineIns);
                    cmbItems.Add(ModbusDeviceType.AV_6000_De);
                    cmbItems.Add(ModbusDeviceType.AV_6000_En);
                    cmbItems.Add(ModbusDeviceType.AV_6000_Es);
                    cmbItems.Add(ModbusDeviceType.AV_6000_It);
                    edCmbItems.Eingabe_2nd(cmbItems);
                    EnumDisplayer edNach = new EnumDisplayer();

                    List<object> nach = new List<object>();
                    nach.Add(ModbusDeviceType.SC_1000_1);
                    nach.Add(ModbusDeviceType.SC_1200_1);
                    nach.Add(ModbusDeviceType.SC_1200S_1);
                    nach.Add(ModbusDeviceType.SCenario);
                    nach.Add(ModbusDeviceType.SC_2000);
                    nach.Add(ModbusDeviceType.AV6000_FC7);
                    nach.Add(ModbusDeviceType.GPI32_1);
                    nach.Add(ModbusDeviceType.MiniPlexToMaster);
                    edNach.Eingabe_2nd(nach);
                }
                else if (_gvi == Loop.Instance.GlobalViewInit.Teilzentrale)
                {
                    #region Teilzentrale

                    // Device types a sub-panel may use, followed by the IQ8Control variants in a
                    // separate list.
                    EnumDisplayer edTrTyp = new EnumDisplayer();
                    List<object> trTyp = new List<object>();
                    trTyp.Add(ModbusDeviceType.MMZ1000_1);
                    trTyp.Add(ModbusDeviceType.MlPlx_IL_EW);
                    trTyp.Add(ModbusDeviceType.Safenet_ASP_iL);
                    trTyp.Add(ModbusDeviceType.MiniPlex_II_1);
                    trTyp.Add(ModbusDeviceType.KSZ_Kombi);
                    trTyp.Add(ModbusDeviceType.KSZ_Kombi_neu);
                    trTyp.Add(ModbusDeviceType.MiniPlexToSalve);
                    edTrTyp.Eingabe_2nd(trTyp);

                    EnumDisplayer edMgTyp = new EnumDisplayer();
                    List<object> mgnTyp = new List<object>();
                    mgnTyp.Add(ModbusDeviceType.IQ8Control);
                    mgnTyp.Add(ModbusDeviceType.IQ8Control_S);
                    mgnTyp.Add(ModbusDeviceType.IQ8Control_HS);
                    mgnTyp.Add(ModbusDeviceType.IQ8Control_PD);
                    mgnTyp.Add(ModbusDeviceType.IQ8Control_I);
                    mgnTyp.Add(ModbusDeviceType.IQ8Control_Graphic);
                    edMgTyp.Eingabe_2nd(mgnTyp);
                    #endregion
                }
            }
        }

        // The simulation members below stood in ConfigurationWindow.xaml.CodeBehind.Simulation.cs.
        // They draw on a logic canvas (canvasUC, m_SimulationCanvas, GlobalViewType) that this
        // window does not have, and nothing calls them, so they stand here, out of the build.
        /// <summary>
        /// Rebuilds the three interval lists of a simulation view from the collected adapters and
        /// then empties the source collections, so calling it twice leaves the view lists empty the
        /// second time. Items of any other view type are left untouched and their inputs are not
        /// cleared.
        /// </summary>
        private static void DistributeIntervals(GlobalViewItem item, ObservableCollection<IntervallAdapter> consistAdrIntervalls, ObservableCollection<IntervallAdapter> optionsSelectionIntervalls, ObservableCollection<IntervallAdapter> interruptIntervalls)
        {
            if (item.ViewType == GlobalViewType.Simulation)
            {
                // The view lists are cleared first so entries from an earlier distribution are not
                // kept next to the new ones.
                item.m_SimulationCanvas.TimeIntervalls.Clear();
                item.m_SimulationCanvas.OptionIntervalls.Clear();
                item.m_SimulationCanvas.InterruptIntervalls.Clear();

                var sortedConsistAdrIntervalls = new ObservableCollection<IntervallAdapter>(consistAdrIntervalls.OrderBy(y => y.UInt32Offset).ToList());

                var sortedOptionsSelectionIntervalls = new ObservableCollection<IntervallAdapter>(optionsSelectionIntervalls.OrderBy(y => y.UInt32Offset).ToList());

                // Interrupt intervals are ordered by ShortOffset, while the other two kinds are
                // ordered by UInt32Offset.
                var sortedInterruptIntervalls = new ObservableCollection<IntervallAdapter>(interruptIntervalls.OrderBy(y => y.ShortOffset).ToList());


                foreach (var temp in sortedConsistAdrIntervalls)
                {
                    item.m_SimulationCanvas.TimeIntervalls.Add(temp.TimeIntervall);
                }

                foreach (var temp in sortedOptionsSelectionIntervalls)
                {
                    item.m_SimulationCanvas.OptionIntervalls.Add(temp.OptionIntervall);
                }

                foreach (var temp in sortedInterruptIntervalls)
                {
                    item.m_SimulationCanvas.InterruptIntervalls.Add(temp.InterruptIntervall);
                }

                // The inputs are emptied only after their contents have been copied into the view.
                consistAdrIntervalls.Clear();
                optionsSelectionIntervalls.Clear();
                interruptIntervalls.Clear();
            }
        }

        private List<InputElement> simInputList { get => InputElements; set => InputElements = value; }

        public List<InputElement> SimInputList
        {
            get
            {
                return this.simInputList;
            }
            set
            {
                // The assigned value is ignored; the setter always rebuilds the list from the
                // input panel, keeping only InputElement children that the delegate cache accepts.
                this.simInputList = (from d in (this.canvasUC.m_xInputsStackPanel.Children).OfType<InputElement>() where DelegateCache.Instance.IsInputElementMatch(d) select d).ToList<InputElement>();
                this.OnPropertyChanged("SimInputList");
            }
        }

        private void SendLogicElements(bool v)
        {
            var enteredvalues = (this.canvasUC.m_xInputsStackPanel.Children).OfType<LogicElement>().ToList();

            if(enteredvalues.Any())
            {
                // Only every eighth logic element is sent; with 20 elements the indices 0, 8 and
                // 16 go out.
                for(int i=0;i< enteredvalues.Count; i= i+8)
                {
                    var enteredvalue = enteredvalues[i]; 

                    List<byte> bytestoSend = new List<byte>();
                    bytestoSend.Add((byte)Constants.IntervallType.consistAdr);
                    // The index is cast to byte, so it wraps once there are more than 255
                    // elements.
                    bytestoSend.Add((byte)i);
                    // The value is truncated to 16 bits and reversed, so on a little-endian host
                    // it goes out high byte first.
                    bytestoSend.AddRange(BitConverter.GetBytes((ushort)enteredvalue.Value).Reverse());
                              
                    // The total element count is also sent as one byte and wraps above 255.
                    bytestoSend.Add((byte)enteredvalues.Count);
                    if (enteredvalue.IsChecked)
                    {
                        bytestoSend.Add((byte)Constants.IMTIO_VALUES.value1);
                    }
                    else
                    {
                        bytestoSend.Add((byte)Constants.IMTIO_VALUES.value0);
                    }

                    // Sent whole to the client's default remote host.
                    int s = ConfigUdpClient.Send(bytestoSend.ToArray(), bytestoSend.Count);
                }
            }
            else
            {
                // With no logic elements present, the fixed stop packet is sent only when v is
                // true; otherwise nothing is sent.
                if(v)
                {
                    byte[] bytes = new byte[]
                    {
                         (byte)Constants.IntervallType.consistAdr,
                        (byte)0,
                        (byte)0,
                        (byte)0,
                        (byte)32,
                        (byte)22,
                        (byte)Constants.IMTIO_VALUES.stop
                    };

                    int s = ConfigUdpClient.Send(bytes.ToArray(), bytes.Length);
                }
            }
        }

        // Uncalled members of the delegate cache (System4000.ConfigurationWindow.cs) that read
        // interval, logic container and message filter fields this program's types do not have.
        internal sealed partial class DelegateCache
        {
            internal uint ToUIntInterval(IntervallAdapter adapter) => UIntTransform.Invoke(DefaultKey.Get(adapter));

            internal uint ToUIntIntervalAlt(IntervallAdapter adapter) => UIntTransform.Invoke(InstanceHolder995.Get(adapter));

            internal byte GetAdapterByte(IntervallAdapter adapter) => FormRegistry.Get(adapter);

            /// <summary>
            /// The three container lookups differ only in the usage value passed to the shared
            /// lookup.
            /// </summary>
            internal Controls.LogicElementContainer GetLogicContainerA(Controls.LogicElement element) => SingletonHolder1297.Invoke(element, (Controls.LogicElementContainer.ElementUsage)IntConstants.Value(186496));

            internal Controls.LogicElementContainer GetLogicContainerB(Controls.LogicElement element) => SingletonHolder1297.Invoke(element, (Controls.LogicElementContainer.ElementUsage)IntConstants.Value(186500));

            internal Controls.LogicElementContainer GetLogicContainerC(Controls.LogicElement element) => SingletonHolder1297.Invoke(element, (Controls.LogicElementContainer.ElementUsage)IntConstants.Value(186504));

            /// <summary>
            /// Both sides are compared as unsigned, so a value that is negative as int counts as
            /// above the limit.
            /// </summary>
            internal bool IsMessageFilterAboveMax(MessageFilterAdapter filter) => (uint)SingletonHolder0111.Get(filter) > (uint)IntConstants.Value(186588);
        }

        // Stood in ConfigurationWindow.6.cs: nothing calls it, and it reads a QUAVIDEX object model
        // (quavidex, eObjectType, stBiSt, QUAVIDEXConfigurationWindow) this program does not have.
        /// <summary>
        /// Sorts the WELVIREL input table of a QUAVIDEX object by device type, device index and bit position
        /// and moves the mappings of the entries that change their position
        /// </summary>
        /// <param name="_globalViewItem"></param>
        public static void SortWELVIRELInList(GlobalViewItem _globalViewItem)
        {
            if (_globalViewItem.eObjectType == SYLELIA.System4000.eObjectType.QUAVIDEX)
            {
                // ToList takes a snapshot, so the Move calls below do not disturb this loop.
                // Orderby is stable, so entries with equal keys keep their current relative order.
                List<SYLELIA.System4000.TKDIMTIn> orderedList = (from _dgLine in _globalViewItem.KDFContent.TKDIMTInList
                                  orderby _dgLine.devicetype, _dgLine.iDeviceIndex, _dgLine.iDB, _dgLine.stBiSt,
                                  _dgLine.eType

                                  select _dgLine).ToList();
                
                foreach (var _dgLine in orderedList)
                {
                    
                    // IndexOf matches the first equal entry, so the same instance listed twice
                    // would resolve to its first position.
                    int ndx = _globalViewItem.KDFContent.TKDIMTInList.IndexOf(_dgLine);
                    int newNdx = orderedList.IndexOf(_dgLine);
                    if (ndx != newNdx)
                    {
                        int direction = 0;
                        if (newNdx > ndx)
                        {
                            direction = 1;
                            // The mappings are updated before the Move, while ndx is still the
                            // entry's old position.
                            QUAVIDEXConfigurationWindow.ChangeQUAVIDEXMapping(_globalViewItem.quavidex, newNdx, direction, SYLELIA.System4000.eObjectType.QUAVIDEX, ndx);
                        }
                        else
                        {
                            direction = -1;
                            QUAVIDEXConfigurationWindow.ChangeQUAVIDEXMapping(_globalViewItem.quavidex, newNdx, direction, SYLELIA.System4000.eObjectType.QUAVIDEX, ndx);
                        }
                        _globalViewItem.KDFContent.TKDIMTInList.Move(ndx, newNdx);
                    }
                }
            }
        }

        // Stood in ConfigurationWindow.12.xaml.cs: no element of the window attaches them, and the
        // interval adapter has no SetIntervallOnLostFocus.
        /// <summary>
        /// Every adapter in the group list gets the entered interval, not just one, whenever this
        /// field loses focus.
        /// </summary>
        private void NudIntervallGruppe_LostFocus(object sender, RoutedEventArgs e)
        {
            foreach (IntervallAdapter intervallAdapter in GruppenIntervallAdapterList)
            {
                intervallAdapter.SetIntervallOnLostFocus();
            }
        }

        private void NudIntervallStGruppe_LostFocus(object sender, RoutedEventArgs e)
        {
            foreach (IntervallAdapter intervallAdapter in SteuergruppenIntervallAdapterList)
            {
                intervallAdapter.SetIntervallOnLostFocus();
            }
        }

        // The manual-switch test of a control condition and the flag it sets (ConfigurationWindow.15 and .5):
        // the codes and object classes it compares exist in another program's model only.
        /// <summary>
        /// Returns true only when the manual-switch code and the class of the first referenced
        /// object form one of the six listed pairs; any other code, or a mismatched class, gives
        /// false, and null gives false. &amp;&amp; binds tighter than ||, so each code test pairs
        /// with its class test without extra parentheses. The class lookup runs only after a code
        /// test matches, so First() throws on an empty sequence only in that case. The code is
        /// fetched again for each pair tested, up to six times.
        /// </summary>
        private static bool IsTriggerSatisfied(SYLELIA.System4000.QUAVIDEXAnsteuerbedingung ansteuerbedingung) =>
            null != ansteuerbedingung
            &&
            (
                SYLELIA.System4000.QUAVIDEXKenner._QUAVIDEX_KENNER_DBHAND_AUS == JobScheduler.Invoke(ansteuerbedingung)
                &&
                SYLELIA.System4000.QUAVIDEXKenner._ANSTEUERBEDINGUNG_KLASSE_AUS == InstanceHolder0549.Invoke(InstanceHolder11514.Invoke(ansteuerbedingung).First())
                ||
                SYLELIA.System4000.QUAVIDEXKenner._QUAVIDEX_KENNER_DBHAND_EIN == JobScheduler.Invoke(ansteuerbedingung)
                &&
                SYLELIA.System4000.QUAVIDEXKenner._ANSTEUERBEDINGUNG_KLASSE_EIN == InstanceHolder0549.Invoke(InstanceHolder11514.Invoke(ansteuerbedingung).First())
                ||
                SYLELIA.System4000.QUAVIDEXKenner._QUAVIDEX_KENNER_DBHAND_HAN == JobScheduler.Invoke(ansteuerbedingung)
                &&
                SYLELIA.System4000.QUAVIDEXKenner._ANSTEUERBEDINGUNG_KLASSE_HAN == InstanceHolder0549.Invoke(InstanceHolder11514.Invoke(ansteuerbedingung).First())
                ||
                SYLELIA.System4000.QUAVIDEXKenner._QUAVIDEX_KENNER_DBHAND_SAB == JobScheduler.Invoke(ansteuerbedingung)
                &&
                SYLELIA.System4000.QUAVIDEXKenner._ANSTEUERBEDINGUNG_KLASSE_SAB == InstanceHolder0549.Invoke(InstanceHolder11514.Invoke(ansteuerbedingung).First())
                ||
                SYLELIA.System4000.QUAVIDEXKenner._QUAVIDEX_KENNER_DBHAND_STO == JobScheduler.Invoke(ansteuerbedingung)
                &&
                SYLELIA.System4000.QUAVIDEXKenner._ANSTEUERBEDINGUNG_KLASSE_STO == InstanceHolder0549.Invoke(InstanceHolder11514.Invoke(ansteuerbedingung).First())
                ||
                SYLELIA.System4000.QUAVIDEXKenner._QUAVIDEX_KENNER_DBHAND_ZUS == JobScheduler.Invoke(ansteuerbedingung)
                &&
                SYLELIA.System4000.QUAVIDEXKenner._ANSTEUERBEDINGUNG_KLASSE_ZUS == InstanceHolder0549.Invoke(InstanceHolder11514.Invoke(ansteuerbedingung).First())
            );

        private static void ApplyConditionFlag(QUAVIDEXAnsteuerbedingung condition, GMT4000Window.DataSet dataSet)
        {
            // The condition result becomes 0 or 1 and is compared to a looked-up constant, so
            // either outcome may trigger.
            if ((IsTriggerSatisfied(condition) ? 1 : 0) == IntConstants.Get(113276))
            {
                // The flag passed is true for any nonzero constant.
                InstanceHolder08510.Apply(dataSet, IntConstants.Get(113280) != 0);
            }
        }

        // Default settings of a serial interface by protocol (ConfigurationWindow_054c...): nothing calls it,
        // and the flag that guards its current limit (InstanceHolder10115) is known nowhere in this program.
        /// <summary>
        /// Fills a serial-interface record with default settings chosen by its protocol type and,
        /// for external connections, by the external protocol. Protocol combinations without a case
        /// leave the record unchanged.
        /// </summary>
        public static void SetQUAVIDEXSioStandardValues(SYLELIA.System4000.QUAVIDEXSio _quavidexSio, SYLELIA.System4000.QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum _protTyp, SYLELIA.System4000.ExtProtEnum _protokoll)
        {
            int num2;
            decimal num;
            switch (_protTyp)
            {
                case SYLELIA.System4000.QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum.PROT_QUADANOR:
                    // This setting is only written when the flag holds; otherwise the record keeps
                    // its current value for it.
                    if (Singletons.InstanceHolder10115.Get())
                    {
                        num = new decimal(Singletons.IntConstants.GetNumber(118428));
                        Singletons.InstanceHolder844.Invoke(_quavidexSio, Singletons.Token091.Get(ref num));
                    }
                    // The protocol type is written back from a constant, so the record can end up
                    // with a type other than the one passed in.
                    Singletons.ServiceHolder0022.Invoke(_quavidexSio, (SYLELIA.System4000.QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum) Singletons.IntConstants.GetInt(118436));
                    num2 = Singletons.IntConstants.GetInt(118440);
                    Singletons.Token125.Invoke(_quavidexSio, Singletons.InstanceHolder1247.Get(ref num2));
                    num2 = Singletons.IntConstants.GetInt(118444);
                    Singletons.EmptyHolder123.Invoke(_quavidexSio, Singletons.InstanceHolder1247.Get(ref num2));
                    num2 = Singletons.IntConstants.GetInt(118448);
                    Singletons.SerialSettingHolder.Invoke(_quavidexSio, Singletons.InstanceHolder1247.Get(ref num2));
                    Singletons.SingletonHolder0404.Invoke(_quavidexSio, (SYLELIA.System4000.SioParitaet) (byte) Singletons.IntConstants.GetInt(118452));
                    break;

                // External connections take their defaults from the external protocol; a protocol
                // without a case leaves every setting untouched.
                case SYLELIA.System4000.QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum.PROT_EXTERN:
                    switch (_protokoll)
                    {
                        case SYLELIA.System4000.ExtProtEnum.EXTPROTNR_SEP:
                            num2 = Singletons.IntConstants.GetInt(118456);
                            Singletons.Token125.Invoke(_quavidexSio, Singletons.InstanceHolder1247.Get(ref num2));
                            Singletons.SingletonHolder0404.Invoke(_quavidexSio, (SYLELIA.System4000.SioParitaet) (byte) Singletons.IntConstants.GetInt(118460));
                            num2 = Singletons.IntConstants.GetInt(118464);
                            Singletons.EmptyHolder123.Invoke(_quavidexSio, Singletons.InstanceHolder1247.Get(ref num2));
                            num2 = Singletons.IntConstants.GetInt(118468);
                            Singletons.SerialSettingHolder.Invoke(_quavidexSio, Singletons.InstanceHolder1247.Get(ref num2));
                            break;

                        // Both protocols share one set of defaults, so changing a value here
                        // changes it for both.
                        case SYLELIA.System4000.ExtProtEnum.EXTPROTNR_SMS:
                        case SYLELIA.System4000.ExtProtEnum.EXTPROTNR_BAFF:
                            num2 = Singletons.IntConstants.GetInt(118472);
                            Singletons.Token125.Invoke(_quavidexSio, Singletons.InstanceHolder1247.Get(ref num2));
                            Singletons.SingletonHolder0404.Invoke(_quavidexSio, (SYLELIA.System4000.SioParitaet) (byte) Singletons.IntConstants.GetInt(118476));
                            num2 = Singletons.IntConstants.GetInt(118480);
                            Singletons.EmptyHolder123.Invoke(_quavidexSio, Singletons.InstanceHolder1247.Get(ref num2));
                            num2 = Singletons.IntConstants.GetInt(118484);
                            Singletons.SerialSettingHolder.Invoke(_quavidexSio, Singletons.InstanceHolder1247.Get(ref num2));
                            break;

                        // These three protocols share identical defaults.
                        case SYLELIA.System4000.ExtProtEnum.EXTPROTNR_DRUCKER:
                        case SYLELIA.System4000.ExtProtEnum.EXTPROTNR_ICP2:
                        case SYLELIA.System4000.ExtProtEnum.EXTPROTNR_PRAENITEO:
                            num2 = Singletons.IntConstants.GetInt(118488);
                            Singletons.Token125.Invoke(_quavidexSio, Singletons.InstanceHolder1247.Get(ref num2));
                            Singletons.SingletonHolder0404.Invoke(_quavidexSio, (SYLELIA.System4000.SioParitaet) (byte) Singletons.IntConstants.GetInt(118492));
                            num2 = Singletons.IntConstants.GetInt(118496);
                            Singletons.EmptyHolder123.Invoke(_quavidexSio, Singletons.InstanceHolder1247.Get(ref num2));
                            num2 = Singletons.IntConstants.GetInt(118500);
                            Singletons.SerialSettingHolder.Invoke(_quavidexSio, Singletons.InstanceHolder1247.Get(ref num2));
                            break;

                        // Both ESPA variants share identical defaults.
                        case SYLELIA.System4000.ExtProtEnum.EXTPROTNR_ESPA:
                        case SYLELIA.System4000.ExtProtEnum.EXTPROTNR_ESPA_PROF:
                            num2 = Singletons.IntConstants.GetInt(118504);
                            Singletons.Token125.Invoke(_quavidexSio, Singletons.InstanceHolder1247.Get(ref num2));
                            Singletons.SingletonHolder0404.Invoke(_quavidexSio, (SYLELIA.System4000.SioParitaet) (byte) Singletons.IntConstants.GetInt(118508));
                            num2 = Singletons.IntConstants.GetInt(118512);
                            Singletons.EmptyHolder123.Invoke(_quavidexSio, Singletons.InstanceHolder1247.Get(ref num2));
                            num2 = Singletons.IntConstants.GetInt(118516);
                            Singletons.SerialSettingHolder.Invoke(_quavidexSio, Singletons.InstanceHolder1247.Get(ref num2));
                            break;

                        // This group is the only one that also sets two boolean options, taken
                        // from nonzero constants.
                        case SYLELIA.System4000.ExtProtEnum.EXTPROTNR_ESPA_X:
                        case SYLELIA.System4000.ExtProtEnum.EXTPROTNR_ION:
                            num2 = Singletons.IntConstants.GetInt(118520);
                            Singletons.Token125.Invoke(_quavidexSio, Singletons.InstanceHolder1247.Get(ref num2));
                            Singletons.SingletonHolder0404.Invoke(_quavidexSio, (SYLELIA.System4000.SioParitaet) (byte) Singletons.IntConstants.GetInt(118524));
                            num2 = Singletons.IntConstants.GetInt(118528);
                            Singletons.EmptyHolder123.Invoke(_quavidexSio, Singletons.InstanceHolder1247.Get(ref num2));
                            num2 = Singletons.IntConstants.GetInt(118532);
                            Singletons.SerialSettingHolder.Invoke(_quavidexSio, Singletons.InstanceHolder1247.Get(ref num2));
                            Singletons.EventBusHolder.Invoke(_quavidexSio, Singletons.IntConstants.GetInt(118536) != 0);
                            Singletons.SharedHolder19.Invoke(_quavidexSio, Singletons.IntConstants.GetInt(118540) != 0);
                            break;
                    }
                    break;

                // Same fields as the QUADANOR case, but parity is written last here, and there is no
                // conditional setting.
                case SYLELIA.System4000.QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum.PROT_IMTPROC:
                    Singletons.ServiceHolder0022.Invoke(_quavidexSio, (SYLELIA.System4000.QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum) Singletons.IntConstants.GetInt(118544));
                    num2 = Singletons.IntConstants.GetInt(118548);
                    Singletons.Token125.Invoke(_quavidexSio, Singletons.InstanceHolder1247.Get(ref num2));
                    num2 = Singletons.IntConstants.GetInt(118552);
                    Singletons.EmptyHolder123.Invoke(_quavidexSio, Singletons.InstanceHolder1247.Get(ref num2));
                    num2 = Singletons.IntConstants.GetInt(118556);
                    Singletons.SerialSettingHolder.Invoke(_quavidexSio, Singletons.InstanceHolder1247.Get(ref num2));
                    Singletons.SingletonHolder0404.Invoke(_quavidexSio, (SYLELIA.System4000.SioParitaet) (byte) Singletons.IntConstants.GetInt(118560));
                    break;

                // Unused connections keep whatever settings they already have.
                case SYLELIA.System4000.QUAVIDEXSio.QUAVIDEXSio_ProtTypeEnum.PROT_UNUSED:
                    break;
            }
        }
    }
}
