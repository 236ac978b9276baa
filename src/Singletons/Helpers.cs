#pragma warning disable 1591

namespace Singletons {
    
    
    internal sealed class XElementArrayCast {
        
        /// <summary>
        /// Returns null rather than throwing when value is null or is any object that is not an
        /// XElement array, so callers must check the result.
        /// </summary>
        internal static System.Xml.Linq.XElement[] AsXElementArray(object value) {
            return (value as System.Xml.Linq.XElement[]);
        }
    }
    
    internal sealed class ToggleButtonCast {
        
        internal static System.Windows.Controls.Primitives.ToggleButton AsToggleButton(object value) {
            return (value as System.Windows.Controls.Primitives.ToggleButton);
        }
    }
    
    internal sealed class DisplayStringAttributeArrayCast {
        
        /// <summary>
        /// A null value comes back as null, because arrays are reference types, while a non-null
        /// object of another type throws InvalidCastException.
        /// </summary>
        internal static SYLELIA.System4000.DisplayStringAttribute[] CastToDisplayStringAttributeArray(object value) {
            return ((SYLELIA.System4000.DisplayStringAttribute[])(value));
        }
    }
    
    internal sealed class InterruptElementCast {
        
        internal static Controls.InterruptElement AsInterruptElement(object value) {
            return (value as Controls.InterruptElement);
        }
    }
    
    internal sealed class TextBlockCast {
        
        /// <summary>
        /// Unlike the as-based helpers, a non-TextBlock argument throws InvalidCastException here,
        /// though null still passes through as null.
        /// </summary>
        internal static System.Windows.Controls.TextBlock CastToTextBlock(object value) {
            return ((System.Windows.Controls.TextBlock)(value));
        }
    }
    
    internal sealed class GruppenintervallCast {
        
        internal static SYLELIA.System4000.QUAVIDEXGruppenintervall AsGruppenintervall(object value) {
            return (value as SYLELIA.System4000.QUAVIDEXGruppenintervall);
        }
    }
    
    internal sealed class DriverNtfConvTableCast {
        
        internal static SYLELIA.System4000.QUAVIDEXDriverNtfConvTable CastToDriverNtfConvTable(object value) {
            return ((SYLELIA.System4000.QUAVIDEXDriverNtfConvTable)(value));
        }
    }
    
    internal sealed class PagerRuleRelationCast {
        
        internal static SYLELIA.System4000.QUAVIDEXPagerRuleRelation CastToPagerRuleRelation(object value) {
            return ((SYLELIA.System4000.QUAVIDEXPagerRuleRelation)(value));
        }
    }
    
    internal sealed class DictionaryCast {
        
        internal static System.Collections.IDictionary CastToDictionary(object value) {
            // Succeeds for any object that implements the non-generic IDictionary, such as a
            // Hashtable; any other non-null object throws InvalidCastException.
            return ((System.Collections.IDictionary)(value));
        }
    }
    
    internal sealed class TriggerConditionCast {
        
        /// <summary>
        /// QUAVIDEXAnsteuerbedingung must be a reference type or a value type; if it is a value type, a
        /// null value throws NullReferenceException on unboxing.
        /// </summary>
        internal static SYLELIA.System4000.QUAVIDEXAnsteuerbedingung CastToTriggerCondition(object value) {
            return ((SYLELIA.System4000.QUAVIDEXAnsteuerbedingung)(value));
        }
    }
    
    internal sealed class ExtProtIfaceConfigArrayFactory {
        
        /// <summary>
        /// Every element starts at its type's default value. A length of 0 gives an empty array,
        /// and a negative length throws OverflowException.
        /// </summary>
        internal static SYLELIA.System4000.ExtProtIfaceKonfig_t[] CreateArray(int length) {
            return new SYLELIA.System4000.ExtProtIfaceKonfig_t[length];
        }
    }
    
    internal sealed class NullableBoolResetter {
        
        /// <summary>
        /// Because value is passed by ref, the caller's own variable becomes null, so its HasValue
        /// is false afterward.
        /// </summary>
        internal static void Reset(ref bool? value) {
            value = default(bool?);
        }
    }
    
    internal sealed class TypEnumHandle {
        
        /// <summary>
        /// No instance is created; Type.GetTypeFromHandle can turn the handle back into the Type.
        /// </summary>
        internal static System.RuntimeTypeHandle GetTypeHandle() {
            return typeof(System4000.QUAVIDEXObjText_TypEnum_Miderel).TypeHandle;
        }
    }
    
