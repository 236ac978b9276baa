/*
 * Builds a fresh list of jump-check findings each time the property is read, in three passes.
 * First it asks CheckFactory for a result per logic entry. Then it walks every alias whose
 * _FuncVisibility is 1, resolves its destinations through GetAllDestination and m_devdes, and
 * flags bad, unknown or overfull targets. Last, if the first two passes gave any non-null result,
 * it scans m_table in groups and looks in the links BuildFunctionLinks records for each group. A
 * summary line with counts goes at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Security.AccessControl;
using System.Windows.Forms;
using Controls;
using SYLELIA.System4000;
using Application = System.Windows.Forms.Application;
using Button = System.Windows.Forms.Button;
using CheckBox = System.Windows.Forms.CheckBox;
using Cursor = System.Windows.Forms.Cursor;
using DataGridViewCellStyle = System.Windows.Forms.DataGridViewCellStyle;
using HorizontalAlignment = System.Windows.Forms.HorizontalAlignment;
using MessageBox = System.Windows.Forms.MessageBox;
using Panel = System.Windows.Forms.Panel;
using SystemInformation = System.Windows.Forms.SystemInformation;
using TextBox = System.Windows.Forms.TextBox;
using UserControl = System.Windows.Forms.UserControl;
namespace Controls
{
    public partial class LogicTable : UserControl
    {
        /// <summary>
        /// Nothing is cached: every read reruns all passes over NonInOutLogicEntries,
        /// JumpLogicEntries, fixHeader and m_table, so callers that need the list more than once
        /// should keep the returned value.
        /// </summary>
        public List<CheckResult> CheckResults
        {
            get
            {
                List<CheckResult> _CheckResults = new List<CheckResult>();
                // Whatever GeneralCheckJump returns is added as is, including null, which is why
                // the non-null filter further down exists.
                foreach (LogicElement item in NonInOutLogicEntries)
                {
                    _CheckResults.Add(CheckFactory.GeneralCheckJump(item));
                }

                foreach (LogicElement item in JumpLogicEntries)
                {
                    _CheckResults.Add(CheckFactory.GeneralCheckJump(item));
                }
                // Only aliases with _FuncVisibility exactly 1 are checked; any other value skips
                // the alias entirely.
                List<TKDIMTFuncAlias> _TKDIMTFuncAliases = fixHeader.TKDIMTFuncAliasList.Where(FuncAlias => FuncAlias._FuncVisibility == 1).ToList();
                foreach (TKDIMTFuncAlias Alias in _TKDIMTFuncAliases)
                {
                    // The out flag tells whether the destination chain resolved; the last element
                    // of dest is treated as the alias's final target in the checks below.
                    List<LogicElement> dest = GetAllDestination(Alias._JumpLogic, Alias._tableIdent, out var result);
                    // A failed resolution is reported and the alias is skipped, so no function or
                    // rule checks run on it.
                    if (result == false)
                    {
                        _CheckResults.Add(new CheckResult($"Fehlerhafter Alias für Sprung gefunden: {dest[dest.Count - 1].AliasName}", new System.Drawing.Color[4]
                        {
                            System.Drawing.Color.Purple,
                            System.Drawing.Color.Purple,
                            System.Drawing.Color.Purple,
                            System.Drawing.Color.Purple,
                        }, CheckResult.ResultType.InVisible));
                        continue;
                    }
                    // The final target's FunctionCodeNumber is matched against the device
                    // description's function IDs; the first match wins.
                    DeviceDescription.FunctionDescription FunctionDescription = m_devdes.ListOfFunctions.Where(item => item.ID == dest[dest.Count - 1].FunctionCodeNumber).FirstOrDefault();
                    if (FunctionDescription != null)
                    {
                        // A target is reported as InVisible when it is neither a jump nor an
                        // output, or when its sichtbarkeit flag is false, whatever its other flags
                        // are.
                        if ((FunctionDescription.isjump == false && FunctionDescription.isOut == false) ||
                            (FunctionDescription.sichtbarkeit == false))
                        {
                            _CheckResults.Add(new CheckResult($"Unsichbarer Alias für Sprung gefunden: {dest[dest.Count - 1].AliasName}", new System.Drawing.Color[4]
                        {
                            System.Drawing.Color.Purple,
                            System.Drawing.Color.Purple,
                            System.Drawing.Color.Purple,
                            System.Drawing.Color.Purple,
                        }, CheckResult.ResultType.InVisible));
                        }
                    }
                    else
                    {
                        // A target with no function entry in the device description is reported
                        // with the same InVisible type and colours as the other alias faults.
                        _CheckResults.Add(new CheckResult($"Unbekannte Funktion für Sprung gefunden: {dest[dest.Count - 1].AliasName}", new System.Drawing.Color[4]
                        {
                            System.Drawing.Color.Purple,
                            System.Drawing.Color.Purple,
                            System.Drawing.Color.Purple,
                            System.Drawing.Color.Purple,
                        }, CheckResult.ResultType.InVisible));
                    }
                    // These lists collect every destination in the chain, not just the final one,
                    // so the collection rules below see the whole chain.
                    List<LogicElement> DestinationIn = new List<LogicElement>();
                    List<LogicElement> DestinationOut = new List<LogicElement>();
                    foreach (LogicElement Destination in dest)
                    {
                        DeviceDescription.FunctionDescription DevDesFuncDes = m_devdes.ListOfFunctions.Where(item => item.ID == Destination.FunctionCodeNumber).FirstOrDefault();
                        if (DevDesFuncDes != null)
                        {
                            // The two flags are tested independently, so a function marked both in
                            // and out lands in both lists.
                            if (DevDesFuncDes.isOut == true)
                            {
                                DestinationOut.Add(Destination);
                            }
                            if (DevDesFuncDes.isIn == true)
                            {
                                DestinationIn.Add(Destination);
                            }
                        }
                        else
                        {
                            // A destination with an unknown function is reported once per
                            // occurrence and goes in neither list.
                            _CheckResults.Add(new CheckResult($"Ziel für Sprung nicht vorhanden: {Destination.AliasName}", new System.Drawing.Color[4]
                        {
                            System.Drawing.Color.Purple,
                            System.Drawing.Color.Purple,
                            System.Drawing.Color.Purple,
                            System.Drawing.Color.Purple,
                        }, CheckResult.ResultType.InVisible));
                        }
                    }
                    // Each rule applies only while its device-description entry is active; with
                    // InCollection active, two or more input destinations on one alias give one
                    // HasMoreDestination result.
                    DeviceDescription.RulersDescription rule = m_devdes.ListOfRules.Where(item => item.name == "InCollection").FirstOrDefault();
                    if (rule.active == true)
                    {
                        if (DestinationIn.Count > 1)
                        {
                            _CheckResults.Add(new CheckResult($"Zu viele Ziele für Sprung gefunde mit Ziel Art: InCollection", new System.Drawing.Color[4]
                            {
                            System.Drawing.Color.Purple,
                            System.Drawing.Color.Purple,
                            System.Drawing.Color.Purple,
                            System.Drawing.Color.Purple,
                            }, CheckResult.ResultType.HasMoreDestination));
                        }
                    }
                    // The same limit applies to output destinations under the OutCollection rule;
                    // the two rules are checked separately, so one alias can produce both results.
                    rule = m_devdes.ListOfRules.Where(item => item.name == "OutCollection").FirstOrDefault();
                    if (rule.active == true)
                    {
                        if (DestinationOut.Count > 1)
                        {
                            _CheckResults.Add(new CheckResult($"Zu viele Ziele für Sprung gefunde mit Ziel Art: OutCollection", new System.Drawing.Color[4]
                            {
                            System.Drawing.Color.Purple,
                            System.Drawing.Color.Purple,
                            System.Drawing.Color.Purple,
                            System.Drawing.Color.Purple,
                            }, CheckResult.ResultType.HasMoreDestination));
                        }
                    }
                }
                // filtered is a snapshot taken here: results added by the table scan below are not
                // in it, and the counts at the end are taken from it.
                List<CheckResult> filtered = _CheckResults.Where(item => item != null).ToList();
                if (filtered.Count() > 0)
                {
                    // The loop steps by 3 over the range of m_table's count, so with 10 entries it
                    // looks at groups with LogicTableIndex 0, 3, 6 and 9.
                    for (int i = 0; i < m_table.Count(); i = i + 3)
                    {
                        List<LogicElement> itemstocheck1 = m_table.Where(item => item.LogicTableIndex == i).ToList();
                        Dictionary<int, List<int>> dic1 = new Dictionary<int, List<int>>();
                        // BuildFunctionLinks fills dic1 for this group; dic1 is rebuilt per group,
                        // so no links carry over between groups.
                        BuildFunctionLinks(dic1, itemstocheck1);
                        // Groups with zero or one element are skipped without any result.
                        if (itemstocheck1.Count() > 1)
                        {
                            // The group's elements come from m_table, so the first one found with
                            // each alias is always there: the index is never -1.
                            int itemstocheckindex1 = m_table.IndexOf(m_table.Where(item => item.AliasName == itemstocheck1.FirstOrDefault().AliasName).FirstOrDefault());
                            int itemstocheckindexjump1 = m_table.IndexOf(m_table.Where(item => item.AliasName == itemstocheck1.LastOrDefault().AliasName).FirstOrDefault());
                            // The key is the m_table position of the first entry that shares the
                            // group's first alias name.
                            List<KeyValuePair<int, List<int>>> resultslist = dic1.Where(item => item.Key == itemstocheckindex1).ToList();
                            int valuelement = 0;
                            // Keys are tried at offsets 0 to 5 from that position, stopping at the
                            // first one present; for position 12 that means keys 12 through 17.
                            while (valuelement < 6)
                            {
                                resultslist = dic1.Where(item => item.Key == itemstocheckindex1 + valuelement).ToList();
                                if (resultslist.Count > 0) { break; }
                                valuelement++;
                            }
                            // When none of the six keys has links, the group's first alias is
                            // reported as having a forgotten target.
                            if (resultslist.Count > 0)
                            {
                                List<int> DuplicateChecks = new List<int>();
                                // Element 6 of every sixth matching entry's link list is taken as
                                // an m_table position, so each link list here must hold at least
                                // seven values.
                                for (int j = 0; j < resultslist.Count; j = j + 6)
                                {
                                    DuplicateChecks.Add(resultslist[j].Value[6]);
                                }
                                // Duplicates are removed before counting, so repeated positions
                                // count once.
                                DuplicateChecks = DuplicateChecks.Distinct().ToList();
                                // Only with more than three distinct positions is anything
                                // reported, starting at the fourth and then every fourth after it
                                // (indices 3, 7, 11 and so on).
                                if (DuplicateChecks.Count > 3)
                                {
                                    for (int j = 3; j < DuplicateChecks.Count; j = j + 4)
                                    {
                                        _CheckResults.Add(new CheckResult($"Ziel für Sprung global vorhanden: {m_table[DuplicateChecks[j]].AliasName }", new System.Drawing.Color[4]
                                       {
                                    System.Drawing.Color.Purple,
                                    System.Drawing.Color.Purple,
                                    System.Drawing.Color.Purple,
                                    System.Drawing.Color.Purple,
                                       }, CheckResult.ResultType.GlobalExists));
                                    }
                                }
                            }
                            else
                            {
                                // This reuses GlobalExists, the same type as the duplicate-target
                                // finding, so the summary count treats both alike.
                                _CheckResults.Add(new CheckResult($"Ziel für Sprung vergessen: {m_table[itemstocheckindex1].AliasName }", new System.Drawing.Color[4]
                                {
                         System.Drawing.Color.Purple,
                         System.Drawing.Color.Purple,
                         System.Drawing.Color.Purple,
                         System.Drawing.Color.Purple,
                                }, CheckResult.ResultType.GlobalExists));
                            }
                        }
                    }
                }
                // Because the counts come from filtered, GlobalExists results added by the table
                // scan above are not included; only ones from the earlier passes are counted.
                int AnzahlZiele = filtered.Where(item => item.Itemtype == CheckResult.ResultType.GlobalExists).ToList().Count;
                int AnzahlInvisible = filtered.Where(item => item.Itemtype == CheckResult.ResultType.InVisible).ToList().Count;
                int AnzahlWrongGlobal = filtered.Where(item => item.Itemtype == CheckResult.ResultType.HasMoreDestination).ToList().Count;
                // The summary has no colours and is typed OnlyInfo, so it never adds to any of the
                // three counts.
                _CheckResults.Add(new CheckResult($"Analyse von Sprüngen, Anschlags fehlt: {AnzahlZiele}, Sprungmakierung fehlen: {AnzahlInvisible}, Anschlags in globalen Alias falsch: {AnzahlWrongGlobal}", null, CheckResult.ResultType.OnlyInfo));
                // The returned list is _CheckResults, not filtered, so any null entries from
                // GeneralCheckJump remain in it, followed by the summary as the last element.
                return _CheckResults;
            }
        }
    }
}
