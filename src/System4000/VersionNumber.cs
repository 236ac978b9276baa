using System;
using System.Linq;

namespace System4000
{
    /// <summary>
    /// Versionsnummer eines Gerätes ("1.1.29.0"); Vergleiche gehen Stelle für Stelle, fehlende Stellen zählen 0.
    /// </summary>
    public class VersionNumber : IComparable<VersionNumber>
    {
        private readonly int[] parts;

        public VersionNumber(string _version)
        {
            parts = (_version ?? "").Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries).Select(part => int.Parse(part.Trim())).ToArray();
        }

        public int CompareTo(VersionNumber _other)
        {
            if (_other is null)
                return 1;
            for (int i = 0; i < Math.Max(parts.Length, _other.parts.Length); i++)
            {
                int own = i < parts.Length ? parts[i] : 0;
                int other = i < _other.parts.Length ? _other.parts[i] : 0;
                if (own != other)
                    return own.CompareTo(other);
            }
            return 0;
        }

        public override bool Equals(object obj)
        {
            return obj is VersionNumber other && CompareTo(other) == 0;
        }

        public override int GetHashCode()
        {
            return string.Join(".", parts.Reverse().SkipWhile(part => part == 0)).GetHashCode();
        }

        public override string ToString()
        {
            return string.Join(".", parts);
        }

        private static int Compare(VersionNumber _left, VersionNumber _right)
        {
            if (_left is null)
                return _right is null ? 0 : -1;
            return _left.CompareTo(_right);
        }

        public static bool operator ==(VersionNumber _left, VersionNumber _right) { return Compare(_left, _right) == 0; }
        public static bool operator !=(VersionNumber _left, VersionNumber _right) { return Compare(_left, _right) != 0; }
        public static bool operator <(VersionNumber _left, VersionNumber _right) { return Compare(_left, _right) < 0; }
        public static bool operator >(VersionNumber _left, VersionNumber _right) { return Compare(_left, _right) > 0; }
        public static bool operator <=(VersionNumber _left, VersionNumber _right) { return Compare(_left, _right) <= 0; }
        public static bool operator >=(VersionNumber _left, VersionNumber _right) { return Compare(_left, _right) >= 0; }
    }
}
