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

        // No element of the window attaches them, and the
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

        // Default settings of a serial interface by protocol (ConfigurationWindow.GsmProgressAndProtocolCodes.cs): nothing calls it,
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
