namespace GallaRel
{
    partial class Form2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2));
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.activationID = new System.Windows.Forms.ComboBox();
            this.rbRenew = new System.Windows.Forms.RadioButton();
            this.btAct = new System.Windows.Forms.Button();
            this.rbReturn = new System.Windows.Forms.RadioButton();
            this.rbRepair = new System.Windows.Forms.RadioButton();
            this.rbActivate = new System.Windows.Forms.RadioButton();
            this.view = new System.Windows.Forms.Button();
            this.lbIDOnline = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbBorrowReturn = new System.Windows.Forms.ComboBox();
            this.rdReturnB = new System.Windows.Forms.RadioButton();
            this.rdBorrow = new System.Windows.Forms.RadioButton();
            this.lbBorrowReturn = new System.Windows.Forms.Label();
            this.ckBorrowReturn = new System.Windows.Forms.CheckBox();
            this.btViewConnection = new System.Windows.Forms.Button();
            this.btBorrow = new System.Windows.Forms.Button();
            this.btOKServerSet = new System.Windows.Forms.Button();
            this.Label5 = new System.Windows.Forms.Label();
            this.tbFloatServer = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbPort = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.tbOffActID = new System.Windows.Forms.TextBox();
            this.lbIDOffline = new System.Windows.Forms.Label();
            this.processFile = new System.Windows.Forms.Button();
            this.fileReturnRadio = new System.Windows.Forms.RadioButton();
            this.fileRepairRadio = new System.Windows.Forms.RadioButton();
            this.fileActivationRadio = new System.Windows.Forms.RadioButton();
            this.generateFile = new System.Windows.Forms.Button();
            this.status = new System.Windows.Forms.RichTextBox();
            this.btClose = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel3, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(504, 519);
            this.tableLayoutPanel2.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.MinimumSize = new System.Drawing.Size(150, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(500, 181);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoEllipsis = true;
            this.label1.BackColor = System.Drawing.Color.Silver;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(-2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(502, 26);
            this.label1.TabIndex = 0;
            this.label1.Text = "Online Activation/Processing";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Click += new System.EventHandler(this.header_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.linkLabel1);
            this.groupBox5.Controls.Add(this.activationID);
            this.groupBox5.Controls.Add(this.rbRenew);
            this.groupBox5.Controls.Add(this.btAct);
            this.groupBox5.Controls.Add(this.rbReturn);
            this.groupBox5.Controls.Add(this.rbRepair);
            this.groupBox5.Controls.Add(this.rbActivate);
            this.groupBox5.Controls.Add(this.view);
            this.groupBox5.Controls.Add(this.lbIDOnline);
            this.groupBox5.Location = new System.Drawing.Point(7, 39);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(485, 152);
            this.groupBox5.TabIndex = 7;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "On-line Activation ";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(79, 123);
            this.linkLabel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(231, 13);
            this.linkLabel1.TabIndex = 22;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Generate email containing purchase information";
            this.linkLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // activationID
            // 
            this.activationID.FormattingEnabled = true;
            this.activationID.Location = new System.Drawing.Point(82, 24);
            this.activationID.Margin = new System.Windows.Forms.Padding(2);
            this.activationID.Name = "activationID";
            this.activationID.Size = new System.Drawing.Size(391, 21);
            this.activationID.TabIndex = 18;
            // 
            // rbRenew
            // 
            this.rbRenew.AutoSize = true;
            this.rbRenew.Location = new System.Drawing.Point(361, 58);
            this.rbRenew.Margin = new System.Windows.Forms.Padding(2);
            this.rbRenew.Name = "rbRenew";
            this.rbRenew.Size = new System.Drawing.Size(115, 17);
            this.rbRenew.TabIndex = 21;
            this.rbRenew.TabStop = true;
            this.rbRenew.Text = "Purchase Renewal";
            this.rbRenew.UseVisualStyleBackColor = true;
            // 
            // btAct
            // 
            this.btAct.Location = new System.Drawing.Point(82, 90);
            this.btAct.Name = "btAct";
            this.btAct.Size = new System.Drawing.Size(216, 23);
            this.btAct.TabIndex = 20;
            this.btAct.Text = "Execute";
            this.btAct.UseVisualStyleBackColor = true;
            this.btAct.Click += new System.EventHandler(this.btAct_Click);
            // 
            // rbReturn
            // 
            this.rbReturn.AutoSize = true;
            this.rbReturn.Location = new System.Drawing.Point(272, 58);
            this.rbReturn.Name = "rbReturn";
            this.rbReturn.Size = new System.Drawing.Size(57, 17);
            this.rbReturn.TabIndex = 19;
            this.rbReturn.Text = "Return";
            this.rbReturn.UseVisualStyleBackColor = true;
            this.rbReturn.CheckedChanged += new System.EventHandler(this.rbActivate_CheckedChanged);
            // 
            // rbRepair
            // 
            this.rbRepair.AutoSize = true;
            this.rbRepair.Location = new System.Drawing.Point(183, 58);
            this.rbRepair.Name = "rbRepair";
            this.rbRepair.Size = new System.Drawing.Size(56, 17);
            this.rbRepair.TabIndex = 18;
            this.rbRepair.Text = "Repair";
            this.rbRepair.UseVisualStyleBackColor = true;
            this.rbRepair.CheckedChanged += new System.EventHandler(this.rbActivate_CheckedChanged);
            // 
            // rbActivate
            // 
            this.rbActivate.AutoSize = true;
            this.rbActivate.Checked = true;
            this.rbActivate.Location = new System.Drawing.Point(96, 58);
            this.rbActivate.Name = "rbActivate";
            this.rbActivate.Size = new System.Drawing.Size(64, 17);
            this.rbActivate.TabIndex = 17;
            this.rbActivate.TabStop = true;
            this.rbActivate.Text = "Activate";
            this.rbActivate.UseVisualStyleBackColor = true;
            this.rbActivate.CheckedChanged += new System.EventHandler(this.rbActivate_CheckedChanged);
            // 
            // view
            // 
            this.view.Location = new System.Drawing.Point(316, 90);
            this.view.Name = "view";
            this.view.Size = new System.Drawing.Size(133, 23);
            this.view.TabIndex = 16;
            this.view.Text = "View Trusted Storage";
            this.view.UseVisualStyleBackColor = true;
            this.view.Click += new System.EventHandler(this.view_Click);
            // 
            // lbIDOnline
            // 
            this.lbIDOnline.AutoSize = true;
            this.lbIDOnline.Location = new System.Drawing.Point(6, 29);
            this.lbIDOnline.Name = "lbIDOnline";
            this.lbIDOnline.Size = new System.Drawing.Size(68, 13);
            this.lbIDOnline.TabIndex = 14;
            this.lbIDOnline.Text = "Activation ID";
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Location = new System.Drawing.Point(2, 351);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.MinimumSize = new System.Drawing.Size(150, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(500, 155);
            this.panel3.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoEllipsis = true;
            this.label3.BackColor = System.Drawing.Color.Silver;
            this.label3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(500, 26);
            this.label3.TabIndex = 0;
            this.label3.Text = "Connect to Local License Server";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label3.Click += new System.EventHandler(this.header_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbBorrowReturn);
            this.groupBox1.Controls.Add(this.rdReturnB);
            this.groupBox1.Controls.Add(this.rdBorrow);
            this.groupBox1.Controls.Add(this.lbBorrowReturn);
            this.groupBox1.Controls.Add(this.ckBorrowReturn);
            this.groupBox1.Controls.Add(this.btViewConnection);
            this.groupBox1.Controls.Add(this.btBorrow);
            this.groupBox1.Controls.Add(this.btOKServerSet);
            this.groupBox1.Controls.Add(this.Label5);
            this.groupBox1.Controls.Add(this.tbFloatServer);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.tbPort);
            this.groupBox1.Location = new System.Drawing.Point(7, 27);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(489, 159);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            // 
            // cbBorrowReturn
            // 
            this.cbBorrowReturn.FormattingEnabled = true;
            this.cbBorrowReturn.Location = new System.Drawing.Point(80, 76);
            this.cbBorrowReturn.Margin = new System.Windows.Forms.Padding(2);
            this.cbBorrowReturn.Name = "cbBorrowReturn";
            this.cbBorrowReturn.Size = new System.Drawing.Size(391, 21);
            this.cbBorrowReturn.TabIndex = 22;
            // 
            // rdReturnB
            // 
            this.rdReturnB.AutoSize = true;
            this.rdReturnB.Location = new System.Drawing.Point(183, 104);
            this.rdReturnB.Name = "rdReturnB";
            this.rdReturnB.Size = new System.Drawing.Size(141, 17);
            this.rdReturnB.TabIndex = 23;
            this.rdReturnB.Text = "Return Borrowed license";
            this.rdReturnB.UseVisualStyleBackColor = true;
            // 
            // rdBorrow
            // 
            this.rdBorrow.AutoSize = true;
            this.rdBorrow.Checked = true;
            this.rdBorrow.Location = new System.Drawing.Point(80, 105);
            this.rdBorrow.Name = "rdBorrow";
            this.rdBorrow.Size = new System.Drawing.Size(98, 17);
            this.rdBorrow.TabIndex = 21;
            this.rdBorrow.TabStop = true;
            this.rdBorrow.Text = "Borrow License";
            this.rdBorrow.UseVisualStyleBackColor = true;
            this.rdBorrow.CheckedChanged += new System.EventHandler(this.rdBorrow_CheckedChanged);
            // 
            // lbBorrowReturn
            // 
            this.lbBorrowReturn.AutoSize = true;
            this.lbBorrowReturn.Location = new System.Drawing.Point(13, 78);
            this.lbBorrowReturn.Name = "lbBorrowReturn";
            this.lbBorrowReturn.Size = new System.Drawing.Size(68, 13);
            this.lbBorrowReturn.TabIndex = 20;
            this.lbBorrowReturn.Text = "Activation ID";
            // 
            // ckBorrowReturn
            // 
            this.ckBorrowReturn.AutoSize = true;
            this.ckBorrowReturn.Location = new System.Drawing.Point(15, 57);
            this.ckBorrowReturn.Margin = new System.Windows.Forms.Padding(2);
            this.ckBorrowReturn.Name = "ckBorrowReturn";
            this.ckBorrowReturn.Size = new System.Drawing.Size(349, 17);
            this.ckBorrowReturn.TabIndex = 9;
            this.ckBorrowReturn.Text = "Temporarily borrow/return a license from your server for remote work ";
            this.ckBorrowReturn.UseVisualStyleBackColor = true;
            this.ckBorrowReturn.Click += new System.EventHandler(this.ckBorrowReturn_Click);
            // 
            // btViewConnection
            // 
            this.btViewConnection.Location = new System.Drawing.Point(390, 15);
            this.btViewConnection.Name = "btViewConnection";
            this.btViewConnection.Size = new System.Drawing.Size(95, 23);
            this.btViewConnection.TabIndex = 6;
            this.btViewConnection.Text = "View Connection";
            this.btViewConnection.UseVisualStyleBackColor = true;
            this.btViewConnection.Click += new System.EventHandler(this.btViewConnection_Click);
            // 
            // btBorrow
            // 
            this.btBorrow.Location = new System.Drawing.Point(361, 101);
            this.btBorrow.Margin = new System.Windows.Forms.Padding(2);
            this.btBorrow.Name = "btBorrow";
            this.btBorrow.Size = new System.Drawing.Size(105, 23);
            this.btBorrow.TabIndex = 7;
            this.btBorrow.Text = "Execute";
            this.btBorrow.UseVisualStyleBackColor = true;
            this.btBorrow.Click += new System.EventHandler(this.btBorrow_Click);
            // 
            // btOKServerSet
            // 
            this.btOKServerSet.Location = new System.Drawing.Point(331, 15);
            this.btOKServerSet.Name = "btOKServerSet";
            this.btOKServerSet.Size = new System.Drawing.Size(54, 23);
            this.btOKServerSet.TabIndex = 5;
            this.btOKServerSet.Text = "Set";
            this.btOKServerSet.UseVisualStyleBackColor = true;
            this.btOKServerSet.Click += new System.EventHandler(this.btOKServerSet_Click);
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(225, 19);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(29, 13);
            this.Label5.TabIndex = 2;
            this.Label5.Text = "Port:";
            // 
            // tbFloatServer
            // 
            this.tbFloatServer.Location = new System.Drawing.Point(102, 19);
            this.tbFloatServer.Name = "tbFloatServer";
            this.tbFloatServer.Size = new System.Drawing.Size(121, 20);
            this.tbFloatServer.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(87, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Server Name/IP:";
            // 
            // tbPort
            // 
            this.tbPort.Location = new System.Drawing.Point(259, 19);
            this.tbPort.Name = "tbPort";
            this.tbPort.Size = new System.Drawing.Size(65, 20);
            this.tbPort.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.groupBox4);
            this.panel2.Location = new System.Drawing.Point(2, 185);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.MinimumSize = new System.Drawing.Size(150, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(500, 164);
            this.panel2.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoEllipsis = true;
            this.label2.BackColor = System.Drawing.Color.Silver;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(500, 27);
            this.label2.TabIndex = 0;
            this.label2.Text = "Offline Activation/Processing";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.Click += new System.EventHandler(this.header_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox4.Controls.Add(this.button1);
            this.groupBox4.Controls.Add(this.tbOffActID);
            this.groupBox4.Controls.Add(this.lbIDOffline);
            this.groupBox4.Controls.Add(this.processFile);
            this.groupBox4.Controls.Add(this.fileReturnRadio);
            this.groupBox4.Controls.Add(this.fileRepairRadio);
            this.groupBox4.Controls.Add(this.fileActivationRadio);
            this.groupBox4.Controls.Add(this.generateFile);
            this.groupBox4.Location = new System.Drawing.Point(14, 41);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(478, 120);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Off-line Activation";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(339, 85);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(133, 23);
            this.button1.TabIndex = 18;
            this.button1.Text = "View Trusted Storage";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.view_Click);
            // 
            // tbOffActID
            // 
            this.tbOffActID.Location = new System.Drawing.Point(90, 24);
            this.tbOffActID.Name = "tbOffActID";
            this.tbOffActID.Size = new System.Drawing.Size(382, 20);
            this.tbOffActID.TabIndex = 17;
            // 
            // lbIDOffline
            // 
            this.lbIDOffline.AutoSize = true;
            this.lbIDOffline.Location = new System.Drawing.Point(8, 27);
            this.lbIDOffline.Name = "lbIDOffline";
            this.lbIDOffline.Size = new System.Drawing.Size(68, 13);
            this.lbIDOffline.TabIndex = 16;
            this.lbIDOffline.Text = "Activation ID";
            // 
            // processFile
            // 
            this.processFile.Location = new System.Drawing.Point(176, 85);
            this.processFile.Name = "processFile";
            this.processFile.Size = new System.Drawing.Size(157, 23);
            this.processFile.TabIndex = 6;
            this.processFile.Text = "Process response file";
            this.processFile.UseVisualStyleBackColor = true;
            this.processFile.Click += new System.EventHandler(this.processFile_Click);
            // 
            // fileReturnRadio
            // 
            this.fileReturnRadio.AutoSize = true;
            this.fileReturnRadio.Location = new System.Drawing.Point(324, 53);
            this.fileReturnRadio.Name = "fileReturnRadio";
            this.fileReturnRadio.Size = new System.Drawing.Size(57, 17);
            this.fileReturnRadio.TabIndex = 2;
            this.fileReturnRadio.Text = "Return";
            this.fileReturnRadio.UseVisualStyleBackColor = true;
            this.fileReturnRadio.CheckedChanged += new System.EventHandler(this.fileActivationRadio_CheckedChanged);
            // 
            // fileRepairRadio
            // 
            this.fileRepairRadio.AutoSize = true;
            this.fileRepairRadio.Location = new System.Drawing.Point(213, 53);
            this.fileRepairRadio.Name = "fileRepairRadio";
            this.fileRepairRadio.Size = new System.Drawing.Size(56, 17);
            this.fileRepairRadio.TabIndex = 1;
            this.fileRepairRadio.Text = "Repair";
            this.fileRepairRadio.UseVisualStyleBackColor = true;
            this.fileRepairRadio.CheckedChanged += new System.EventHandler(this.fileActivationRadio_CheckedChanged);
            // 
            // fileActivationRadio
            // 
            this.fileActivationRadio.AutoSize = true;
            this.fileActivationRadio.Checked = true;
            this.fileActivationRadio.Location = new System.Drawing.Point(90, 53);
            this.fileActivationRadio.Name = "fileActivationRadio";
            this.fileActivationRadio.Size = new System.Drawing.Size(72, 17);
            this.fileActivationRadio.TabIndex = 0;
            this.fileActivationRadio.TabStop = true;
            this.fileActivationRadio.Text = "Activation";
            this.fileActivationRadio.UseVisualStyleBackColor = true;
            this.fileActivationRadio.CheckedChanged += new System.EventHandler(this.fileActivationRadio_CheckedChanged);
            // 
            // generateFile
            // 
            this.generateFile.Location = new System.Drawing.Point(20, 85);
            this.generateFile.Name = "generateFile";
            this.generateFile.Size = new System.Drawing.Size(150, 23);
            this.generateFile.TabIndex = 3;
            this.generateFile.Text = "Generate request file";
            this.generateFile.UseVisualStyleBackColor = true;
            this.generateFile.Click += new System.EventHandler(this.generateFile_Click);
            // 
            // status
            // 
            this.status.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.status.Location = new System.Drawing.Point(1, 529);
            this.status.Name = "status";
            this.status.Size = new System.Drawing.Size(503, 107);
            this.status.TabIndex = 5;
            this.status.Text = "";
            // 
            // btClose
            // 
            this.btClose.Location = new System.Drawing.Point(0, 504);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(504, 27);
            this.btClose.TabIndex = 17;
            this.btClose.Text = "Close";
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // panel4
            // 
            this.panel4.AutoSize = true;
            this.panel4.Location = new System.Drawing.Point(0, 614);
            this.panel4.Margin = new System.Windows.Forms.Padding(2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(506, 0);
            this.panel4.TabIndex = 5;
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(506, 629);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.status);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form2";
            this.Text = "DorsaZa Client Activation/Renewal Tool";
            this.Load += new System.EventHandler(this.Form2_Load);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        internal System.Windows.Forms.Panel panel1;
        internal System.Windows.Forms.Label label1;
        internal System.Windows.Forms.Panel panel3;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.Button btOKServerSet;
        internal System.Windows.Forms.TextBox tbPort;
        internal System.Windows.Forms.TextBox tbFloatServer;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.Panel panel2;
        internal System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label lbIDOnline;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button processFile;
        private System.Windows.Forms.RadioButton fileReturnRadio;
        private System.Windows.Forms.RadioButton fileRepairRadio;
        private System.Windows.Forms.RadioButton fileActivationRadio;
        private System.Windows.Forms.Button generateFile;
        private System.Windows.Forms.Button view;
        private System.Windows.Forms.RichTextBox status;
        private System.Windows.Forms.Button btViewConnection;
        private System.Windows.Forms.Button btAct;
        private System.Windows.Forms.RadioButton rbReturn;
        private System.Windows.Forms.RadioButton rbRepair;
        private System.Windows.Forms.RadioButton rbActivate;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox tbOffActID;
        private System.Windows.Forms.Label lbIDOffline;
        private System.Windows.Forms.RadioButton rbRenew;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ComboBox activationID;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Button btBorrow;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cbBorrowReturn;
        private System.Windows.Forms.RadioButton rdReturnB;
        private System.Windows.Forms.RadioButton rdBorrow;
        private System.Windows.Forms.Label lbBorrowReturn;
        private System.Windows.Forms.CheckBox ckBorrowReturn;
    }
}
