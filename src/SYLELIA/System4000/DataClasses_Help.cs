/*
 * Converts between fixed-size structures and endian-aware binary streams, parses hex text into
 * fixed-length byte arrays, and keeps one shared EnumDisplayer per enum type for showing enum
 * values as text. ReadValue and WriteValue mirror each other: both treat a value as one raw block
 * of Marshal.SizeOf bytes and reverse the whole block when the stream is big-endian. The static
 * displayer fields start out null and are filled only by InitialGetResString. GetResString does
 * not read those fields; it calls EnumDisplayer.GetDisplayString directly. ChangeHashCode forwards
 * to an UpdateCheckSum method, which is resolved at runtime on whatever object it is given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Controls;
using System.Windows.Media;
using Color = System.Windows.Media.Color;
using Application = System.Windows.Application;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Helper class with enum displayers and binary conversion
    /// </summary>
    [Serializable]
    public class DataClasses_Help
    {
        /// <summary>
        /// The displayer fields below are static, so every caller shares them; each stays null
        /// until InitialGetResString assigns it.
        /// </summary>
        public static EnumDisplayer SummerEnumEnumDisplayer;
        public static EnumDisplayer EspaEnumEnumDisplayer;
        public static EnumDisplayer codesEnumEnumDisplayer;
        public static EnumDisplayer codesEnumWELVIRELEnumDisplayer;
        public static EnumDisplayer EbeneEnumDisplayer;
        public static EnumDisplayer ExtProtEnumEnumDisplayer;
        public static EnumDisplayer DeviceTypeEnumDisplayer;
        public static EnumDisplayer SioParitaetEnumDisplayer;
        public static EnumDisplayer BedienBefehl_tEnumDisplayer;
        public static EnumDisplayer FbfFunctionLedEnumEnumDisplayer;
        public static EnumDisplayer FbfFunctionKeyEnumEnumDisplayer;
        public static EnumDisplayer ControlConditionEnumEnumDisplayer;
        public static EnumDisplayer OperationEnumEnumDisplayer;
        public static EnumDisplayer PrinterCharsetEnumDisplayer;
        public static EnumDisplayer LanguageCodeEnumEnumDisplayer;
        public static EnumDisplayer eObjectTypInEnumDisplayer;
        public static EnumDisplayer eInFlagsEnumDisplayer;
        public static EnumDisplayer eInterfaceEnumDisplayer;
        public static EnumDisplayer eOutFlagsEnumDisplayer;
        public static EnumDisplayer eLogicFlagEnumDisplayer;
        public static EnumDisplayer eLogicFuncEnumDisplayer;
        public static EnumDisplayer eDeviceTypEnumDisplayer;
        public static EnumDisplayer eBlinkFrequencyEnumDisplayer;
        public static EnumDisplayer eInterruptTypeEnumDisplayer;
        public static EnumDisplayer eTableIndexMacroEnumDisplayer;
        public static EnumDisplayer eMakroValueTypeEnumDisplayer;
        public static EnumDisplayer eStatusBitEnumDisplayer;
        public static EnumDisplayer eTriggerEventEnumDisplayer;
        public static EnumDisplayer eObjectTypeEnumDisplayer;
        public static EnumDisplayer BedFreigabeEnumDisplayer;
        public static EnumDisplayer FBFDevice_tEnumDisplayer;
        public static EnumDisplayer PanelTextLayoutEnumDisplayer;
        public static EnumDisplayer PraeniteoModeEnumDisplayer;
        public static EnumDisplayer PraeniteoRuheEnumDisplayer;
        public static EnumDisplayer CharEncodingEnumDisplayer;
        public static EnumDisplayer OperationEnum_NFEnumDisplayer;
        public static EnumDisplayer ModbusRegTypeEnumDisplayer;
        public static EnumDisplayer ModbusDeviceTypeEnumDisplayer;

        /// <summary>
        /// Deserialize Binary
        /// </summary>
        /// <param name="br">EndianBinaryReader with data</param>
        /// <param name="lenght">Lenght of Structure to deserilize</param>
        /// <returns>Class with Data</returns>
        public static T ReadValue<T>(EndianBinaryReader br, ref uint lenght)
        {
            T structure;

            // A null reader returns default(T) at once, before any handle is allocated, and leaves
            // lenght unchanged.
            if (br == null)
                return default(T);

            structure = default(T);

            // For a value type, structure is boxed here, and the pinned box is the memory the
            // loops write into. Pinning fails for a type that is not blittable.
            GCHandle gch = GCHandle.Alloc(structure, GCHandleType.Pinned);

            EndianBitConverter converter = br.Endianness;

            // The byte order comes from the reader's converter and decides how the raw bytes are
            // placed into the structure.
            Endianness structureEndianness = converter.Endianness;

            switch (structureEndianness)
            {
                case Endianness.LittleEndian:
                    // Each byte is written into the box in stream order, so on a little-endian
                    // host the fields come out as little-endian values.
                    for (int i = 0; i < Marshal.SizeOf(typeof(T)); i++)
                    {
                        // lenght is the budget left for the enclosing record; every byte placed
                        // uses one. For example, with a 4-byte T and lenght 10, four bytes are
                        // read and lenght becomes 6. With lenght 2, two bytes are read, lenght
                        // drops to 0, and the next pass returns default(T).
                        if (lenght > 0)
                        {
                            // While the remaining budget is larger than the whole stream length, a
                            // zero byte is written and nothing is read, so the stream position
                            // does not move for that byte.
                            Marshal.WriteByte(gch.AddrOfPinnedObject() + i, lenght > br.BaseStream.Length ? (byte)0 : br.ReadByte());
                            lenght--;
                        }
                        else
                        {
                            // On this path the handle has to be freed before returning; lenght
                            // keeps its decremented value (0) for the caller.
                            gch.Free();
                            return (default(T));
                        }
                    }
                    break;
                case Endianness.BigEndian:
                    // All Marshal.SizeOf bytes are taken from the stream first, before lenght is
                    // checked, so the stream always moves forward by the full size of T on this
                    // path.
                    List<byte> values = new List<byte>();
                    for (int i = 0; i < Marshal.SizeOf(typeof(T)); i++)
                    {
                        values.Add(br.ReadByte());
                    }
                    // The whole block is reversed, not each field on its own. Stream bytes 01 02
                    // 03 04 end up in memory as 04 03 02 01, which a little-endian host reads as
                    // the uint 0x01020304. In a structure with several fields, the field order is
                    // reversed as well.
                    values.Reverse();

                    for (int i = 0; i < values.Count; i++)
                    {
                        if (lenght > 0)
                        {
                            // The same budget and zero-fill rule as in the little-endian branch
                            // applies here, but to bytes that were already read.
                            Marshal.WriteByte(gch.AddrOfPinnedObject() + i, lenght > br.BaseStream.Length ? (byte)0 : values.ElementAt(i));
                            lenght--;
                        }
                        else
                        {
                            gch.Free();
                            return (default(T));
                        }
                    }

                    break;
                default:
                    // Any byte order other than these two is rejected.
                    throw new ArgumentOutOfRangeException();
            }
            // Target gives back the filled box, and the cast unboxes it into the returned copy.
            structure = (T)gch.Target;

            // Freeing the handle lets the garbage collector move the box again; structure already
            // holds its own copy.
            gch.Free();

            return structure;
        }

        /// <summary>
        /// Serialize Binary: the counterpart of ReadValue. Writes the bytes of value in the
        /// writer's byte order (the whole block reversed for big-endian, as ReadValue reads it);
        /// a byte array is written as it stands.
        /// </summary>
        /// <param name="bw">EndianBinaryWriter to write to</param>
        /// <param name="value">Value to serialize</param>
        public static void WriteValue<T>(EndianBinaryWriter bw, T value)
        {
            // A byte array is written with its real length. It is not sized through Marshal.SizeOf
            // or reversed, so it keeps its order in either byte order.
            if (value is byte[] bytes)
            {
                bw.Write(bytes);
                return;
            }

            byte[] values = new byte[Marshal.SizeOf(typeof(T))];

            // Pinning boxes a value-type value, so the bytes copied come from that boxed copy. The
            // handle is freed right after the copy, so no pin is held while writing.
            GCHandle gch = GCHandle.Alloc(value, GCHandleType.Pinned);
            Marshal.Copy(gch.AddrOfPinnedObject(), values, 0, values.Length);
            gch.Free();

            switch (bw.BitConverter.Endianness)
            {
                case Endianness.LittleEndian:
                    break;
                case Endianness.BigEndian:
                    // This reversal mirrors ReadValue. A uint 0x01020304 sits in little-endian
                    // memory as 04 03 02 01 and is written as 01 02 03 04.
                    Array.Reverse(values);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // Exactly Marshal.SizeOf(T) bytes are written, with no length prefix, so the reader
            // must know T to read them back.
            bw.Write(values);
        }

        /// <summary>
        /// Display text of the TEnum value with this number (see EnumDisplayer).
        /// </summary>
        public static string GetResString<TEnum>(int value)
        {
            // Enum.ToObject also accepts numbers that are not defined in TEnum, and it throws if
            // TEnum is not an enum type.
            return EnumDisplayer.GetDisplayString(Enum.ToObject(typeof(TEnum), value));
        }

        /// <summary>
        /// Renews the record's checksum after one of its fields changed.
        /// </summary>
        public static void ChangeHashCode(object element)
        {
            ((dynamic)element).UpdateCheckSum();
        }

        /// <summary>
        /// Returns Byte Array based on Sting
        /// </summary>
        /// <param name="_wert">Value as Sting</param>
        /// <param name="_destBytes">Byte Array with destinition Length</param>
        /// <returns>Byte Array based on Sting</returns>
        public static Byte[] GetBytesArray(string _wert, byte[] _destBytes)
        {
            // Spaces are removed so that text such as "12 34 56" is read as pairs of hex digits.
            string str1 = _wert.Replace(@" ", "");
            // An odd number of digits is not rejected; the last digit is dropped, so "ABC" becomes
            // "AB".
            if (str1.Count() % 2 != 0)
            {
                str1 = str1.Substring(0, str1.Length - 1);
            }
            // Text that is empty after removing spaces, or a single digit that the odd-length rule
            // removes, ends at the exception below.
            if (str1 != @"")
            {
                // Every second index starts a two-digit pair that is parsed as base 16; any
                // character that is not a hex digit makes Convert.ToByte throw.
                var data = Enumerable.Range(0, str1.Length)
                    .Where(x => x % 2 == 0)
                    .Select(x => Convert.ToByte(str1.Substring(x, 2), 16))
                    .ToArray();

                // When there are too many bytes, the leading ones are kept: "11223344" for a
                // 2-byte target gives 11 22.
                if (data.Length > _destBytes.Length)
                {
                    data = data.Take(_destBytes.Length).ToArray();
                }
                // _destBytes is used only for its length; its contents are not copied into the
                // result.
                Byte[] destArray = new Byte[_destBytes.Length];
                // Shorter data is aligned to the right and padded with leading zeros: "12 34 56"
                // for a 4-byte target gives 00 12 34 56.
                Array.Copy(data, 0, destArray, destArray.Length - data.Length, data.Length);

                return destArray;
            }
            throw new Exception("Wert Fehlerhaft");
        }

        /// <summary>
        /// Refresh EnumDisplayer for later use;
        /// this must be run after change Language
        /// </summary>
        public static void InitialGetResString()
        {
            // Each field gets a new instance, so any code still holding an earlier displayer keeps
            // the old one and its old text. An enum that needs a shared displayer needs both a
            // field above and a line here. The ValueStrings locals are read but never used
            // afterwards.
            SummerEnumEnumDisplayer = new EnumDisplayer(typeof(SummerEnum));
            var summerText = SummerEnumEnumDisplayer.ValueStrings;

            EspaEnumEnumDisplayer = new EnumDisplayer(typeof(EspaEnum));
            var espaEnumText = EspaEnumEnumDisplayer.ValueStrings;

            codesEnumEnumDisplayer = new EnumDisplayer(typeof(codesEnum));
            var codesEnumText = codesEnumEnumDisplayer.ValueStrings;

            codesEnumWELVIRELEnumDisplayer = new EnumDisplayer(typeof(codesEnumWELVIREL));
            var codesEnumIMTtext = codesEnumWELVIRELEnumDisplayer.ValueStrings;

            EbeneEnumDisplayer = new EnumDisplayer(typeof(Ebene));
            var ebenetext = EbeneEnumDisplayer.ValueStrings;

            ExtProtEnumEnumDisplayer = new EnumDisplayer(typeof(ExtProtEnum));
            var extprotEnumtext = ExtProtEnumEnumDisplayer.ValueStrings;

            DeviceTypeEnumDisplayer = new EnumDisplayer(typeof(DeviceType));
            var devicetypeEnumtext = DeviceTypeEnumDisplayer.ValueStrings;

            SioParitaetEnumDisplayer = new EnumDisplayer(typeof(SioParitaet));
            var sioParitaetEnumtext = SioParitaetEnumDisplayer.ValueStrings;

            BedienBefehl_tEnumDisplayer = new EnumDisplayer(typeof(BedienBefehl_t));
            var buttonCmdEnumtext = BedienBefehl_tEnumDisplayer.ValueStrings;

            FbfFunctionLedEnumEnumDisplayer = new EnumDisplayer(typeof(FbfFunctionLedEnum));
            var fbfFunctionLedEnumEnumtext = FbfFunctionLedEnumEnumDisplayer.ValueStrings;

            FbfFunctionKeyEnumEnumDisplayer = new EnumDisplayer(typeof(FbfFunctionKeyEnum));
            var fbfFunctionKeyEnumEnumtext = FbfFunctionKeyEnumEnumDisplayer.ValueStrings;

            ControlConditionEnumEnumDisplayer = new EnumDisplayer(typeof(ControlConditionEnum));
            var controlConditionEnumEnumtext = ControlConditionEnumEnumDisplayer.ValueStrings;

            OperationEnumEnumDisplayer = new EnumDisplayer(typeof(OperationEnum));
            var operationEnumEnumtext = OperationEnumEnumDisplayer.ValueStrings;

            PrinterCharsetEnumDisplayer = new EnumDisplayer(typeof(PrinterCharset));
            var printerCharsetEnumtext = PrinterCharsetEnumDisplayer.ValueStrings;

            LanguageCodeEnumEnumDisplayer = new EnumDisplayer(typeof(LanguageCodeEnum));
            var languageCodeEnumEnumtext = LanguageCodeEnumEnumDisplayer.ValueStrings;

            eObjectTypInEnumDisplayer = new EnumDisplayer(typeof(eObjectTypIn));
            var eObjectTypInEnumtext = eObjectTypInEnumDisplayer.ValueStrings;

            eInFlagsEnumDisplayer = new EnumDisplayer(typeof(eInFlags));
            var eInFlagsEnumtext = eInFlagsEnumDisplayer.ValueStrings;

            eInterfaceEnumDisplayer = new EnumDisplayer(typeof(eInterface));
            var eInterfaceEnumtext = eInterfaceEnumDisplayer.ValueStrings;

            eOutFlagsEnumDisplayer = new EnumDisplayer(typeof(eOutFlags));
            var eOutFlagsEnumtext = eOutFlagsEnumDisplayer.ValueStrings;

            eLogicFlagEnumDisplayer = new EnumDisplayer(typeof(eLogicFlag));
            var eLogicFlagEnumtext = eLogicFlagEnumDisplayer.ValueStrings;

            eLogicFuncEnumDisplayer = new EnumDisplayer(typeof(eLogicFunc));
            var eLogicFuncEnumtext = eLogicFuncEnumDisplayer.ValueStrings;

            eDeviceTypEnumDisplayer = new EnumDisplayer(typeof(eDeviceTyp));
            var eDeviceTypEnumtext = eDeviceTypEnumDisplayer.ValueStrings;

            eBlinkFrequencyEnumDisplayer = new EnumDisplayer(typeof(eBlinkFrequency));
            var eBlinkFrequencyEnumtext = eBlinkFrequencyEnumDisplayer.ValueStrings;

            eInterruptTypeEnumDisplayer = new EnumDisplayer(typeof(eInterruptType));
            var eInterruptTypeEnumtext = eInterruptTypeEnumDisplayer.ValueStrings;

            eTableIndexMacroEnumDisplayer = new EnumDisplayer(typeof(eTableIndexMacro));
            var eTableIndexMacroEnumtext = eTableIndexMacroEnumDisplayer.ValueStrings;

            eMakroValueTypeEnumDisplayer = new EnumDisplayer(typeof(eMakroValueType));
            var eMakroValueTypeEnumtext = eMakroValueTypeEnumDisplayer.ValueStrings;

            eStatusBitEnumDisplayer = new EnumDisplayer(typeof(eStatusBit));
            var eStatusBitEnumtext = eStatusBitEnumDisplayer.ValueStrings;

            eTriggerEventEnumDisplayer = new EnumDisplayer(typeof(eTriggerEvent));
            var eTriggerEventEnumtext = eTriggerEventEnumDisplayer.ValueStrings;

            eObjectTypeEnumDisplayer = new EnumDisplayer(typeof(eObjectType));
            var eObjectTypeEnumtext = eObjectTypeEnumDisplayer.ValueStrings;

            BedFreigabeEnumDisplayer = new EnumDisplayer(typeof(BedFreigabe));
            var BedFreigabeEnumtext = BedFreigabeEnumDisplayer.ValueStrings;

            FBFDevice_tEnumDisplayer = new EnumDisplayer(typeof(FBFDevice_t));
            var FBFDevice_tEnumtext = FBFDevice_tEnumDisplayer.ValueStrings;

            PanelTextLayoutEnumDisplayer = new EnumDisplayer(typeof(PanelTextLayout));
            var PanelTextLayoutEnumtext = PanelTextLayoutEnumDisplayer.ValueStrings;

            PraeniteoModeEnumDisplayer = new EnumDisplayer(typeof(PraeniteoMode));
            var PraeniteoModeEnumtext = PraeniteoModeEnumDisplayer.ValueStrings;

            PraeniteoRuheEnumDisplayer = new EnumDisplayer(typeof(PraeniteoRuhe));
            var PraeniteoRuheEnumtext = PraeniteoRuheEnumDisplayer.ValueStrings;

            CharEncodingEnumDisplayer = new EnumDisplayer(typeof(CharEncoding));
            var CharEncodingEnumtext = CharEncodingEnumDisplayer.ValueStrings;

            OperationEnum_NFEnumDisplayer = new EnumDisplayer(typeof(OperationEnum_NF));
            var OperationEnum_NFtext = OperationEnum_NFEnumDisplayer.ValueStrings;

            ModbusRegTypeEnumDisplayer = new EnumDisplayer(typeof(ModbusRegType));
            var ModbusRegTypetext = ModbusRegTypeEnumDisplayer.ValueStrings;

            ModbusDeviceTypeEnumDisplayer = new EnumDisplayer(typeof(ModbusDeviceType));
            // The order of these assignments does not matter, because each line touches only its
            // own field.
            var ModbusDeviceTypetext = ModbusDeviceTypeEnumDisplayer.ValueStrings;
        }
    }
}
