using System.Reflection;

namespace System4000
{
    /// <summary>
    /// Reads and writes a public property of an object by its name.
    /// </summary>
    public static class Helper4000
    {
        public static object GetPropertyValue(object _object, string _propertyName)
        {
            PropertyInfo property = _object.GetType().GetProperty(_propertyName);
            return property.GetValue(_object);
        }

        public static void SetPropertyValue(object _object, string _propertyName, object _value)
        {
            PropertyInfo property = _object.GetType().GetProperty(_propertyName);
            property.SetValue(_object, _value);
        }
    }
}
