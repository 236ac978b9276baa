using System.Linq;
using System.Windows;

namespace System4000
{
    /// <summary>
    /// The FDA panels (FDA4000 items) on the global view with their device addresses.
    /// </summary>
    public partial class FdaAssignment : Window
    {
        public FdaAssignment()
        {
            InitializeComponent();
            dgFda.ItemsSource = GlobalView.GetInstance().Children.OfType<GlobalViewItem>()
                .Where(item => item.TypeIDExtern == GlobalViewItem.ElementType.FDA4000)
                .ToList();
        }
    }
}
