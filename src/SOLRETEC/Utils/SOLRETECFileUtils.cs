using System;
using System.Text;

namespace SOLRETEC.Utils
{
    public static class SOLRETECFileUtils
    {
        /// <summary>
        /// One line of a SOLRETEC text file: the bytes of the record in hex, then CR LF.
        /// </summary>
        public static string SOLRETECLineToString(SOLRETEC_Record _record)
        {
            byte[] raw = _record.ToByteArray();
            StringBuilder sb = new StringBuilder(raw.Length * 2 + 2);
            foreach (byte b in raw)
                sb.Append(b.ToString("X2"));
            sb.Append("\r\n");
            return sb.ToString();
        }

        /// <summary>
        /// The bytes of the record as a binary SOLRETEC file holds them; 0 when done, 1 when the
        /// record cannot be written.
        /// </summary>
        public static int SOLRETECLineToByteArray(SOLRETEC_Record _record, out byte[] _bytes)
        {
            _bytes = null;
            if (_record == null || _record.Length > ushort.MaxValue)
                return 1;
            _bytes = _record.ToByteArray();
            return 0;
        }
    }
}
