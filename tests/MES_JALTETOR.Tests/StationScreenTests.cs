using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WinControl;
using Xunit;

namespace MES_JALTETOR.Tests
{
    /// <summary>The station screen's jobs against the MES stand-in, each through the form's own handlers.</summary>
    public class StationScreenTests : StationScreenTest
    {
        private SSMGrid Grid(string szName)
        {
            // Returns the inner SSMGrid, whose GetData reads a cell by row and column name.
            return FormDriver.Field<SSMFlexGrid>(frmMain, szName).ssmGrid;
        }

        [Fact]
        public void Start_ShowsHeaderFacilityOperatorsAndGridHeaders()
        {
            Assert.Empty(alStartMessages);
            TGSControl.WindowsFormMain frame = FormDriver.Field<TGSControl.WindowsFormMain>(frmMain, "windowsFormMain1");
            Assert.Equal("배합", frame.ProcessName);
            string szClock = frame.Caption;
            // The caption carries a clock, so it must change after 1.2 s of pumping.
            FormDriver.Pump(1200);
            Assert.NotEqual(szClock, frame.Caption);
            Assert.Equal("믹싱롤러 3호기", Caption("lblFacilityName"));

            SSMComboBox cboOperator = FormDriver.Field<SSMComboBox>(frmMain, "cboOperator");
            // The operator combo is bound to three rows, with U002 selected.
            Assert.Equal(3, ((DataTable)cboOperator.DataSource).Rows.Count);
            Assert.Equal("U002", nsFuncUtil.FuncUtil.GetComboValue(cboOperator));
            Assert.True(FormDriver.Field<SSMRadioButton>(frmMain, "rdoAuto").Checked);
            Assert.Equal("투입순서", Grid("gridDW12").GetData(0, "MINOR_NM"));
            Assert.Equal("조건", Grid("gridDW13").GetData(0, "UD_MINOR_NM1"));
            // The PLC serial port is already open after the start.
            Assert.True(FormDriver.Field<nsWinSerial.WinSerial>(frmMain, "plc_Cnet").Connected);
        }

        [Fact]
        public void SettingsPopup_SaveWritesConfigAndRefreshesScreen_CloseWritesNothing()
        {
            List<string> alSeen = new List<string>();
            string szBefore = File.ReadAllText(FormDriver.ConfigFile);
            // Closing must leave Config.ini unchanged byte for byte and make the main form enabled
            // again.
            RunPopup(popup => FormDriver.Call(popup, "btnClose_MouseDown", null, null));
            Assert.Equal(szBefore, File.ReadAllText(FormDriver.ConfigFile));
            Assert.True(frmMain.Enabled);

            RunPopup(popup =>
            {
                DataTable dtProcess = (DataTable)FormDriver.Field<SSMComboBox>(popup, "cboProcess").DataSource;
                // The process combo holds only code 20, and the other combos start on R31, WC21
                // and RM03.
                alSeen.Add(string.Join(",", dtProcess.Rows.Cast<DataRow>().Select(dr => dr["MINOR_CD"])));
                foreach (string szCombo in new[] { "cboMixing", "cboWorkPlace", "cboFacility" })
                    alSeen.Add(nsFuncUtil.FuncUtil.GetComboValue(FormDriver.Field<SSMComboBox>(popup, szCombo)));
                // Choosing RM01 and saving writes both the code and its name to Config.ini, and
                // refreshes lblFacilityName.
                nsFuncUtil.FuncUtil.SetComboValueByBinding(FormDriver.Field<SSMComboBox>(popup, "cboFacility"), "RM01");
                FormDriver.Call(popup, "btnSave_MouseDown", null, null);
            });

            Assert.Equal(new[] { "20", "R31", "WC21", "RM03" }, alSeen);
            string szAfter = File.ReadAllText(FormDriver.ConfigFile);
            Assert.Contains("FacilityCD=RM01", szAfter);
            Assert.Contains("FacilityNM=믹싱롤러 1호기", szAfter);
            Assert.Equal("믹싱롤러 1호기", Caption("lblFacilityName"));
        }

