/*
 * Decodes a byte stream, one byte at a time, into a record made of a header block followed by a
 * text block. FeedByte steps through stages kept in the state field: it fills headerBuffer, runs
 * ParseHeader on the packed RecordHeader, then uses a header flag to pick the next stage; one
 * stage fills textBuffer and another ignores every further byte. Callers call ResetState, feed
 * bytes while IsAwaitingRecord is true, and then read the element code, device kind, status and
 * text that ParseHeader and GetText derive. Every flag test reads the Flags byte of the parsed
 * header.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Singletons
{
	/// <summary>
	/// All decoding progress lives in instance fields, so one instance decodes one record at a time
	/// and must go through ResetState before the next.
	/// </summary>
	internal class PrcRecordDecoder
	{
		/// <summary>
		/// Builds the text encoding once, then allocates the buffers through ResetState so the
		/// decoder can take bytes at once.
		/// </summary>
		public PrcRecordDecoder()
		{
			this.encoding = SingletonHolder0966.c9dc57f1eada42d8ddc24cb384e491d28(IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141548));
			this.ResetState();
		}

		public void FeedByte(byte value)
		{
			// The stage is taken relative to a base constant, so cases 0, 1 and 2 are offsets from
			// that base. Any other value falls to default, which overwrites state.
			switch (this.state - IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141364))
			{
			case 0:
				// Bytes past the bound are dropped rather than written, which keeps the array
				// index in range.
				if (this.position < IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141368))
				{
					this.headerBuffer[this.position] = value;
					this.position += IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141372);
				}
				// The bound test becomes 0 or 1 and is compared with a constant to decide when the
				// header stage ends and parsing runs.
				if (((this.position < IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141376)) ? 1 : 0) == IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141380))
				{
					// Parsing happens only here, so the getters return reset or earlier values
					// until the header stage has finished.
					this.ParseHeader();
					// One branch also resets position so the next buffer is filled from index 0.
					// The other branch only changes the stage.
					if (this.HasCompleteRecord())
					{
						this.state = IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141384);
						this.position = IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141388);
					}
					else
					{
						this.state = IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141392);
					}
				}
				break;
			case 1:
				if (this.position < IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141396))
				{
					// Uses the same bound-and-advance pattern as the header stage, but writes into
					// textBuffer.
					this.textBuffer[this.position] = value;
					this.position += IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141400);
				}
				if (((this.position < IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141404)) ? 1 : 0) == IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141408))
				{
					this.state = IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141412);
				}
				break;
			// Bytes that arrive in this stage are ignored until ResetState runs.
			case 2:
				break;
			default:
				this.state = IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141416);
				break;
			}
		}

		/// <summary>
		/// Compares state with a constant and compares that 0 or 1 result with another constant.
		/// The importer loops on this result to decide whether to keep feeding bytes.
		/// </summary>
		public bool IsAwaitingRecord()
		{
			return ((this.state == IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141420)) ? 1 : 0) == IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141424);
		}

		public ushort GetElementCode()
		{
			return this.elementCode;
		}

		public byte GetDeviceKind()
		{
			return this.deviceKind;
		}

		public byte GetStatusFlag()
		{
			return this.statusFlag;
		}

		/// <summary>
		/// The record's text block up to its first zero byte; empty when the record has no text.
		/// </summary>
		public string GetText()
		{
			// With no zero byte the whole buffer is decoded. A zero at index 3 decodes bytes 0 to
			// 2 only, and a zero at index 0 gives an empty string.
			int length = Array.IndexOf(this.textBuffer, (byte)0);
			return this.encoding.GetString(this.textBuffer, 0, length < 0 ? this.textBuffer.Length : length);
		}

		/// <summary>
		/// Each Has method masks one bit of the parsed Flags byte and compares the result with a
		/// constant. Flags is zero from ResetState until a header is parsed.
		/// </summary>
		public bool HasPrimaryFlag()
		{
			return (this.header.Flags & (byte)IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141428)) > IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141432);
		}

		public bool HasSecondaryFlag()
		{
			return (this.header.Flags & (byte)IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141436)) > IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141440);
		}

		public bool HasAlternateFlag()
		{
			return (this.header.Flags & (byte)IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141444)) > IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141448);
		}

		public bool HasExtendedFlag()
		{
			return (this.header.Flags & (byte)IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141452)) > IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141456);
		}

		public bool HasTerminalFlag()
		{
			return (this.header.Flags & (byte)IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141460)) > IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141464);
		}

		/// <summary>
		/// FeedByte also uses this test to choose which stage follows the header.
		/// </summary>
		public bool HasCompleteRecord()
		{
			return (this.header.Flags & (byte)IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141468)) > IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141472);
		}

		/// <summary>
		/// Allocates new buffers instead of clearing the old ones. statusFlag is left as it is here
		/// and is set only by ParseHeader.
		/// </summary>
		public void ResetState()
		{
			this.elementCode = (ushort)IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141480);
			this.deviceKind = (byte)IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141484);
			this.state = IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141488);
			this.position = IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141492);
			this.header = default(PrcRecordDecoder.RecordHeader);
			this.headerBuffer = ByteArrayFactory.CreateArray(IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141496));
			this.textBuffer = ByteArrayFactory.CreateArray(IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141500));
		}

		/// <summary>
		/// Copies headerBuffer into the packed struct, then uses Flags bits to choose which code
		/// field and which device kind to expose. One combination uses ElementCode with the
		/// header's DeviceKind; the other paths pair FallbackCode or ElementCode with a constant
		/// kind. Both code fields pass through the same conversion call before they are stored.
		/// </summary>
		private void ParseHeader()
		{
			this.header = SYLELIA.SyleliaUtils.Utils.buffer_to_struct<PrcRecordDecoder.RecordHeader>(this.headerBuffer);
			if ((this.header.Flags & (byte)IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141504)) == IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141508))
			{
				if ((this.header.Flags & (byte)IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141512)) == IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141516))
				{
					this.elementCode = StaticHolder0125.c9dc57f1eada42d8ddc24cb384e491d28(this.header.ElementCode);
					this.deviceKind = this.header.DeviceKind;
				}
				else
				{
					this.elementCode = StaticHolder0125.c9dc57f1eada42d8ddc24cb384e491d28(this.header.FallbackCode);
					this.deviceKind = (byte)IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141520);
				}
			}
			else if (((this.header.Flags & (byte)IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141524)) == 0) ? ((this.header.Flags & (byte)IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141528)) > IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141532)) : ((byte)IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141536) != 0))
			{
				// Reached when the conditional test holds. If the first masked bit is clear, the
				// outcome depends on a second masked bit; otherwise it depends on a constant.
				this.elementCode = StaticHolder0125.c9dc57f1eada42d8ddc24cb384e491d28(this.header.FallbackCode);
				this.deviceKind = (byte)IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141540);
			}
			else
			{
				this.elementCode = StaticHolder0125.c9dc57f1eada42d8ddc24cb384e491d28(this.header.ElementCode);
				this.deviceKind = (byte)IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141544);
			}
			// Status is copied on every path, while the code and the kind vary by branch.
			this.statusFlag = this.header.Status;
		}

		private const int FlagMask1 = 1;

		private const int FlagMask2 = 2;

		private const int FlagMask4 = 4;

		private const int FlagMask8 = 8;

		private const int FlagMask16 = 16;

		private const int FlagMask128 = 128;

		public const int HeaderLength = 40;

		public const int TextRecordKind = 14;

		public const int ModeFirst = 1;

		public const int ModeSecond = 2;

		public const int ModeThird = 3;

		private Encoding encoding;

		private ushort elementCode;

		private byte deviceKind;

		private byte statusFlag;

		/// <summary>
		/// Current stage of FeedByte, compared with IntConstants values rather than the named
		/// constants.
		/// </summary>
		private int state;

		/// <summary>
		/// Write index into whichever buffer the current stage fills.
		/// </summary>
		private int position;

		private PrcRecordDecoder.RecordHeader header;

		private byte[] headerBuffer;

		private byte[] textBuffer;

		/// <summary>
		/// Pack = 1 with sequential layout removes padding, so the fields take 14 bytes in field
		/// order: ElementCode at offset 4, DeviceKind at 6, TextLength at 7 to 10, Channel at 11
		/// and FallbackCode at 12.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		private struct RecordHeader
		{
			public byte Flags;

			public byte Status;

			public byte Category;

			public byte Subtype;

			public ushort ElementCode;

			public byte DeviceKind;

			public uint TextLength;

			public byte Channel;

			public ushort FallbackCode;
		}
	}
}
