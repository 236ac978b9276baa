namespace System4000
{
    /// <summary>
    /// The names the adapters report as changed (AdapterBase.ChangedParam): the adapter
    /// properties whose values a change touches.
    /// </summary>
    public static class AppResources
    {
        public static string PropAdapterSioID => nameof(AdapterQUAVIDEXSio.SioID);
        public static string PropAdapterSioUbCheck => nameof(AdapterQUAVIDEXSio.UbCheck);
        public static string AdapterSelectedItemUpdate => nameof(AdapterQUAVIDEXSio.Protocol);
    }
}
