/*
 * Runs the mixing-roller station screen. An operator scans a lot, and the form looks up the lot,
 * its input sequence and its conditions on the server. It registers the start of work, counts down
 * the standard time and records the end. Server calls go through nsFuncUtil.FuncUtil as a query
 * code followed by fields separated by character 4. Most callers read their reply from the shared
 * dtData1 table, so each takes what it needs before the next query replaces it. In auto mode the
 * standard time and a start flag go to the PLC over the plc_Cnet serial link, and two timers drive
 * the live display: one polls temperatures every 3 seconds, the other updates elapsed time every
 * second and ends the work when the standard time is reached.
 */
namespace MES_JALTETOR
{
    using C1.Win.C1FlexGrid;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using TGSControl;
    using WinControl;

    public class MES_JALTETOR_A003 : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private TabControl tabActualMixing;
        private Panel panel1;
        private Panel panel2;
        private WinControl.SSMFlexGrid ssmFlexGrid1;
        private Panel panel3;
        private WinControl.SSMComboBox ssmComboBox1;
        private WinControl.SSMLabelForTitle ssmLabelForTitle2;
        private Panel panel4;
        private WinControl.SSMFlexGrid ssmFlexGrid2;
        private Panel panel5;
        private WinControl.SSMButtonText ssmButtonText1;
        private WinControl.SSMButtonText ssmButtonText2;
        private WinControl.SSMButtonText ssmButtonText3;
        private WinControl.SSMButtonText ssmButtonText4;
        private WinControl.SSMLabelTable ssmLabelTable1;
        private WinControl.SSMLabelTable ssmLabelTable2;
        private WinControl.SSMComboBox ssmComboBox2;
        private Panel panel6;
        private WinControl.SSMLoading ssmLoading1;
        private WinControl.SSMFlexGrid ssmFlexGrid3;
        private Panel panel7;
        private SSMButtonText ssmButtonText5;
        private SSMButtonText ssmButtonText6;
        private SSMButtonText ssmButtonText7;
        private SSMTextBox ssmTextBox1;
        private Panel panel8;
        private TabPage tabRola;
        private WinControl.SSMVirtualKeyBoard ssmVirtualKeyBoard1;
        /// <summary>
        /// Shared reply table. Scan_Lot_RetriveData, the two grid fills, Get_PLC_From_DB,
        /// Retrive_Operator and the scan handler each replace it with a new table, so every value
        /// must be read out before the next query runs.
        /// </summary>
        private System.Data.DataTable dtData1 = new DataTable();

        /// <summary>
        /// When true, Barcode_Print advances nCurrentIndex after each page and requests more pages
        /// until alBarcode runs out; when false, exactly one page is printed.
        /// </summary>
        private bool bSelectedPrinted = false;
        private bool bFormLoaded = false;
        private int nWorkingButton = 0;
        /// <summary>
        /// Set when the scan handler starts a countdown and cleared only by the 작업완료 handler; while
        /// it is set, a new scan or a manual start is refused.
        /// </summary>
        private bool bMeasureWorking = false;
        private Panel panel9;
        private WinControl.SSMLoading waitLoading;
        private Panel panel10;
        private Panel panel12;
        private WinControl.SSMLabelTable ssmLabelTable3;
        private WinControl.SSMLabelTable ssmLabelTable10;
        private Panel panel13;
        private WinControl.SSMLabelTable lblWorkingTime;
        private WinControl.SSMLabelTable lblStandTime;
        private WinControl.SSMLabelTable lblWRCartWgt;
        private WinControl.SSMLabelTable ssmLabelTable12;
        private Panel panel20;
        private WinControl.SSMLabelTable lblWorkOrderNo;
        private WinControl.SSMLabelTable ssmLabelTable5;
        private WinControl.SSMLabelTable lblItemCD;
        private WinControl.SSMLabelTable lblUseCompany;
        private WinControl.SSMLabelTable ssmLabelTable11;
        private WinControl.SSMLabelTable ssmLabelTable6;
        private WinControl.SSMLabelTable lblLotNo;
        private WinControl.SSMLabelTable ssmLabelTable37;
        private Panel panel11;
        private SSMFlexGrid gridDW13;
        private Panel pnlWMDW14;
        private SSMFlexGrid gridDW12;
        private WinControl.SSMLabelTable ssmLabelTable9;
        private Panel panel14;
        private System.Windows.Forms.Timer timerDBPLC;
        private WinControl.SSMLabelTable lblSkinTemp;
        private System.Windows.Forms.Timer timerPLC;
        private System.Windows.Forms.Timer timer1;
        private WinControl.SSMComboBox cboOperator;
        private WinControl.SSMLabelTable ssmLabelTable4;
        /// <summary>
        /// Identifiers of the running work, taken from the first row of the MX06 reply, either
        /// directly in the scan handler or through Work_Start. Work_End sends szRESULT_NO and
        /// szREAL_START_DT, and the 작업완료 handler clears all four.
        /// </summary>
        private string szPRODT_ORDER_NO = "";
        private string szOPR_NO = "";
        private string szRESULT_NO = "";
        private string szREAL_START_DT = "";
        private Panel panel15;
        private SSMLabelTable ssmLabelTable8;
        private SSMTextBox1 txtScanLot;
        private SSMLabelTable lblFacilityName;
        private SSMLabelTable ssmLabelTable13;
        private Panel panel16;
        private SSMLabelTable lblStatusMSg;
        private SSMRadioButton rdoManual;
        private SSMRadioButton rdoAuto;
        private SSMLabelTable ssmLabelTable15;
        private SSMLabelTable ssmLabelTable14;
        private SSMLabelTable ssmLabelTable7;
        private SSMLabelTable ssmLabelTable18;
        private SSMLabelTable ssmLabelTable16;
        private SSMLabelTable ssmLabelTable17;
        private SSMLabelTable lblInTemp;
        private SSMLabelTable lblOutTemp;
        private SSMButtonText btnSKIP_WORK_END;
        /// <summary>
        /// Entries are Hashtables that Barcode_Print reads at nCurrentIndex. A key it draws that is
        /// missing yields null, whose ToString throws into that method's catch.
        /// </summary>
        private ArrayList alBarcode = new ArrayList();
        private WinControl.SSMMessageBox SSMMessageBox1 = new SSMMessageBox();
        private nsGlobal.Global global = new nsGlobal.Global();
        private System.Windows.Forms.Button btnWorkEnd;
        private nsWinSerial.WinSerial indigator = new nsWinSerial.WinSerial();
        /// <summary>
        /// Serial link to the PLC. Form_Load opens it only when szPLC_Cnet_USEYN is Y, and both PLC
        /// write paths in this form use it.
        /// </summary>
        private nsWinSerial.WinSerial plc_Cnet = new nsWinSerial.WinSerial();

        private WindowsFormMain windowsFormMain1;

        private int nCurrWorking = 0;
        private const int MAX_RETRY = 3;
        private int nRetry_Cnt = 0;
        /// <summary>
        /// Appears only in the message of the three-argument CheckedRow; the actual cap there is
        /// the length of the array the caller passes.
        /// </summary>
        private int MAX_CHECK_ROW = 10;
        /// <summary>
        /// Offsets added to every coordinate Barcode_Print draws. That method sets the page unit to
        /// millimetres, so these are millimetres too, and it resets YGab to 0 on each page.
        /// </summary>
        private float XGab = 0;
        private float YGab = 0;
        /// <summary>
        /// Index into alBarcode of the label printed on the current page.
        /// </summary>
        private int nCurrentIndex = 0;

        // TABCONTROL
        public struct TABCONTROL_NAME
        {
            /// <summary>
            /// Name of the only tab page. InitGrid and InitControl select the tab by this name, so
            /// it must match tabRola.Name.
            /// </summary>
            public const string WorkReview = "tabRola";
        }

        // SCAN_LOT_COLUMN
        public struct ScanLot_COLUMN
        {
            /// <summary>
            /// Column names of the MX41 reply that Scan_Lot_RetriveData copies into the four header
            /// labels.
            /// </summary>
            public const string WK_ORD_NO = "WK_ORD_NO";
            public const string LOT_NO = "LOT_NO";
            public const string ITEM_CD = "ITEM_CD";
            public const string BP_NM = "BP_NM";
        }

        public struct gridDW11_COLUMN
        {
            public const string NO = "NO";
            public const string ITEM_CD = "ITEM_CD";
            public const string GOOD_QTY = "GOOD_QTY";
        }

        // GRID 투입순서
        public struct gridDW12_COLUMN
        {
            /// <summary>
            /// Used both as grid column keys in InitGrid and as GetData keys in the scan handler.
            /// Their order matches the Cols.Fixed + n offsets that Roller_Seq_Retrive writes to.
            /// </summary>
            public const string NO = "NO";
            public const string MINOR_NM = "MINOR_NM";
            public const string SUMMER_MIN = "SUMMER_MIN";
            /// <summary>
            /// Holds the raw SUMMER_MIN value in seconds, while the SUMMER_MIN column shows the
            /// same value as mm:ss. The scan handler parses this column for the countdown.
            /// </summary>
            public const string SUMMER_SEC = "SUMMER_SEC";
            /// <summary>
            /// Compared with workinfo.szJob_code to pick the one row whose time this station runs.
            /// </summary>
            public const string JOB_CD = "JOB_CD";
        }

        // GRID 조건
        public struct gridDW13_COLUMN
        {
            /// <summary>
            /// Only NO, UD_MINOR_NM and UD_MINOR_NM1 become grid columns. The column keyed
            /// UD_MINOR_NM1 receives VALUE1, UD_MINOR_NM1 and VALUE2 joined together.
            /// </summary>
            public const string NO = "NO";
            public const string UD_MINOR_NM = "UD_MINOR_NM";
            public const string VALUE1 = "VALUE1";
            public const string UD_MINOR_NM1 = "UD_MINOR_NM1";
            public const string VALUE2 = "VALUE2";
        }

        /// <summary>
        /// Start of the countdown, taken just before the scan handler enables timerPLC.
        /// timerPLC_Tick measures elapsed time from this moment.
        /// </summary>
        private DateTime dtRollerStart = new DateTime();
        /// <summary>
        /// Standard time in seconds; once elapsed time reaches it, timerPLC_Tick records the end.
        /// </summary>
        private int nTotalSeconds = 0;
        /// <summary>
        /// Set by Roller_Rule_Retrive from the row named 냉각수 and reset to 0 by the 작업완료 handler.
        /// </summary>
        private double nColdWaterTemp = 0;
        private double nTempGap = 0;
        private string[] ArrayColumns = new string[] { };
        private double nWorkWeight = 0;
        private double nGapRange = 0;
        private SSMGrid dgWorkOrder;
        /// <summary>
        /// Inner grids of gridDW12 and gridDW13, bound in the constructor. InitGrid and the scan
        /// handler address columns by key through them.
        /// </summary>
        private SSMGrid dgMixingSeq;
        private SSMGrid dgCondition;

        /// <summary>
        /// InitializeComponent must run first. It creates gridDW12 and gridDW13, whose inner grids
        /// are taken next, and it creates the controls that SetEventHandler attaches to.
        /// </summary>
        public MES_JALTETOR_A003()
        {
            InitializeComponent();
            dgMixingSeq = gridDW12.ssmGrid;
            dgCondition = gridDW13.ssmGrid;
            SetEventHandler();
        }

