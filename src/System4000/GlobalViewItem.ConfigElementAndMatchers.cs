/*
 * Part of the GlobalViewItem content control: it adds a nested holder class that points back to an
 * owning item, a static event whose handlers are shared by every instance, an Unloaded handler
 * that posts work to the item's Dispatcher, and a set of private predicates. Most predicates
 * compare a variant's ModelName with that of this item's DataContext. The others compare
 * DataContext and Content by reference.
 */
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

        /// <summary>
        /// Holds a back-reference to a GlobalViewItem; the parameterless constructor leaves it null
        /// until the GlobalViewItem property is set.
        /// </summary>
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
        /// One static handler field serves all instances: add combines into it and remove takes the
        /// handler out, and removing a handler that was never added leaves the list unchanged.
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
        /// Returns true only when other is this same instance.
        /// </summary>
        private bool IsGroupedWith(GlobalViewItem other) => (object)other == (object)this;
        /// <summary>
        /// Variants match by model name, not by reference; DataContext must be a VarianteProvider or the
        /// cast throws.
        /// </summary>
        private bool MatchesVariant(VarianteProvider variant) => variant.ModelName == ((VarianteProvider)this.DataContext).ModelName;
        /// <summary>
        /// Applies the same test as MatchesVariant to a dictionary entry's key. For example, a key
        /// with ModelName "A" matches only when this item's DataContext also has ModelName "A". The
        /// cast throws if DataContext is not a VarianteProvider.
        /// </summary>
        private bool IsVariantVisible(KeyValuePair<VarianteProvider, List<ProtocolProvider>> entry) => entry.Key.ModelName == ((VarianteProvider)this.DataContext).ModelName;
        private bool IsVariantActive(KeyValuePair<VarianteProvider, List<ProtocolProvider>> entry) => entry.Key.ModelName == ((VarianteProvider)this.DataContext).ModelName;
        /// <summary>
        /// Unlike the variant matchers, this returns false for null. DataContext is typed object,
        /// so the comparison is by reference.
        /// </summary>
        private bool IsSiblingOf(GlobalViewItem other) => other != null && other.DataContext == this.DataContext;
        private bool IsVariantSelected(KeyValuePair<VarianteProvider, List<ProtocolProvider>> entry) => entry.Key.ModelName == ((VarianteProvider)this.DataContext).ModelName;
        private bool IsVariantLinked(KeyValuePair<VarianteProvider, List<ProtocolProvider>> entry) => entry.Key.ModelName == ((VarianteProvider)this.DataContext).ModelName;
        private bool IsVariantAvailable(KeyValuePair<VarianteProvider, List<ProtocolProvider>> entry) => entry.Key.ModelName == ((VarianteProvider)this.DataContext).ModelName;
        private bool IsVariantOwned(KeyValuePair<VarianteProvider, List<ProtocolProvider>> entry) => entry.Key.ModelName == ((VarianteProvider)this.DataContext).ModelName;
        /// <summary>
        /// Compares the other item's DataContext with this item's Content by reference; IsChildOf
        /// checks the reverse pair. A null item throws NullReferenceException.
        /// </summary>
        private bool IsParentOf(GlobalViewItem item) => item.DataContext == this.Content;
        private bool IsChildOf(GlobalViewItem item) => item.Content == this.DataContext;
    }
}