        /// <summary>Opens the popup from the header's menu button and acts on it once it has loaded.</summary>
        private void RunPopup(System.Action<MES_JALTETOR_A003_PROCESS> act)
        {
            // The timer ticks while the menu call and the pump after it run, so it acts on the
            // popup from inside them. It waits for bFormLoaded so the combos are already filled.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                MES_JALTETOR_A003_PROCESS popup = Application.OpenForms.OfType<MES_JALTETOR_A003_PROCESS>().FirstOrDefault();
                if (popup == null || !FormDriver.Field<bool>(popup, "bFormLoaded")) return;
                // Stopping first makes act run only once. Messages skips this form type, so the
                // popup is not taken for a message.
                timer.Stop();
                act(popup);
            };
            timer.Start();
            List<string> alMessages = FormDriver.Messages(() => FormDriver.Call(frmMain, "windowsFormMain1_MenuClick", null, System.EventArgs.Empty));
            timer.Dispose();
            Assert.Empty(alMessages);
        }

        [Fact]
        public void LotScan_FillsScreenAndReusesTheOpenStart_ANewScanWaitsForTheEnd()
        {
            // A start of this order still open, as the program leaves it when restarted mid-work.
            DataTable dtStarts = null;
            int nCount = 0;
            // MX04P100 with these fields records a start for order 06, and the table it returns
            // holds the RESULT_NO compared below.
            Assert.Equal("OK", nsFuncUtil.FuncUtil.GetDataSql(null, "MX04P100\x004R31\x004WC21\x004RM03\x004U002\x004WO-20261214-06\x004", ref dtStarts, ref nCount, "127.0.0.1", "9201"));

            Assert.Empty(Scan("L20261214006"));
            Assert.Equal("WO-20261214-06", Caption("lblWorkOrderNo"));
            Assert.Equal("대한고무", Caption("lblUseCompany"));
            Assert.Equal("L20261214006", Caption("lblLotNo"));
            Assert.Equal("CMP-A100", Caption("lblItemCD"));
            Assert.Equal("03:30", Caption("lblStandTime"));
            // Five rows means the header plus the lot's steps, and row 2's time matches
            // lblStandTime.
            Assert.Equal(5, Grid("gridDW12").Rows.Count);
            Assert.Equal("롤라믹싱 1차", Grid("gridDW12").GetData(2, "MINOR_NM"));
            Assert.Equal("03:30", Grid("gridDW12").GetData(2, "SUMMER_MIN"));
            Assert.Equal("60 ~ 70", Grid("gridDW13").GetData(2, "UD_MINOR_NM1"));
            Assert.True(FormDriver.Field<Timer>(frmMain, "timerPLC").Enabled);
            // With timerPLC on, 1.5 s of pumping fills lblWorkingTime.
            FormDriver.Pump(1500);
            Assert.NotEqual("", Caption("lblWorkingTime"));

            // There is still one open start and the form holds its RESULT_NO, so the scan took
            // over that start instead of adding a second.
            Assert.Equal(1, FormDriver.OpenStarts("WO-20261214-06").Rows.Count);
            Assert.Equal(dtStarts.Rows[0]["RESULT_NO"], FormDriver.Field<string>(frmMain, "szRESULT_NO"));

            // While a lot is in work, another scan only shows a message: the screen keeps order 06
            // and no start is opened for order 01.
            Assert.Equal(new[] { "LOT-NO스캔|롤러믹싱 작업중에 있습니다." }, Scan("L20261214001"));
            Assert.Equal("WO-20261214-06", Caption("lblWorkOrderNo"));
            Assert.Equal(0, FormDriver.OpenStarts("WO-20261214-01").Rows.Count);
        }

        [Fact]
        public void TypedLetters_BecomeCapitals()
        {
            KeyPressEventArgs e = new KeyPressEventArgs('l');
            FormDriver.Call(frmMain, "Form_KeyPress", null, e);
            // Form_KeyPress changes the character in the event args, so l comes back as L.
            Assert.Equal('L', e.KeyChar);
        }

        [Fact]
        public void Countdown_EndsAtStandardTime_RecordingTheEndOnce()
        {
            Assert.Empty(Scan("L20261214002"));
            Assert.Equal(1, FormDriver.OpenStarts("WO-20261214-02").Rows.Count);
            Button btnWorkEnd = FormDriver.Field<Button>(frmMain, "btnWorkEnd");
            // The end button is hidden while the lot is being worked.
            Assert.False(btnWorkEnd.Visible);

            // Five seconds of pumping let the countdown reach this lot's standard time. The end is
            // then recorded with no message, the end button shows and the open start is gone.
            List<string> alMessages = FormDriver.Messages(() => FormDriver.Pump(5000));

            Assert.Empty(alMessages);
            Assert.True(btnWorkEnd.Visible);
            Assert.Equal(0, FormDriver.OpenStarts("WO-20261214-02").Rows.Count);
        }

