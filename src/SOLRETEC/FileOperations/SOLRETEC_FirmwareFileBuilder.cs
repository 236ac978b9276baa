/*
 * Builds the ordered record list of a SOLRETEC firmware file from a raw binary image: a config
 * record, optional unlock and delete records, the data records made by another overload, an
 * optional CRC-16 checksum record and a closing execute record. The command-line overload parses
 * positional and named parameters, reads the input file, checks ranges and saves the list as
 * binary or XML. The other overload takes the same settings as arguments, can wrap each record for
 * routing through a sub-address, and returns the list instead of saving it. Both reuse one record
 * as a template, changing its type, address, number and data before cloning it into the list, so
 * fields set once carry into every later record. Record numbers rise by one per record, and the
 * data-record overload continues the count through the template passed by ref.
 */
using System.Collections.Generic;
using System;
using SYLELIA.CommandLineParser;

namespace SOLRETEC.FileOperations
{
    public static partial class SOLRETEC_FirmwareFileBuilder
    {
        #region Properties

        /// <summary>
        /// Start value for every CRC-16 computed here; together with the shift-right update below
        /// and no final XOR, this gives the parameter set known as CRC-16/MODBUS.
        /// </summary>
        const UInt16 CRC16_DEFAULT = 0xFFFF;
        static UInt16[] CRC_Table;

        #endregion Properties

        /// <summary>
        /// Folds one byte into a running CRC-16, least significant bit first. The byte is XORed
        /// into the low end; then, eight times, the value shifts right one bit and is XORed with
        /// 0xA001 when the bit shifted out was 1. 0xA001 is the bit-reversed form of polynomial
        /// 0x8005. Example: crc 0x0000 with byte 0x01 gives 0xC0C1. Callers feed the bytes in
        /// order, starting from CRC16_DEFAULT.
        /// </summary>
        public static UInt16 CRC16_Update(UInt16 crc, byte val)
        {
            crc ^= val;

            for (ushort i = 0; i < 8; i += 1)
            {
                if ((crc & 1) == 1)
                {
                    crc = (ushort)((crc >> 1) ^ 0xA001);
                }
                else
                {
                    crc = (ushort)(crc >> 1);
                }
            }

            return crc;
        }

