/*
 * Reads a file as a series of decoder records and turns each accepted record into an ElementText.
 * For each record the loop resets a PrcRecordDecoder and feeds it bytes until it stops awaiting or
 * the reader runs out. It then filters on element code, text length and an option bit, adds the
 * result to the list and raises ElementTextImported with the byte count since the previous event.
 * Abort sets a field that the outer loop test reads, and the reader and the file stream are
 * disposed on every exit.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SYLELIA.System4000;
using Singletons;

namespace System4000
{
	/// <summary>
	/// The aborted field is the only state shared between Abort and ImportTextElements.
	/// </summary>
	public class PrcTextImporter : ITextImport
	{
		public List<ElementText> ImportTextElements(string _filename, ImportOptions _options)
		{
			bool flag = (byte)IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141552) != 0;
			this.aborted = IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141556) != 0;
			// The stream is opened before the try, so if opening throws there is nothing to
			// dispose.
			FileStream _input = SharedHolder0702.c9dc57f1eada42d8ddc24cb384e491d28(_filename, (FileMode)IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141560), (FileAccess)IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141564), (FileShare)IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141568));
			BinaryReader br = null;
			try
			{
			List<ElementText> list = StaticHolder0673.c9dc57f1eada42d8ddc24cb384e491d28();
			br = BinaryReaderFactory.c9dc57f1eada42d8ddc24cb384e491d28(_input);
			PrcRecordDecoder decoder = new PrcRecordDecoder();
			// num marks the reader position at the last raised event and is used to measure the
			// bytes behind each event.
			long num = IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141572);
			while ((byte)(flag ? IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141620) : (((this.aborted ? 1 : 0) == IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141616)) ? 1 : 0)) != 0)
			{
				// Resets the decoder for each record, which gives it new buffers each time.
				decoder.ResetState();
				while (decoder.IsAwaitingRecord())
				{
					// When this comparison fails, the local flag is set and the inner loop ends
					// without feeding another byte.
					if (PositionConverter.ccbe6c0b6b3ad96a9f5a30d2c58368207(PeonyHolder.ccbe6c0b6b3ad96a9f5a30d2c58368207(br)) < SingletonHolder1364.ccbe6c0b6b3ad96a9f5a30d2c58368207(PeonyHolder.ccbe6c0b6b3ad96a9f5a30d2c58368207(br)))
					{
						decoder.FeedByte(CollapseRoot.ccbe6c0b6b3ad96a9f5a30d2c58368207(br));
						continue;
					}
					flag = (byte)IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141576) != 0;
					break;
				}
				// Compares the decoder's awaiting result with a constant to decide whether the
				// decoded record is handled.
				if ((decoder.IsAwaitingRecord() ? 1 : 0) == IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141580))
				{
					// Records whose element code is not above a threshold are skipped before any
					// text is decoded.
					if (decoder.GetElementCode() > (uint)IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141584))
					{
						string text = decoder.GetText();
						// The record is accepted on the text-length test, or failing that when a
						// masked bit of _options equals a constant.
						if ((byte)((InstanceHolder0845.ccbe6c0b6b3ad96a9f5a30d2c58368207(text) > IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141588)) ? IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141600) : ((((int)_options & IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141592)) == IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141596)) ? 1 : 0)) != 0)
						{
							// The decoder's primary flag chooses the device type argument; the
							// other values come straight from the decoder getters.
							ElementText elementText = Scrollers.c9dc57f1eada42d8ddc24cb384e491d28((codesEnum)(uint)IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141604), (DeviceType)(ushort)(decoder.HasPrimaryFlag() ? IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141612) : IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141608)), decoder.GetStatusFlag(), decoder.GetElementCode(), decoder.GetDeviceKind(), text);
							SharedInstanceHolder97.ccbe6c0b6b3ad96a9f5a30d2c58368207(list, elementText);
							PrcTextImporter prcTextImporter = this;
							ElementTextImportedEventArgs elementTextImportedEventArgs = InstanceHolder07111.c9dc57f1eada42d8ddc24cb384e491d28();
							RegistryOmegaFour.ccbe6c0b6b3ad96a9f5a30d2c58368207(elementTextImportedEventArgs, elementText);
							// Byte count since the previous event: a mark of 100 and a current
							// position of 160 give 60.
							InstanceHolder742.ccbe6c0b6b3ad96a9f5a30d2c58368207(elementTextImportedEventArgs, PositionConverter.ccbe6c0b6b3ad96a9f5a30d2c58368207(PeonyHolder.ccbe6c0b6b3ad96a9f5a30d2c58368207(br)) - num);
							InstanceHolder475.c9dc57f1eada42d8ddc24cb384e491d28(prcTextImporter, elementTextImportedEventArgs);
							// The mark moves only when an event is raised, so the bytes of skipped
							// records count toward the next event.
							num = PositionConverter.ccbe6c0b6b3ad96a9f5a30d2c58368207(PeonyHolder.ccbe6c0b6b3ad96a9f5a30d2c58368207(br));
						}
					}
				}
			}
			return list;
			}
			finally
			{
				if (br != null)
				{
					br.Dispose();
				}
				// Disposed after the reader, whether the import returns or throws.
				_input.Dispose();
			}
		}

		/// <summary>
		/// Only sets the field. The import stops at the next outer loop test, never in the middle
		/// of a record.
		/// </summary>
		public void Abort()
		{
			this.aborted = IntConstants.cf8e46887a7e6958970ce6eaf52ab5ffa(141624) != 0;
		}

		public string ImportFileExtension
		{
			get
			{
				return ResourceStrings.cb8f35fb54e83ab07effebd4d9382ee18(72552U);
			}
		}

		public event EventHandler<ElementTextImportedEventArgs> ElementTextImported;

		/// <summary>
		/// Raises the event with this object as the sender. The null-conditional call does nothing
		/// when no handler is attached.
		/// </summary>
		internal void OnElementTextImported(ElementTextImportedEventArgs e)
		{
			ElementTextImported?.Invoke(this, e);
		}

		private bool aborted;
	}
}
