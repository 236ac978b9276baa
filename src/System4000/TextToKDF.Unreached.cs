// Members of TextToKDF that nothing in the program calls and that are written against another
// object model (default tables QUAVIDEXDefaults, DevDescHelper, TypeControl with IXM/PB logic
// elements); kept out of the build.
using SYLELIA.System4000;
using Microsoft.Win32;
using Singletons;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using FunctionLibrary = SYLELIA.SyleliaUtils.Utils;


namespace System4000
{
    public partial class TextToKDF
    {
        /// <summary>
        /// Übernahme der QUAVIDEX-DefaultSysTexte für die Sprache des Elements.
        /// </summary>
        /// <param name="_gvi"> GlobalViewItem </param>
        public static SysTextClass SysTextUpdate(GlobalViewItem _gvi)
        {
            // First throws if no default text set exists for the element's language, and that
            // exception is not caught here. The element's list is filled with the same QUAVIDEXSysText
            // instances, not copies.
            var ret = QUAVIDEXDefaults.c_SysTextClassStaticList.First(_ret => _ret.LanguageCode == _gvi.SysTextLanguage);
            _gvi.KDFContent.QUAVIDEXSysTextList.Clear();

            foreach (var txt in ret.QUAVIDEXSysTextList)
            {
                _gvi.KDFContent.QUAVIDEXSysTextList.Add(txt);
            }

            return ret;
        }

        /// <summary>
        /// Gerätebeschreibung importieren.
        /// </summary>
        public static XDocument DevDescImport()
        {
            try
            {
                string path = AppDomain.CurrentDomain.BaseDirectory;
                path = path + FctNew.Add("", 133298);

                if (!File.Exists(path) || FileHelper.IsFileEmpty(path))
                {
                    System4000.Logging.Log.getInstance().UpdateLog(string.Format(FctNew.Add(FctNew.c_Hex_021AD085, 133321), path), System4000.Logging.Log.LogItems.SONSTIGES);
                    return null;
                }

                var x = File.ReadAllText(path);
                // Both the encrypted text and the decrypted XML are written to the system log in
                // full.
                System4000.Logging.Log.getInstance().UpdateLog(string.Format(FctNew.Add(FctNew.c_Hex_021AD085, 133390), x), System4000.Logging.Log.LogItems.SONSTIGES);

                var decrypted = StringCipher.Decrypt(x, StringCipher.Passphrase);
                System4000.Logging.Log.getInstance().UpdateLog(string.Format(FctNew.Add(FctNew.c_Hex_021AD085, 133479), decrypted), System4000.Logging.Log.LogItems.SONSTIGES);
                var xDoc = XDocument.Parse(decrypted);

                if (DevDescHelper.GetDocumentState(xDoc) == DevDescHelper.DocumentState.Valid)
                    return xDoc;

                System4000.Logging.Log.getInstance().UpdateLog(string.Format(FctNew.Add(FctNew.c_Hex_021AD085, 133568), path), System4000.Logging.Log.LogItems.SONSTIGES);
                return null;
            }
            catch (Exception ex)
            {
                System4000.Logging.Log.getInstance().UpdateLog(string.Format(FctNew.Add(FctNew.c_Hex_021AD085, 133671), ex.Message, ex.StackTrace), System4000.Logging.Log.LogItems.SONSTIGES);
                return null;
            }
        }

