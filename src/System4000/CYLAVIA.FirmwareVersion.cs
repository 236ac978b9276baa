/*
 * Holds one firmware version record as a plain data object. Each public property reads and writes
 * one private backing field with no validation, conversion or change notification, so values stay
 * exactly as assigned, including null strings. Until set, string properties are null, byte and
 * uint properties are 0, and the bool property is false.
 */
namespace System4000
{
	public class FirmwareVersion
	{
		
		public string RowHeader
		{
			get
			{
				
				return RwHdr;
			}
			set
			{
				
				RwHdr = value;
			}
		}
		
		
		/// <summary>
		/// The mode's type is declared inside FirmwareWindow, so this class depends on that type.
		/// </summary>
		public FirmwareWindow.FirmwareVersionMode FirmwareVersionMode
		{
			get
			{
				
				return FWmode;
			}
			set
			{
				
				FWmode = value;
			}
		}
		
		
		public string DeviceName
		{
			get
			{
				
				return mDvName;
			}
			set
			{
				
				mDvName = value;
			}
		}
		
		
		public string VersionsDate
		{
			get
			{
				
				return VerDate;
			}
			set
			{
				
				VerDate = value;
			}
		}
		
		
		public string DeviceVersionName
		{
			get
			{
				
				return mDvVerName;
			}
			set
			{
				
				mDvVerName = value;
			}
		}
		
		
		/// <summary>
		/// X, Y, Z and R are each stored in a byte, so each part ranges from 0 to 255; assigning a
		/// larger int needs an explicit cast, which in an unchecked context wraps, for example 256
		/// becomes 0.
		/// </summary>
		public byte FW_VersionX
		{
			get
			{
				
				return mX;
			}
			set
			{
				
				mX = value;
			}
		}
		
		
		public byte FW_VersionY
		{
			get
			{
				
				return mY;
			}
			set
			{
				
				mY = value;
			}
		}
		
		
		public byte FW_VersionZ
		{
			get
			{
				
				return mZ;
			}
			set
			{
				
				mZ = value;
			}
		}
		
		
		public byte FW_VersionR
		{
			get
			{
				
				return mR;
			}
			set
			{
				
				mR = value;
			}
		}
		
		
		public string Variante
		{
			get
			{
				
				return cVariante;
			}
			set
			{
				
				cVariante = value;
			}
		}
		
		
		/// <summary>
		/// Kept as an unsigned 32-bit number; this class neither computes it nor checks it against
		/// any data.
		/// </summary>
		public uint CheckSum
		{
			get
			{
				
				return uiChkSum;
			}
			set
			{
				
				uiChkSum = value;
			}
		}
		
		
		public bool isOnlineVersion
		{
			get
			{
				
				return bol_isOnline;
			}
			set
			{
				
				bol_isOnline = value;
			}
		}
		
		
		
		/// <summary>
		/// DebuggerBrowsable Never hides each backing field from debugger variable windows, so an
		/// instance shows only its properties, which carry the same values.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string RwHdr;
		
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private FirmwareWindow.FirmwareVersionMode FWmode;
		
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string mDvName;
		
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string VerDate;
		
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string mDvVerName;
		
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private byte mX;
		
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private byte mY;
		
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private byte mZ;
		
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private byte mR;
		
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string cVariante;
		
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private uint uiChkSum;
		
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool bol_isOnline;
	}
}
