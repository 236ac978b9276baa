/*
 * Builds lists of SOLRETEC_Record objects that describe device commands: reading the pointer list,
 * jumping to an address, flashing or RAM-writing a data buffer, and reading memory. The
 * single-record builders fill one record and return it in a list, so every method hands back the
 * same list shape. The two write builders wrap the payload records from
 * FirmwareFileBuilder.ConvertToSOLRETEC between an opening and a closing record. They pass one
 * template record by ref so that record counters carry on through the builder's output.
 */
using System;
using System.Collections.Generic;

namespace SOLRETEC
{
    public static class SOLRETEC_Commands
    {
        /// <summary>
        /// Read the list of registered Commands from StoMod.
        /// </summary>
        public static List<SOLRETEC_Record> ReadPointerlistCommand(byte _deviceAddress)
        {
            // A one-element list; Length comes from the pointer-list byte-count constant, and
            // RecordCounter is 0.
            var records = new List<SOLRETEC_Record>();
            //ReadCommand
            var rec = new SOLRETEC_Record();
            rec.Address = Commons.StoMod_INTF__PointerListAddr;
            rec.Type = SOLRETEC_RecordType.SOLRETEC_RecordType_MEM_Write;
            rec.Length = Commons.SM_PtrList_NumOfBytes;
            rec.DeviceAddress = _deviceAddress;
            rec.MemorySelector = Commons.cMSel_R32; //Referentvariablen im StoMod
            rec.RecordCounter = 0;
            records.Add(rec);
            return records;
        }

        /// <summary>
        /// Data is a new buffer of CommandSby_JumpTo_NumOfBytes bytes, left at the default zero
        /// values, so Data and Length have the same size.
        /// </summary>
        public static List<SOLRETEC_Record> JumpToCommand(uint _adress, byte _deviceAddress)
        {
            var records = new List<SOLRETEC_Record>();
            var rec = new SOLRETEC_Record();
            rec.Address = _adress;
            rec.Type = SOLRETEC_RecordType.SOLRETEC_RecordType_JumpTo;
            rec.MemorySelector = Commons.cMSel_R32;
            rec.RecordCounter = 0;
            rec.DeviceAddress = _deviceAddress;
            rec.Length = Commons.CommandSby_JumpTo_NumOfBytes;
            rec.Data = new byte[Commons.CommandSby_JumpTo_NumOfBytes];
            records.Add(rec);
            return records;
        }

        /// <summary>
        /// Uses the caller's buffer as Data, but Length still comes from the JumpTo constant,
        /// whatever _data.Length is.
        /// </summary>
        public static List<SOLRETEC_Record> JumpToCommand(uint _adress, byte _deviceAddress, byte[] _data)
        {
            var records = new List<SOLRETEC_Record>();
            var rec = new SOLRETEC_Record();
            rec.Address = _adress;
            rec.Type = SOLRETEC_RecordType.SOLRETEC_RecordType_JumpTo;
            rec.MemorySelector = Commons.cMSel_R32;
            rec.RecordCounter = 0;
            rec.DeviceAddress = _deviceAddress;
            rec.Length = Commons.CommandSby_JumpTo_NumOfBytes;
            rec.Data = _data;
            records.Add(rec);
            return records;
        }

        public static List<SOLRETEC_Record> FlashDataCommand(byte[] _data, uint _address, byte _device, int _flashPageSize, byte _memorySelector, int _blocksize, bool _compressed = false)
        {
            var records = new List<SOLRETEC_Record>();
            uint currentAdress = _address;
            // Page count rounds up, e.g. 1000 bytes with 256-byte pages gives ceil(3.9) = 4 pages.
            int numpages = (int)Math.Ceiling(((double)_data.Length) / _flashPageSize);
            ushort ctr = 0;

            // recE is a template that keeps being changed; each stored record is recE.Copy()
            // rather than recE itself.
            var recE = new SOLRETEC_Record();
            recE.Length = 0;
            recE.DeviceAddress = _device;
            recE.MemorySelector = _memorySelector;
            recE.Type = SOLRETEC_RecordType.SOLRETEC_RecordType_MEM_EraseFlashPages;
            recE.Address = currentAdress;
            recE.RecordCounter = ctr++;
            records.Add((SOLRETEC_Record)recE.Copy());

            recE.Type = SOLRETEC_RecordType.SOLRETEC_RecordType_MEM_EraseFlashPages;
            // Adds one erase record per page at _address + i * page size; with the 4-page example
            // these are offsets 0, 256, 512 and 768 with counters 1 to 4.
            for (int i = 0; i < numpages; i++)
            {
                recE.Address = (uint)(currentAdress + i * _flashPageSize);
                recE.RecordCounter = ctr++;
                records.Add((SOLRETEC_Record)recE.Copy());
            }

            recE.Type = SOLRETEC_RecordType.SOLRETEC_RecordType_MEM_EraseFlashPages;
            // Runs the same page walk a second time, so the 4-page example adds counters 5 to 8 at
            // the same four addresses.
            for (int i = 0; i < numpages; i++)
            {
                recE.Address = (uint)(currentAdress + i * _flashPageSize);
                recE.RecordCounter = ctr++;
                records.Add((SOLRETEC_Record)recE.Copy());
            }
            // Gives the next counter (9 in the example) to recE before it is handed by ref to the
            // builder.
            recE.RecordCounter = ctr++;

            records.AddRange(FileOperations.SOLRETEC_FirmwareFileBuilder.ConvertToSOLRETEC(_data, _address, ref recE, (ushort)_blocksize, false, false, 0, _compressed));

            // Reads the counter back from recE after the builder returns, so the closing erase
            // record numbers on from the payload records.
            ctr = recE.RecordCounter;
            recE.Type = SOLRETEC_RecordType.SOLRETEC_RecordType_MEM_EraseFlashPages;
            recE.RecordCounter = ctr++;
            records.Add((SOLRETEC_Record)recE.Copy());

            return records;
        }

