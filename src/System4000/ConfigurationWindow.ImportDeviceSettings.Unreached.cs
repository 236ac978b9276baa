/*
 * Reads the device's fixed-header block through _ActResWin into a fresh MelreTia.FixHeaderClass,
 * then rebuilds the QUAVIDEX lists of _ActResWin.FixHeader from that parsed result. The raw bytes
 * go through a little-endian reader into MelreTia.Analyse.Instance, which also holds the parsed
 * header as the only entry of its shared HeaderList. Each parsed record list is converted item by
 * item into the matching editor type, and each new item is linked back to the target header. The
 * converted types are output settings, rule and exclusion relations, rules, exceptions, pagers,
 * pager groups, pager relations and text triggers. After all lists are filled,
 * ProgramProperties.ChangedKanalIndexManually is called and the header is marked active.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using SYLELIA.System4000;
using EspaProgWin.Transfer;

namespace System4000
{
    public partial class ConfigurationWindow
    {
        /// <summary>
        /// Does nothing when _ActResWin is null. An exception from parsing, from First on an empty
        /// sequence or from Enum.Parse stops the import partway. The target lists are then left
        /// partly filled, and the two final calls are skipped.
        /// </summary>
        private void ImportDeviceSettings()
        {
            byte[] deviceHeader = null;
            if (_ActResWin != null)
            {
                // Fills deviceHeader through the ref argument for hardware type UPC3332. If the
                // call leaves it null, the MemoryStream constructor below throws
                // ArgumentNullException.
                _ActResWin.FileCollection_2052_F020(ref deviceHeader, DeviceVersionInfo.HardwareType.UPC3332);
                var res = new MelreTia.FixHeaderClass();
                // The shared HeaderList is emptied and res is added before ReadFixHeader runs, so
                // res is its only entry while it is being filled.
                MelreTia.Analyse.Instance.HeaderList.Clear();
                // Reads the header bytes as little-endian from a non-writable MemoryStream over
                // the same array.
                var reader = new SYLELIA.EndianBinaryReader(SYLELIA.EndianBitConverter.Little, new MemoryStream(deviceHeader, false), false);
                MelreTia.Analyse.Instance.HeaderList.Add(res);
                MelreTia.Analyse.Instance.ReadFixHeader(reader, res);

                var header = _ActResWin.FixHeader;
                // Called before any loop below adds to the header's lists; the loops only append
                // to them.
                header.ClearLists();

                foreach (var k in res.QUAVIDEXOutputSettings_NewList)
                {
                    // Settings whose ID text Enum.TryParse does not accept for this enum are
                    // dropped without error. The Enum.Parse calls further down throw in the same
                    // situation instead.
                    if (Enum.TryParse<QUAVIDEXOutputSettings.QUAVIDEXOutputSettings_SettingsIdEnum>(k.ID.ToString(), out var setIdEnum))
                    {
                        var outputConfig = new QUAVIDEXOutputSettings();
                        // Each output setting is a slice of the first value container, taken from
                        // Offset for Length bytes. For example, Offset 40 and Length 16
                        // give bytes 40 to 55. A slice that runs past the end is cut short by Take
                        // rather than failing.
                        var settingsData = res.QUAVIDEXValueContainerList.First().Data.Skip(Convert.ToInt32(k.Offset)).Take(Convert.ToInt32(k.Length)).ToArray();
                        // Encoding.Default depends on the runtime, so the same slice can decode to
                        // different text on different platforms.
                        outputConfig.Settings = Encoding.Default.GetString(settingsData);
                        outputConfig.QUAVIDEXOutputSettings_SettingsId = setIdEnum;
                        outputConfig.Parent = _ActResWin.FixHeader;

                        header.QUAVIDEXOutputSettingsList.Add(outputConfig);
                    }
                }

                // Entries from the b list become rule relations, and entries from the d list below
                // become exclusion relations. Only Zeile and Position are carried over, and the
                // link is set through RuleParent rather than Parent.
                foreach (var r in res.QUAVIDEXSettingsRelation_bList)
                {
                    var newItem = new QUAVIDEXSettingsRuleRelation();
                    newItem.Zeile = r.Zeile;
                    newItem.Position = r.Position;
                    newItem.RuleParent = _ActResWin.FixHeader;
                    header.QUAVIDEXSettingsRuleRelationList.Add(newItem);
                }

                foreach (var e in res.QUAVIDEXSettingsRelation_dList)
                {
                    var newItem = new QUAVIDEXSettingsExclRelation();
                    newItem.Zeile = e.Zeile;
                    newItem.Position = e.Position;
                    newItem.RuleParent = _ActResWin.FixHeader;

                    header.QUAVIDEXSettingsExclRelationList.Add(newItem);
                }

                foreach (var r in res.QUAVIDEXEspaRegelList)
                {
                    // The buffer holds two bytes per element of ruleData, and BlockCopy counts in
                    // bytes, so the copy assumes 2-byte elements. For 32 elements it copies 64
                    // bytes. Encoding.Unicode then reads those back as 32 UTF-16 characters before
                    // the trailing NULs are trimmed.
                    var ruleBytes = new byte[r.RegelInfo.First().ruleData.Length * 2];
                    Buffer.BlockCopy(r.RegelInfo.First().ruleData, 0, ruleBytes, 0, ruleBytes.Length);

                    var newItem = new QUAVIDEXExtProtRegel();
                    newItem.Zeile = r.Zeile;

                    // Only the first RegelInfo entry and the first objektInfo and objektInfo2
                    // entries are copied, so the result always holds exactly one of each.
                    newItem.RegelInfo = new RegelInfo_t[]
                    {
                        new RegelInfo_t()
                        {
                            // size, id and reserve1 are copied unchanged. eventArte is converted
                            // through its ToString text by Enum.Parse, which accepts a matching
                            // name or a numeric string.
                            size = r.RegelInfo.First().size,
                            id = r.RegelInfo.First().id,
                            rule = Encoding.Unicode.GetString(ruleBytes).TrimEnd('\0'),
                            reserve1 = r.RegelInfo.First().reserve1,
                            eventArte = (RegelInfo_t.RegelInfo_t_EventArtEnum)Enum.Parse(typeof(RegelInfo_t.RegelInfo_t_EventArtEnum), r.RegelInfo.First().eventArte.ToString()),
                            objektInfo = new ObjektInfo_t[]
                            {
                                new ObjektInfo_t()
                                {
                                    size = r.RegelInfo.First().objektInfo.First().size,
                                    objektFoundId = r.RegelInfo.First().objektInfo.First().objektFoundId,
                                    deviceType = (DeviceType)Enum.Parse(typeof(DeviceType), r.RegelInfo.First().objektInfo.First().deviceType.ToString()),
                                    compare = r.RegelInfo.First().objektInfo.First().compare,
                                    value = r.RegelInfo.First().objektInfo.First().value
                                }
                            },
                            objektInfo2 = new ObjektInfo_t[]
                            {
                                new ObjektInfo_t()
                                {
                                    size = r.RegelInfo.First().objektInfo2.First().size,
                                    objektFoundId = r.RegelInfo.First().objektInfo2.First().objektFoundId,
                                    deviceType = (DeviceType)Enum.Parse(typeof(DeviceType), r.RegelInfo.First().objektInfo2.First().deviceType.ToString()),
                                    compare = r.RegelInfo.First().objektInfo2.First().compare,
                                    value = r.RegelInfo.First().objektInfo2.First().value
                                }
                            },
                        }
                    };

                    // Parent is read again from _ActResWin.FixHeader, the same property that
                    // header was taken from.
                    newItem.Parent = _ActResWin.FixHeader;

                    header.QUAVIDEXExtProtRegelList.Add(newItem);
                }

                // Exceptions are built the same way as the rules above, using the same
                // single-entry copy and the same UTF-16 decoding, with ChangeTime also carried
                // over.
                foreach (var a in res.QUAVIDEXEspaAusnahmeList)
                {
                    var ruleBytes = new byte[a.RegelInfo.First().ruleData.Length * 2];
                    Buffer.BlockCopy(a.RegelInfo.First().ruleData, 0, ruleBytes, 0, ruleBytes.Length);

                    var newItem = new QUAVIDEXExtProtAusnahme();
                    newItem.ChangeTime = a.ChangeTime;
                    newItem.Zeile = a.Zeile;

                    newItem.RegelInfo = new RegelInfo_t[]
                    {
                        new RegelInfo_t()
                        {
                            size = a.RegelInfo.First().size,
                            id = a.RegelInfo.First().id,
                            rule = Encoding.Unicode.GetString(ruleBytes).TrimEnd('\0'),
                            reserve1 = a.RegelInfo.First().reserve1,
                            eventArte = (RegelInfo_t.RegelInfo_t_EventArtEnum)Enum.Parse(typeof(RegelInfo_t.RegelInfo_t_EventArtEnum), a.RegelInfo.First().eventArte.ToString()),
                            objektInfo = new ObjektInfo_t[]
                            {
                                new ObjektInfo_t()
                                {
                                    size = a.RegelInfo.First().objektInfo.First().size,
                                    objektFoundId = a.RegelInfo.First().objektInfo.First().objektFoundId,
                                    deviceType = (DeviceType)Enum.Parse(typeof(DeviceType), a.RegelInfo.First().objektInfo.First().deviceType.ToString()),
                                    compare = a.RegelInfo.First().objektInfo.First().compare,
                                    value = a.RegelInfo.First().objektInfo.First().value
                                }
                            },
                            objektInfo2 = new ObjektInfo_t[]
                            {
                                new ObjektInfo_t()
                                {
                                    size = a.RegelInfo.First().objektInfo2.First().size,
                                    objektFoundId = a.RegelInfo.First().objektInfo2.First().objektFoundId,
                                    deviceType = (DeviceType)Enum.Parse(typeof(DeviceType), a.RegelInfo.First().objektInfo2.First().deviceType.ToString()),
                                    compare = a.RegelInfo.First().objektInfo2.First().compare,
                                    value = a.RegelInfo.First().objektInfo2.First().value
                                }
                            },
                        }
                    };

                    newItem.Parent = _ActResWin.FixHeader;
                    header.QUAVIDEXExtProtAusnahmeList.Add(newItem);
                }

                // Each pager carries one rule string, decoded as UTF-16 like the rules, plus a
                // name. The name is decoded with Encoding.Default, and both strings lose their
                // trailing NUL padding.
                foreach (var p in res.QUAVIDEXEspaPagerList)
                {
                    var ruleBytes = new byte[p.ruleData.Length * 2];
                    Buffer.BlockCopy(p.ruleData, 0, ruleBytes, 0, ruleBytes.Length);

                    var newItem = new QUAVIDEXExtProtPager();
                    newItem.Zeile = p.Zeile;
                    newItem.rule = Encoding.Unicode.GetString(ruleBytes).TrimEnd('\0');
                    newItem.Name = Encoding.Default.GetString(p.nameData).TrimEnd('\0');
                    newItem.Position = p.Position;
                    newItem.Parent = _ActResWin.FixHeader;

                    header.QUAVIDEXExtProtPagerList.Add(newItem);
                }

                // Pager groups keep only Zeile and the rule text; no name or position is read for
                // them.
                foreach (var p in res.QUAVIDEXEspaPagerGrpList)
                {
                    var ruleBytes = new byte[p.ruleData.Length * 2];
                    Buffer.BlockCopy(p.ruleData, 0, ruleBytes, 0, ruleBytes.Length);

                    var newItem = new QUAVIDEXExtProtPagerGrp();
                    newItem.Zeile = p.Zeile;
                    newItem.rule = Encoding.Unicode.GetString(ruleBytes).TrimEnd('\0');
                    newItem.Parent = _ActResWin.FixHeader;

                    header.QUAVIDEXExtProtPagerGrpList.Add(newItem);
                }

                // Pager relations copy ChangeTime as well as Zeile and Position. The N list yields
                // rule relations and the B list below yields exclusion relations.
                foreach (var p in res.QUAVIDEXPagerRelation_NList)
                {
                    var newItem = new QUAVIDEXPagerRuleRelation();
                    newItem.Zeile = p.Zeile;
                    newItem.Position = p.Position;
                    newItem.ChangeTime = p.ChangeTime;
                    newItem.RuleParent = _ActResWin.FixHeader;

                    header.QUAVIDEXPagerRuleRelationList.Add(newItem);
                }

                foreach (var p in res.QUAVIDEXPagerRelation_BList)
                {
                    var newItem = new QUAVIDEXPagerExclRelation();
                    newItem.Zeile = p.Zeile;
                    newItem.Position = p.Position;
                    newItem.ChangeTime = p.ChangeTime;
                    newItem.RuleParent = _ActResWin.FixHeader;

                    header.QUAVIDEXPagerExclRelationList.Add(newItem);
                }

                // Group-to-pager links keep Zeile and Position and are linked through Parent
                // rather than RuleParent.
                foreach (var p in res.QUAVIDEXPagerGrpZuPagerList)
                {
                    var newItem = new QUAVIDEXPagerGrpZuPager();
                    newItem.Zeile = p.Zeile;
                    newItem.Position = p.Position;
                    newItem.Parent = _ActResWin.FixHeader;

                    header.QUAVIDEXPagerGrpZuPagerList.Add(newItem);
                }

                foreach (var t in res.QUAVIDEXTextTriggerList)
                {
                    // Same two-bytes-per-element sizing and UTF-16 decoding as the rule text of
                    // rules and pagers.
                    var ruleBytes = new byte[t.ruleData.Length * 2];
                    Buffer.BlockCopy(t.ruleData, 0, ruleBytes, 0, ruleBytes.Length);

                    var newItem = new QUAVIDEXTextTrigger();
                    // optIn is mapped by its ToString text into the trigger's option enum. Text
                    // that Enum.Parse cannot read as a name or number throws ArgumentException and
                    // ends the import.
                    newItem.optIn = (QUAVIDEXTextTrigger.QUAVIDEXTextTrigger_OptionEnum)Enum.Parse(typeof(QUAVIDEXTextTrigger.QUAVIDEXTextTrigger_OptionEnum), t.optIn.ToString());
                    newItem.Zeile = t.Zeile;
                    newItem.Position = t.Position;
                    newItem.rule = Encoding.Unicode.GetString(ruleBytes).TrimEnd('\0');
                    newItem.Parent = _ActResWin.FixHeader;

                    header.QUAVIDEXTextTriggerList.Add(newItem);
                }

                // Trigger relations follow the same split as the other relation lists: the Q list
                // gives rule relations and the W list below gives exclusion relations.
                foreach (var t in res.QUAVIDEXTriggerRelation_QList)
                {
                    var newItem = new QUAVIDEXTriggerRuleRelation();
                    newItem.Zeile = t.Zeile;
                    newItem.Position = t.Position;
                    newItem.RuleParent = _ActResWin.FixHeader;

                    header.QUAVIDEXTriggerRuleRelationList.Add(newItem);
                }

                foreach (var t in res.QUAVIDEXTriggerRelation_WList)
                {
                    var newItem = new QUAVIDEXTriggerExclRelation();
                    newItem.Zeile = t.Zeile;
                    newItem.Position = t.Position;
                    newItem.RuleParent = _ActResWin.FixHeader;

                    header.QUAVIDEXTriggerExclRelationList.Add(newItem);
                }

                // Reached only when every loop above finished without an exception. The header is
                // marked active only after ChangedKanalIndexManually has been called with true and
                // false.
                ProgramProperties.ChangedKanalIndexManually(_ActResWin, true, false);
                _ActResWin.FixHeader.IsActive = true;
            }
        }
    }
}
