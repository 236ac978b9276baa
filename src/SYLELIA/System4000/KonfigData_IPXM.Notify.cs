using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace SYLELIA.System4000
{
    public partial class KonfigData_IPXM
    {
        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The name of the member the expression reads, e.g. "Flags" for x => x.Flags.
        /// </summary>
        private static string MemberName<T>(Expression<Func<KonfigData_IPXM, T>> member)
        {
            return ((MemberExpression)member.Body).Member.Name;
        }
    }
}
