using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Controls;
using System4000.CustomBinding.Rules;

namespace System4000.Binding_Validation.Rules
{
    /// <summary>
    /// Validiert eine neue Geräteadresse: eine Zahl ab dem Minimum aus m_MinValueWrapper bis 255,
    /// die noch kein anderes Gerät aus m_DevAdrList trägt.
    /// </summary>
    public class ProcDevAdrValidationRule : MinNumericRule
    {
        public List<byte> m_DevAdrList { get; set; }

        public Wrapper m_MinValueWrapper { get; set; }

        /// <inheritdoc/>
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            // Das Minimum wird bei jeder Prüfung aus dem Wrapper gelesen.
            MinValue = m_MinValueWrapper != null ? m_MinValueWrapper.Item : 0;
            ValidationResult result = base.Validate(value, cultureInfo);
            if (result.IsValid == false) return result;

            long address = Int64.Parse(Convert.ToString(value), NumberStyles.AllowLeadingSign, cultureInfo);
            if (address > byte.MaxValue)
                return new ValidationResult(false, $"Der Wert darf höchstens {byte.MaxValue} sein.");
            if (m_DevAdrList != null && m_DevAdrList.Contains((byte)address))
                return new ValidationResult(false, $"Die Adresse {address} ist bereits vergeben.");
            return result;
        }
    }
}
