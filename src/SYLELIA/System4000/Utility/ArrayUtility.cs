namespace SYLELIA.System4000.Utility
{
    public static class ArrayUtility
    {
        /// <summary>
        /// Element-wise comparison; two nulls are equal, a null and an array are not.
        /// </summary>
        public static bool Equals<T>(T[] _a, T[] _b)
        {
            if (ReferenceEquals(_a, _b))
                return true;
            if (_a == null || _b == null || _a.Length != _b.Length)
                return false;
            System.Collections.Generic.EqualityComparer<T> comparer = System.Collections.Generic.EqualityComparer<T>.Default;
            for (int i = 0; i < _a.Length; i++)
            {
                if (!comparer.Equals(_a[i], _b[i]))
                    return false;
            }
            return true;
        }
    }
}
