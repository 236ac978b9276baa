/*
 * Wraps the Heatshrink encoder and decoder in byte-array calls, feeding input in slices of at most
 * 8 bytes and draining output through an 8-byte poll buffer. Compression is one static call that
 * sinks, polls, and finishes the encoder once a round takes no input and yields no output.
 * Decompression keeps state: DecompressStart creates the decoder held in the field,
 * DecompressAddMem may then run any number of times, and DecompressFinish flushes the rest. Each
 * decompression call returns only the bytes produced during that call. Both sides take window and
 * lookahead sizes from the encoder's static constants.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace HeatshrinkDotNet
{
    public class HeatshrinkHelper
    {
        /// <summary>
        /// Set by DecompressStart and used by the other decompression methods, which would
        /// dereference null if called before it.
        /// </summary>
        HeatshrinkDecoder decoder;

        public HeatshrinkHelper()
        {

        }

        public static byte[] CompressMem(byte[] toCompress)
        {
            HeatshrinkEncoder hse = new HeatshrinkEncoder(HeatshrinkEncoder.HEATSHRINK_STATIC_WINDOW_BITS, HeatshrinkEncoder.HEATSHRINK_STATIC_LOOKAHEAD_BITS);
            int input_offset = 0;
            int compress_read_size = 8;
            byte[] polled = new byte[compress_read_size];
            IList<byte> outputByteList = new List<byte>();

            while (1 == 1)
            {
                int sink_size = compress_read_size;
                // Example: a 20-byte input is offered as slices of 8, 8 and 4 bytes (20 - 16 = 4 <
                // 8).
                if ((toCompress.Length - input_offset) < compress_read_size)
                {
                    sink_size = (toCompress.Length - input_offset);
                }

                int res = 0;
                ReadOnlySpan<byte> cr = toCompress.AsSpan(input_offset, sink_size);
                byte[] buf = cr.ToArray();

                // Once all input is consumed the slice is empty, sink is skipped and res stays 0,
                // which lets the finish check below fire.
                if (buf.Length > 0)
                {
                    EncoderSinkResult sinkRes = hse.HeatshrinkEncoderSink(buf, out res);
                    // Any sink result ordered after Ok ends compression, returning what was
                    // collected so far.
                    if (sinkRes > EncoderSinkResult.Ok)
                    {
                        break;
                    }
                    // Advance only by the count the encoder accepted, so any bytes it did not take
                    // are offered again next round.
                    input_offset += res;
                }

                EncoderPollResult poll_res;
                int output_size;
                // Drain until the encoder stops reporting More before offering the next slice.
                do
                {
                    // add to output
                    poll_res = hse.HeatshrinkEncoderPoll(polled, out output_size);
                    // A poll result below Empty (an error) stops draining this chunk.
                    if (poll_res < EncoderPollResult.Empty)
                    {
                        break;
                    }
                    ReadOnlySpan<byte> cr2 = polled.AsSpan(0, output_size);
                    var polledBytes2 = cr2.ToArray();
                    outputByteList.Combine(polledBytes2);
                }
                while (poll_res == EncoderPollResult.More);

                // A round with nothing sunk and nothing emitted means input is exhausted; Finish
                // is called and, if it reports Done, the final output is polled until More stops,
                // and the loop ends either way.
                if (res == 0 && output_size == 0)
                {
                    EncoderFinishResult fs = hse.HeatshrinkEncoderFinish();
                    if (fs == EncoderFinishResult.Done)
                    {
                        do
                        {
                            poll_res = hse.HeatshrinkEncoderPoll(polled, out compress_read_size);
                            ReadOnlySpan<byte> cr3 = polled.AsSpan(0, compress_read_size);
                            var polledBytes2 = cr3.ToArray();
                            outputByteList.Combine(polledBytes2);
                        }
                        while (poll_res == EncoderPollResult.More);
                    }
                    break;
                }
            }
            return outputByteList.ToArray();
        }

        public void DecompressStart()
        {
            decoder = new HeatshrinkDecoder(HeatshrinkEncoder.HEATSHRINK_STATIC_INPUT_BUFFER_SIZE, HeatshrinkEncoder.HEATSHRINK_STATIC_WINDOW_BITS, HeatshrinkEncoder.HEATSHRINK_STATIC_LOOKAHEAD_BITS);
        }

        /// <summary>
        /// Polls the decoder into an 8-byte buffer until it stops reporting More, collecting every
        /// chunk; used by both DecompressAddMem and DecompressFinish.
        /// </summary>
        private byte[] DecompressRemainderNext()
        {
            IList<byte> outputByteList = new List<byte>();
            DecoderPollResult pollResult;
            int tgt = 8;
            byte[] buf = new byte[tgt];
            do
            {
                int adjustedCount;
                pollResult = decoder.HeatshrinkDecoderPoll(buf, out adjustedCount);
                ReadOnlySpan<byte> cr3 = buf.AsSpan(0, adjustedCount);
                var polledBytes2 = cr3.ToArray();
                outputByteList.Combine(polledBytes2);
            }
            while (pollResult == DecoderPollResult.More);
            return outputByteList.ToArray();
        }

        public byte[] DecompressAddMem(byte[] toDecompress)
        {
            IList<byte> outputByteList = new List<byte>();

            int input_offset = 0;
            while (input_offset < toDecompress.Length)
            {
                int compress_read_size = 8;
                int sink_size = compress_read_size;
                if ((toDecompress.Length - input_offset) < compress_read_size)
                {
                    sink_size = (toDecompress.Length - input_offset);
                }
                ReadOnlySpan<byte> cr = toDecompress.AsSpan(input_offset, sink_size);
                byte[] buf = cr.ToArray();
                int actualCount;
                DecoderSinkResult sinkResult = decoder.HeatshrinkDecoderSink(buf, out actualCount);
                // A sink result after Ok stops feeding, but bytes decoded before it are still
                // returned.
                if (sinkResult > DecoderSinkResult.Ok)
                {
                    break;
                }
                // Advance only by the accepted count; any remainder is offered again on the next
                // pass.
                input_offset = input_offset + actualCount;

                var rmn = DecompressRemainderNext();
                outputByteList.Combine(rmn);
            }
            return outputByteList.ToArray();
        }

        public byte[] DecompressFinish()
        {
            IList<byte> outputByteList = new List<byte>();

            DecoderFinishResult decoderFinishResult = decoder.HeatshrinkDecoderFinish();
            // If finishing does not report Done, nothing is polled and an empty array is returned.
            if (decoderFinishResult == DecoderFinishResult.Done)
            {
                var rmn = DecompressRemainderNext();
                outputByteList.Combine(rmn);
            }
            return outputByteList.ToArray(); ;
        }
    }
}
