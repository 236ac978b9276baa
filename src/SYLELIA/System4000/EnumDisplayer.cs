using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Data;

namespace SYLELIA.System4000
{
    /// <summary>
    /// Display texts of enum values in their declared order: the text of a value is its
    /// DisplayString looked up in the Language resources, else the DisplayString itself, else the
    /// value's name. As a converter it turns a value into its text and a text back into its value.
    /// </summary>
    public class EnumDisplayer : IValueConverter
    {
        private readonly OrderedDictionary displayValues = new OrderedDictionary();

        public EnumDisplayer()
        {
        }

        public EnumDisplayer(Type type)
        {
            Type = type;
            foreach (object value in Enum.GetValues(type))
            {
                Add(value);
            }
        }

        public Type Type { get; private set; }

        /// <summary>
        /// Value to text, in the order the values were added.
        /// </summary>
        public IDictionary DisplayValues
        {
            get { return displayValues; }
        }

        public ReadOnlyCollection<string> DisplayNames
        {
            get { return new ReadOnlyCollection<string>(displayValues.Values.Cast<string>().ToList()); }
        }

        public ReadOnlyCollection<string> ValueStrings
        {
            get { return DisplayNames; }
        }

        /// <summary>
        /// The text of the value with this name.
        /// </summary>
        public string this[string name]
        {
            get
            {
                foreach (DictionaryEntry entry in displayValues)
                {
                    if (entry.Key.ToString() == name)
                    {
                        return (string)entry.Value;
                    }
                }
                return name;
            }
        }

        public IEnumerator GetEnumerator()
        {
            return displayValues.GetEnumerator();
        }

        public ReadOnlyCollection<string> GetEnumNames()
        {
            return new ReadOnlyCollection<string>(displayValues.Keys.Cast<object>().Select(key => key.ToString()).ToList());
        }

        public IDictionary GetKeyNameIDictionary()
        {
            Hashtable keyNames = new Hashtable();
            foreach (DictionaryEntry entry in displayValues)
            {
                keyNames[entry.Key] = entry.Value;
            }
            return keyNames;
        }

        public Dictionary<T, string> ToDictionary<T>()
        {
            Dictionary<T, string> dictionary = new Dictionary<T, string>();
            foreach (DictionaryEntry entry in displayValues)
            {
                dictionary[(T)entry.Key] = (string)entry.Value;
            }
            return dictionary;
        }

        /// <summary>
        /// Adds the value with its text; an enum value also sets Type when the displayer was made
        /// without one.
        /// </summary>
        public void Add(object value, bool IsEnum = false)
        {
            if (IsEnum && Type == null)
            {
                Type = value.GetType();
            }
            displayValues[value] = GetDisplayText(value);
        }

        public void Eingabe_2nd(List<object> values)
        {
            foreach (object value in values)
            {
                Add(value, value is Enum);
            }
        }

        public void Exclude(object value)
        {
            displayValues.Remove(value);
        }

        public void Clear()
        {
            displayValues.Clear();
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }
            return displayValues.Contains(value) ? displayValues[value] : GetDisplayText(value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            foreach (DictionaryEntry entry in displayValues)
            {
                if (Equals(entry.Value, value))
                {
                    return entry.Key;
                }
            }
            return null;
        }

        private static string GetDisplayText(object value)
        {
            if (!(value is Enum))
            {
                return value.ToString();
            }
            FieldInfo field = value.GetType().GetField(value.ToString());
            DisplayStringAttribute attribute = field == null ? null : field.GetCustomAttribute<DisplayStringAttribute>();
            string key = attribute == null ? null : (attribute.Value ?? attribute.ResourceKey);
            if (key == null)
            {
                return value.ToString();
            }
            return global::System4000.Properties.Language.ResourceManager.GetString(key, global::System4000.Properties.Language.Culture) ?? key;
        }
    }
}
