using System;
using System.Linq;
using System.Text;

namespace SOLRETEC
{
    /// <summary>
    /// Class for handling a SOLRETEC Pointerlist
    /// </summary>
    public class SOLRETEC_Pointerlist
    {
        /// <summary>
        /// This is the smallest accepted size, not the exact size. Offsets 0 to 48 hold fixed
        /// fields, and the ident loops read up to offset 87.
        /// </summary>
        public const int POINTERLIST_LENGTH = 94;
        private byte[] receivedPointerlist;
        public SOLRETEC_Pointerlist(Byte[] _rawPointerlist)
        {
            if (_rawPointerlist is null) throw new System.Exception("received pointerlist is null");
            // Longer arrays are accepted, and every byte from offset 50 onward shows up in
            // ApplicationSpecificData. The fixed-offset properties only need indexes up to 87, so
            // this minimum also covers the ident loops.
            if (_rawPointerlist.Length < POINTERLIST_LENGTH) throw new System.Exception("received pointerlist is to small");

            // The array is kept by reference and not copied, so later changes made by the caller
            // show up in every property. Each property decodes its value on every read.
            receivedPointerlist = _rawPointerlist;

        }

        /// <summary>
        /// The pointer list as the device sent it.
        /// </summary>
        public byte[] PointerlistBytes
        {
            get { return receivedPointerlist; }
        }

        /// <summary>
        /// Convert two consecutive bytes to ushort
        /// </summary>
        /// <param name="highByte">byte that will become the high byte</param>
        /// <param name="lowByte">byte that will become the low byte</param>
        private ushort convert2BytesToUshort(byte highByte, byte lowByte)
        {
            ushort us;
            us = 0; //Clear all of the bits in variable 'us'
            // The high byte is shifted into bits 8 to 15 and the low byte fills bits 0 to 7. The
            // result always fits in a ushort, so the cast loses no bits.
            us |= (ushort)(highByte << 8 | lowByte); //Or together the bits of msb and lsb
         
            return us;
        }
        /// <summary>
        ///  Convert four consecutive bytes to uint
        /// </summary>
        private uint convert4BytesToUint(byte lsb, byte lomb, byte himb, byte msb)
        {
            uint ul;
            ul = 0; //Clear all of the bits in variable 'ul'
            // The bytes are promoted to int before shifting. When msb is 0x80 or above, the int is
            // negative, and the unchecked cast to uint keeps the same 32-bit pattern.
            ul |= (uint)(msb << 24 | himb << 16 | lomb << 8 | lsb); //Or together the bits of msb and lsb

            return ul;
        }


        /// <summary>
        /// Major version of the bootloader protocoll 
        /// </summary>
        public byte ProtocollVersionAA
        {
            // Offsets 0 to 9 are single version bytes in the order protocol, hardware and
            // software. Hardware has only two parts, at offsets 4 and 5.
            get { return receivedPointerlist[0]; }
        }
        /// <summary>
        /// Minor version of the bootloader protocoll 
        /// </summary>
        public byte ProtocollVersionBB
        {
            get { return receivedPointerlist[1]; }
        }
        /// <summary>
        /// Patch version of the bootloader protocoll 
        /// </summary>
        public byte ProtocollVersionCC
        {
            get { return receivedPointerlist[2]; }
        }
        /// <summary>
        /// Build version of the bootloader protocoll 
        /// </summary>
        public byte ProtocollVersionDD
        {
            get { return receivedPointerlist[3]; }
        }

        /// <summary>
        /// Major version of the hardware 
        /// </summary>
        public byte HardwareVersionAA
        {
            get { return receivedPointerlist[4]; }
        }
        /// <summary>
        /// Minor version of the hardware 
        /// </summary>
        public byte HardwareVersionBB
        {
            get { return receivedPointerlist[5]; }
        }
        /// <summary>
        /// Major version of the software 
        /// </summary>
        public byte SoftwareVersionAA
        {
            get { return receivedPointerlist[6]; }
        }
        /// <summary>
        /// Minor version of the software 
        /// </summary>
        public byte SoftwareVersionBB
        {
            get { return receivedPointerlist[7]; }
        }
        /// <summary>
        /// Patch version of the software 
        /// </summary>
        public byte SoftwareVersionCC
        {
            get { return receivedPointerlist[8]; }
        }
        /// <summary>
        /// Build version of the software 
        /// </summary>
        public byte SoftwareVersionDD
        {
            get { return receivedPointerlist[9]; }
        }

