using System;
using System.Windows.Controls;
using System.Globalization;

namespace System4000.CustomBinding.Rules
{
    /// <summary>
    /// Validiert eine Zahl auf Nichtleerheit und eine definierbare Inhaltsspanne.
    /// </summary>
    public class MaxNumericRule : NumericRule {

        /// <summary>
        /// Ruft den maximalen Wert ab bzw. legt diesen fest.
        /// </summary>
        public long MaxValue { get; set; }

        /// <inheritdoc/>
        public override ValidationResult Validate(object value, CultureInfo cultureInfo) {

            // The parse is repeated only once the base rule has passed, so Int64.Parse here always
            // succeeds.
            ValidationResult result;
            long buffer;

            // Erst mal die grundlegende Prüfung durchführen.
            result = base.Validate(value, cultureInfo);

            // Wenn diese fehlschlägt, ist eine Fehlermeldung zurückzugeben.
            if (result.IsValid == false) return result;
            else {

                // Übergebenen Wert umwandeln.
                buffer = Int64.Parse(Convert.ToString(value), NumberStyles.AllowLeadingSign, cultureInfo);

                // Wert Grenzenprüfen.
                if (buffer > MaxValue) {

                    // The bound is inclusive: with MaxValue 10, the value 10 passes and only 11 or
                    // higher fails.
                    string errorMessage;

                    errorMessage = $"Der Wert muss kleiner {MaxValue} sein.";

                    return new ValidationResult(false, errorMessage);
                }
                else return result;
            }
        }
    }
}
