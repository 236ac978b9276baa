/*
 * Builds and clears the notification mapping table of the configuration window.
 * FillNotifierMappingTable walks a control scope from buildings to managed areas, zones and
 * points. It turns each fully described point into a conversion row with a device type, then
 * merges the new rows with those already held in _ConfigurationWindow_NTFConvTable. Finally it
 * refills that collection sorted by panel, loop and address. The clear command empties the same
 * collection and is enabled only while it holds rows.
 */
#region Using Statements

using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System4000.Inspire;
using SYLELIA.System4000;

#endregion

namespace System4000
{
    /// <summary>
    /// Interaction logic for Configuration.xaml
    /// </summary>
    public partial class ConfigurationWindow : Window, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// The caller's list receives the new rows and then the previously held rows, so afterwards
        /// it holds both. Duplicates are not removed: filling twice from the same scope adds each
        /// point twice.
        /// </summary>
        private void FillNotifierMappingTable(List<QUAVIDEXDriverNtfConvTable> NotificationConverterTable, ControlScope ControlScope)
        {
            // create list of all measurement group ntf channels
            // and put it into a collection to feed back into the
            // notification mapping datagrid
            foreach (Building building in ControlScope.buildings)
            {
                foreach (ManagedArea managedArea in building.managedAreas)
                {
                    foreach (Zone zone in managedArea.ZoneList)
                    {
                        foreach (Inspire.Point point in zone.PointList)
                        {
                            // A point lacking any value the row needs, or a zone without an id, is
                            // skipped entirely rather than producing a partial row.
                            if (point.loop == null || point.loop.id == null || point.loop.panel == null ||
                                point.loop.panel.id == null || point.address == null ||
                                point.channel == null || point.type == null || point.number_in_zone == null ||
                                zone.id == null)
                                continue;

                            // Node and Panel both take the panel id, Location takes the managed
                            // area id, and ChanConvReg takes the point's number within its zone.
                            var tempNCT = new QUAVIDEXDriverNtfConvTable()
                            {
                                Loop = point.loop.id,
                                Adrs = point.address,
                                Chan = point.channel,
                                Node = point.loop.panel.id,

                                Panel = point.loop.panel.id,
                                Zone = zone.id,
                                Location = managedArea.id,

                                ChanConvReg = point.number_in_zone
                            };

                            // The Inspire point types as this program's device types: the five
                            // detector kinds are detectors (DEV_MELD), a zone dependency is a zone
                            // (DEV_GRP), a monitor module an input (DEV_IN), a control module an
                            // output (DEV_OUT). Any type not listed, including an unknown one, is
                            // treated as a monitor module.
                            switch (point.type)
                            {
                                case "photoelectric":
                                    tempNCT.DeviceType = DeviceType.DEV_MELD;
                                    break;
                                case "smoke_detector":
                                    tempNCT.DeviceType = DeviceType.DEV_MELD;
                                    break;
                                case "heat_detector":
                                    tempNCT.DeviceType = DeviceType.DEV_MELD;
                                    break;
                                case "hwdd_detector":
                                    tempNCT.DeviceType = DeviceType.DEV_MELD;
                                    break;
                                case "photo_beam_detector":
                                    tempNCT.DeviceType = DeviceType.DEV_MELD;
                                    break;
                                case "zone_dependency":
                                    tempNCT.DeviceType = DeviceType.DEV_GRP;
                                    break;
                                case "monitor_module":
                                    tempNCT.DeviceType = DeviceType.DEV_IN;
                                    break;
                                case "control_module":
                                    tempNCT.DeviceType = DeviceType.DEV_OUT;
                                    break;
                                default:
                                    tempNCT.DeviceType = DeviceType.DEV_IN;
                                    break;
                            }

                            NotificationConverterTable.Add(tempNCT);
                        }
                    }
                }
            }
            // Existing rows are copied into the list before the collection is cleared, so they
            // survive the rebuild; clearing first would lose them.
            NotificationConverterTable.AddRange(_ConfigurationWindow_NTFConvTable);
            _ConfigurationWindow_NTFConvTable.Clear();
            // Orders by Panel, then Loop, then Adrs; for example rows (2,1,5), (1,3,2) and (1,1,9)
            // are re-added as (1,1,9), (1,3,2), (2,1,5).
            foreach (QUAVIDEXDriverNtfConvTable foundPoint in NotificationConverterTable.OrderBy(ntt => ntt.Panel).ThenBy(ntt => ntt.Loop).ThenBy(ntt => ntt.Adrs).ToList())
            {
                _ConfigurationWindow_NTFConvTable.Add(foundPoint);
            }
        }

        private void ClearNotifierMappingTable_Command_Enabled(object sender, CanExecuteRoutedEventArgs e)
        {
            // The clear command is enabled only while the collection has at least one row.
            e.CanExecute = _ConfigurationWindow_NTFConvTable.Any();
        }

        private void ClearNotifierMappingTable_Command_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Removes every row from the window's collection; the next fill starts with no
            // previously held rows to merge.
            _ConfigurationWindow_NTFConvTable.Clear();
        }
    }
}
