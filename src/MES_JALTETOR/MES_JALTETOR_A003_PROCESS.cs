/*
 * A borderless setup dialog lets the operator choose a process, workplace, detail process and
 * facility, and keeps the choices in the shared Global.workinfo record. On load, Get_Basic_Data
 * fills the combo boxes in a fixed chain. The detail process list comes from three built-in rows,
 * and the process, workplace and facility lists come from server queries whose request strings are
 * built from the factory code and the codes picked earlier in the chain. Each loader selects the
 * first row, then the code already stored in workinfo if one is set, and writes the resulting code
 * and name back into workinfo, which is where later queries read them. Saving copies all four
 * selections into workinfo again, writes the configuration file and closes the form.
 */
namespace MES_JALTETOR
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Data;

    using WinControl;
    using nsGlobal;
    using nsFuncUtil;
    using nsUsrFunction;

    /// <summary>
    /// The results of this form are left in Global.workinfo and the configuration file, not
    /// returned to the caller.
    /// </summary>
    public class MES_JALTETOR_A003_PROCESS : System.Windows.Forms.Form
    {
        #region member define

        #region Control variable define
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox picBoxClose;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;

        private Panel pnlMain;
        private SSMButtonText btnSave;
        private SSMLabelTable ssmLabelTable5;
        private SSMLabelTable ssmLabelTable1;
        private SSMLabelTable ssmLabelTable11;
        private SSMComboBox cboProcess;
        private SSMComboBox cboFacility;
        private SSMComboBox cboWorkPlace;
        private SSMLoading waitLoading;
		private SSMComboBox cboMixing;
		private SSMLabelTable ssmLabelTable2;
		
		#endregion
		
		#region UserDefine variable
		/// <summary>
		/// Scratch table reused by every loader: each Retrive_ method points it at a fresh table
		/// and binds that table to its combo. After loading, each combo keeps its own instance
		/// while this field refers to the most recently loaded one.
		/// </summary>
		DataTable dtData1 = new DataTable();
		/// <summary>
		/// Stays false until Form_Load has finished filling the combos, so SelectedValueChanged
		/// events raised by binding during loading are ignored.
		/// </summary>
		bool bFormLoaded = false;
		#endregion
		
		#region Common variable define
        /// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#endregion
		#endregion
		
		
        #region MES_TOP_MAIN
        /// <summary>
        /// InitializeComponent must run first, because SetEventHandler attaches handlers to the
        /// controls it creates.
        /// </summary>
        public MES_JALTETOR_A003_PROCESS()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			SetEventHandler();
		}
		#endregion
		
		
		#region Event Handler define
        /// <summary>
        /// Wires the load, close, save and combo handlers; the close and save pictures react on
        /// MouseDown, not Click.
        /// </summary>
        private void SetEventHandler()
        {
            this.Load += new System.EventHandler(this.Form_Load);
            picBoxClose.MouseDown += new MouseEventHandler(this.btnClose_MouseDown);
            btnSave.MouseDown += new MouseEventHandler(this.btnSave_MouseDown);
		    
		    //콤보박스
		    this.cboProcess.SelectedValueChanged += new System.EventHandler(this.cboProcess_SelectedValueChanged);
			this.cboWorkPlace.SelectedValueChanged += new System.EventHandler(this.cboWorkPlace_SelectedValueChanged);
			this.cboFacility.SelectedValueChanged += new System.EventHandler(this.cboFacility_SelectedValueChanged);
             
        }
        #endregion
        

       
		#region Private Function
	    /// <summary>
	    /// Runs when the form loads: InitControl does nothing, Get_Basic_Data fills and preselects
	    /// the combos, and SetControl turns on KeyPreview.
	    /// </summary>
	    private void Form_Load(object sender, System.EventArgs e)
		{
			//초기화 함수
			InitControl();
			//컨트롤 설정	
			Get_Basic_Data();		
			SetControl();
		

			// Set after loading even when a query failed and Get_Basic_Data stopped early.
			bFormLoaded = true;
		}
		
		private void btnClose_MouseDown(object sender, MouseEventArgs e)
		{
			// Closes without writing the configuration file. Workinfo itself has already been
			// updated by the loading methods. Close, not Dispose: a modal form disposed while open
			// leaves the main screen disabled under Mono.
			this.Close();
		}

		/// <summary>
		/// Copies the code and display text of each of the four combos into workinfo, overwriting
		/// what the loaders stored, so changes the operator made after loading are kept.
		/// </summary>
		private void btnSave_MouseDown(object sender, MouseEventArgs e)
        {
            nsGlobal.Global.workinfo.szProcessCD = FuncUtil.GetComboValue(cboProcess);
            nsGlobal.Global.workinfo.szProcessNM = FuncUtil.GetComboText(cboProcess);
            nsGlobal.Global.workinfo.szWorkSpaceCD = FuncUtil.GetComboValue(cboWorkPlace);
            nsGlobal.Global.workinfo.szWorkSpaceNM = FuncUtil.GetComboText(cboWorkPlace);
            nsGlobal.Global.workinfo.szFacilityCD = FuncUtil.GetComboValue(cboFacility);
            nsGlobal.Global.workinfo.szFacilityNM = FuncUtil.GetComboText(cboFacility);
            nsGlobal.Global.workinfo.szJob_code = FuncUtil.GetComboValue(this.cboMixing);
            nsGlobal.Global.workinfo.szJob_codeNM = FuncUtil.GetComboText(this.cboMixing);

            // ConfigFileWriteAll is an instance method, so a throwaway Global is created to write
            // the configuration file after workinfo is updated.
            Global fn = new Global();
            fn.ConfigFileWriteAll();
                       
            Close();
		}
		
		/// <summary>
		/// After loading these handlers do nothing, so choosing another process or workplace does
		/// not reload the workplace or facility lists; those are only built during Form_Load.
		/// </summary>
		private void cboProcess_SelectedValueChanged(object sender, System.EventArgs e)
        {
            if (!bFormLoaded) return;
        }
        private void cboWorkPlace_SelectedValueChanged(object sender, System.EventArgs e)
        {
            if (!bFormLoaded) return;
        }
        private void cboFacility_SelectedValueChanged(object sender, System.EventArgs e)
        {
            if (!bFormLoaded) return;
        }
		
		
		#endregion
        

        #region User Function
        /// <summary>
        /// The order is a dependency chain: the workplace query uses the selected process, and the
        /// facility query uses the process, workplace and job codes the earlier loaders stored in
        /// workinfo. A -1 from any query stops the rest, so a failed process query leaves both
        /// later combos unfilled.
        /// </summary>
        private void Get_Basic_Data()
        {
            // Its result is ignored; it adds three fixed rows, so it takes the success branch and
            // sets szJob_code before Retrive_Facility reads it.
            this.Retrive_Mixing();
            if (Retrive_Process() < 0) return;
            if (Retrive_WorkSpace() < 0) return;
            if (Retrive_Facility() < 0) return;
        }

        /// <summary>
        /// Builds a two-column table (JobCode, JobCodeNM) of the three ROLLER job codes and binds
        /// it to cboMixing; no server call is made.
        /// </summary>
        private int Retrive_Mixing()
        {
            string sSql = string.Empty;

            this.LoadingForm(true);

            dtData1.Clear();
            dtData1 = new DataTable("Mixing");
            DataColumn dc = new DataColumn();
            dc.DataType = Type.GetType("System.String");
            dc.ColumnName = "JobCode";
            // Column defaults only matter for rows that leave a column unset; all three rows below
            // set both columns.
            dc.DefaultValue = Global.JobCodeDiv.ROLLER_1;
            dtData1.Columns.Add(dc);
            DataColumn dc1 = new DataColumn();
            dc1.DataType = Type.GetType("System.String");
            dc1.ColumnName = "JobCodeNM";
            dc1.DefaultValue = Global.JobCodeDiv.ROLLER_1_NM;
            dtData1.Columns.Add(dc1);

            DataRow dr = null;
            dr = dtData1.NewRow();
            dr["JobCode"] = Global.JobCodeDiv.ROLLER_1;
            dr["JobCodeNM"] = Global.JobCodeDiv.ROLLER_1_NM;
            dtData1.Rows.Add(dr);
            dr = dtData1.NewRow();
            dr["JobCode"] = Global.JobCodeDiv.ROLLER_2;
            dr["JobCodeNM"] = Global.JobCodeDiv.ROLLER_2_NM;
            dtData1.Rows.Add(dr);

            dr = dtData1.NewRow();
            dr["JobCode"] = Global.JobCodeDiv.ROLLER_3;
            dr["JobCodeNM"] = Global.JobCodeDiv.ROLLER_3_NM;
            dtData1.Rows.Add(dr);



            this.cboMixing.Caption = "";
            if (dtData1 != null && dtData1.Rows.Count > 0)
            {
                this.cboMixing.DataMode = WinControl.SSMComboBox.DataModeEnum.DataTable;
                this.cboMixing.DataSource = dtData1;

                this.cboMixing.DisplayMember = "JobCodeNM";
                this.cboMixing.ValueMember = "JobCode";


                // Preselection rule shared by all loaders: row 0 first, then the stored code if
                // non-empty, and whatever ends up selected is written back. Example: a stored
                // szJob_code equal to ROLLER_2 selects the second row and leaves ROLLER_2 and
                // ROLLER_2_NM in workinfo; an empty one yields ROLLER_1 and its name.
                this.cboMixing.setSelectedIndex(0);
                if (nsGlobal.Global.workinfo.szJob_code != "")
                    FuncUtil.SetComboValueByBinding(this.cboMixing, nsGlobal.Global.workinfo.szJob_code);
                nsGlobal.Global.workinfo.szJob_code = FuncUtil.GetComboValue(this.cboMixing);
                nsGlobal.Global.workinfo.szJob_codeNM = FuncUtil.GetComboText(this.cboMixing);



                this.LoadingForm(false);
                return 0;
            }
            else
            {
                this.LoadingForm(false);
                return -1;
            }
        }

        /// <summary>
        /// Requests the process list with CM01 followed by the factory code and binds MINOR_NM as
        /// text and MINOR_CD as value. Returns 0 when rows were bound, and -1 on an error status,
        /// an exception or an empty result.
        /// </summary>
        private int Retrive_Process()
        {
            string sSql = string.Empty;
            int iRowCount = 0; // 조회 건수
            try
            {
                LoadingForm(true);

                // Empties the rows of the table currently bound to the combo before the query; on
                // the first call DataSource is still null from the designer, so nothing is
                // cleared.
                DataTable dtTemp = (DataTable)cboProcess.DataSource;
                if (dtTemp != null) dtTemp.Clear();

                sSql = "";
                sSql = "CM01" + nsGlobal.Global.workinfo.szFactoryCD;
                // A new table is created so the one still bound to cboMixing is not passed to the
                // query.
                dtData1 = null;
                dtData1 = new DataTable();
                string Rtn = FuncUtil.GetDataSql(this, sSql, ref dtData1, ref iRowCount, nsGlobal.Global.workinfo.szServerIP, nsGlobal.Global.workinfo.szPortNo);
                // GetDataSql reports success as the string OK; any other status is shown from its
                // third character on. A status shorter than two characters makes Substring throw,
                // which the catch below turns into an error box.
                if (!Rtn.Equals("OK"))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(Rtn.Substring(2), "대표공정조회");
                    return -1;
                }

                cboProcess.Caption = "";

                if (dtData1 != null && dtData1.Rows.Count > 0)
                {
                    this.cboProcess.DataMode = WinControl.SSMComboBox.DataModeEnum.DataTable;
                    this.cboProcess.DataSource = dtData1;

                    this.cboProcess.DisplayMember = "MINOR_NM";   //콤보박스 표시항목
                    this.cboProcess.ValueMember = "MINOR_CD";    //콤보박스 내부값

                    // These four process codes are taken out of the list before a default is
                    // chosen, so the preselection and the stored-code lookup work only on the
                    // remaining rows.
                    FuncUtil.DelComboItemByValue(cboProcess, Global.Process.PREPARE);
                    FuncUtil.DelComboItemByValue(cboProcess, Global.Process.FORMING);
                    FuncUtil.DelComboItemByValue(cboProcess, Global.Process.ASSEMBLY);
                    FuncUtil.DelComboItemByValue(cboProcess, Global.Process.COMPLETE);
                    this.cboProcess.setSelectedIndex(0);

                    if (nsGlobal.Global.workinfo.szProcessCD != "")
                        FuncUtil.SetComboValueByBinding(this.cboProcess, nsGlobal.Global.workinfo.szProcessCD);

                    // Retrive_Facility reads szProcessCD from workinfo rather than from the combo,
                    // so this write-back must happen before it runs.
                    nsGlobal.Global.workinfo.szProcessCD = FuncUtil.GetComboValue(this.cboProcess);
                    nsGlobal.Global.workinfo.szProcessNM = FuncUtil.GetComboText(this.cboProcess);

                    LoadingForm(false);
                    return 0;
                }
            }
            catch (Exception err)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(err.Message,"대표공정조회");
            }
            finally
            {
                // Runs on every exit, including the early return -1, so the loading indicator is
                // hidden even when a query fails; on success it repeats the call made before
                // return 0.
                LoadingForm(false);
            }

            return -1;
        }
        /// <summary>
        /// Requests the workplaces of the selected process and binds WC_NM and WC_CD; returns -1
        /// without querying when no process is selected.
        /// </summary>
        private int Retrive_WorkSpace()
        {
            string sSql = string.Empty;
            int iRowCount = 0; // 조회 건수
            try
            {
                // Returning here inside try still passes through finally, which calls
                // LoadingForm(false) although the indicator was never shown.
                if (cboProcess.getSelectedItemIndex() < 0) return -1;

                LoadingForm(true);

                

                #region 사용자 정의 영역 :: Sql 입력
                DataTable dtTemp = (DataTable)cboWorkPlace.DataSource;
                if (dtTemp != null) dtTemp.Clear();

                sSql = "";
                // Request string is CM02, the factory code, a U+0004 separator and the selected
                // process value; factory code A and process B give CM02A, the U+0004 character,
                // then B.
                sSql = "CM02";
                sSql = sSql + nsGlobal.Global.workinfo.szFactoryCD + '\u0004';
                sSql += this.cboProcess.getSelectedItemValue().ToString();

                #endregion

                dtData1 = null;
                dtData1 = new DataTable();


                
                string Rtn = FuncUtil.GetDataSql(this, sSql, ref dtData1, ref iRowCount, nsGlobal.Global.workinfo.szServerIP, nsGlobal.Global.workinfo.szPortNo);
                if (!Rtn.Equals("OK"))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(Rtn.Substring(2), "작업장조회");
                    return -1;
                }

                cboWorkPlace.Caption = "";

                if (dtData1 != null && dtData1.Rows.Count > 0)
                {
                    this.cboWorkPlace.DataMode = WinControl.SSMComboBox.DataModeEnum.DataTable;
                    this.cboWorkPlace.DataSource = dtData1;

                    this.cboWorkPlace.DisplayMember = "WC_NM";   //콤보박스 표시항목
                    this.cboWorkPlace.ValueMember = "WC_CD";    //콤보박스 내부값

                    this.cboWorkPlace.setSelectedIndex(0);
                    if (nsGlobal.Global.workinfo.szWorkSpaceCD != "")
                        FuncUtil.SetComboValueByBinding(this.cboWorkPlace, nsGlobal.Global.workinfo.szWorkSpaceCD);

                    nsGlobal.Global.workinfo.szWorkSpaceCD = FuncUtil.GetComboValue(this.cboWorkPlace);
                    nsGlobal.Global.workinfo.szWorkSpaceNM = FuncUtil.GetComboText(this.cboWorkPlace);

                    LoadingForm(false);
                    return 0;
                }
            }
            catch (Exception err)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(err.Message, "작업장조회");
            }
            finally
            {
                LoadingForm(false);
            }

            return -1;
        }
        /// <summary>
        /// Requests the facilities for the current factory, process, workplace and job code,
        /// binding FACILITY_NM and FACILITY_CD; without a selected workplace it returns -1 before
        /// querying.
        /// </summary>
        private int Retrive_Facility()
        {
            string sSql = string.Empty;
            int iRowCount = 0; // 조회 건수
            try
            {
                if (cboWorkPlace.getSelectedItemIndex() < 0) return -1;

                LoadingForm(true);



                #region 사용자 정의 영역 :: Sql 입력
                DataTable dtTemp = (DataTable)cboFacility.DataSource;
                if (dtTemp != null) dtTemp.Clear();

                sSql = "";
                // Four fields follow CM03, joined by three U+0004 separators: factory, process,
                // workplace, job code. All four come from workinfo, so they reflect the
                // write-backs done by the earlier loaders in this load, not the combos directly.
                sSql = "CM03";
                sSql = sSql + nsGlobal.Global.workinfo.szFactoryCD + '\u0004';
                sSql = sSql + nsGlobal.Global.workinfo.szProcessCD + '\u0004';
                sSql = sSql + nsGlobal.Global.workinfo.szWorkSpaceCD + '\u0004';
                sSql += nsGlobal.Global.workinfo.szJob_code;
							
                #endregion

                dtData1 = null;
                dtData1 = new DataTable();


                
                string Rtn = FuncUtil.GetDataSql(this, sSql, ref dtData1, ref iRowCount, nsGlobal.Global.workinfo.szServerIP, nsGlobal.Global.workinfo.szPortNo);
                if (!Rtn.Equals("OK"))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(Rtn.Substring(2), "설비정보조회");
                    return -1;
                }

                cboFacility.Caption = "";
                if (dtData1 != null && dtData1.Rows.Count > 0)
                {
                    this.cboFacility.DataMode = WinControl.SSMComboBox.DataModeEnum.DataTable;
                    this.cboFacility.DataSource = dtData1;

                    this.cboFacility.DisplayMember = "FACILITY_NM";   //콤보박스 표시항목
                    this.cboFacility.ValueMember = "FACILITY_CD";    //콤보박스 내부값

                    this.cboFacility.setSelectedIndex(0);

                    if (nsGlobal.Global.workinfo.szFacilityCD != "")
                        FuncUtil.SetComboValueByBinding(this.cboFacility, nsGlobal.Global.workinfo.szFacilityCD);

                    nsGlobal.Global.workinfo.szFacilityCD = FuncUtil.GetComboValue(this.cboFacility);
                    nsGlobal.Global.workinfo.szFacilityNM = FuncUtil.GetComboText(this.cboFacility);

                    LoadingForm(false);
                    return 0;
                }
            }
            catch (Exception err)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(err.Message, "설비정보조회");
            }
            finally
            {
                LoadingForm(false);
            }

            return -1;
        }
        /// <summary>
        /// KeyPreview lets the form see key events before the focused control; no key handler is
        /// attached in this class.
        /// </summary>
        private void SetControl()
        {
            this.KeyPreview = true;


        }
		
		private void InitControl()
		{
		}

		private void LoadingForm(bool bVisible)
        {
            // Shows or hides the wait cursor and the waitLoading panel; DoEvents lets the change
            // appear before the calling loader blocks on its query.
            Cursor.Current = bVisible ? Cursors.WaitCursor : Cursors.Default;
            
            //표시 설정
            waitLoading.Visible = bVisible;
            //남은 작업이 있따면 처리 (waitLoading.Visible = true 만 처리됨)
            Application.DoEvents();
        }
		#endregion
		
		#region Initialized Component
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components stays null here because InitializeComponent never assigns it, so the
			// child controls are released by base.Dispose.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Designer layout: a 50-pixel title bar with the close picture on the right, and three
		/// 5-pixel dark strips as left, right and bottom borders. pnlMain holds the label and combo
		/// rows for process, workplace, detail process and facility, with the save button below.
		/// waitLoading is added to the form's controls first, which puts it in front of pnlMain in
		/// z-order.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MES_JALTETOR_A003_PROCESS));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.picBoxClose = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.cboMixing = new WinControl.SSMComboBox();
            this.ssmLabelTable2 = new WinControl.SSMLabelTable();
            this.cboFacility = new WinControl.SSMComboBox();
            this.cboWorkPlace = new WinControl.SSMComboBox();
            this.cboProcess = new WinControl.SSMComboBox();
            this.ssmLabelTable11 = new WinControl.SSMLabelTable();
            this.btnSave = new WinControl.SSMButtonText();
            this.ssmLabelTable1 = new WinControl.SSMLabelTable();
            this.ssmLabelTable5 = new WinControl.SSMLabelTable();
            this.waitLoading = new WinControl.SSMLoading();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.lblTitle);
            this.panel1.Controls.Add(this.pictureBox4);
            this.panel1.Controls.Add(this.picBoxClose);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(636, 50);
            this.panel1.TabIndex = 40;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTitle.Font = new System.Drawing.Font("맑은 고딕", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(47, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(329, 50);
            this.lblTitle.TabIndex = 41;
            this.lblTitle.Text = "공정 및 작업장설정";
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox4.BackgroundImage")));
            this.pictureBox4.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox4.Location = new System.Drawing.Point(42, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(5, 50);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 44;
            this.pictureBox4.TabStop = false;
            // 
            // picBoxClose
            // 
            this.picBoxClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.picBoxClose.Image = ((System.Drawing.Image)(resources.GetObject("picBoxClose.Image")));
            this.picBoxClose.Location = new System.Drawing.Point(594, 0);
            this.picBoxClose.Name = "picBoxClose";
            this.picBoxClose.Size = new System.Drawing.Size(42, 50);
            this.picBoxClose.TabIndex = 42;
            this.picBoxClose.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(42, 50);
            this.pictureBox1.TabIndex = 41;
            this.pictureBox1.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(24)))), ((int)(((byte)(67)))));
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(0, 50);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(5, 313);
            this.panel4.TabIndex = 41;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(24)))), ((int)(((byte)(67)))));
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(631, 50);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(5, 313);
            this.panel5.TabIndex = 42;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(24)))), ((int)(((byte)(67)))));
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(5, 358);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(626, 5);
            this.panel6.TabIndex = 38;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.cboFacility);
            this.pnlMain.Controls.Add(this.cboMixing);
            this.pnlMain.Controls.Add(this.ssmLabelTable2);
            this.pnlMain.Controls.Add(this.cboWorkPlace);
            this.pnlMain.Controls.Add(this.cboProcess);
            this.pnlMain.Controls.Add(this.ssmLabelTable11);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Controls.Add(this.ssmLabelTable1);
            this.pnlMain.Controls.Add(this.ssmLabelTable5);
            this.pnlMain.Location = new System.Drawing.Point(30, 61);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(570, 273);
            this.pnlMain.TabIndex = 43;
            // 
            // cboMixing
            // 
            this.cboMixing.AllowDrop = true;
            this.cboMixing.BackColor = System.Drawing.Color.White;
            this.cboMixing.BorderBottom = true;
            this.cboMixing.BorderLeft = true;
            this.cboMixing.BorderRight = true;
            this.cboMixing.BorderTop = true;
            this.cboMixing.Caption = "";
            this.cboMixing.DataMember = null;
            this.cboMixing.DataMode = WinControl.SSMComboBox.DataModeEnum.NONE;
            this.cboMixing.DataSource = null;
            this.cboMixing.DisplayMember = null;
            this.cboMixing.FontSize = 17F;
            this.cboMixing.ItemLength = 0;
            this.cboMixing.Location = new System.Drawing.Point(165, 90);
            this.cboMixing.Name = "cboMixing";
            this.cboMixing.SelectedIndex = -1;
            this.cboMixing.SelectedText = "";
            this.cboMixing.SelectedValue = null;
            this.cboMixing.Size = new System.Drawing.Size(405, 39);
            this.cboMixing.TabIndex = 139;
            this.cboMixing.ValueMember = null;
            this.cboMixing.VisibleCols = 0;
            this.cboMixing.VisibleRows = 0;
            // 
            // ssmLabelTable2
            // 
            this.ssmLabelTable2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.ssmLabelTable2.BorderBottom = true;
            this.ssmLabelTable2.BorderLeft = true;
            this.ssmLabelTable2.BorderRight = false;
            this.ssmLabelTable2.BorderTop = true;
            this.ssmLabelTable2.Caption = "설비";
            this.ssmLabelTable2.FontSize = 16F;
            this.ssmLabelTable2.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable2.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable2.Location = new System.Drawing.Point(0, 125);
            this.ssmLabelTable2.Name = "ssmLabelTable2";
            this.ssmLabelTable2.Size = new System.Drawing.Size(165, 37);
            this.ssmLabelTable2.TabIndex = 138;
            this.ssmLabelTable2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboFacility
            // 
            this.cboFacility.AllowDrop = true;
            this.cboFacility.BackColor = System.Drawing.Color.White;
            this.cboFacility.BorderBottom = true;
            this.cboFacility.BorderLeft = true;
            this.cboFacility.BorderRight = true;
            this.cboFacility.BorderTop = true;
            this.cboFacility.Caption = "";
            this.cboFacility.DataMember = null;
            this.cboFacility.DataMode = WinControl.SSMComboBox.DataModeEnum.NONE;
            this.cboFacility.DataSource = null;
            this.cboFacility.DisplayMember = null;
            this.cboFacility.FontSize = 17F;
            this.cboFacility.ItemLength = 0;
            this.cboFacility.Location = new System.Drawing.Point(165, 125);
            this.cboFacility.Name = "cboFacility";
            this.cboFacility.SelectedIndex = -1;
            this.cboFacility.SelectedText = "";
            this.cboFacility.SelectedValue = null;
            this.cboFacility.Size = new System.Drawing.Size(405, 39);
            this.cboFacility.TabIndex = 137;
            this.cboFacility.ValueMember = null;
            this.cboFacility.VisibleCols = 0;
            this.cboFacility.VisibleRows = 0;
            // 
            // cboWorkPlace
            // 
            this.cboWorkPlace.AllowDrop = true;
            this.cboWorkPlace.BackColor = System.Drawing.Color.White;
            this.cboWorkPlace.BorderBottom = true;
            this.cboWorkPlace.BorderLeft = true;
            this.cboWorkPlace.BorderRight = true;
            this.cboWorkPlace.BorderTop = true;
            this.cboWorkPlace.Caption = "";
            this.cboWorkPlace.DataMember = null;
            this.cboWorkPlace.DataMode = WinControl.SSMComboBox.DataModeEnum.NONE;
            this.cboWorkPlace.DataSource = null;
            this.cboWorkPlace.DisplayMember = null;
            this.cboWorkPlace.FontSize = 17F;
            this.cboWorkPlace.ItemLength = 0;
            this.cboWorkPlace.Location = new System.Drawing.Point(165, 53);
            this.cboWorkPlace.Name = "cboWorkPlace";
            this.cboWorkPlace.SelectedIndex = -1;
            this.cboWorkPlace.SelectedText = "";
            this.cboWorkPlace.SelectedValue = null;
            this.cboWorkPlace.Size = new System.Drawing.Size(405, 39);
            this.cboWorkPlace.TabIndex = 136;
            this.cboWorkPlace.ValueMember = null;
            this.cboWorkPlace.VisibleCols = 0;
            this.cboWorkPlace.VisibleRows = 0;
            // 
            // cboProcess
            // 
            this.cboProcess.AllowDrop = true;
            this.cboProcess.BackColor = System.Drawing.Color.White;
            this.cboProcess.BorderBottom = true;
            this.cboProcess.BorderLeft = true;
            this.cboProcess.BorderRight = true;
            this.cboProcess.BorderTop = true;
            this.cboProcess.Caption = "";
            this.cboProcess.DataMember = null;
            this.cboProcess.DataMode = WinControl.SSMComboBox.DataModeEnum.NONE;
            this.cboProcess.DataSource = null;
            this.cboProcess.DisplayMember = null;
            this.cboProcess.FontSize = 17F;
            this.cboProcess.ItemLength = 0;
            this.cboProcess.Location = new System.Drawing.Point(164, 0);
            this.cboProcess.Name = "cboProcess";
            this.cboProcess.SelectedIndex = -1;
            this.cboProcess.SelectedText = "";
            this.cboProcess.SelectedValue = null;
            this.cboProcess.Size = new System.Drawing.Size(405, 37);
            this.cboProcess.TabIndex = 134;
            this.cboProcess.ValueMember = null;
            this.cboProcess.VisibleCols = 0;
            this.cboProcess.VisibleRows = 0;
            // 
            // ssmLabelTable11
            // 
            this.ssmLabelTable11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.ssmLabelTable11.BorderBottom = true;
            this.ssmLabelTable11.BorderLeft = true;
            this.ssmLabelTable11.BorderRight = false;
            this.ssmLabelTable11.BorderTop = true;
            this.ssmLabelTable11.Caption = "공 정";
            this.ssmLabelTable11.FontSize = 16F;
            this.ssmLabelTable11.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable11.ForeColor = System.Drawing.Color.Red;
            this.ssmLabelTable11.Location = new System.Drawing.Point(0, 0);
            this.ssmLabelTable11.Name = "ssmLabelTable11";
            this.ssmLabelTable11.Size = new System.Drawing.Size(165, 37);
            this.ssmLabelTable11.TabIndex = 120;
            this.ssmLabelTable11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.BorderBottom = true;
            this.btnSave.BorderLeft = true;
            this.btnSave.BorderRight = true;
            this.btnSave.BorderTop = true;
            this.btnSave.Caption = "저장";
            this.btnSave.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnSave.FontSize = 18F;
            this.btnSave.Location = new System.Drawing.Point(424, 217);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(143, 43);
            this.btnSave.TabIndex = 80;
            // 
            // ssmLabelTable1
            // 
            this.ssmLabelTable1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.ssmLabelTable1.BorderBottom = true;
            this.ssmLabelTable1.BorderLeft = true;
            this.ssmLabelTable1.BorderRight = false;
            this.ssmLabelTable1.BorderTop = true;
            this.ssmLabelTable1.Caption = "세부공정";
            this.ssmLabelTable1.FontSize = 16F;
            this.ssmLabelTable1.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable1.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable1.Location = new System.Drawing.Point(0, 90);
            this.ssmLabelTable1.Name = "ssmLabelTable1";
            this.ssmLabelTable1.Size = new System.Drawing.Size(165, 37);
            this.ssmLabelTable1.TabIndex = 107;
            this.ssmLabelTable1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ssmLabelTable5
            // 
            this.ssmLabelTable5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.ssmLabelTable5.BorderBottom = false;
            this.ssmLabelTable5.BorderLeft = true;
            this.ssmLabelTable5.BorderRight = false;
            this.ssmLabelTable5.BorderTop = true;
            this.ssmLabelTable5.Caption = "작업장";
            this.ssmLabelTable5.FontSize = 16F;
            this.ssmLabelTable5.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable5.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable5.Location = new System.Drawing.Point(0, 53);
            this.ssmLabelTable5.Name = "ssmLabelTable5";
            this.ssmLabelTable5.Size = new System.Drawing.Size(165, 37);
            this.ssmLabelTable5.TabIndex = 105;
            this.ssmLabelTable5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // waitLoading
            // 
            this.waitLoading.BackColor = System.Drawing.Color.White;
            this.waitLoading.Caption = "조회중입니다.";
            this.waitLoading.Location = new System.Drawing.Point(188, 148);
            this.waitLoading.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.waitLoading.Name = "waitLoading";
            this.waitLoading.Size = new System.Drawing.Size(261, 68);
            this.waitLoading.TabIndex = 106;
            // 
            // MES_JALTETOR_A003_PROCESS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(636, 363);
            this.Controls.Add(this.waitLoading);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MES_JALTETOR_A003_PROCESS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
	}
}
