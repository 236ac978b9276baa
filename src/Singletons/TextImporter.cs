/*
 * Reads a comma-separated text export and turns its data lines into ElementText objects. Lines are
 * skipped up to and including the first one containing the "##DATEN" marker. Each later line with
 * more than five fields gives an element built from fields 3, 4 and 5. Each element is added to
 * the returned list and also raised through ElementTextImported, with the bytes read since the
 * previous event, so a listener can show progress.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System4000;
using System.Runtime.CompilerServices;
using System.IO;

namespace Singletons
{
    internal partial class TextImporter : ITextImport
    {

        #region ITextImport Members

        private const string pegasusMessageStart = "##DATEN";


        public event EventHandler<ElementTextImportedEventArgs> ElementTextImported;

        public System.Collections.Generic.List<ElementText> ImportTextElements(string _filename, ImportOptions _options)
        {

            // The file is opened read-only while still allowing other readers; disposing the
            // StreamReader below also closes this stream.
            FileStream fs = File.Open(_filename, FileMode.Open, FileAccess.Read, FileShare.Read);
            var elements = new System.Collections.Generic.List<ElementText>();

            using (StreamReader sr = new StreamReader(fs, System.Text.Encoding.ASCII))
            {


            string line;
            // Consumes lines through the marker line, which is itself not parsed; if no line
            // contains the marker, the stream ends here and an empty list is returned.
            do
            {
                line = sr.ReadLine();
            } while (!sr.EndOfStream && line.IndexOf(pegasusMessageStart) < 0);

            // Holds the base stream position at the last raised event; it starts at 0, so the
            // first event also counts the header bytes.
            long oldPos = 0;
            while (!sr.EndOfStream)
            {
                line = sr.ReadLine();
                var values = line.Split(new char[] { ',' });
                // Lines with five or fewer fields, or with a non-numeric zone or detector, are
                // skipped without an event. For example, "a,b,c,12,7,Hall" gives zone 12, detector
                // 7 and text "Hall".
                if (values.Length > 5)
                {
                    uint zone, detector;
                    if (!uint.TryParse(values[3], out zone))
                        continue;
                    if (!uint.TryParse(values[4], out detector))
                        continue;
                    // Only the sixth field is taken, so text containing a comma is cut at that
                    // comma.
                    string text = values[5];
                    // With NoEmptyTextElements set, elements with an empty text are dropped.
                    if ((_options & ImportOptions.NoEmptyTextElements) > 0 && text.Length == 0)
                        continue;
                    // Event code, device type and panel are not in the input, so they are left at
                    // None and 0.
                    var elem = new ElementText(SYLELIA.System4000.codesEnum.None, SYLELIA.System4000.DeviceType.None, 0, zone, (ushort)detector, text);
                    elements.Add(elem);
                    var args = new ElementTextImportedEventArgs();
                    args.ElementText = elem;
                    // The reader fills its buffer ahead of the lines it returns, so this delta
                    // counts bytes fetched from the file rather than the length of this line.
                    args.BytesProcessed = sr.BaseStream.Position - oldPos;
                    this.OnElementTextImported(args);
                    oldPos = sr.BaseStream.Position;
                }
            }

            return elements;
            }
        }
        #endregion

        /// <summary>
        /// Raises the event only when it has subscribers; derived classes can override this to act
        /// before or instead of raising it.
        /// </summary>
        protected virtual void OnElementTextImported(ElementTextImportedEventArgs e)
        {
            ElementTextImported?.Invoke(this, e);
        }
    }



}
