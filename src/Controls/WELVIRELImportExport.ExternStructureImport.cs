/*
 * Merges an externally exported logic structure into the current logic table.
 * ImportExternStructure first pairs imported outputs, inputs and interrupts with elements looked
 * up by label in m_globalviewitem. It then appends the imported function aliases under shifted
 * indices, rewrites each imported logic entry's parameters through the pairs and applies it as a
 * custom macro setting. A last pass remaps the jump parameters of table entries at or above the
 * pre-import count by the same shift. The order matters, because that pass reads the aliases added
 * earlier and the count taken before them.
 */
using SYLELIA.System4000;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Xml.Serialization;
using Newtonsoft.Json.Linq;
using System.Collections.ObjectModel;
using Newtonsoft.Json;

namespace Controls
{
    public partial class WELVIRELImportExport
    {       
        public void ImportExternStructure(List<OutputElement> _outelements,
                                                        List<InputElement> _inputelements,
                                                        List<InterruptElement> _interruptelements,
                                                        List<GlobVarElement> _globvarelement,
                                                        ObservableCollection<LogicElement> _table,
                                                        ObservableCollection<LogicElement> _tableMacro,
                                                        List<TKDIMTFuncAlias> _funcalias
                                                        )
        {

            // Each tuple holds the imported element in Item1 and the element looked up by the
            // imported Label in Item2. The Label is the only key used to match imported and
            // existing elements.
            var outoutputelementpairs = new List<Tuple<OutputElement, OutputElement>>();
            var outputelementpairs = new List<Tuple<InputElement, InputElement>>();
            var outinterrruptelementpairs = new List<Tuple<InterruptElement, InterruptElement>>();


            foreach (var io in _outelements)
            {
                // Only outputs whose Name starts with "OUT_00" are paired. An alias parameter that
                // refers to any other output finds no pair in the loop over _table.
                if (io.Name.StartsWith("OUT_00"))
                {
                    outoutputelementpairs.Add(new Tuple<OutputElement, OutputElement>(io, m_globalviewitem.GetOutputElement(io.Label, m_globalviewitem, true)));
                }
            }

            foreach (var io in _inputelements)
            {
                // Input pairs are collected into outputelementpairs despite its name. They feed
                // QuickSetInitValue for "Byte" parameters further down.
                if (io.Name.StartsWith("IN_00"))
                {
                    outputelementpairs.Add(new Tuple<InputElement, InputElement>(io, m_globalviewitem.GetInputElement(io.Label, m_globalviewitem,"", true)));
                }
            }

            foreach (var io in _interruptelements)
            {
                
                // Interrupts are paired without any name filter, so each imported interrupt gets a
                // looked-up counterpart.
                outinterrruptelementpairs.Add(new Tuple<InterruptElement, InterruptElement>(io, m_globalviewitem.GetInterruptElement(io.Label, m_globalviewitem)));
                


            }


            // Captured before any alias is added, so it counts only the logic entries that existed
            // before the import. The renumbering of the new aliases and the check of the jump
            // parameters below both depend on this count.
            var basecounter = m_globalviewitem.m_globalviewitem.globalviewitem.GetLogicTableElements().Count;
            // The first alias's iValue1 sets the base of the shift, even if that alias is skipped
            // below, so _funcalias must hold at least one entry with a numeric iValue1. Example:
            // if the first iValue1 is "805", freshedcounter is 5.
            var freshedcounter = Convert.ToInt32(_funcalias[0].iValue1) - 800;

            foreach (TKDIMTFuncAlias funcalias in _funcalias)
            {
                // Entries typed eMakroValueType_MaxValue are not copied, but they still count
                // toward freshedcounter through _funcalias[0].
                if (funcalias.eMakroValueType == eMakroValueType.eMakroValueType_MaxValue)
                    continue;

                TKDIMTFuncAlias newalias = new TKDIMTFuncAlias();
                newalias.eMakroValueType = funcalias.eMakroValueType;
                // The new alias keeps only the macro type, value1, value2 and a new index. All
                // eight per-slot value types are reset to eMakroValueType_MaxValue.
                newalias.eValueType1 = eMakroValueType.eMakroValueType_MaxValue;
                newalias.eValueType2 = eMakroValueType.eMakroValueType_MaxValue;
                newalias.eValueType3 = eMakroValueType.eMakroValueType_MaxValue;
                newalias.eValueType4 = eMakroValueType.eMakroValueType_MaxValue;
                newalias.eValueType5 = eMakroValueType.eMakroValueType_MaxValue;
                newalias.eValueType6 = eMakroValueType.eMakroValueType_MaxValue;
                newalias.eValueType7 = eMakroValueType.eMakroValueType_MaxValue;
                newalias.eValueType8 = eMakroValueType.eMakroValueType_MaxValue;
                newalias.value1 = funcalias.value1;
                newalias.value2 = funcalias.value2;


                // This works out to basecounter + 800 + (iValue1 − first iValue1), which keeps the
                // spacing between the imported indices. Example: basecounter 20 and freshedcounter
                // 5 turn iValue1 "807" into 822.
                var newindex = Convert.ToInt32(funcalias.iValue1) + basecounter - freshedcounter;
                newalias.iValue1 = newindex.ToString();

                // The alias goes into ForrediActiveTables as well, because the rename map below is
                // built from that collection.
                m_globalviewitem.ForrediActiveTables.Add(newalias);
                m_globalviewitem.Add(newalias);


            }

            foreach (var le in _table)
            {
                // Entries with Type 0 are neither rewritten nor passed to ChangeMacroSetting.
                if (le.Type == 0)
                    continue;

                // Entries are matched to their function description by the Function parameter
                // value. If no description matches, the import stops with an exception, and any
                // aliases already added stay added.
                var f = LogicTable.m_devdes.ListOfFunctions.Where(fd => fd.ID == le.getValue((int)EParameter.Function)).FirstOrDefault();
                if (f == null)
                    throw new Exception("Constfehler");

                // maxparamVal must not exceed 8 (the size of param) or the number of InputType
                // entries, or the indexing below throws.
                for (var i = 0; i < f.maxparamVal; i ++)
                {
                    // The array is rebuilt from the entry on every pass. A replacement written
                    // back to Param1..Param8 in an earlier pass is therefore seen in later ones.
                    object[] param = new object[8];
                    param[0] = le.Param1;
                    param[1] = le.Param2;
                    param[2] = le.Param3;
                    param[3] = le.Param4;
                    param[4] = le.Param5;
                    param[5] = le.Param6;
                    param[6] = le.Param7;
                    param[7] = le.Param8;

                    // A "Byte" parameter does not change the entry here. Its value is handed to
                    // QuickSetInitValue together with the input pairs.
                    if (f.InputType.ElementAt(i) == "Byte")
                        QuickSetInitValue(outputelementpairs, param[i]);
                    else if(f.InputType.ElementAt(i) == "FuncAliasName_Output")
                    {
                        // Output alias parameters are matched by the imported Label to the paired
                        // existing output, which is written back to the entry's parameters.
                        param[i] = outoutputelementpairs.Where(o => o.Item1.Label == (string)param[i]).FirstOrDefault().Item2;
                        // All eight parameters are written back, although only param[i] changed.
                        // If no imported output carries the parameter's label, FirstOrDefault
                        // returns null and reading Item2 throws.
                        le.Param1 = param[0];
                        le.Param2 = param[1];
                        le.Param3 = param[2];
                        le.Param4 = param[3];
                        le.Param5 = param[4];
                        le.Param6 = param[5];
                        le.Param7 = param[6];
                        le.Param8 = param[7];
                    }
                }

                // Each imported entry is applied as a Custom macro setting only after all its
                // parameters have been processed.
                m_globalviewitem.ChangeMacroSetting(m_globalviewitem, le, eTableIndexMacro.Custom);

            }

            // The rename map is taken from every FuncAliasName entry in ForrediActiveTables, so it
            // also holds aliases that existed before this import.
            var funcaliaslist = m_globalviewitem.ForrediActiveTables.Where(e => e.eMakroValueType == eMakroValueType.FuncAliasName).ToList();
            // Each pair maps the alias's value1 (oldname) to the string from GetStringValue
            // (newname). GetElementKey receives this map for jump-back functions.
            var funcaliaslist2fix = funcaliaslist.Select(f => new FuncAliasNameConnect() { oldname = f.value1, newname = f.GetStringValue() }).ToList();


            foreach (var le in m_globalviewitem.m_globalviewitem.globalviewitem.GetLogicTableElements())
            {
                // IDs below the count taken before the aliases were added are skipped, so only
                // entries from that count upward are remapped.
                if (le.ID < basecounter)
                    continue;

                // The lookup here goes by le.Type, not by the Function parameter as in the loop
                // over _table. Without a matching description, f is null and reading f.isjump
                // throws.
                var f = LogicTable.m_devdes.ListOfFunctions.Where(fd => fd.ID == le.Type).FirstOrDefault();
                

                if (f.isjump)
                {
                    // p starts at Jumppar1 and steps by 4 while it stays below the number of input
                    // types. Only the switch cases whose enum value equals a visited p can be
                    // reached.
                    for (int p = (int)EParameter.Jumppar1; p < f.InputType.Count; p += 4)
                    {
                        // Only slots typed "FuncAliasName" hold alias indices. Every other slot in
                        // the step is left untouched.
                        if (f.InputType.ElementAt(p) == "FuncAliasName")
                        {
                            switch (p)
                            {
                                // The stored index gets the same basecounter − freshedcounter
                                // shift as the aliases. Example: Param1 "807" becomes 822 and so
                                // reaches the alias renumbered from 807. Parameters that do not
                                // parse as integers make Convert.ToInt32 throw.
                                case (int)EParameter.Jumppar1:
                                    // Jump-back functions resolve the key through the rename map.
                                    // The other jump functions get an empty list, so no old alias
                                    // names are renamed.
                                    if (f.jumpback)
                                        le.Param1 = le.GetElementKey(Convert.ToInt32(le.Param1) + basecounter - freshedcounter, m_globalviewitem.GetLogicTableElements(), LogicElementContainer.ElementUsage.Macro, funcaliaslist2fix);
                                    else
                                        le.Param1 = le.GetElementKey(Convert.ToInt32(le.Param1) + basecounter - freshedcounter, m_globalviewitem.GetLogicTableElements(), LogicElementContainer.ElementUsage.Macro, new List<FuncAliasNameConnect>());
                                    break;
                                // Jumppar2 through Jumppar8 repeat the Jumppar1 logic, each on its
                                // own Param field.
                                case (int)EParameter.Jumppar2:
                                    if (f.jumpback)
                                        le.Param2 = le.GetElementKey(Convert.ToInt32(le.Param2) + basecounter - freshedcounter, m_globalviewitem.GetLogicTableElements(), LogicElementContainer.ElementUsage.Macro, funcaliaslist2fix);
                                    else
                                        le.Param2 = le.GetElementKey(Convert.ToInt32(le.Param2) + basecounter - freshedcounter, m_globalviewitem.GetLogicTableElements(), LogicElementContainer.ElementUsage.Macro, new List<FuncAliasNameConnect>());
                                    break;
                                case (int)EParameter.Jumppar3:
                                    if (f.jumpback)
                                        le.Param3 = le.GetElementKey(Convert.ToInt32(le.Param3) + basecounter - freshedcounter, m_globalviewitem.GetLogicTableElements(), LogicElementContainer.ElementUsage.Macro, funcaliaslist2fix);
                                    else
                                        le.Param3 = le.GetElementKey(Convert.ToInt32(le.Param3) + basecounter - freshedcounter, m_globalviewitem.GetLogicTableElements(), LogicElementContainer.ElementUsage.Macro, new List<FuncAliasNameConnect>());
                                    break;
                                case (int)EParameter.Jumppar4:
                                    if (f.jumpback)
                                        le.Param4 = le.GetElementKey(Convert.ToInt32(le.Param4) + basecounter - freshedcounter, m_globalviewitem.GetLogicTableElements(), LogicElementContainer.ElementUsage.Macro, funcaliaslist2fix);
                                    else
                                        le.Param4 = le.GetElementKey(Convert.ToInt32(le.Param4) + basecounter - freshedcounter, m_globalviewitem.GetLogicTableElements(), LogicElementContainer.ElementUsage.Macro, new List<FuncAliasNameConnect>());
                                    break;
                                case (int)EParameter.Jumppar5:
                                    if (f.jumpback)
                                        le.Param5 = le.GetElementKey(Convert.ToInt32(le.Param5) + basecounter - freshedcounter, m_globalviewitem.GetLogicTableElements(), LogicElementContainer.ElementUsage.Macro, funcaliaslist2fix);
                                    else
                                        le.Param5 = le.GetElementKey(Convert.ToInt32(le.Param5) + basecounter - freshedcounter, m_globalviewitem.GetLogicTableElements(), LogicElementContainer.ElementUsage.Macro, new List<FuncAliasNameConnect>());
                                    break;
                                case (int)EParameter.Jumppar6:
                                    if (f.jumpback)
                                        le.Param6 = le.GetElementKey(Convert.ToInt32(le.Param6) + basecounter - freshedcounter, m_globalviewitem.GetLogicTableElements(), LogicElementContainer.ElementUsage.Macro, funcaliaslist2fix);
                                    else
                                        le.Param6 = le.GetElementKey(Convert.ToInt32(le.Param6) + basecounter - freshedcounter, m_globalviewitem.GetLogicTableElements(), LogicElementContainer.ElementUsage.Macro, new List<FuncAliasNameConnect>());
                                    break;
                                case (int)EParameter.Jumppar7:
                                    if (f.jumpback)
                                        le.Param7 = le.GetElementKey(Convert.ToInt32(le.Param7) + basecounter - freshedcounter, m_globalviewitem.GetLogicTableElements(), LogicElementContainer.ElementUsage.Macro, funcaliaslist2fix);
                                    else
                                        le.Param7 = le.GetElementKey(Convert.ToInt32(le.Param7) + basecounter - freshedcounter, m_globalviewitem.GetLogicTableElements(), LogicElementContainer.ElementUsage.Macro, new List<FuncAliasNameConnect>());
                                    break;
                                // Jumppar8 writes Param8. As with the other cases, it is reached
                                // only when its enum value falls on the visited step of p.
                                case (int)EParameter.Jumppar8:
                                    if (f.jumpback)
                                        le.Param8 = le.GetElementKey(Convert.ToInt32(le.Param8) + basecounter - freshedcounter, m_globalviewitem.GetLogicTableElements(), LogicElementContainer.ElementUsage.Macro, funcaliaslist2fix);
                                    else
                                        le.Param8 = le.GetElementKey(Convert.ToInt32(le.Param8) + basecounter - freshedcounter, m_globalviewitem.GetLogicTableElements(), LogicElementContainer.ElementUsage.Macro, new List<FuncAliasNameConnect>());
                                    break;

                            }
                        }

                    }

                }

                
            }

        }
    }
}