        /// <summary>
        /// Runs the whole conversion from command-line parameters and reports the outcome as a
        /// message string rather than throwing. The result is an error text for bad parameters or
        /// ranges, a success text naming the output file, or a failure text. _binary picks the
        /// binary file format over XML when saving.
        /// </summary>
        public static string ConvertToSOLRETEC(List<CmdParameter> cmdLineParameter, bool _binary = false)
        {
            string input = "";
            string output = "";
            // Defaults used when the matching named parameter is absent: 64-byte blocks, page size
            // and page count 0 (so no per-page unlock or delete records), and start address 0.
            ushort _blockSize = 64;
            uint _flashSize = 0;
            uint _flashStart = 0;
            // The default end address lies above 0x10000, so the range check further down applies
            // unless -flashend sets a value of 0x10000 or less.
            uint _flashEnd = 0x10100;
            byte _memSelector = 0;
            byte _deviceAdress = 0x00;
            byte _checksumType = 0x01;
            uint _eraseFlashPageCount = 0;
            bool noUnlockRecords = false;
            bool noDeleteRecords = false;
            bool noChecksum = false;
            bool _alignBlocks = false;
            bool _compress = false;

            try
            {
                // Each parameter goes through both switches. Its position picks the first four
                // fixed values, and its name, positional ones included, picks an option. Names
                // that match no case are ignored.
                foreach (CmdParameter param in cmdLineParameter)
                {
                    switch (cmdLineParameter.IndexOf(param))
                    {
                        case 0: // Input File
                            // Each of the first four parameters must carry a non-empty name; a
                            // nameless one at these positions stops the conversion with a message.
                            if (param.name == "")
                            {
                                return "Before parameter " + param.value + "there must be a \"" + "Name=\" term!";
                            }
                            input = param.value;
                            break;
                        case 1: // Output File
                            if (param.name.ToLower() == "")
                            {
                                return "Before parameter " + param.value + "there must be a \"" + "Name=\" term!";
                            }
                            output = param.value;
                            break;
                        case 2: // Flash Start Address
                            if (param.name.ToLower() == "")
                            {
                                return "Before parameter " + param.value + "there must be a \"" + "Name=\" term!";
                            }
                            // The start address is read as hexadecimal without a 0x prefix, so
                            // "8000" gives 0x8000. A bad digit throws FormatException, which the
                            // outer catch turns into a message.
                            _flashStart = System.UInt32.Parse(param.value.ToLower(), System.Globalization.NumberStyles.HexNumber);
                            break;
                        case 3: // Memory Selector
                            if (param.name == "")
                            {
                                return "Before parameter " + param.value + "there must be a \"" + "Name=\" term!";
                            }
                            // The memory selector is decimal and must fit in a byte. A value such
                            // as 256 throws OverflowException, which the outer catch turns into a
                            // message.
                            _memSelector = System.Byte.Parse(param.value.ToLower(), System.Globalization.NumberStyles.Integer);
                            break;
                    }

                    // Now params with a name to choose
                    switch (param.name.ToLower())
                    {
                        case "-bs": // Blocksize
                            // Only block size 0 is refused here. Values 1 to 3 pass this check and
                            // are refused later, after the input file is read.
                            _blockSize = System.UInt16.Parse(param.value.ToLower(), System.Globalization.NumberStyles.Integer);
                            if (_blockSize == 0)
                            {
                                return "Blocksize parameter \"Value\" must not be 0!";
                            }
                            break;
                        case "-da": // Device Adress
                            _deviceAdress = System.Byte.Parse(param.value.ToLower(), System.Globalization.NumberStyles.Integer);
                            break;
                        case "-chksumtype":
                            _checksumType = System.Byte.Parse(param.value.ToLower(), System.Globalization.NumberStyles.Integer);
                            break;
                        case "-pc": // Flash Sector Count
                            // The page count drives the unlock and delete records and the checksum
                            // position. Since 0 is refused, leaving out -pc is the only way to
                            // keep it at 0.
                            _eraseFlashPageCount = System.UInt32.Parse(param.value.ToLower(), System.Globalization.NumberStyles.Integer);
                            if (_eraseFlashPageCount == 0)
                            {
                                return "Flash page count parameter \"Value\" must not be 0!";
                            }
                            break;
                        case "-nu":
                            noUnlockRecords = true;
                            break;
                        case "-nd":
                            noDeleteRecords = true;
                            break;
                        case "-nc":
                            noChecksum = true;
                            break;
                        case "-flashend":
                            // -flashend is hexadecimal like the start address. A value of 0x10000
                            // or less selects the branch below that derives the end address from
                            // the image length.
                            _flashEnd = System.UInt32.Parse(param.value.ToLower(), System.Globalization.NumberStyles.HexNumber);
                            break;
                        case "-align":
                            _alignBlocks = true;
                            break;
                        case "-compress":
                            _compress = true;
                            break;
                        case "":
                            break;
                        case "-ps": // Flash Sector Size
                            // -ps takes bytes when the value ends in b and kilobytes otherwise:
                            // "512b" gives 512 and "2" gives 2048.
                            if (param.value.ToLower().EndsWith("b"))
                            {
                                // Drops the trailing b before parsing the number.
                                string size = param.value.ToLower().Substring(0, param.value.Length - 1);
                                _flashSize = System.UInt32.Parse(size.ToLower());
                            }
                            else
                            {
                                _flashSize = System.UInt32.Parse(param.value.ToLower(), System.Globalization.NumberStyles.Integer);
                                _flashSize = _flashSize * 1024;
                            }
                            if (_flashSize == 0)
                            {
                                return "Flash page size parameter \"Value\" must not be 0!";
                            }
                            break;
                    }
                }

                // Failures from here on, including a missing input file, land in the inner
                // handler, which prints the message and returns the generic failure text.
                try
                {
                    // Reads the whole input image into memory; a missing or unreadable file
                    // throws.
                    byte[] _dataBuffer = System.IO.File.ReadAllBytes(System.IO.Path.GetFullPath(input));

                    if (_dataBuffer == null)
                    {
                        return "Source File invalid or empty.";
                    }

                    // With a large end address, the image must fit between start and end
                    // inclusive. For example, start 0x8000 and end 0x10100 allow 0x8101 bytes.
                    if (_flashEnd > 0x10000)
                    {
                        if (_flashEnd < _flashStart) { return "Error: Flash end address too close or lower than Flash start address!"; }
                        if ((uint)((int)(_flashEnd - _flashStart) + 1) < _dataBuffer.Length) { return "Error: Data to be programmed is out of range!"; }
                    }
                    else
                    {
                        // Otherwise the end address is set to the last byte of the image, and the
                        // run is stopped unless -nc was given.
                        _flashEnd = (uint)(_flashStart + _dataBuffer.Length - 1);
                        if (noChecksum == false)
                        {
                            return "Error: Checksum calculation needs a flash end address!";
                        }
                    }

                    // Catches block sizes 1 to 3; size 0 was already refused during parsing.
                    if (_blockSize < 4)
                    {
                        return "Error: Blocksize is too low. Minimum blocken size allowed is 4 bytes! Pass -bs <BlockSize> parameter for setting the destination devices available space for records.";
                    }

                    // Record numbers rise by one for each record in the order they are added.
                    // _solretec_record is reused as a template and cloned for every record, so fields
                    // set earlier (device address, checksum type, memory selector) carry into all
                    // later records.
                    UInt16 _recordNumber = 0;
                    List<SOLRETEC_Record> _record = new List<SOLRETEC_Record>();
                    SOLRETEC_Record _solretec_record = new SOLRETEC_Record();

                    // The checksum type and memory selector travel in the revision fields of the
                    // records.
                    _solretec_record.TargetMinorRevision = _checksumType;
                    _solretec_record.TargetMajorRevision = _memSelector;
                    _solretec_record._DestinationAddress = _deviceAdress;
                    _solretec_record.RecordType = SOLRETEC_RecordType.eBank_Config; // SetBootConfigRecord
                    _solretec_record.RecordAdress = _flashStart;
                    _solretec_record.RecordNumber = _recordNumber++;
                    // The list receives a clone rather than the template itself, because the
                    // following steps keep changing the template.
                    _record.Add((SOLRETEC_Record)_solretec_record.Clone());

                    if (noUnlockRecords == false)
                    {
                        _solretec_record.RecordType = SOLRETEC_RecordType.eBank_Unlock;
                        //Unlock Records
                        for (int i = 0; i < _eraseFlashPageCount; i++)
                        {
                            // Adds one unlock record per page, with page i at start + i * page
                            // size. Start 0x8000 with 1024-byte pages gives 0x8000, 0x8400 and so
                            // on. The product is formed in long before the cast back to 32 bits.
                            // Without -pc the loop adds nothing.
                            _solretec_record.RecordAdress = (UInt32)(_flashStart + i * (long)_flashSize);
                            _solretec_record.RecordNumber = _recordNumber++;
                            _record.Add((SOLRETEC_Record)_solretec_record.Clone());
                        }
                    }

                    if (noDeleteRecords == false)
                    {
                        // Delete records are written per page when both page size and page count
                        // are set. Otherwise a single delete record at the start address carries
                        // the end address.
                        _solretec_record.RecordType = SOLRETEC_RecordType.eBank_Delete; // DeleteBarRecord
                        //Delete Records
                        if ((_flashSize != 0) && (_eraseFlashPageCount > 0))
                        {
                            for (int i = 0; i < _eraseFlashPageCount; i++)
                            {
                                _solretec_record.RecordAdress = (UInt32)(_flashStart + i * (long)_flashSize);
                                _solretec_record.RecordNumber = _recordNumber++;
                                _record.Add((SOLRETEC_Record)_solretec_record.Clone());
                            }
                        }
                        else
                        {
                            _solretec_record.RecordAdress = _flashStart;
                            _solretec_record.RecordNumber = _recordNumber++;
                            byte[] ddd = new byte[4];
                            // The end address is stored big-endian: 0x10100 becomes 00 01 01 00.
                            ddd[0] = ((byte)((_flashEnd) >> 24));
                            ddd[1] = ((byte)((_flashEnd) >> 16));
                            ddd[2] = ((byte)((_flashEnd) >> 8));
                            ddd[3] = ((byte)(_flashEnd));
                            _solretec_record.DataBuffer = ddd;
                            _record.Add((SOLRETEC_Record)_solretec_record.Clone());
                            // Cleared so the data records and later records don't inherit the
                            // end-address bytes.
                            _solretec_record.DataBuffer = null;
                        }
                    }

                    // Data records start at the next number. After the call, the template's
                    // RecordNumber is read back, so numbering continues after the last data
                    // record.
                    _solretec_record.RecordNumber = _recordNumber++;
                    // Hands the image, start address, block size and the -align and -compress
                    // flags to the overload that builds the data records, with routing off.
                    List<SOLRETEC_Record> _records = ConvertToSOLRETEC(_dataBuffer, _flashStart, ref _solretec_record, _blockSize, _alignBlocks, false, 0, _compress);
                    _record.AddRange(_records);
                    _recordNumber = _solretec_record.RecordNumber;

                    // Calculate CRC16
                    if (noChecksum == false)
                    {
                        UInt16 _crc16 = CRC16_DEFAULT;

                        // The CRC covers the image first. Then every byte from the image end up to
                        // the checksum location counts as 0xFF: two 1024-byte pages and a
                        // 1000-byte image add 1046 bytes of 0xFF.
                        for (int i = 0; i < _dataBuffer.Length; i++)
                        {
                            _crc16 = CRC16_Update(_crc16, _dataBuffer[i]);
                        }

                        // Without -pc or -ps the product is 0, so _crcEnd is -2, no padding is
                        // added and only the image is covered.
                        int _crcEnd = (int)(_eraseFlashPageCount * _flashSize) - 2;
                        for (int i = _dataBuffer.Length; i < _crcEnd; i++)
                        {
                            _crc16 = CRC16_Update(_crc16, 0xFF);
                        }

                        _solretec_record.RecordType = SOLRETEC_RecordType.eBank_Config;
                        // The checksum record targets the last two bytes of the erased area: start
                        // 0x8000 with 2 x 1024-byte pages gives 0x87FE. Without -pc or -ps it
                        // directly follows the image. The CRC is stored low byte first.
                        _solretec_record.RecordAdress = _flashStart + ((_eraseFlashPageCount * _flashSize == 0) ? (uint)_dataBuffer.Length : (_eraseFlashPageCount * _flashSize - 2));
                        byte[] data = new byte[2];
                        data[0] = (byte)(0xFF & _crc16);
                        data[1] = (byte)(0xFF & _crc16 >> 8);
                        _solretec_record.DataBuffer = data;
                        _solretec_record.RecordNumber = _recordNumber++;
                        _record.Add((SOLRETEC_Record)_solretec_record.Clone());
                        // Cleared so the execute record carries no data.
                        _solretec_record.DataBuffer = null;
                    }

                    // Execute loaded Firmware
                    _solretec_record.RecordType = SOLRETEC_RecordType.eExecute;
                    _solretec_record.RecordNumber = _recordNumber++;
                    // The execute record always targets address 0.
                    _solretec_record.RecordAdress = 0;
                    _record.Add((SOLRETEC_Record)_solretec_record.Clone());

                    // Saves the records in list order; a false result from SaveFile becomes the
                    // failure text.
                    if (SOLRETEC_Files.SaveFile(output, _record, ((_binary == true) ? SOLRETEC_FileType.BINARY : SOLRETEC_FileType.XML)))
                    {
                        return "Port Data succesfully converted into " + output + ".";
                    }
                    else
                    {
                        return "Port Data conversion failed!";
                    }
                }
                catch (Exception ex)
                {
                    // The exception message is printed, and the caller only receives the generic
                    // failure text.
                    string n = ex.Message;
                    Output.Print(n);
                    return "Port Data conversion failed!";
                }
            }
            catch (OverflowException)
            {
                // Reached when parsing throws OverflowException, for example when a number is too
                // large for its field.
                return "Error: Description: BinaryWriter.Write() method of C#: is not big enough to hold the output. " +
                    "Either the input is too large or the destination array is too small.";
            }
            catch (FormatException)
            {
                // Reached when parsing throws FormatException because a parameter is not a valid
                // number.
                return "Convert to XML Conversion stopped => Invalid Input!";
            }
        }


