namespace SmartEnergySaver
{
    partial class PluginForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TabPage PluginSmartEnergySaver;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.MenuStrip dummyMenu;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.SplitContainer mainSplitContainer;
        private System.Windows.Forms.SplitContainer leftSplitContainer;
        private System.Windows.Forms.Panel panelTopLeft;
        private System.Windows.Forms.Panel panelBottomLeft;
        private System.Windows.Forms.NumericUpDown numPowersaveDelay;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblPowerplanES;
        private System.Windows.Forms.Panel panelRight;
        private System.Windows.Forms.Timer cpuLoadTimer;
        private System.Windows.Forms.GroupBox groupActivity;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtInactiveFor;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chkActivity;
        private System.Windows.Forms.Timer inactivityTimer;
        private System.Windows.Forms.NumericUpDown numPerformanceDelay;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupProcess;
        private System.Windows.Forms.CheckBox chkProcess;
        private System.Windows.Forms.ContextMenuStrip ctxMenuProcesses;
        private System.Windows.Forms.ToolStripMenuItem ctxMenuProcessesItemDelete;
        private System.Windows.Forms.Timer processTimer;
        private System.Windows.Forms.ListView lvwProcesses;
        private System.Windows.Forms.ColumnHeader columnPath;
        private System.Windows.Forms.Button btUpdate;
        private System.Windows.Forms.GroupBox groupCpuUsage;
        private System.Windows.Forms.Panel panelCpuLoad;
        private System.Windows.Forms.ProgressBar progressCpuLoad;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown numCpuLoad;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numCpuThreshold;
        private System.Windows.Forms.TrackBar trkCpuThreshold;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkCpuUsage;
        private System.Windows.Forms.Panel indicatorHP;
        private System.Windows.Forms.ComboBox cmbPowerplanHP;
        private System.Windows.Forms.Panel indicatorES;
        private System.Windows.Forms.ComboBox cmbPowerplanES;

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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PluginSmartEnergySaver = new System.Windows.Forms.TabPage();
            this.mainSplitContainer = new System.Windows.Forms.SplitContainer();
            this.leftSplitContainer = new System.Windows.Forms.SplitContainer();
            this.panelTopLeft = new System.Windows.Forms.Panel();
            this.indicatorHP = new System.Windows.Forms.Panel();
            this.cmbPowerplanHP = new System.Windows.Forms.ComboBox();
            this.numPerformanceDelay = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.panelBottomLeft = new System.Windows.Forms.Panel();
            this.indicatorES = new System.Windows.Forms.Panel();
            this.cmbPowerplanES = new System.Windows.Forms.ComboBox();
            this.numPowersaveDelay = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblPowerplanES = new System.Windows.Forms.Label();
            this.panelRight = new System.Windows.Forms.Panel();
            this.btUpdate = new System.Windows.Forms.Button();
            this.groupProcess = new System.Windows.Forms.GroupBox();
            this.lvwProcesses = new System.Windows.Forms.ListView();
            this.columnPath = new System.Windows.Forms.ColumnHeader();
            this.ctxMenuProcesses = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctxMenuProcessesItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.chkProcess = new System.Windows.Forms.CheckBox();
            this.groupActivity = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtInactiveFor = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.chkActivity = new System.Windows.Forms.CheckBox();
            this.groupCpuUsage = new System.Windows.Forms.GroupBox();
            this.panelCpuLoad = new System.Windows.Forms.Panel();
            this.progressCpuLoad = new System.Windows.Forms.ProgressBar();
            this.label8 = new System.Windows.Forms.Label();
            this.numCpuLoad = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.numCpuThreshold = new System.Windows.Forms.NumericUpDown();
            this.trkCpuThreshold = new System.Windows.Forms.TrackBar();
            this.label3 = new System.Windows.Forms.Label();
            this.chkCpuUsage = new System.Windows.Forms.CheckBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.dummyMenu = new System.Windows.Forms.MenuStrip();
            this.cpuLoadTimer = new System.Windows.Forms.Timer(this.components);
            this.inactivityTimer = new System.Windows.Forms.Timer(this.components);
            this.processTimer = new System.Windows.Forms.Timer(this.components);
            this.PluginSmartEnergySaver.SuspendLayout();
            this.mainSplitContainer.Panel1.SuspendLayout();
            this.mainSplitContainer.Panel2.SuspendLayout();
            this.mainSplitContainer.SuspendLayout();
            this.leftSplitContainer.Panel1.SuspendLayout();
            this.leftSplitContainer.Panel2.SuspendLayout();
            this.leftSplitContainer.SuspendLayout();
            this.panelTopLeft.SuspendLayout();
            this.indicatorHP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPerformanceDelay)).BeginInit();
            this.panelBottomLeft.SuspendLayout();
            this.indicatorES.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPowersaveDelay)).BeginInit();
            this.panelRight.SuspendLayout();
            this.groupProcess.SuspendLayout();
            this.ctxMenuProcesses.SuspendLayout();
            this.groupActivity.SuspendLayout();
            this.groupCpuUsage.SuspendLayout();
            this.panelCpuLoad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCpuLoad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCpuThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkCpuThreshold)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PluginSmartEnergySaver
            // 
            this.PluginSmartEnergySaver.Controls.Add(this.mainSplitContainer);
            this.PluginSmartEnergySaver.Controls.Add(this.lblStatus);
            this.PluginSmartEnergySaver.Location = new System.Drawing.Point(4, 22);
            this.PluginSmartEnergySaver.Name = "PluginSmartEnergySaver";
            this.PluginSmartEnergySaver.Padding = new System.Windows.Forms.Padding(3);
            this.PluginSmartEnergySaver.Size = new System.Drawing.Size(792, 377);
            this.PluginSmartEnergySaver.TabIndex = 0;
            this.PluginSmartEnergySaver.Text = "SmartEnergySaver";
            this.PluginSmartEnergySaver.UseVisualStyleBackColor = true;
            // 
            // mainSplitContainer
            // 
            this.mainSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainSplitContainer.IsSplitterFixed = true;
            this.mainSplitContainer.Location = new System.Drawing.Point(3, 3);
            this.mainSplitContainer.Name = "mainSplitContainer";
            // 
            // mainSplitContainer.Panel1
            // 
            this.mainSplitContainer.Panel1.Controls.Add(this.leftSplitContainer);
            // 
            // mainSplitContainer.Panel2
            // 
            this.mainSplitContainer.Panel2.Controls.Add(this.panelRight);
            this.mainSplitContainer.Size = new System.Drawing.Size(786, 353);
            this.mainSplitContainer.SplitterDistance = 393;
            this.mainSplitContainer.TabIndex = 1;
            // 
            // leftSplitContainer
            // 
            this.leftSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.leftSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.leftSplitContainer.Name = "leftSplitContainer";
            this.leftSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // leftSplitContainer.Panel1
            // 
            this.leftSplitContainer.Panel1.Controls.Add(this.panelTopLeft);
            // 
            // leftSplitContainer.Panel2
            // 
            this.leftSplitContainer.Panel2.Controls.Add(this.panelBottomLeft);
            this.leftSplitContainer.Size = new System.Drawing.Size(393, 353);
            this.leftSplitContainer.SplitterDistance = 174;
            this.leftSplitContainer.TabIndex = 0;
            // 
            // panelTopLeft
            // 
            this.panelTopLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTopLeft.Controls.Add(this.indicatorHP);
            this.panelTopLeft.Controls.Add(this.numPerformanceDelay);
            this.panelTopLeft.Controls.Add(this.label11);
            this.panelTopLeft.Controls.Add(this.label10);
            this.panelTopLeft.Controls.Add(this.label9);
            this.panelTopLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTopLeft.Location = new System.Drawing.Point(0, 0);
            this.panelTopLeft.Name = "panelTopLeft";
            this.panelTopLeft.Size = new System.Drawing.Size(393, 174);
            this.panelTopLeft.TabIndex = 0;
            // 
            // indicatorHP
            // 
            this.indicatorHP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.indicatorHP.Controls.Add(this.cmbPowerplanHP);
            this.indicatorHP.Location = new System.Drawing.Point(120, 64);
            this.indicatorHP.Name = "indicatorHP";
            this.indicatorHP.Size = new System.Drawing.Size(264, 36);
            this.indicatorHP.TabIndex = 9;
            // 
            // cmbPowerplanHP
            // 
            this.cmbPowerplanHP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPowerplanHP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPowerplanHP.FormattingEnabled = true;
            this.cmbPowerplanHP.Location = new System.Drawing.Point(8, 8);
            this.cmbPowerplanHP.Margin = new System.Windows.Forms.Padding(6);
            this.cmbPowerplanHP.Name = "cmbPowerplanHP";
            this.cmbPowerplanHP.Size = new System.Drawing.Size(248, 21);
            this.cmbPowerplanHP.TabIndex = 7;
            this.cmbPowerplanHP.SelectedValueChanged += new System.EventHandler(this.cmbPowerplanHP_SelectedValueChanged);
            // 
            // numPerformanceDelay
            // 
            this.numPerformanceDelay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numPerformanceDelay.Location = new System.Drawing.Point(128, 113);
            this.numPerformanceDelay.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.numPerformanceDelay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPerformanceDelay.Name = "numPerformanceDelay";
            this.numPerformanceDelay.Size = new System.Drawing.Size(248, 20);
            this.numPerformanceDelay.TabIndex = 8;
            this.numPerformanceDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numPerformanceDelay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPerformanceDelay.ValueChanged += new System.EventHandler(this.numPerformanceDelay_ValueChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(14, 115);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(84, 13);
            this.label11.TabIndex = 7;
            this.label11.Text = "Verzögerung [s]:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(14, 74);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(92, 13);
            this.label10.TabIndex = 4;
            this.label10.Text = "Leistungsschema:";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.Location = new System.Drawing.Point(14, 15);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(362, 49);
            this.label9.TabIndex = 3;
            this.label9.Text = "Dieses Energieschema wird aktiviert, wenn mindestens eines der aktiven Kriterien i" +
    "m Panel rechts zutreffen. Dies geschieht mit der einstellbaren Verzögerung.";
            // 
            // panelBottomLeft
            // 
            this.panelBottomLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBottomLeft.Controls.Add(this.indicatorES);
            this.panelBottomLeft.Controls.Add(this.numPowersaveDelay);
            this.panelBottomLeft.Controls.Add(this.label2);
            this.panelBottomLeft.Controls.Add(this.label1);
            this.panelBottomLeft.Controls.Add(this.lblPowerplanES);
            this.panelBottomLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBottomLeft.Location = new System.Drawing.Point(0, 0);
            this.panelBottomLeft.Name = "panelBottomLeft";
            this.panelBottomLeft.Size = new System.Drawing.Size(393, 175);
            this.panelBottomLeft.TabIndex = 1;
            // 
            // indicatorES
            // 
            this.indicatorES.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.indicatorES.Controls.Add(this.cmbPowerplanES);
            this.indicatorES.Location = new System.Drawing.Point(120, 62);
            this.indicatorES.Name = "indicatorES";
            this.indicatorES.Size = new System.Drawing.Size(264, 36);
            this.indicatorES.TabIndex = 10;
            // 
            // cmbPowerplanES
            // 
            this.cmbPowerplanES.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPowerplanES.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPowerplanES.FormattingEnabled = true;
            this.cmbPowerplanES.Location = new System.Drawing.Point(8, 8);
            this.cmbPowerplanES.Name = "cmbPowerplanES";
            this.cmbPowerplanES.Size = new System.Drawing.Size(248, 21);
            this.cmbPowerplanES.TabIndex = 6;
            this.cmbPowerplanES.SelectedValueChanged += new System.EventHandler(this.cmbPowerplanES_SelectedValueChanged);
            // 
            // numPowersaveDelay
            // 
            this.numPowersaveDelay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numPowersaveDelay.Location = new System.Drawing.Point(128, 112);
            this.numPowersaveDelay.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.numPowersaveDelay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPowersaveDelay.Name = "numPowersaveDelay";
            this.numPowersaveDelay.Size = new System.Drawing.Size(248, 20);
            this.numPowersaveDelay.TabIndex = 4;
            this.numPowersaveDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numPowersaveDelay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPowersaveDelay.ValueChanged += new System.EventHandler(this.numPowersaveDelay_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 114);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Verzögerung [s]:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(14, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(362, 49);
            this.label1.TabIndex = 2;
            this.label1.Text = "Dieses Energieschema wird aktiviert, wenn keines der Kriterien für das Leistungssc" +
    "hema zutreffen. Dies geschieht mit der einstellbaren Verzögerung.";
            // 
            // lblPowerplanES
            // 
            this.lblPowerplanES.AutoSize = true;
            this.lblPowerplanES.Location = new System.Drawing.Point(14, 73);
            this.lblPowerplanES.Name = "lblPowerplanES";
            this.lblPowerplanES.Size = new System.Drawing.Size(103, 13);
            this.lblPowerplanES.TabIndex = 0;
            this.lblPowerplanES.Text = "Energiesparschema:";
            // 
            // panelRight
            // 
            this.panelRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelRight.Controls.Add(this.btUpdate);
            this.panelRight.Controls.Add(this.groupProcess);
            this.panelRight.Controls.Add(this.groupActivity);
            this.panelRight.Controls.Add(this.groupCpuUsage);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRight.Location = new System.Drawing.Point(0, 0);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(389, 353);
            this.panelRight.TabIndex = 0;
            // 
            // btUpdate
            // 
            this.btUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btUpdate.Location = new System.Drawing.Point(313, -1);
            this.btUpdate.Name = "btUpdate";
            this.btUpdate.Size = new System.Drawing.Size(75, 23);
            this.btUpdate.TabIndex = 11;
            this.btUpdate.Text = "Aktualisieren";
            this.btUpdate.UseVisualStyleBackColor = true;
            this.btUpdate.Visible = false;
            this.btUpdate.Click += new System.EventHandler(this.btUpdate_Click);
            // 
            // groupProcess
            // 
            this.groupProcess.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupProcess.Controls.Add(this.lvwProcesses);
            this.groupProcess.Controls.Add(this.chkProcess);
            this.groupProcess.Location = new System.Drawing.Point(3, 164);
            this.groupProcess.Name = "groupProcess";
            this.groupProcess.Size = new System.Drawing.Size(380, 184);
            this.groupProcess.TabIndex = 2;
            this.groupProcess.TabStop = false;
            this.groupProcess.Text = "Prozesse";
            // 
            // lvwProcesses
            //
            this.lvwProcesses.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvwProcesses.AllowDrop = true;
            this.lvwProcesses.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwProcesses.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnPath});
            this.lvwProcesses.ContextMenuStrip = this.ctxMenuProcesses;
            this.lvwProcesses.FullRowSelect = true;
            this.lvwProcesses.GridLines = true;
            this.lvwProcesses.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvwProcesses.HideSelection = false;
            this.lvwProcesses.LabelWrap = false;
            this.lvwProcesses.Location = new System.Drawing.Point(6, 19);
            this.lvwProcesses.Name = "lvwProcesses";
            this.lvwProcesses.ShowGroups = false;
            this.lvwProcesses.Size = new System.Drawing.Size(368, 159);
            this.lvwProcesses.TabIndex = 3;
            this.lvwProcesses.UseCompatibleStateImageBehavior = false;
            this.lvwProcesses.View = System.Windows.Forms.View.Details;
            this.lvwProcesses.DragDrop += new System.Windows.Forms.DragEventHandler(this.lvwProcesses_DragDrop);
            this.lvwProcesses.DragEnter += new System.Windows.Forms.DragEventHandler(this.lvwProcesses_DragEnter);
            // 
            // columnPath
            // 
            this.columnPath.Text = "Prozessdatei";
            this.columnPath.Width = 360;
            // 
            // ctxMenuProcesses
            // 
            this.ctxMenuProcesses.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctxMenuProcessesItemDelete});
            this.ctxMenuProcesses.Name = "ctxMenuProcesses";
            this.ctxMenuProcesses.Size = new System.Drawing.Size(166, 26);
            // 
            // ctxMenuProcessesItemDelete
            // 
            this.ctxMenuProcessesItemDelete.Name = "ctxMenuProcessesItemDelete";
            this.ctxMenuProcessesItemDelete.Size = new System.Drawing.Size(165, 22);
            this.ctxMenuProcessesItemDelete.Text = "Eintrag entfernen";
            this.ctxMenuProcessesItemDelete.Click += new System.EventHandler(this.ctxMenuProcessesItemDelete_Click);
            // 
            // chkProcess
            // 
            this.chkProcess.AutoSize = true;
            this.chkProcess.Location = new System.Drawing.Point(57, 0);
            this.chkProcess.Name = "chkProcess";
            this.chkProcess.Size = new System.Drawing.Size(15, 14);
            this.chkProcess.TabIndex = 2;
            this.chkProcess.UseVisualStyleBackColor = false;
            this.chkProcess.CheckedChanged += new System.EventHandler(this.chkProcesses_CheckedChanged);
            // 
            // groupActivity
            // 
            this.groupActivity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupActivity.Controls.Add(this.label6);
            this.groupActivity.Controls.Add(this.txtInactiveFor);
            this.groupActivity.Controls.Add(this.label5);
            this.groupActivity.Controls.Add(this.chkActivity);
            this.groupActivity.Location = new System.Drawing.Point(3, 102);
            this.groupActivity.Name = "groupActivity";
            this.groupActivity.Size = new System.Drawing.Size(380, 60);
            this.groupActivity.TabIndex = 1;
            this.groupActivity.TabStop = false;
            this.groupActivity.Text = "Benutzeraktivität";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(362, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(12, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "s";
            // 
            // txtInactiveFor
            // 
            this.txtInactiveFor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInactiveFor.Location = new System.Drawing.Point(91, 22);
            this.txtInactiveFor.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtInactiveFor.Name = "txtInactiveFor";
            this.txtInactiveFor.ReadOnly = true;
            this.txtInactiveFor.Size = new System.Drawing.Size(268, 20);
            this.txtInactiveFor.TabIndex = 3;
            this.txtInactiveFor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Inaktiv seit:";
            // 
            // chkActivity
            // 
            this.chkActivity.AutoSize = true;
            this.chkActivity.Location = new System.Drawing.Point(93, 0);
            this.chkActivity.Name = "chkActivity";
            this.chkActivity.Size = new System.Drawing.Size(15, 14);
            this.chkActivity.TabIndex = 1;
            this.chkActivity.UseVisualStyleBackColor = false;
            this.chkActivity.CheckedChanged += new System.EventHandler(this.chkActivity_CheckedChanged);
            // 
            // groupCpuUsage
            // 
            this.groupCpuUsage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupCpuUsage.Controls.Add(this.panelCpuLoad);
            this.groupCpuUsage.Controls.Add(this.label8);
            this.groupCpuUsage.Controls.Add(this.numCpuLoad);
            this.groupCpuUsage.Controls.Add(this.label7);
            this.groupCpuUsage.Controls.Add(this.label4);
            this.groupCpuUsage.Controls.Add(this.numCpuThreshold);
            this.groupCpuUsage.Controls.Add(this.trkCpuThreshold);
            this.groupCpuUsage.Controls.Add(this.label3);
            this.groupCpuUsage.Controls.Add(this.chkCpuUsage);
            this.groupCpuUsage.Location = new System.Drawing.Point(3, 3);
            this.groupCpuUsage.Name = "groupCpuUsage";
            this.groupCpuUsage.Size = new System.Drawing.Size(380, 93);
            this.groupCpuUsage.TabIndex = 0;
            this.groupCpuUsage.TabStop = false;
            this.groupCpuUsage.Text = "CPU Last";
            // 
            // panelCpuLoad
            // 
            this.panelCpuLoad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelCpuLoad.BackColor = System.Drawing.SystemColors.Control;
            this.panelCpuLoad.Controls.Add(this.progressCpuLoad);
            this.panelCpuLoad.Location = new System.Drawing.Point(91, 59);
            this.panelCpuLoad.Name = "panelCpuLoad";
            this.panelCpuLoad.Size = new System.Drawing.Size(215, 20);
            this.panelCpuLoad.TabIndex = 10;
            // 
            // progressCpuLoad
            // 
            this.progressCpuLoad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressCpuLoad.Location = new System.Drawing.Point(13, 0);
            this.progressCpuLoad.Margin = new System.Windows.Forms.Padding(0);
            this.progressCpuLoad.Name = "progressCpuLoad";
            this.progressCpuLoad.Size = new System.Drawing.Size(189, 20);
            this.progressCpuLoad.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(362, 30);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(15, 13);
            this.label8.TabIndex = 9;
            this.label8.Text = "%";
            // 
            // numCpuLoad
            // 
            this.numCpuLoad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numCpuLoad.Location = new System.Drawing.Point(312, 59);
            this.numCpuLoad.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.numCpuLoad.Name = "numCpuLoad";
            this.numCpuLoad.ReadOnly = true;
            this.numCpuLoad.Size = new System.Drawing.Size(47, 20);
            this.numCpuLoad.TabIndex = 8;
            this.numCpuLoad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(362, 62);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(15, 13);
            this.label7.TabIndex = 7;
            this.label7.Text = "%";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Schwellenwert:";
            // 
            // numCpuThreshold
            // 
            this.numCpuThreshold.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numCpuThreshold.Location = new System.Drawing.Point(312, 28);
            this.numCpuThreshold.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.numCpuThreshold.Name = "numCpuThreshold";
            this.numCpuThreshold.Size = new System.Drawing.Size(47, 20);
            this.numCpuThreshold.TabIndex = 3;
            this.numCpuThreshold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numCpuThreshold.ValueChanged += new System.EventHandler(this.numCpuThreshold_ValueChanged);
            // 
            // trkCpuThreshold
            // 
            this.trkCpuThreshold.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trkCpuThreshold.AutoSize = false;
            this.trkCpuThreshold.Location = new System.Drawing.Point(91, 19);
            this.trkCpuThreshold.Maximum = 100;
            this.trkCpuThreshold.Name = "trkCpuThreshold";
            this.trkCpuThreshold.Size = new System.Drawing.Size(215, 34);
            this.trkCpuThreshold.TabIndex = 4;
            this.trkCpuThreshold.TickFrequency = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Aktuelle Last";
            // 
            // chkCpuUsage
            // 
            this.chkCpuUsage.AutoSize = true;
            this.chkCpuUsage.Location = new System.Drawing.Point(59, 0);
            this.chkCpuUsage.Name = "chkCpuUsage";
            this.chkCpuUsage.Size = new System.Drawing.Size(15, 14);
            this.chkCpuUsage.TabIndex = 0;
            this.chkCpuUsage.UseVisualStyleBackColor = false;
            this.chkCpuUsage.CheckedChanged += new System.EventHandler(this.chkCpuUsage_CheckedChanged);
            // 
            // lblStatus
            // 
            this.lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblStatus.Location = new System.Drawing.Point(3, 356);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(786, 18);
            this.lblStatus.TabIndex = 0;
            this.lblStatus.Text = "Messages";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.PluginSmartEnergySaver);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl1.Location = new System.Drawing.Point(0, 24);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(800, 403);
            this.tabControl1.TabIndex = 0;
            // 
            // dummyMenu
            // 
            this.dummyMenu.Location = new System.Drawing.Point(0, 0);
            this.dummyMenu.Name = "dummyMenu";
            this.dummyMenu.Size = new System.Drawing.Size(800, 24);
            this.dummyMenu.TabIndex = 1;
            this.dummyMenu.Text = "menuStrip1";
            // 
            // cpuLoadTimer
            // 
            this.cpuLoadTimer.Interval = 250;
            this.cpuLoadTimer.Tick += new System.EventHandler(this.cpuUsageTimer_Tick);
            // 
            // inactivityTimer
            // 
            this.inactivityTimer.Interval = 200;
            this.inactivityTimer.Tick += new System.EventHandler(this.inactivityTimer_Tick);
            // 
            // processTimer
            // 
            this.processTimer.Interval = 250;
            this.processTimer.Tick += new System.EventHandler(this.processTimer_Tick);
            // 
            // PluginForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.dummyMenu);
            this.MainMenuStrip = this.dummyMenu;
            this.Name = "PluginForm";
            this.Text = "PluginForm";
            this.PluginSmartEnergySaver.ResumeLayout(false);
            this.mainSplitContainer.Panel1.ResumeLayout(false);
            this.mainSplitContainer.Panel2.ResumeLayout(false);
            this.mainSplitContainer.ResumeLayout(false);
            this.leftSplitContainer.Panel1.ResumeLayout(false);
            this.leftSplitContainer.Panel2.ResumeLayout(false);
            this.leftSplitContainer.ResumeLayout(false);
            this.panelTopLeft.ResumeLayout(false);
            this.panelTopLeft.PerformLayout();
            this.indicatorHP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numPerformanceDelay)).EndInit();
            this.panelBottomLeft.ResumeLayout(false);
            this.panelBottomLeft.PerformLayout();
            this.indicatorES.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numPowersaveDelay)).EndInit();
            this.panelRight.ResumeLayout(false);
            this.groupProcess.ResumeLayout(false);
            this.groupProcess.PerformLayout();
            this.ctxMenuProcesses.ResumeLayout(false);
            this.groupActivity.ResumeLayout(false);
            this.groupActivity.PerformLayout();
            this.groupCpuUsage.ResumeLayout(false);
            this.groupCpuUsage.PerformLayout();
            this.panelCpuLoad.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numCpuLoad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCpuThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkCpuThreshold)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
