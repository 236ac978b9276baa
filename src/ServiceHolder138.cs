using System;using System.IO;using System.Collections;using System.Collections.Generic;namespace Singletons{internal sealed class ServiceHolder138{internal static Controls.OutTestConfig TestConfig;}}
