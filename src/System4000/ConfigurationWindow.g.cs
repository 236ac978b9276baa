using System.Collections.Generic;
using System.Linq;

namespace System4000 {

    public partial class ConfigurationWindow : System.Windows.Window, System.ComponentModel.INotifyPropertyChanged, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector {

        public void HerstellerSettings(HerstellerSettingType _typ)
        {
            var varianteAndProtocol = ((IEnumerable<KeyValuePair<VarianteProvider, List<ProtocolProvider>>>)Helpers.InstanceHolder01310.Invoke()).Where(IsEntryVisible);
            if (varianteAndProtocol.Any())
            {
                var firstVariante = varianteAndProtocol.First();
                var protocol = ((IEnumerable<ProtocolProvider>)Helpers.Holder1342.Invoke(ref firstVariante)).Where(IsProtocolVisible);
                if (protocol.Any())
                {
                    string nameProtocol = Helpers.InstanceHolder12217.Call(protocol.First());
                    firstVariante = varianteAndProtocol.First();
                    string nameVariante = Helpers.SingletonHolder1315.Call(Helpers.SingletonHolder1146.Invoke(ref firstVariante));
                    if (Helpers.StringEquality.Invoke(nameVariante, Helpers.ResourceStrings.Get(73723)))
                        Helpers.InstanceHolder223.Invoke(this, nameProtocol, _typ);
                    else if (Helpers.StringEquality.Invoke(nameVariante, Helpers.ResourceStrings.Get(66587)))
                        Helpers.SettingsInvokerA.Invoke(this, nameProtocol, _typ, Helpers.SingletonHolder962.Call(Helpers.SingletonHolder0355.Invoke(this)));
                    else if (Helpers.StringEquality.Invoke(nameVariante, Helpers.ResourceStrings.Get(73734)))
                        Helpers.StaticHolder1187.Invoke(this, nameProtocol, _typ);
                    else if (Helpers.StringEquality.Invoke(nameVariante, Helpers.ResourceStrings.Get(66572)))
                        Helpers.StaticHolder94.Invoke(this, nameProtocol, _typ);
                    else if (Helpers.StringEquality.Invoke(nameVariante, Helpers.ResourceStrings.Get(62869))
                        || Helpers.StringEquality.Invoke(nameVariante, Helpers.ResourceStrings.Get(62880)))
                        Helpers.SharedInstanceHolder69.Invoke(this, nameProtocol, _typ, Helpers.SingletonHolder962.Call(Helpers.SingletonHolder0355.Invoke(this)));
                    else if (Helpers.StringEquality.Invoke(nameVariante, Helpers.ResourceStrings.Get(67433)))
                        Helpers.InstanceHolder484.Invoke(this, nameProtocol, _typ);
                    else if (Helpers.StringEquality.Invoke(nameVariante, Helpers.ResourceStrings.Get(73755)))
                        Helpers.ServiceHolder0732.Invoke(this, nameProtocol, _typ);
                    else if (Helpers.StringEquality.Invoke(nameVariante, Helpers.ResourceStrings.Get(66563)))
                        Helpers.InstanceHolder0610.Invoke(this, nameProtocol, _typ);
                    else if (Helpers.StringEquality.Invoke(nameVariante, Helpers.ResourceStrings.Get(73772)))
                        Helpers.SingletonHolder1115.Invoke(this, nameProtocol, _typ);
                    else if (Helpers.StringEquality.Invoke(nameVariante, Helpers.ResourceStrings.Get(73787)))
                        Helpers.Margins.Invoke(this, nameProtocol, _typ);
                    else if (Helpers.StringEquality.Invoke(nameVariante, Helpers.ResourceStrings.Get(73802)))
                        Helpers.SettingsInvokerB.Invoke(this, nameProtocol, _typ);
                    else if (Helpers.StringEquality.Invoke(nameVariante, Helpers.ResourceStrings.Get(67588)))
                        Helpers.InstanceHolder1130.Invoke(this, nameProtocol, _typ);
                    else if (Helpers.StringEquality.Invoke(nameVariante, Helpers.ResourceStrings.Get(73809)))
                        Helpers.AmberHolder.Invoke(this, nameProtocol, _typ);
                    else if (Helpers.StringEquality.Invoke(nameVariante, Helpers.ResourceStrings.Get(73824)))
                        Helpers.SelectionCache.Invoke(this, nameProtocol, _typ);
                    else if (Helpers.StringEquality.Invoke(nameVariante, Helpers.ResourceStrings.Get(73837)))
                        Helpers.InstanceHolder1364.Invoke(this, nameProtocol, _typ);
                    else if (Helpers.StringEquality.Invoke(nameVariante, Helpers.ResourceStrings.Get(73850)))
                        Helpers.SharedHolder12.Invoke(this, nameProtocol, _typ);
                    else if (Helpers.StringEquality.Invoke(nameVariante, Helpers.ResourceStrings.Get(73857)))
                        Helpers.Fonts.Invoke(this, nameProtocol, _typ);
                    else if (Helpers.StringEquality.Invoke(nameVariante, Helpers.ResourceStrings.Get(71758)))
                        Helpers.InstanceHolder0229.Invoke(this, nameProtocol, _typ);
                }
            }
        }
        
