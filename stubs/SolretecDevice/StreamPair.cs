// Stands in for the connection to a System4000 device (the USB HID stream or a serial port):
// two in-memory streams wired to each other, what one writes the other reads.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace Stubs.SolretecDevice
{
    public static class StreamPair
    {
        /// <summary>
        /// Two connected ends: bytes written to the first are read from the second and back.
        /// </summary>
        public static Tuple<Stream, Stream> Create()
        {
            Pipe toDevice = new Pipe();
            Pipe toHost = new Pipe();
            return Tuple.Create<Stream, Stream>(new End(toHost, toDevice), new End(toDevice, toHost));
        }

        private class Pipe
        {
            private readonly Queue<byte> m_bytes = new Queue<byte>();
            private bool m_closed;

            public void Write(byte[] _buffer, int _offset, int _count)
            {
                lock (m_bytes)
                {
                    for (int i = 0; i < _count; i++)
                        m_bytes.Enqueue(_buffer[_offset + i]);
                    Monitor.PulseAll(m_bytes);
                }
            }

            public int Read(byte[] _buffer, int _offset, int _count)
            {
                lock (m_bytes)
                {
                    while (m_bytes.Count == 0 && !m_closed)
                        Monitor.Wait(m_bytes);
                    int n = 0;
                    while (n < _count && m_bytes.Count > 0)
                        _buffer[_offset + n++] = m_bytes.Dequeue();
                    return n;
                }
            }

            public void Close()
            {
                lock (m_bytes)
                {
                    m_closed = true;
                    Monitor.PulseAll(m_bytes);
                }
            }
        }

        private class End : Stream
        {
            private readonly Pipe m_in;
            private readonly Pipe m_out;

            public End(Pipe _in, Pipe _out)
            {
                m_in = _in;
                m_out = _out;
            }

            public override bool CanRead { get { return true; } }
            public override bool CanSeek { get { return false; } }
            public override bool CanWrite { get { return true; } }
            public override long Length { get { throw new NotSupportedException(); } }
            public override long Position { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
            public override void Flush() { }
            public override int Read(byte[] buffer, int offset, int count) { return m_in.Read(buffer, offset, count); }
            public override void Write(byte[] buffer, int offset, int count) { m_out.Write(buffer, offset, count); }
            public override long Seek(long offset, SeekOrigin origin) { throw new NotSupportedException(); }
            public override void SetLength(long value) { throw new NotSupportedException(); }

            protected override void Dispose(bool disposing)
            {
                m_in.Close();
                m_out.Close();
                base.Dispose(disposing);
            }
        }
    }
}