        /// <summary>
        /// The component container owns the three timers, so they are disposed here before the base
        /// form releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the tab page with three areas: the scan bar (panel15), the header labels,
        /// temperatures and both grids (panel10), and the mode bar (panel9). timerDBPLC ticks every
        /// 3000 ms, while timerPLC and timer1 tick every 1000 ms; all three start disabled until
        /// code enables them. The 작업완료 button's Click event is wired to btnWorkEnd_MouseDown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MES_JALTETOR_A003));
            this.tabActualMixing = new System.Windows.Forms.TabControl();
            this.tabRola = new System.Windows.Forms.TabPage();
            this.panel15 = new System.Windows.Forms.Panel();
            this.ssmLabelTable4 = new WinControl.SSMLabelTable();
            this.ssmLabelTable8 = new WinControl.SSMLabelTable();
            this.txtScanLot = new WinControl.SSMTextBox1();
            this.cboOperator = new WinControl.SSMComboBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.ssmLabelTable3 = new WinControl.SSMLabelTable();
            this.panel16 = new System.Windows.Forms.Panel();
            this.lblStatusMSg = new WinControl.SSMLabelTable();
            this.panel14 = new System.Windows.Forms.Panel();
            this.ssmLabelTable10 = new WinControl.SSMLabelTable();
            this.panel13 = new System.Windows.Forms.Panel();
            this.lblWorkingTime = new WinControl.SSMLabelTable();
            this.lblOutTemp = new WinControl.SSMLabelTable();
            this.ssmLabelTable15 = new WinControl.SSMLabelTable();
            this.ssmLabelTable14 = new WinControl.SSMLabelTable();
            this.ssmLabelTable7 = new WinControl.SSMLabelTable();
            this.ssmLabelTable18 = new WinControl.SSMLabelTable();
            this.lblInTemp = new WinControl.SSMLabelTable();
            this.ssmLabelTable9 = new WinControl.SSMLabelTable();
            this.lblSkinTemp = new WinControl.SSMLabelTable();
            this.lblStandTime = new WinControl.SSMLabelTable();
            this.lblWRCartWgt = new WinControl.SSMLabelTable();
            this.ssmLabelTable12 = new WinControl.SSMLabelTable();
            this.panel20 = new System.Windows.Forms.Panel();
            this.waitLoading = new WinControl.SSMLoading();
            this.lblWorkOrderNo = new WinControl.SSMLabelTable();
            this.ssmLabelTable5 = new WinControl.SSMLabelTable();
            this.lblItemCD = new WinControl.SSMLabelTable();
            this.lblUseCompany = new WinControl.SSMLabelTable();
            this.ssmLabelTable11 = new WinControl.SSMLabelTable();
            this.ssmLabelTable6 = new WinControl.SSMLabelTable();
            this.lblLotNo = new WinControl.SSMLabelTable();
            this.ssmLabelTable37 = new WinControl.SSMLabelTable();
            this.panel11 = new System.Windows.Forms.Panel();
            this.btnWorkEnd = new System.Windows.Forms.Button();
            this.gridDW13 = new WinControl.SSMFlexGrid();
            this.pnlWMDW14 = new System.Windows.Forms.Panel();
            this.gridDW12 = new WinControl.SSMFlexGrid();
            this.panel9 = new System.Windows.Forms.Panel();
            this.btnSKIP_WORK_END = new WinControl.SSMButtonText();
            this.rdoManual = new WinControl.SSMRadioButton();
            this.rdoAuto = new WinControl.SSMRadioButton();
            this.lblFacilityName = new WinControl.SSMLabelTable();
            this.ssmLabelTable13 = new WinControl.SSMLabelTable();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ssmFlexGrid1 = new WinControl.SSMFlexGrid();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ssmComboBox1 = new WinControl.SSMComboBox();
            this.ssmLabelForTitle2 = new WinControl.SSMLabelForTitle();
            this.panel4 = new System.Windows.Forms.Panel();
            this.ssmFlexGrid2 = new WinControl.SSMFlexGrid();
            this.panel5 = new System.Windows.Forms.Panel();
            this.ssmButtonText1 = new WinControl.SSMButtonText();
            this.ssmButtonText2 = new WinControl.SSMButtonText();
            this.ssmButtonText3 = new WinControl.SSMButtonText();
            this.ssmButtonText4 = new WinControl.SSMButtonText();
            this.ssmLabelTable1 = new WinControl.SSMLabelTable();
            this.ssmLabelTable2 = new WinControl.SSMLabelTable();
            this.ssmComboBox2 = new WinControl.SSMComboBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.ssmLoading1 = new WinControl.SSMLoading();
            this.ssmFlexGrid3 = new WinControl.SSMFlexGrid();
            this.panel7 = new System.Windows.Forms.Panel();
            this.ssmButtonText5 = new WinControl.SSMButtonText();
            this.ssmButtonText6 = new WinControl.SSMButtonText();
            this.ssmButtonText7 = new WinControl.SSMButtonText();
            this.ssmTextBox1 = new WinControl.SSMTextBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.ssmVirtualKeyBoard1 = new WinControl.SSMVirtualKeyBoard();
            this.timerDBPLC = new System.Windows.Forms.Timer(this.components);
            this.timerPLC = new System.Windows.Forms.Timer(this.components);
            this.ssmLabelTable16 = new WinControl.SSMLabelTable();
            this.ssmLabelTable17 = new WinControl.SSMLabelTable();
            this.windowsFormMain1 = new TGSControl.WindowsFormMain();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tabActualMixing.SuspendLayout();
            this.tabRola.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel11.SuspendLayout();
            this.pnlWMDW14.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabActualMixing
            // 
            this.tabActualMixing.Controls.Add(this.tabRola);
            this.tabActualMixing.Font = new System.Drawing.Font("굴림", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tabActualMixing.Location = new System.Drawing.Point(6, 50);
            this.tabActualMixing.Name = "tabActualMixing";
            this.tabActualMixing.SelectedIndex = 0;
            this.tabActualMixing.Size = new System.Drawing.Size(1012, 707);
            this.tabActualMixing.TabIndex = 103;
            // 
            // tabRola
            // 
            this.tabRola.Controls.Add(this.panel15);
            this.tabRola.Controls.Add(this.panel10);
            this.tabRola.Controls.Add(this.panel9);
            this.tabRola.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tabRola.Location = new System.Drawing.Point(4, 31);
            this.tabRola.Name = "tabRola";
            this.tabRola.Size = new System.Drawing.Size(1004, 672);
            this.tabRola.TabIndex = 5;
            this.tabRola.Text = "믹싱롤러";
            this.tabRola.UseVisualStyleBackColor = true;
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.panel15.Controls.Add(this.ssmLabelTable4);
            this.panel15.Controls.Add(this.ssmLabelTable8);
            this.panel15.Controls.Add(this.txtScanLot);
            this.panel15.Controls.Add(this.cboOperator);
            this.panel15.Location = new System.Drawing.Point(3, 42);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(1000, 47);
            this.panel15.TabIndex = 110;
            // 
            // ssmLabelTable4
            // 
            this.ssmLabelTable4.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.ssmLabelTable4.BorderBottom = true;
            this.ssmLabelTable4.BorderLeft = true;
            this.ssmLabelTable4.BorderRight = true;
            this.ssmLabelTable4.BorderTop = true;
            this.ssmLabelTable4.Caption = "작업자";
            this.ssmLabelTable4.FontSize = 15F;
            this.ssmLabelTable4.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable4.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable4.Location = new System.Drawing.Point(502, 1);
            this.ssmLabelTable4.Name = "ssmLabelTable4";
            this.ssmLabelTable4.Size = new System.Drawing.Size(107, 44);
            this.ssmLabelTable4.TabIndex = 145;
            this.ssmLabelTable4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ssmLabelTable8
            // 
            this.ssmLabelTable8.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.ssmLabelTable8.BorderBottom = true;
            this.ssmLabelTable8.BorderLeft = true;
            this.ssmLabelTable8.BorderRight = true;
            this.ssmLabelTable8.BorderTop = true;
            this.ssmLabelTable8.Caption = "LOT NO";
            this.ssmLabelTable8.FontSize = 15F;
            this.ssmLabelTable8.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable8.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable8.Location = new System.Drawing.Point(2, 1);
            this.ssmLabelTable8.Name = "ssmLabelTable8";
            this.ssmLabelTable8.Size = new System.Drawing.Size(107, 44);
            this.ssmLabelTable8.TabIndex = 144;
            this.ssmLabelTable8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtScanLot
            // 
            this.txtScanLot.BackColor = System.Drawing.Color.White;
            this.txtScanLot.BorderBottom = true;
            this.txtScanLot.BorderLeft = true;
            this.txtScanLot.BorderRight = true;
            this.txtScanLot.BorderTop = true;
            this.txtScanLot.FontSize = 16F;
            this.txtScanLot.Location = new System.Drawing.Point(107, 1);
            this.txtScanLot.Margin = new System.Windows.Forms.Padding(0);
            this.txtScanLot.MultiLine = false;
            this.txtScanLot.Name = "txtScanLot";
            this.txtScanLot.ReadOnly = false;
            this.txtScanLot.Scrollbar = WinControl.SSMTextBox1.Scrollbars.None;
            this.txtScanLot.Size = new System.Drawing.Size(390, 44);
            this.txtScanLot.TabIndex = 141;
            this.txtScanLot.text = "";
            this.txtScanLot.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtScanLot.WordWrap = true;
            // 
            // cboOperator
            // 
            this.cboOperator.AllowDrop = true;
            this.cboOperator.BackColor = System.Drawing.Color.White;
            this.cboOperator.BorderBottom = true;
            this.cboOperator.BorderLeft = true;
            this.cboOperator.BorderRight = true;
            this.cboOperator.BorderTop = true;
            this.cboOperator.Caption = "";
            this.cboOperator.DataMember = "";
            this.cboOperator.DataMode = WinControl.SSMComboBox.DataModeEnum.Normal;
            this.cboOperator.DataSource = null;
            this.cboOperator.DisplayMember = null;
            this.cboOperator.FontSize = 15F;
            this.cboOperator.ItemLength = 0;
            this.cboOperator.Location = new System.Drawing.Point(607, 1);
            this.cboOperator.Name = "cboOperator";
            this.cboOperator.SelectedIndex = -1;
            this.cboOperator.SelectedText = "";
            this.cboOperator.SelectedValue = null;
            this.cboOperator.Size = new System.Drawing.Size(232, 44);
            this.cboOperator.TabIndex = 132;
            this.cboOperator.ValueMember = null;
            this.cboOperator.VisibleCols = 0;
            this.cboOperator.VisibleRows = 0;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.panel12);
            this.panel10.Controls.Add(this.panel16);
            this.panel10.Controls.Add(this.panel14);
            this.panel10.Controls.Add(this.panel13);
            this.panel10.Controls.Add(this.panel20);
            this.panel10.Controls.Add(this.panel11);
            this.panel10.Controls.Add(this.pnlWMDW14);
            this.panel10.Location = new System.Drawing.Point(3, 91);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(1001, 579);
            this.panel10.TabIndex = 107;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.ssmLabelTable3);
            this.panel12.Location = new System.Drawing.Point(301, 339);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(702, 26);
            this.panel12.TabIndex = 156;
            // 
            // ssmLabelTable3
            // 
            this.ssmLabelTable3.BackColor = System.Drawing.Color.Navy;
            this.ssmLabelTable3.BorderBottom = false;
            this.ssmLabelTable3.BorderLeft = false;
            this.ssmLabelTable3.BorderRight = false;
            this.ssmLabelTable3.BorderTop = false;
            this.ssmLabelTable3.Caption = "작업내용/시간";
            this.ssmLabelTable3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssmLabelTable3.FontSize = 12F;
            this.ssmLabelTable3.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable3.ForeColor = System.Drawing.Color.White;
            this.ssmLabelTable3.Location = new System.Drawing.Point(0, 0);
            this.ssmLabelTable3.Name = "ssmLabelTable3";
            this.ssmLabelTable3.Size = new System.Drawing.Size(702, 26);
            this.ssmLabelTable3.TabIndex = 126;
            this.ssmLabelTable3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.lblStatusMSg);
            this.panel16.Location = new System.Drawing.Point(3, 527);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(997, 49);
            this.panel16.TabIndex = 155;
            // 
            // lblStatusMSg
            // 
            this.lblStatusMSg.BackColor = System.Drawing.Color.FromArgb(64, 64, 0);
            this.lblStatusMSg.BorderBottom = false;
            this.lblStatusMSg.BorderLeft = false;
            this.lblStatusMSg.BorderRight = false;
            this.lblStatusMSg.BorderTop = false;
            this.lblStatusMSg.Caption = "작업내용/시간";
            this.lblStatusMSg.FontSize = 25F;
            this.lblStatusMSg.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblStatusMSg.ForeColor = System.Drawing.Color.White;
            this.lblStatusMSg.Location = new System.Drawing.Point(0, 0);
            this.lblStatusMSg.Name = "lblStatusMSg";
            this.lblStatusMSg.Size = new System.Drawing.Size(997, 46);
            this.lblStatusMSg.TabIndex = 126;
            this.lblStatusMSg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.ssmLabelTable10);
            this.panel14.Location = new System.Drawing.Point(301, 97);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(702, 26);
            this.panel14.TabIndex = 154;
            // 
            // ssmLabelTable10
            // 
            this.ssmLabelTable10.BackColor = System.Drawing.Color.Navy;
            this.ssmLabelTable10.BorderBottom = false;
            this.ssmLabelTable10.BorderLeft = false;
            this.ssmLabelTable10.BorderRight = false;
            this.ssmLabelTable10.BorderTop = false;
            this.ssmLabelTable10.Caption = "작업조건";
            this.ssmLabelTable10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssmLabelTable10.FontSize = 12F;
            this.ssmLabelTable10.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable10.ForeColor = System.Drawing.Color.White;
            this.ssmLabelTable10.Location = new System.Drawing.Point(0, 0);
            this.ssmLabelTable10.Name = "ssmLabelTable10";
            this.ssmLabelTable10.Size = new System.Drawing.Size(702, 26);
            this.ssmLabelTable10.TabIndex = 126;
            this.ssmLabelTable10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.lblWorkingTime);
            this.panel13.Controls.Add(this.lblOutTemp);
            this.panel13.Controls.Add(this.ssmLabelTable15);
            this.panel13.Controls.Add(this.ssmLabelTable14);
            this.panel13.Controls.Add(this.ssmLabelTable7);
            this.panel13.Controls.Add(this.ssmLabelTable18);
            this.panel13.Controls.Add(this.lblInTemp);
            this.panel13.Controls.Add(this.ssmLabelTable9);
            this.panel13.Controls.Add(this.lblSkinTemp);
            this.panel13.Controls.Add(this.lblStandTime);
            this.panel13.Controls.Add(this.lblWRCartWgt);
            this.panel13.Controls.Add(this.ssmLabelTable12);
            this.panel13.Location = new System.Drawing.Point(1, 98);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(299, 429);
            this.panel13.TabIndex = 127;
            // 
            // lblWorkingTime
            // 
            this.lblWorkingTime.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.lblWorkingTime.BorderBottom = true;
            this.lblWorkingTime.BorderLeft = true;
            this.lblWorkingTime.BorderRight = true;
            this.lblWorkingTime.BorderTop = true;
            this.lblWorkingTime.Caption = "03:30";
            this.lblWorkingTime.FontSize = 40F;
            this.lblWorkingTime.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblWorkingTime.ForeColor = System.Drawing.Color.Red;
            this.lblWorkingTime.Location = new System.Drawing.Point(38, 94);
            this.lblWorkingTime.Name = "lblWorkingTime";
            this.lblWorkingTime.Size = new System.Drawing.Size(261, 70);
            this.lblWorkingTime.TabIndex = 151;
            this.lblWorkingTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOutTemp
            // 
            this.lblOutTemp.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.lblOutTemp.BorderBottom = true;
            this.lblOutTemp.BorderLeft = true;
            this.lblOutTemp.BorderRight = true;
            this.lblOutTemp.BorderTop = true;
            this.lblOutTemp.Caption = "20.00";
            this.lblOutTemp.FontSize = 40F;
            this.lblOutTemp.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblOutTemp.ForeColor = System.Drawing.Color.Red;
            this.lblOutTemp.Location = new System.Drawing.Point(38, 356);
            this.lblOutTemp.Name = "lblOutTemp";
            this.lblOutTemp.Size = new System.Drawing.Size(261, 70);
            this.lblOutTemp.TabIndex = 161;
            this.lblOutTemp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ssmLabelTable15
            // 
            this.ssmLabelTable15.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.ssmLabelTable15.BorderBottom = true;
            this.ssmLabelTable15.BorderLeft = true;
            this.ssmLabelTable15.BorderRight = true;
            this.ssmLabelTable15.BorderTop = true;
            this.ssmLabelTable15.Caption = "출수";
            this.ssmLabelTable15.FontSize = 10F;
            this.ssmLabelTable15.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable15.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable15.Location = new System.Drawing.Point(0, 356);
            this.ssmLabelTable15.Name = "ssmLabelTable15";
            this.ssmLabelTable15.Size = new System.Drawing.Size(41, 70);
            this.ssmLabelTable15.TabIndex = 165;
            this.ssmLabelTable15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ssmLabelTable14
            // 
            this.ssmLabelTable14.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.ssmLabelTable14.BorderBottom = true;
            this.ssmLabelTable14.BorderLeft = true;
            this.ssmLabelTable14.BorderRight = true;
            this.ssmLabelTable14.BorderTop = true;
            this.ssmLabelTable14.Caption = "입수";
            this.ssmLabelTable14.FontSize = 10F;
            this.ssmLabelTable14.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable14.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable14.Location = new System.Drawing.Point(0, 288);
            this.ssmLabelTable14.Name = "ssmLabelTable14";
            this.ssmLabelTable14.Size = new System.Drawing.Size(41, 70);
            this.ssmLabelTable14.TabIndex = 164;
            this.ssmLabelTable14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ssmLabelTable7
            // 
            this.ssmLabelTable7.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.ssmLabelTable7.BorderBottom = true;
            this.ssmLabelTable7.BorderLeft = true;
            this.ssmLabelTable7.BorderRight = true;
            this.ssmLabelTable7.BorderTop = true;
            this.ssmLabelTable7.Caption = "경과";
            this.ssmLabelTable7.FontSize = 10F;
            this.ssmLabelTable7.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable7.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable7.Location = new System.Drawing.Point(0, 94);
            this.ssmLabelTable7.Name = "ssmLabelTable7";
            this.ssmLabelTable7.Size = new System.Drawing.Size(41, 70);
            this.ssmLabelTable7.TabIndex = 163;
            this.ssmLabelTable7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ssmLabelTable18
            // 
            this.ssmLabelTable18.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.ssmLabelTable18.BorderBottom = true;
            this.ssmLabelTable18.BorderLeft = true;
            this.ssmLabelTable18.BorderRight = true;
            this.ssmLabelTable18.BorderTop = true;
            this.ssmLabelTable18.Caption = "표면온도(ºC)";
            this.ssmLabelTable18.FontSize = 15F;
            this.ssmLabelTable18.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable18.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable18.Location = new System.Drawing.Point(0, 161);
            this.ssmLabelTable18.Name = "ssmLabelTable18";
            this.ssmLabelTable18.Size = new System.Drawing.Size(299, 28);
            this.ssmLabelTable18.TabIndex = 162;
            this.ssmLabelTable18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblInTemp
            // 
            this.lblInTemp.BackColor = System.Drawing.Color.White;
            this.lblInTemp.BorderBottom = true;
            this.lblInTemp.BorderLeft = true;
            this.lblInTemp.BorderRight = true;
            this.lblInTemp.BorderTop = true;
            this.lblInTemp.Caption = "19.00";
            this.lblInTemp.FontSize = 40F;
            this.lblInTemp.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblInTemp.ForeColor = System.Drawing.Color.Black;
            this.lblInTemp.Location = new System.Drawing.Point(38, 288);
            this.lblInTemp.Name = "lblInTemp";
            this.lblInTemp.Size = new System.Drawing.Size(261, 70);
            this.lblInTemp.TabIndex = 160;
            this.lblInTemp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ssmLabelTable9
            // 
            this.ssmLabelTable9.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.ssmLabelTable9.BorderBottom = true;
            this.ssmLabelTable9.BorderLeft = true;
            this.ssmLabelTable9.BorderRight = true;
            this.ssmLabelTable9.BorderTop = true;
            this.ssmLabelTable9.Caption = "작업시간";
            this.ssmLabelTable9.FontSize = 15F;
            this.ssmLabelTable9.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable9.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable9.Location = new System.Drawing.Point(1, 1);
            this.ssmLabelTable9.Name = "ssmLabelTable9";
            this.ssmLabelTable9.Size = new System.Drawing.Size(298, 27);
            this.ssmLabelTable9.TabIndex = 157;
            this.ssmLabelTable9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSkinTemp
            // 
            this.lblSkinTemp.BackColor = System.Drawing.Color.White;
            this.lblSkinTemp.BorderBottom = true;
            this.lblSkinTemp.BorderLeft = true;
            this.lblSkinTemp.BorderRight = true;
            this.lblSkinTemp.BorderTop = true;
            this.lblSkinTemp.Caption = "30.00";
            this.lblSkinTemp.FontSize = 45F;
            this.lblSkinTemp.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblSkinTemp.ForeColor = System.Drawing.Color.Black;
            this.lblSkinTemp.Location = new System.Drawing.Point(-1, 187);
            this.lblSkinTemp.Name = "lblSkinTemp";
            this.lblSkinTemp.Size = new System.Drawing.Size(300, 78);
            this.lblSkinTemp.TabIndex = 152;
            this.lblSkinTemp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStandTime
            // 
            this.lblStandTime.BackColor = System.Drawing.Color.White;
            this.lblStandTime.BorderBottom = true;
            this.lblStandTime.BorderLeft = true;
            this.lblStandTime.BorderRight = true;
            this.lblStandTime.BorderTop = true;
            this.lblStandTime.Caption = "03:30";
            this.lblStandTime.FontSize = 40F;
            this.lblStandTime.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblStandTime.ForeColor = System.Drawing.Color.Black;
            this.lblStandTime.Location = new System.Drawing.Point(38, 25);
            this.lblStandTime.Name = "lblStandTime";
            this.lblStandTime.Size = new System.Drawing.Size(261, 71);
            this.lblStandTime.TabIndex = 150;
            this.lblStandTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblWRCartWgt
            // 
            this.lblWRCartWgt.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.lblWRCartWgt.BorderBottom = true;
            this.lblWRCartWgt.BorderLeft = true;
            this.lblWRCartWgt.BorderRight = true;
            this.lblWRCartWgt.BorderTop = true;
            this.lblWRCartWgt.Caption = "냉각수(ºC)";
            this.lblWRCartWgt.FontSize = 15F;
            this.lblWRCartWgt.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblWRCartWgt.ForeColor = System.Drawing.Color.Black;
            this.lblWRCartWgt.Location = new System.Drawing.Point(0, 263);
            this.lblWRCartWgt.Name = "lblWRCartWgt";
            this.lblWRCartWgt.Size = new System.Drawing.Size(299, 27);
            this.lblWRCartWgt.TabIndex = 149;
            this.lblWRCartWgt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ssmLabelTable12
            // 
            this.ssmLabelTable12.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.ssmLabelTable12.BorderBottom = true;
            this.ssmLabelTable12.BorderLeft = true;
            this.ssmLabelTable12.BorderRight = true;
            this.ssmLabelTable12.BorderTop = true;
            this.ssmLabelTable12.Caption = "표준";
            this.ssmLabelTable12.FontSize = 10F;
            this.ssmLabelTable12.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable12.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable12.Location = new System.Drawing.Point(0, 26);
            this.ssmLabelTable12.Name = "ssmLabelTable12";
            this.ssmLabelTable12.Size = new System.Drawing.Size(41, 70);
            this.ssmLabelTable12.TabIndex = 147;
            this.ssmLabelTable12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.panel20.Controls.Add(this.waitLoading);
            this.panel20.Controls.Add(this.lblWorkOrderNo);
            this.panel20.Controls.Add(this.ssmLabelTable5);
            this.panel20.Controls.Add(this.lblItemCD);
            this.panel20.Controls.Add(this.lblUseCompany);
            this.panel20.Controls.Add(this.ssmLabelTable11);
            this.panel20.Controls.Add(this.ssmLabelTable6);
            this.panel20.Controls.Add(this.lblLotNo);
            this.panel20.Controls.Add(this.ssmLabelTable37);
            this.panel20.Location = new System.Drawing.Point(0, 1);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(1001, 95);
            this.panel20.TabIndex = 124;
            // 
            // waitLoading
            // 
            this.waitLoading.BackColor = System.Drawing.Color.White;
            this.waitLoading.Caption = "조회중입니다.";
            this.waitLoading.Location = new System.Drawing.Point(348, 19);
            this.waitLoading.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.waitLoading.Name = "waitLoading";
            this.waitLoading.Size = new System.Drawing.Size(261, 68);
            this.waitLoading.TabIndex = 156;
            // 
            // lblWorkOrderNo
            // 
            this.lblWorkOrderNo.BackColor = System.Drawing.Color.White;
            this.lblWorkOrderNo.BorderBottom = true;
            this.lblWorkOrderNo.BorderLeft = true;
            this.lblWorkOrderNo.BorderRight = true;
            this.lblWorkOrderNo.BorderTop = true;
            this.lblWorkOrderNo.Caption = "";
            this.lblWorkOrderNo.FontSize = 18F;
            this.lblWorkOrderNo.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblWorkOrderNo.ForeColor = System.Drawing.Color.Black;
            this.lblWorkOrderNo.Location = new System.Drawing.Point(107, 3);
            this.lblWorkOrderNo.Name = "lblWorkOrderNo";
            this.lblWorkOrderNo.Size = new System.Drawing.Size(390, 45);
            this.lblWorkOrderNo.TabIndex = 145;
            this.lblWorkOrderNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ssmLabelTable5
            // 
            this.ssmLabelTable5.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.ssmLabelTable5.BorderBottom = true;
            this.ssmLabelTable5.BorderLeft = true;
            this.ssmLabelTable5.BorderRight = true;
            this.ssmLabelTable5.BorderTop = true;
            this.ssmLabelTable5.Caption = "지시번호";
            this.ssmLabelTable5.FontSize = 15F;
            this.ssmLabelTable5.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable5.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable5.Location = new System.Drawing.Point(2, 3);
            this.ssmLabelTable5.Name = "ssmLabelTable5";
            this.ssmLabelTable5.Size = new System.Drawing.Size(107, 45);
            this.ssmLabelTable5.TabIndex = 144;
            this.ssmLabelTable5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblItemCD
            // 
            this.lblItemCD.BackColor = System.Drawing.Color.White;
            this.lblItemCD.BorderBottom = true;
            this.lblItemCD.BorderLeft = true;
            this.lblItemCD.BorderRight = true;
            this.lblItemCD.BorderTop = true;
            this.lblItemCD.Caption = "";
            this.lblItemCD.FontSize = 25F;
            this.lblItemCD.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblItemCD.ForeColor = System.Drawing.Color.Black;
            this.lblItemCD.Location = new System.Drawing.Point(607, 46);
            this.lblItemCD.Name = "lblItemCD";
            this.lblItemCD.Size = new System.Drawing.Size(389, 45);
            this.lblItemCD.TabIndex = 141;
            this.lblItemCD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUseCompany
            // 
            this.lblUseCompany.BackColor = System.Drawing.Color.White;
            this.lblUseCompany.BorderBottom = true;
            this.lblUseCompany.BorderLeft = true;
            this.lblUseCompany.BorderRight = true;
            this.lblUseCompany.BorderTop = true;
            this.lblUseCompany.Caption = "";
            this.lblUseCompany.FontSize = 18F;
            this.lblUseCompany.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblUseCompany.ForeColor = System.Drawing.Color.Black;
            this.lblUseCompany.Location = new System.Drawing.Point(607, 3);
            this.lblUseCompany.Name = "lblUseCompany";
            this.lblUseCompany.Size = new System.Drawing.Size(389, 45);
            this.lblUseCompany.TabIndex = 140;
            this.lblUseCompany.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ssmLabelTable11
            // 
            this.ssmLabelTable11.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.ssmLabelTable11.BorderBottom = true;
            this.ssmLabelTable11.BorderLeft = true;
            this.ssmLabelTable11.BorderRight = true;
            this.ssmLabelTable11.BorderTop = true;
            this.ssmLabelTable11.Caption = "사용처";
            this.ssmLabelTable11.FontSize = 15F;
            this.ssmLabelTable11.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable11.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable11.Location = new System.Drawing.Point(502, 3);
            this.ssmLabelTable11.Name = "ssmLabelTable11";
            this.ssmLabelTable11.Size = new System.Drawing.Size(107, 45);
            this.ssmLabelTable11.TabIndex = 137;
            this.ssmLabelTable11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ssmLabelTable6
            // 
            this.ssmLabelTable6.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.ssmLabelTable6.BorderBottom = true;
            this.ssmLabelTable6.BorderLeft = true;
            this.ssmLabelTable6.BorderRight = true;
            this.ssmLabelTable6.BorderTop = true;
            this.ssmLabelTable6.Caption = "배합품번";
            this.ssmLabelTable6.FontSize = 15F;
            this.ssmLabelTable6.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable6.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable6.Location = new System.Drawing.Point(502, 46);
            this.ssmLabelTable6.Name = "ssmLabelTable6";
            this.ssmLabelTable6.Size = new System.Drawing.Size(107, 45);
            this.ssmLabelTable6.TabIndex = 136;
            this.ssmLabelTable6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLotNo
            // 
            this.lblLotNo.BackColor = System.Drawing.Color.White;
            this.lblLotNo.BorderBottom = true;
            this.lblLotNo.BorderLeft = true;
            this.lblLotNo.BorderRight = true;
            this.lblLotNo.BorderTop = true;
            this.lblLotNo.Caption = "";
            this.lblLotNo.FontSize = 18F;
            this.lblLotNo.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblLotNo.ForeColor = System.Drawing.Color.Black;
            this.lblLotNo.Location = new System.Drawing.Point(107, 46);
            this.lblLotNo.Name = "lblLotNo";
            this.lblLotNo.Size = new System.Drawing.Size(390, 45);
            this.lblLotNo.TabIndex = 134;
            this.lblLotNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ssmLabelTable37
            // 
            this.ssmLabelTable37.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.ssmLabelTable37.BorderBottom = true;
            this.ssmLabelTable37.BorderLeft = true;
            this.ssmLabelTable37.BorderRight = true;
            this.ssmLabelTable37.BorderTop = true;
            this.ssmLabelTable37.Caption = "LOT NO";
            this.ssmLabelTable37.FontSize = 15F;
            this.ssmLabelTable37.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable37.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable37.Location = new System.Drawing.Point(2, 46);
            this.ssmLabelTable37.Name = "ssmLabelTable37";
            this.ssmLabelTable37.Size = new System.Drawing.Size(107, 45);
            this.ssmLabelTable37.TabIndex = 121;
            this.ssmLabelTable37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.btnWorkEnd);
            this.panel11.Controls.Add(this.gridDW13);
            this.panel11.Location = new System.Drawing.Point(301, 125);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(698, 207);
            this.panel11.TabIndex = 123;
            // 
            // btnWorkEnd
            // 
            this.btnWorkEnd.BackColor = System.Drawing.Color.Red;
            this.btnWorkEnd.Font = new System.Drawing.Font("굴림", 72F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnWorkEnd.ForeColor = System.Drawing.Color.White;
            this.btnWorkEnd.Location = new System.Drawing.Point(5, 4);
            this.btnWorkEnd.Name = "btnWorkEnd";
            this.btnWorkEnd.Size = new System.Drawing.Size(634, 202);
            this.btnWorkEnd.TabIndex = 4;
            this.btnWorkEnd.Text = "작업완료";
            this.btnWorkEnd.UseVisualStyleBackColor = false;
            this.btnWorkEnd.Visible = false;
            this.btnWorkEnd.Click += new System.EventHandler(this.btnWorkEnd_MouseDown);
            // 
            // gridDW13
            // 
            this.gridDW13.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.gridDW13.AllowEditing = true;
            this.gridDW13.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.None;
            this.gridDW13.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.None;
            this.gridDW13.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.gridDW13.AutoScroll = true;
            this.gridDW13.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.None;
            this.gridDW13.Col = 0;
            this.gridDW13.ColSel = 0;
            this.gridDW13.DataMember = "";
            this.gridDW13.DataSource = null;
            this.gridDW13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDW13.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.Normal;
            this.gridDW13.FontSize = 16F;
            this.gridDW13.Location = new System.Drawing.Point(0, 0);
            this.gridDW13.Name = "gridDW13";
            this.gridDW13.Row = 0;
            this.gridDW13.RowsDefaultSize = 28;
            this.gridDW13.RowSel = 1;
            this.gridDW13.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridDW13.ScrollPosition = new System.Drawing.Point(0, 0);
            this.gridDW13.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Default;
            this.gridDW13.ShowSort = true;
            this.gridDW13.Size = new System.Drawing.Size(698, 207);
            this.gridDW13.TabIndex = 3;
            this.gridDW13.TopRow = 0;
            // 
            // pnlWMDW14
            // 
            this.pnlWMDW14.Controls.Add(this.gridDW12);
            this.pnlWMDW14.Location = new System.Drawing.Point(301, 369);
            this.pnlWMDW14.Name = "pnlWMDW14";
            this.pnlWMDW14.Size = new System.Drawing.Size(699, 155);
            this.pnlWMDW14.TabIndex = 122;
            // 
            // gridDW12
            // 
            this.gridDW12.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.gridDW12.AllowEditing = true;
            this.gridDW12.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.None;
            this.gridDW12.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.None;
            this.gridDW12.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.gridDW12.AutoScroll = true;
            this.gridDW12.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.None;
            this.gridDW12.Col = 0;
            this.gridDW12.ColSel = 0;
            this.gridDW12.DataMember = "";
            this.gridDW12.DataSource = null;
            this.gridDW12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDW12.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.Normal;
            this.gridDW12.FontSize = 16F;
            this.gridDW12.Location = new System.Drawing.Point(0, 0);
            this.gridDW12.Name = "gridDW12";
            this.gridDW12.Row = 0;
            this.gridDW12.RowsDefaultSize = 40;
            this.gridDW12.RowSel = 1;
            this.gridDW12.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridDW12.ScrollPosition = new System.Drawing.Point(0, 0);
            this.gridDW12.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Default;
            this.gridDW12.ShowSort = true;
            this.gridDW12.Size = new System.Drawing.Size(699, 155);
            this.gridDW12.TabIndex = 3;
            this.gridDW12.TopRow = 0;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.panel9.Controls.Add(this.btnSKIP_WORK_END);
            this.panel9.Controls.Add(this.rdoManual);
            this.panel9.Controls.Add(this.rdoAuto);
            this.panel9.Controls.Add(this.lblFacilityName);
            this.panel9.Controls.Add(this.ssmLabelTable13);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(1004, 41);
            this.panel9.TabIndex = 106;
            // 
            // btnSKIP_WORK_END
            // 
            this.btnSKIP_WORK_END.BackColor = System.Drawing.Color.Transparent;
            this.btnSKIP_WORK_END.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSKIP_WORK_END.BackgroundImage")));
            this.btnSKIP_WORK_END.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSKIP_WORK_END.BorderBottom = true;
            this.btnSKIP_WORK_END.BorderLeft = true;
            this.btnSKIP_WORK_END.BorderRight = true;
            this.btnSKIP_WORK_END.BorderTop = true;
            this.btnSKIP_WORK_END.Caption = "SKIP";
            this.btnSKIP_WORK_END.FontColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.btnSKIP_WORK_END.FontSize = 16F;
            this.btnSKIP_WORK_END.Location = new System.Drawing.Point(890, 0);
            this.btnSKIP_WORK_END.Name = "btnSKIP_WORK_END";
            this.btnSKIP_WORK_END.Size = new System.Drawing.Size(109, 39);
            this.btnSKIP_WORK_END.TabIndex = 167;
            this.btnSKIP_WORK_END.Visible = false;
            this.btnSKIP_WORK_END.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnSKIP_WORK_END_MouseDown);
            // 
            // rdoManual
            // 
            this.rdoManual.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.rdoManual.Caption = "수동";
            this.rdoManual.Checked = false;
            this.rdoManual.FontSize = 16F;
            this.rdoManual.Location = new System.Drawing.Point(643, 8);
            this.rdoManual.Name = "rdoManual";
            this.rdoManual.Size = new System.Drawing.Size(99, 28);
            this.rdoManual.TabIndex = 166;
            // 
            // rdoAuto
            // 
            this.rdoAuto.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.rdoAuto.Caption = "자동";
            this.rdoAuto.Checked = false;
            this.rdoAuto.FontSize = 16F;
            this.rdoAuto.Location = new System.Drawing.Point(526, 8);
            this.rdoAuto.Name = "rdoAuto";
            this.rdoAuto.Size = new System.Drawing.Size(99, 28);
            this.rdoAuto.TabIndex = 165;
            // 
            // lblFacilityName
            // 
            this.lblFacilityName.BackColor = System.Drawing.Color.White;
            this.lblFacilityName.BorderBottom = true;
            this.lblFacilityName.BorderLeft = true;
            this.lblFacilityName.BorderRight = true;
            this.lblFacilityName.BorderTop = true;
            this.lblFacilityName.Caption = "";
            this.lblFacilityName.FontSize = 14F;
            this.lblFacilityName.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblFacilityName.ForeColor = System.Drawing.Color.Black;
            this.lblFacilityName.Location = new System.Drawing.Point(110, 3);
            this.lblFacilityName.Name = "lblFacilityName";
            this.lblFacilityName.Size = new System.Drawing.Size(390, 36);
            this.lblFacilityName.TabIndex = 164;
            this.lblFacilityName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ssmLabelTable13
            // 
            this.ssmLabelTable13.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.ssmLabelTable13.BorderBottom = true;
            this.ssmLabelTable13.BorderLeft = true;
            this.ssmLabelTable13.BorderRight = true;
            this.ssmLabelTable13.BorderTop = true;
            this.ssmLabelTable13.Caption = "설비명";
            this.ssmLabelTable13.FontSize = 15F;
            this.ssmLabelTable13.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable13.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable13.Location = new System.Drawing.Point(5, 3);
            this.ssmLabelTable13.Name = "ssmLabelTable13";
            this.ssmLabelTable13.Size = new System.Drawing.Size(107, 36);
            this.ssmLabelTable13.TabIndex = 163;
            this.ssmLabelTable13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.panel7);
            this.panel1.Controls.Add(this.panel8);
            this.panel1.Location = new System.Drawing.Point(9, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(964, 605);
            this.panel1.TabIndex = 106;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ssmFlexGrid1);
            this.panel2.Location = new System.Drawing.Point(469, 420);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(487, 176);
            this.panel2.TabIndex = 106;
            // 
            // ssmFlexGrid1
            // 
            this.ssmFlexGrid1.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.ssmFlexGrid1.AllowEditing = true;
            this.ssmFlexGrid1.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.None;
            this.ssmFlexGrid1.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.None;
            this.ssmFlexGrid1.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.ssmFlexGrid1.AutoScroll = true;
            this.ssmFlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.None;
            this.ssmFlexGrid1.Col = 0;
            this.ssmFlexGrid1.Cols = null;
            this.ssmFlexGrid1.ColSel = 0;
            this.ssmFlexGrid1.DataMember = "";
            this.ssmFlexGrid1.DataSource = null;
            this.ssmFlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssmFlexGrid1.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.Normal;
            this.ssmFlexGrid1.FontSize = 16F;
            this.ssmFlexGrid1.Location = new System.Drawing.Point(0, 0);
            this.ssmFlexGrid1.Name = "ssmFlexGrid1";
            this.ssmFlexGrid1.Row = 0;
            this.ssmFlexGrid1.Rows = null;
            this.ssmFlexGrid1.RowsDefaultSize = 40;
            this.ssmFlexGrid1.RowSel = 1;
            this.ssmFlexGrid1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ssmFlexGrid1.ScrollPosition = new System.Drawing.Point(0, 0);
            this.ssmFlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Default;
            this.ssmFlexGrid1.ShowSort = true;
            this.ssmFlexGrid1.Size = new System.Drawing.Size(487, 176);
            this.ssmFlexGrid1.TabIndex = 3;
            this.ssmFlexGrid1.TopRow = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ssmComboBox1);
            this.panel3.Controls.Add(this.ssmLabelForTitle2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 6);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(964, 33);
            this.panel3.TabIndex = 105;
            // 
            // ssmComboBox1
            // 
            this.ssmComboBox1.AllowDrop = true;
            this.ssmComboBox1.BackColor = System.Drawing.Color.White;
            this.ssmComboBox1.BorderBottom = true;
            this.ssmComboBox1.BorderLeft = true;
            this.ssmComboBox1.BorderRight = true;
            this.ssmComboBox1.BorderTop = true;
            this.ssmComboBox1.Caption = "";
            this.ssmComboBox1.DataMember = "홍길동";
            this.ssmComboBox1.DataMode = WinControl.SSMComboBox.DataModeEnum.Normal;
            this.ssmComboBox1.DataSource = null;
            this.ssmComboBox1.DisplayMember = null;
            this.ssmComboBox1.FontSize = 17F;
            this.ssmComboBox1.ItemLength = 0;
            this.ssmComboBox1.Location = new System.Drawing.Point(770, -3);
            this.ssmComboBox1.Name = "ssmComboBox1";
            this.ssmComboBox1.SelectedIndex = -1;
            this.ssmComboBox1.SelectedText = "";
            this.ssmComboBox1.SelectedValue = null;
            this.ssmComboBox1.Size = new System.Drawing.Size(187, 36);
            this.ssmComboBox1.TabIndex = 107;
            this.ssmComboBox1.ValueMember = null;
            this.ssmComboBox1.VisibleCols = 0;
            this.ssmComboBox1.VisibleRows = 0;
            // 
            // ssmLabelForTitle2
            // 
            this.ssmLabelForTitle2.BackColor = System.Drawing.Color.White;
            this.ssmLabelForTitle2.BackColorControlName = "";
            this.ssmLabelForTitle2.Caption = "실적조회(준비,완성) [MES_JALTETOR_A011]";
            this.ssmLabelForTitle2.FontColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ssmLabelForTitle2.FontSize = 18F;
            this.ssmLabelForTitle2.Location = new System.Drawing.Point(0, 3);
            this.ssmLabelForTitle2.Name = "ssmLabelForTitle2";
            this.ssmLabelForTitle2.Size = new System.Drawing.Size(579, 30);
            this.ssmLabelForTitle2.TabIndex = 100;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.ssmFlexGrid2);
            this.panel4.Location = new System.Drawing.Point(5, 356);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(458, 240);
            this.panel4.TabIndex = 58;
            // 
            // ssmFlexGrid2
            // 
            this.ssmFlexGrid2.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.ssmFlexGrid2.AllowEditing = true;
            this.ssmFlexGrid2.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.None;
            this.ssmFlexGrid2.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.None;
            this.ssmFlexGrid2.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.ssmFlexGrid2.AutoScroll = true;
            this.ssmFlexGrid2.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.None;
            this.ssmFlexGrid2.Col = 0;
            this.ssmFlexGrid2.Cols = null;
            this.ssmFlexGrid2.ColSel = 0;
            this.ssmFlexGrid2.DataMember = "";
            this.ssmFlexGrid2.DataSource = null;
            this.ssmFlexGrid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssmFlexGrid2.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.Normal;
            this.ssmFlexGrid2.FontSize = 16F;
            this.ssmFlexGrid2.Location = new System.Drawing.Point(0, 0);
            this.ssmFlexGrid2.Name = "ssmFlexGrid2";
            this.ssmFlexGrid2.Row = 0;
            this.ssmFlexGrid2.Rows = null;
            this.ssmFlexGrid2.RowsDefaultSize = 40;
            this.ssmFlexGrid2.RowSel = 1;
            this.ssmFlexGrid2.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ssmFlexGrid2.ScrollPosition = new System.Drawing.Point(0, 0);
            this.ssmFlexGrid2.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Default;
            this.ssmFlexGrid2.ShowSort = true;
            this.ssmFlexGrid2.Size = new System.Drawing.Size(458, 240);
            this.ssmFlexGrid2.TabIndex = 3;
            this.ssmFlexGrid2.TopRow = 0;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.panel5.Controls.Add(this.ssmButtonText1);
            this.panel5.Controls.Add(this.ssmButtonText2);
            this.panel5.Controls.Add(this.ssmButtonText3);
            this.panel5.Controls.Add(this.ssmButtonText4);
            this.panel5.Controls.Add(this.ssmLabelTable1);
            this.panel5.Controls.Add(this.ssmLabelTable2);
            this.panel5.Controls.Add(this.ssmComboBox2);
            this.panel5.Location = new System.Drawing.Point(5, 45);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(952, 57);
            this.panel5.TabIndex = 102;
            // 
            // ssmButtonText1
            // 
            this.ssmButtonText1.BackColor = System.Drawing.Color.Transparent;
            this.ssmButtonText1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ssmButtonText1.BackgroundImage")));
            this.ssmButtonText1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ssmButtonText1.BorderBottom = true;
            this.ssmButtonText1.BorderLeft = true;
            this.ssmButtonText1.BorderRight = true;
            this.ssmButtonText1.BorderTop = true;
            this.ssmButtonText1.Caption = "취소";
            this.ssmButtonText1.FontColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ssmButtonText1.FontSize = 20F;
            this.ssmButtonText1.Location = new System.Drawing.Point(588, 4);
            this.ssmButtonText1.Name = "ssmButtonText1";
            this.ssmButtonText1.Size = new System.Drawing.Size(82, 49);
            this.ssmButtonText1.TabIndex = 113;
            // 
            // ssmButtonText2
            // 
            this.ssmButtonText2.BackColor = System.Drawing.Color.Transparent;
            this.ssmButtonText2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ssmButtonText2.BackgroundImage")));
            this.ssmButtonText2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ssmButtonText2.BorderBottom = true;
            this.ssmButtonText2.BorderLeft = true;
            this.ssmButtonText2.BorderRight = true;
            this.ssmButtonText2.BorderTop = true;
            this.ssmButtonText2.Caption = "시작";
            this.ssmButtonText2.FontColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ssmButtonText2.FontSize = 20F;
            this.ssmButtonText2.Location = new System.Drawing.Point(502, 4);
            this.ssmButtonText2.Name = "ssmButtonText2";
            this.ssmButtonText2.Size = new System.Drawing.Size(82, 49);
            this.ssmButtonText2.TabIndex = 112;
            // 
            // ssmButtonText3
            // 
            this.ssmButtonText3.BackColor = System.Drawing.Color.Transparent;
            this.ssmButtonText3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ssmButtonText3.BackgroundImage")));
            this.ssmButtonText3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ssmButtonText3.BorderBottom = true;
            this.ssmButtonText3.BorderLeft = true;
            this.ssmButtonText3.BorderRight = true;
            this.ssmButtonText3.BorderTop = true;
            this.ssmButtonText3.Caption = "라벨";
            this.ssmButtonText3.FontColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ssmButtonText3.FontSize = 20F;
            this.ssmButtonText3.Location = new System.Drawing.Point(869, 4);
            this.ssmButtonText3.Name = "ssmButtonText3";
            this.ssmButtonText3.Size = new System.Drawing.Size(82, 49);
            this.ssmButtonText3.TabIndex = 111;
            // 
            // ssmButtonText4
            // 
            this.ssmButtonText4.BackColor = System.Drawing.Color.Transparent;
            this.ssmButtonText4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ssmButtonText4.BackgroundImage")));
            this.ssmButtonText4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ssmButtonText4.BorderBottom = true;
            this.ssmButtonText4.BorderLeft = true;
            this.ssmButtonText4.BorderRight = true;
            this.ssmButtonText4.BorderTop = true;
            this.ssmButtonText4.Caption = "비가동";
            this.ssmButtonText4.FontColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ssmButtonText4.FontSize = 20F;
            this.ssmButtonText4.Location = new System.Drawing.Point(758, 4);
            this.ssmButtonText4.Name = "ssmButtonText4";
            this.ssmButtonText4.Size = new System.Drawing.Size(108, 49);
            this.ssmButtonText4.TabIndex = 110;
            // 
            // ssmLabelTable1
            // 
            this.ssmLabelTable1.BackColor = System.Drawing.Color.White;
            this.ssmLabelTable1.BorderBottom = true;
            this.ssmLabelTable1.BorderLeft = true;
            this.ssmLabelTable1.BorderRight = true;
            this.ssmLabelTable1.BorderTop = true;
            this.ssmLabelTable1.Caption = "쇼트";
            this.ssmLabelTable1.FontSize = 20F;
            this.ssmLabelTable1.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable1.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable1.Location = new System.Drawing.Point(100, 4);
            this.ssmLabelTable1.Name = "ssmLabelTable1";
            this.ssmLabelTable1.Size = new System.Drawing.Size(163, 49);
            this.ssmLabelTable1.TabIndex = 109;
            this.ssmLabelTable1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ssmLabelTable2
            // 
            this.ssmLabelTable2.BackColor = System.Drawing.Color.White;
            this.ssmLabelTable2.BorderBottom = true;
            this.ssmLabelTable2.BorderLeft = true;
            this.ssmLabelTable2.BorderRight = true;
            this.ssmLabelTable2.BorderTop = true;
            this.ssmLabelTable2.Caption = "준비";
            this.ssmLabelTable2.FontSize = 20F;
            this.ssmLabelTable2.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable2.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable2.Location = new System.Drawing.Point(4, 4);
            this.ssmLabelTable2.Name = "ssmLabelTable2";
            this.ssmLabelTable2.Size = new System.Drawing.Size(98, 49);
            this.ssmLabelTable2.TabIndex = 108;
            this.ssmLabelTable2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ssmComboBox2
            // 
            this.ssmComboBox2.AllowDrop = true;
            this.ssmComboBox2.BackColor = System.Drawing.Color.White;
            this.ssmComboBox2.BorderBottom = true;
            this.ssmComboBox2.BorderLeft = true;
            this.ssmComboBox2.BorderRight = true;
            this.ssmComboBox2.BorderTop = true;
            this.ssmComboBox2.Caption = "";
            this.ssmComboBox2.DataMember = "";
            this.ssmComboBox2.DataMode = WinControl.SSMComboBox.DataModeEnum.Normal;
            this.ssmComboBox2.DataSource = null;
            this.ssmComboBox2.DisplayMember = null;
            this.ssmComboBox2.FontSize = 14F;
            this.ssmComboBox2.ItemLength = 0;
            this.ssmComboBox2.Location = new System.Drawing.Point(261, 4);
            this.ssmComboBox2.Name = "ssmComboBox2";
            this.ssmComboBox2.SelectedIndex = -1;
            this.ssmComboBox2.SelectedText = "";
            this.ssmComboBox2.SelectedValue = null;
            this.ssmComboBox2.Size = new System.Drawing.Size(221, 49);
            this.ssmComboBox2.TabIndex = 103;
            this.ssmComboBox2.ValueMember = null;
            this.ssmComboBox2.VisibleCols = 0;
            this.ssmComboBox2.VisibleRows = 0;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.ssmLoading1);
            this.panel6.Controls.Add(this.ssmFlexGrid3);
            this.panel6.Location = new System.Drawing.Point(5, 102);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(952, 250);
            this.panel6.TabIndex = 49;
            // 
            // ssmLoading1
            // 
            this.ssmLoading1.BackColor = System.Drawing.Color.White;
            this.ssmLoading1.Caption = "조회중입니다.";
            this.ssmLoading1.Location = new System.Drawing.Point(536, 94);
            this.ssmLoading1.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.ssmLoading1.Name = "ssmLoading1";
            this.ssmLoading1.Size = new System.Drawing.Size(261, 68);
            this.ssmLoading1.TabIndex = 105;
            // 
            // ssmFlexGrid3
            // 
            this.ssmFlexGrid3.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.ssmFlexGrid3.AllowEditing = true;
            this.ssmFlexGrid3.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.None;
            this.ssmFlexGrid3.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.None;
            this.ssmFlexGrid3.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.ssmFlexGrid3.AutoScroll = true;
            this.ssmFlexGrid3.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.None;
            this.ssmFlexGrid3.Col = 0;
            this.ssmFlexGrid3.Cols = null;
            this.ssmFlexGrid3.ColSel = 0;
            this.ssmFlexGrid3.DataMember = "";
            this.ssmFlexGrid3.DataSource = null;
            this.ssmFlexGrid3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssmFlexGrid3.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.Normal;
            this.ssmFlexGrid3.FontSize = 16F;
            this.ssmFlexGrid3.Location = new System.Drawing.Point(0, 0);
            this.ssmFlexGrid3.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.ssmFlexGrid3.Name = "ssmFlexGrid3";
            this.ssmFlexGrid3.Row = 0;
            this.ssmFlexGrid3.Rows = null;
            this.ssmFlexGrid3.RowsDefaultSize = 40;
            this.ssmFlexGrid3.RowSel = 1;
            this.ssmFlexGrid3.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.ssmFlexGrid3.ScrollPosition = new System.Drawing.Point(0, 0);
            this.ssmFlexGrid3.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Default;
            this.ssmFlexGrid3.ShowSort = true;
            this.ssmFlexGrid3.Size = new System.Drawing.Size(952, 250);
            this.ssmFlexGrid3.TabIndex = 2;
            this.ssmFlexGrid3.TopRow = 0;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.panel7.Controls.Add(this.ssmButtonText5);
            this.panel7.Controls.Add(this.ssmButtonText6);
            this.panel7.Controls.Add(this.ssmButtonText7);
            this.panel7.Controls.Add(this.ssmTextBox1);
            this.panel7.Location = new System.Drawing.Point(467, 357);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(489, 57);
            this.panel7.TabIndex = 97;
            // 
            // ssmButtonText5
            // 
            this.ssmButtonText5.BackColor = System.Drawing.Color.Transparent;
            this.ssmButtonText5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ssmButtonText5.BackgroundImage")));
            this.ssmButtonText5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ssmButtonText5.BorderBottom = true;
            this.ssmButtonText5.BorderLeft = true;
            this.ssmButtonText5.BorderRight = true;
            this.ssmButtonText5.BorderTop = true;
            this.ssmButtonText5.Caption = "종료";
            this.ssmButtonText5.FontColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ssmButtonText5.FontSize = 20F;
            this.ssmButtonText5.Location = new System.Drawing.Point(403, 3);
            this.ssmButtonText5.Name = "ssmButtonText5";
            this.ssmButtonText5.Size = new System.Drawing.Size(82, 49);
            this.ssmButtonText5.TabIndex = 48;
            // 
            // ssmButtonText6
            // 
            this.ssmButtonText6.BackColor = System.Drawing.Color.Transparent;
            this.ssmButtonText6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ssmButtonText6.BackgroundImage")));
            this.ssmButtonText6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ssmButtonText6.BorderBottom = true;
            this.ssmButtonText6.BorderLeft = true;
            this.ssmButtonText6.BorderRight = true;
            this.ssmButtonText6.BorderTop = true;
            this.ssmButtonText6.Caption = "취소";
            this.ssmButtonText6.FontColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ssmButtonText6.FontSize = 20F;
            this.ssmButtonText6.Location = new System.Drawing.Point(318, 3);
            this.ssmButtonText6.Name = "ssmButtonText6";
            this.ssmButtonText6.Size = new System.Drawing.Size(82, 49);
            this.ssmButtonText6.TabIndex = 47;
            // 
            // ssmButtonText7
            // 
            this.ssmButtonText7.BackColor = System.Drawing.Color.Transparent;
            this.ssmButtonText7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ssmButtonText7.BackgroundImage")));
            this.ssmButtonText7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ssmButtonText7.BorderBottom = true;
            this.ssmButtonText7.BorderLeft = true;
            this.ssmButtonText7.BorderRight = true;
            this.ssmButtonText7.BorderTop = true;
            this.ssmButtonText7.Caption = "시작";
            this.ssmButtonText7.FontColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.ssmButtonText7.FontSize = 20F;
            this.ssmButtonText7.Location = new System.Drawing.Point(233, 3);
            this.ssmButtonText7.Name = "ssmButtonText7";
            this.ssmButtonText7.Size = new System.Drawing.Size(82, 49);
            this.ssmButtonText7.TabIndex = 46;
            // 
            // ssmTextBox1
            // 
            this.ssmTextBox1.BackColor = System.Drawing.Color.White;
            this.ssmTextBox1.BorderBottom = true;
            this.ssmTextBox1.BorderLeft = true;
            this.ssmTextBox1.BorderRight = true;
            this.ssmTextBox1.BorderTop = true;
            this.ssmTextBox1.FontSize = 18F;
            this.ssmTextBox1.ForeColor = System.Drawing.Color.Black;
            this.ssmTextBox1.Location = new System.Drawing.Point(4, 3);
            this.ssmTextBox1.Margin = new System.Windows.Forms.Padding(0);
            this.ssmTextBox1.MultiLine = false;
            this.ssmTextBox1.Name = "ssmTextBox1";
            this.ssmTextBox1.ReadOnly = false;
            this.ssmTextBox1.Scrollbar = WinControl.SSMTextBox.Scrollbars.None;
            this.ssmTextBox1.Size = new System.Drawing.Size(225, 49);
            this.ssmTextBox1.TabIndex = 43;
            this.ssmTextBox1.text = "P149201510200001";
            this.ssmTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ssmTextBox1.WordWrap = true;
            // 
            // panel8
            // 
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(964, 6);
            this.panel8.TabIndex = 64;
            // 
            // ssmVirtualKeyBoard1
            // 
            this.ssmVirtualKeyBoard1.CloseBtnVisible = true;
            this.ssmVirtualKeyBoard1.Location = new System.Drawing.Point(3, 201);
            this.ssmVirtualKeyBoard1.Name = "ssmVirtualKeyBoard1";
            this.ssmVirtualKeyBoard1.Size = new System.Drawing.Size(1002, 294);
            this.ssmVirtualKeyBoard1.TabIndex = 151;
            // 
            // timerDBPLC
            // 
            this.timerDBPLC.Interval = 3000;
            this.timerDBPLC.Tick += new System.EventHandler(this.timerDBPLC_Tick);
            // 
            // timerPLC
            // 
            this.timerPLC.Interval = 1000;
            this.timerPLC.Tick += new System.EventHandler(this.timerPLC_Tick);
            // 
            // ssmLabelTable16
            // 
            this.ssmLabelTable16.BackColor = System.Drawing.Color.Navy;
            this.ssmLabelTable16.BorderBottom = false;
            this.ssmLabelTable16.BorderLeft = false;
            this.ssmLabelTable16.BorderRight = false;
            this.ssmLabelTable16.BorderTop = false;
            this.ssmLabelTable16.Caption = "작업내용/시간";
            this.ssmLabelTable16.FontSize = 12F;
            this.ssmLabelTable16.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable16.ForeColor = System.Drawing.Color.White;
            this.ssmLabelTable16.Location = new System.Drawing.Point(-1, 0);
            this.ssmLabelTable16.Name = "ssmLabelTable16";
            this.ssmLabelTable16.Size = new System.Drawing.Size(652, 25);
            this.ssmLabelTable16.TabIndex = 126;
            this.ssmLabelTable16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ssmLabelTable17
            // 
            this.ssmLabelTable17.BackColor = System.Drawing.Color.Navy;
            this.ssmLabelTable17.BorderBottom = false;
            this.ssmLabelTable17.BorderLeft = false;
            this.ssmLabelTable17.BorderRight = false;
            this.ssmLabelTable17.BorderTop = false;
            this.ssmLabelTable17.Caption = "작업내용/시간";
            this.ssmLabelTable17.FontSize = 12F;
            this.ssmLabelTable17.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable17.ForeColor = System.Drawing.Color.White;
            this.ssmLabelTable17.Location = new System.Drawing.Point(-1, 0);
            this.ssmLabelTable17.Name = "ssmLabelTable17";
            this.ssmLabelTable17.Size = new System.Drawing.Size(652, 25);
            this.ssmLabelTable17.TabIndex = 126;
            this.ssmLabelTable17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // windowsFormMain1
            // 
            this.windowsFormMain1.Caption = "";
            this.windowsFormMain1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowsFormMain1.Location = new System.Drawing.Point(0, 0);
            this.windowsFormMain1.Name = "windowsFormMain1";
            this.windowsFormMain1.ProcessName = "";
            this.windowsFormMain1.Size = new System.Drawing.Size(1024, 763);
            this.windowsFormMain1.TabIndex = 152;
            this.windowsFormMain1.CloseClick += new System.EventHandler(this.windowsFormMain1_CloseClick);
            this.windowsFormMain1.MenuClick += new System.EventHandler(this.windowsFormMain1_MenuClick);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // MES_JALTETOR_A003
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 763);
            this.Controls.Add(this.tabActualMixing);
            this.Controls.Add(this.ssmVirtualKeyBoard1);
            this.Controls.Add(this.windowsFormMain1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MES_JALTETOR_A003";
            this.Text = "믹싱롤러";
            this.tabActualMixing.ResumeLayout(false);
            this.tabRola.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.pnlWMDW14.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        // 이벤트 핸들러 설정
        private void SetEventHandler()
        {
            // Form 이벤트
            this.Load += new EventHandler(this.Form_Load);
            // Form_KeyPress sees keystrokes aimed at child controls only because SetControl turns
            // on KeyPreview during load.
            this.KeyPress += new KeyPressEventHandler(Form_KeyPress);
            // Closes the serial ports when the form closes.
            this.FormClosing += new FormClosingEventHandler(Form_FormClosing);

            // TAB
            this.tabActualMixing.Selected += new TabControlEventHandler(this.tabActualMixing_Selected);

            // 자동/수동
            this.rdoAuto.MouseDown += new EventHandler(this.rdoAuto_MouseDown);
            // Each handler sets both Checked values itself, which keeps the two buttons exclusive.
            this.rdoManual.MouseDown += new EventHandler(this.rdoManual_MouseDown);

           
            // Enter in the scan box starts the whole lot flow.
            this.txtScanLot.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtScanLot_KeyDown);
        }

        #region 폼초기화 및 종료 이벤트처리

        // InitGrid
        private void InitGrid()
        {
            // tabMix
            tabActualMixing.SelectTab(TABCONTROL_NAME.WorkReview);

            // Sets up each grid through SetGrid from three parallel arrays: header text, column
            // key and width. col advances with each column, so only the first col entries are
            // filled.
            string[] szPopupHeader_gridDW12 = new string[16];
            string[] szMapping_gridDW12 = new string[16];
            int[] nWidth_gridDW12 = new int[16];
            int col = 0;
            // 투입순서
            col = 0;

            szPopupHeader_gridDW12 = new string[16];
            szMapping_gridDW12 = new string[16];
            nWidth_gridDW12 = new int[16];

            szPopupHeader_gridDW12[col] = "NO"; szMapping_gridDW12[col] = gridDW12_COLUMN.NO; nWidth_gridDW12[col++] = 40;
            szPopupHeader_gridDW12[col] = "투입순서"; szMapping_gridDW12[col] = gridDW12_COLUMN.MINOR_NM; nWidth_gridDW12[col++] = 350;
            szPopupHeader_gridDW12[col] = "시간"; szMapping_gridDW12[col] = gridDW12_COLUMN.SUMMER_MIN; nWidth_gridDW12[col++] = 240;

            // SUMMER_SEC and JOB_CD get width 0 and are hidden below. They still carry the seconds
            // and job code that the scan handler reads.
            szPopupHeader_gridDW12[col] = "초"; szMapping_gridDW12[col] = gridDW12_COLUMN.SUMMER_SEC; nWidth_gridDW12[col++] = 0;
            szPopupHeader_gridDW12[col] = "작업코드"; szMapping_gridDW12[col] = gridDW12_COLUMN.JOB_CD; nWidth_gridDW12[col++] = 0;



            nsGridUtil.GridUtil.SetGrid(this.gridDW12, szPopupHeader_gridDW12, szMapping_gridDW12, nWidth_gridDW12, 0, 1, true);
            gridDW12.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;

            gridDW12.ScrollBars = ScrollBars.Vertical;
            gridDW12.Styles.Alternate.Clear();
            gridDW12.Styles.Normal.BackColor = Color.FromArgb(255, 255, 255);
            gridDW12.Styles["Highlight"].ForeColor = Color.FromArgb(51, 51, 51);
            gridDW12.Styles["Highlight"].BackColor = Color.FromArgb(255, 223, 200);
            gridDW12.RowsDefaultSize = 30;
            gridDW12.FontSize = 15f;

            // 컬럼 Alignment 설정(좌 : 1 / 중 : 4 / 우 : 7 )
            dgMixingSeq.Cols[gridDW12_COLUMN.NO].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;           
            dgMixingSeq.Cols[gridDW12_COLUMN.MINOR_NM].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            dgMixingSeq.Cols[gridDW12_COLUMN.SUMMER_MIN].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

            // Hidden columns keep their values, so GetData by key still works on them.
            dgMixingSeq.Cols[gridDW12_COLUMN.SUMMER_SEC].Visible = false;
            dgMixingSeq.Cols[gridDW12_COLUMN.JOB_CD].Visible = false;

            // 조건표
            col = 0;
            // Fresh arrays, so entries from the first grid's five columns do not carry over into
            // the second grid's three-column setup.
            szPopupHeader_gridDW12 = new string[16];
            szMapping_gridDW12 = new string[16];
            nWidth_gridDW12 = new int[16];

            szPopupHeader_gridDW12[col] = "NO"; szMapping_gridDW12[col] = gridDW13_COLUMN.NO; nWidth_gridDW12[col++] = 40;
            szPopupHeader_gridDW12[col] = "조건유형"; szMapping_gridDW12[col] = gridDW13_COLUMN.UD_MINOR_NM; nWidth_gridDW12[col++] = 300;
            szPopupHeader_gridDW12[col] = "조건"; szMapping_gridDW12[col] = gridDW13_COLUMN.UD_MINOR_NM1; nWidth_gridDW12[col++] = 290;

            nsGridUtil.GridUtil.SetGrid(this.gridDW13, szPopupHeader_gridDW12, szMapping_gridDW12, nWidth_gridDW12, 0, 1, true);
            gridDW13.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;

            gridDW13.ScrollBars = ScrollBars.Vertical;
            gridDW13.Styles.Alternate.Clear();
            gridDW13.Styles.Normal.BackColor = Color.FromArgb(255, 255, 255);
            gridDW13.Styles["Highlight"].ForeColor = Color.FromArgb(51, 51, 51);
            gridDW13.Styles["Highlight"].BackColor = Color.FromArgb(255, 223, 200);
            gridDW13.RowsDefaultSize = 30;
            gridDW13.FontSize = 15f;

            // 컬럼 Alignment 설정(좌 : 1 / 중 : 4 / 우 : 7 )
            dgCondition.Cols[gridDW13_COLUMN.NO].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
            dgCondition.Cols[gridDW13_COLUMN.UD_MINOR_NM].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            dgCondition.Cols[gridDW13_COLUMN.UD_MINOR_NM1].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;


            // bFormLoaded is still false at this point, so the Selected handler returns at once
            // for this selection.
            tabActualMixing.SelectTab(TABCONTROL_NAME.WorkReview);
        }

        // Form Load
        private void Form_Load(object sender, System.EventArgs e)
        {
            // Loads the configuration into the shared nsGlobal.Global.workinfo. Every later step
            // reads the server address, factory, process and port settings from it, so this must
            // come first.
            this.global.ConfigFileReadAll();
            InitWorking();
            // JaltetorFiles.ini 파일 다운로드 체크
            DownloadCheckStart();

            // Reached only if the update check did not start the update program and end the
            // process.
            this.ssmVirtualKeyBoard1.Visible = false;
            InitControl();
            // Loads the operator list. A failure shows its own message and loading goes on.
            Get_Basic_Data();
            InitGrid();
            SetControl();

            // 설비연결
            if (nsGlobal.Global.workinfo.szPLC_Cnet_USEYN == "Y")
            {
                // The PLC port opens only when the configuration enables it. If the port is taken,
                // a message is shown and the form still finishes loading.
                Comm_Connect(this.plc_Cnet, nsGlobal.Global.workinfo.szPLC_Cnet_Port,
                     nsGlobal.Global.workinfo.szPLC_Cnet_Baudrate,
                     nsGlobal.Global.workinfo.szPLC_Cnet_Paritybit,
                     nsGlobal.Global.workinfo.szPLC_Cnet_Databit,
                     nsGlobal.Global.workinfo.szPLC_Cnet_Stopbit, false);
            }
            // Set only now, so tab selections made during setup are ignored.
            bFormLoaded = true;
            // Temperature polling and the clock start last, after the controls they update are
            // ready.
            timerDBPLC.Enabled = true;
            timer1.Enabled = true;

            this.txtScanLot.Focus();
        }

        // Form_Closing
        private void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes only the ports whose use flags are Y; Comm_DisConnect also skips any port
            // that is not connected.
            if (nsGlobal.Global.workinfo.szPLC_Cnet_USEYN == "Y")
                Comm_DisConnect(this.plc_Cnet, false);
            if (nsGlobal.Global.workinfo.szINDIGATOR_USEYN == "Y")
                Comm_DisConnect(this.indigator, true);
            this.Dispose(true);
        }

        // KeyPress
        private void Form_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Upper-cases every typed character. With KeyPreview on, the focused control receives
            // the changed character, so lower-case input arrives in the scan box as upper case.
            // Enter also closes the virtual keyboard.
            e.KeyChar = char.Parse(e.KeyChar.ToString().ToUpper());
            if (e.KeyChar == (char)Keys.Return)
            {
                this.ssmVirtualKeyBoard1.Visible = false;
            }
        }

        // 닫기버튼 클릭
        private void windowsFormMain1_CloseClick(object sender, System.EventArgs e)
        {
            // Ends the whole process with exit code 0, not only this form.
            System.Windows.Forms.Application.ExitThread();
            System.Environment.Exit(0);
        }

        // 메뉴선택 버튼 클릭
        private void windowsFormMain1_MenuClick(object sender, System.EventArgs e)
        {
            // The process dialog is modal. After it closes, the process name, clock, facility name
            // and operator list are all refreshed from workinfo.
            MES_JALTETOR_A003_PROCESS frmProcess = new MES_JALTETOR_A003_PROCESS();
            frmProcess.ShowDialog();

            windowsFormMain1.ProcessName = nsGlobal.Global.workinfo.szProcessNM;
            this.windowsFormMain1.Caption = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            this.lblFacilityName.Caption = nsGlobal.Global.workinfo.szFacilityNM;
            Retrive_Operator();
        }

        // TAB Select시
        private void tabActualMixing_Selected(object sender, System.Windows.Forms.TabControlEventArgs e)
        {
            // Ignores selections made while the form is still loading.
            if (!bFormLoaded) return;
            string   szSelectedTab = e.TabPage.Text;
            switch (szSelectedTab)
            {
                // 믹싱롤러
                case "믹싱롤러":
                    break;
            }
        }

        // 측정시작 버튼 클릭
        private void btnMeasureStart_MouseDown(object sender, MouseEventArgs e)
        {
            // Refuses while a countdown runs. It also needs a work order on screen, which only a
            // successful scan supplies.
            if (bMeasureWorking )
            {
                nsUsrFunction.UsrFunction.MessageBoxInfo("롤러믹싱 작업중에 있습니다.", "롤러시작");
                return;
            }

            if (lblWorkOrderNo.Caption.Length == 0)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr("작업할 LOT번호를 입력하세요.", "롤러시작");
                this.txtScanLot.Focus();
                return;
            }
            Work_Start();
        }

        // 자동 체크
        private void rdoAuto_MouseDown(object sender, EventArgs e)
        {
            // Acts only when auto is not yet checked. Auto mode hides SKIP because the countdown
            // ends the work by itself.
            if (!rdoAuto.Checked)
            {
                this.rdoAuto.Checked = true;
                this.rdoManual.Checked = false;
                this.btnSKIP_WORK_END.Visible = false;
            }
        }
        // 수동 체크
        private void rdoManual_MouseDown(object sender, EventArgs e)
        {
            // Manual mode shows SKIP so the operator can end the work before the standard time.
            if (!rdoManual.Checked)
            {
                this.rdoAuto.Checked = false;
                this.rdoManual.Checked = true;
                this.btnSKIP_WORK_END.Visible = true;
            }
        }

        // 작업완료 버튼 클릭
        private void btnWorkEnd_MouseDown(object sender, System.EventArgs e)
        {
            // In auto mode, writes 0001 to D0002 when the operator confirms the end. The address
            // is passed without its device letter, "0002".
            if (this.rdoAuto.Checked)
            {
                string[] readDeviceBlockName;
                string[] writeDeviceBlockName;
                readDeviceBlockName = new string[1];
                writeDeviceBlockName = new string[1];
                readDeviceBlockName[0] = nsGlobal.Global.PLCAddress.WorkEnd.Substring(1);
                writeDeviceBlockName[0] = "0001";
                nsMaster_K_Cnet.Cnet_Frame.Write_Word_Data_Continue(plc_Cnet, "D", readDeviceBlockName[0], writeDeviceBlockName, writeDeviceBlockName.Length, nsGlobal.Global.workinfo.szPLC_Cnet_LOG);
            }
            // The status line is built first because the steps below clear the header labels it
            // quotes; it then keeps showing the finished lot.
            this.lblStatusMSg.Caption = "완료로트:" + this.lblWorkOrderNo.Caption + "(" + this.lblItemCD.Caption + ")";
            // Stopping timerPLC freezes the elapsed time and ends the countdown for this lot.
            this.timerPLC.Enabled = false;
            this.bMeasureWorking = false;
            szPRODT_ORDER_NO = "";
            szOPR_NO = "";
            szRESULT_NO = "";
            szREAL_START_DT = "";

            this.lblWorkOrderNo.Caption = "";
            this.lblUseCompany.Caption = "";
            this.lblLotNo.Caption = "";
            this.lblItemCD.Caption = "";

            // Resets the values that the next lot's countdown and conditions depend on.
            nTotalSeconds = 0;
            nColdWaterTemp = 0;
            nTempGap = 0;

            this.lblStandTime.Caption = "";
            this.lblWorkingTime.Caption = "";

            nsGridUtil.GridUtil.SetGridClear(gridDW12);
            nsGridUtil.GridUtil.SetGridClear(gridDW13);

            // Hiding the button lets scanning resume, since the scan handler refuses while it is
            // visible.
            this.btnWorkEnd.Visible = false;

            this.txtScanLot.Focus();
        }


        // Lot스캔
        private void txtScanLot_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Only Enter triggers processing of the scanned text.
            if (e.KeyCode != Keys.Return) return;
            try
            {
                int nCnt = 0;
                // Every return inside the try still passes through the finally, which hides the
                // loading panel again.
                LoadingForm(true);
                if (txtScanLot.text.Length == 0)
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr("스캔한 데이타가 없습니다.", "LOT-NO스캔");
                    this.txtScanLot.Focus();
                    return;
                }
                // A lot in work (counting down, or ended and 작업완료 not yet pressed) is finished
                // first; otherwise its end would never be recorded.
                if (bMeasureWorking || this.btnWorkEnd.Visible)
                {
                    nsUsrFunction.UsrFunction.MessageBoxInfo("롤러믹싱 작업중에 있습니다.", "LOT-NO스캔");
                    this.txtScanLot.Focus();
                    return;
                }
                // Fills the labels and both grids. The MX06 query below reads lblWorkOrderNo, so
                // this must run first, and a failed lookup stops the scan here.
                if (!Scan_Lot_RetriveData()) return;

                // On라인지시번호가 있으면
                string sSql = "MX06";
                // Asks whether started work already exists for this work order and job. A row
                // means the lot was started earlier, so its identifiers are reused and no second
                // start is registered.
                sSql += nsGlobal.Global.workinfo.szFactoryCD + '\x004';
                sSql += lblWorkOrderNo.Caption.ToString() + '\x004';
                sSql += nsGlobal.Global.workinfo.szJob_code;
                dtData1 = null;
                dtData1 = new DataTable();
                string szResult = nsFuncUtil.FuncUtil.GetDataSql(this, sSql, ref dtData1, ref nCnt, nsGlobal.Global.workinfo.szServerIP, nsGlobal.Global.workinfo.szPortNo);
                // A failed query is treated the same as an empty one and also leads to Work_Start.
                if ((szResult.Equals("OK")) && (dtData1.Rows.Count > 0))
                {
                    szPRODT_ORDER_NO = dtData1.Rows[0]["PRODT_ORDER_NO"].ToString();
                    szOPR_NO = dtData1.Rows[0]["OPR_NO"].ToString();
                    szRESULT_NO = dtData1.Rows[0]["RESULT_NO"].ToString();
                    szREAL_START_DT = dtData1.Rows[0]["REAL_START_DT"].ToString();
                }
                else
                {
                    // 없으면 작업시작 처리
                    Work_Start(); 
                }

                // Picks this station's mixing time from the sequence grid. For example, a row
                // whose SUMMER_MIN column shows 03:30 holds 210 in SUMMER_SEC, giving a countdown
                // of 210 seconds.
                string szMixingTime = "";
                string szMixingSec = "";
                // Skips row 0, the header row.
                for (int i = 1; i < this.dgMixingSeq.Rows.Count; i++)
                {
                    if (dgMixingSeq.GetData(i, gridDW12_COLUMN.JOB_CD).ToString() == nsGlobal.Global.workinfo.szJob_code)
                    {
                        szMixingTime = dgMixingSeq.GetData(i, gridDW12_COLUMN.SUMMER_MIN).ToString();
                        szMixingSec = dgMixingSeq.GetData(i, gridDW12_COLUMN.SUMMER_SEC).ToString();
                        break;
                    }
                }
                // If no row matches this job, the lot stays shown and registered, but there is no
                // countdown and no PLC write.
                if (szMixingTime.Length == 0 || szMixingSec.Length == 0) return;
                this.lblStandTime.Caption = szMixingTime;
                // Only auto mode sends the time and start flag to the PLC; manual mode still runs
                // the local countdown.
                if (this.rdoAuto.Checked)
                {
                    Roller_WorkTime_Send(szMixingSec);
                }
                // The countdown starts after the PLC write returns, so time spent writing is not
                // counted.
                dtRollerStart = System.DateTime.Now;
                // Int32.Parse throws on non-numeric text. The catch reports it, and the timer
                // stays off.
                nTotalSeconds = System.Int32.Parse(szMixingSec);
                this.timerPLC.Enabled = true;
                bMeasureWorking = true;
            }
            catch (Exception ex)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(ex.Message, "스캔작업");
            }
            finally
            {
                LoadingForm(false);
            }
        }

        // DB, PLC Query Loop
        private void timerDBPLC_Tick(object sender, System.EventArgs e)
        {
            // Stops the timer while the query runs. LoadingForm calls DoEvents, which could
            // otherwise let another tick start a second query before this one finishes.
            timerDBPLC.Enabled = false;
            Get_PLC_From_DB();
            timerDBPLC.Enabled = true;
        }

        // SKIP, 작업완료 버튼 클릭
        private void btnSKIP_WORK_END_MouseDown(object sender, MouseEventArgs e)
        {
            // Manual end: shows 작업완료 and records the end on the server right away. timerPLC stays
            // off, so the elapsed time freezes at its last value.
            timerPLC.Enabled = false;
            this.btnWorkEnd.Visible = true;
            // Paints the newly shown button before the blocking server call in Work_End.
            System.Windows.Forms.Application.DoEvents();
            this.Work_End();
            timerPLC.Enabled = false;
        }

        // PLC Query Loop
        private void timerPLC_Tick(object sender, System.EventArgs e)
        {
            // Disabled for the same reason as timerDBPLC_Tick: Work_End and LoadingForm pump
            // messages, and a nested tick could otherwise run.
            timerPLC.Enabled = false;
            DateTime dtNow = System.DateTime.Now;
            TimeSpan ts = dtNow.Subtract(dtRollerStart);
            // Shows the minutes and seconds parts of the elapsed time; for example, 95 s shows as
            // 01:35.
            this.lblWorkingTime.Caption = ts.Minutes.ToString().PadLeft(2, '0') + ":" + ts.Seconds.ToString().PadLeft(2, '0');

            // 표준시간 경과시 작업완료
            if (ts.TotalSeconds >= nTotalSeconds && this.btnWorkEnd.Visible == false)
            {
                // Visible doubles as the done flag. Once the button is shown, later ticks skip
                // this branch, so Work_End runs once per lot while the clock keeps running until
                // 작업완료 is pressed. With nTotalSeconds at 210, this happens on the first tick at or
                // past 3:30.
                this.btnWorkEnd.Visible = true;
                System.Windows.Forms.Application.DoEvents();
                this.Work_End();
                timerPLC.Enabled = true;
            }
            else
                timerPLC.Enabled = true;
        }

        // 화면초기화
        private void InitControl()
        {
            // Resets the screen to its empty state. Auto mode is checked by default, and SKIP
            // stays hidden as the designer set it.
            this.windowsFormMain1.ProcessName = nsGlobal.Global.workinfo.szProcessNM;

            this.rdoAuto.Checked = true;

            this.txtScanLot.text = "";

            this.lblWorkOrderNo.Caption = "";
            this.lblUseCompany.Caption = "";
            this.lblLotNo.Caption = "";
            this.lblItemCD.Caption = "";

            this.lblStandTime.Caption = "";
            this.lblWorkingTime.Caption = "";

            this.lblSkinTemp.Caption = "";
            this.lblInTemp.Caption = "";
            this.lblOutTemp.Caption = "";

            this.btnWorkEnd.Visible = false;

            this.lblStatusMSg.Caption = "";

            tabActualMixing.SelectTab(TABCONTROL_NAME.WorkReview);
        }

        // 작업초기값
        private void InitWorking()
        {
            // Starts with no running work. timer1 later refreshes this clock caption every second.
            windowsFormMain1.Caption = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            this.lblFacilityName.Caption = nsGlobal.Global.workinfo.szFacilityNM;
            szPRODT_ORDER_NO = "";
            szOPR_NO = "";
            szRESULT_NO = "";
            szREAL_START_DT = "";
        }



        // 바코드 발행처리
        private void Barcode_Print(PrintPageEventArgs e)
        {
            // Draws one label per page for a PrintPage event. The alBarcode entry at nCurrentIndex
            // supplies the fields, and bSelectedPrinted decides whether more pages follow.
            try
            {
                Graphics g = e.Graphics;
                // All coordinates and sizes below are millimetres.
                g.PageUnit = GraphicsUnit.Millimeter;

                YGab = 0;

                // 일반 문서에 출력할 폰트
                Font TitleFont = new Font("견고딕", 7, FontStyle.Bold);
                Font TitleFont1 = new Font("견고딕", 8, FontStyle.Bold);
                Font TitleFont2 = new Font("견고딕", 9, FontStyle.Bold);
                Font TitleFont3 = new Font("견고딕", 10, FontStyle.Bold);
                Font TitleFont4 = new Font("견고딕", 11, FontStyle.Bold);
                Font TitleFont5 = new Font("견고딕", 13, FontStyle.Bold);

                // 바코드 번호 입력 폰트
                Font PartNo = new Font("Verdana", 9);
                Font serial = new Font("Verdana", 10);

                // 사용할 붓 객체
                Brush brChoice = new SolidBrush(Color.Black);
                Pen penSolid = new Pen(brChoice, 0.3F);
                Brush blackBrush = new SolidBrush(Color.Black);
                Pen blackPen = new Pen(blackBrush, 0.6F);

                // Code128바코드 출력을 위한 폰트
                Font barFont = new Font("Code 128", 17);

                // 아스키코드로 변환된 데이타
                Hashtable htBarcode = new Hashtable();

                // The mixing process gets the layout with equipment, valid-date and process
                // fields; other processes get the shorter one.
                if (nsGlobal.Global.workinfo.szProcessCD == nsGlobal.Global.Process.MIXING)
                {
                    // DrawRectangle takes x, y, width and height. With zero offsets, the three
                    // boxes are 78 mm wide and 16, 10 and 30 mm tall, starting at 1, 17 and 28 mm
                    // from the top.
                    g.DrawRectangle(blackPen, XGab + 1, YGab + 1, XGab + 78, YGab + 16);
                    g.DrawRectangle(blackPen, XGab + 1, YGab + 17, XGab + 78, YGab + 10);   // 레이블 상단(2row x 2col)
                    g.DrawRectangle(blackPen, XGab + 1, YGab + 28, XGab + 78, YGab + 30);   // 레이블 하단(5row x 2col)
                    // 레이블 중앙선
                    g.DrawLine(penSolid, XGab + 1, YGab + 36, XGab + 78, YGab + 36 - 28);
                    g.DrawLine(penSolid, XGab + 1, YGab + 36 + 8, XGab + 78, YGab + 36 - 28);
                    g.DrawLine(penSolid, XGab + 1, YGab + 36 + 8 + 8, XGab + 78, YGab + 36 - 28);
                    g.DrawLine(penSolid, XGab + 7, YGab + 17, XGab + 7, YGab + 27);
                    g.DrawLine(penSolid, XGab + 36, YGab + 17, XGab + 36, YGab + 27);
                    g.DrawLine(penSolid, XGab + 16, YGab + 28, XGab + 16, YGab + 28 + 30);
                    g.DrawLine(penSolid, XGab + 45, YGab + 29, XGab + 45, YGab + 29 + 8);
                    g.DrawLine(penSolid, XGab + 61, YGab + 29, XGab + 61, YGab + 29 + 8);
                    g.DrawLine(penSolid, XGab + 45, YGab + 29 + 8 + 8 + 7, XGab + 45, YGab + 29 + 8 + 8 + 7 + 6);
                    g.DrawLine(penSolid, XGab + 61, YGab + 29 + 8 + 8 + 7, XGab + 61, YGab + 29 + 8 + 8 + 7 + 6);
                    g.DrawString("품", TitleFont3, blackBrush, XGab + 2, YGab + 19, new System.Drawing.StringFormat());
                    g.DrawString("번", TitleFont3, blackBrush, XGab + 2, YGab + 19 + 7, new System.Drawing.StringFormat());
                    g.DrawString("수  량", TitleFont3, blackBrush, XGab + 2, YGab + 29 + 1, new System.Drawing.StringFormat());
                    g.DrawString("장비번호", TitleFont3, blackBrush, XGab + 48, YGab + 29 + 1, new System.Drawing.StringFormat());
                    g.DrawString("작업일", TitleFont3, blackBrush, XGab + 2, YGab + 29 + 8 + 1, new System.Drawing.StringFormat());
                    g.DrawString("유효일", TitleFont3, blackBrush, XGab + 2, YGab + 29 + 8 + 8 + 1, new System.Drawing.StringFormat());
                    g.DrawString("작업자", TitleFont3, blackBrush, XGab + 2, YGab + 54, new System.Drawing.StringFormat());
                    g.DrawString("완료공정", TitleFont3, blackBrush, XGab + 48, YGab + 54, new System.Drawing.StringFormat());
                    // 동적으로 생성할 바코드를 참조하기 위해서 구조를 가진 string에서 한라인씩 분리한다.
                    htBarcode = (System.Collections.Hashtable)alBarcode[nCurrentIndex];
                    string szCheckDigit = "";
                    nsCode128.Code128 code128 = new nsCode128.Code128();
                    // Get_Code128 fills szCheckDigit from the lot number. The result is drawn
                    // twice: in the barcode font and as readable text beneath it. On failure this
                    // page stops with a message.
                    bool bOk = code128.Get_Code128(htBarcode["LOT_NO"].ToString(), ref szCheckDigit);
                    if (!(bOk))
                    {
                        nsUsrFunction.UsrFunction.MessageBoxErr("Code128 체크디지트 계산중 오류발생하였습니다.", "바코드발행중");
                        return;
                    }
                    g.DrawString(szCheckDigit, barFont, blackBrush, XGab + 10, YGab + 3, new System.Drawing.StringFormat());
                    g.DrawString(szCheckDigit, TitleFont2, blackBrush, XGab + 15, YGab + 12, new System.Drawing.StringFormat());
                    g.DrawString(htBarcode["ITEM_CD"].ToString(), TitleFont3, blackBrush, XGab + 8, YGab + 28, new System.Drawing.StringFormat());
                    g.DrawString(htBarcode["ITEM_NM"].ToString(), TitleFont3, blackBrush, XGab + 37, YGab + 28, new System.Drawing.StringFormat());
                    g.DrawString(htBarcode["QTY"].ToString(), TitleFont3, blackBrush, XGab + 17, YGab + 29, new System.Drawing.StringFormat());
                    g.DrawString(htBarcode["FACILITY_CD"].ToString(), TitleFont3, blackBrush, XGab + 53, YGab + 29, new System.Drawing.StringFormat());
                    g.DrawString(htBarcode["WORKDATE"].ToString(), TitleFont3, blackBrush, XGab + 17, YGab + 38, new System.Drawing.StringFormat());
                    g.DrawString(htBarcode["VALIDDATE"].ToString(), TitleFont3, blackBrush, XGab + 17, YGab + 47, new System.Drawing.StringFormat());
                    g.DrawString(htBarcode["OPERATOR"].ToString(), TitleFont3, blackBrush, XGab + 17, YGab + 47, new System.Drawing.StringFormat());
                    g.DrawString(htBarcode["PROCESS"].ToString(), TitleFont3, blackBrush, XGab + 37, YGab + 47, new System.Drawing.StringFormat());
                }
                else
                {
                    g.DrawRectangle(blackPen, XGab + 1, YGab + 1, XGab + 78, YGab + 16);
                    g.DrawRectangle(blackPen, XGab + 1, YGab + 17, XGab + 78, YGab + 10);
                    g.DrawRectangle(blackPen, XGab + 1, YGab + 28, XGab + 78, YGab + 30);
                    // 레이블 중앙선
                    g.DrawLine(penSolid, XGab + 1, YGab + 36, XGab + 78, YGab + 36 - 28);
                    g.DrawLine(penSolid, XGab + 1, YGab + 36 + 8, XGab + 78, YGab + 36 - 28);
                    g.DrawLine(penSolid, XGab + 1, YGab + 36 + 8 + 8, XGab + 78, YGab + 36 - 28);
                    g.DrawLine(penSolid, XGab + 7, YGab + 17, XGab + 7, YGab + 27);
                    g.DrawLine(penSolid, XGab + 36, YGab + 17, XGab + 36, YGab + 27);
                    g.DrawLine(penSolid, XGab + 16, YGab + 28, XGab + 16, YGab + 28 + 30);
                    g.DrawLine(penSolid, XGab + 45, YGab + 29, XGab + 45, YGab + 29 + 8);
                    g.DrawLine(penSolid, XGab + 61, YGab + 29, XGab + 61, YGab + 29 + 8);
                    g.DrawString("품", TitleFont3, blackBrush, XGab + 2, YGab + 19, new System.Drawing.StringFormat());
                    g.DrawString("번", TitleFont3, blackBrush, XGab + 2, YGab + 19 + 7, new System.Drawing.StringFormat());
                    g.DrawString("수  량", TitleFont3, blackBrush, XGab + 2, YGab + 29 + 1, new System.Drawing.StringFormat());
                    g.DrawString("작업자", TitleFont3, blackBrush, XGab + 48, YGab + 29 + 1, new System.Drawing.StringFormat());
                    g.DrawString("포장일", TitleFont3, blackBrush, XGab + 2, YGab + 29 + 8 + 1, new System.Drawing.StringFormat());
                    // 동적으로 생성할 바코드를 참조하기 위해서 구조를 가진 string에서 한라인씩 분리한다.
                    htBarcode = (System.Collections.Hashtable)alBarcode[nCurrentIndex];
                    string szCheckDigit = "";
                    nsCode128.Code128 code128 = new nsCode128.Code128();
                    // Same barcode step as in the mixing layout.
                    bool bOk = code128.Get_Code128(htBarcode["LOT_NO"].ToString(), ref szCheckDigit);
                    if (!(bOk))
                    {
                        nsUsrFunction.UsrFunction.MessageBoxErr("Code128 체크디지트 계산중 오류발생하였습니다.", "바코드발행중");
                        return;
                    }
                    g.DrawString(szCheckDigit, barFont, blackBrush, XGab + 10, YGab + 3, new System.Drawing.StringFormat());
                    g.DrawString(szCheckDigit, TitleFont2, blackBrush, XGab + 15, YGab + 12, new System.Drawing.StringFormat());
                    g.DrawString(htBarcode["ITEM_CD"].ToString(), TitleFont3, blackBrush, XGab + 8, YGab + 28, new System.Drawing.StringFormat());
                    g.DrawString(htBarcode["ITEM_NM"].ToString(), TitleFont3, blackBrush, XGab + 37, YGab + 28, new System.Drawing.StringFormat());
                    g.DrawString(htBarcode["QTY"].ToString(), TitleFont3, blackBrush, XGab + 17, YGab + 29, new System.Drawing.StringFormat());
                    g.DrawString(htBarcode["OPERATOR"].ToString(), TitleFont3, blackBrush, XGab + 53, YGab + 29, new System.Drawing.StringFormat());
                    g.DrawString(htBarcode["WORKDATE"].ToString(), TitleFont3, blackBrush, XGab + 17, YGab + 38, new System.Drawing.StringFormat());
                }


                // 선택된 Row중에 출력건이 하나라도 남아있으면 계속 출력
                if (bSelectedPrinted)
                {
                    // Advances to the next label only in multi-label mode.
                    nCurrentIndex++;
                }

                if (bSelectedPrinted)
                {
                    // For example, with 3 entries, pages print for indexes 0, 1 and 2. After the
                    // third page nCurrentIndex is 3, and HasMorePages becomes false.
                    if (nCurrentIndex >= alBarcode.Count) e.HasMorePages = false;
                    else
                    {
                        e.HasMorePages = true;
                    }
                }
                else
                {
                    e.HasMorePages = false;
                }


            }
            catch (System.Exception ex)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(ex.Message, "바코드발행중");
            }
        }

        // Loading Visible Control 처리
        private void LoadingForm(bool bVisible)
        {
            // Shows or hides the loading panel and wait cursor. DoEvents lets the change paint
            // before the blocking server call that follows. Callers pair true with false in a
            // finally block.
            Cursor.Current = (bVisible) ? Cursors.WaitCursor : Cursors.Default;
            this.waitLoading.Visible = bVisible;
            System.Windows.Forms.Application.DoEvents();
        }

        // 컨트롤 설정
        private void SetControl()
        {
            // Lets Form_KeyPress see keys before the focused control does, and change them.
            this.KeyPreview = true;
        }

        // 체크된 Row구하기(내부 flag 'Y' 설정)/////////////////////////////
        private int CheckedRow(SSMFlexGrid grid, int CHECK_COL)
        {
            // Returns the first data row whose image in CHECK_COL is tagged Y, or -1 when no row
            // is.
            for (int nRow = 1; nRow < grid.Rows.Count; nRow++)
            {
                System.Drawing.Image image = grid.GetCellImage(nRow, CHECK_COL);
                if (image.Tag.ToString() == "Y")
                {
                    return nRow;
                }
            }
            return -1;
        }

        // 체크된 모든 Row구하기(내부 flag 'Y' 설정)/////////////////////////////
        private int CheckedRow(SSMFlexGrid grid, int CHECK_COL, ref int[] nCheckRow)
        {
            // Fills nCheckRow with the checked rows in order and returns how many it found. The
            // array's length is the cap; for example, a 10-slot array stops at the tenth checked
            // row and shows a message.
            int index = 0;
            for (int nRow = 1; nRow < grid.Rows.Count; nRow++)
            {
                System.Drawing.Image image = grid.GetCellImage(nRow, CHECK_COL);
                if (image.Tag.ToString() == "Y")
                {
                    nCheckRow[index++] = nRow;
                    if (index >= nCheckRow.Length)
                    {
                        nsUsrFunction.UsrFunction.MessageBoxErr(MAX_CHECK_ROW.ToString() + "개까지만 작업시작하겠습니다.", "체크ROW확인");
                        return index;
                    }
                }
            }
            return index;
        }

        // 체크된 Row 구하기
        private bool CheckRowSelect(ref int nCnt)
        {
            return true;
        }

        // 로딩 Ctl
        private void LoadingCtlVisible(System.Windows.Forms.Form frm, SSMLoading loadingCtl, string captionStr)
        {
            // An empty caption hides the control. Any other text shows it centred on the form: a
            // 1024-wide form and a 261-wide control give Left = 512 - 130 = 382, using integer
            // division.
            if (captionStr == "")
            {
                System.Windows.Forms.Application.DoEvents();
                loadingCtl.Visible = false;
            }
            else
            {
                loadingCtl.Caption = captionStr;
                loadingCtl.Left = frm.Width / 2 - loadingCtl.Width / 2;
                loadingCtl.Top = frm.Height / 2 - loadingCtl.Height / 2;
                loadingCtl.Visible = true;
                System.Windows.Forms.Application.DoEvents();
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Refreshes the clock caption every second.
            this.windowsFormMain1.Caption = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }


        /// <summary>
        /// DB에서 날짜 가져오기
        /// </summary>
        private string DBDate_Retrive()
        {
            // Returns the CURDATE value from the first reply row. After a failed query or an
            // exception it shows a message and returns an empty string; an empty reply throws on
            // Rows[0] and takes the same path.
            int nCnt = 0;
            try
            {
                LoadingForm(true);
                string sSql = "CM07";
                dtData1 = null;
                dtData1 = new DataTable();
                string szResult = nsFuncUtil.FuncUtil.GetDataSql(this, sSql, ref dtData1, ref nCnt, nsGlobal.Global.workinfo.szServerIP, nsGlobal.Global.workinfo.szPortNo);
                if (!(szResult.Equals("OK")))
                {
                    // The reply begins with a two-character status, and the error text follows it.
                    nsUsrFunction.UsrFunction.MessageBoxErr(szResult.Substring(2), "DB시간 조회");
                    return "";
                }
                return dtData1.Rows[0]["CURDATE"].ToString();
            }
            catch (System.Exception ex)
            {
                nsUsrFunction.UsrFunction.MessageBoxInfo(ex.Message, "DB시간 조회");
            }
            finally
            {
                LoadingForm(false);
            }
            return "";
        }

        // DB에서 작업자정보 가져오기
        private void Get_Basic_Data()
        {
            // Only loads the operator list. A failure has already shown its message, so nothing
            // more happens here.
            if (Retrive_Operator() < 0)
            {
                return;
            }
        }

        // 작업자정보 가져오기
        private int Retrive_Operator()
        {
            // Loads the operators of this factory and process into cboOperator. Returns 0 on
            // success, or -1 on a failed query, an empty reply or an exception.
            string szSql = string.Empty;
            int nCnt = 0;
            try
            {
                LoadingForm(true);
                szSql = "";
                szSql = "CM04";
                // Fields after the query code are separated by character 4, with none after the
                // last field.
                szSql = szSql + nsGlobal.Global.workinfo.szFactoryCD + '\x004';
                szSql = szSql + nsGlobal.Global.workinfo.szProcessCD;
                dtData1 = null;
                dtData1 = new DataTable();
                string szResult = nsFuncUtil.FuncUtil.GetDataSql(this, szSql, ref dtData1, ref nCnt, nsGlobal.Global.workinfo.szServerIP, nsGlobal.Global.workinfo.szPortNo);
                if (!szResult.Equals("OK"))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(szResult.Substring(2), "작업자조회");
                    return -1;
                }
                cboOperator.Caption = "";
                if (dtData1 != null && dtData1.Rows.Count > 0)
                {
                    cboOperator.DataMode = SSMComboBox.DataModeEnum.DBCombo;
                    cboOperator.DataSource = dtData1;
                    cboOperator.DisplayMember = "EMP_DESC";
                    cboOperator.ValueMember = "USER_ID";
                    // Selects the first operator so the combo has a value, then moves to the
                    // operator saved in workinfo if one is set.
                    cboOperator.setSelectedIndex(0);

                    if (nsGlobal.Global.workinfo.szOperatorCD != "")
                        nsFuncUtil.FuncUtil.SetComboValueByBinding(cboOperator, nsGlobal.Global.workinfo.szOperatorCD);
                    // Copies the combo's final choice back into workinfo, where Work_Start later
                    // reads the operator code.
                    nsGlobal.Global.workinfo.szOperatorCD = nsFuncUtil.FuncUtil.GetComboValue(cboOperator);
                    nsGlobal.Global.workinfo.szOperatorNM = nsFuncUtil.FuncUtil.GetComboText(cboOperator);

                    LoadingForm(false);
                    return 0;
                }
            }
            catch (System.Exception ex)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(ex.Message, "작업자조회");
            }
            finally
            {
                LoadingForm(false);
            }
            return -1;
        }

        // 스캔한 LOT-NO 조회
        private bool Scan_Lot_RetriveData()
        {
            try
            {
                int nCnt = 0;
                LoadingForm(true);
                string szSql = "";
                // Looks up the scanned text in this factory. Returns true only when a row came
                // back; the grid fills report their own errors.
                szSql = "MX41";
                szSql = szSql + nsGlobal.Global.workinfo.szFactoryCD + '\x004';
                szSql = szSql + txtScanLot.text.ToString();
                dtData1 = null;
                dtData1 = new DataTable();
                string szResult = nsFuncUtil.FuncUtil.GetDataSql(this, szSql, ref dtData1, ref nCnt, nsGlobal.Global.workinfo.szServerIP, nsGlobal.Global.workinfo.szPortNo);
                if (!szResult.Equals("OK"))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(szResult.Substring(2), "스캔LOT조회");
                    return false;
                }
                if (dtData1.Rows.Count == 0)
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr("스캔한 배합정보가 존재하지 않습니다.", "스캔LOT조회");
                    return false;
                }
                // Labels are read before the two fills below replace dtData1 with their own
                // replies. Both fills also need lblItemCD to be set already.
                lblWorkOrderNo.Caption = dtData1.Rows[0][ScanLot_COLUMN.WK_ORD_NO].ToString();
                lblUseCompany.Caption = dtData1.Rows[0][ScanLot_COLUMN.BP_NM].ToString();
                lblLotNo.Caption = dtData1.Rows[0][ScanLot_COLUMN.LOT_NO].ToString();
                lblItemCD.Caption = dtData1.Rows[0][ScanLot_COLUMN.ITEM_CD].ToString();
                Roller_Seq_Retrive();
                Roller_Rule_Retrive();

                // The box is cleared only on success, so a failed lookup leaves the text for
                // correction.
                this.txtScanLot.text = "";
                return true;
            }
            catch (System.Exception ex)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(ex.Message, "스캔LOT조회");
            }
            finally
            {
                LoadingForm(false);
            }
            return false;
        }

        // PLC정보 가져오기
        private void Get_PLC_From_DB()
        {
            try
            {
                int nCnt = 0;

                string sSql = "";
                // Called by timerDBPLC every 3 s. Shows the latest temperatures held on the server
                // for this factory; any error shows a message box on the tick where it occurs.
                sSql = "MX42";
                sSql = sSql + nsGlobal.Global.workinfo.szFactoryCD;
                dtData1 = null;
                dtData1 = new DataTable();
                string szResult = nsFuncUtil.FuncUtil.GetDataSql(this, sSql, ref dtData1, ref nCnt, nsGlobal.Global.workinfo.szServerIP, nsGlobal.Global.workinfo.szPortNo);
                if (!szResult.Equals("OK"))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(szResult.Substring(2), "PLC정보 조회");
                    return;
                }
                if (dtData1.Rows.Count == 0)
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr("PLC정보가 존재하지 않습니다.", "PLC정보 조회");
                    return;
                }
                lblSkinTemp.Caption = dtData1.Rows[0]["DDATA2"].ToString();     // 표면온도
                lblInTemp.Caption = dtData1.Rows[0]["DDATA"].ToString();        // 입수온도
                lblOutTemp.Caption = dtData1.Rows[0]["DDATA1"].ToString();      // 출수온도

                // 냉각수 온도값 확인
                double nInTemp = System.Double.Parse(dtData1.Rows[0]["DDATA"].ToString());
                double nOutTemp = System.Double.Parse(dtData1.Rows[0]["DDATA1"].ToString());
            }
            catch (System.Exception ex)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(ex.Message, "PLC정보 조회");
            }
            finally
            {
                LoadingForm(false);
            }
        }

        // 작업시작
        private void Work_Start()
        {
            // Registers the start with MX04, then reads the identifiers back with MX06. Both use
            // lblWorkOrderNo, so a lot must have been scanned first. Any failure shows a message
            // and leaves the four identifiers unchanged.
            int nCnt = 0;
            try
            {
                LoadingForm(true);

                string sSql = "MX04";
                sSql = sSql + nsGlobal.Global.workinfo.szFactoryCD + '\x004';
                sSql = sSql + nsGlobal.Global.workinfo.szJob_code + '\x004';
                sSql = sSql + nsGlobal.Global.workinfo.szWorkSpaceCD + '\x004';
                sSql = sSql + nsGlobal.Global.workinfo.szFacilityCD + '\x004';
                // The operator comes from workinfo, which Retrive_Operator set from the combo's
                // choice when it loaded the list.
                sSql = sSql + nsGlobal.Global.workinfo.szOperatorCD + '\x004';
                sSql = sSql + lblWorkOrderNo.Caption.ToString() + '\x004';
                // Uses a local table, so dtData1 still holds whatever the caller last read.
                DataTable dtData = null;
                dtData = new DataTable();
                string szResult = nsFuncUtil.FuncUtil.GetDataSql(this, sSql, ref dtData, ref nCnt, nsGlobal.Global.workinfo.szServerIP, nsGlobal.Global.workinfo.szPortNo);
                if (!(szResult.Equals("OK")))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(szResult.Substring(2), "롤러작업 시작");
                    return;
                }

                // On라인지시번호 조회
                sSql = "MX06";
                sSql = sSql + nsGlobal.Global.workinfo.szFactoryCD + '\x004';
                sSql = sSql + lblWorkOrderNo.Caption.ToString() + '\x004';
                sSql = sSql + nsGlobal.Global.workinfo.szJob_code;
                dtData = null;
                dtData = new DataTable();
                szResult = nsFuncUtil.FuncUtil.GetDataSql(this, sSql, ref dtData, ref nCnt, nsGlobal.Global.workinfo.szServerIP, nsGlobal.Global.workinfo.szPortNo);
                if (!(szResult.Equals("OK")))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(szResult.Substring(2), "롤러작업 시작");
                    return;
                }
                if (dtData.Rows.Count == 0)
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr("작업시작 정보가 존재하지 않습니다.", "롤러작업 시작");
                    return;
                }
                szPRODT_ORDER_NO = dtData.Rows[0]["PRODT_ORDER_NO"].ToString();
                szOPR_NO = dtData.Rows[0]["OPR_NO"].ToString();
                szRESULT_NO = dtData.Rows[0]["RESULT_NO"].ToString();
                szREAL_START_DT = dtData.Rows[0]["REAL_START_DT"].ToString();
            }
            catch (System.Exception ex)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(ex.Message, "롤러작업 시작");
            }
            finally
            {
                LoadingForm(false);
            }
        }

        // 롤러시간전송
        private void Roller_WorkTime_Send(string szOperationTime)
        {
            // Writes the standard time and then the start flag to device D. Each address is passed
            // without its first character, with the device given separately.
            try
            {
                LoadingForm(true);
                string[] readDeviceBlockName;
                string[] writeDeviceBlockName;
                readDeviceBlockName = new string[1];
                writeDeviceBlockName = new string[1];

                // PLC 작업시간 설정
                readDeviceBlockName[0] = nsGlobal.Global.PLCAddress.OperationTime.Substring(1);
                // The seconds are sent as four hex digits; for example, 210 becomes 00D2.
                // Non-numeric text throws before anything is written.
                writeDeviceBlockName[0] = string.Format("{0:X4}", System.Int32.Parse(szOperationTime));
                int ret = nsMaster_K_Cnet.Cnet_Frame.Write_Word_Data_Continue(plc_Cnet, "D", readDeviceBlockName[0], writeDeviceBlockName, writeDeviceBlockName.Length, nsGlobal.Global.workinfo.szPLC_Cnet_LOG);

                // PLC 자동작업 Flag 설정
                readDeviceBlockName[0] = nsGlobal.Global.PLCAddress.WorkStart.Substring(1);
                writeDeviceBlockName[0] = "0001";
                ret = nsMaster_K_Cnet.Cnet_Frame.Write_Word_Data_Continue(plc_Cnet, "D", readDeviceBlockName[0], writeDeviceBlockName, writeDeviceBlockName.Length, nsGlobal.Global.workinfo.szPLC_Cnet_LOG);


            }
            catch (System.Exception ex)
            {
                nsUsrFunction.UsrFunction.MessageBoxInfo(ex.Message, "롤링시간 전송");
            }
            finally
            {
                LoadingForm(false);
            }
        }

        // 작업종료
        private void Work_End()
        {
            // Records the end with MX05, using the identifiers from the start. It runs from
            // timerPLC_Tick or the SKIP button and resets no state; the 작업완료 handler does that.
            try
            {
                LoadingForm(true);
                string sSql = "MX05";
                sSql = sSql + nsGlobal.Global.workinfo.szFactoryCD + '\x004';
                sSql = sSql + lblWorkOrderNo.Caption + '\x004';
                sSql = sSql + szRESULT_NO + '\x004';
                sSql = sSql + szREAL_START_DT + '\x004';
                sSql = sSql + nsGlobal.Global.workinfo.szWorkSpaceCD + '\x004';
                sSql = sSql + nsGlobal.Global.workinfo.szFacilityCD + '\x004';
                // Sends the operator selected in the combo now, which can differ from the workinfo
                // code sent at the start.
                sSql = sSql + nsFuncUtil.FuncUtil.GetComboValue(cboOperator) + '\x004';
                sSql = sSql + nsGlobal.Global.workinfo.szJob_code;
                // ExcuteSql returns only a status, with no table.
                string szResult = nsFuncUtil.FuncUtil.ExcuteSql(this, sSql, nsGlobal.Global.workinfo.szServerIP, nsGlobal.Global.workinfo.szPortNo);
                if (!(szResult.Equals("OK")))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(szResult.Substring(2), "롤러작업 완료");
                    return;
                }
            }
            catch (System.Exception ex)
            {
                nsUsrFunction.UsrFunction.MessageBoxInfo(ex.Message, "롤러작업 완료");
            }
            finally
            {
                LoadingForm(false);
            }
        }

        /// <summary>
        /// '롤러조건정보 조회'
        /// </summary>
        private void Roller_Rule_Retrive()
        {
            // Fills gridDW13 with the conditions for the item and this roller. An empty item code
            // returns before the grid is cleared, so any old rows stay.
            string szSql = string.Empty;
            int nCnt = 0;
            try
            {
                LoadingForm(true);
                if (lblItemCD.Caption.ToString().Length == 0)
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr("배합품번이 없습니다.", "투입순서 조회");
                    return;
                }
                nsGridUtil.GridUtil.SetGridClear(gridDW13);
                szSql = "";
                szSql = "MX44";
                szSql = szSql + lblItemCD.Caption.ToString() + '\x004';
                // The job code picks the last query field: ROLLER_1 sends 007, ROLLER_2 sends 008,
                // and any other job sends 009.
                if (nsGlobal.Global.workinfo.szJob_code == nsGlobal.Global.JobCodeDiv.ROLLER_1)
                    szSql = szSql + "007";
                else
                    if (nsGlobal.Global.workinfo.szJob_code == nsGlobal.Global.JobCodeDiv.ROLLER_2)
                    szSql = szSql + "008";
                else
                    szSql = szSql + "009";
                dtData1 = null;
                dtData1 = new DataTable();
                string szResult = nsFuncUtil.FuncUtil.GetDataSql(this, szSql, ref dtData1, ref nCnt, nsGlobal.Global.workinfo.szServerIP, nsGlobal.Global.workinfo.szPortNo);
                if (!szResult.Equals("OK"))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(szResult.Substring(2), "투입순서 조회");
                    return;
                }
                for (int i = 0; i < dtData1.Rows.Count; i++)
                {
                    // One row is added per reply row and written at Rows.Fixed + i, which keeps
                    // the fixed header rows above the data.
                    gridDW13.Rows.Add();
                    gridDW13.SetData(this.gridDW13.Rows.Fixed + i, this.gridDW13.Cols.Fixed, (i + 1).ToString());
                    gridDW13.SetData(this.gridDW13.Rows.Fixed + i, this.gridDW13.Cols.Fixed + 1, dtData1.Rows[i]["UD_MINOR_NM"]);
                    // Joins three fields with no space between them; for example, 10, - and 20
                    // give 10-20.
                    gridDW13.SetData(this.gridDW13.Rows.Fixed + i, this.gridDW13.Cols.Fixed + 2, dtData1.Rows[i]["VALUE1"].ToString() + dtData1.Rows[i]["UD_MINOR_NM1"].ToString() + dtData1.Rows[i]["VALUE2"].ToString());
                    // A row named 냉각수 also stores VALUE1 in nColdWaterTemp and VALUE2 in nTempGap.
                    // A non-numeric value throws and stops filling the grid at that row.
                    if (dtData1.Rows[i]["UD_MINOR_NM"].ToString() == "냉각수")
                    {
                        nColdWaterTemp = System.Double.Parse(dtData1.Rows[i]["VALUE1"].ToString());
                        nTempGap = System.Double.Parse(dtData1.Rows[i]["VALUE2"].ToString());
                    }
                }
            }
            catch (System.Exception ex)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(ex.Message, "투입순서 조회");
            }
            finally
            {
                LoadingForm(false);
            }
        }

        /// <summary>
        /// '롤러시간정보 조회'
        /// </summary>
        private void Roller_Seq_Retrive()
        {
            // Fills gridDW12 with the input steps for the item and work space, converting each
            // SUMMER_MIN value in seconds to mm:ss for display.
            string szSql = string.Empty;
            int nCnt = 0;
            try
            {
                LoadingForm(true);
                if (lblItemCD.Caption.ToString().Length == 0)
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr("배합품번이 없습니다.", "조건표 조회");
                    return;
                }
                nsGridUtil.GridUtil.SetGridClear(gridDW12);
                szSql = "";
                szSql = "MX43";
                szSql = szSql + lblItemCD.Caption + '\x004';
                szSql = szSql + nsGlobal.Global.workinfo.szWorkSpaceCD;
                dtData1 = null;
                dtData1 = new DataTable();
                string szResult = nsFuncUtil.FuncUtil.GetDataSql(this, szSql, ref dtData1, ref nCnt, nsGlobal.Global.workinfo.szServerIP, nsGlobal.Global.workinfo.szPortNo);
                if (!szResult.Equals("OK"))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(szResult.Substring(2), "조건표 조회");
                    return;
                }
                for (int i = 0; i < dtData1.Rows.Count; i++)
                {
                    gridDW12.Rows.Add();
                    gridDW12.SetData(this.gridDW12.Rows.Fixed + i, this.gridDW12.Cols.Fixed, (i + 1).ToString());
                    gridDW12.SetData(this.gridDW12.Rows.Fixed + i, this.gridDW12.Cols.Fixed + 1, dtData1.Rows[i]["MINOR_NM"]);
                    // For example, 210 gives 210 / 60 = 3 and 210 % 60 = 30, shown as 03:30, and
                    // 45 shows as 00:45. Non-numeric text throws and stops the fill at that row.
                    int nTime = System.Int32.Parse(dtData1.Rows[i]["SUMMER_MIN"].ToString());
                    int nMin = nTime / 60;
                    int nSec = nTime % 60;
                    gridDW12.SetData(this.gridDW12.Rows.Fixed + i, this.gridDW12.Cols.Fixed + 2, string.Format("{0}:{1}", nMin.ToString("00"), nSec.ToString("00")));
                    // Raw seconds go to the hidden SUMMER_SEC column and the job code to JOB_CD;
                    // the scan handler reads both back.
                    gridDW12.SetData(this.gridDW12.Rows.Fixed + i, this.gridDW12.Cols.Fixed + 3, dtData1.Rows[i]["SUMMER_MIN"].ToString());
                    gridDW12.SetData(this.gridDW12.Rows.Fixed + i, this.gridDW12.Cols.Fixed + 4, dtData1.Rows[i]["JOB_CD"].ToString());
                }
            }
            catch (System.Exception ex)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(ex.Message, "조건표 조회");
            }
            finally
            {
                LoadingForm(false);
            }
        }

        #endregion

        #region 공통모듈 파일 업데이트 체크 통신 VS11
        /// <summary>
        /// Chooses the update check from the version INI. The Download Type key, defaulting to
        /// DownVerCheck, selects the server-side version query; any other value selects the
        /// per-file comparison. Either check may start the update program and end this process.
        /// </summary>
        private void DownloadCheckStart()
        {
            nsConfig.Config ini = new nsConfig.Config();
            ini.strConfigFile = nsGlobal.Global.szHomeDir + nsGlobal.Global.szVersionFile;
            ini.ConfigFileRead(); // INI파일을 읽어오는 메소드를 찾아서 읽어온다.
            string DownType = ini.ConfigReadData("Download", "Download Type", "DownVerCheck");

            if (DownType == "DownVerCheck")
            {
                DownloadVersionCheck();
            }
            else
            {
                FileVersionCheck();
            }
        }

        /// <summary>
        /// 다운로드 파일 버전 체크
        /// </summary>
        private void DownloadVersionCheck()
        {
            // Asks the server for the files newer than the last downloaded version. If there are
            // any, it passes them to the update program and exits.
            nsConfig.Config ini = new nsConfig.Config();
            ini.strConfigFile = nsGlobal.Global.szHomeDir + nsGlobal.Global.szVersionFile;
            ini.ConfigFileRead(); // INI파일을 읽어오는 메소드를 찾아서 읽어온다.
            string DownVer = ini.ConfigReadData("Download", "Last Version", "0");
            try
            {
                int nCnt = 0;

                string szSql = "";

                szSql = "VS11";
                szSql = szSql + "MIX3" + '\x004';
                szSql = szSql + DownVer;

                DataTable dtData = null;

                dtData = new DataTable();
                string szResult = nsFuncUtil.FuncUtil.GetDataSql(this, szSql, ref dtData, ref nCnt, nsGlobal.Global.workinfo.szServerIP, nsGlobal.Global.workinfo.szPortNo);
                if (!szResult.Equals("OK"))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(szResult.Substring(2), "최신 다운로드 파일정보 조회");
                    return;
                }
                string szFilename = "";
                // 공통파일 정보가 있을때 업데이트 프로그램 실행
                if (dtData != null)
                {
                    for (int nIdx = 0; nIdx < dtData.Rows.Count; nIdx++)
                    {
                        string szFileName = dtData.Rows[nIdx]["FILE_NM"].ToString();
                        string szVer = dtData.Rows[nIdx]["FILE_VER"].ToString();
                        string szID = dtData.Rows[nIdx]["ID"].ToString();
                        // Each file becomes name, version and ID joined by character 4 and closed
                        // by character 6. For example, rows (A, 3, 7) and (B, 5, 8) give A 4 3 4 7
                        // 6 B 4 5 4 8 6, with the numbers standing for those characters; the final
                        // character 6 is cut off below.
                        szFilename += szFileName + '\x004' + szVer + '\x004' + szID + '\x006';
                    }
                }
                else
                {
                    return;
                }
                if (szFilename.Length == 0) return;
                string[] szArg = new string[4];
                // Passes this program's own path as the first argument.
                szArg[0] = System.Environment.GetCommandLineArgs()[0];
                szArg[1] = szFilename = szFilename.Substring(0, szFilename.Length - 1); // 파일명_버전정보_ID
                szArg[2] = nsGlobal.Global.workinfo.szServerIP + '\x004' + nsGlobal.Global.workinfo.szPortNo + '\x004';
                szArg[3] = nsGlobal.Global.szVersionFile;
                nsUsrFunction.UsrFunction.MessageBoxInfo("공통모듈 프로그램을 다운로드 하겠습니다.\n잠시만 기다려 주세요.", "최신 다운로드 파일정보 조회");
                // Starts the update program and then ends this process at once, without waiting
                // for it.
                System.Diagnostics.Process.Start(nsGlobal.Global.szHomeDir + nsGlobal.Global.szVersionManager, " " + szArg[0] + " " + szArg[1] + " " + szArg[2] + " " + szArg[3] + " ");
                System.Windows.Forms.Application.ExitThread();
                System.Environment.Exit(0);
            }
            catch (System.Exception ex)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(ex.Message, "최신 다운로드 파일정보 조회");
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sends the locally recorded version of every common file and downloads each file whose
        /// server version differs.
        /// </summary>
        private void FileVersionCheck()
        {
            nsConfig.Config ini = new nsConfig.Config();
            ini.strConfigFile = nsGlobal.Global.szHomeDir + nsGlobal.Global.szVersionFile;
            ini.ConfigFileRead(); // INI파일을 읽어오는 메소드를 찾아서 읽어온다.
            string FlashDisk = ini.ConfigReadData("Flash Disk", "Flash Disk", "");
            string CommonFiles = ini.ConfigReadData("Common Files", "Files", "");
            string DownFiles = ini.ConfigReadData("Download", "Files", "");
            // The file list from the INI is split on cDivChar.
            string[] arrCommonFiles = CommonFiles.Split(nsGlobal.Global.cDivChar);

            string szCommonFiles = "";
            for (int i = 0; i < arrCommonFiles.Length; i++)
            {
                szCommonFiles += arrCommonFiles[i].ToString() + '\x004';
                // A file with no version entry is sent as version 0.
                szCommonFiles += ini.ConfigReadData("Common Files", arrCommonFiles[i], "0") + '\x006';
            }
            // Drops the trailing character 6. The list is never empty here, because splitting an
            // empty string still yields one entry.
            szCommonFiles = szCommonFiles.Substring(0, szCommonFiles.Length - 1);

            // 버전비교
            string sSend;
            sSend = "";
            sSend = "VS01";
            sSend = sSend + szCommonFiles;
            nsSocketClient.SocketClient clientSend = new nsSocketClient.SocketClient();
            bool bRet = clientSend.SocketSendRecv(nsGlobal.Global.workinfo.szServerIP, nsGlobal.Global.workinfo.szPortNo, sSend);
            // An NG reply is left like a failed send: nothing is downloaded.
            if (!(bRet) || !clientSend.szRecvData.StartsWith("OK")) return;

            string[] recvData = new string[] { };
            // Skips the two-character status. Records are split on '\x006' and fields on '\x004';
            // an empty or short record is skipped.
            string szRecvData = clientSend.szRecvData.Substring(2, clientSend.szRecvData.Length - 2);
            recvData = szRecvData.Split((char)6);

            string szFilename = "";
            string[] sGrid = new string[] { };
            foreach (string str in recvData)
            {
                sGrid = str.Split((char)4);
                if (sGrid.Length < 3) continue;
                string szName = sGrid[0];   // Name
                string szFileVer = sGrid[1];// File Version
                string szID = sGrid[2];    // ID
                // A version of -1 from the server skips that file.
                if (szFileVer.Equals("-1"))
                {
                    continue;
                }
                string szCompVer = ini.ConfigReadData("Common Files", szName, "0"); // Local File Version
                // Any difference in the version text, higher or lower, triggers a download,
                // because versions are compared as strings.
                if (!szFileVer.Equals(szCompVer))
                {
                    szFilename += szName + '\x004' + szFileVer + '\x004' + szID + '\x006';
                }
            }
            if (szFilename.Length == 0) return;

            string[] szArg = new string[4];
            szArg[0] = System.Environment.GetCommandLineArgs()[0];
            szArg[1] = szFilename = szFilename.Substring(0, szFilename.Length - 1); // 파일명+파일버전
            szArg[2] = nsGlobal.Global.workinfo.szServerIP + '\x004' + nsGlobal.Global.workinfo.szPortNo + '\x004';
            szArg[3] = nsGlobal.Global.szVersionFile;
            // Shows a plain MessageBox, then starts the update program and exits, as
            // DownloadVersionCheck does.
            System.Windows.Forms.MessageBox.Show("공통모듈 프로그램을 다운로드 하겠습니다.\n잠시만 기다려 주세요.");
            System.Diagnostics.Process.Start(nsGlobal.Global.szHomeDir + nsGlobal.Global.szVersionManager, " " + szArg[0] + " " + szArg[1] + " " + szArg[2] + " " + szArg[3] + " ");
            System.Windows.Forms.Application.ExitThread();
            System.Environment.Exit(0);
        }
        #endregion

        #region 통신포트

        #region 통신포트연결/종료 이벤트

        // 통신연결
        private void Comm_Connect(nsWinSerial.WinSerial comm, string szPort, string szBaudRate, string szParityBit, string szDataBit, string szStopBit, bool bIndigator)
        {
            // Opens and configures a serial port from configuration strings. A port that is
            // already connected is left as it is.
            if (comm.Connected == true) return;
            comm.Port = szPort;

            //
            // (4) 시리얼포트 열고
            //
            if (comm.Open() == -1)
            {
                // Open returning -1 is reported to the operator as the port being used by another
                // program, and the port is left unconfigured.
                nsUsrFunction.UsrFunction.MessageBoxErr("Serial Port가 다른 프로그램에서 사용 중입니다.", "저울연결");
                return;
            }

            //
            // (5) 시리얼 통신 셋업(...)
            //
            comm.SetCommMaskEvent();
            comm.SetCommBuffer(1024, 1024);
            comm.SetPurge();
            comm.SetTimeouts(-1, 0, 0, 100, 1000);

            uint nBaud;
            byte nData;
            byte nStop;
            uint nParity;
            uint nFlowCont;

            // Parse throws on non-numeric baud rate or data-bit text, and the exception leaves
            // Comm_Connect.
            nBaud = uint.Parse(szBaudRate);
            nData = byte.Parse(szDataBit);
            // Stop bits "1" and "2" map directly; any other text selects 1.5.
            switch (szStopBit)
            {
                case "1":
                    nStop = (byte)nsWinSerial.WinSerial.StopBits.Stop1_S;
                    break;
                case "2":
                    nStop = (byte)nsWinSerial.WinSerial.StopBits.Stop2_S;
                    break;
                default:
                    nStop = (byte)nsWinSerial.WinSerial.StopBits.Stop1_5;
                    break;
            }
            // Parity accepts ODD or EVEN in upper case only; anything else means no parity.
            switch (szParityBit)
            {
                case "ODD":
                    nParity = (byte)nsWinSerial.WinSerial.Parity.OddParity;
                    break;
                case "EVEN":
                    nParity = (byte)nsWinSerial.WinSerial.Parity.EvenParity;
                    break;
                default:
                    nParity = (byte)nsWinSerial.WinSerial.Parity.NoParity;
                    break;
            }
            // Flow control is always off.
            nFlowCont = (byte)nsWinSerial.WinSerial.FlowControl.FC_NONE;
            comm.SetPortSettings(nBaud, nData, (nsWinSerial.WinSerial.StopBits)nStop, (nsWinSerial.WinSerial.Parity)nParity, (nsWinSerial.WinSerial.FlowControl)nFlowCont);
        }

        private void Comm_DisConnect(nsWinSerial.WinSerial comm, bool bIndigator)
        {
            // Close is skipped for a port that is not connected, so this can be called for a port
            // that was never opened.
            if (comm.Connected == true) comm.Close();
        }
        #endregion
        #endregion
    }
}