        [Fact]
        public void ManualMode_SkipRecordsTheEnd_ASecondSkipShowsTheServersMessage()
        {
            FormDriver.Call(frmMain, "rdoManual_MouseDown", null, System.EventArgs.Empty);
            // Manual mode shows the skip button and unchecks auto.
            Assert.True(FormDriver.Field<SSMButtonText>(frmMain, "btnSKIP_WORK_END").Visible);
            Assert.False(FormDriver.Field<SSMRadioButton>(frmMain, "rdoAuto").Checked);
            Assert.Empty(Scan("L20261214003"));

            // The first skip records the end without a message and shows the end button.
            Assert.Empty(FormDriver.Messages(() => FormDriver.Call(frmMain, "btnSKIP_WORK_END_MouseDown", null, null)));
            Assert.True(FormDriver.Field<Button>(frmMain, "btnWorkEnd").Visible);
            Assert.Equal(0, FormDriver.OpenStarts("WO-20261214-03").Rows.Count);

            List<string> alMessages = FormDriver.Messages(() => FormDriver.Call(frmMain, "btnSKIP_WORK_END_MouseDown", null, null));
            // With no open start left, the second skip shows the server's reply as its message.
            Assert.Equal(new[] { "롤러작업 완료|처리할 작업시작 정보가 없습니다." }, alMessages);
        }

        [Fact]
        public void WorkEndButton_ClearsScreenAndShowsFinishedLot()
        {
            Assert.Empty(Scan("L20261214007"));
            FormDriver.Call(frmMain, "btnWorkEnd_MouseDown", null, System.EventArgs.Empty);

            // The end handler shows the finished order and item, empties every lot label, leaves
            // only header rows and stops timerPLC.
            Assert.Equal("완료로트:WO-20261214-07(CMP-A100)", Caption("lblStatusMSg"));
            foreach (string szLabel in new[] { "lblWorkOrderNo", "lblUseCompany", "lblLotNo", "lblItemCD", "lblStandTime", "lblWorkingTime" })
                Assert.Equal("", Caption(szLabel));
            Assert.Equal(1, Grid("gridDW12").Rows.Count);
            Assert.Equal(1, Grid("gridDW13").Rows.Count);
            Assert.False(FormDriver.Field<Timer>(frmMain, "timerPLC").Enabled);
        }

        [Fact]
        public void TemperaturePoll_FillsTheThreeLabels()
        {
            Assert.Equal("", Caption("lblSkinTemp"));
            // Calling the tick handler directly runs one poll without waiting for the timer.
            FormDriver.Call(frmMain, "timerDBPLC_Tick", null, System.EventArgs.Empty);
            Assert.Equal("62.3", Caption("lblSkinTemp"));
            Assert.Equal("18.5", Caption("lblInTemp"));
            Assert.Equal("24.1", Caption("lblOutTemp"));
        }

        [Fact]
        public void EmptyAndUnknownScans_ShowTheirMessageAndRegisterNothing()
        {
            Assert.Equal(new[] { "LOT-NO스캔|스캔한 데이타가 없습니다." }, Scan(""));

            // An unknown lot leaves the screen empty and the text in the box, opens no start and
            // leaves timerPLC off.
            Assert.Equal(new[] { "스캔LOT조회|스캔한 배합정보가 존재하지 않습니다." }, Scan("NOSUCHLOT"));
            Assert.Equal("", Caption("lblWorkOrderNo"));
            Assert.Equal("NOSUCHLOT", FormDriver.Field<SSMTextBox1>(frmMain, "txtScanLot").text);
            Assert.Equal(0, FormDriver.OpenStarts("").Rows.Count);
            Assert.False(FormDriver.Field<Timer>(frmMain, "timerPLC").Enabled);
        }

        [Fact]
        public void GetDataSql_HeaderOnlyReply_GivesEmptyTableWithTheColumns()
        {
            DataTable dtData = null;
            // Starting at -1 shows that nCount is set to 0 rather than left as it was.
            int nCount = -1;
            // A reply with a header and no rows still gives a table with its columns.
            Assert.Equal("OK", nsFuncUtil.FuncUtil.GetDataSql(frmMain, "MX41P100\x004NOSUCHLOT", ref dtData, ref nCount, "127.0.0.1", "9201"));
            Assert.Equal(0, nCount);
            Assert.Equal(0, dtData.Rows.Count);
            Assert.Equal("WK_ORD_NO", dtData.Columns[0].ColumnName);
        }
    }
}
