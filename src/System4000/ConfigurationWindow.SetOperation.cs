/*
 * Fills a GMT4000Window.DataSet from the operation already stored on it, writing a device type, a
 * command and up to three boolean flags through static holder classes. SetOperation first writes
 * all three flags from fixed lookup values. It then reads the item's OperationEnum, turns it into
 * an offset from a base value, and picks one of 31 cases that overwrite the device type, the
 * command and some of the flags. Every value written comes from IntConstants.Get, so the method
 * keeps no state of its own. Its outcome depends only on the stored operation and those lookups,
 * and operations outside the 31 offsets leave just the initial flag values.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Windows;
using System.Windows.Controls;
using SYLELIA.System4000;       
using Singletons;
using Validation = System.Windows.Controls.Validation;

namespace System4000
{
    public partial class ConfigurationWindow : Window, INotifyPropertyChanged
    {
        // ====== МЕТОД ЗАПОЛНЕНИЯ БЛОКА УСТРОЙСТВА ======
        public static void SetOperation(GMT4000Window.DataSet DataSetItem_Forwad)
        {
            // These three writes set every flag before the switch, because most cases overwrite
            // only some of them. A case that skips AnchorRoot or SharedHolder0724 keeps the value
            // written here, so removing or reordering these lines changes the result for those
            // operations.
            InstanceHolder0503.Set(DataSetItem_Forwad, IntConstants.Get(113816) != 0);
            AnchorRoot.Set(DataSetItem_Forwad, IntConstants.Get(113820) != 0);
            SharedHolder0724.Set(DataSetItem_Forwad, IntConstants.Get(113824) != 0);

            // The operation must already be stored on the item before this method runs, since the
            // switch below is driven entirely by what this Get returns; nothing in this method
            // sets it.
            OperationEnum operation = SingletonHolder1167.Get(DataSetItem_Forwad);

            // The byte is promoted to int before the subtraction, so the offset can be negative.
            // With base B from IntConstants.Get(113828), an operation whose byte value is B + 2
            // selects case 2, while B − 1 gives −1 and matches no case. An enum value above 255
            // keeps only its low eight bits in the default unchecked context. There is no default
            // branch, so any offset outside 0 to 30 leaves the device type and command untouched.
            switch ((byte)operation - IntConstants.Get(113828))
            {
                // Each case follows one pattern: device type, then command, then the flags it
                // needs. Each value is read from its own IntConstants key, and the keys rise by
                // four from one write to the next in source order.
                case 0:
                    // The ushort cast cuts the lookup result to 16 bits before it becomes a
                    // DeviceType, so only the low 16 bits of the stored value matter; the same
                    // holds for the command on the next line.
                    SingletonHolder0379.Set(DataSetItem_Forwad, (DeviceType)(ushort)IntConstants.Get(113832));
                    CommandSetter.Set(DataSetItem_Forwad, (BedienBefehl_t)(ushort)IntConstants.Get(113836));
                    // Flags are derived by comparing the lookup with zero, so any nonzero value
                    // means true and only zero means false. Every case rewrites
                    // InstanceHolder0503, so the value set before the switch survives only when no
                    // case matches.
                    InstanceHolder0503.Set(DataSetItem_Forwad, IntConstants.Get(113840) != 0);
                    // The AnchorRoot value written at the top of the method is replaced here, so
                    // for offset 0 that initial lookup has no effect. The same is true for every
                    // case that writes AnchorRoot: 0, 1, 4, 5, 21, 22 and 24 through 29.
                    AnchorRoot.Set(DataSetItem_Forwad, IntConstants.Get(113844) != 0);
                    break;
                case 1:
                    SingletonHolder0379.Set(DataSetItem_Forwad, (DeviceType)(ushort)IntConstants.Get(113848));
                    CommandSetter.Set(DataSetItem_Forwad, (BedienBefehl_t)(ushort)IntConstants.Get(113852));
                    InstanceHolder0503.Set(DataSetItem_Forwad, IntConstants.Get(113856) != 0);
                    AnchorRoot.Set(DataSetItem_Forwad, IntConstants.Get(113860) != 0);
                    break;
                // Cases 2 and 3, like 24 through 29, also rewrite SharedHolder0724. The cases that
                // set only two flags keep the SharedHolder0724 value from the start of the method.
                case 2:
                    SingletonHolder0379.Set(DataSetItem_Forwad, (DeviceType)(ushort)IntConstants.Get(113864));
                    CommandSetter.Set(DataSetItem_Forwad, (BedienBefehl_t)(ushort)IntConstants.Get(113868));
                    InstanceHolder0503.Set(DataSetItem_Forwad, IntConstants.Get(113872) != 0);
                    AnchorRoot.Set(DataSetItem_Forwad, IntConstants.Get(113876) != 0);
                    SharedHolder0724.Set(DataSetItem_Forwad, IntConstants.Get(113880) != 0);
                    break;
                case 3:
                    SingletonHolder0379.Set(DataSetItem_Forwad, (DeviceType)(ushort)IntConstants.Get(113884));
                    CommandSetter.Set(DataSetItem_Forwad, (BedienBefehl_t)(ushort)IntConstants.Get(113888));
                    InstanceHolder0503.Set(DataSetItem_Forwad, IntConstants.Get(113892) != 0);
                    AnchorRoot.Set(DataSetItem_Forwad, IntConstants.Get(113896) != 0);
                    SharedHolder0724.Set(DataSetItem_Forwad, IntConstants.Get(113900) != 0);
                    break;
                case 4:
                    SingletonHolder0379.Set(DataSetItem_Forwad, (DeviceType)(ushort)IntConstants.Get(113904));
                    CommandSetter.Set(DataSetItem_Forwad, (BedienBefehl_t)(ushort)IntConstants.Get(113908));
                    InstanceHolder0503.Set(DataSetItem_Forwad, IntConstants.Get(113912) != 0);
                    AnchorRoot.Set(DataSetItem_Forwad, IntConstants.Get(113916) != 0);
                    break;
                case 5:
                    SingletonHolder0379.Set(DataSetItem_Forwad, (DeviceType)(ushort)IntConstants.Get(113920));
                    CommandSetter.Set(DataSetItem_Forwad, (BedienBefehl_t)(ushort)IntConstants.Get(113924));
                    InstanceHolder0503.Set(DataSetItem_Forwad, IntConstants.Get(113928) != 0);
                    AnchorRoot.Set(DataSetItem_Forwad, IntConstants.Get(113932) != 0);
                    break;
                // From here through case 20, each case writes only the first flag. Both AnchorRoot
                // and SharedHolder0724 therefore keep the values from the writes at the top of the
                // method.
                case 6:
                    SingletonHolder0379.Set(DataSetItem_Forwad, (DeviceType)(ushort)IntConstants.Get(113936));
                    CommandSetter.Set(DataSetItem_Forwad, (BedienBefehl_t)(ushort)IntConstants.Get(113940));
                    InstanceHolder0503.Set(DataSetItem_Forwad, IntConstants.Get(113944) != 0);
                    break;
                case 7:
                    SingletonHolder0379.Set(DataSetItem_Forwad, (DeviceType)(ushort)IntConstants.Get(113948));
                    CommandSetter.Set(DataSetItem_Forwad, (BedienBefehl_t)(ushort)IntConstants.Get(113952));
                    InstanceHolder0503.Set(DataSetItem_Forwad, IntConstants.Get(113956) != 0);
                    break;
                case 8:
                    SingletonHolder0379.Set(DataSetItem_Forwad, (DeviceType)(ushort)IntConstants.Get(113960));
                    CommandSetter.Set(DataSetItem_Forwad, (BedienBefehl_t)(ushort)IntConstants.Get(113964));
                    InstanceHolder0503.Set(DataSetItem_Forwad, IntConstants.Get(113968) != 0);
                    break;
                case 9:
                    SingletonHolder0379.Set(DataSetItem_Forwad, (DeviceType)(ushort)IntConstants.Get(113972));
                    CommandSetter.Set(DataSetItem_Forwad, (BedienBefehl_t)(ushort)IntConstants.Get(113976));
                    InstanceHolder0503.Set(DataSetItem_Forwad, IntConstants.Get(113980) != 0);
                    break;
                case 10:
                    SingletonHolder0379.Set(DataSetItem_Forwad, (DeviceType)(ushort)IntConstants.Get(113984));
                    CommandSetter.Set(DataSetItem_Forwad, (BedienBefehl_t)(ushort)IntConstants.Get(113988));
                    InstanceHolder0503.Set(DataSetItem_Forwad, IntConstants.Get(113992) != 0);
                    break;
                case 11:
                    SingletonHolder0379.Set(DataSetItem_Forwad, (DeviceType)(ushort)IntConstants.Get(113996));
                    CommandSetter.Set(DataSetItem_Forwad, (BedienBefehl_t)(ushort)IntConstants.Get(114000));
                    InstanceHolder0503.Set(DataSetItem_Forwad, IntConstants.Get(114004) != 0);
                    break;
                case 12:
                    SingletonHolder0379.Set(DataSetItem_Forwad, (DeviceType)(ushort)IntConstants.Get(114008));
                    CommandSetter.Set(DataSetItem_Forwad, (BedienBefehl_t)(ushort)IntConstants.Get(114012));
                    InstanceHolder0503.Set(DataSetItem_Forwad, IntConstants.Get(114016) != 0);
                    break;
                case 13:
                    SingletonHolder0379.Set(DataSetItem_Forwad, (DeviceType)(ushort)IntConstants.Get(114020));
                    CommandSetter.Set(DataSetItem_Forwad, (BedienBefehl_t)(ushort)IntConstants.Get(114024));
                    InstanceHolder0503.Set(DataSetItem_Forwad, IntConstants.Get(114028) != 0);
                    break;
                case 14:
                    SingletonHolder0379.Set(DataSetItem_Forwad, (DeviceType)(ushort)IntConstants.Get(114032));
                    CommandSetter.Set(DataSetItem_Forwad, (BedienBefehl_t)(ushort)IntConstants.Get(114036));
                    InstanceHolder0503.Set(DataSetItem_Forwad, IntConstants.Get(114040) != 0);
                    break;
                case 15:
                    SingletonHolder0379.Set(DataSetItem_Forwad, (DeviceType)(ushort)IntConstants.Get(114044));
                    CommandSetter.Set(DataSetItem_Forwad, (BedienBefehl_t)(ushort)IntConstants.Get(114048));
                    InstanceHolder0503.Set(DataSetItem_Forwad, IntConstants.Get(114052) != 0);
                    break;
                case 16:
                    SingletonHolder0379.Set(DataSetItem_Forwad, (DeviceType)(ushort)IntConstants.Get(114056));
                    CommandSetter.Set(DataSetItem_Forwad, (BedienBefehl_t)(ushort)IntConstants.Get(114060));
                    InstanceHolder0503.Set(DataSetItem_Forwad, IntConstants.Get(114064) != 0);
                    break;
                case 17:
                    SingletonHolder0379.Set(DataSetItem_Forwad, (DeviceType)(ushort)IntConstants.Get(114068));
                    CommandSetter.Set(DataSetItem_Forwad, (BedienBefehl_t)(ushort)IntConstants.Get(114072));
                    InstanceHolder0503.Set(DataSetItem_Forwad, IntConstants.Get(114076) != 0);
                    break;
                case 18:
                    SingletonHolder0379.Set(DataSetItem_Forwad, (DeviceType)(ushort)IntConstants.Get(114080));
                    CommandSetter.Set(DataSetItem_Forwad, (BedienBefehl_t)(ushort)IntConstants.Get(114084));
                    InstanceHolder0503.Set(DataSetItem_Forwad, IntConstants.Get(114088) != 0);
                    break;
                case 19:
                    SingletonHolder0379.Set(DataSetItem_Forwad, (DeviceType)(ushort)IntConstants.Get(114092));
                    CommandSetter.Set(DataSetItem_Forwad, (BedienBefehl_t)(ushort)IntConstants.Get(114096));
                    InstanceHolder0503.Set(DataSetItem_Forwad, IntConstants.Get(114100) != 0);
                    break;
                case 20:
                    SingletonHolder0379.Set(DataSetItem_Forwad, (DeviceType)(ushort)IntConstants.Get(114104));
                    CommandSetter.Set(DataSetItem_Forwad, (BedienBefehl_t)(ushort)IntConstants.Get(114108));
                    InstanceHolder0503.Set(DataSetItem_Forwad, IntConstants.Get(114112) != 0);
                    break;
                // Cases 21 and 22 write two flags, like 0, 1, 4 and 5, leaving SharedHolder0724 at
                // its initial value.
                case 21:
                    SingletonHolder0379.Set(DataSetItem_Forwad, (DeviceType)(ushort)IntConstants.Get(114116));
                    CommandSetter.Set(DataSetItem_Forwad, (BedienBefehl_t)(ushort)IntConstants.Get(114120));
                    InstanceHolder0503.Set(DataSetItem_Forwad, IntConstants.Get(114124) != 0);
                    AnchorRoot.Set(DataSetItem_Forwad, IntConstants.Get(114128) != 0);
                    break;
                case 22:
                    SingletonHolder0379.Set(DataSetItem_Forwad, (DeviceType)(ushort)IntConstants.Get(114132));
                    CommandSetter.Set(DataSetItem_Forwad, (BedienBefehl_t)(ushort)IntConstants.Get(114136));
                    InstanceHolder0503.Set(DataSetItem_Forwad, IntConstants.Get(114140) != 0);
                    AnchorRoot.Set(DataSetItem_Forwad, IntConstants.Get(114144) != 0);
                    break;
                // Case labels 26 to 29 come before 23 to 25 in the source. C# matches by value,
                // not position, so this order has no effect on which branch runs, though the
                // IntConstants keys follow the source order rather than the case numbers.
                case 26:
                    SingletonHolder0379.Set(DataSetItem_Forwad, (DeviceType)(ushort)IntConstants.Get(114148));
                    CommandSetter.Set(DataSetItem_Forwad, (BedienBefehl_t)(ushort)IntConstants.Get(114152));
                    InstanceHolder0503.Set(DataSetItem_Forwad, IntConstants.Get(114156) != 0);
                    AnchorRoot.Set(DataSetItem_Forwad, IntConstants.Get(114160) != 0);
                    SharedHolder0724.Set(DataSetItem_Forwad, IntConstants.Get(114164) != 0);
                    break;
                case 27:
                    SingletonHolder0379.Set(DataSetItem_Forwad, (DeviceType)(ushort)IntConstants.Get(114168));
                    CommandSetter.Set(DataSetItem_Forwad, (BedienBefehl_t)(ushort)IntConstants.Get(114172));
                    InstanceHolder0503.Set(DataSetItem_Forwad, IntConstants.Get(114176) != 0);
                    AnchorRoot.Set(DataSetItem_Forwad, IntConstants.Get(114180) != 0);
                    SharedHolder0724.Set(DataSetItem_Forwad, IntConstants.Get(114184) != 0);
                    break;
                case 28:
                    SingletonHolder0379.Set(DataSetItem_Forwad, (DeviceType)(ushort)IntConstants.Get(114188));
                    CommandSetter.Set(DataSetItem_Forwad, (BedienBefehl_t)(ushort)IntConstants.Get(114192));
                    InstanceHolder0503.Set(DataSetItem_Forwad, IntConstants.Get(114196) != 0);
                    AnchorRoot.Set(DataSetItem_Forwad, IntConstants.Get(114200) != 0);
                    SharedHolder0724.Set(DataSetItem_Forwad, IntConstants.Get(114204) != 0);
                    break;
                case 29:
                    SingletonHolder0379.Set(DataSetItem_Forwad, (DeviceType)(ushort)IntConstants.Get(114208));
                    CommandSetter.Set(DataSetItem_Forwad, (BedienBefehl_t)(ushort)IntConstants.Get(114212));
                    InstanceHolder0503.Set(DataSetItem_Forwad, IntConstants.Get(114216) != 0);
                    AnchorRoot.Set(DataSetItem_Forwad, IntConstants.Get(114220) != 0);
                    SharedHolder0724.Set(DataSetItem_Forwad, IntConstants.Get(114224) != 0);
                    break;
                // Case 23 writes just the first flag, unlike its neighbours 22 and 24, so
                // AnchorRoot and SharedHolder0724 stay at their initial values for this offset.
                case 23:
                    SingletonHolder0379.Set(DataSetItem_Forwad, (DeviceType)(ushort)IntConstants.Get(114228));
                    CommandSetter.Set(DataSetItem_Forwad, (BedienBefehl_t)(ushort)IntConstants.Get(114232));
                    InstanceHolder0503.Set(DataSetItem_Forwad, IntConstants.Get(114236) != 0);
                    break;
                // Cases 24 and 25 set all three flags, matching 26 to 29 rather than 23.
                case 24:
                    SingletonHolder0379.Set(DataSetItem_Forwad, (DeviceType)(ushort)IntConstants.Get(114240));
                    CommandSetter.Set(DataSetItem_Forwad, (BedienBefehl_t)(ushort)IntConstants.Get(114244));
                    InstanceHolder0503.Set(DataSetItem_Forwad, IntConstants.Get(114248) != 0);
                    AnchorRoot.Set(DataSetItem_Forwad, IntConstants.Get(114252) != 0);
                    SharedHolder0724.Set(DataSetItem_Forwad, IntConstants.Get(114256) != 0);
                    break;
                case 25:
                    SingletonHolder0379.Set(DataSetItem_Forwad, (DeviceType)(ushort)IntConstants.Get(114260));
                    CommandSetter.Set(DataSetItem_Forwad, (BedienBefehl_t)(ushort)IntConstants.Get(114264));
                    InstanceHolder0503.Set(DataSetItem_Forwad, IntConstants.Get(114268) != 0);
                    AnchorRoot.Set(DataSetItem_Forwad, IntConstants.Get(114272) != 0);
                    SharedHolder0724.Set(DataSetItem_Forwad, IntConstants.Get(114276) != 0);
                    break;
                // Offset 30 is the highest one handled. With cases 0 through 30 all present, the
                // switch covers a continuous range, and an offset of 31 or more falls through with
                // only the initial flag writes applied.
                case 30:
                    SingletonHolder0379.Set(DataSetItem_Forwad, (DeviceType)(ushort)IntConstants.Get(114280));
                    CommandSetter.Set(DataSetItem_Forwad, (BedienBefehl_t)(ushort)IntConstants.Get(114284));
                    InstanceHolder0503.Set(DataSetItem_Forwad, IntConstants.Get(114288) != 0);
                    break;
            }
        }
    }
}