        /// <summary>
        /// Length of the header (may be different for bootloader and application)
        /// </summary>
        public ushort HeaderLength
        {
            get
            {
                // The two-byte length is big-endian, with offset 10 as the high byte. For example,
                // bytes 0x01 0x20 give 0x0120, which is 288.
                return convert2BytesToUshort(receivedPointerlist[10], receivedPointerlist[11]);
            }
        }

        /// <summary>
        /// Start address for writting key-derivation-function
        /// </summary>
        public UInt32 KdfWriteAddress
        {
            get
            {
                // The four-byte fields are little-endian, the reverse of HeaderLength. For
                // example, bytes 0x00 0x10 0x00 0x08 at offsets 12 to 15 give 0x08001000.
                return convert4BytesToUint(receivedPointerlist[12], receivedPointerlist[13], receivedPointerlist[14], receivedPointerlist[15]);
            }
        }
        /// <summary>
        /// Start address for reading key-derivation-function
        /// </summary>
        public UInt32 KdfReadAddress
        {
            get
            {
                return convert4BytesToUint(receivedPointerlist[16], receivedPointerlist[17], receivedPointerlist[18], receivedPointerlist[19]);
            }
        }
        /// <summary>
        /// Start address for state memory
        /// </summary>
        public UInt32 StateMemAddress
        {
            get
            {
                return convert4BytesToUint(receivedPointerlist[20], receivedPointerlist[21], receivedPointerlist[22], receivedPointerlist[23]);
            }
        }
        
        /// <summary>
        /// Start address for writing bootloader
        /// </summary>
        public UInt32 BootloaderWriteAddress
        {
            get
            {
                return convert4BytesToUint(receivedPointerlist[24], receivedPointerlist[25], receivedPointerlist[26], receivedPointerlist[27]);
            }
        }
        /// <summary>
        /// Start address for writing the application
        /// </summary>
        public UInt32 ApplicationWriteAddress
        {
            get
            {
                return convert4BytesToUint(receivedPointerlist[28], receivedPointerlist[29], receivedPointerlist[30], receivedPointerlist[31]);
            }
        }
        /// <summary>
        /// Address to jump to for running bootloader 
        /// </summary>
        public UInt32 BootloaderJumpinAddress
        {
            get
            {
                return convert4BytesToUint(receivedPointerlist[32], receivedPointerlist[33], receivedPointerlist[34], receivedPointerlist[35]);
            }
        }
        /// <summary>
        /// Address to Jump to for running application
        /// </summary>
        public UInt32 ApplicationJumpinAddress
        {
            get
            {
                return convert4BytesToUint(receivedPointerlist[36], receivedPointerlist[37], receivedPointerlist[38], receivedPointerlist[39]);
            }
        }
        /// <summary>
        /// Number of bytes in state memory
        /// </summary>
        public UInt32 StateMemLength
        {
            get
            {
                // Like the other four-byte fields, this is little-endian, covering offsets 40 to
                // 43.
                return convert4BytesToUint(receivedPointerlist[40], receivedPointerlist[41], receivedPointerlist[42], receivedPointerlist[43]);
            }
        }

