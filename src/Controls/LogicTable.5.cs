using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SYLELIA.System4000;

namespace Controls
{
    public partial class LogicTable : UserControl
    {
    }
}
