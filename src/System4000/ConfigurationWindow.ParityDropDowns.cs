/*
 * Keeps the parity and data-bits drop-downs of a serial port setting from offering data bits "OFF"
 * together with parity NONE. Each handler runs when its list is opened, reads the current choice
 * in the partner box, and rebuilds or edits its own list just before it is shown. The external
 * pair takes its parity selection from SioConfig.Com1Paritaet, and the QUADANOR pair takes it from
 * selectedDevice.Com1Paritaet. Parity lists are dictionaries from SioParitaet to display text, so
 * their items are key/value pairs.
 */
using SYLELIA.System4000;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace System4000
{
    public partial class ConfigurationWindow : Window, INotifyPropertyChanged
    {
        private void cobParitätExtern_DropDownOpened(object sender, EventArgs e)
        {
            // When data bits are "OFF", NONE is taken out of the parity list; otherwise the full
            // list is put back.
            if (CobDatenbitsExtern.SelectedItem.ToString() == "OFF")
            {
                Dictionary<SioParitaet, string> SioParitaetDictCOM1Extern = CobParitaetExtern.ItemsSource as Dictionary<SioParitaet, string>;
                // The list is rebuilt only when it is in the wrong state, so reopening the box
                // keeps the user's current choice.
                if (SioParitaetDictCOM1Extern.ContainsKey(SioParitaet.SIOPARITY_NONE))
                {
                    Dictionary<SioParitaet, string> AvailablePCCOM1Extern = new Dictionary<SioParitaet, string>(DataConverter.GetSioParitaetEnumTranslated());
                    // Remove acts on this copy and leaves the dictionary returned by DataConverter
                    // unchanged.
                    AvailablePCCOM1Extern.Remove(SioParitaet.SIOPARITY_NONE);
                    CobParitaetExtern.ItemsSource = null;
                    CobParitaetExtern.ItemsSource = AvailablePCCOM1Extern;
                    // The index is looked up in the new key order; if the stored parity is NONE,
                    // IndexOf returns -1 and the box ends up with no selection.
                    int selectedIndex = AvailablePCCOM1Extern.Keys.ToList().IndexOf(SioConfig.Com1Paritaet);
                    CobParitaetExtern.SelectedIndex = selectedIndex;
                }
            }
            else
            {
                Dictionary<SioParitaet, string> SioParitaetDictExtern = CobParitaetExtern.ItemsSource as Dictionary<SioParitaet, string>;
                // If NONE is missing, the list was trimmed on an earlier opening, so all entries
                // are restored.
                if (!SioParitaetDictExtern.ContainsKey(SioParitaet.SIOPARITY_NONE))
                {
                    Dictionary<SioParitaet, string> AvailablePCExtern = new Dictionary<SioParitaet, string>(DataConverter.GetSioParitaetEnumTranslated());
                    CobParitaetExtern.ItemsSource = null;
                    CobParitaetExtern.ItemsSource = AvailablePCExtern;
                    int selectedIndex = AvailablePCExtern.Keys.ToList().IndexOf(SioConfig.Com1Paritaet);
                    CobParitaetExtern.SelectedIndex = selectedIndex;
                }
            }
        }
        private void cobDatenbitsQUADANOR_DropDownOpened(object sender, EventArgs e)
        {
            // The items come from a dictionary ItemsSource, so the selected item is a KeyValuePair
            // whose Key is the parity.
            var actualParitaet = (KeyValuePair<SioParitaet, string>)QuadanorParityBox.SelectedItem;
            if (actualParitaet.Key == SioParitaet.SIOPARITY_NONE)
            {
                // This mirrors the parity rule: with parity NONE, the "OFF" entry is dropped from
                // the data-bits items.
                if (QuadanorDataBitsBox.Items.Contains("OFF"))
                {
                    QuadanorDataBitsBox.Items.Remove("OFF");
                }
            }
            else if (!QuadanorDataBitsBox.Items.Contains("OFF"))
            {
                // "OFF" goes back in as the first entry.
                QuadanorDataBitsBox.Items.Insert(0, "OFF");
            }
        }

        private void cobParitätQUADANOR_DropDownOpened(object sender, EventArgs e)
        {
            // This is the same logic as the external handler, applied to the QUADANOR boxes.
            if (QuadanorDataBitsBox.SelectedItem.ToString() == "OFF")
            {
                Dictionary<SioParitaet, string> SioParitaetDictCOM1 = QuadanorParityBox.ItemsSource as Dictionary<SioParitaet, string>;
                if (SioParitaetDictCOM1.ContainsKey(SioParitaet.SIOPARITY_NONE))
                {
                    Dictionary<SioParitaet, string> AvailablePCCOM1 = new Dictionary<SioParitaet, string>(DataConverter.GetSioParitaetEnumTranslated());
                    AvailablePCCOM1.Remove(SioParitaet.SIOPARITY_NONE);
                    QuadanorParityBox.ItemsSource = null;
                    QuadanorParityBox.ItemsSource = AvailablePCCOM1;
                    // As above, this yields -1 when selectedDevice holds NONE, which clears the
                    // selection.
                    int selectedIndex = AvailablePCCOM1.Keys.ToList().IndexOf(selectedDevice.Com1Paritaet);
                    QuadanorParityBox.SelectedIndex = selectedIndex;
                }
            }
            else
            {
                Dictionary<SioParitaet, string> SioParitaetDict = QuadanorParityBox.ItemsSource as Dictionary<SioParitaet, string>;
                if (!SioParitaetDict.ContainsKey(SioParitaet.SIOPARITY_NONE))
                {
                    Dictionary<SioParitaet, string> AvailablePC = new Dictionary<SioParitaet, string>(DataConverter.GetSioParitaetEnumTranslated());
                    QuadanorParityBox.ItemsSource = null;
                    QuadanorParityBox.ItemsSource = AvailablePC;
                    int selectedIndex = AvailablePC.Keys.ToList().IndexOf(selectedDevice.Com1Paritaet);
                    QuadanorParityBox.SelectedIndex = selectedIndex;
                }
            }
        }
    }
}
