/*
 * Runs mes_jaltetor_A003.exe under mono as its own process in a temp folder. The folder holds a
 * Config.ini with USE=N, a copy of the downloader and the JaltetorFiles.ini each test writes.
 * RunProgram waits for the process to end, pressing Return through xdotool about once a second,
 * and kills it when time runs out. DownloaderArgs then reads the four lines the downloader logged:
 * the program path, the file list, the server address and the ini name.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace MES_JALTETOR.Tests
{
    /// <summary>
    /// The common-file update check at start, with the program run as its own process (it ends
    /// itself) in a folder of the test's own, and its message answered with Enter through xdotool.
    /// </summary>
    public class UpdateCheckTests : IDisposable
    {
        private readonly string szDir = Path.Combine(Path.GetTempPath(), "mes_update_" + Guid.NewGuid().ToString("N"));
        private const string SERVER_ARG = "127.0.0.1\x004" + "9201\x004";

        public UpdateCheckTests()
        {
            Directory.CreateDirectory(szDir);
            // No PLC port in this folder: the PLC link stays off.
            File.WriteAllText(Path.Combine(szDir, "Config.ini"), File.ReadAllText(FormDriver.ConfigFile).Replace("USE=Y", "USE=N"));
            // The copied downloader writes its log beside it in szDir, where DownloaderArgs looks.
            File.Copy(Path.Combine(FormDriver.AppDir, "JaltetorFilesDownload.exe"), Path.Combine(szDir, "JaltetorFilesDownload.exe"));
        }

        public void Dispose()
        {
            Directory.Delete(szDir, true);
        }

        /// <summary>Runs the program with that JaltetorFiles.ini; true when it ended within the time.</summary>
        private bool RunProgram(string szFilesIni, bool bAnswerMessages, int nSeconds)
        {
            File.WriteAllText(Path.Combine(szDir, "JaltetorFiles.ini"), szFilesIni);
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + Path.Combine(FormDriver.AppDir, "mes_jaltetor_A003.exe") + "\"")
            {
                WorkingDirectory = szDir,
                UseShellExecute = false
            };
            using (Process program = Process.Start(psi))
            {
                // The loop polls every 500 ms up to nSeconds * 2 times, so 30 gives up to 60
                // polls. Return goes out on odd polls, about once a second.
                for (int i = 0; i < nSeconds * 2 && !program.WaitForExit(500); i++)
                {
                    if (bAnswerMessages && i % 2 == 1) Xdotool("key Return").WaitForExit();
                }
                if (program.HasExited) return true;
                // Without answering, a visible window whose name contains 믹싱롤러 must exist before
                // the kill.
                if (!bAnswerMessages) Assert.Contains("믹싱롤러", Xdotool("search --onlyvisible --name . getwindowname %@").StandardOutput.ReadToEnd());
                program.Kill();
                return false;
            }
        }

        private static Process Xdotool(string szArgs)
        {
            // Output is redirected so the window names from getwindowname can be read.
            return Process.Start(new ProcessStartInfo("xdotool", szArgs) { UseShellExecute = false, RedirectStandardOutput = true });
        }

        /// <summary>The four arguments the downloader logged; it may still be starting when the program has ended.</summary>
        private string[] DownloaderArgs()
        {
            string szLog = Path.Combine(szDir, "JaltetorFilesDownload.log");
            string[] szArgs = new string[0];
            // The downloader may still be starting, so this waits up to 50 × 200 ms for all four
            // lines.
            for (int i = 0; i < 50 && szArgs.Length < 4; i++)
            {
                System.Threading.Thread.Sleep(200);
                if (File.Exists(szLog)) szArgs = File.ReadAllLines(szLog);
            }
            return szArgs;
        }

        [Fact]
        public void DownVerCheck_OlderLastVersion_StartsDownloaderWithNewerFilesAndExits()
        {
            // With Last Version=1 both files are listed; entries are split by \x006 and their
            // fields by \x004.
            Assert.True(RunProgram("[Download]\r\nDownload Type=DownVerCheck\r\nLast Version=1\r\n", true, 30));
            string[] szArgs = DownloaderArgs();
            Assert.Equal(4, szArgs.Length);
            Assert.EndsWith("mes_jaltetor_A003.exe", szArgs[0]);
            Assert.Equal("WinControl.dll\x004" + "2\x004" + "1001\x006" + "TGSControl.dll\x004" + "3\x004" + "1002", szArgs[1]);
            Assert.Equal(SERVER_ARG, szArgs[2]);
            Assert.Equal("JaltetorFiles.ini", szArgs[3]);
        }

        [Fact]
        public void FileCheck_DifferingCommonFile_StartsDownloaderWithThatFileAndExits()
        {
            // Both entries read 1, yet only WinControl.dll is passed on.
            Assert.True(RunProgram("[Download]\r\nDownload Type=FileCheck\r\n[Common Files]\r\nFiles=WinControl.dll~TGSControl.dll\r\nWinControl.dll=1\r\nTGSControl.dll=1\r\n", true, 30));
            string[] szArgs = DownloaderArgs();
            Assert.Equal("WinControl.dll\x004" + "2\x004" + "1001", szArgs[1]);
            Assert.Equal(SERVER_ARG, szArgs[2]);
        }

        [Fact]
        public void NothingNewer_TheProgramGoesOn()
        {
            // With the tests' own ini the program is still running after 8 s, so it is killed and
            // never starts the downloader.
            Assert.False(RunProgram(File.ReadAllText(Path.Combine(FormDriver.AppDir, "JaltetorFiles.ini")), false, 8));
            Assert.False(File.Exists(Path.Combine(szDir, "JaltetorFilesDownload.log")));
        }
    }
}
