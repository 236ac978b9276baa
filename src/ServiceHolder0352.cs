using System;using System.IO;using System.Collections;using System.Collections.Generic;namespace Singletons{internal sealed class ServiceHolder0352{internal static List<string> Names;}}
