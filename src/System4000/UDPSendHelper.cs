using System.Linq;
using System.Net.Sockets;

namespace System4000
{
    /// <summary>
    /// Sends telegrams of the logic simulation to the client's default remote host.
    /// </summary>
    public static class UDPSendHelper
    {
        /// <summary>
        /// Sends the message from offset on and returns the number of bytes sent.
        /// </summary>
        public static int SendMessage(UdpClient client, byte[] message, int offset)
        {
            byte[] datagram = message.Skip(offset).ToArray();
            return client.Send(datagram, datagram.Length);
        }
    }
}
