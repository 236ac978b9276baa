
using SYLELIA.System4000;

using Microsoft.Win32;

using RestSharp;

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using static System4000.GMT4000Window;

namespace System4000
{
    /// <summary>
    /// Interaktionslogik für ConfigurationWindow.xaml
    /// </summary>
    public partial class ConfigurationWindow : Window, INotifyPropertyChanged
    {
        #region DataGrid.ItemSource

        private static void LoadViewDataSets(GlobalViewItem viewItem, ObservableCollection<DataSet> dataSets)
        {

            // Clears the grid's rows on every call, so rows from an earlier load never mix with
            // the new ones, for controller and other hardware alike.
            dataSets.Clear();

#if QUAVIDEX_CONDITION_MODEL // the hardware types (QUAVIDEX5, multicontroller) of another program's control-condition items
            if (viewItem.SelectedHardwareType == e_HARDWARETYPE.QUAVIDEX5 ||
                viewItem.SelectedHardwareType == e_HARDWARETYPE.QuavidexMulticontroller)
#else
            if (viewItem.TypeIDExtern == GlobalViewItem.ElementType.GMT4000 ||
                viewItem.TypeIDExtern == GlobalViewItem.ElementType.ABT4000)
#endif
            {
                ObservableCollection<SYLELIA.System4000.QUAVIDEXLed> leds = viewItem.KDFContent.QUAVIDEXLedList;

                ObservableCollection<SYLELIA.System4000.QUAVIDEXAnsteuerbedingung> controlConditions = viewItem.KDFContent.QUAVIDEXAnsteuerbedingungList;

                foreach (SYLELIA.System4000.QUAVIDEXLed led in leds)
                {
                    // Fixed LEDs produce exactly one row and use no control condition, so they
                    // never advance through QuavidexControlConditions.
                    if (led.IsFixed)
                    {
                        DataSet dataSet = new DataSet(viewItem.TypeIDExtern);
                        dataSet.DataSetTyp = e_DATASETTYP.ControlCondition;
                        dataSet.DataSetFunction = e_DATASETFUNCTION.FbfFunction;

                        //NOTE: Daten für die QUAVIDEXLed bzw. FBF-Funktion
                        dataSet.Adresse = led.Text;
                        dataSet.FunctionTyp = e_FUNCTIONTYP.NONE;

                        // Maps the LED's own blink enum onto the grid's enum by name. A number the
                        // blink enum does not name (a fault function of the wizard) is kept as it is.
                        switch (led.FbfFunctionType)
                        {
                            case SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_FbfFunctionEnum.On_n:
                                dataSet.DataSetLedFbfFunction = SYLELIA.System4000.FbfFunctionLedEnum.On_n;
                                break;
                            case SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_FbfFunctionEnum.Flickering:
                                dataSet.DataSetLedFbfFunction = SYLELIA.System4000.FbfFunctionLedEnum.Flickering;
                                break;
                            case SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_FbfFunctionEnum.Flashing:
                                dataSet.DataSetLedFbfFunction = SYLELIA.System4000.FbfFunctionLedEnum.Flashing;
                                break;
                            case SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_FbfFunctionEnum.FlashingAndFlickering:
                                dataSet.DataSetLedFbfFunction = SYLELIA.System4000.FbfFunctionLedEnum.FlashingAndFlickering;
                                break;
                            case SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_FbfFunctionEnum.Prewarning:
                                dataSet.DataSetLedFbfFunction = SYLELIA.System4000.FbfFunctionLedEnum.Prewarning;
                                break;
                            case SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_FbfFunctionEnum.PrewarningTime:
                                dataSet.DataSetLedFbfFunction = SYLELIA.System4000.FbfFunctionLedEnum.PrewarningTime;
                                break;
                        }
                        if (!Enum.IsDefined(typeof(SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_FbfFunctionEnum), led.FbfFunctionNumber))
                        {
                            dataSet.DataSetLedFbfFunction = (SYLELIA.System4000.FbfFunctionLedEnum)led.FbfFunctionNumber;
                        }

                        dataSets.Add(dataSet);
                    }
                    else
                    {
                        // DerivatStation is taken as a 1-based position into QuavidexControlConditions,
                        // so a value of 1 selects the first condition. A value of 0, or one past
                        // the list end, makes the indexer throw.
                        int conditionIndex = Convert.ToInt32(led.DerivatStation) - 1;

                        // Steps by two, yet each pass takes only one control condition, so a
                        // StateCount of 4 yields two rows and consumes two consecutive conditions.
                        // An odd count rounds up, for example 3 gives rows for 0 and 2.
                        for (int stateIndex = 0; stateIndex < Convert.ToInt32(led.StateCount); stateIndex += 2)
                        {
                            DataSet ledDataSet = new DataSet(viewItem.TypeIDExtern);
                            ledDataSet.DataSetTyp = e_DATASETTYP.ControlCondition;
                            ledDataSet.DataSetFunction = e_DATASETFUNCTION.Event;

                            //NOTE: Daten für die QUAVIDEXLed bzw. FBF-Funktion
                            ledDataSet.Adresse = led.Text;
                            ledDataSet.FbfDestinationDescription = led.FbfDestinationDescription;
                            ledDataSet.FbfActivationDescription = led.FbfActivationDescription;

                            ApplyControlConditions(controlConditions[conditionIndex], ledDataSet);
#if QUAVIDEX_CONDITION_MODEL // the multicontroller tuples and manual-switch codes of another program's control conditions
                            ledDataSet.SelectedQuavidexMulticontrollerTuple = controlConditions[conditionIndex].GetSelectedMulticontrollerTuple();
#endif
                            ledDataSet.DestinationDescription = controlConditions[conditionIndex].DestinationDescription;
                            ledDataSet.ActivationDescription = controlConditions[conditionIndex].ActivationDescription;
                            // First() throws when the condition has no source objects, and the
                            // lines below need at least one target object as well, so every
                            // referenced condition must have both.
                            ledDataSet.ZentaleText = controlConditions[conditionIndex].SourceObjects.First().Name;
#if QUAVIDEX_CONDITION_MODEL
                            ledDataSet.IsTriggered = IsTriggerSatisfied(controlConditions[conditionIndex]);
#endif
                            ledDataSet.ZentraleNr_From = Convert.ToInt32(controlConditions[conditionIndex].SourceObjects.First().ObjectType);
                            ledDataSet.ZentraleNr_To = Convert.ToInt32(controlConditions[conditionIndex].TargetObjects.First().ObjectType);
                            ledDataSet.GruppeNr_From = Convert.ToInt32(controlConditions[conditionIndex].SourceObjects.First().ObjectNumber);
                            ledDataSet.GruppeNr_To = Convert.ToInt32(controlConditions[conditionIndex].TargetObjects.First().ObjectNumber);
                            ledDataSet.MelderNr_From = Convert.ToInt32(controlConditions[conditionIndex].SourceObjects.First().BitNumber);
                            ledDataSet.MelderNr_To = Convert.ToInt32(controlConditions[conditionIndex].TargetObjects.First().BitNumber);
                            dataSets.Add(ledDataSet);

                            // Each further row of the same LED reads the next condition, so an
                            // LED's conditions must lie next to each other in
                            // QuavidexControlConditions, starting at its DerivatStation position.
                            conditionIndex += 1;
                        }
                    }


                }
            }
            else
            {
                // For any other hardware type the station's LED and condition lists are emptied
                // too, not only the grid, so switching hardware discards them on the station item.
                viewItem.KDFContent.QUAVIDEXLedList.Clear();
                viewItem.KDFContent.QUAVIDEXAnsteuerbedingungList.Clear();
            }

        }

