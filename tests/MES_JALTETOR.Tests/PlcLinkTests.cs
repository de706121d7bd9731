/*
 * Checks the station's PLC word writes at two levels. PlcScreenTests drive the screen's scan and
 * end handlers, then compare only the D lines added to plc_stub.log after a count taken first.
 * CnetFrameTests join two WinSerial ports through a socat pseudo-terminal pair. On one side they
 * run Cnet_Frame.Write_Word_Data_Continue on a task; on the other they read the frame, check it
 * and answer it. The answer decides the result: ACK gives zero, while NAK, no answer or an
 * unopened port give a negative number.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using nsMaster_K_Cnet;
using nsWinSerial;
using WinControl;
using Xunit;

namespace MES_JALTETOR.Tests
{
    /// <summary>The auto-mode PLC writes through the screen, received by the PLC stand-in.</summary>
    public class PlcScreenTests : StationScreenTest
    {
        [Fact]
        public void AutoModeScan_WritesSecondsThenStartFlag_AndWorkEndWritesEndFlag()
        {
            // Counting the log lines first makes the later reads return only what this test
            // caused.
            int nBefore = FormDriver.PlcWrites(0).Count;
            Assert.Empty(Scan("L20261214008"));
            // The words are hex and their order matters: the seconds go to D0000 (00D2 is 210),
            // then the start flag goes to D0001.
            Assert.Equal(new[] { "D0000=00D2", "D0001=0001" }, FormDriver.PlcWrites(nBefore));

            // The same nBefore is used again, so the expected list is the two scan writes followed
            // by the end flag in D0002.
            FormDriver.Call(frmMain, "btnWorkEnd_MouseDown", null, EventArgs.Empty);
            Assert.Equal(new[] { "D0000=00D2", "D0001=0001", "D0002=0001" }, FormDriver.PlcWrites(nBefore));
        }

        [Fact]
        public void ManualMode_WritesNothing_ClickingAutoAgainWrites()
        {
            SSMRadioButton rdoAuto = FormDriver.Field<SSMRadioButton>(frmMain, "rdoAuto");
            SSMRadioButton rdoManual = FormDriver.Field<SSMRadioButton>(frmMain, "rdoManual");
            int nBefore = FormDriver.PlcWrites(0).Count;
            // This is a real click through xdotool rather than a handler call, so the radio
            // buttons change their checked state as they do for the operator.
            FormDriver.Click(rdoManual);
            Assert.True(rdoManual.Checked);
            Assert.False(rdoAuto.Checked);
            Assert.Empty(Scan("L20261214004"));
            // In manual mode nothing may reach the PLC: not the scan, not the skip, which also
            // shows no message, and not the work end.
            Assert.Empty(FormDriver.Messages(() => FormDriver.Call(frmMain, "btnSKIP_WORK_END_MouseDown", null, null)));
            FormDriver.Call(frmMain, "btnWorkEnd_MouseDown", null, EventArgs.Empty);
            Assert.Empty(FormDriver.PlcWrites(nBefore));

            // Back in auto mode a new lot writes again; here 0003 is this lot's seconds word.
            FormDriver.Click(rdoAuto);
            Assert.True(rdoAuto.Checked);
            Assert.False(rdoManual.Checked);
            Assert.Empty(Scan("L20261214005"));
            Assert.Equal(new[] { "D0000=0003", "D0001=0001" }, FormDriver.PlcWrites(nBefore));
        }
    }

    /// <summary>The Cnet frame rules over WinSerial, on a socat pseudo-terminal pair of the test's own.</summary>
    public class CnetFrameTests : IDisposable
    {
        /// <summary>
        /// This is the device side's answer to a successful write, which the log test shows as
        /// &lt;ACK&gt;00WSB&lt;ETX&gt;.
        /// </summary>
        private const string ACK_REPLY = "\x06" + "00WSB\x03";
        private readonly string szDir = Path.Combine(Path.GetTempPath(), "mes_cnet_" + Guid.NewGuid().ToString("N"));
        private readonly Process socat;
        private readonly WinSerial program = new WinSerial();
        private readonly WinSerial device = new WinSerial();

        public CnetFrameTests()
        {
            Directory.CreateDirectory(szDir);
            program.Port = Path.Combine(szDir, "program");
            device.Port = Path.Combine(szDir, "device");
            // socat links two pseudo-terminals and leaves symlinks at the two port paths; bytes
            // written on one come out of the other.
            socat = Process.Start("socat", "pty,raw,echo=0,link=" + program.Port + " pty,raw,echo=0,link=" + device.Port);
            // The links exist only once socat is running, so the loop waits up to 50 × 100 ms
            // before the ports are opened.
            for (int i = 0; i < 50 && !(File.Exists(program.Port) && File.Exists(device.Port)); i++) System.Threading.Thread.Sleep(100);
            foreach (WinSerial port in new[] { program, device })
            {
                Assert.Equal(0, port.Open());
                port.SetPortSettings(9600, 8, WinSerial.StopBits.Stop1_S, WinSerial.Parity.NoParity, WinSerial.FlowControl.FC_NONE);
            }
            program.SetTimeouts(-1, 0, 0, 100, 1000);
            device.SetTimeouts(0, 0, 3000, 100, 1000);
        }

        public void Dispose()
        {
            program.Close();
            device.Close();
            socat.Kill();
            Directory.Delete(szDir, true);
        }

        /// <summary>Sends the write, reads the request at the device and answers it; returns (request, result).</summary>
        private Tuple<string, int> Exchange(string szAddress, string[] szWords, string szReply, string szLog = "N")
        {
            // The write waits for its reply, so it runs on a task while this thread plays the
            // device.
            Task<int> write = Task.Run(() => Cnet_Frame.Write_Word_Data_Continue(program, "D", szAddress, szWords, szWords.Length, szLog));
            StringBuilder sbRequest = new StringBuilder();
            byte[] byteBuffer = new byte[256];
            // A request may arrive in pieces, so reading goes on until EOT closes the frame.
            while (!sbRequest.ToString().EndsWith("\x04"))
            {
                int nRead = device.Read(byteBuffer, byteBuffer.Length);
                Assert.True(nRead > 0, "no request came");
                sbRequest.Append(Encoding.ASCII.GetString(byteBuffer, 0, nRead));
            }
            // With a null reply the write gets no answer, and the negative-result test relies on
            // that.
            if (szReply != null) device.Write(Encoding.ASCII.GetBytes(szReply));
            return Tuple.Create(sbRequest.ToString(), write.Result);
        }

        [Fact]
        public void WordWrite_SendsTheContinuousWriteFrame_AndAckGivesZero()
        {
            Tuple<string, int> one = Exchange("0000", new[] { "00D2" }, ACK_REPLY);
            // Address 0000 with one word gives %DW0000, count 01 and the word. The second exchange
            // gives %DW0010, count 02 and both words run together.
            Assert.Equal("\x05" + "00WSB07%DW000001" + "00D2" + "\x04", one.Item1);
            Assert.Equal(0, one.Item2);

            Tuple<string, int> two = Exchange("0010", new[] { "0001", "0002" }, ACK_REPLY);
            Assert.Equal("\x05" + "00WSB07%DW001002" + "00010002" + "\x04", two.Item1);
            Assert.Equal(0, two.Item2);
        }

        [Fact]
        public void NakNoReplyAndClosedPort_GiveNegativeResults()
        {
            Assert.True(Exchange("0000", new[] { "0001" }, "\x15" + "00WSB0003\x03").Item2 < 0);
            Assert.True(Exchange("0000", new[] { "0001" }, null).Item2 < 0);
            Assert.True(Cnet_Frame.Write_Word_Data_Continue(new WinSerial(), "D", "0000", new[] { "0001" }, 1, "N") < 0);
        }

        [Fact]
        public void LogY_WritesSentAndReceivedFramesBesideTheProgram()
        {
            // The log file name starts with the static szWorkSpaceCD, which other tests share, so
            // it is set here and restored in finally.
            string szWorkSpaceCD = nsGlobal.Global.workinfo.szWorkSpaceCD;
            nsGlobal.Global.workinfo.szWorkSpaceCD = "WCLOG";
            string szLogFile = Path.Combine(FormDriver.AppDir, "WCLOG_" + DateTime.Now.ToString("yyyyMMdd") + ".log");
            // Deleting the file first lets the check after the N exchange show that N writes no
            // log.
            File.Delete(szLogFile);
            try
            {
                Exchange("0001", new[] { "0001" }, ACK_REPLY, "N");
                Assert.False(File.Exists(szLogFile));
                Exchange("0002", new[] { "0001" }, ACK_REPLY, "Y");
                // Only the Y exchange is logged, as one SEND line and one RECV line with the
                // control bytes written in angle brackets.
                string[] szLines = File.ReadAllLines(szLogFile);
                Assert.Equal(2, szLines.Length);
                Assert.EndsWith(" SEND <ENQ>00WSB07%DW000201" + "0001<EOT>", szLines[0]);
                Assert.EndsWith(" RECV <ACK>00WSB<ETX>", szLines[1]);
            }
            finally
            {
                nsGlobal.Global.workinfo.szWorkSpaceCD = szWorkSpaceCD;
            }
        }
    }
}
