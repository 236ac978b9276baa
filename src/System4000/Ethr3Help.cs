namespace System4000 {
    /// <summary>
    /// Byte helpers of the ETHR3 (CALROVAN) module window.
    /// </summary>
    internal static partial class Ethr3Help {
        /// <summary>
        /// Reverses the byte order of the array in place.
        /// </summary>
        public static void SwapBytes(byte[] _bytes) {
            System.Array.Reverse(_bytes);
        }

        /// <summary>
        /// Length of the customer data read from the header of the CALROVAN image.
        /// </summary>
        public static bool TryGetDataLength(byte[] _headerData, out uint _dataLength) {
            return CALROVAN.KDFHelpClass.GetKDFLength(_headerData, out _dataLength);
        }

        /// <summary>
        /// The certificate as the module's customer data: a TLS record with the data length and
        /// the offset of the file name, the certificate bytes and the name block, all in the given
        /// fixed header, serialized.
        /// </summary>
        public static byte[] CreateCertificatePackage(byte[] certificateData, string filePath, CALROVAN.FixHeaderClass fixHeader) {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // The name block is a newline, then the full file path, then another newline.
            // NameOffset records where the path starts inside that block. This is the length after
            // the first newline, which is always 1.
            _ = sb.Append((char)10);

            int _sbLength = sb.Length;

            _ = sb.Append(filePath);
            _ = sb.Append((char)10);

            CALROVAN.QUAVIDEXTls _tls = new CALROVAN.QUAVIDEXTls();
            // DataLength and NameOffset are stored as decimal text, not as binary numbers.
            int _dataLength = certificateData.Length;
            _tls.DataLength = _dataLength.ToString();
            _tls.NameOffset = _sbLength.ToString();
            _tls.BasisFixHeaderClass = fixHeader;

            CALROVAN.QUAVIDEXBinary _tkdb = new CALROVAN.QUAVIDEXBinary();
            _tkdb.Data = certificateData;
            _tkdb.BasisFixHeaderClass = fixHeader;

            CALROVAN.QUAVIDEXString _tksb = new CALROVAN.QUAVIDEXString();
            _tksb.Strings = System.Text.Encoding.ASCII.GetBytes(sb.ToString());
            _tksb.BasisFixHeaderClass = fixHeader;

            // The TLS entry, the binary data and the string block are all added to the same fixed
            // header. The data length is recalculated only after all three have been added, so the
            // header size covers every block.
            fixHeader.QUAVIDEXTlsList.Add(_tls);
            fixHeader.QUAVIDEXBinaryList.Add(_tkdb);
            fixHeader.QUAVIDEXStringList.Add(_tksb);
            fixHeader.CalculateDataLen();

            return CALROVAN.QUAVIDEXSerializer.Instance.Serialize(fixHeader, System.Text.Encoding.UTF8);
        }
    }
}
