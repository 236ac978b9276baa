using System;
using System.Collections.Generic;

namespace HeatshrinkDotNet
{
    /// <summary>
    /// LZSS encoder: each token is a flag bit (Constants.LiteralMarker or BackrefMarker), then either the literal byte
    /// or the back-reference as (distance - 1) in windowBits and (length - 1) in lookaheadBits, most significant bit first.
    /// The last byte is padded with zero bits.
    /// </summary>
    public class HeatshrinkEncoder
    {
        public const int HEATSHRINK_STATIC_WINDOW_BITS = Constants.DefaultWindowBits;
        public const int HEATSHRINK_STATIC_LOOKAHEAD_BITS = Constants.DefaultLookaheadBits;
        public const int HEATSHRINK_STATIC_INPUT_BUFFER_SIZE = 32;

        private readonly int windowBits;
        private readonly int lookaheadBits;
        private readonly List<byte> input = new List<byte>();
        private readonly BitWriter output = new BitWriter();
        private int position;
        private bool finishing;

        public HeatshrinkEncoder(int windowBits, int lookaheadBits)
        {
            if (windowBits < Constants.MinWindowBits || windowBits > Constants.MaxWindowBits
                || lookaheadBits < Constants.MinLookaheadBits || lookaheadBits >= windowBits)
            {
                throw new ArgumentOutOfRangeException(nameof(lookaheadBits));
            }
            this.windowBits = windowBits;
            this.lookaheadBits = lookaheadBits;
        }

        public EncoderSinkResult HeatshrinkEncoderSink(byte[] inBuf, out int inputSize)
        {
            inputSize = 0;
            if (inBuf == null)
            {
                return EncoderSinkResult.Null;
            }
            if (finishing)
            {
                return EncoderSinkResult.Misuse;
            }
            input.AddRange(inBuf);
            inputSize = inBuf.Length;
            return EncoderSinkResult.Ok;
        }

        public EncoderPollResult HeatshrinkEncoderPoll(byte[] outBuf, out int outputSize)
        {
            outputSize = 0;
            if (outBuf == null)
            {
                return EncoderPollResult.Null;
            }
            if (outBuf.Length == 0)
            {
                return EncoderPollResult.Misuse;
            }
            // Input is encoded only while a whole lookahead follows it, or all of it once finishing.
            int lookahead = 1 << lookaheadBits;
            while (position < input.Count && (finishing || input.Count - position >= lookahead))
            {
                EncodeNext();
            }
            if (finishing)
            {
                output.Flush();
            }
            outputSize = output.Take(outBuf);
            return output.Count > 0 ? EncoderPollResult.More : EncoderPollResult.Empty;
        }

        public EncoderFinishResult HeatshrinkEncoderFinish()
        {
            finishing = true;
            return EncoderFinishResult.Done;
        }

        private void EncodeNext()
        {
            int maxLength = Math.Min(1 << lookaheadBits, input.Count - position);
            int windowStart = Math.Max(0, position - (1 << windowBits));
            int bestLength = 0;
            int bestDistance = 0;
            for (int candidate = position - 1; candidate >= windowStart; candidate--)
            {
                int length = 0;
                while (length < maxLength && input[candidate + length] == input[position + length])
                {
                    length++;
                }
                if (length > bestLength)
                {
                    bestLength = length;
                    bestDistance = position - candidate;
                    if (length == maxLength)
                    {
                        break;
                    }
                }
            }
            // A back-reference pays off only when it is shorter than the literals it replaces.
            if (bestLength * 9 > 1 + windowBits + lookaheadBits)
            {
                output.Write(Constants.BackrefMarker, 1);
                output.Write(bestDistance - 1, windowBits);
                output.Write(bestLength - 1, lookaheadBits);
                position += bestLength;
            }
            else
            {
                output.Write(Constants.LiteralMarker, 1);
                output.Write(input[position], 8);
                position++;
            }
        }

        private class BitWriter
        {
            private readonly Queue<byte> bytes = new Queue<byte>();
            private int current;
            private int bitCount;

            public int Count
            {
                get { return bytes.Count; }
            }

            public void Write(int value, int bits)
            {
                for (int i = bits - 1; i >= 0; i--)
                {
                    current = (current << 1) | ((value >> i) & 1);
                    if (++bitCount == 8)
                    {
                        bytes.Enqueue((byte)current);
                        current = 0;
                        bitCount = 0;
                    }
                }
            }

            public void Flush()
            {
                if (bitCount > 0)
                {
                    Write(0, 8 - bitCount);
                }
            }

            public int Take(byte[] outBuf)
            {
                int n = 0;
                while (n < outBuf.Length && bytes.Count > 0)
                {
                    outBuf[n++] = bytes.Dequeue();
                }
                return n;
            }
        }
    }
}
