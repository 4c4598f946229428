using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace ASCOM.SharpSkyClient
{
    partial class SharpClient
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mnuConnect = new System.Windows.Forms.Button();
            this.mnuDisconnect = new System.Windows.Forms.Button();
            this.groupPos = new System.Windows.Forms.GroupBox();
            this.mnuGoto = new System.Windows.Forms.Button();
            this.mnuGotoPos = new System.Windows.Forms.NumericUpDown();
            this.mnuHalt = new System.Windows.Forms.Button();
            this.mnuDirRev = new System.Windows.Forms.CheckBox();
            this.Abslabel_1 = new System.Windows.Forms.Label();
            this.AbsPos1 = new System.Windows.Forms.TextBox();
            this.labelFocusControl = new System.Windows.Forms.Label();
            this.mnuFineStep = new System.Windows.Forms.NumericUpDown();
            this.mnuMediumStep = new System.Windows.Forms.NumericUpDown();
            this.mnuCourseStep = new System.Windows.Forms.NumericUpDown();
            this.mnuFineOut = new System.Windows.Forms.Button();
            this.mnuFineIn = new System.Windows.Forms.Button();
            this.mnuMediumOut = new System.Windows.Forms.Button();
            this.mnuCourseIn = new System.Windows.Forms.Button();
            this.mnuMediumIn = new System.Windows.Forms.Button();
            this.mnuCourseOut = new System.Windows.Forms.Button();
            this.labelTitle = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.mnuLoadLock = new System.Windows.Forms.CheckBox();
            this.RefPosition = new System.Windows.Forms.TextBox();
            this.mnuRefPosGo = new System.Windows.Forms.Button();
            this.mnuRefPosLoad = new System.Windows.Forms.Button();
            this.Profile = new System.Windows.Forms.GroupBox();
            this.mnuProfileID = new System.Windows.Forms.ComboBox();
            this.groupConDiscon = new System.Windows.Forms.GroupBox();
            this.mnuSetup = new System.Windows.Forms.Button();
            this.labelProfile = new System.Windows.Forms.Label();
            this.commentBox1 = new System.Windows.Forms.TextBox();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTemp = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.mnuCompEnabled = new System.Windows.Forms.CheckBox();
            this.tempResult = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ConnectStatus = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Abslabel_2 = new System.Windows.Forms.Label();
            this.AbsPos2 = new System.Windows.Forms.TextBox();
            this.groupFilters = new System.Windows.Forms.GroupBox();
            this.mnuRefLock = new System.Windows.Forms.CheckBox();
            this.mnuSetLock = new System.Windows.Forms.CheckBox();
            this.FilterBox2 = new System.Windows.Forms.Label();
            this.FilterBox1 = new System.Windows.Forms.Label();
            this.groupFilter8 = new System.Windows.Forms.GroupBox();
            this.Filter8Set = new System.Windows.Forms.Button();
            this.Filter8Name = new System.Windows.Forms.TextBox();
            this.Filter8Go = new System.Windows.Forms.Button();
            this.Filter8Offset = new System.Windows.Forms.TextBox();
            this.groupFilter7 = new System.Windows.Forms.GroupBox();
            this.Filter7Set = new System.Windows.Forms.Button();
            this.Filter7Name = new System.Windows.Forms.TextBox();
            this.Filter7Go = new System.Windows.Forms.Button();
            this.Filter7Offset = new System.Windows.Forms.TextBox();
            this.groupFilter6 = new System.Windows.Forms.GroupBox();
            this.Filter6Set = new System.Windows.Forms.Button();
            this.Filter6Name = new System.Windows.Forms.TextBox();
            this.Filter6Go = new System.Windows.Forms.Button();
            this.Filter6Offset = new System.Windows.Forms.TextBox();
            this.groupFilter5 = new System.Windows.Forms.GroupBox();
            this.Filter5Set = new System.Windows.Forms.Button();
            this.Filter5Name = new System.Windows.Forms.TextBox();
            this.Filter5Go = new System.Windows.Forms.Button();
            this.Filter5Offset = new System.Windows.Forms.TextBox();
            this.groupFilter4 = new System.Windows.Forms.GroupBox();
            this.Filter4Set = new System.Windows.Forms.Button();
            this.Filter4Name = new System.Windows.Forms.TextBox();
            this.Filter4Go = new System.Windows.Forms.Button();
            this.Filter4Offset = new System.Windows.Forms.TextBox();
            this.groupFilter3 = new System.Windows.Forms.GroupBox();
            this.Filter3Set = new System.Windows.Forms.Button();
            this.Filter3Name = new System.Windows.Forms.TextBox();
            this.Filter3Go = new System.Windows.Forms.Button();
            this.Filter3Offset = new System.Windows.Forms.TextBox();
            this.groupFilter2 = new System.Windows.Forms.GroupBox();
            this.Filter2Set = new System.Windows.Forms.Button();
            this.Filter2Name = new System.Windows.Forms.TextBox();
            this.Filter2Go = new System.Windows.Forms.Button();
            this.Filter2Offset = new System.Windows.Forms.TextBox();
            this.groupFilter1 = new System.Windows.Forms.GroupBox();
            this.Filter1Set = new System.Windows.Forms.Button();
            this.Filter1Name = new System.Windows.Forms.TextBox();
            this.Filter1Go = new System.Windows.Forms.Button();
            this.Filter1Offset = new System.Windows.Forms.TextBox();
            this.mnuDisconnect.UseVisualStyleBackColor = true;
            this.mnuConnect.UseVisualStyleBackColor = true;
            this.groupPos.SuspendLayout();
            this.mnuGoto.UseVisualStyleBackColor = true;
            ((System.ComponentModel.ISupportInitialize)(this.mnuGotoPos)).BeginInit();
            this.mnuHalt.UseVisualStyleBackColor = true;
            this.mnuDirRev.UseVisualStyleBackColor = true;
            ((System.ComponentModel.ISupportInitialize)(this.mnuFineStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mnuMediumStep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mnuCourseStep)).BeginInit();
            this.mnuFineOut.UseVisualStyleBackColor = true;
            this.mnuFineIn.UseVisualStyleBackColor = true;
            this.mnuMediumOut.UseVisualStyleBackColor = true;
            this.mnuCourseIn.UseVisualStyleBackColor = true;
            this.mnuMediumIn.UseVisualStyleBackColor = true;
            this.mnuCourseOut.UseVisualStyleBackColor = true;
            this.groupBox1.SuspendLayout();
            this.mnuLoadLock.UseVisualStyleBackColor = true;
            this.mnuRefPosGo.UseVisualStyleBackColor = true;
            this.mnuRefPosLoad.UseVisualStyleBackColor = true;
            this.Profile.SuspendLayout();
            this.mnuProfileID.FormattingEnabled = true;
            this.mnuProfileID.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4"});
            this.groupConDiscon.SuspendLayout();
            this.mnuSetup.UseVisualStyleBackColor = true;
            this.menuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.mnuCompEnabled.UseVisualStyleBackColor = true;
            this.mnuTemp.UseVisualStyleBackColor = true;
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupFilters.SuspendLayout();
            this.mnuRefLock.UseVisualStyleBackColor = true;
            this.mnuSetLock.UseVisualStyleBackColor = true;
            this.groupFilter8.SuspendLayout();
            this.Filter8Set.UseVisualStyleBackColor = true;
            this.Filter8Go.UseVisualStyleBackColor = true;
            this.groupFilter7.SuspendLayout();
            this.Filter7Set.UseVisualStyleBackColor = true;
            this.Filter7Go.UseVisualStyleBackColor = true;
            this.groupFilter6.SuspendLayout();
            this.Filter6Set.UseVisualStyleBackColor = true;
            this.Filter6Go.UseVisualStyleBackColor = true;
            this.groupFilter5.SuspendLayout();
            this.Filter5Set.UseVisualStyleBackColor = true;
            this.Filter5Go.UseVisualStyleBackColor = true;
            this.groupFilter4.SuspendLayout();
            this.Filter4Set.UseVisualStyleBackColor = true;
            this.Filter4Go.UseVisualStyleBackColor = true;
            this.groupFilter3.SuspendLayout();
            this.Filter3Set.UseVisualStyleBackColor = true;
            this.Filter3Go.UseVisualStyleBackColor = true;
            this.groupFilter2.SuspendLayout();
            this.Filter2Set.UseVisualStyleBackColor = true;
            this.Filter2Go.UseVisualStyleBackColor = true;
            this.groupFilter1.SuspendLayout();
            this.Filter1Set.UseVisualStyleBackColor = true;
            this.Filter1Go.UseVisualStyleBackColor = true;
            this.SuspendLayout();
            // 
            // mnuConnect
            // 
            this.mnuConnect.Location = new System.Drawing.Point(7, 14);
            this.mnuConnect.Name = "mnuConnect";
            this.mnuConnect.Size = new System.Drawing.Size(111, 43);
            this.mnuConnect.TabIndex = 0;
            this.mnuConnect.Text = "Connect";
            this.mnuConnect.Click += new System.EventHandler(this.mnuConnect_Click);
            // 
            // mnuDisconnect
            // 
            this.mnuDisconnect.Location = new System.Drawing.Point(6, 65);
            this.mnuDisconnect.Name = "mnuDisconnect";
            this.mnuDisconnect.Size = new System.Drawing.Size(111, 43);
            this.mnuDisconnect.TabIndex = 1;
            this.mnuDisconnect.Text = "Disconnect";
           
            this.mnuDisconnect.Click += new System.EventHandler(this.mnuDisconnect_Click);
            // 
            // groupPos
            // 
            this.groupPos.Controls.Add(this.mnuGoto);
            this.groupPos.Controls.Add(this.mnuGotoPos);
            this.groupPos.Controls.Add(this.mnuHalt);
            this.groupPos.Controls.Add(this.mnuDirRev);
            this.groupPos.Controls.Add(this.Abslabel_1);
            this.groupPos.Controls.Add(this.AbsPos1);
            this.groupPos.Controls.Add(this.labelFocusControl);
            this.groupPos.Controls.Add(this.mnuFineStep);
            this.groupPos.Controls.Add(this.mnuMediumStep);
            this.groupPos.Controls.Add(this.mnuCourseStep);
            this.groupPos.Controls.Add(this.mnuFineOut);
            this.groupPos.Controls.Add(this.mnuFineIn);
            this.groupPos.Controls.Add(this.mnuMediumOut);
            this.groupPos.Controls.Add(this.mnuCourseIn);
            this.groupPos.Controls.Add(this.mnuMediumIn);
            this.groupPos.Controls.Add(this.mnuCourseOut);
            this.groupPos.Location = new System.Drawing.Point(16, 19);
            this.groupPos.Name = "groupPos";
            this.groupPos.Size = new System.Drawing.Size(481, 170);
            this.groupPos.TabIndex = 2;
            this.groupPos.TabStop = false;
            this.groupPos.UseCompatibleTextRendering = true;
            // 
            // mnuGoto
            // 
            this.mnuGoto.Location = new System.Drawing.Point(250, 129);
            this.mnuGoto.Name = "mnuGoto";
            this.mnuGoto.Size = new System.Drawing.Size(61, 20);
            this.mnuGoto.TabIndex = 19;
            this.mnuGoto.Text = "Goto";
            this.mnuGoto.Click += new System.EventHandler(this.mnuGoto_Click);
            // 
            // mnuGotoPos
            // 
            this.mnuGotoPos.Location = new System.Drawing.Point(317, 129);
            this.mnuGotoPos.Maximum = new decimal(new int[] {
            150000,
            0,
            0,
            0});
            this.mnuGotoPos.Name = "mnuGotoPos";
            this.mnuGotoPos.Size = new System.Drawing.Size(76, 20);
            this.mnuGotoPos.TabIndex = 18;
            this.mnuGotoPos.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // mnuHalt
            // 
            this.mnuHalt.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.mnuHalt.Location = new System.Drawing.Point(398, 126);
            this.mnuHalt.Name = "mnuHalt";
            this.mnuHalt.Size = new System.Drawing.Size(75, 32);
            this.mnuHalt.TabIndex = 17;
            this.mnuHalt.Text = "Halt";
            this.mnuHalt.Click += new System.EventHandler(this.mnuHalt_Click);
            // 
            // mnuDirRev
            // 
            this.mnuDirRev.AutoSize = true;
            this.mnuDirRev.Location = new System.Drawing.Point(6, 11);
            this.mnuDirRev.Name = "mnuDirRev";
            this.mnuDirRev.Size = new System.Drawing.Size(106, 17);
            this.mnuDirRev.TabIndex = 16;
            this.mnuDirRev.Text = "Direction reverse";
            // 
            // Abslabel_1
            // 
            this.Abslabel_1.AutoSize = true;
            this.Abslabel_1.Location = new System.Drawing.Point(198, 16);
            this.Abslabel_1.Name = "Abslabel_1";
            this.Abslabel_1.Size = new System.Drawing.Size(88, 13);
            this.Abslabel_1.TabIndex = 15;
            this.Abslabel_1.Text = "Absolute Position";
            // 
            // AbsPos1
            // 
            this.AbsPos1.Location = new System.Drawing.Point(176, 32);
            this.AbsPos1.Name = "AbsPos1";
            this.AbsPos1.ReadOnly = true;
            this.AbsPos1.Size = new System.Drawing.Size(128, 20);
            this.AbsPos1.TabIndex = 5;
            this.AbsPos1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelFocusControl
            // 
            this.labelFocusControl.AutoSize = true;
            this.labelFocusControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelFocusControl.Location = new System.Drawing.Point(322, 19);
            this.labelFocusControl.Name = "labelFocusControl";
            this.labelFocusControl.Size = new System.Drawing.Size(141, 24);
            this.labelFocusControl.TabIndex = 3;
            this.labelFocusControl.Text = "Focus Control";
            // 
            // mnuFineStep
            // 
            this.mnuFineStep.Location = new System.Drawing.Point(176, 129);
            this.mnuFineStep.Maximum = new decimal(new int[] {
            150000,
            0,
            0,
            0});
            this.mnuFineStep.Name = "mnuFineStep";
            this.mnuFineStep.Size = new System.Drawing.Size(61, 20);
            this.mnuFineStep.TabIndex = 3;
            this.mnuFineStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mnuFineStep.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.mnuFineStep.ValueChanged += new System.EventHandler(this.mnuFineStep_ValueChanged);
            // 
            // mnuMediumStep
            // 
            this.mnuMediumStep.Location = new System.Drawing.Point(88, 129);
            this.mnuMediumStep.Maximum = new decimal(new int[] {
            150000,
            0,
            0,
            0});
            this.mnuMediumStep.Name = "mnuMediumStep";
            this.mnuMediumStep.Size = new System.Drawing.Size(82, 20);
            this.mnuMediumStep.TabIndex = 3;
            this.mnuMediumStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mnuMediumStep.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.mnuMediumStep.ValueChanged += new System.EventHandler(this.mnuMediumStep_ValueChanged);
            // 
            // mnuCourseStep
            // 
            this.mnuCourseStep.Location = new System.Drawing.Point(7, 129);
            this.mnuCourseStep.Maximum = new decimal(new int[] {
            150000,
            0,
            0,
            0});
            this.mnuCourseStep.Name = "mnuCourseStep";
            this.mnuCourseStep.Size = new System.Drawing.Size(76, 20);
            this.mnuCourseStep.TabIndex = 3;
            this.mnuCourseStep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mnuCourseStep.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.mnuCourseStep.ValueChanged += new System.EventHandler(this.mnuCourseStep_ValueChanged);
            // 
            // mnuFineOut
            // 
            this.mnuFineOut.Location = new System.Drawing.Point(176, 71);
            this.mnuFineOut.Name = "mnuFineOut";
            this.mnuFineOut.Size = new System.Drawing.Size(61, 22);
            this.mnuFineOut.TabIndex = 7;
            this.mnuFineOut.Text = "Fine Out";
            this.mnuFineOut.Click += new System.EventHandler(this.mnuFineOut_Click);
            // 
            // mnuFineIn
            // 
            this.mnuFineIn.Location = new System.Drawing.Point(243, 71);
            this.mnuFineIn.Name = "mnuFineIn";
            this.mnuFineIn.Size = new System.Drawing.Size(61, 22);
            this.mnuFineIn.TabIndex = 6;
            this.mnuFineIn.Text = "Fine In";
            this.mnuFineIn.Click += new System.EventHandler(this.mnuFineIn_Click);
            // 
            // mnuMediumOut
            // 
            this.mnuMediumOut.Location = new System.Drawing.Point(88, 63);
            this.mnuMediumOut.Name = "mnuMediumOut";
            this.mnuMediumOut.Size = new System.Drawing.Size(82, 39);
            this.mnuMediumOut.TabIndex = 5;
            this.mnuMediumOut.Text = "Medium Out";
            this.mnuMediumOut.Click += new System.EventHandler(this.mnuMediumOut_Click);
            // 
            // mnuCourseIn
            // 
            this.mnuCourseIn.Location = new System.Drawing.Point(398, 57);
            this.mnuCourseIn.Name = "mnuCourseIn";
            this.mnuCourseIn.Size = new System.Drawing.Size(76, 51);
            this.mnuCourseIn.TabIndex = 3;
            this.mnuCourseIn.Text = "Coarse In";
            this.mnuCourseIn.Click += new System.EventHandler(this.mnuCourseIn_Click);
            // 
            // mnuMediumIn
            // 
            this.mnuMediumIn.Location = new System.Drawing.Point(310, 63);
            this.mnuMediumIn.Name = "mnuMediumIn";
            this.mnuMediumIn.Size = new System.Drawing.Size(82, 39);
            this.mnuMediumIn.TabIndex = 4;
            this.mnuMediumIn.Text = "Medium In";
            this.mnuMediumIn.Click += new System.EventHandler(this.mnuMediumIn_Click);
            // 
            // mnuCourseOut
            // 
            this.mnuCourseOut.Location = new System.Drawing.Point(6, 57);
            this.mnuCourseOut.Name = "mnuCourseOut";
            this.mnuCourseOut.Size = new System.Drawing.Size(76, 51);
            this.mnuCourseOut.TabIndex = 3;
            this.mnuCourseOut.Text = "Coarse Out";
            this.mnuCourseOut.Click += new System.EventHandler(this.mnuCourseOut_Click);
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.labelTitle.Location = new System.Drawing.Point(8, 29);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(409, 37);
            this.labelTitle.TabIndex = 3;
            this.labelTitle.Text = "SharpSky Focus Manager";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.mnuLoadLock);
            this.groupBox1.Controls.Add(this.RefPosition);
            this.groupBox1.Controls.Add(this.mnuRefPosGo);
            this.groupBox1.Controls.Add(this.mnuRefPosLoad);
            this.groupBox1.Location = new System.Drawing.Point(16, 225);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(314, 49);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Reference position";
            // 
            // mnuLoadLock
            // 
            this.mnuLoadLock.AutoSize = true;
            this.mnuLoadLock.Location = new System.Drawing.Point(118, 22);
            this.mnuLoadLock.Name = "mnuLoadLock";
            this.mnuLoadLock.Size = new System.Drawing.Size(77, 17);
            this.mnuLoadLock.TabIndex = 8;
            this.mnuLoadLock.Text = "Load Lock";
            this.mnuLoadLock.CheckedChanged += new System.EventHandler(this.mnuLoadLock_CheckedChanged);
            // 
            // RefPosition
            // 
            this.RefPosition.Location = new System.Drawing.Point(11, 20);
            this.RefPosition.Name = "RefPosition";
            this.RefPosition.ReadOnly = true;
            this.RefPosition.Size = new System.Drawing.Size(91, 20);
            this.RefPosition.TabIndex = 7;
            this.RefPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // mnuRefPosGo
            // 
            this.mnuRefPosGo.Location = new System.Drawing.Point(256, 19);
            this.mnuRefPosGo.Name = "mnuRefPosGo";
            this.mnuRefPosGo.Size = new System.Drawing.Size(48, 20);
            this.mnuRefPosGo.TabIndex = 6;
            this.mnuRefPosGo.Text = "Go";
            this.mnuRefPosGo.Click += new System.EventHandler(this.mnuRefPosGo_Click);
            // 
            // mnuRefPosLoad
            // 
            this.mnuRefPosLoad.Location = new System.Drawing.Point(201, 19);
            this.mnuRefPosLoad.Name = "mnuRefPosLoad";
            this.mnuRefPosLoad.Size = new System.Drawing.Size(48, 20);
            this.mnuRefPosLoad.TabIndex = 5;
            this.mnuRefPosLoad.Text = "Load";
            this.mnuRefPosLoad.Click += new System.EventHandler(this.mnuRefPosLoad_Click);
            // 
            // Profile
            // 
            this.Profile.Controls.Add(this.mnuProfileID);
            this.Profile.Location = new System.Drawing.Point(281, 284);
            this.Profile.Name = "Profile";
            this.Profile.Size = new System.Drawing.Size(58, 49);
            this.Profile.TabIndex = 5;
            this.Profile.TabStop = false;
            this.Profile.Text = "Profile";
            // 
            // mnuProfileID
            // 
            this.mnuProfileID.Location = new System.Drawing.Point(6, 18);
            this.mnuProfileID.MaxDropDownItems = 4;
            this.mnuProfileID.Name = "mnuProfileID";
            this.mnuProfileID.Size = new System.Drawing.Size(40, 21);
            this.mnuProfileID.TabIndex = 6;
            this.mnuProfileID.SelectedIndexChanged += new System.EventHandler(this.mnuProfileID_SelectedIndexChanged);
            // 
            // groupConDiscon
            // 
            this.groupConDiscon.Controls.Add(this.mnuSetup);
            this.groupConDiscon.Controls.Add(this.mnuDisconnect);
            this.groupConDiscon.Controls.Add(this.mnuConnect);
            this.groupConDiscon.Location = new System.Drawing.Point(520, 19);
            this.groupConDiscon.Name = "groupConDiscon";
            this.groupConDiscon.Size = new System.Drawing.Size(125, 170);
            this.groupConDiscon.TabIndex = 16;
            this.groupConDiscon.TabStop = false;
            // 
            // mnuSetup
            // 
            this.mnuSetup.Location = new System.Drawing.Point(6, 116);
            this.mnuSetup.Name = "mnuSetup";
            this.mnuSetup.Size = new System.Drawing.Size(111, 43);
            this.mnuSetup.TabIndex = 2;
            this.mnuSetup.Text = "Setup";
            this.mnuSetup.Click += new System.EventHandler(this.mnuSetup_Click);
            // 
            // labelProfile
            // 
            this.labelProfile.AutoSize = true;
            this.labelProfile.Location = new System.Drawing.Point(348, 225);
            this.labelProfile.Name = "labelProfile";
            this.labelProfile.Size = new System.Drawing.Size(90, 13);
            this.labelProfile.TabIndex = 18;
            this.labelProfile.Text = "Profile description";
            // 
            // commentBox1
            // 
            this.commentBox1.Location = new System.Drawing.Point(351, 241);
            this.commentBox1.Multiline = true;
            this.commentBox1.Name = "commentBox1";
            this.commentBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.commentBox1.Size = new System.Drawing.Size(294, 92);
            this.commentBox1.TabIndex = 19;
            this.commentBox1.TextChanged += commentBox_TextChanged;
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(700, 24);
            this.menuStrip.TabIndex = 22;
            this.menuStrip.Text = "menuStrip1";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // mnuTemp
            // 
            this.mnuTemp.Location = new System.Drawing.Point(6, 19);
            this.mnuTemp.Name = "mnuTemp";
            this.mnuTemp.Size = new System.Drawing.Size(75, 23);
            this.mnuTemp.TabIndex = 23;
            this.mnuTemp.Text = "Temp Now";
            this.mnuTemp.Click += new System.EventHandler(this.mnuTemp_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::SharpSkyClient.Properties.Resources.ASCOM;
            this.pictureBox1.Location = new System.Drawing.Point(637, 29);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 56);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 25;
            this.pictureBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.mnuCompEnabled);
            this.groupBox2.Controls.Add(this.mnuTemp);
            this.groupBox2.Controls.Add(this.tempResult);
            this.groupBox2.Location = new System.Drawing.Point(7, 282);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(277, 56);
            this.groupBox2.TabIndex = 26;
            this.groupBox2.TabStop = false;
            // 
            // mnuCompEnabled
            // 
            this.mnuCompEnabled.AutoSize = true;
            this.mnuCompEnabled.Location = new System.Drawing.Point(142, 25);
            this.mnuCompEnabled.Name = "mnuCompEnabled";
            this.mnuCompEnabled.Size = new System.Drawing.Size(128, 17);
            this.mnuCompEnabled.TabIndex = 25;
            this.mnuCompEnabled.Text = "Compensation enable";
            this.mnuCompEnabled.CheckedChanged += new System.EventHandler(this.mnuCompEnabled_CheckedChanged);
            // 
            // tempResult
            // 
            this.tempResult.Location = new System.Drawing.Point(87, 22);
            this.tempResult.Name = "tempResult";
            this.tempResult.Size = new System.Drawing.Size(49, 20);
            this.tempResult.TabIndex = 24;
            this.tempResult.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(15, 91);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(670, 376);
            this.tabControl1.TabIndex = 27;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.ConnectStatus);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.groupConDiscon);
            this.tabPage1.Controls.Add(this.Profile);
            this.tabPage1.Controls.Add(this.labelProfile);
            this.tabPage1.Controls.Add(this.commentBox1);
            this.tabPage1.Controls.Add(this.groupPos);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(662, 350);
            this.tabPage1.TabIndex = 1;
            this.tabPage1.Text = "Focus control";
            // 
            // ConnectStatus
            // 
            this.ConnectStatus.AutoSize = true;
            this.ConnectStatus.Location = new System.Drawing.Point(13, 293);
            this.ConnectStatus.Name = "ConnectStatus";
            this.ConnectStatus.Size = new System.Drawing.Size(29, 13);
            this.ConnectStatus.TabIndex = 27;
            this.ConnectStatus.Text = "lable";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.groupFilters);
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(662, 350);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "Filter positions";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.Abslabel_2);
            this.groupBox3.Controls.Add(this.AbsPos2);
            this.groupBox3.Location = new System.Drawing.Point(331, 283);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(169, 55);
            this.groupBox3.TabIndex = 27;
            this.groupBox3.TabStop = false;
            // 
            // Abslabel_2
            // 
            this.Abslabel_2.AutoSize = true;
            this.Abslabel_2.Location = new System.Drawing.Point(43, 13);
            this.Abslabel_2.Name = "Abslabel_2";
            this.Abslabel_2.Size = new System.Drawing.Size(88, 13);
            this.Abslabel_2.TabIndex = 29;
            this.Abslabel_2.Text = "Absolute Position";
            // 
            // AbsPos2
            // 
            this.AbsPos2.Location = new System.Drawing.Point(21, 29);
            this.AbsPos2.Name = "AbsPos2";
            this.AbsPos2.ReadOnly = true;
            this.AbsPos2.Size = new System.Drawing.Size(128, 20);
            this.AbsPos2.TabIndex = 28;
            this.AbsPos2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupFilters
            // 
            this.groupFilters.Controls.Add(this.mnuRefLock);
            this.groupFilters.Controls.Add(this.mnuSetLock);
            this.groupFilters.Controls.Add(this.FilterBox2);
            this.groupFilters.Controls.Add(this.FilterBox1);
            this.groupFilters.Controls.Add(this.groupFilter8);
            this.groupFilters.Controls.Add(this.groupFilter7);
            this.groupFilters.Controls.Add(this.groupFilter6);
            this.groupFilters.Controls.Add(this.groupFilter5);
            this.groupFilters.Controls.Add(this.groupFilter4);
            this.groupFilters.Controls.Add(this.groupFilter3);
            this.groupFilters.Controls.Add(this.groupFilter2);
            this.groupFilters.Controls.Add(this.groupFilter1);
            this.groupFilters.Location = new System.Drawing.Point(5, 6);
            this.groupFilters.Name = "groupFilters";
            this.groupFilters.Size = new System.Drawing.Size(651, 270);
            this.groupFilters.TabIndex = 15;
            this.groupFilters.TabStop = false;
            // 
            // mnuRefLock
            // 
            this.mnuRefLock.AutoSize = true;
            this.mnuRefLock.Location = new System.Drawing.Point(285, 19);
            this.mnuRefLock.Name = "mnuRefLock";
            this.mnuRefLock.Size = new System.Drawing.Size(70, 17);
            this.mnuRefLock.TabIndex = 18;
            this.mnuRefLock.Text = "Ref Lock";
           
            // 
            // mnuSetLock
            // 
            this.mnuSetLock.AutoSize = true;
            this.mnuSetLock.Location = new System.Drawing.Point(210, 19);
            this.mnuSetLock.Name = "mnuSetLock";
            this.mnuSetLock.Size = new System.Drawing.Size(69, 17);
            this.mnuSetLock.TabIndex = 17;
            this.mnuSetLock.Text = "Set Lock";
            this.mnuSetLock.CheckedChanged += new System.EventHandler(this.mnuSetLock_CheckedChanged);
            // 
            // FilterBox2
            // 
            this.FilterBox2.AutoSize = true;
            this.FilterBox2.Location = new System.Drawing.Point(93, 19);
            this.FilterBox2.Name = "FilterBox2";
            this.FilterBox2.Size = new System.Drawing.Size(63, 13);
            this.FilterBox2.TabIndex = 16;
            this.FilterBox2.Text = "Filter offsets";
            // 
            // FilterBox1
            // 
            this.FilterBox1.AutoSize = true;
            this.FilterBox1.Location = new System.Drawing.Point(11, 17);
            this.FilterBox1.Name = "FilterBox1";
            this.FilterBox1.Size = new System.Drawing.Size(63, 13);
            this.FilterBox1.TabIndex = 15;
            this.FilterBox1.Text = "Filter names";
            // 
            // groupFilter8
            // 
            this.groupFilter8.Controls.Add(this.Filter8Set);
            this.groupFilter8.Controls.Add(this.Filter8Name);
            this.groupFilter8.Controls.Add(this.Filter8Go);
            this.groupFilter8.Controls.Add(this.Filter8Offset);
            this.groupFilter8.Location = new System.Drawing.Point(326, 199);
            this.groupFilter8.Name = "groupFilter8";
            this.groupFilter8.Size = new System.Drawing.Size(291, 48);
            this.groupFilter8.TabIndex = 14;
            this.groupFilter8.TabStop = false;
            // 
            // Filter8Set
            // 
            this.Filter8Set.Location = new System.Drawing.Point(182, 17);
            this.Filter8Set.Name = "Filter8Set";
            this.Filter8Set.Size = new System.Drawing.Size(48, 20);
            this.Filter8Set.TabIndex = 23;
            this.Filter8Set.Text = "Set";
            this.Filter8Set.Click += new System.EventHandler(this.Filter8Set_Click);
            // 
            // Filter8Name
            // 
            this.Filter8Name.Location = new System.Drawing.Point(6, 18);
            this.Filter8Name.Name = "Filter8Name";
            this.Filter8Name.Size = new System.Drawing.Size(70, 20);
            this.Filter8Name.TabIndex = 22;
            this.Filter8Name.Text = "----";
            this.Filter8Name.TextChanged += new System.EventHandler(this.Filter8Name_TextChanged);
            // 
            // Filter8Go
            // 
            this.Filter8Go.Location = new System.Drawing.Point(236, 18);
            this.Filter8Go.Name = "Filter8Go";
            this.Filter8Go.Size = new System.Drawing.Size(48, 20);
            this.Filter8Go.TabIndex = 6;
            this.Filter8Go.Text = "Go";
            this.Filter8Go.Click += new System.EventHandler(this.Filter8Go_Click);
            // 
            // Filter8Offset
            // 
            this.Filter8Offset.Location = new System.Drawing.Point(90, 18);
            this.Filter8Offset.Name = "Filter8Offset";
            this.Filter8Offset.Size = new System.Drawing.Size(86, 20);
            this.Filter8Offset.TabIndex = 7;
            this.Filter8Offset.TextChanged += new System.EventHandler(this.Filter8Offset_TextChanged);
            // 
            // groupFilter7
            // 
            this.groupFilter7.Controls.Add(this.Filter7Set);
            this.groupFilter7.Controls.Add(this.Filter7Name);
            this.groupFilter7.Controls.Add(this.Filter7Go);
            this.groupFilter7.Controls.Add(this.Filter7Offset);
            this.groupFilter7.Location = new System.Drawing.Point(326, 145);
            this.groupFilter7.Name = "groupFilter7";
            this.groupFilter7.Size = new System.Drawing.Size(291, 48);
            this.groupFilter7.TabIndex = 13;
            this.groupFilter7.TabStop = false;
            // 
            // Filter7Set
            // 
            this.Filter7Set.Location = new System.Drawing.Point(182, 17);
            this.Filter7Set.Name = "Filter7Set";
            this.Filter7Set.Size = new System.Drawing.Size(48, 20);
            this.Filter7Set.TabIndex = 22;
            this.Filter7Set.Text = "Set";
            this.Filter7Set.Click += new System.EventHandler(this.Filter7Set_Click);
            // 
            // Filter7Name
            // 
            this.Filter7Name.Location = new System.Drawing.Point(6, 18);
            this.Filter7Name.Name = "Filter7Name";
            this.Filter7Name.Size = new System.Drawing.Size(70, 20);
            this.Filter7Name.TabIndex = 21;
            this.Filter7Name.Text = "----";
            this.Filter7Name.TextChanged += new System.EventHandler(this.Filter7Name_TextChanged);
            // 
            // Filter7Go
            // 
            this.Filter7Go.Location = new System.Drawing.Point(236, 18);
            this.Filter7Go.Name = "Filter7Go";
            this.Filter7Go.Size = new System.Drawing.Size(48, 20);
            this.Filter7Go.TabIndex = 6;
            this.Filter7Go.Text = "Go";
            this.Filter7Go.Click += new System.EventHandler(this.Filter7Go_Click);
            // 
            // Filter7Offset
            // 
            this.Filter7Offset.Location = new System.Drawing.Point(90, 18);
            this.Filter7Offset.Name = "Filter7Offset";
            this.Filter7Offset.Size = new System.Drawing.Size(86, 20);
            this.Filter7Offset.TabIndex = 7;
            this.Filter7Offset.TextChanged += new System.EventHandler(this.Filter7Offset_TextChanged);
            // 
            // groupFilter6
            // 
            this.groupFilter6.Controls.Add(this.Filter6Set);
            this.groupFilter6.Controls.Add(this.Filter6Name);
            this.groupFilter6.Controls.Add(this.Filter6Go);
            this.groupFilter6.Controls.Add(this.Filter6Offset);
            this.groupFilter6.Location = new System.Drawing.Point(326, 90);
            this.groupFilter6.Name = "groupFilter6";
            this.groupFilter6.Size = new System.Drawing.Size(291, 48);
            this.groupFilter6.TabIndex = 12;
            this.groupFilter6.TabStop = false;
            // 
            // Filter6Set
            // 
            this.Filter6Set.Location = new System.Drawing.Point(182, 18);
            this.Filter6Set.Name = "Filter6Set";
            this.Filter6Set.Size = new System.Drawing.Size(48, 20);
            this.Filter6Set.TabIndex = 21;
            this.Filter6Set.Text = "Set";
            this.Filter6Set.Click += new System.EventHandler(this.Filter6Set_Click);
            // 
            // Filter6Name
            // 
            this.Filter6Name.Location = new System.Drawing.Point(6, 19);
            this.Filter6Name.Name = "Filter6Name";
            this.Filter6Name.Size = new System.Drawing.Size(70, 20);
            this.Filter6Name.TabIndex = 20;
            this.Filter6Name.Text = "----";
            this.Filter6Name.TextChanged += new System.EventHandler(this.Filter6Name_TextChanged);
            // 
            // Filter6Go
            // 
            this.Filter6Go.Location = new System.Drawing.Point(236, 19);
            this.Filter6Go.Name = "Filter6Go";
            this.Filter6Go.Size = new System.Drawing.Size(48, 20);
            this.Filter6Go.TabIndex = 6;
            this.Filter6Go.Text = "Go";
            this.Filter6Go.Click += new System.EventHandler(this.Filter6Go_Click);
            // 
            // Filter6Offset
            // 
            this.Filter6Offset.Location = new System.Drawing.Point(90, 19);
            this.Filter6Offset.Name = "Filter6Offset";
            this.Filter6Offset.Size = new System.Drawing.Size(86, 20);
            this.Filter6Offset.TabIndex = 7;
            this.Filter6Offset.TextChanged += new System.EventHandler(this.Filter6Offset_TextChanged);
            // 
            // groupFilter5
            // 
            this.groupFilter5.Controls.Add(this.Filter5Set);
            this.groupFilter5.Controls.Add(this.Filter5Name);
            this.groupFilter5.Controls.Add(this.Filter5Go);
            this.groupFilter5.Controls.Add(this.Filter5Offset);
            this.groupFilter5.Location = new System.Drawing.Point(326, 42);
            this.groupFilter5.Name = "groupFilter5";
            this.groupFilter5.Size = new System.Drawing.Size(291, 48);
            this.groupFilter5.TabIndex = 11;
            this.groupFilter5.TabStop = false;
            // 
            // Filter5Set
            // 
            this.Filter5Set.Location = new System.Drawing.Point(182, 18);
            this.Filter5Set.Name = "Filter5Set";
            this.Filter5Set.Size = new System.Drawing.Size(48, 20);
            this.Filter5Set.TabIndex = 20;
            this.Filter5Set.Text = "Set";
            this.Filter5Set.Click += new System.EventHandler(this.Filter5Set_Click);
            // 
            // Filter5Name
            // 
            this.Filter5Name.Location = new System.Drawing.Point(6, 18);
            this.Filter5Name.Name = "Filter5Name";
            this.Filter5Name.Size = new System.Drawing.Size(70, 20);
            this.Filter5Name.TabIndex = 19;
            this.Filter5Name.Text = "----";
            this.Filter5Name.TextChanged += new System.EventHandler(this.Filter5Name_TextChanged);
            // 
            // Filter5Go
            // 
            this.Filter5Go.Location = new System.Drawing.Point(236, 18);
            this.Filter5Go.Name = "Filter5Go";
            this.Filter5Go.Size = new System.Drawing.Size(48, 20);
            this.Filter5Go.TabIndex = 6;
            this.Filter5Go.Text = "Go";
            this.Filter5Go.Click += new System.EventHandler(this.Filter5Go_Click);
            // 
            // Filter5Offset
            // 
            this.Filter5Offset.Location = new System.Drawing.Point(90, 18);
            this.Filter5Offset.Name = "Filter5Offset";
            this.Filter5Offset.Size = new System.Drawing.Size(86, 20);
            this.Filter5Offset.TabIndex = 7;
            this.Filter5Offset.TextChanged += new System.EventHandler(this.Filter5Offset_TextChanged);
            // 
            // groupFilter4
            // 
            this.groupFilter4.Controls.Add(this.Filter4Set);
            this.groupFilter4.Controls.Add(this.Filter4Name);
            this.groupFilter4.Controls.Add(this.Filter4Go);
            this.groupFilter4.Controls.Add(this.Filter4Offset);
            this.groupFilter4.Location = new System.Drawing.Point(6, 199);
            this.groupFilter4.Name = "groupFilter4";
            this.groupFilter4.Size = new System.Drawing.Size(291, 48);
            this.groupFilter4.TabIndex = 10;
            this.groupFilter4.TabStop = false;
            // 
            // Filter4Set
            // 
            this.Filter4Set.Location = new System.Drawing.Point(182, 17);
            this.Filter4Set.Name = "Filter4Set";
            this.Filter4Set.Size = new System.Drawing.Size(48, 20);
            this.Filter4Set.TabIndex = 19;
            this.Filter4Set.Text = "Set";
            this.Filter4Set.Click += new System.EventHandler(this.Filter4Set_Click);
            // 
            // Filter4Name
            // 
            this.Filter4Name.Location = new System.Drawing.Point(6, 18);
            this.Filter4Name.Name = "Filter4Name";
            this.Filter4Name.Size = new System.Drawing.Size(70, 20);
            this.Filter4Name.TabIndex = 18;
            this.Filter4Name.Text = "----";
            this.Filter4Name.TextChanged += new System.EventHandler(this.Filter4Name_TextChanged);
            // 
            // Filter4Go
            // 
            this.Filter4Go.Location = new System.Drawing.Point(236, 18);
            this.Filter4Go.Name = "Filter4Go";
            this.Filter4Go.Size = new System.Drawing.Size(48, 20);
            this.Filter4Go.TabIndex = 6;
            this.Filter4Go.Text = "Go";
            this.Filter4Go.Click += new System.EventHandler(this.Filter4Go_Click);
            // 
            // Filter4Offset
            // 
            this.Filter4Offset.Location = new System.Drawing.Point(90, 18);
            this.Filter4Offset.Name = "Filter4Offset";
            this.Filter4Offset.Size = new System.Drawing.Size(86, 20);
            this.Filter4Offset.TabIndex = 7;
            this.Filter4Offset.TextChanged += new System.EventHandler(this.Filter4Offset_TextChanged);
            // 
            // groupFilter3
            // 
            this.groupFilter3.Controls.Add(this.Filter3Set);
            this.groupFilter3.Controls.Add(this.Filter3Name);
            this.groupFilter3.Controls.Add(this.Filter3Go);
            this.groupFilter3.Controls.Add(this.Filter3Offset);
            this.groupFilter3.Location = new System.Drawing.Point(6, 145);
            this.groupFilter3.Name = "groupFilter3";
            this.groupFilter3.Size = new System.Drawing.Size(291, 48);
            this.groupFilter3.TabIndex = 9;
            this.groupFilter3.TabStop = false;
            // 
            // Filter3Set
            // 
            this.Filter3Set.Location = new System.Drawing.Point(182, 18);
            this.Filter3Set.Name = "Filter3Set";
            this.Filter3Set.Size = new System.Drawing.Size(48, 20);
            this.Filter3Set.TabIndex = 18;
            this.Filter3Set.Text = "Set";
            this.Filter3Set.Click += new System.EventHandler(this.Filter3Set_Click);
            // 
            // Filter3Name
            // 
            this.Filter3Name.Location = new System.Drawing.Point(6, 19);
            this.Filter3Name.Name = "Filter3Name";
            this.Filter3Name.Size = new System.Drawing.Size(70, 20);
            this.Filter3Name.TabIndex = 17;
            this.Filter3Name.Text = "----";
            this.Filter3Name.TextChanged += new System.EventHandler(this.Filter3Name_TextChanged);
            // 
            // Filter3Go
            // 
            this.Filter3Go.Location = new System.Drawing.Point(236, 19);
            this.Filter3Go.Name = "Filter3Go";
            this.Filter3Go.Size = new System.Drawing.Size(48, 20);
            this.Filter3Go.TabIndex = 6;
            this.Filter3Go.Text = "Go";
            this.Filter3Go.Click += new System.EventHandler(this.Filter3Go_Click);
            // 
            // Filter3Offset
            // 
            this.Filter3Offset.Location = new System.Drawing.Point(90, 19);
            this.Filter3Offset.Name = "Filter3Offset";
            this.Filter3Offset.Size = new System.Drawing.Size(86, 20);
            this.Filter3Offset.TabIndex = 7;
            this.Filter3Offset.TextChanged += new System.EventHandler(this.Filter3Offset_TextChanged);
            // 
            // groupFilter2
            // 
            this.groupFilter2.Controls.Add(this.Filter2Set);
            this.groupFilter2.Controls.Add(this.Filter2Name);
            this.groupFilter2.Controls.Add(this.Filter2Go);
            this.groupFilter2.Controls.Add(this.Filter2Offset);
            this.groupFilter2.Location = new System.Drawing.Point(6, 90);
            this.groupFilter2.Name = "groupFilter2";
            this.groupFilter2.Size = new System.Drawing.Size(291, 48);
            this.groupFilter2.TabIndex = 8;
            this.groupFilter2.TabStop = false;
            // 
            // Filter2Set
            // 
            this.Filter2Set.Location = new System.Drawing.Point(182, 17);
            this.Filter2Set.Name = "Filter2Set";
            this.Filter2Set.Size = new System.Drawing.Size(48, 20);
            this.Filter2Set.TabIndex = 17;
            this.Filter2Set.Text = "Set";
            this.Filter2Set.Click += new System.EventHandler(this.Filter2Set_Click);
            // 
            // Filter2Name
            // 
            this.Filter2Name.Location = new System.Drawing.Point(6, 17);
            this.Filter2Name.Name = "Filter2Name";
            this.Filter2Name.Size = new System.Drawing.Size(70, 20);
            this.Filter2Name.TabIndex = 16;
            this.Filter2Name.Text = "----";
            this.Filter2Name.TextChanged += new System.EventHandler(this.Filter2Name_TextChanged);
            // 
            // Filter2Go
            // 
            this.Filter2Go.Location = new System.Drawing.Point(236, 17);
            this.Filter2Go.Name = "Filter2Go";
            this.Filter2Go.Size = new System.Drawing.Size(48, 20);
            this.Filter2Go.TabIndex = 6;
            this.Filter2Go.Text = "Go";
            this.Filter2Go.Click += new System.EventHandler(this.Filter2Go_Click);
            // 
            // Filter2Offset
            // 
            this.Filter2Offset.Location = new System.Drawing.Point(90, 17);
            this.Filter2Offset.Name = "Filter2Offset";
            this.Filter2Offset.Size = new System.Drawing.Size(86, 20);
            this.Filter2Offset.TabIndex = 7;
            this.Filter2Offset.TextChanged += new System.EventHandler(this.Filter2Offset_TextChanged);
            // 
            // groupFilter1
            // 
            this.groupFilter1.Controls.Add(this.Filter1Set);
            this.groupFilter1.Controls.Add(this.Filter1Name);
            this.groupFilter1.Controls.Add(this.Filter1Go);
            this.groupFilter1.Controls.Add(this.Filter1Offset);
            this.groupFilter1.Location = new System.Drawing.Point(6, 42);
            this.groupFilter1.Name = "groupFilter1";
            this.groupFilter1.Size = new System.Drawing.Size(291, 48);
            this.groupFilter1.TabIndex = 6;
            this.groupFilter1.TabStop = false;
            // 
            // Filter1Set
            // 
            this.Filter1Set.Location = new System.Drawing.Point(182, 19);
            this.Filter1Set.Name = "Filter1Set";
            this.Filter1Set.Size = new System.Drawing.Size(48, 20);
            this.Filter1Set.TabIndex = 16;
            this.Filter1Set.Text = "Set";
            this.Filter1Set.Click += new System.EventHandler(this.Filter1Set_Click);
            // 
            // Filter1Name
            // 
            this.Filter1Name.Location = new System.Drawing.Point(6, 19);
            this.Filter1Name.Name = "Filter1Name";
            this.Filter1Name.Size = new System.Drawing.Size(70, 20);
            this.Filter1Name.TabIndex = 15;
            this.Filter1Name.Text = "----";
            this.Filter1Name.TextChanged += new System.EventHandler(this.Filter1Name_TextChanged);
            // 
            // Filter1Go
            // 
            this.Filter1Go.Location = new System.Drawing.Point(236, 19);
            this.Filter1Go.Name = "Filter1Go";
            this.Filter1Go.Size = new System.Drawing.Size(48, 20);
            this.Filter1Go.TabIndex = 6;
            this.Filter1Go.Text = "Go";
            this.Filter1Go.Click += new System.EventHandler(this.Filter1Go_Click);
            // 
            // Filter1Offset
            // 
            this.Filter1Offset.Location = new System.Drawing.Point(90, 19);
            this.Filter1Offset.Name = "Filter1Offset";
            this.Filter1Offset.Size = new System.Drawing.Size(86, 20);
            this.Filter1Offset.TabIndex = 7;
            this.Filter1Offset.TextChanged += new System.EventHandler(this.Filter1Offset_TextChanged);
            // 
            // SharpClient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 483);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.menuStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "SharpClient";
            this.ShowIcon = false;
            this.Text = "SharpSky Focus Manager";
            this.groupPos.ResumeLayout(false);
            this.groupPos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mnuGotoPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mnuFineStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mnuMediumStep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mnuCourseStep)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.Profile.ResumeLayout(false);
            this.groupConDiscon.ResumeLayout(false);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupFilters.ResumeLayout(false);
            this.groupFilters.PerformLayout();
            this.groupFilter8.ResumeLayout(false);
            this.groupFilter8.PerformLayout();
            this.groupFilter7.ResumeLayout(false);
            this.groupFilter7.PerformLayout();
            this.groupFilter6.ResumeLayout(false);
            this.groupFilter6.PerformLayout();
            this.groupFilter5.ResumeLayout(false);
            this.groupFilter5.PerformLayout();
            this.groupFilter4.ResumeLayout(false);
            this.groupFilter4.PerformLayout();
            this.groupFilter3.ResumeLayout(false);
            this.groupFilter3.PerformLayout();
            this.groupFilter2.ResumeLayout(false);
            this.groupFilter2.PerformLayout();
            this.groupFilter1.ResumeLayout(false);
            this.groupFilter1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button mnuConnect;
        private System.Windows.Forms.Button mnuDisconnect;
        private System.Windows.Forms.GroupBox groupPos;
        private System.Windows.Forms.TextBox AbsPos1;
        private System.Windows.Forms.Label labelFocusControl;
        private System.Windows.Forms.NumericUpDown mnuFineStep;
        private System.Windows.Forms.NumericUpDown mnuMediumStep;
        private System.Windows.Forms.NumericUpDown mnuCourseStep;
        private System.Windows.Forms.Button mnuFineOut;
        private System.Windows.Forms.Button mnuFineIn;
        private System.Windows.Forms.Button mnuMediumOut;
        private System.Windows.Forms.Button mnuCourseIn;
        private System.Windows.Forms.Button mnuMediumIn;
        private System.Windows.Forms.Button mnuCourseOut;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button mnuRefPosLoad;
        private System.Windows.Forms.GroupBox Profile;
        private System.Windows.Forms.ComboBox mnuProfileID;
        private System.Windows.Forms.Label Abslabel_1;
        private System.Windows.Forms.Button mnuRefPosGo;
        private System.Windows.Forms.GroupBox groupConDiscon;
        private System.Windows.Forms.Label labelProfile;
        private System.Windows.Forms.TextBox commentBox1;
        private System.Windows.Forms.TextBox RefPosition;
        private System.Windows.Forms.CheckBox mnuLoadLock;
        private System.Windows.Forms.CheckBox mnuDirRev;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Button mnuTemp;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button mnuHalt;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox mnuCompEnabled;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupFilters;
        private System.Windows.Forms.CheckBox mnuSetLock;
        private System.Windows.Forms.Label FilterBox2;
        private System.Windows.Forms.Label FilterBox1;
        private System.Windows.Forms.GroupBox groupFilter8;
        private System.Windows.Forms.Button Filter8Set;
        private System.Windows.Forms.TextBox Filter8Name;
        private System.Windows.Forms.Button Filter8Go;
        private System.Windows.Forms.TextBox Filter8Offset;
        private System.Windows.Forms.GroupBox groupFilter7;
        private System.Windows.Forms.Button Filter7Set;
        private System.Windows.Forms.TextBox Filter7Name;
        private System.Windows.Forms.Button Filter7Go;
        private System.Windows.Forms.TextBox Filter7Offset;
        private System.Windows.Forms.GroupBox groupFilter6;
        private System.Windows.Forms.Button Filter6Set;
        private System.Windows.Forms.TextBox Filter6Name;
        private System.Windows.Forms.Button Filter6Go;
        private System.Windows.Forms.TextBox Filter6Offset;
        private System.Windows.Forms.GroupBox groupFilter5;
        private System.Windows.Forms.Button Filter5Set;
        private System.Windows.Forms.TextBox Filter5Name;
        private System.Windows.Forms.Button Filter5Go;
        private System.Windows.Forms.TextBox Filter5Offset;
        private System.Windows.Forms.GroupBox groupFilter4;
        private System.Windows.Forms.Button Filter4Set;
        private System.Windows.Forms.TextBox Filter4Name;
        private System.Windows.Forms.Button Filter4Go;
        private System.Windows.Forms.TextBox Filter4Offset;
        private System.Windows.Forms.GroupBox groupFilter3;
        private System.Windows.Forms.Button Filter3Set;
        private System.Windows.Forms.TextBox Filter3Name;
        private System.Windows.Forms.Button Filter3Go;
        private System.Windows.Forms.TextBox Filter3Offset;
        private System.Windows.Forms.GroupBox groupFilter2;
        private System.Windows.Forms.Button Filter2Set;
        private System.Windows.Forms.TextBox Filter2Name;
        private System.Windows.Forms.Button Filter2Go;
        private System.Windows.Forms.TextBox Filter2Offset;
        private System.Windows.Forms.GroupBox groupFilter1;
        private System.Windows.Forms.Button Filter1Set;
        private System.Windows.Forms.TextBox Filter1Name;
        private System.Windows.Forms.Button Filter1Go;
        private System.Windows.Forms.TextBox Filter1Offset;
        private System.Windows.Forms.Label ConnectStatus;
        private System.Windows.Forms.TextBox tempResult;
        private System.Windows.Forms.CheckBox mnuRefLock;
        private System.Windows.Forms.TextBox AbsPos2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label Abslabel_2;
        private System.Windows.Forms.Button mnuSetup;
        private System.Windows.Forms.Button mnuGoto;
        private System.Windows.Forms.NumericUpDown mnuGotoPos;
    }
}
