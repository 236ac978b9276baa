using System;
using System.Collections.Generic;

namespace HeatshrinkDotNet
{
    /// <summary>
    /// LZSS decoder for the tokens that HeatshrinkEncoder writes. Sink takes at most inputBufferSize bytes that poll has
    /// not yet read; poll decodes every whole token in them and hands the output on in pieces of the caller's buffer.
    /// </summary>
    public class HeatshrinkDecoder
    {
        private readonly int inputBufferSize;
        private readonly int windowBits;
        private readonly int lookaheadBits;
        private readonly List<byte> input = new List<byte>();
        private readonly byte[] window;
        private readonly Queue<byte> output = new Queue<byte>();
        private int windowPosition;
        private int bitPosition;

        public HeatshrinkDecoder(int inputBufferSize, int windowBits, int lookaheadBits)
        {
            if (inputBufferSize <= 0 || windowBits < Constants.MinWindowBits || windowBits > Constants.MaxWindowBits
                || lookaheadBits < Constants.MinLookaheadBits || lookaheadBits >= windowBits)
            {
                throw new ArgumentOutOfRangeException(nameof(inputBufferSize));
            }
            this.inputBufferSize = inputBufferSize;
            this.windowBits = windowBits;
            this.lookaheadBits = lookaheadBits;
            window = new byte[1 << windowBits];
        }

        public DecoderSinkResult HeatshrinkDecoderSink(byte[] inBuf, out int size)
        {
            size = 0;
            if (inBuf == null)
            {
                return DecoderSinkResult.Null;
            }
            size = Math.Min(inBuf.Length, inputBufferSize - input.Count);
            for (int i = 0; i < size; i++)
            {
                input.Add(inBuf[i]);
            }
            return size < inBuf.Length ? DecoderSinkResult.Full : DecoderSinkResult.Ok;
        }

        public DecoderPollResult HeatshrinkDecoderPoll(byte[] outBuf, out int outputSize)
        {
            outputSize = 0;
            if (outBuf == null)
            {
                return DecoderPollResult.Null;
            }
            while (DecodeNext())
            {
            }
            // Whole bytes already read leave the input buffer, so sink can take new ones.
            input.RemoveRange(0, bitPosition / 8);
            bitPosition %= 8;
            while (outputSize < outBuf.Length && output.Count > 0)
            {
                outBuf[outputSize++] = output.Dequeue();
            }
            return output.Count > 0 ? DecoderPollResult.More : DecoderPollResult.Empty;
        }

        public DecoderFinishResult HeatshrinkDecoderFinish()
        {
            // What is left after the last whole token is the zero padding of the last byte.
            return output.Count == 0 && !HasToken() ? DecoderFinishResult.Done : DecoderFinishResult.More;
        }

        private int AvailableBits
        {
            get { return input.Count * 8 - bitPosition; }
        }

        private bool HasToken()
        {
            if (AvailableBits < 1)
            {
                return false;
            }
            int needed = ReadBit(bitPosition) == Constants.LiteralMarker ? 8 : windowBits + lookaheadBits;
            return AvailableBits >= 1 + needed;
        }

        private bool DecodeNext()
        {
            if (!HasToken())
            {
                return false;
            }
            if (ReadBits(1) == Constants.LiteralMarker)
            {
                Emit((byte)ReadBits(8));
            }
            else
            {
                int distance = ReadBits(windowBits) + 1;
                int length = ReadBits(lookaheadBits) + 1;
                int mask = window.Length - 1;
                for (int i = 0; i < length; i++)
                {
                    Emit(window[(windowPosition - distance) & mask]);
                }
            }
            return true;
        }

        private void Emit(byte value)
        {
            window[windowPosition] = value;
            windowPosition = (windowPosition + 1) & (window.Length - 1);
            output.Enqueue(value);
        }

        private int ReadBit(int position)
        {
            return (input[position / 8] >> (7 - position % 8)) & 1;
        }

        private int ReadBits(int bits)
        {
            int value = 0;
            for (int i = 0; i < bits; i++)
            {
                value = (value << 1) | ReadBit(bitPosition++);
            }
            return value;
        }
    }
}