        /// <summary>
        /// Writes the LED data sets back into the item's LED and control condition tables, as
        /// LoadViewDataSets reads them: the rows of one LED text are one LED (its record is kept,
        /// a text no LED had gets a new one, an LED whose rows were all removed has no states);
        /// a fixed row gives a fixed LED with its FBF function, event rows give the LED's control
        /// conditions, one after the other from its DerivatStation, two states each. A condition
        /// whose objects a row still names is kept as it was. Other hardware keeps the tables
        /// LoadViewDataSets emptied.
        /// </summary>
        private static void ProcessLedDataSets(GlobalViewItem viewItem, ObservableCollection<DataSet> dataSets)
        {
            if (viewItem.TypeIDExtern != GlobalViewItem.ElementType.GMT4000 &&
                viewItem.TypeIDExtern != GlobalViewItem.ElementType.ABT4000)
            {
                return;
            }

            List<SYLELIA.System4000.QUAVIDEXLed> leds = viewItem.KDFContent.QUAVIDEXLedList.ToList();
            List<SYLELIA.System4000.QUAVIDEXAnsteuerbedingung> oldConditions = viewItem.KDFContent.QUAVIDEXAnsteuerbedingungList.ToList();
            viewItem.KDFContent.QUAVIDEXLedList.Clear();
            viewItem.KDFContent.QUAVIDEXAnsteuerbedingungList.Clear();

            // Every LED keeps its place (one without rows is left with no states); texts no LED
            // had follow.
            List<DataSet> unassigned = dataSets.ToList();
            foreach (SYLELIA.System4000.QUAVIDEXLed newLed in dataSets.Select(d => d.Adresse ?? "").Distinct().Where(t => !leds.Any(l => l.Text == t)).Select(t => new SYLELIA.System4000.QUAVIDEXLed { Text = t }).ToList())
            {
                leds.Add(newLed);
            }
            foreach (SYLELIA.System4000.QUAVIDEXLed led in leds)
            {
                List<DataSet> rows = unassigned.Where(d => (d.Adresse ?? "") == led.Text).ToList();
                unassigned.RemoveAll(rows.Contains);
                DataSet fixedRow = rows.FirstOrDefault(d => d.DataSetFunction == e_DATASETFUNCTION.FbfFunction);
                led.IsFixed = fixedRow != null;
                // The light functions go back by name, as LoadViewDataSets takes them; another
                // function (a fault function of the wizard) is kept as its number.
                if (fixedRow != null)
                {
                    led.FbfFunctionType = Enum.TryParse(fixedRow.DataSetLedFbfFunction.ToString(), out SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_FbfFunctionEnum function)
                        ? function
                        : (SYLELIA.System4000.QUAVIDEXLed.QUAVIDEXLed_FbfFunctionEnum)(byte)fixedRow.DataSetLedFbfFunction;
                }
                else
                {
                    led.FbfActivationDescription = rows.FirstOrDefault()?.FbfActivationDescription ?? led.FbfActivationDescription;
                    led.FbfDestinationDescription = rows.FirstOrDefault()?.FbfDestinationDescription ?? led.FbfDestinationDescription;
                    // An odd state count read as one row fewer keeps its count while the rows stay.
                    if ((Convert.ToInt32(led.StateCount) + 1) / 2 != rows.Count)
                    {
                        led.StateCount = (2 * rows.Count).ToString();
                    }
                    led.DerivatStation = (viewItem.KDFContent.QUAVIDEXAnsteuerbedingungList.Count + 1).ToString();
                    foreach (DataSet row in rows)
                    {
                        SYLELIA.System4000.QUAVIDEXAnsteuerbedingung condition = oldConditions.FirstOrDefault(c => NamesObjects(c, row));
                        if (condition != null)
                        {
                            oldConditions.Remove(condition);
                        }
                        else
                        {
                            condition = new SYLELIA.System4000.QUAVIDEXAnsteuerbedingung();
                            condition.SourceObjects[0].Name = row.ZentaleText ?? "";
                            condition.SourceObjects[0].ObjectType = row.ZentraleNr_From.ToString();
                            condition.SourceObjects[0].ObjectNumber = row.GruppeNr_From.ToString();
                            condition.SourceObjects[0].BitNumber = row.MelderNr_From.ToString();
                            condition.TargetObjects[0].ObjectType = row.ZentraleNr_To.ToString();
                            condition.TargetObjects[0].ObjectNumber = row.GruppeNr_To.ToString();
                            condition.TargetObjects[0].BitNumber = row.MelderNr_To.ToString();
                        }
                        condition.ActivationDescription = row.ActivationDescription ?? condition.ActivationDescription;
                        condition.DestinationDescription = row.DestinationDescription ?? condition.DestinationDescription;
                        viewItem.KDFContent.QUAVIDEXAnsteuerbedingungList.Add(condition);
                    }
                }
                viewItem.KDFContent.QUAVIDEXLedList.Add(led);
            }
        }

        /// <summary>
        /// The condition's first source and target objects are the ones the row names.
        /// </summary>
        private static bool NamesObjects(SYLELIA.System4000.QUAVIDEXAnsteuerbedingung condition, DataSet row)
        {
            SYLELIA.System4000.ObjektInfo_t source = condition.SourceObjects.First();
            SYLELIA.System4000.ObjektInfo_t target = condition.TargetObjects.First();
            return source.Name == (row.ZentaleText ?? "")
                && source.ObjectType == row.ZentraleNr_From.ToString() && target.ObjectType == row.ZentraleNr_To.ToString()
                && source.ObjectNumber == row.GruppeNr_From.ToString() && target.ObjectNumber == row.GruppeNr_To.ToString()
                && source.BitNumber == row.MelderNr_From.ToString() && target.BitNumber == row.MelderNr_To.ToString();
        }

        #endregion
    }
}
