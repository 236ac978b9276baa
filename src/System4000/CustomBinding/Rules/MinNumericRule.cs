using System;
using System.Windows.Controls;
using System.Globalization;

namespace System4000.CustomBinding.Rules
{
    /// <summary>
    /// Validiert eine Zahl auf Nichtleerheit und eine definierbare Inhaltsspanne.
    /// </summary>
    public class MinNumericRule : NumericRule {

        /// <summary>
        /// Ruft den minimalen Wert ab bzw. legt diesen fest.
        /// </summary>
        public long MinValue { get; set; }

        /// <inheritdoc/>
        public override ValidationResult Validate(object value, CultureInfo cultureInfo) {

            // The value is parsed a second time only after the base rule has accepted it, so
            // Int64.Parse cannot throw here.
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
                if (buffer < MinValue) {
                    
                    // The bound is inclusive: with MinValue 5, the value 5 passes and only 4 or
                    // lower fails, even though the message reads "greater than".
                    string errorMessage;
                    
                    errorMessage = $"Der Wert muss größer {MinValue} sein.";
                    
                    return new ValidationResult(false, errorMessage);
                }
                else return result;
            }
        }
    }
}
