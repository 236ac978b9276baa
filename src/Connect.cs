#region Usings...
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Windows;
using System.Windows.Controls;
using SYLELIA.System4000;


using System4000;
#endregion