        /// <summary>
        /// Applies only when the target control type is System4000PC; the info list is sorted in
        /// every case. After the merge each IXM holds the auto codes found in PB logic elements,
        /// with codes that no longer appear taken away.
        /// </summary>
        public static void MergeCodeTable()
        {

            if (TypeControl.mc_Effective__TargetControlType == TypeControl.PossibleAddElementType.System4000PC)
            {
                List<GlobalViewItem> IXMList = TypeControl.GetElementList(true, true).Where(ixm => ixm.IsIXM).ToList<GlobalViewItem>();

                foreach (var ixm in IXMList)
                {
                    foreach (var code in ixm.KDFContent.QUAVIDEXCodeList)
                    {
                        // Every auto code is marked as set at first; codes still in use are reset
                        // below, so whatever stays marked is treated as unused and removed.
                        code.QUAVIDEX_CodeIsSet = code.QUAVIDEX_CodeIsAuto;
                    }
                }

                List<GlobalViewItem> OGIPBLogicList = TypeControl.GetElementList(true, true).Where(pb => pb.IsPbLogic).ToList<GlobalViewItem>();
                //Codenummern auslesen
                List<SYLELIA.System4000.QUAVIDEXCode> PBCodeList = new List<SYLELIA.System4000.QUAVIDEXCode>();
                foreach (var pb in OGIPBLogicList)
                {
                    foreach (var code in pb.KDFContent.QUAVIDEXCodeList.Where(c => c.QUAVIDEX_CodeIsAuto))
                    {
                        // Codes are deduplicated by CodeWert and the first PB element holding a
                        // value wins, so its QUAVIDEX_Code and ArtikelNr are the ones copied.
                        if (!PBCodeList.Any(c => c.CodeWert == code.CodeWert))
                            PBCodeList.Add(code);
                    }
                }

                //Codes für IXM's aktualisieren
                foreach (var ixm in IXMList)
                {
                    foreach (var code in PBCodeList)
                    {
                        var dc = ixm.KDFContent.QUAVIDEXCodeList.FirstOrDefault(c => c.CodeWert == code.CodeWert);
                        // A code the IXM lacks is added unset and flagged as new and as coming
                        // from the merge, so the removal pass below keeps it.
                        if (dc == null)
                        {
                            var codeList = ixm.KDFContent.QUAVIDEXCodeList;
                            var cIXM = new SYLELIA.System4000.QUAVIDEXCode()
                            {
                                QUAVIDEX_Code = code.QUAVIDEX_Code,
                                Ebene = Ebene.None,
                                CodeWert = code.CodeWert,
                                cfg_HST = FctNew.Add("", 133784),
                                QUAVIDEX_CodeFromMerge = true,
                                QUAVIDEX_CodeIsSet = false,
                                QUAVIDEX_CodeIsNew = true,
                                ArtikelNr = code.ArtikelNr
                            };
                            codeList.Add(cIXM);
                        }
                        else if (dc.QUAVIDEX_CodeIsAuto)
                        {
                            // An existing auto code still used by a PB is unmarked so it survives
                            // removal; codes the IXM set by hand keep their flag as it is.
                            dc.QUAVIDEX_CodeIsSet = false;
                        }
                    }
                }

                // ungenutzte Codes entfernen
                foreach (var ixm in IXMList)
                {
                    // Iterates backwards so RemoveAt does not shift indices that are still to be
                    // visited.
                    for (int i = ixm.KDFContent.QUAVIDEXCodeList.Count - 1; i >= 0; i--)
                    {
                        // Convert.ToBoolean treats a null flag as false, so such codes are kept.
                        if (Convert.ToBoolean(ixm.KDFContent.QUAVIDEXCodeList[i].QUAVIDEX_CodeIsSet))
                        {
                            ixm.KDFContent.QUAVIDEXCodeList.RemoveAt(i);
                        }
                    }
                }

                foreach (var ixm in IXMList)
                {
                    // Any new code makes the IXM report an error and puts an info entry at device
                    // level; otherwise the IXM's system infos are removed along with the matching
                    // device info.
                    if (ixm.KDFContent.QUAVIDEXCodeList.Any(c => c.QUAVIDEX_CodeIsNew is bool isNew && isNew))
                    {
                        var ievent = new InfoItem(TypeControl.AddressText2, InfoItem.LevelState_Enum.Error,
                                                  InfoItem.InfoElement_Enum.IXM90, InfoItem.CodeType_Enum.System);
                        ievent.Text = ixm.ElementAddress;
                        ixm.AddInfo(ievent);

                        var infoContae = new InfoItem(string.Format(FctNew.Add("", 133797) + TypeControl.AddressText2, ixm.ElementAddress), InfoItem.LevelState_Enum.Info,
                                                 InfoItem.InfoElement_Enum.IXM90, InfoItem.CodeType_Enum.System);
                        infoContae.Text = ixm.ElementAddress;
                        TypeControl.mc_Device.DeviceItem.AddInfo(infoContae);
                    }
                    else
                    {
                        ixm.RemoveInfoItems(InfoItem.CodeType_Enum.System);

                        var deviceItem = TypeControl.mc_Device.DeviceItem;
                        var noCodesInfo = new InfoItem(FctNew.Add("", 133784), InfoItem.LevelState_Enum.Info,
                                                       InfoItem.InfoElement_Enum.IXM90, InfoItem.CodeType_Enum.System);
                        noCodesInfo.Text = ixm.ElementAddress;
                        deviceItem.RemoveInfo(noCodesInfo);
                    }
                }

                // The code lists are refreshed only after all additions and removals are done.
                IXMList.ForEach(ixm => ixm.KDFContent.UpdateCodeList());
            }

            TypeControl.mc_Device.SortInfoList();
        }

        public static void ImportWELVIRELLegenden(GlobalViewItem _gvi)
        {
            if (_gvi.TypeIDExtern == GlobalViewItem.ElementType.WELVIREL4000)
            {

                // Legends are filled only when the element has none, so user-edited legends are
                // never overwritten. LegendNumber counts from 1 in dictionary order: the third
                // default entry gets "3".
                if (_gvi.KDFContent != null && !_gvi.KDFContent.TKDIMTLegendList.Any())
                {
                    for (int i = 0; i < QUAVIDEXDefaults.DefaultWELVIRELLegendList.Count(); i++)
                    {
                        var def = QUAVIDEXDefaults.DefaultWELVIRELLegendList.ElementAt(i);
                        var list = _gvi.KDFContent.TKDIMTLegendList;
                        var lgd = new TKDIMTLegend();

                        var val = def.Value;
                        lgd.LegendValue = val.ToString();
                        lgd.LegendText = def.Key;
                        val = i + 1;
                        lgd.LegendNumber = val.ToString();
                        list.Add(lgd);
                    }
                }
            }
        }
    }
}
