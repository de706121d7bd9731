using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace MES_JALTETOR.Tests
{
    /// <summary>
    /// Drives the screens as the program joins them: private handlers are called by reflection,
    /// messages are pumped, and the operator's modal messages are read and closed from a timer of
    /// the test's own. The working folder is the test assembly's, which holds the .ini files and
    /// the stand-ins' logs (started by test.sh).
    /// </summary>
    static class FormDriver
    {
        public static readonly string AppDir = AppDomain.CurrentDomain.BaseDirectory;
        public static readonly string ConfigFile = Path.Combine(AppDir, "Config.ini");
        private const BindingFlags PRIVATE = BindingFlags.Instance | BindingFlags.NonPublic;

        static FormDriver()
        {
            Directory.SetCurrentDirectory(AppDir);
        }

        public static T Field<T>(object target, string szName)
        {
            return (T)target.GetType().GetField(szName, PRIVATE).GetValue(target);
        }

        public static void Call(object target, string szName, params object[] args)
        {
            target.GetType().GetMethod(szName, PRIVATE).Invoke(target, args);
        }

        public static void Pump(int nMilliseconds)
        {
            DateTime dtEnd = DateTime.Now.AddMilliseconds(nMilliseconds);
            while (DateTime.Now < dtEnd)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// A real press and release of the left button on the control's middle, through the X server. The
        /// pointer goes back after, since without a window manager keys go to the window under it.
        /// </summary>
        public static void Click(Control control)
        {
            System.Drawing.Point ptMiddle = control.PointToScreen(new System.Drawing.Point(control.Width / 2, control.Height / 2));
            Pump(300);
            System.Diagnostics.Process.Start("xdotool", "mousemove --sync " + ptMiddle.X + " " + ptMiddle.Y + " click 1 mousemove restore").WaitForExit();
            Pump(300);
        }

        /// <summary>Runs the action while a timer reads ("title|message") and closes every message shown.</summary>
        public static List<string> Messages(Action action)
        {
            List<string> alMessages = new List<string>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form frm in Application.OpenForms.Cast<Form>().ToList())
                {
                    Label lblMessage = frm.Controls.OfType<Label>().FirstOrDefault();
                    if (frm is MES_JALTETOR_A003 || frm is MES_JALTETOR_A003_PROCESS || lblMessage == null) continue;
                    alMessages.Add(frm.Text + "|" + lblMessage.Text);
                    frm.Close();
                }
            };
            timer.Start();
            try
            {
                action();
                Pump(300);
            }
            finally
            {
                timer.Dispose();
            }
            return alMessages;
        }

        /// <summary>The starts of that order not yet ended, as the MES stand-in holds them (MX06).</summary>
        public static DataTable OpenStarts(string szOrderNo)
        {
            DataTable dtStarts = new DataTable();
            int nCount = 0;
            string szResult = nsFuncUtil.FuncUtil.GetDataSql(null, "MX06P100\x004" + szOrderNo + "\x004R31", ref dtStarts, ref nCount, "127.0.0.1", "9201");
            Xunit.Assert.Equal("OK", szResult);
            return dtStarts;
        }

        /// <summary>The lines the PLC stand-in printed after the first nSkip.</summary>
        public static List<string> PlcWrites(int nSkip)
        {
            using (FileStream fs = new FileStream(Path.Combine(AppDir, "plc_stub.log"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (StreamReader reader = new StreamReader(fs))
            {
                return reader.ReadToEnd().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries)
                    .Where(szLine => szLine.StartsWith("D")).Skip(nSkip).ToList();
            }
        }
    }

    /// <summary>Opens the station screen as Program.Main does, and closes it after the test.</summary>
    public abstract class StationScreenTest : IDisposable
    {
        protected readonly MES_JALTETOR_A003 frmMain = new MES_JALTETOR_A003();
        protected readonly List<string> alStartMessages;
        private readonly string szConfigText = File.ReadAllText(FormDriver.ConfigFile);

        protected StationScreenTest()
        {
            alStartMessages = FormDriver.Messages(() => frmMain.Show());
        }

        public void Dispose()
        {
            FormDriver.Messages(() => frmMain.Close());
            File.WriteAllText(FormDriver.ConfigFile, szConfigText);
        }

        protected string Caption(string szLabel)
        {
            return FormDriver.Field<WinControl.SSMLabelTable>(frmMain, szLabel).Caption;
        }

        protected List<string> Scan(string szLot)
        {
            FormDriver.Field<WinControl.SSMTextBox1>(frmMain, "txtScanLot").text = szLot;
            return FormDriver.Messages(() => FormDriver.Call(frmMain, "txtScanLot_KeyDown", null, new KeyEventArgs(Keys.Return)));
        }
    }
}
