using System;
using System.Text;

namespace nsMaster_K_Cnet
{
    /// <summary>
    /// Master-K Cnet frames over a WinSerial port. The continuous word write sends
    /// ENQ, station "00", 'W', "SB", the device name's length (2 hex digits), the device name
    /// ("%" + device + "W" + address), the word count (2 hex digits), each word (4 hex digits), EOT.
    /// The PLC answers ACK, station, 'W', "SB", ETX, or NAK, station, 'W', "SB", a 4-hex error code, ETX.
    /// </summary>
    public class Cnet_Frame
    {
        private const char ENQ = '\x05';
        private const char EOT = '\x04';
        private const char ACK = '\x06';
        private const char NAK = '\x15';
        private const char ETX = '\x03';
        private const string STATION = "00";
        /// <summary>How long a reply may take to come in full.</summary>
        private const int REPLY_TIMEOUT_MS = 1000;

        private const int RESULT_ACK = 0;
        private const int RESULT_NAK = -1;
        private const int RESULT_TIMEOUT = -2;
        private const int RESULT_PORT_CLOSED = -3;

        /// <summary>
        /// Writes nCount words of szData from szDevice at szAddress (e.g. "D", "0000"). Returns 0
        /// on ACK, -1 on NAK, -2 when no full reply came in time, -3 when the port is closed.
        /// With szLog "Y" each frame sent and received goes to Global.LogWrite.
        /// </summary>
        public static int Write_Word_Data_Continue(nsWinSerial.WinSerial comm, string szDevice, string szAddress, string[] szData, int nCount, string szLog)
        {
            if (!comm.Connected) return RESULT_PORT_CLOSED;
            string szName = "%" + szDevice + "W" + szAddress;
            StringBuilder sbSend = new StringBuilder();
            sbSend.Append(ENQ).Append(STATION).Append("WSB");
            sbSend.Append(szName.Length.ToString("X2")).Append(szName).Append(nCount.ToString("X2"));
            for (int i = 0; i < nCount; i++) sbSend.Append(szData[i]);
            sbSend.Append(EOT);

            bool bLog = szLog == "Y";
            if (bLog) nsGlobal.Global.LogWrite("SEND " + Printable(sbSend.ToString()));
            comm.SetPurge();
            if (!comm.Write(Encoding.ASCII.GetBytes(sbSend.ToString()))) return RESULT_PORT_CLOSED;

            string szReply = ReadReply(comm);
            if (bLog) nsGlobal.Global.LogWrite("RECV " + Printable(szReply));
            if (szReply.Length == 0 || szReply[szReply.Length - 1] != ETX) return RESULT_TIMEOUT;
            return szReply[0] == ACK ? RESULT_ACK : RESULT_NAK;
        }

        /// <summary>Collects bytes from the first ACK or NAK up to its ETX, or what came before the time ran out.</summary>
        private static string ReadReply(nsWinSerial.WinSerial comm)
        {
            StringBuilder sbReply = new StringBuilder();
            byte[] byteBuffer = new byte[256];
            DateTime dtLimit = DateTime.Now.AddMilliseconds(REPLY_TIMEOUT_MS);
            while (DateTime.Now < dtLimit)
            {
                int nRead = comm.Read(byteBuffer, byteBuffer.Length);
                if (nRead < 0) break;
                if (nRead == 0)
                {
                    System.Threading.Thread.Sleep(10);
                    continue;
                }
                foreach (char ch in Encoding.ASCII.GetString(byteBuffer, 0, nRead))
                {
                    if (sbReply.Length == 0 && ch != ACK && ch != NAK) continue;
                    sbReply.Append(ch);
                    if (ch == ETX) return sbReply.ToString();
                }
            }
            return sbReply.ToString();
        }

        private static string Printable(string szFrame)
        {
            return szFrame.Replace(ENQ.ToString(), "<ENQ>").Replace(EOT.ToString(), "<EOT>").Replace(ACK.ToString(), "<ACK>")
                .Replace(NAK.ToString(), "<NAK>").Replace(ETX.ToString(), "<ETX>");
        }
    }
}
