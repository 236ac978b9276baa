/*
 * Four output layouts numbered 0 to 3, each with a display-string key equal to its member name.
 */
using SYLELIA.System4000;

namespace System4000
{
    public enum NotifireOutputEnum
    {
        [DisplayString(nameof(Ag_1_UE_2_Akustik))] Ag_1_UE_2_Akustik = 0,
        [DisplayString(nameof(Ag_1_UE_2_3_4_Akustik))] Ag_1_UE_2_3_4_Akustik = 1,
        [DisplayString(nameof(Ag_1_2_UE_3_4_Akustik))] Ag_1_2_UE_3_4_Akustik = 2,
        [DisplayString(nameof(Ag_1_2_3_4_Akustik))] Ag_1_2_3_4_Akustik = 3,
    }
}
