/*
 * Device type codes between 199 and 254, each with a display string that repeats its member name.
 */
using SYLELIA.System4000;

namespace System4000
{

    public enum DevTypOesterreichEnum
    {

        [DisplayString("DEV_GRPMELD")]      DEV_GRPMELD                     = 199,
        [DisplayString("DEV_MODUL")]        DEV_MODUL                       = 208,
        [DisplayString("DEV_LB")]           DEV_LB                          = 213,
        [DisplayString("DEV_LPT")]          DEV_LPT                         = 214,
        [DisplayString("DEV_BFST")]         DEV_BFST                        = 234,
        [DisplayString("DEV_NETW")]         DEV_NETW                        = 241,

        /// <summary>
        /// These members are not written in numeric order: DEV_AK is 253 yet comes before 249 to
        /// 252. Enum.GetValues returns them sorted by value, not as written here.
        /// </summary>
        [DisplayString("DEV_AK")]           DEV_AK                          = 253,
        [DisplayString("DEV_AKKU")]         DEV_AKKU                        = 249,
        [DisplayString("DEV_NETZ")]         DEV_NETZ                        = 250,
        [DisplayString("DEV_EARTH")]        DEV_EARTH                       = 251,
        [DisplayString("DEV_LOOP")]         DEV_LOOP                        = 252,
        [DisplayString("DEV_UE")]           DEV_UE                          = 254,


    };
}
