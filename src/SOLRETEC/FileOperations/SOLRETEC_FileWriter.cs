/*
 * Turns a list of records into Windows-1252 text or raw bytes and writes it to a caller's stream
 * or to a file. The stream overload joins each record's string form and writes it in one call. The
 * path overload opens the file, hands its stream to the stream overload, then closes it. The typed
 * overload writes text for DEFAULT, UK and unrecognised types, and per-record byte arrays for US.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace SOLRETEC.FileOperations
{
    public static class SOLRETEC_FileWriter
    {
        public static bool WriteToSOLRETECFile(Stream _outputStream, List<SOLRETEC_Record> _records)
        {
            Encoding win1252 = Encoding.GetEncoding(1252);
            StringBuilder sb = new StringBuilder();
            foreach (var line in _records)
            {
                sb.Append(SOLRETEC.Utils.SOLRETECFileUtils.SOLRETECLineToString(line));
            }
            
            _outputStream.Write(win1252.GetBytes(sb.ToString()), 0, win1252.GetBytes(sb.ToString()).Length);
            return true;
        }
        public static bool WriteToSOLRETECFile(string _fileToWrite, List<SOLRETEC_Record> _records)
        {
            // Passing false for append means an existing file is truncated and overwritten.
            StreamWriter file = new StreamWriter(_fileToWrite, false, Encoding.GetEncoding(1252));
            bool written = WriteToSOLRETECFile(file.BaseStream, _records);
            file.Close();
            return written;
        }
        public static bool WriteToSOLRETECFile(string _fileToWrite, List<SOLRETEC_Record> _records, SOLRETEC_FileType _type)
        {
            switch (_type)
            {
                case SOLRETEC_FileType.DEFAULT:
                case SOLRETEC_FileType.UK_SOLRETEC:
                    WriteToSOLRETECFile(_fileToWrite, _records);
                    break;
                case SOLRETEC_FileType.US_SOLRETEC:
                    List<byte> bytes = new List<byte>();
                    foreach (var item in _records)
                    {
                        byte[] record;
                        // A nonzero status from the conversion returns false before
                        // File.WriteAllBytes runs, so the target file is not written.
                        if (SOLRETEC.Utils.SOLRETECFileUtils.SOLRETECLineToByteArray(item, out record) == 0)
                            bytes.AddRange(record);
                        else
                            return false;
                    }
                    File.WriteAllBytes(_fileToWrite, bytes.ToArray());
                    break;
                default:
                    WriteToSOLRETECFile(_fileToWrite, _records);
                    break;
            }
            return true;
        }
    }
}
