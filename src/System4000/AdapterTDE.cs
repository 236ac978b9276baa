/*
 * Wraps one text record so that its code, type, address numbers and texts can be edited as typed
 * values. The typed values are stored as strings, either on the record itself or on the first
 * TObjekt in its Objekte collection. The constructor reads the numeric fields once and splits the
 * first text into a left and a right part. Setters compare the new value with the current one
 * first, so OnPropertyChanged is raised only when something is actually written.
 */
using System;
using System.Linq;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace System4000
{
    /// <summary>
    /// Adapter over one QUAVIDEXObjText record: numeric fields are range-checked, written back as
    /// strings to the record's first TObjekt, and each real change raises OnPropertyChanged.
    /// </summary>
    public class AdapterTDE : AdapterBase
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private SYLELIA.System4000.QUAVIDEXObjText _ogjText;

        private byte _QUAVIDEXObjText_Zentrale;

        private byte _QUAVIDEXObjText_Melder;

        private uint _QUAVIDEXObjText_Bereich;

        private string _QUAVIDEXObjText_Text1_left = "";

        private string _QUAVIDEXObjText_Text1_right = "";

        /// <summary>
        /// Zentrale and Melder are written straight to their backing fields, so their range checks
        /// do not run here. Gruppe and Bereich go through their setters, so a nonzero Bereich is
        /// written back and raises OnPropertyChanged during construction.
        /// </summary>
        public AdapterTDE(SYLELIA.System4000.QUAVIDEXObjText _ogjText)
        {
            m_ogjText = _ogjText;
            _QUAVIDEXObjText_Zentrale = Conversions.ToByte(First(m_ogjText).Zentrale);
            _QUAVIDEXObjText_Melder = Conversions.ToByte(First(m_ogjText).Melder);
            QUAVIDEXObjText_Gruppe = Conversions.ToUInteger(First(m_ogjText).Gruppe);
            QUAVIDEXObjText_Bereich = Conversions.ToUInteger(First(m_ogjText).Bereich);
            // Each read of QUAVIDEXObjText_Code in this chain can reset an invalid stored code to
            // the enum default. The split example: for code grp and Text1 "AB1Hallo" (length 8,
            // not under 4), the else branch gives left "AB1" and right "Hallo".
            if (QUAVIDEXObjText_Code == SYLELIA.System4000.codesEnum.reserv)
            {
                _QUAVIDEXObjText_Text1_left = "";
                _QUAVIDEXObjText_Text1_right = "";
            }
            else if (QUAVIDEXObjText_Code == SYLELIA.System4000.codesEnum.grp && Strings.Len(m_ogjText.QUAVIDEXObjText_Text1) < 4)
            {
                _QUAVIDEXObjText_Text1_left = m_ogjText.QUAVIDEXObjText_Text1;
                _QUAVIDEXObjText_Text1_right = "";
            }
            else if (QUAVIDEXObjText_Code == SYLELIA.System4000.codesEnum.meld)
            {
                _QUAVIDEXObjText_Text1_left = "";
                _QUAVIDEXObjText_Text1_right = m_ogjText.QUAVIDEXObjText_Text1;
            }
            else
            {
                // Strings.Mid returns an empty string when the start lies past the end, so a short
                // Text1 yields an empty right part rather than an exception.
                _QUAVIDEXObjText_Text1_left = Strings.Mid(m_ogjText.QUAVIDEXObjText_Text1, 1, 3).Trim();
                _QUAVIDEXObjText_Text1_right = Strings.Mid(m_ogjText.QUAVIDEXObjText_Text1, 4).Trim();
            }
        }

        public SYLELIA.System4000.QUAVIDEXObjText m_ogjText
        {
            get
            {
                return _ogjText;
            }

            set
            {
                _ogjText = value;
            }
        }

        public SYLELIA.System4000.codesEnum QUAVIDEXObjText_Code
        {
            get
            {
                SYLELIA.System4000.codesEnum result = default(SYLELIA.System4000.codesEnum);
                // Enum.TryParse accepts names as well as numeric strings. A number with no
                // matching member passes the parse, so the IsDefined check is what rejects it.
                if (Enum.TryParse(m_ogjText.Code, out result))
                {
                    if (Enum.IsDefined(typeof(SYLELIA.System4000.codesEnum), result))
                    {
                        return result;
                    }
                }

                // Reading this property can change the stored Code to the default's integer string
                // without raising OnPropertyChanged.
                m_ogjText.Code = ((int)default(SYLELIA.System4000.codesEnum)).ToString();
                return default(SYLELIA.System4000.codesEnum);
            }

            set
            {
                // The comparison is done on the integer string, so a stored name such as a member
                // name is replaced by its number even if it denotes the same value.
                if (m_ogjText.Code == ((int)value).ToString())
                {
                    return;
                }

                m_ogjText.Code = ((int)value).ToString();
                OnPropertyChanged(nameof(QUAVIDEXObjText_Code));
            }
        }

        public QUAVIDEXObjText_TypEnum QUAVIDEXObjText_Typ
        {
            get
            {
                QUAVIDEXObjText_TypEnum result = default(QUAVIDEXObjText_TypEnum);
                if (Enum.TryParse(Conversions.ToString(First(m_ogjText).Typ), out result))
                {
                    if (Enum.IsDefined(typeof(QUAVIDEXObjText_TypEnum), result))
                    {
                        return result;
                    }
                }

                // An unparsable or undefined Typ falls back to Text_Locale, and that value is
                // written into the first TObjekt.
                SYLELIA.System4000.TObjekt tObjekt = First(m_ogjText);
                tObjekt.Typ = ((int)QUAVIDEXObjText_TypEnum.Text_Locale).ToString();
                return QUAVIDEXObjText_TypEnum.Text_Locale;
            }

            set
            {
                if (First(m_ogjText).Typ == ((int)value).ToString())
                {
                    return;
                }

                SYLELIA.System4000.TObjekt tObjekt = First(m_ogjText);
                tObjekt.Typ = ((int)value).ToString();
                OnPropertyChanged(nameof(QUAVIDEXObjText_Typ));
            }
        }

        public byte QUAVIDEXObjText_Zentrale
        {
            get
            {
                return _QUAVIDEXObjText_Zentrale;
            }

            set
            {
                if (_QUAVIDEXObjText_Zentrale != value)
                {
                    // A byte cannot go below zero, so only the upper bound 99 needs checking.
                    if (value > 99)
                    {
                        throw new ArgumentOutOfRangeException("ZentraleID");
                    }

                    _QUAVIDEXObjText_Zentrale = value;
                    First(m_ogjText).Zentrale = value.ToString();
                    OnPropertyChanged(nameof(QUAVIDEXObjText_Zentrale));
                }
            }
        }

        public uint QUAVIDEXObjText_Gruppe
        {
            get
            {
                // Unlike Zentrale, Melder and Bereich, this value has no backing field and is read
                // from the TObjekt each time.
                return Conversions.ToUInteger(First(m_ogjText).Gruppe);
            }

            set
            {
                if (First(m_ogjText).Gruppe != value.ToString())
                {
                    // Values up to 8191 are accepted, but anything above 4096 is stored as 4096.
                    // For example, setting 5000 stores "4096", and the getter then returns 4096.
                    // The event is raised even when the stored string does not change.
                    if (value > 8191)
                    {
                        throw new ArgumentOutOfRangeException("QUAVIDEXObjText_Gruppe");
                    }

                    First(m_ogjText).Gruppe = ((value <= 4096) ? value.ToString() : 4096.ToString());
                    OnPropertyChanged(nameof(QUAVIDEXObjText_Gruppe));
                }
            }
        }

        public byte QUAVIDEXObjText_Melder
        {
            get
            {
                return _QUAVIDEXObjText_Melder;
            }

            set
            {
                if (_QUAVIDEXObjText_Melder != value)
                {
                    if (value > 127)
                    {
                        throw new ArgumentOutOfRangeException("MelderID");
                    }

                    _QUAVIDEXObjText_Melder = value;
                    First(m_ogjText).Melder = value.ToString();
                    OnPropertyChanged(nameof(QUAVIDEXObjText_Melder));
                }
            }
        }

        public uint QUAVIDEXObjText_Bereich
        {
            get
            {
                return _QUAVIDEXObjText_Bereich;
            }

            set
            {
                if (_QUAVIDEXObjText_Bereich != value)
                {
                    // The upper limit 131071 is 2^17 - 1. The check sits after the equality test,
                    // so assigning the current value never throws.
                    if (value > 131071)
                    {
                        throw new ArgumentOutOfRangeException("Bereich");
                    }

                    _QUAVIDEXObjText_Bereich = value;
                    First(m_ogjText).Bereich = Conversions.ToString(value);
                    OnPropertyChanged(nameof(QUAVIDEXObjText_Bereich));
                }
            }
        }

        /// <summary>
        /// Both text parts are filled only by the constructor and are read-only, so later edits to
        /// Text1 on the record are not reflected here.
        /// </summary>
        public string QUAVIDEXObjText_Text1_left
        {
            get
            {
                return _QUAVIDEXObjText_Text1_left;
            }
        }

        public string QUAVIDEXObjText_Text1_right
        {
            get
            {
                return _QUAVIDEXObjText_Text1_right;
            }
        }

        public string QUAVIDEXObjText_Text2
        {
            get
            {
                return m_ogjText.QUAVIDEXObjText_Text2;
            }

            set
            {
                if (m_ogjText.QUAVIDEXObjText_Text2 != value)
                {
                    m_ogjText.QUAVIDEXObjText_Text2 = value;
                    // The format is derived from the stored length. A 31-character text gets
                    // "long" and a 30-character one gets "short". Strings.Len treats null as
                    // length 0, which gives "short".
                    m_ogjText.QUAVIDEXObjText_Text2_Format = (Strings.Len(m_ogjText.QUAVIDEXObjText_Text2) > 30) ? "long" : "short";
                    OnPropertyChanged(nameof(QUAVIDEXObjText_Text2));
                }
            }
        }

        public string QUAVIDEXObjText_Text3
        {
            get
            {
                return m_ogjText.QUAVIDEXObjText_Text3;
            }

            set
            {
                if (m_ogjText.QUAVIDEXObjText_Text3 != value)
                {
                    m_ogjText.QUAVIDEXObjText_Text3 = value;
                    m_ogjText.QUAVIDEXObjText_Text3_Format = (Strings.Len(m_ogjText.QUAVIDEXObjText_Text3) > 30) ? "long" : "short";
                    OnPropertyChanged(nameof(QUAVIDEXObjText_Text3));
                }
            }
        }

        /// <summary>
        /// Enumerable.First throws InvalidOperationException when Objekte is empty. Most accessors,
        /// and the constructor, depend on it, so the record needs at least one TObjekt.
        /// </summary>
        private static SYLELIA.System4000.TObjekt First(SYLELIA.System4000.QUAVIDEXObjText objText)
        {
            return objText.Objekte.First();
        }
    }
}