    internal sealed class FieldInfoCast {
        
        internal static System.Reflection.FieldInfo CastToFieldInfo(object value) {
            return ((System.Reflection.FieldInfo)(value));
        }
    }
    
    internal sealed class KonfigDataBAFFCast {
        
        internal static SYLELIA.System4000.KonfigData_BAFF AsKonfigDataBAFF(object value) {
            return (value as SYLELIA.System4000.KonfigData_BAFF);
        }
    }
    
    internal sealed class TriggerRuleRelationCast {
        
        internal static SYLELIA.System4000.QUAVIDEXTriggerRuleRelation CastToTriggerRuleRelation(object value) {
            return ((SYLELIA.System4000.QUAVIDEXTriggerRuleRelation)(value));
        }
    }
    
    internal sealed class ListCollectionViewTypeHandle {
        
        internal static System.RuntimeTypeHandle GetTypeHandle() {
            // Returns the handle of ListCollectionView itself, not of any type derived from it.
            return typeof(System.Windows.Data.ListCollectionView).TypeHandle;
        }
    }
    
    internal sealed class InfoItemCollectionCast {
        
        /// <summary>
        /// The as test needs the exact element type, so an ObservableCollection of some other item
        /// type yields null even if its items are InfoItem subclasses.
        /// </summary>
        internal static System.Collections.ObjectModel.ObservableCollection<System4000.InfoItem> AsInfoItemCollection(object value) {
            return (value as System.Collections.ObjectModel.ObservableCollection<System4000.InfoItem>);
        }
    }
    
    internal sealed class ProgressChangedHandlerCast {
        
        internal static System.ComponentModel.ProgressChangedEventHandler CastToProgressChangedHandler(object value) {
            // A delegate of a different type fails with InvalidCastException even when its
            // signature matches, because a cast does not convert between delegate types.
            return ((System.ComponentModel.ProgressChangedEventHandler)(value));
        }
    }
    
    internal sealed class OperatingCommandCast {
        
        /// <summary>
        /// If this target is a value type, unboxing throws when given null or a boxed value of an
        /// unrelated type, so neither case yields a result.
        /// </summary>
        internal static SYLELIA.System4000.BedienBefehl_t CastToOperatingCommand(object value) {
            return ((SYLELIA.System4000.BedienBefehl_t)(value));
        }
    }
    
    internal sealed class OutFlagsCast {
        
        internal static SYLELIA.System4000.eOutFlags CastToOutFlags(object value) {
            return ((SYLELIA.System4000.eOutFlags)(value));
        }
    }
    
    internal sealed class MakroValueTypeCast {
        
        internal static SYLELIA.System4000.eMakroValueType CastToMakroValueType(object value) {
            return ((SYLELIA.System4000.eMakroValueType)(value));
        }
    }
    
    internal sealed class LedCast {
        
        internal static SYLELIA.System4000.QUAVIDEXLed CastToLed(object value) {
            return ((SYLELIA.System4000.QUAVIDEXLed)(value));
        }
    }
    
    internal sealed class TreeViewCast {
        
        internal static System.Windows.Controls.TreeView CastToTreeView(object value) {
            return ((System.Windows.Controls.TreeView)(value));
        }
    }
    
    internal sealed class CheckWindowHolder {
        
        /// <summary>
        /// Reads and writes of this slot are not synchronized, and it stays null until assigned, so
        /// users must check it before use.
        /// </summary>
        internal static System4000.CheckTextWindow CheckWindow;
    }
    
    internal sealed class StructureNamesHolder {
        
        internal static MelreTia.NameOfAllStructuresClass NameOfAllStructures;
    }
    
    internal sealed class PageHolder {
        
        internal static System4000.Pages.Page1_2_3 Page123;
    }
    
    internal sealed class MtInExtHolder {
        
        internal static System4000.WELVIRELInExt MtInExt;
    }
    
    internal sealed class RecipientHolder {
        
        internal static System4000.Empfänger Recipient;
    }
    
    internal sealed class StringArrayHolder {
        
        /// <summary>
        /// Only the array reference is stored, so all code using this field sees any element
        /// changes that others make.
        /// </summary>
        internal static string[] Strings;
    }
}

#pragma warning restore 1591