        /// <summary>
        /// Starts with a zero-length MEM_Write record at _address with counter 0. The payload
        /// records come next, and a closing MEM_Write record comes last.
        /// </summary>
        public static List<SOLRETEC_Record> RamWriteDataCommand(byte[] _data, uint _address, byte _device, byte _memorySelector, int _blocksize, bool _compressed = false)
        {
            var records = new List<SOLRETEC_Record>();
            uint currentAdress = _address;
            uint TargetAdress = (uint)(_address + _data.Length);
            ushort ctr = 0;

            var recE = new SOLRETEC_Record();
            recE.Length = 0;
            recE.DeviceAddress = _device;
            recE.MemorySelector = _memorySelector;
            recE.Type = SOLRETEC_RecordType.SOLRETEC_RecordType_MEM_Write;
            recE.Address = currentAdress;
            recE.RecordCounter = ctr++;
            records.Add((SOLRETEC_Record)recE.Copy());
            // Counter 1 goes to the template before the payload builder takes it by ref.
            recE.RecordCounter = ctr++;

            records.AddRange(FileOperations.SOLRETEC_FirmwareFileBuilder.ConvertToSOLRETEC(_data, _address, ref recE, (ushort)_blocksize, false, false, 0, _compressed));

            // Picks up the counter the builder left in recE, so the closing MEM_Write record
            // follows the payload numbering.
            ctr = recE.RecordCounter;
            recE.Type = SOLRETEC_RecordType.SOLRETEC_RecordType_MEM_Write;
            recE.RecordCounter = ctr++;
            records.Add((SOLRETEC_Record)recE.Copy());

            return records;
        }

        /// <summary>
        /// Puts _length into Data[0..3] most significant byte first, with each byte ANDed with
        /// cCrtlFlg_RW. For example, 0x00001234 gives the bytes 00 00 12 34 before masking.
        /// RecordCounter is not set.
        /// </summary>
        public static List<SOLRETEC_Record> ReadCommand(byte _deviceAddress, byte _memorySelector, uint _length, uint _startAddress)
        {
            var records = new List<SOLRETEC_Record>();
            //ReadCommand
            var rec = new SOLRETEC_Record();
            rec.Address = _startAddress;
            rec.Data = new byte[Commons.cNumOfBytesInDataAreaOfReadPrimitive];
            rec.Data[0] = (byte)(Commons.cCrtlFlg_RW & (_length >> 24));
            rec.Data[1] = (byte)(Commons.cCrtlFlg_RW & (_length >> 16));
            rec.Data[2] = (byte)(Commons.cCrtlFlg_RW & (_length >> 8));
            rec.Data[3] = (byte)(Commons.cCrtlFlg_RW & (_length));
            rec.MemorySelector = _memorySelector;
            rec.DeviceAddress = _deviceAddress;
            rec.Type = SOLRETEC_RecordType.SOLRETEC_RecordType_MEM_Read;
            // The record Length is the fixed read-record constant, not the requested _length,
            // which is carried only in Data.
            rec.Length = Commons.SOLRETEC_REC_SOLRETEC_LENGTH_READ;
            records.Add(rec);
            return records;
        }

        /// <summary>
        /// Puts the length into Data the same way as ReadCommand, but masks each byte with
        /// cCrtlFlg_RO instead.
        /// </summary>
        public static List<SOLRETEC_Record> ReadCompressedCommand(byte _deviceAddress, byte _memorySelector, uint _length, uint _startAddress)
        {
            var records = new List<SOLRETEC_Record>();
            //ReadCommand
            var rec = new SOLRETEC_Record();
            rec.Address = _startAddress;
            rec.Data = new byte[Commons.cNumOfBytesInDataAreaOfReadPrimitive];
            rec.Data[0] = (byte)(Commons.cCrtlFlg_RO & (_length >> 24));
            rec.Data[1] = (byte)(Commons.cCrtlFlg_RO & (_length >> 16));
            rec.Data[2] = (byte)(Commons.cCrtlFlg_RO & (_length >> 8));
            rec.Data[3] = (byte)(Commons.cCrtlFlg_RO & _length);
            // Data[4] to Data[6] are set to zero explicitly; the rest of the buffer keeps its
            // default value.
            rec.Data[4] = (byte)(0);
            rec.Data[5] = (byte)(0);
            rec.Data[6] = (byte)(0);
            rec.MemorySelector = _memorySelector;
            rec.DeviceAddress = _deviceAddress;
            rec.Type = SOLRETEC_RecordType.SOLRETEC_RecordType_MEM_Read;
            rec.Length = Commons.SOLRETEC_REC_SOLRETEC_LENGTH_READ;
            records.Add(rec);
            return records;
        }
    }
}
