using System.Collections.Generic;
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
    }
}
