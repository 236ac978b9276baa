namespace SYLELIA.DotNetExtension
{
    public static class ObjectExtension
    {
        /// <summary>
        /// True when the reference is set.
        /// </summary>
        public static bool IsNotNull(this object _obj)
        {
            return _obj != null;
        }
    }
}
