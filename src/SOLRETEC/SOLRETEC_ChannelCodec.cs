/*
 * Converts between raw byte frames and a byte-stuffed wire form that opens with DLE STX, closes
 * with DLE ETX and doubles each DLE in the payload. Encode builds the wire form in one pass.
 * Decode takes one received byte per call and walks a four-state machine that collects payload
 * bytes into a fixed buffer. On a closing DLE ETX the collected bytes go through
 * FrameCodec.DataEcapsulationRemoval and the result goes to the constructor's callback. State and
 * buffer persist between calls, so one instance serves one byte stream.
 */
using System;

namespace SOLRETEC
{
    public class SOLRETEC_ChannelCodec
    {
        /// <summary>
        /// Holds up to 4096 bytes of the frame being collected, still with doubled DLEs; it is
        /// reused for every frame, so only the first m_iStreamBufferFilledLength bytes count.
        /// </summary>
        byte[] m_abyStreamBuffer; //Temporary Buffer for decoding
        int m_iStreamBufferFilledLength;       //length of filled buffer  
        bool m_IsDLE;
        /// <summary>
        /// Called synchronously from Decode with each finished frame; null when the instance is
        /// only used to encode.
        /// </summary>
        FrameCodecCallback m_OnFrameDecoded;
        private enum FrameState
        {
            Idle,
            Escape,
            Data,
            DataEscape
        };

        /// <summary>
        /// Starts as Idle because that is the enum's first member, and Init never sets it.
        /// </summary>
        FrameState m_DecoderState;

        public SOLRETEC_ChannelCodec(FrameCodecCallback _onFrameDecoded)
        {
            m_OnFrameDecoded = _onFrameDecoded;
            Init();
        }

        /// <summary>
        /// Bytes must arrive in stream order; a frame is reported from inside the call that
        /// receives its closing ETX.
        /// </summary>
        public void Decode(byte _inputByte)
        {
            m_IsDLE = _inputByte == FrameCodec.DLE;

            switch (m_DecoderState)
            {

                case FrameState.Idle:

                    if (m_IsDLE)
                        m_DecoderState = FrameState.Escape;
                    break;

                case FrameState.Escape:

                    // Only DLE STX opens a frame; a DLE followed by anything else, even another
                    // DLE, goes back to Idle.
                    if (_inputByte == FrameCodec.STX)
                    {
                        m_DecoderState = FrameState.Data;
                        m_iStreamBufferFilledLength = 0;
                        break;
                    }
                    m_DecoderState = FrameState.Idle;
                    break;

                case FrameState.Data:

                    if (!m_IsDLE)
                    {
                        // An overflowing frame is dropped whole, and the decoder waits for the
                        // next DLE STX.
                        if (m_iStreamBufferFilledLength >= m_abyStreamBuffer.Length)
                        {
                            m_DecoderState = FrameState.Idle;
                            m_iStreamBufferFilledLength = 0;
                            break;
                        }
                        m_abyStreamBuffer[m_iStreamBufferFilledLength++] = _inputByte;
                        break;
                    }
                    // A DLE inside a frame is kept in the buffer; the next byte tells whether it
                    // ends the frame (ETX) or is a doubled data DLE.
                    m_DecoderState = FrameState.DataEscape;
                    if (m_iStreamBufferFilledLength >= m_abyStreamBuffer.Length)
                    {
                        m_DecoderState = FrameState.Idle;
                        m_iStreamBufferFilledLength = 0;
                        break;
                    }
                    m_abyStreamBuffer[m_iStreamBufferFilledLength++] = _inputByte;

                    break;

                case FrameState.DataEscape:

                    if (_inputByte == FrameCodec.ETX)
                    {
                        // Only the filled part of the shared buffer is passed, without the DLE in
                        // front of ETX, so bytes left over from longer earlier frames are ignored.
                        var _decoded = FrameCodec.DataEcapsulationRemoval(m_abyStreamBuffer, 0, m_iStreamBufferFilledLength - 1);
                        m_DecoderState = FrameState.Idle;
                        m_OnFrameDecoded(_decoded);
                        break;
                    }
                    // DLE STX inside a frame abandons the partial frame and starts a new one at
                    // once.
                    if (_inputByte == FrameCodec.STX)
                    {
                        m_DecoderState = FrameState.Data;
                        m_iStreamBufferFilledLength = 0;
                        break;
                    }
                    // Any other byte after a DLE breaks the framing, so the partial frame is
                    // dropped.
                    if (!m_IsDLE || m_iStreamBufferFilledLength >= m_abyStreamBuffer.Length)
                    {
                        m_DecoderState = FrameState.Idle;
                        m_iStreamBufferFilledLength = 0;
                        break;
                    }
                    // Doubled DLE: both stay in the buffer, DataEcapsulationRemoval makes one of them.
                    m_abyStreamBuffer[m_iStreamBufferFilledLength++] = _inputByte;
                    m_DecoderState = FrameState.Data;
                    break;
                default:
                    // shouldn't ever hit this
                    break;
            }
        }

        /// <summary>
        /// Needs no caller-held instance; the temporary one gets a null callback because Encode
        /// never uses it.
        /// </summary>
        public static byte[] EncodeFrame(byte[] _rawFrame)
        {
            SOLRETEC_ChannelCodec _frameCodec = new SOLRETEC_ChannelCodec(null);
            return _frameCodec.Encode(_rawFrame);
        }

        public byte[] Encode(byte[] _rawFrame)
        {
            // The worst case is a payload made only of DLE bytes, each doubled, plus four framing
            // bytes. For {0x01, DLE} the output is DLE STX 0x01 DLE DLE DLE ETX, seven of the
            // eight allocated bytes.
            int _sizeOfAllocatedBuffer = _rawFrame.Length * 2 + 4;
            byte[] _buffer = new byte[_sizeOfAllocatedBuffer];
            int _indexBuffer = 0;
            _buffer[_indexBuffer++] = FrameCodec.DLE;
            _buffer[_indexBuffer++] = FrameCodec.STX;
            for (int i = 0; i < _rawFrame.Length; i++)
            {
                if (_rawFrame[i] == FrameCodec.DLE)
                {
                    _buffer[_indexBuffer++] = FrameCodec.DLE;
                    _buffer[_indexBuffer++] = _rawFrame[i];

                    continue;
                }
                _buffer[_indexBuffer++] = _rawFrame[i];
            }
            _buffer[_indexBuffer++] = FrameCodec.DLE;
            _buffer[_indexBuffer++] = FrameCodec.ETX;
            // Trims the unused tail so the caller gets exactly the encoded length.
            byte[] _result = new byte[_indexBuffer];
            Buffer.BlockCopy(_buffer, 0, _result, 0, _indexBuffer);
            return _result;
        }

        private void Init()
        {
            m_abyStreamBuffer = new byte[4096];
            m_iStreamBufferFilledLength = 0;
            m_IsDLE = false;

        }
    }
}
