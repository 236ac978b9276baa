/*
 * Builds the text for a view item, starting from TransText(textClass), and stores it in the item's
 * QUAVIDEXAllTextStringsList. For items whose killListItemGccd is CUP, it works under
 * GlobalView.balanceLock. It passes the shared builder to Set_Out_Sb for every Out, In, Legend and
 * FuncAlias item and writes each result to item.text. It then encodes the builder as ASCII into a
 * UInt16 array, which it keeps, merges or drops according to App.currentLanguageSet_IM. Any other
 * item gets its list replaced by one entry copied from textClass.
 */
using SYLELIA.System4000;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows;
using System4000;
using System.Data;
using Microsoft.VisualBasic;
using System.Runtime.ExceptionServices;
using Singletons;

namespace System4000
{
    public partial class GlobalViewHelpClass
    {
        /// <summary>
        /// onlyStrings only decides whether header text maps are read first, and only in the branch
        /// where the list count matches App.showStageListCount.
        /// </summary>
        private static StringBuilder BuildTextCollection(GlobalViewItem viewItem, bool onlyStrings, TextToKDF.SysTextClass textClass)
        {
            string res;
            // The builder starts with TransText(textClass), so it is never empty before Set_Out_Sb
            // runs; every item below works on this same instance.
            StringBuilder stringsSb = new StringBuilder(TransText(textClass));

            if (viewItem.killListItemGccd == GccdClass.killList.CUP)
            {
                // Everything from here to the handler removal runs while holding
                // GlobalView.balanceLock.
                lock (GlobalView.balanceLock)
                {
                    FixHeaderClass globalList = viewItem.QUAVIDEXAllTextInput;
                    // The handler is attached only for this block and detached at its end, so the
                    // Clear, Add and element changes made here raise
                    // QUAVIDEXAllTextStringsList_CollectionChanged.
                    globalList.QUAVIDEXAllTextStringsList.CollectionChanged += globalList.QUAVIDEXAllTextStringsList_CollectionChanged;

                    // A count equal to App.showStageListCount keeps the items' current names; any
                    // other count re-reads the names from the first QUAVIDEXStringList entry.
                    if (globalList.QUAVIDEXAllTextStringsList.Count == App.showStageListCount)
                    {
                        if (onlyStrings)
                        {
                            ReadHeaderTextMaps(globalList);
                        }

                        // The four lists are handled Out, In, Legend, FuncAlias here, but In, Out,
                        // Legend, FuncAlias in the other branch, so Set_Out_Sb receives them in a
                        // different order.
                        foreach (TKDIMTOut item in viewItem.QUAVIDEXAllTextInput.QUAVIDEXOutList)
                        {
                            Set_Out_Sb(stringsSb, item.name!, item.name!, out res);
                            item.text = res;
                        }
                        foreach (TKDIMTIn item in viewItem.QUAVIDEXAllTextInput.QUAVIDEXInList)
                        {

                            Set_Out_Sb(stringsSb, item!.name!, item!.name!, out res);
                            item.text = res;

                        }
                        foreach (TKDIMTLegend item in viewItem.QUAVIDEXAllTextInput.QUAVIDEXLegendList)
                        {
                            Set_Out_Sb(stringsSb, item!.name!, item!.name!, out res);
                            item.text = res;
                        }
                        foreach (TKDIMTFuncAlias item in viewItem.QUAVIDEXAllTextInput.QUAVIDEXFuncAliasList)
                        {
                            Set_Out_Sb(stringsSb, item!.name!, item!.name!, out res);
                            item.text = res;
                        }
                    }
                    else
                    {
                        if (globalList.QUAVIDEXStringList.Any())
                        {
                            var first = globalList.QUAVIDEXStringList.First();
                            // Decodes the first entry's raw bytes with the encoding named by its
                            // textLanguage; only the first entry is used.
                            var enc = Encoding.GetEncoding(first.textLanguage);
                            var textLang = enc.GetString(first.textString);

                            foreach (TKDIMTIn item in viewItem.QUAVIDEXAllTextInput.QUAVIDEXInList)
                            {
                                // The name is extended to the '\x0003' character that follows its
                                // first occurrence in the decoded text. For example, in
                                // "abNAMEx\x0003c" the name "NAME" becomes "NAMEx". If the
                                // character is not found, the name becomes an empty string.
                                var inLang = textLang!.Substring(textLang!.IndexOf(item!.name!));
                                var posEnd = inLang!.IndexOf('\x0003');

                                item!.name = posEnd > 0 ? inLang!.Substring(0, posEnd) : "";

                                Set_Out_Sb(stringsSb, item!.name!, item!.name!, out res);
                                item.text = res;
                            }

                            foreach (TKDIMTOut item in viewItem.QUAVIDEXAllTextInput.QUAVIDEXOutList)
                            {
                                var inLang = textLang!.Substring(textLang!.IndexOf(item!.name!));
                                var posEnd = inLang!.IndexOf('\x0003');

                                item!.name = posEnd > 0 ? inLang!.Substring(0, posEnd) : "";

                                Set_Out_Sb(stringsSb, item!.name!, item!.name!, out res);
                                item.text = res;
                            }

                            foreach (TKDIMTLegend item in viewItem.QUAVIDEXAllTextInput.QUAVIDEXLegendList)
                            {
                                var inLang = textLang!.Substring(textLang!.IndexOf(item!.name!));
                                var posEnd = inLang!.IndexOf('\x0003');

                                item!.name = posEnd > 0 ? inLang!.Substring(0, posEnd) : "";

                                Set_Out_Sb(stringsSb, item!.name!, item!.name!, out res);
                                item.text = res;
                            }

                            foreach (TKDIMTFuncAlias item in viewItem.QUAVIDEXAllTextInput.QUAVIDEXFuncAliasList)
                            {
                                // Here the lookup and the rewrite use funcAlias, but Set_Out_Sb
                                // below still gets the unchanged item.name.
                                var inLang = textLang!.Substring(textLang!.IndexOf(item!.funcAlias!));
                                var posEnd = inLang!.IndexOf('\x0003');

                                item!.funcAlias = posEnd > 0 ? inLang!.Substring(0, posEnd) : "";

                                Set_Out_Sb(stringsSb, item!.name!, item!.name!, out res);
                                item.text = res;
                            }
                        }

                        // The footer is written in this branch even when QUAVIDEXStringList is
                        // empty.
                        HeaderPatcher.GetInstance().WriteFooter();
                    }
                    // myInt chooses the outcome. Equal to Globals._NULL, the list is cleared.
                    // Above Globals._1 with a non-empty list, the new text is merged into the
                    // first entry. Otherwise, the list is replaced by a single new entry.
                    var myInt = Convert.ToInt32(App.currentLanguageSet_IM!.globalViewHelpClass!);
                    if (stringsSb.Length == 0 || myInt == Globals._NULL!)
                    {
                        globalList.QUAVIDEXAllTextStringsList.Clear();
                    }
                    else
                    {
                        // Non-ASCII characters in the builder become '?' in the ASCII encoding.
                        byte[] strId = Encoding.ASCII.GetBytes(stringsSb.ToString());
                        // BlockCopy copies raw bytes, so each UInt16 holds two consecutive ASCII
                        // bytes in machine byte order. The array must span at least strId.Length
                        // bytes, or BlockCopy throws.
                        UInt16[] xArrNewZ = new UInt16[(strId.Length + 1) / Convert.ToInt32(Globals.TWO)];
                        Buffer.BlockCopy(strId, Globals.NULL, xArrNewZ, Globals.NULL, strId.Length);

                        // A setting above one keeps the first entry's strings from index myInt
                        // onward and appends the new text after them. For example, with 10
                        // existing elements and myInt 4, the 6 remaining elements come first and
                        // the new array follows. An empty list gets a new entry, as below.
                        if (myInt > Globals._1 && globalList.QUAVIDEXAllTextStringsList.Any())
                        {
                            UInt16[] xArrHeader = globalList.QUAVIDEXAllTextStringsList.First()!.QUAVIDEXStrings.Skip(myInt).ToArray()!;
                            UInt16[] xArrBytes = new ushort[xArrHeader!.Length + xArrNewZ!.Length];
                            Buffer.BlockCopy(xArrHeader, Globals.NULL, xArrBytes, Globals.NULL, xArrHeader!.Length * sizeof(ushort));
                            Buffer.BlockCopy(xArrNewZ, Globals.NULL, xArrBytes, xArrHeader!.Length * sizeof(ushort), xArrNewZ!.Length * sizeof(ushort));

                            globalList.QUAVIDEXAllTextStringsList.First().QUAVIDEXStrings = xArrBytes;
                        }
                        else
                        {
                            // Clearing before the Add leaves exactly one entry, whose textLanguage
                            // is Globals._0x10 written as a decimal string.
                            globalList.QUAVIDEXAllTextStringsList.Clear();
                            ObservableCollection<QUAVIDEXAllTextStrings> filescollection = globalList.QUAVIDEXAllTextStringsList;

                            QUAVIDEXAllTextStrings filetohandle = new();
                            int n = System4000.Globals._0x10;

                            filetohandle.textLanguage = n.ToString();
                            filetohandle.QUAVIDEXStrings = xArrNewZ;

                            filescollection!.Add(filetohandle);
                        }
                    }
                    // After this, changes to the list no longer reach the handler through this
                    // subscription.
                    globalList.QUAVIDEXAllTextStringsList.CollectionChanged -= globalList.QUAVIDEXAllTextStringsList_CollectionChanged;
                }
            }
            else
            {
                // This branch does not touch the item lists, so the returned builder holds only
                // the TransText result.
                viewItem.QUAVIDEXAllTextInput.QUAVIDEXAllTextStringsList.Clear();
                ObservableCollection<QUAVIDEXAllTextStrings> onlineTextStringsCollection = viewItem.QUAVIDEXAllTextInput.QUAVIDEXAllTextStringsList;

                QUAVIDEXAllTextStrings textStringInput = new();
                // The array reference is assigned without copying, so the new entry and textClass
                // share the same UInt16 array.
                textStringInput!.QUAVIDEXStrings = textClass.QUAVIDEXStrings;
                textStringInput.textLanguage = TransText(textClass);

                onlineTextStringsCollection !.Add(textStringInput);
            }
            return stringsSb;
        }
    }
}