        public SYLELIA.System4000.QUAVIDEXOutput QUAVIDEXOutput1 {
            get {
                return this.OutputA;
            }
            set {
                if ((value == this.OutputA)) {
                    return;
                }
                this.OutputA = value;
                this.OnPropertyChanged(Helpers.ResourceStrings.Get(73864));
            }
        }
        
        public SYLELIA.System4000.QUAVIDEXOutput QUAVIDEXOutput2 {
            get {
                return this.OutputB;
            }
            set {
                if ((value == this.OutputB)) {
                    return;
                }
                this.OutputB = value;
                this.OnPropertyChanged(Helpers.ResourceStrings.Get(73885));
            }
        }
        
        public SYLELIA.System4000.QUAVIDEXOutput QUAVIDEXOutput3 {
            get {
                return this.OutputC;
            }
            set {
                if ((value == this.OutputC)) {
                    return;
                }
                this.OutputC = value;
                this.OnPropertyChanged(Helpers.ResourceStrings.Get(73906));
            }
        }
        
        public System.Collections.ObjectModel.ObservableCollection<System4000.ConfigurationWindow.CheckedListItem> OutputFunktions1 {
            get {
                return this.FirstCheckedItems;
            }
            set {
                if ((value == this.FirstCheckedItems)) {
                    return;
                }
                this.FirstCheckedItems = value;
                this.OnPropertyChanged(Helpers.ResourceStrings.Get(73927));
            }
        }
        
        public System.Collections.ObjectModel.ObservableCollection<System4000.ConfigurationWindow.CheckedListItem> OutputFunktions1_INV {
            get {
                return this.SecondCheckedItems;
            }
            set {
                if ((value == this.SecondCheckedItems)) {
                    return;
                }
                this.SecondCheckedItems = value;
                this.OnPropertyChanged(Helpers.ResourceStrings.Get(73960));
            }
        }
        
        public System.Collections.ObjectModel.ObservableCollection<System4000.ConfigurationWindow.CheckedListItem> OutputFunktions2 {
            get {
                return this.ThirdCheckedItems;
            }
            set {
                if ((value == this.ThirdCheckedItems)) {
                    return;
                }
                this.ThirdCheckedItems = value;
                this.OnPropertyChanged(Helpers.ResourceStrings.Get(74001));
            }
        }
        
        public System.Collections.ObjectModel.ObservableCollection<System4000.ConfigurationWindow.CheckedListItem> OutputFunktions2_INV {
            get {
                return this.FourthCheckedItems;
            }
            set {
                if ((value == this.FourthCheckedItems)) {
                    return;
                }
                this.FourthCheckedItems = value;
                this.OnPropertyChanged(Helpers.ResourceStrings.Get(74034));
            }
        }

