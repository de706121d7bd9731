using System;
using System.Runtime.InteropServices;

namespace nsWinSerial
{
    /// <summary>
    /// A serial port on this platform's terminal device (a tty, or one end of a pseudo-terminal),
    /// driven through libc: raw mode, speed, data bits, parity and stop bits, flush, and reads and
    /// writes bounded by the timeouts given to SetTimeouts (milliseconds, as on a COM port).
    /// </summary>
    public class WinSerial
    {
        public enum StopBits { Stop1_S, Stop1_5, Stop2_S }
        public enum Parity { NoParity, OddParity, EvenParity }
        public enum FlowControl { FC_NONE }

        #region libc
        private const int O_RDWR = 0x2;
        private const int O_NOCTTY = 0x100;
        private const int TCSANOW = 0;
        private const int TCIOFLUSH = 2;
        private const short POLLIN = 0x1;
        private const short POLLOUT = 0x4;
        // struct termios (glibc): four flag words, c_line, c_cc[32], then the two speeds.
        private const int TERMIOS_SIZE = 64;
        private const int C_CFLAG = 8;
        private const int C_CC = 17;
        private const int VTIME = 5;
        private const int VMIN = 6;
        private const uint CSIZE = 0x30, CS5 = 0x0, CS6 = 0x10, CS7 = 0x20, CS8 = 0x30;
        private const uint CSTOPB = 0x40, CREAD = 0x80, PARENB = 0x100, PARODD = 0x200, CLOCAL = 0x800, CRTSCTS = 0x80000000;

        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd { public int fd; public short events; public short revents; }

        [DllImport("libc", SetLastError = true)] private static extern int open(string szPath, int nFlags);
        [DllImport("libc")] private static extern int close(int fd);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr write(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] private static extern int poll(ref PollFd fds, uint nfds, int nTimeout);
        [DllImport("libc")] private static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc")] private static extern int tcsetattr(int fd, int nActions, byte[] termios);
        [DllImport("libc")] private static extern void cfmakeraw(byte[] termios);
        [DllImport("libc")] private static extern int cfsetispeed(byte[] termios, uint nSpeed);
        [DllImport("libc")] private static extern int cfsetospeed(byte[] termios, uint nSpeed);
        [DllImport("libc")] private static extern int tcflush(int fd, int nQueue);
        #endregion

        private int fd = -1;
        private int nReadInterval = -1;
        private int nReadMultiplier;
        private int nReadConstant;
        private int nWriteMultiplier;
        private int nWriteConstant;

        public string Port = "";

        public bool Connected { get { return fd >= 0; } }

        #region Open / settings
        /// <summary>Opens Port in raw mode; -1 when it can't be opened.</summary>
        public int Open()
        {
            fd = open(Port, O_RDWR | O_NOCTTY);
            if (fd < 0) return -1;
            byte[] termios = new byte[TERMIOS_SIZE];
            tcgetattr(fd, termios);
            cfmakeraw(termios);
            SetFlags(termios, GetFlags(termios) | CREAD | CLOCAL);
            // Reads wait in poll(), so read() itself returns whatever has arrived.
            termios[C_CC + VMIN] = 0;
            termios[C_CC + VTIME] = 0;
            tcsetattr(fd, TCSANOW, termios);
            return 0;
        }

        public void Close()
        {
            if (fd >= 0) close(fd);
            fd = -1;
        }

        // Event masks and driver buffer sizes have no meaning on a POSIX tty: the kernel keeps
        // its own queues and poll() waits for data, so these two calls change nothing here.
        public void SetCommMaskEvent() { }
        public void SetCommBuffer(int nInQueue, int nOutQueue) { }

        /// <summary>Drops whatever is waiting in either direction.</summary>
        public void SetPurge()
        {
            if (fd >= 0) tcflush(fd, TCIOFLUSH);
        }

