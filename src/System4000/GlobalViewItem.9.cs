using Controls;
using SYLELIA.System4000;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Xml.Linq;

namespace System4000
{
    public partial class GlobalViewItem : ContentControl, ISelect, IGroup, INotifyPropertyChanged
    {

        #region Properties

        public class ConfigElementClass
        {
            GlobalViewItem owner;

            public ConfigElementClass()
            {
                
            }

            public ConfigElementClass(GlobalViewItem _owner)
            {
                owner = _owner;
            }

            public GlobalViewItem GlobalViewItem { get => owner; set => owner = value; }
        }

        #endregion

        /// <summary>
        /// Succeeds only for the Hmi21 type in debug mode and when a map entry is keyed by this
        /// item's own DataContext reference; otherwise the output stays null and false is returned.
        /// </summary>
        public static bool GetInitialKDFContent(GlobalViewItem _item, out FixHeaderClass _fixHeaderClass)
        {
            _fixHeaderClass = null;

            if (App.HmiAppyType == SYLELIA.System4000.UniPro.Type.Hmi21)
            {
                if (App.IsDebug)
                {
                    IEnumerable<KeyValuePair<VarianteProvider, List<ProtocolProvider>>> protocolProvider_1 =
                        App.IO_ManagerProvider.protocolMap.GetProtMap().Where((entry) => entry.Key == _item.DataContext);
                    // Protocol lists of all matching entries are flattened, so the first protocol
                    // of the first such list is the one used.
                    List<ProtocolProvider> p_1 = protocolProvider_1.SelectMany((entry) => entry.Value).ToList<ProtocolProvider>();
                    if (p_1.Count > 0)
                    {
                        // The as-cast passes null when DataContext is not a QUAVIDEXSio.
                        _fixHeaderClass = new FixHeaderClass(p_1[0], _item.DataContext as QUAVIDEXSio);
                        return true;
                    }

                }
            }


            return false;
        }


        /// <summary>
        /// Handlers are static, so a subscription serves all items and lives until it is removed.
        /// </summary>
        public static event EventHandler SelectItemInDetailViewEvent { add => selectItemInDetailViewHandlers = (EventHandler)Delegate.Combine(selectItemInDetailViewHandlers, value); remove => selectItemInDetailViewHandlers = (EventHandler)Delegate.Remove(selectItemInDetailViewHandlers, value); }

        #region Private Members

        private void DesignerItem_Unloaded(object sender, RoutedEventArgs e)
        {
            ScheduleOnDispatcher();
        }


        private void ScheduleOnDispatcher()
        {
            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Send,
                (ThreadStart)delegate ()
                {
                });
        }
        #endregion

        /// <summary>
        /// Returns true only when other is this same instance, since (a != b) == true == false
        /// negates the inequality.
        /// </summary>
        private bool IsGroupedWith(GlobalViewItem other) => (object)other != (object)this == true == false;
        /// <summary>
        /// Variants match by model name, not by reference; DataContext must be a VarianteProvider or the
        /// cast throws.
        /// </summary>
        private bool MatchesVariant(VarianteProvider variant) => variant.ModelName == ((VarianteProvider)this.DataContext).ModelName;
        private bool IsVariantVisible(KeyValuePair<VarianteProvider, List<ProtocolProvider>> entry) => entry.Key.ModelName == ((VarianteProvider)this.DataContext).ModelName;
        private bool IsVariantActive(KeyValuePair<VarianteProvider, List<ProtocolProvider>> entry) => entry.Key.ModelName == ((VarianteProvider)this.DataContext).ModelName;
        /// <summary>
        /// A null other gives false; otherwise true only when both items share the same DataContext
        /// reference.
        /// </summary>
        private bool IsSiblingOf(GlobalViewItem other) => other != null ? other.DataContext == this.DataContext != false : false != false;
        private bool IsVariantSelected(KeyValuePair<VarianteProvider, List<ProtocolProvider>> entry) => entry.Key.ModelName == ((VarianteProvider)this.DataContext).ModelName;
        private bool IsVariantLinked(KeyValuePair<VarianteProvider, List<ProtocolProvider>> entry) => entry.Key.ModelName == ((VarianteProvider)this.DataContext).ModelName;
        private bool IsVariantAvailable(KeyValuePair<VarianteProvider, List<ProtocolProvider>> entry) => entry.Key.ModelName == ((VarianteProvider)this.DataContext).ModelName;
        /// <summary>
        /// Content must be a FixHeaderClass, or the cast throws for every protocol checked.
        /// </summary>
        private IEnumerable<ProtocolProvider> GetOwnedProtocols(KeyValuePair<VarianteProvider, List<ProtocolProvider>> entry) => entry.Value.Where(protocol => protocol.connectorKeyName == ((SYLELIA.System4000.FixHeaderClass)this.Content).ProtocollFixHeader.connectorKeyName);
        private bool IsProtocolOwned(ProtocolProvider protocol) => protocol.connectorKeyName == ((SYLELIA.System4000.FixHeaderClass)this.Content).ProtocollFixHeader.connectorKeyName;
        private bool IsVariantOwned(KeyValuePair<VarianteProvider, List<ProtocolProvider>> entry) => entry.Key.ModelName == ((VarianteProvider)this.DataContext).ModelName;
        /// <summary>
        /// DataContext and Content are typed object, so this compares references.
        /// </summary>
        private bool IsParentOf(GlobalViewItem item) => item.DataContext == this.Content;
        private bool IsChildOf(GlobalViewItem item) => item.Content == this.DataContext;
    }
}