        public System.Collections.ObjectModel.ObservableCollection<System4000.ConfigurationWindow.CheckedListItem> OutputFunktions3 {
            get {
                return this.FifthCheckedItems;
            }
            set {
                if ((value == this.FifthCheckedItems)) {
                    return;
                }
                this.FifthCheckedItems = value;
                this.OnPropertyChanged(Helpers.ResourceStrings.Get(74075));
            }
        }
        
        public System.Collections.ObjectModel.ObservableCollection<System4000.ConfigurationWindow.CheckedListItem> OutputFunktions3_INV {
            get {
                return this.SixthCheckedItems;
            }
            set {
                if ((value == this.SixthCheckedItems)) {
                    return;
                }
                this.SixthCheckedItems = value;
                this.OnPropertyChanged(Helpers.ResourceStrings.Get(74108));
            }
        }
        
        public bool IsConfigRelais {
            get {
                return this.isConfigRelais;
            }
            set {
                if ((value == this.isConfigRelais)) {
                    return;
                }
                this.isConfigRelais = value;
                this.OnPropertyChanged(Helpers.ResourceStrings.Get(74149));
            }
        }
        
        private void nudSecoNET_ISP_IP_TextChanged(object sender, global::System.Windows.RoutedEventArgs e)
        {
        }
        
        private void CbUseDigiMe_Checked(object sender, global::System.Windows.RoutedEventArgs e)
        {
            if (MainWindow.UpdateStrings)
            {
#if IPBUS_LINK_MODEL // the IP-bus label of another program's coupler items (SetToIPBUSLabel); only the left-out SYLELIA.Prog4000_GlobalView calls it too
                Helpers.InstanceHolder02411.Invoke(Helpers.SingletonHolder0355.Invoke(this), CoreHelpers.ConstantValues.Get(125052) != 0, CoreHelpers.ConstantValues.Get(125056) != 0);
#endif
            }
        }
        private void CbUseDigiMe_Unchecked(object sender, global::System.Windows.RoutedEventArgs e)
        {
            if (MainWindow.UpdateStrings)
            {
#if IPBUS_LINK_MODEL
                Helpers.InstanceHolder02411.Invoke(Helpers.SingletonHolder0355.Invoke(this), CoreHelpers.ConstantValues.Get(125060) != 0, CoreHelpers.ConstantValues.Get(125064) != 0);
#endif
            }
        }
        
        private void cobDatenbitsExtern_DropDownOpened(object sender, global::System.EventArgs e)
        {
            var sitem = Helpers.SioParitaetKeyValueConversions.UnboxToSioParitaetKeyValue(Helpers.StaticHolder063.Call(this.CobParitaetExtern));
            if ((byte)Helpers.MapleHolder.Invoke(ref sitem) == CoreHelpers.ConstantValues.Get(125108))
            {
                if (Helpers.InstanceHolder12.Call(Helpers.StaticHolder0594.Call(this.CobDatenbitsExtern), Helpers.ResourceStrings.Get(66604)))
                {
                    Helpers.RegistryOmicronFive.Call(Helpers.StaticHolder0594.Call(this.CobDatenbitsExtern), Helpers.ResourceStrings.Get(66604));
                }
            }
            else
            {
                if ((Helpers.InstanceHolder12.Call(Helpers.StaticHolder0594.Call(this.CobDatenbitsExtern), Helpers.ResourceStrings.Get(66604)) ? 1 : 0) == CoreHelpers.ConstantValues.Get(125112))
                {
                    Helpers.StaticHolder1302.Call(Helpers.StaticHolder0594.Call(this.CobDatenbitsExtern), CoreHelpers.ConstantValues.Get(125116), Helpers.ResourceStrings.Get(66604));
                }
            }
        }
    }
}
