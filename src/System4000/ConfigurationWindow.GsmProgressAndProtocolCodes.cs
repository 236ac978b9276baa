/*
 * Adds to the configuration window a change-notifying flag for the GSM progress bar and two
 * helpers that turn protocol settings into byte codes. MapProtocolCode converts an enum value by
 * its offset from a base constant. FindProtocolCode searches provider lists by a filter and a
 * value. Both helpers return a fallback constant when nothing matches, and neither reads or
 * changes the progress flag.
 */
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
        /// Backed by showGsmProgressBar, so this property and that field always change together.
        /// </summary>
        public bool ShowGsmProgressBar
        {
            get
            {
                return this.showGsmProgressBar;
            }
            set
            {
                // Equal values return early so no notification fires, and bindings do not react to
                // writes that change nothing.
                if (this.showGsmProgressBar == value)
                {
                    return;
                }
                this.showGsmProgressBar = value;
                // Raises the change under this property's own name; bindings that watch
                // showGsmProgressBar are not notified from here.
                this.OnPropertyChanged("ShowGsmProgressBar");
            }
        }

        private byte MapProtocolCode(SYLELIA.System4000.ExtProtEnum value)
        {
            // The byte is promoted to int before the subtraction, so values below the base become
            // negative and fall through to the default, as do values more than seven above it;
            // base plus three selects case 3.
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
            // Reached for any offset outside zero to seven.
            return (byte) Singletons.IntConstants.GetInt(118600);
        }

        private byte FindProtocolCode(string filter, string value)
        {
            ProtocolProviderFilter providerFilter = new ProtocolProviderFilter();
            providerFilter.Filter = filter;
            providerFilter.Value = value;
            // Preset to the fallback code so an empty search still returns a defined value.
            byte nr = (byte) Singletons.IntConstants.GetInt(118604);
            // Keeps only the variant and provider pairs that the filter accepts, then flattens
            // their provider lists into one list.
            List<ProtocolProvider> vp1 = Singletons.InstanceHolder01310.Get()
                .Where<KeyValuePair<VarianteProvider, List<ProtocolProvider>>>(providerFilter.MatchesProviderPair)
                .SelectMany<KeyValuePair<VarianteProvider, List<ProtocolProvider>>, ProtocolProvider>(providerFilter.SelectProviders)
                .ToList<ProtocolProvider>();
            if (vp1.Any<ProtocolProvider>())
            {
                // Only the first match is passed on, and any later matches are ignored.
                nr = Singletons.Vault.Invoke(vp1.First<ProtocolProvider>());
            }
            return nr;
        }
    }
}
