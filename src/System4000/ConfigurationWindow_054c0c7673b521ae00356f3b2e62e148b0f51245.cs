namespace System4000
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Markup;

    public partial class ConfigurationWindow : Window, INotifyPropertyChanged, IComponentConnector, IStyleConnector
    {
        /// <summary>
        /// Backed by IsErrorVisible, so this property and that field always change together.
        /// </summary>
        public bool ShowGsmProgressBar
        {
            get
            {
                return this.IsErrorVisible;
            }
            set
            {
                // Skipping equal values keeps PropertyChanged from firing when nothing changed.
                if (this.IsErrorVisible == value)
                {
                    return;
                }
                this.IsErrorVisible = value;
                // Raises the change under this property's own name; bindings that watch
                // IsErrorVisible are not notified from here.
                this.OnPropertyChanged("ShowGsmProgressBar");
            }
        }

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

        private byte MapProtocolCode(SYLELIA.System4000.ExtProtEnum value)
        {
            // The enum value is shifted by a constant offset, so only the eight values starting at
            // that offset map to their own codes; every other value, including ones below the
            // offset that turn negative, falls through to the shared default.
            switch ((byte) value - Singletons.IntConstants.GetInt(118564))
            {
                case 0:
                    return (byte) Singletons.IntConstants.GetInt(118568);

                case 1:
                    return (byte) Singletons.IntConstants.GetInt(118572);

                case 2:
                    return (byte) Singletons.IntConstants.GetInt(118576);

                case 3:
                    return (byte) Singletons.IntConstants.GetInt(118580);

                case 4:
                    return (byte) Singletons.IntConstants.GetInt(118584);

                case 5:
                    return (byte) Singletons.IntConstants.GetInt(118588);

                case 6:
                    return (byte) Singletons.IntConstants.GetInt(118592);

                case 7:
                    return (byte) Singletons.IntConstants.GetInt(118596);
            }
            // Fallback code for any protocol outside the eight mapped slots.
            return (byte) Singletons.IntConstants.GetInt(118600);
        }

        private byte FindProtocolCode(string filter, string value)
        {
            ProtocolProviderFilter providerFilter = new ProtocolProviderFilter();
            providerFilter.Filter = filter;
            providerFilter.Value = value;
            // Default code returned when no provider matches the filter.
            byte nr = (byte) Singletons.IntConstants.GetInt(118604);
            // Collects the protocol providers of every variant entry that matches the filter and
            // value, flattening the per-variant lists into one list.
            List<ProtocolProvider> vp1 = Singletons.InstanceHolder01310.Get()
                .Where<KeyValuePair<VarianteProvider, List<ProtocolProvider>>>(providerFilter.MatchesProviderPair)
                .SelectMany<KeyValuePair<VarianteProvider, List<ProtocolProvider>>, ProtocolProvider>(providerFilter.SelectProviders)
                .ToList<ProtocolProvider>();
            // With no match the default code stands; with several matches only the first provider
            // in enumeration order decides the code.
            if (vp1.Any<ProtocolProvider>())
            {
                nr = Singletons.Vault.Invoke(vp1.First<ProtocolProvider>());
            }
            return nr;
        }
    }
}
