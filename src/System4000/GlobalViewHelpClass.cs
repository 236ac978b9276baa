/*
 * Checks and sizes KDF byte buffers and maps variant name strings to GlobalViewItem.VARIANTE_ENUM
 * values. SizeofKDFWithoutTexts parses a QUAVIDEXHeader from the front of the buffer and adds up
 * the field data it describes. CheckKdf and CheckKdfHeader instead take a header the caller has
 * already parsed. Both first test the whole buffer against the 16-bit checksum held in its last
 * two bytes, and on failure both return false with a message in the out string. CheckKdf then goes
 * on to test each field entry. The static methods share no state, so they can be called in any
 * order.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using UniversalPatcher;


namespace System4000
{
    public partial class GlobalViewHelpClass
    {
        /// <summary>
        /// Returns a byte count: a fixed header size plus the data of every field whose Ident is
        /// outside 0 to 29. Because only the header is parsed, the result depends on the header
        /// alone, not on how long the buffer is.
        /// </summary>
        public static uint SizeofKDFWithoutTexts(byte[] _kdf)
        {
            // The base is 21 * 2 + 19 * 8 = 42 + 152 = 194 bytes, and it is counted before any
            // field is looked at.
            uint size = 21 * 2 + 19 * 8;            /* QUAVIDEXFile seit Vx6a QUAVIDEXHeader*/
            // The header is read from the start of the buffer, so the buffer must hold at least a
            // full QUAVIDEXHeader.
            var a_Header = SYLELIA.SyleliaUtils.Utils.buffer_to_struct<QUAVIDEXHeader>(_kdf);
            // Runs over every descriptor in the header's df array, without regard to any field
            // count stored in the header.
            for (int i = 0; i < a_Header.df.Length; i++)
            {
                // Fields with Ident 0 through 29 add nothing, and only other Ident values count.
                // For example, Ident 40 with FieldNum 3 and Len 16 brings the total to 194 + 48 =
                // 242.
                if ((a_Header.df[i].Ident != 0) &&                /* nur gueltige Felder */
                    (a_Header.df[i].Ident != 1) &&
                    (a_Header.df[i].Ident != 2) &&
                    (a_Header.df[i].Ident != 3) &&
                    (a_Header.df[i].Ident != 4) &&
                    (a_Header.df[i].Ident != 5) &&
                    (a_Header.df[i].Ident != 6) &&
                    (a_Header.df[i].Ident != 7) &&
                    (a_Header.df[i].Ident != 8) &&
                    (a_Header.df[i].Ident != 9) &&
                    (a_Header.df[i].Ident != 10) &&
                    (a_Header.df[i].Ident != 11) &&
                    (a_Header.df[i].Ident != 12) &&
                    (a_Header.df[i].Ident != 13) &&
                    (a_Header.df[i].Ident != 14) &&
                    (a_Header.df[i].Ident != 15) &&
                    (a_Header.df[i].Ident != 16) &&
                    (a_Header.df[i].Ident != 17) &&
                    (a_Header.df[i].Ident != 18) &&
                    (a_Header.df[i].Ident != 19) &&
                    (a_Header.df[i].Ident != 20) &&
                    (a_Header.df[i].Ident != 21) &&
                    (a_Header.df[i].Ident != 22) &&
                    (a_Header.df[i].Ident != 23) &&
                    (a_Header.df[i].Ident != 24) &&
                    (a_Header.df[i].Ident != 25) &&
                    (a_Header.df[i].Ident != 26) &&
                    (a_Header.df[i].Ident != 27) &&
                    (a_Header.df[i].Ident != 28) &&
                    (a_Header.df[i].Ident != 29))
                {
                    // Adds Len once per entry, which comes to Len * FieldNum in total; a FieldNum
                    // of zero adds nothing.
                    for (int j = 0; j < a_Header.df[i].FieldNum; j += 1)
                    {
                        // The sum is an unchecked uint addition, so a very large total wraps
                        // around and no exception is thrown.
                        size += a_Header.df[i].Len;
                    }
                }
            }
            // Sizes for fields with Ident 0 to 29 are never part of the result.
            return size;
        }

        /// <summary>
        /// Writes the connected device (type and address) to the log.
        /// </summary>
        public void ConnectedDeviceStringToLog()
        {
            /* Porteinstellungen Übersicht ins Logfile */
            PCMTuner.Logger.info(m_Connected_Device_Info == null ? string.Empty : m_Connected_Device_Info.ElementTyp + " " + m_Connected_Device_Info.DevAdr);
        }

        /// <summary>
        /// Returns true only if the buffer is at least 8 bytes long, the whole-buffer checksum
        /// matches, and every entry of every checked field passes its own checksum. On false, _info
        /// describes the first failure found.
        /// </summary>
        public static bool CheckKdf(QUAVIDEXHeader _header, byte[] _kdf, out string _info)
        {
            _info = string.Empty;           // etwas bereinigen
            StringBuilder _tempLogInfo = new StringBuilder();
            // Buffers shorter than 8 bytes go to the length-error branch and are never
            // checksummed.
            if (_kdf.Length >= 8)
            {
                // The expected checksum is read from the final two bytes using BitConverter, so it
                // follows the machine's byte order (little-endian on usual Windows hardware).
                ushort tmpCS = BitConverter.ToUInt16(_kdf, _kdf.Length - 2);
                // The per-field checks run only after this whole-buffer check has passed.
                if (PCMTuner.Checksum.Check_KDF_ChecksumAreaFletcher16(1, tmpCS, _kdf))
                {
                    // The loop is bounded by the header's FieldNum, not by the length of df.
                    for (int i = 0; i < _header.FieldNum; i++)
                    {
                        // Indices past the end of df are skipped rather than indexed, so a
                        // FieldNum larger than the array causes no exception.
                        if (_header.df.Count() > i)
                        {
                            for (int j = 0; j < _header.df[i].FieldNum; j++)
                            {
                                // Each entry is tested as its own area, starting at Adr + j * Len
                                // and Len bytes long. For example, Adr 100, Len 16 and j 2 give an
                                // area starting at 132.
                                if (!PCMTuner.Checksum.Check_KDF_ChecksumAreaFletcher16((uint)(_header.df[i].Adr + j * _header.df[i].Len), _header.df[i].Len, _kdf))
                                {
                                    // _info is still empty at this point, so the message is only
                                    // this text, naming the field and entry indices. Checking
                                    // stops at the first failure.
                                    _info = _info + " Checksum error in field " + i + " entry " + j + "\r\n";
                                    return false;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Appending the empty _info keeps the same message shape used by the other
                    // failure branches.
                    _tempLogInfo.Append(_info);
                    _tempLogInfo.Append(" Checksumming CVN error");
                    _info = _tempLogInfo.ToString();
                    return false;
                }
            }
            else
            {
                // The message ends with the actual buffer length, followed by a line break.
                string temptxt9 = _info;
                string temptxt10 = " KDF-Length error (not divisable by 512) Length:";
                _info = temptxt9 + temptxt10 + _kdf.Length + "\r\n";
                return false;
            }
            // Also reached when FieldNum is zero, in which case passing the whole-buffer check
            // alone is enough.
            return true;
        }

        /// <summary>
        /// Runs only the length test and the whole-buffer checksum from CheckKdf, with the same
        /// messages; individual field entries are not checked.
        /// </summary>
        public static bool CheckKdfHeader(QUAVIDEXHeader _header, byte[] _kdf, out string _info)
        {
            _info = string.Empty;           // etwas bereinigen
            StringBuilder _tempLogInfo = new StringBuilder();
            if (_kdf.Length >= 8)
            {
                ushort tmpCS = BitConverter.ToUInt16(_kdf, _kdf.Length - 2);
                // Uses the same stored checksum from the last two bytes as CheckKdf, so both
                // methods agree on whole-buffer validity.
                if (!PCMTuner.Checksum.Check_KDF_ChecksumAreaFletcher16(1, tmpCS, _kdf))
                {
                    _tempLogInfo.Append(_info);
                    _tempLogInfo.Append(" Checksumming CVN error");

                    _info = _tempLogInfo.ToString();
                    return false;
                }
            }
            else
            {
                string temptxt9 = _info;
                string temptxt10 = " KDF-Length error (not divisable by 512) Length:";
                _info = temptxt9 + temptxt10 + _kdf.Length + "\r\n";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Turns a variant name string into its enum value; names that don't match any case get
        /// nicht_an_uploadgehaengt.
        /// </summary>
        public static GlobalViewItem.VARIANTE_ENUM GetHerstellerID(string _variante)
        {
            GlobalViewItem.VARIANTE_ENUM _variante_enum;
            string _var;

            _var = _variante;
            // The match is exact and case-sensitive, so "gm_vx2" falls to the default. A null
            // string also goes to the default without throwing.
            switch (_var)
            {
                case "Ford_X9":
                    {
                        _variante_enum = GlobalViewItem.VARIANTE_ENUM.Variante_Ford_X9;
                        break;
                    }
                // The full name with the 6r80 suffix is required, and it maps to the shorter
                // Variante_GM_Alien.
                case "GM_Alien_6r80":
                    {
                        _variante_enum = GlobalViewItem.VARIANTE_ENUM.Variante_GM_Alien;
                        break;
                    }
                case "GM_T1XX":
                    {
                        _variante_enum = GlobalViewItem.VARIANTE_ENUM.Variante_GM_T1XX;
                        break;
                    }
                case "GM_V21_30_6t70_v2":
                    {
                        _variante_enum = GlobalViewItem.VARIANTE_ENUM.Variante_GM_V21_30_6t70_v2;
                        break;
                    }
                case "GM_Vx2":
                    {
                        _variante_enum = GlobalViewItem.VARIANTE_ENUM.Variante_GM_VX;
                        break;
                    }
                case "GM_Vx6":
                    {
                        _variante_enum = GlobalViewItem.VARIANTE_ENUM.Variante_GM_VX6;
                        break;
                    }
                case "GM_Vx8":
                    {
                        _variante_enum = GlobalViewItem.VARIANTE_ENUM.Variante_GM_VX8;
                        break;
                    }
                case "GM_XTNT":
                    {
                        _variante_enum = GlobalViewItem.VARIANTE_ENUM.Variante_GM_XTNT;
                        break;
                    }
                case "Mercedes-Benz_1-13Cl_OM_924":
                    {
                        _variante_enum = GlobalViewItem.VARIANTE_ENUM.Variante_MB_113CL_OM_924;
                        break;
                    }
                // Several Mercedes-Benz names map to enum members that drop part of the string.
                // For example, this one keeps EDC16CP34, while the next case's value leaves out
                // Kompressor.
                case "Mercedes-Benz_1-95Pp_OM_626_EDC16CP34":
                    {
                        _variante_enum = GlobalViewItem.VARIANTE_ENUM.Variante_MB_195PP_OM_626_EDC16CP34;
                        break;
                    }
                case "Mercedes-Benz_1-8Kompressor_Diesel":
                    {
                        _variante_enum = GlobalViewItem.VARIANTE_ENUM.Variante_MB_18K_Diesel;
                        break;
                    }
                case "Mercedes-Benz_1-8Kompressor_Otto_m271":
                    {
                        _variante_enum = GlobalViewItem.VARIANTE_ENUM.Variante_MB_18K_OTTO_M271;
                        break;
                    }
                case "Mercedes-Benz_1-9Sprinter":
                    {
                        _variante_enum = GlobalViewItem.VARIANTE_ENUM.Variante_MB_19_SPRINTER;
                        break;
                    }
                case "Mercedes-Benz_2-2Cdi_Om651_EDC16CP34":
                    {
                        _variante_enum = GlobalViewItem.VARIANTE_ENUM.Variante_MB_2_2CDI_OM651;
                        break;
                    }
                case "Mercedes-Benz_3-0Cdi_Om642":
                    {
                        _variante_enum = GlobalViewItem.VARIANTE_ENUM.Variante_MB_3_0CDI_OM642;
                        break;
                    }
                case "Mercedes-Benz_A_Sl-Widebandlamdaversion":
                    {
                        _variante_enum = GlobalViewItem.VARIANTE_ENUM.Variante_MB_A_SL_WIDEBANDLAMBDA;
                        break;
                    }
                case "Mercedes-Benz_W202_M111E20":
                    {
                        _variante_enum = GlobalViewItem.VARIANTE_ENUM.Variante_MB_W202;
                        break;
                    }
                // Any string not listed above, including an empty one, ends up here.
                default:
                    {
                        _variante_enum = GlobalViewItem.VARIANTE_ENUM.nicht_an_uploadgehaengt;
                        break;
                    }
            }
            return _variante_enum;
        }
    }

}
