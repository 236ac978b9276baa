using System;using System.IO;using System.Collections;using System.Collections.Generic;namespace Singletons{internal sealed class ServiceHolder0792{internal static Func<object> Provider;}}
