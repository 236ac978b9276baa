using System;
using System.Windows.Controls;
using System.Globalization;

namespace System4000.CustomBinding.Rules
{
    /// <summary>
    /// Validiert eine Zahl auf Nichtleerheit.
    /// </summary>
    public class NumericRule : ValidationRule {

        /// <inheritdoc/>
        public override ValidationResult Validate(object value, CultureInfo cultureInfo) {

            // Only a leading sign is allowed: whitespace, thousands separators and decimals all
            // fail, so "1.5" and " 3" are rejected.
            string input;
            // An empty or null value fails too, because TryParse rejects an empty string.
            long result;

            // Inhalt in Buffer laden.
            input = Convert.ToString(value);

            // Validierung des übergebenen Wertes.
            return Int64.TryParse(input, NumberStyles.AllowLeadingSign, cultureInfo.NumberFormat, out result) ? ValidationResult.ValidResult : new ValidationResult(false, $"Es wurde '{input}' eingegeben. Eine gültige Zahl ist erwartet.");
        }
    }
}