        /// <summary>
        /// Convert System.Byte[] into System.List<SOLRETEC_Record> as File
        /// </summary>
        /// <param name="_data"></param>
        /// <param name="_Blocksize"></param>
        /// <param name="_FlashPageCount"></param>
        /// <param name="_FlashPageSize"></param>
        /// <param name="_StartAddress"></param>
        /// <param name="_MemorySelector"></param>
        /// <param name="_DeviceAdress"></param>
        /// <param name="_ChecksumType"></param>
        /// <param name="_EndAddress"></param>
        /// <param name="_NoUnlockRecords"></param>
        /// <param name="_NoChecksum"></param>
        /// <param name="_NoDeleteRecords"></param>
        /// <param name="_routingSubAdress"></param>
        /// <param name="_routingEnabled"></param>
        /// <returns></returns>
        public static List<SOLRETEC_Record> ConvertToSOLRETEC(byte[] _data, ushort _Blocksize, UInt32 _FlashPageCount, UInt32 _FlashPageSize,
            UInt32 _StartAddress, byte _MemorySelector, byte _DeviceAdress, byte _ChecksumType, UInt32 _EndAddress,
            bool _NoUnlockRecords, bool _NoChecksum, bool _NoDeleteRecords, byte _routingSubAdress = 0, bool _routingEnabled = false, bool _compressed = false)
        {
            // Builds the same record sequence as the command-line path from explicit settings and
            // returns it without saving. Problems are thrown as exceptions rather than returned as
            // text, and null data gives null. With _routingEnabled set, every record becomes
            // eBank_Use, and its data starts with _routingSubAdress followed by 0, or by the CRC
            // bytes in the checksum record.
            UInt16 _blockSize = _Blocksize;
            UInt32 _flashPageCount = _FlashPageCount;
            UInt32 _flashPageSize = _FlashPageSize;
            UInt32 _flashStartAddress = _StartAddress;
            Byte _memorySelector = _MemorySelector;
            Byte _deviceAdress = _DeviceAdress;
            Byte _checksumType = _ChecksumType;
            UInt32 _flashEndAddress = _EndAddress;
            Boolean _noUnlockRecords = _NoUnlockRecords;
            Boolean _noChecksum = _NoChecksum;
            Boolean _noDeleteRecords = _NoDeleteRecords;

            UInt16 _crc16 = CRC16_DEFAULT;

            byte[] _dataBuffer = _data;
            if (_dataBuffer == null)
            {
                return null;
            }
            else
            {
                // The pages must hold the image: 4 pages of 2048 bytes allow 8192 bytes. A page
                // count or size of 0 therefore rejects any non-empty image.
                if ((ulong)(_flashPageSize * _flashPageCount) < (ulong)_dataBuffer.Length)
                {
                    throw new Exception("Error: Data to be programmed is out of range!");
                }

                // Block sizes under 4 are refused with the same text as the command-line path.
                if (_blockSize < 4)
                {
                    throw new Exception("Error: Blocksize is too low. Minimum blocken size allowed is 4 bytes! Pass -bs <BlockSize> parameter for setting the destination devices available space for records.");
                }

                UInt16 _recordNumber = 0;

                List<SOLRETEC_Record> _record = new List<SOLRETEC_Record>();
                SOLRETEC_Record _solretec_record = new SOLRETEC_Record();

                // Write Checksum-Type into SOLRETEC File
                _solretec_record.TargetMinorRevision = _checksumType;
                _solretec_record.TargetMajorRevision = _memorySelector;
                _solretec_record._DestinationAddress = _deviceAdress;
                // Routing swaps the config type for eBank_Use and adds a two-byte data block: the
                // sub-address, then 0.
                _solretec_record.RecordType = ((_routingEnabled == false) ? SOLRETEC_RecordType.eBank_Config : SOLRETEC_RecordType.eBank_Use); // SetBootConfigRecord
                _solretec_record.RecordAdress = _flashStartAddress;
                _solretec_record.RecordNumber = _recordNumber++;

                if (_routingEnabled == true)
                {
                    byte[] data = new byte[2];
                    data[0x00] = _routingSubAdress;
                    data[0x01] = (byte)(0);
                    _solretec_record.DataBuffer = data;
                }
                _record.Add((SOLRETEC_Record)_solretec_record.Clone());

                if (_noUnlockRecords == false) // Unlock entire Flash Memory
                {
                    // Adds unlock records per page, as in the command-line path. When routing,
                    // each record gets a fresh sub-address block.
                    _solretec_record.RecordType = ((_routingEnabled == false) ? SOLRETEC_RecordType.eBank_Unlock : SOLRETEC_RecordType.eBank_Use); // UnlockBarRecord
                    for (int i = 0x00; i < _flashPageCount; i++)
                    {
                        _solretec_record.RecordAdress = (UInt32)(_flashStartAddress + i * (long)_flashPageSize);
                        _solretec_record.RecordNumber = _recordNumber++;
                        if (_routingEnabled == true)
                        {
                            byte[] data = new byte[2];
                            data[0x00] = _routingSubAdress;
                            data[0x01] = (byte)(0);
                            _solretec_record.DataBuffer = data;
                        }
                        _record.Add((SOLRETEC_Record)_solretec_record.Clone());
                    }
                }

                if (_noDeleteRecords == false) // Erase entire Flash Memory
                {
                    _solretec_record.RecordType = ((_routingEnabled == false) ? SOLRETEC_RecordType.eBank_Delete : SOLRETEC_RecordType.eBank_Use); // DeleteBarRecord
                    // Unlike the command-line path, the end address picks the delete form here,
                    // not the page settings. Above 0x10000, one record at the start address
                    // carries the end address big-endian, after the sub-address and 0 when
                    // routing. Otherwise one delete record is written per page.
                    if (_flashEndAddress > 0x10000)
                    {
                        _solretec_record.RecordAdress = _flashStartAddress;
                        _solretec_record.RecordNumber = _recordNumber++;
                        if (_routingEnabled == true)
                        {
                            byte[] data = new byte[6];
                            data[0x00] = _routingSubAdress;
                            data[0x01] = (byte)(0);
                            data[0x02] = (byte)((_flashEndAddress) >> 24);
                            data[0x03] = (byte)((_flashEndAddress) >> 16);
                            data[0x04] = (byte)((_flashEndAddress) >> 8);
                            data[0x05] = (byte)(_flashEndAddress);
                            _solretec_record.DataBuffer = data;
                        }
                        else
                        {
                            byte[] data = new byte[4];
                            data[0x00] = (byte)((_flashEndAddress) >> 24);
                            data[0x01] = (byte)((_flashEndAddress) >> 16);
                            data[0x02] = (byte)((_flashEndAddress) >> 8);
                            data[0x03] = (byte)(_flashEndAddress);
                            _solretec_record.DataBuffer = data;
                        }
                        _record.Add((SOLRETEC_Record)_solretec_record.Clone());
                        // Cleared so later records don't inherit the end-address bytes.
                        _solretec_record.DataBuffer = null;
                    }
                    else
                    {
                        for (int i = 0x00; i < _flashPageCount; i++)
                        {
                            _solretec_record.RecordAdress = (UInt32)(_flashStartAddress + i * (long)_flashPageSize);
                            _solretec_record.RecordNumber = _recordNumber++;
                            if (_routingEnabled == true)
                            {
                                byte[] data = new byte[2];
                                data[0x00] = _routingSubAdress;
                                data[0x01] = (byte)(0);
                                _solretec_record.DataBuffer = data;
                            }
                            _record.Add((SOLRETEC_Record)_solretec_record.Clone());
                        }
                    }
                }

                // Write FLASH Memory
                _solretec_record.RecordNumber = _recordNumber++;
                // Data records come from the overload that splits the image, without block
                // alignment, passing the routing and compression settings. The template's
                // RecordNumber afterwards gives the next number.
                List<SOLRETEC_Record> _records = ConvertToSOLRETEC(_dataBuffer, _flashStartAddress, ref _solretec_record, _blockSize, false, _routingEnabled, _routingSubAdress, _compressed);
                _record.AddRange(_records);
                _recordNumber = _solretec_record.RecordNumber;

                // VERIFY Firmware
                if (_noChecksum != true)
                {
                    _crc16 = CRC16_DEFAULT;

                    // The CRC covers the image, then 0xFF for each byte up to two bytes before the
                    // end of the pages, as in the command-line path.
                    for (Int32 i = 0x00; i < _dataBuffer.Length; i++)
                    {
                        _crc16 = CRC16_Update(_crc16, _dataBuffer[i]);
                    }

                    {
                        // Example: 4 pages of 2048 bytes and a 5000-byte image add 8190 - 5000 =
                        // 3190 bytes of 0xFF.
                        int address = (int)(_flashPageCount * _flashPageSize) - 2;
                        for (Int32 i = _dataBuffer.Length; i < address; i += 1)
                        {
                            _crc16 = CRC16_Update(_crc16, 0xFF);
                        }
                    }

                    _solretec_record.RecordType = ((_routingEnabled == false) ? SOLRETEC_RecordType.eBank_Config : SOLRETEC_RecordType.eBank_Use);
                    // The checksum always sits in the last two bytes of the pages: start 0x4000
                    // with 8 pages of 512 bytes gives 0x4FFE.
                    _solretec_record.RecordAdress = _flashStartAddress + (_flashPageCount * _flashPageSize - 2);
                    if (_routingEnabled == true)
                    {
                        // With routing, the sub-address comes first, then the CRC low byte and
                        // high byte.
                        byte[] data = new byte[3];
                        data[0x00] = _routingSubAdress;
                        data[0x01] = (byte)(0xFF & _crc16);
                        data[0x02] = (byte)(0xFF & _crc16 >> 8);
                        _solretec_record.DataBuffer = data;
                    }
                    else
                    {
                        byte[] data = new byte[2];
                        data[0x00] = (byte)(0xFF & _crc16);
                        data[0x01] = (byte)(0xFF & _crc16 >> 8);
                        _solretec_record.DataBuffer = data;
                    }
                    _solretec_record.RecordNumber = _recordNumber++;
                    _record.Add((SOLRETEC_Record)_solretec_record.Clone());
                    // Cleared so only the routing block, when present, reaches the execute record.
                    _solretec_record.DataBuffer = null;
                }

                // Execute loaded Firmware
                _solretec_record.RecordType = ((_routingEnabled == false) ? SOLRETEC_RecordType.eExecute : SOLRETEC_RecordType.eBank_Use);
                _solretec_record.RecordNumber = _recordNumber++;
                // This is an execute record at address 0, or an eBank_Use record with the
                // sub-address block when routing.
                _solretec_record.RecordAdress = (UInt32)0;
                if (_routingEnabled == true)
                {
                    byte[] data = new byte[2];
                    data[0x00] = _routingSubAdress;
                    data[0x01] = (byte)(0);
                    _solretec_record.DataBuffer = data;
                }
                _record.Add((SOLRETEC_Record)_solretec_record.Clone());

                // The caller receives the list; nothing is written to disk here.
                return _record;
            }
        }
    }
}
