#region Usings...
using System.Windows.Media.Animation;
using System.Windows.Threading;
using Actipro.Graphs;
using Prog4000;
using System.Windows;
using System.Windows.Controls;
using SYLELIA.System4000;

using static SYLELIA.System4000.SPS_Interface;

using System4000;
#endregion
