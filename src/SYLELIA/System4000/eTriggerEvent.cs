/*
 * Byte-sized trigger events 0 to 2, whose display strings are literal texts equal to their member
 * names; 255 is a hidden not-set value.
 */
namespace SYLELIA.System4000
{
    public enum eTriggerEvent:byte                   
    {
        [DisplayString(nameof(eTriggerEvent_MaxValue))]
        [System.ComponentModel.Browsable(false)]
        eTriggerEvent_MaxValue          = 255,  //used for text of "not_set_value"
        [DisplayString("kommend")]
        kommend                         = 0,
        [DisplayString("gehend")]
        gehend                          = 1,
        [DisplayString("TriggerEventExternal")]
        TriggerEventExternal            = 2,

    }
}
