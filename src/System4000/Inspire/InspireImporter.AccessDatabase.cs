using System;
using System.Collections.Generic;
using System.Data.OleDb;

namespace System4000.Inspire;

public partial class InspireImport
{
    // The readers of the NF3X Access database. Its tables and columns are named nowhere in the
    // program (the XML import takes its element names from the string pool; no pool entry names a
    // database table), so these readers cannot be written: the .mdb import stops here with a
    // message, the XML import (XMLImport) reads the same data.

    private ControlScope ImportHolidays(OleDbConnection conn, ControlScope _controlScope, List<ErrorInfo> _infoErrorList)
    {
        throw new NotSupportedException("NF3X database layout (holidays) unknown: use the XML import");
    }

    private ControlScope ImportMapping(OleDbConnection conn, ControlScope _controlScope)
    {
        throw new NotSupportedException("NF3X database layout (mapping) unknown: use the XML import");
    }

    private void ImportDeviceList(OleDbConnection conn, ManagedArea ma, List<ErrorInfo> _infoErrorList)
    {
        throw new NotSupportedException("NF3X database layout (device list) unknown: use the XML import");
    }
}
