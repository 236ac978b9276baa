using System.Linq;
using SYLELIA.System4000;

namespace System4000
{
    /// <summary>
    /// Keeps the logic's connect entries of a KDF on their objects when an object of a type moves
    /// within its table.
    /// </summary>
    public class QUAVIDEXConfigurationWindow
    {
        /// <summary>
        /// The object of the type at _ndx moves to _newNdx (_direction 1 downwards, -1 upwards):
        /// entries on it take the new number, entries on the objects it passes move one place the
        /// other way.
        /// </summary>
        public static void ChangeQUAVIDEXMapping(FixHeaderClass _kdf, int _newNdx, int _direction, eObjectType _objectType, int _ndx)
        {
            int low = _direction > 0 ? _ndx + 1 : _newNdx;
            int high = _direction > 0 ? _newNdx : _ndx - 1;
            foreach (TKDIMTConnectEntry entry in _kdf.TKDIMTConnectEntryList.Where(item => item.ObjectType == _objectType).ToList())
            {
                if (entry.ObjectNumber == _ndx)
                    entry.ObjectNumber = (ushort)_newNdx;
                else if (entry.ObjectNumber >= low && entry.ObjectNumber <= high)
                    entry.ObjectNumber = (ushort)(entry.ObjectNumber - _direction);
            }
        }
    }
}
