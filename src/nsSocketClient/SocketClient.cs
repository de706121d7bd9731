using System;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace nsSocketClient
{
    /// <summary>
    /// One request per connection to the MES server: the request goes out as UTF-8, the sending
    /// side is shut down, and the whole reply is read until the server closes.
    /// </summary>
    public class SocketClient
    {
        private const int TIMEOUT_MS = 10000;

        /// <summary>The reply of the last SocketSendRecv, or the reason it failed.</summary>
        public string szRecvData = "";

        public bool SocketSendRecv(string szServerIP, string szPortNo, string szSend)
        {
            szRecvData = "";
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    client.SendTimeout = TIMEOUT_MS;
                    client.ReceiveTimeout = TIMEOUT_MS;
                    client.Connect(szServerIP, int.Parse(szPortNo));
                    NetworkStream stream = client.GetStream();
                    byte[] byteSend = Encoding.UTF8.GetBytes(szSend);
                    stream.Write(byteSend, 0, byteSend.Length);
                    client.Client.Shutdown(SocketShutdown.Send);

                    MemoryStream msRecv = new MemoryStream();
                    stream.CopyTo(msRecv);
                    szRecvData = Encoding.UTF8.GetString(msRecv.ToArray());
                }
                return true;
            }
            catch (Exception ex)
            {
                szRecvData = ex.Message;
                return false;
            }
        }
    }
}
