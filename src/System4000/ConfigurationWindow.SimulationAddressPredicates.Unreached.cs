/*
 * Filters for the window's catalogue of variant and protocol providers, and for its simulation
 * adapters. Each filter reads window state at the time it is called instead of taking that state
 * as an argument. The variant tests keep a catalogue entry whose key model name equals the
 * configured variant. The protocol getters then narrow that entry's list by name: the selected and
 * other forms use the selected device, and the default form uses the configured provider name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Enumerable = System.Linq.Enumerable;

namespace System4000
{
    /// <summary>
    ///     Interaction logic for ConfigurationWindow.xaml
    /// </summary>
    public partial class ConfigurationWindow : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Matches only when all five address fields equal the selected address; a difference in
        /// any one of them, such as Slot alone, rejects the adapter.
        /// </summary>
        private bool IsMatchingAdapter(SimulationAdapter adapter)
            => adapter.Address.Variante == _selectedAddress.Variante
               && adapter.Address.PrType == _selectedAddress.PrType
               && adapter.Address.Index == _selectedAddress.Index
               && adapter.Address.Slot == _selectedAddress.Slot
               && adapter.Address.Kind == _selectedAddress.Kind;

        private bool IsSelectedVariant(KeyValuePair<VarianteProvider, List<ProtocolProvider>> kvp)
            => kvp.Key.ModelName == _configuration.Variante;
        /// <summary>
        /// Where is deferred, so selectedDevice is read when the result is enumerated, not when
        /// this method returns.
        /// </summary>
        private IEnumerable<ProtocolProvider> GetSelectedProtocols(KeyValuePair<VarianteProvider, List<ProtocolProvider>> kvp)
            => kvp.Value.Where(IsSelectedProtocol);
        private bool IsSelectedProtocol(ProtocolProvider p)
            => p.Name == selectedDevice.Name;

        /// <summary>
        /// Same test as IsSelectedVariant: it compares against the configured variant.
        /// </summary>
        private bool IsOtherVariant(KeyValuePair<VarianteProvider, List<ProtocolProvider>> kvp)
            => kvp.Key.ModelName == _configuration.Variante;
        private IEnumerable<ProtocolProvider> GetOtherProtocols(KeyValuePair<VarianteProvider, List<ProtocolProvider>> kvp)
            => kvp.Value.Where(IsOtherProtocol);
        private bool IsOtherProtocol(ProtocolProvider p)
            => p.Name == selectedDevice.Name;

        private bool HasDefaultVariant(KeyValuePair<VarianteProvider, List<ProtocolProvider>> kvp)
            => kvp.Key.ModelName == _configuration.Variante;
        private IEnumerable<ProtocolProvider> GetDefaultProtocols(KeyValuePair<VarianteProvider, List<ProtocolProvider>> kvp)
            => kvp.Value.Where(IsDefaultProtocol);
        private bool IsDefaultProtocol(ProtocolProvider p)
            => p.Name == _configuration.ProviderName;
    }
}
