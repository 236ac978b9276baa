/*
 * Builds a space-separated output descriptor for Excel export: the element's type name and
 * channel, then a statistics code. A numeric stats setting is located among the matching STATS
 * processor configuration entries, whose ID fields hold counts that are summed to find the entry
 * and offset.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Controls
{
    public partial class WELVIRELImportExport
    {
        public string GetProcOutputStringForExcel(OutputElement outele, ObservableCollection<SYLELIA.System4000.TKDIMTHWConfProc> KDFProcConf)
        {
            string btmp = "";
            int slng = 0;
            btmp = string.Concat(btmp, outele.Settings.GetTypeName(false), outele.Settings.Channel, " ");
            if (outele.Settings.StatsType == "None")
                btmp = btmp + "0 ";
            else if (outele.Settings.StatsType == "Average")
                btmp = btmp + "65 ";
            else
            {
                // The pattern "STATS" has no wildcards, so this is a case-insensitive equality
                // test on PRO_TYPE.
                List<SYLELIA.System4000.TKDIMTHWConfProc> list = KDFProcConf.Where(p => likestr(p.PRO_TYPE, "STATS") && p.PRO_CH == Conversions.ToString(outele.enumTrendingStatsType)).ToList();
                if (list.Count > 0)
                {
                    int num = 0;
                    int num2 = 0;
                    // If the summed IDs never pass the index, the loop ends without breaking and
                    // nothing is appended after the channel.
                    for (int j = 0; j < list.Count; j++)
                    {
                        num += Conversions.ToInteger(Strings.Trim(list[j].ID));
                        // StatsType is read as a 1-based index, so num passing it minus one places
                        // it inside entry j.
                        if (num > Conversions.ToInteger(outele.Settings.StatsType) - 1)
                        {
                            int pos = j + 1;
                            btmp = string.Concat(btmp, pos.ToString(), " ");
                            // Example: IDs "4","4" and StatsType "6": at j=1, num=8 > 5, so it
                            // writes "2 1".
                            slng = Conversions.ToInteger(outele.Settings.StatsType) - 1 - num2;
                            btmp = btmp + slng.ToString();
                            break;
                        }
                        num2 = num;
                    }
                }
                else
                    btmp = btmp + "None";
            }
            return btmp;
        }

        public bool likestr(string _str, string _liketext)
        {
            // Text comparison ignores case.
            return LikeOperator.LikeString(_str, _liketext, Microsoft.VisualBasic.CompareMethod.Text);
        }
    }
}
