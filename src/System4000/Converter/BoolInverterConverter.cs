using System.Windows.Data;

namespace System4000.Converter
{
    public partial class BoolInverterConverter : IValueConverter
    {
    }
}
