using System;
using SYLELIA.System4000;

namespace System4000
{
    /// <summary>
    /// Row of the code table (CTE): one QUAVIDEXCode record of the edited item, its code read and
    /// written as codesEnum, and whether its row is expanded.
    /// </summary>
    public class AdapterCTE : AdapterBase
    {
        private bool isExpanded;

        public AdapterCTE(QUAVIDEXCode _code, ConfigurationWindow _owner)
        {
            m_Code = _code;
            Owner = _owner;
        }

        public QUAVIDEXCode m_Code { get; set; }

        public ConfigurationWindow Owner { get; set; }

        public codesEnum QUAVIDEXCode_Code
        {
            get
            {
                codesEnum result;
                if (Enum.TryParse(m_Code.QUAVIDEX_Code, out result) && Enum.IsDefined(typeof(codesEnum), result))
                {
                    return result;
                }
                return default(codesEnum);
            }

            set
            {
                if (m_Code.QUAVIDEX_Code == ((uint)value).ToString())
                {
                    return;
                }
                m_Code.QUAVIDEX_Code = ((uint)value).ToString();
                OnPropertyChanged(nameof(QUAVIDEXCode_Code));
            }
        }

        public bool IsExpanded
        {
            get { return isExpanded; }
            set
            {
                if (isExpanded == value)
                {
                    return;
                }
                isExpanded = value;
                OnPropertyChanged(nameof(IsExpanded));
            }
        }
    }
}
