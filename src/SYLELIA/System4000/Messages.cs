namespace SYLELIA.System4000
{
    /// <summary>
    /// The validation messages of the records, from the data model's resources.
    /// </summary>
    public static class Messages
    {
        public static string value_must_in_the_value_space => Properties.Resources.GetText(nameof(value_must_in_the_value_space));
        public static string value_must_be_zero => Properties.Resources.GetText(nameof(value_must_be_zero));
    }
}
