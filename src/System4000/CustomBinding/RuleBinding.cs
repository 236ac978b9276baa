/*
 * Lets a XAML binding declare optional numeric bounds and turns them into validation rules when
 * the markup is evaluated, then defers to the base class's ProvideValue. Each rule added here
 * rejects input that is not a signed integer before any bound is checked.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System4000.CustomBinding.Rules;

namespace System4000.CustomBinding
{
    /// <summary>
    /// Ermöglicht die Angabe von Validation Rules innerhalb von Binding Tags in XAML.
    /// </summary>
    public class RuleBinding : BindingDecoratorBase {
        
        public RuleBinding() {
            
            // Validation runs on every keystroke instead of only when focus leaves.
            UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;

            ValidatesOnNotifyDataErrors = true;
        }

        public long? MinValueOverride { get; set; }

        public long? MaxValueOverride { get; set; }

        public override object ProvideValue(IServiceProvider provider) {

            List<ValidationRule> validationRules;

            validationRules = new List<ValidationRule>();

            if (MinValueOverride.HasValue) {

                validationRules.Add(new MinNumericRule() { MinValue = MinValueOverride.Value });
            }

            if (MaxValueOverride.HasValue) {

                validationRules.Add(new MaxNumericRule() { MaxValue = MaxValueOverride.Value });
            }
            else {

                // Without a maximum, the plain numeric check is still added, so setting only
                // MinValueOverride = 5 yields a MinNumericRule plus a NumericRule.
                validationRules.Add(new NumericRule());
            }

            validationRules.ForEach(vr => ValidationRules.Add(vr));

            // In überschriebener Methode Alle Regeln mit dem Binding verbinden.
            return base.ProvideValue(provider);
        }
    }
    
}
