using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Reflection;

namespace SYLELIA.System4000
{
    /// <summary>
    /// The values of an enum with their display texts. A value's text is the Language resource
    /// named by its [DisplayString] key; a value without a key or without a resource text shows its
    /// enum name. Values marked [Browsable(false)] are left out of the lists.
    /// The texts are looked up on the first read and kept, so a displayer built after a language
    /// change shows the new language.
    /// </summary>
    public class EnumDisplayer : IEnumerable
    {
        private readonly Type type;

        /// <summary>
        /// Value -> display text, in list order; built on first use.
        /// </summary>
        private OrderedDictionary displayValues;

        /// <summary>
        /// An empty list; Add and Eingabe_2nd fill it.
        /// </summary>
        public EnumDisplayer()
        {
        }

        /// <summary>
        /// All values of the enum type, ordered by value.
        /// </summary>
        public EnumDisplayer(Type type)
        {
            this.type = type;
        }

        /// <summary>
        /// The display texts in list order.
        /// </summary>
        public ReadOnlyCollection<string> ValueStrings
        {
            get
            {
                List<string> texts = new List<string>();
                foreach (DictionaryEntry entry in GetDisplayValues())
                {
                    texts.Add((string)entry.Value);
                }
                return texts.AsReadOnly();
            }
        }

        /// <summary>
        /// Display text -> enum value. Where two values show the same text, the first one wins.
        /// </summary>
        public IDictionary DisplayNames
        {
            get
            {
                OrderedDictionary names = new OrderedDictionary();
                foreach (DictionaryEntry entry in GetDisplayValues())
                {
                    if (!names.Contains(entry.Value))
                    {
                        names.Add(entry.Value, entry.Key);
                    }
                }
                return names.AsReadOnly();
            }
        }

        /// <summary>
        /// Enum value -> display text.
        /// </summary>
        public IDictionary DisplayValues
        {
            get { return GetDisplayValues().AsReadOnly(); }
        }

        /// <summary>
        /// The display text of the value with this enum name; null when the list does not hold it.
        /// </summary>
        public string this[string enumName]
        {
            get { return (string)GetNameTable()[enumName]; }
        }

        /// <summary>
        /// Enum value -> display text, as DisplayValues.
        /// </summary>
        public IDictionary GetKeyNameIDictionary()
        {
            return DisplayValues;
        }

        /// <summary>
        /// The enum names in list order.
        /// </summary>
        public ReadOnlyCollection<string> GetEnumNames()
        {
            List<string> names = new List<string>();
            foreach (DictionaryEntry entry in GetDisplayValues())
            {
                names.Add(entry.Key.ToString());
            }
            return names.AsReadOnly();
        }

        /// <summary>
        /// DictionaryEntry items: key = enum name, value = display text.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return GetNameTable().GetEnumerator();
        }

        /// <summary>
        /// Takes the value off the list.
        /// </summary>
        public void Exclude(object value)
        {
            GetDisplayValues().Remove(value);
        }

        /// <summary>
        /// Puts the value on the list; a value already on it keeps its place and takes the new text.
        /// With IsEnum the text is the value's display text, else the value's own text (ToString).
        /// </summary>
        public void Add(object value, bool IsEnum = false)
        {
            GetDisplayValues()[value] = IsEnum ? GetDisplayString(value) : value.ToString();
        }

        /// <summary>
        /// Empties the list.
        /// </summary>
        public void Clear()
        {
            GetDisplayValues().Clear();
        }

        /// <summary>
        /// Enum value -> display text, in list order.
        /// </summary>
        public Dictionary<T, string> ToDictionary<T>()
        {
            Dictionary<T, string> dictionary = new Dictionary<T, string>();
            foreach (DictionaryEntry entry in GetDisplayValues())
            {
                dictionary.Add((T)entry.Key, (string)entry.Value);
            }
            return dictionary;
        }

        /// <summary>
        /// Puts each item of the list on the list, enum values with their display texts.
        /// </summary>
        public void Eingabe_2nd(List<object> values)
        {
            foreach (object value in values)
            {
                Add(value, value is Enum);
            }
        }

        /// <summary>
        /// The text shown for an enum value: the Language resource named by its DisplayString key,
        /// else its enum name (also for a number no member has).
        /// </summary>
        internal static string GetDisplayString(object value)
        {
            FieldInfo field = value.GetType().GetField(value.ToString(), BindingFlags.Public | BindingFlags.Static);
            if (field == null)
            {
                return value.ToString();
            }
            return GetDisplayString(field);
        }

        private static string GetDisplayString(FieldInfo field)
        {
            DisplayStringAttribute[] attributes = (DisplayStringAttribute[])field.GetCustomAttributes(typeof(DisplayStringAttribute), false);
            if (attributes.Length > 0)
            {
                string key = attributes[0].Value ?? attributes[0].ResourceKey;
                if (!string.IsNullOrEmpty(key))
                {
                    string text = global::System4000.Properties.Language.ResourceManager.GetString(key, global::System4000.Properties.Language.Culture);
                    if (!string.IsNullOrEmpty(text))
                    {
                        return text;
                    }
                }
            }
            return field.Name;
        }

        private OrderedDictionary GetDisplayValues()
        {
            if (displayValues == null)
            {
                displayValues = new OrderedDictionary();
                if (type != null)
                {
                    // Enum.GetNames orders the members by value.
                    foreach (string name in Enum.GetNames(type))
                    {
                        FieldInfo field = type.GetField(name, BindingFlags.Public | BindingFlags.Static);
                        BrowsableAttribute browsable = (BrowsableAttribute)Attribute.GetCustomAttribute(field, typeof(BrowsableAttribute));
                        if (browsable != null && !browsable.Browsable)
                        {
                            continue;
                        }
                        displayValues[field.GetValue(null)] = GetDisplayString(field);
                    }
                }
            }
            return displayValues;
        }

        private OrderedDictionary GetNameTable()
        {
            OrderedDictionary names = new OrderedDictionary();
            foreach (DictionaryEntry entry in GetDisplayValues())
            {
                names[entry.Key.ToString()] = entry.Value;
            }
            return names;
        }
    }
}
