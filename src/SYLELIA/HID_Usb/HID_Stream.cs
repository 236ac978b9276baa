using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using HidSharp;

namespace SYLELIA.HID_Usb
{
    /// <summary>
    /// The byte stream to a device on USB HID: what is written goes out in output reports (report
    /// id 0, the last one filled up with zeros), what is read comes from the input reports
    /// without their report id.
    /// </summary>
    public class HID_Stream : Stream
    {
        private readonly HidStream m_stream;
        private readonly int m_inputReportLength;
        private readonly int m_outputReportLength;
        private byte[] m_pending = new byte[0];
        private int m_pendingOffset;

        public HID_DeviceID DeviceId { get; private set; }

        private HID_Stream(HidStream _stream, HID_DeviceID _deviceId)
        {
            m_stream = _stream;
            m_stream.ReadTimeout = Timeout.Infinite;
            m_inputReportLength = _stream.Device.GetMaxInputReportLength();
            m_outputReportLength = _stream.Device.GetMaxOutputReportLength();
            DeviceId = _deviceId;
        }

        /// <summary>
        /// Whether a device with these ids is plugged in.
        /// </summary>
        public static bool IsAttached(HID_DeviceID _deviceId)
        {
            return Find(_deviceId) != null;
        }

        /// <summary>
        /// Opens the device with these ids; null when it is not plugged in or cannot be opened.
        /// </summary>
        public static HID_Stream Open(HID_DeviceID _deviceId)
        {
            HidDevice device = Find(_deviceId);
            HidStream stream;
            if (device == null || !device.TryOpen(out stream))
                return null;
            return new HID_Stream(stream, _deviceId);
        }

        private static HidDevice Find(HID_DeviceID _deviceId)
        {
            int vendorId, productId;
            if (_deviceId == null || !ParseId(_deviceId.DevID, "vid_", out vendorId) || !ParseId(_deviceId.AdapterTyp, "pid_", out productId))
                return null;
            return DeviceList.Local.GetHidDevices(vendorId, productId).FirstOrDefault();
        }

        private static bool ParseId(string _text, string _prefix, out int _id)
        {
            _id = 0;
            return _text != null && _text.StartsWith(_prefix, StringComparison.OrdinalIgnoreCase)
                && int.TryParse(_text.Substring(_prefix.Length), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out _id);
        }

        public override bool CanRead { get { return true; } }
        public override bool CanSeek { get { return false; } }
        public override bool CanWrite { get { return true; } }
        public override long Length { get { throw new NotSupportedException(); } }
        public override long Position { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }

        public override int Read(byte[] buffer, int offset, int count)
        {
            while (m_pendingOffset >= m_pending.Length)
            {
                byte[] report = new byte[m_inputReportLength];
                int length = m_stream.Read(report, 0, report.Length);
                if (length <= 0)
                    return 0;
                m_pending = report.Skip(1).Take(length - 1).ToArray();
                m_pendingOffset = 0;
            }
            int n = Math.Min(count, m_pending.Length - m_pendingOffset);
            Buffer.BlockCopy(m_pending, m_pendingOffset, buffer, offset, n);
            m_pendingOffset += n;
            return n;
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            int payload = m_outputReportLength - 1;
            for (int sent = 0; sent < count; sent += payload)
            {
                byte[] report = new byte[m_outputReportLength];
                Buffer.BlockCopy(buffer, offset + sent, report, 1, Math.Min(payload, count - sent));
                m_stream.Write(report, 0, report.Length);
            }
        }

        public override void Flush()
        {
            m_stream.Flush();
        }

        public override long Seek(long offset, SeekOrigin origin) { throw new NotSupportedException(); }
        public override void SetLength(long value) { throw new NotSupportedException(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                m_stream.Dispose();
            base.Dispose(disposing);
        }
    }
}
