namespace System4000
{
    /// <summary>
    /// Pairs a model name with a view name; both stay mutable after construction.
    /// </summary>
    public class VarianteProvider
    {
        /// <summary>
        /// Arguments are stored as given; null or empty names are not rejected.
        /// </summary>
        public VarianteProvider(string _modelName, string _viewName)
        {
            ModelName = _modelName;
            ViewName = _viewName;

        }
        public string ModelName { get; set; }
        public string ViewName { get; set; }

        /// <summary>
        /// The variant's devices are only read, not configured: their protocols are not offered
        /// (false unless the manufacturer catalogue says so).
        /// </summary>
        public bool DeviceReadOnly { get; set; }

        /// <summary>
        /// The view name is what a list or combo box shows.
        /// </summary>
        public override string ToString()
        {
            return ViewName;
        }
    }
}