        /// <summary>
        /// Timeouts as on a COM port: a read waits readMultiplier per byte plus readConstant
        /// (readInterval -1 with both 0 returns at once with what has arrived); a write likewise.
        /// </summary>
        public void SetTimeouts(int nReadIntervalTimeout, int nReadTotalMultiplier, int nReadTotalConstant, int nWriteTotalMultiplier, int nWriteTotalConstant)
        {
            nReadInterval = nReadIntervalTimeout;
            nReadMultiplier = nReadTotalMultiplier;
            nReadConstant = nReadTotalConstant;
            nWriteMultiplier = nWriteTotalMultiplier;
            nWriteConstant = nWriteTotalConstant;
        }

        /// <summary>
        /// Speed, data bits, parity and stop bits. POSIX has no 1.5 stop bits: that setting uses 2.
        /// FC_NONE is the only flow control, so hardware flow control is switched off.
        /// </summary>
        public void SetPortSettings(uint nBaudRate, byte nDataBits, StopBits stopBits, Parity parity, FlowControl flowControl)
        {
            if (fd < 0) return;
            byte[] termios = new byte[TERMIOS_SIZE];
            tcgetattr(fd, termios);
            uint nSpeed = SpeedCode(nBaudRate);
            cfsetispeed(termios, nSpeed);
            cfsetospeed(termios, nSpeed);

            uint nFlags = GetFlags(termios) & ~(CSIZE | CSTOPB | PARENB | PARODD | CRTSCTS);
            nFlags |= nDataBits == 5 ? CS5 : nDataBits == 6 ? CS6 : nDataBits == 7 ? CS7 : CS8;
            if (stopBits != StopBits.Stop1_S) nFlags |= CSTOPB;
            if (parity == Parity.OddParity) nFlags |= PARENB | PARODD;
            if (parity == Parity.EvenParity) nFlags |= PARENB;
            SetFlags(termios, nFlags);
            tcsetattr(fd, TCSANOW, termios);
        }

        private static uint SpeedCode(uint nBaudRate)
        {
            switch (nBaudRate)
            {
                case 1200: return 0x9;
                case 2400: return 0xB;
                case 4800: return 0xC;
                case 19200: return 0xE;
                case 38400: return 0xF;
                case 57600: return 0x1001;
                case 115200: return 0x1002;
                default: return 0xD; // 9600
            }
        }

        private static uint GetFlags(byte[] termios)
        {
            return BitConverter.ToUInt32(termios, C_CFLAG);
        }

        private static void SetFlags(byte[] termios, uint nFlags)
        {
            BitConverter.GetBytes(nFlags).CopyTo(termios, C_CFLAG);
        }
        #endregion

        #region Read / write
        /// <summary>Writes every byte within the write timeout; false when the port is closed or it times out.</summary>
        public bool Write(byte[] byteData)
        {
            if (fd < 0) return false;
            int nTimeout = nWriteMultiplier * byteData.Length + nWriteConstant;
            int nSent = 0;
            while (nSent < byteData.Length)
            {
                if (!Wait(POLLOUT, nTimeout)) return false;
                byte[] byteRest = new byte[byteData.Length - nSent];
                Array.Copy(byteData, nSent, byteRest, 0, byteRest.Length);
                int nDone = (int)write(fd, byteRest, (IntPtr)byteRest.Length);
                if (nDone < 0) return false;
                nSent += nDone;
            }
            return true;
        }

        /// <summary>Reads up to nMax bytes within the read timeout; 0 when nothing came, -1 when the port is closed.</summary>
        public int Read(byte[] byteBuffer, int nMax)
        {
            if (fd < 0) return -1;
            int nTimeout = (nReadInterval == -1 && nReadMultiplier == 0 && nReadConstant == 0) ? 0 : nReadMultiplier * nMax + nReadConstant;
            if (!Wait(POLLIN, nTimeout)) return 0;
            int nRead = (int)read(fd, byteBuffer, (IntPtr)Math.Min(nMax, byteBuffer.Length));
            return nRead < 0 ? 0 : nRead;
        }

        private bool Wait(short nEvent, int nTimeout)
        {
            PollFd pfd = new PollFd { fd = fd, events = nEvent };
            return poll(ref pfd, 1, nTimeout) > 0 && (pfd.revents & nEvent) != 0;
        }
        #endregion
    }
}