        /// <summary>
        /// Defines which memories are used by KdfWriteAddress (0x00:EEPROM, 0x01: FRAM, 0x02:Internal Memory, 0x03:External Memory)
        /// </summary>
        public byte MemorySelectorKdfWrite
        {
            get
            {
                // This returns the raw byte with no check. Values outside the four listed memory
                // codes are passed on unchanged.
                return receivedPointerlist[44];
            }
        }
        /// <summary>
        /// Defines which memories are used by KdfReadAddress (0x00:EEPROM, 0x01: FRAM, 0x02:Internal Memory, 0x03:External Memory)
        /// </summary>
        public byte MemorySelectorKdfRead
        {
            get
            {
                return receivedPointerlist[45];
            }
        }
        /// <summary>
        /// Defines which memories are used by StateMemAddress (0x00:EEPROM, 0x01: FRAM, 0x02:Internal Memory, 0x03:External Memory)
        /// </summary>
        public byte MemorySelectorStateMem
        {
            get
            {
                return receivedPointerlist[46];
            }
        }
        /// <summary>
        /// Defines which memories are used by BootloaderWriteAddress (0x00:EEPROM, 0x01: FRAM, 0x02:Internal Memory, 0x03:External Memory)
        /// </summary>
        public byte MemorySelectorBootloaderWrite
        {
            get
            {
                return receivedPointerlist[47];
            }
        }
        /// <summary>
        /// Defines which memories are used by ApplicationWriteAddress (0x00:EEPROM, 0x01: FRAM, 0x02:Internal Memory, 0x03:External Memory)
        /// </summary>
        public byte MemorySelectorApplicationWrite
        {
            get
            {
                return receivedPointerlist[48];
            }
        }

        /// <summary>
        /// Where a hardware reset starts the device: the bootloader jump-in address and the memory
        /// of the bootloader.
        /// </summary>
        public UInt32 Memory_Address
        {
            get { return BootloaderJumpinAddress; }
        }
        public byte Memory_NumberOfPages
        {
            get { return MemorySelectorBootloaderWrite; }
        }

        public byte[] ApplicationSpecificData
        {
            get
            {
             // The copy always starts at offset 50, so byte 49 is never returned by any property.
             // A list of exactly the minimum 94 bytes gives 44 bytes here; null is returned only
             // for 50 bytes or fewer, which the constructor already rejects.
             if(receivedPointerlist.Length > 50)
				{
					byte[] applicationSpecificData = new byte[receivedPointerlist.Length - 50];
					Array.Copy(receivedPointerlist, 50, applicationSpecificData, 0, receivedPointerlist.Length - 50);
					return applicationSpecificData;
				}
				else
				{
					return null;
				}
            }
        }

        /// <summary>
        /// Device ident as string representation
        /// </summary>
        public string DeviceIdentString
        {
            get
            {
				StringBuilder sb = new StringBuilder("");
                    // Reads byte pairs at offsets 52 to 83 and keeps the first byte of a pair only
                    // when the second byte is nonzero, so at most 16 characters result. This range
                    // overlaps the software ident range that starts at 56.
                    for (int i = 52; i < 52 + 32; i += 2)
                    {
                        if (receivedPointerlist[i+1] == 0x00) //only store ASCII characters
                        sb.Append("");
                        else
                            sb.Append((char)receivedPointerlist[i + 0]);
                    }
          
                return sb.ToString();
            }
        }
        /// <summary>
        /// Software ident as string representation
        /// </summary>
        public string SoftwareIdentString
        {
            get
            {
				StringBuilder sb = new StringBuilder("");
                    // Reads byte pairs at offsets 56 to 87, 16 pairs in all, and keeps the first
                    // byte of a pair only when its second byte is nonzero. A pair whose second
                    // byte is zero is dropped, not ended on, so later characters still follow.
                    for (int i = 56; i < 56 + 32; i += 2)
                    {
                     if (receivedPointerlist[i + 1] == 0x00)  //only store ASCII characters 
                           sb.Append("");      
                     else    
                        sb.Append((char)receivedPointerlist[i+0]);
                    }
                return sb.ToString();
            }
        }
    

        /// <summary>
        /// The application (firmware) area under the names the ETHR3 window uses: start address and memory.
        /// </summary>
        public UInt32 Adr100_Start { get { return ApplicationWriteAddress; } }
        public byte Adr100_Group { get { return MemorySelectorApplicationWrite; } }

        /// <summary>
        /// The KDF (customer data) area under the names the ETHR3 window uses: start address, memory
        /// and the length of its header.
        /// </summary>
        public UInt32 Adr101_Start { get { return KdfWriteAddress; } }
        public byte Adr101_Group { get { return MemorySelectorKdfWrite; } }
        public ushort Adr101_Length { get { return HeaderLength; } }
}
}
