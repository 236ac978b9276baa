using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;

namespace System4000.CustomBinding
{
    /// <summary>
    /// Markup-Erweiterung, die ein Binding einkapselt: abgeleitete Klassen setzen dessen Eigenschaften
    /// und ergänzen es, bevor ProvideValue das Binding liefert.
    /// </summary>
    [MarkupExtensionReturnType(typeof(object))]
    public abstract class BindingDecoratorBase : MarkupExtension
    {
        private readonly Binding binding = new Binding();

        public Binding Binding
        {
            get { return binding; }
        }

        [ConstructorArgument("path")]
        public PropertyPath Path
        {
            get { return binding.Path; }
            set { binding.Path = value; }
        }

        public UpdateSourceTrigger UpdateSourceTrigger
        {
            get { return binding.UpdateSourceTrigger; }
            set { binding.UpdateSourceTrigger = value; }
        }

        public bool ValidatesOnNotifyDataErrors
        {
            get { return binding.ValidatesOnNotifyDataErrors; }
            set { binding.ValidatesOnNotifyDataErrors = value; }
        }

        public Collection<ValidationRule> ValidationRules
        {
            get { return binding.ValidationRules; }
        }

        public override object ProvideValue(IServiceProvider provider)
        {
            return binding.ProvideValue(provider);
        }
    }
}
