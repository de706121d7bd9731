/*
 * Checks three helpers the screens rely on, each on objects built here with no server. The
 * Config.ini test points the static Global.szHomeDir at a temp folder, then reads, changes, writes
 * and reads again, and restores the folder in finally. The grid test builds SSMFlexGrid columns
 * from parallel arrays through GridUtil.SetGrid. The combo test binds an SSMComboBox to a
 * DataTable and works it by value through FuncUtil.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using WinControl;
using Xunit;

namespace MES_JALTETOR.Tests
{
    /// <summary>The rules the new classes hold and the jobs rest on: Config.ini, the grid layout, the bound combos.</summary>
    public class RuleTests
    {
        [Fact]
        public void ConfigIni_RoundTripsThroughGlobal_KeepingKeySpellingAndKoreanValues()
        {
            // The path ends in a separator because szDir + "Config.ini" is joined by plain
            // concatenation.
            string szDir = Path.Combine(Path.GetTempPath(), "mes_config_test") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(szDir);
            // Key names differ from field names: MixingCD feeds szJob_code, MixingNM feeds
            // szJob_codeNM and the lower-case stopbit feeds szPLC_Cnet_Stopbit. FacilityNM is
            // absent, so it reads as an empty string.
            File.WriteAllText(szDir + "Config.ini", "[WORK INFORMATION]\r\nMixingCD=R32\r\nMixingNM=롤라믹싱 2차\r\n[PLC CNET]\r\nstopbit=2\r\n");
            string szHomeDir = nsGlobal.Global.szHomeDir;
            nsGlobal.Global.szHomeDir = szDir;
            try
            {
                nsGlobal.Global global = new nsGlobal.Global();
                global.ConfigFileReadAll();
                Assert.Equal("R32", nsGlobal.Global.workinfo.szJob_code);
                Assert.Equal("롤라믹싱 2차", nsGlobal.Global.workinfo.szJob_codeNM);
                Assert.Equal("2", nsGlobal.Global.workinfo.szPLC_Cnet_Stopbit);
                Assert.Equal("", nsGlobal.Global.workinfo.szFacilityNM);

                nsGlobal.Global.workinfo.szJob_code = "R33";
                nsGlobal.Global.workinfo.szFacilityNM = "믹싱롤러 4호기";
                global.ConfigFileWriteAll();
                string szText = File.ReadAllText(szDir + "Config.ini");
                Assert.Contains("MixingCD=R33", szText);
                Assert.Contains("stopbit=2", szText);
                // The check is case-sensitive, so it proves the write kept the file's lower-case
                // stopbit key.
                Assert.DoesNotContain("Stopbit", szText);

                // A fresh ConfigContent empties every value, so the reread proves that R33 and the
                // facility name came back from the file.
                nsGlobal.Global.workinfo = new nsGlobal.Global.ConfigContent();
                global.ConfigFileReadAll();
                Assert.Equal("R33", nsGlobal.Global.workinfo.szJob_code);
                Assert.Equal("믹싱롤러 4호기", nsGlobal.Global.workinfo.szFacilityNM);
            }
            finally
            {
                // szHomeDir is static and would stay pointed at the temp folder for every later
                // test.
                nsGlobal.Global.szHomeDir = szHomeDir;
            }
        }

        [Fact]
        public void SetGrid_StopsAtTheFirstEmptySlot_WithTheNamesInitGridLooksUp()
        {
            SSMFlexGrid grid = new SSMFlexGrid();
            string[] szHeader = new string[16];
            string[] szMapping = new string[16];
            int[] nWidth = new int[16];
            szHeader[0] = "NO"; szMapping[0] = "NO"; nWidth[0] = 40;
            szHeader[1] = "초"; szMapping[1] = "SUMMER_SEC"; nWidth[1] = 0;
            // Slot 2 has a width but no header or mapping, so it is the first empty slot.
            nWidth[2] = 99;

            nsGridUtil.GridUtil.SetGrid(grid, szHeader, szMapping, nWidth, 0, 1, true);

            // SetGrid makes two columns, not three: it stops at slot 2 despite that slot's width
            // of 99. Column 1 keeps its width of 0, only the header row exists and editing is off.
            Assert.Equal(2, grid.Cols.Count);
            Assert.Equal("초", grid.ssmGrid.Cols["SUMMER_SEC"].Caption);
            Assert.Equal(0, grid.Cols[1].Width);
            Assert.Equal(1, grid.Rows.Count);
            Assert.False(grid.AllowEditing);

            grid.Rows.Add();
            grid.SetData(1, 1, "210");
            // A value set by column index reads back by its mapping name, which becomes the column
            // key.
            Assert.Equal("210", grid.ssmGrid.GetData(1, "SUMMER_SEC"));
            nsGridUtil.GridUtil.SetGridClear(grid);
            // Clearing drops the data row but keeps the header row.
            Assert.Equal(1, grid.Rows.Count);
        }

        [Fact]
        public void BoundCombo_DeletesSelectsAndReadsByValue_AsRetriveProcessBindsIt()
        {
            using (Form frm = new Form())
            {
                SSMComboBox cboProcess = new SSMComboBox();
                frm.Controls.Add(cboProcess);
                frm.Show();
                DataTable dtData = new DataTable();
                dtData.Columns.Add("MINOR_CD");
                dtData.Columns.Add("MINOR_NM");
                dtData.Rows.Add("10", "준비");
                dtData.Rows.Add("20", "배합");
                dtData.Rows.Add("30", "성형");
                cboProcess.DataMode = SSMComboBox.DataModeEnum.DataTable;
                cboProcess.DataSource = dtData;
                cboProcess.DisplayMember = "MINOR_NM";
                cboProcess.ValueMember = "MINOR_CD";

                nsFuncUtil.FuncUtil.DelComboItemByValue(cboProcess, "10");
                cboProcess.setSelectedIndex(0);
                // Deleting by value removes the row from the bound DataTable itself, going from 3
                // rows to 2, so index 0 is now 20.
                Assert.Equal("20", nsFuncUtil.FuncUtil.GetComboValue(cboProcess));

                nsFuncUtil.FuncUtil.SetComboValueByBinding(cboProcess, "30");
                Assert.Equal("30", nsFuncUtil.FuncUtil.GetComboValue(cboProcess));
                Assert.Equal("성형", nsFuncUtil.FuncUtil.GetComboText(cboProcess));

                nsFuncUtil.FuncUtil.SetComboValueByBinding(cboProcess, "99");
                // An unknown value changes nothing: the selection stays on 30 and no row is added.
                Assert.Equal("30", nsFuncUtil.FuncUtil.GetComboValue(cboProcess));
                Assert.Equal(2, dtData.Rows.Count);
            }
        }
    }
}
