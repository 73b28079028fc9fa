namespace DuneRemoteController
{
    partial class DuneRemoteController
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
            this.components = new System.ComponentModel.Container();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Down = new System.Windows.Forms.Button();
            this.Up = new System.Windows.Forms.Button();
            this.PlayListPlay = new System.Windows.Forms.Button();
            this.PlayListClear = new System.Windows.Forms.Button();
            this.RemoveAll = new System.Windows.Forms.Button();
            this.AddAll = new System.Windows.Forms.Button();
            this.playList = new System.Windows.Forms.ListView();
            this.files = new System.Windows.Forms.ListView();
            this.folders = new System.Windows.Forms.TreeView();
            this.cmbDrives = new System.Windows.Forms.ComboBox();
            this.AddFolderToPlaylist = new System.Windows.Forms.Button();
            this.timDuneStatus = new System.Windows.Forms.Timer(this.components);
            this.btnRemoteStop = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbDuneplayers = new System.Windows.Forms.ComboBox();
            this.lblDuneStatus = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.bgwStatus = new System.ComponentModel.BackgroundWorker();
            this.lblPosition = new System.Windows.Forms.Label();
            this.lblDuration = new System.Windows.Forms.Label();
            this.bgwCommand = new System.ComponentModel.BackgroundWorker();
            this.pcFolderIcon = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnRemoteUp = new System.Windows.Forms.Button();
            this.btnRemoteDown = new System.Windows.Forms.Button();
            this.btnRemoteEnter = new System.Windows.Forms.Button();
            this.btnRemoteLeft = new System.Windows.Forms.Button();
            this.btnRemoteRight = new System.Windows.Forms.Button();
            this.btnRemotePlay = new System.Windows.Forms.Button();
            this.btnRemotePause = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnRemoteStandby = new System.Windows.Forms.Button();
            this.btnRemoteFwd = new System.Windows.Forms.Button();
            this.btnRemoteRew = new System.Windows.Forms.Button();
            this.btnRemoteSlow = new System.Windows.Forms.Button();
            this.btnRemoteNext = new System.Windows.Forms.Button();
            this.btnRemotePrev = new System.Windows.Forms.Button();
            this.timPlayList = new System.Windows.Forms.Timer(this.components);
            this.lblVersion = new System.Windows.Forms.Label();
            this.fdOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.fdSaveFile = new System.Windows.Forms.SaveFileDialog();
            this.btnOpenPlaylist = new System.Windows.Forms.Button();
            this.btnSavePlaylist = new System.Windows.Forms.Button();
            this.btnExportPlaylist = new System.Windows.Forms.Button();
            this.btnPlayFolder = new System.Windows.Forms.Button();
            this.btnPlayFile = new System.Windows.Forms.Button();
            this.radFile = new System.Windows.Forms.RadioButton();
            this.radDVD = new System.Windows.Forms.RadioButton();
            this.radBD = new System.Windows.Forms.RadioButton();
            this.RepeatChk = new System.Windows.Forms.CheckBox();
            this.ShuffleChk = new System.Windows.Forms.CheckBox();
            this.btnRemoteReturn = new System.Windows.Forms.Button();
            this.btnRemoteTopMenu = new System.Windows.Forms.Button();
            this.btnRemoteInfo = new System.Windows.Forms.Button();
            this.btnRemotePopUpMenu = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnRemoteSubtitle = new System.Windows.Forms.Button();
            this.btnRemoteAngleRotate = new System.Windows.Forms.Button();
            this.btnRemoteAudio = new System.Windows.Forms.Button();
            this.btnRemoteRepeat = new System.Windows.Forms.Button();
            this.btnRemoteShufflePIP = new System.Windows.Forms.Button();
            this.btnRemoteURL = new System.Windows.Forms.Button();
            this.btnRemoteEject = new System.Windows.Forms.Button();
            this.btnRemoteMute = new System.Windows.Forms.Button();
            this.btnRemoteMode = new System.Windows.Forms.Button();
            this.btnRemoteA = new System.Windows.Forms.Button();
            this.btnRemoteB = new System.Windows.Forms.Button();
            this.btnRemoteC = new System.Windows.Forms.Button();
            this.btnRemoteD = new System.Windows.Forms.Button();
            this.btnRemote3 = new System.Windows.Forms.Button();
            this.btnRemote1 = new System.Windows.Forms.Button();
            this.btnRemote2 = new System.Windows.Forms.Button();
            this.btnRemote6 = new System.Windows.Forms.Button();
            this.btnRemote4 = new System.Windows.Forms.Button();
            this.btnRemote5 = new System.Windows.Forms.Button();
            this.btnRemote9 = new System.Windows.Forms.Button();
            this.btnRemote7 = new System.Windows.Forms.Button();
            this.btnRemote8 = new System.Windows.Forms.Button();
            this.btnRemoteSelect = new System.Windows.Forms.Button();
            this.btnRemoteClear = new System.Windows.Forms.Button();
            this.btnRemote10 = new System.Windows.Forms.Button();
            this.btnRemoteVDown = new System.Windows.Forms.Button();
            this.btnRemoteVUp = new System.Windows.Forms.Button();
            this.btnRemotePDown = new System.Windows.Forms.Button();
            this.btnRemotePUp = new System.Windows.Forms.Button();
            this.btnRemoteSetup = new System.Windows.Forms.Button();
            this.btnRemoteZoom = new System.Windows.Forms.Button();
            this.btnRemoteSearch = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pcFolderIcon)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(635, 94);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 13);
            this.label3.TabIndex = 25;
            this.label3.Text = "Playlist";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(363, 94);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 13);
            this.label2.TabIndex = 24;
            this.label2.Text = "Files";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 94);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 23;
            this.label1.Text = "Folders";
            // 
            // Down
            // 
            this.Down.Enabled = false;
            this.Down.Location = new System.Drawing.Point(950, 217);
            this.Down.Name = "Down";
            this.Down.Size = new System.Drawing.Size(27, 24);
            this.Down.TabIndex = 7;
            this.Down.Text = "\\/";
            this.Down.UseVisualStyleBackColor = true;
            this.Down.Click += new System.EventHandler(this.Down_Click);
            // 
            // Up
            // 
            this.Up.Enabled = false;
            this.Up.Location = new System.Drawing.Point(950, 187);
            this.Up.Name = "Up";
            this.Up.Size = new System.Drawing.Size(27, 24);
            this.Up.TabIndex = 6;
            this.Up.Text = "/\\";
            this.Up.UseVisualStyleBackColor = true;
            this.Up.Click += new System.EventHandler(this.Up_Click);
            // 
            // PlayListPlay
            // 
            this.PlayListPlay.Location = new System.Drawing.Point(846, 358);
            this.PlayListPlay.Name = "PlayListPlay";
            this.PlayListPlay.Size = new System.Drawing.Size(98, 24);
            this.PlayListPlay.TabIndex = 15;
            this.PlayListPlay.Text = "Play all";
            this.PlayListPlay.UseVisualStyleBackColor = true;
            this.PlayListPlay.Click += new System.EventHandler(this.PlayListPlay_Click);
            // 
            // PlayListClear
            // 
            this.PlayListClear.Location = new System.Drawing.Point(638, 358);
            this.PlayListClear.Name = "PlayListClear";
            this.PlayListClear.Size = new System.Drawing.Size(98, 24);
            this.PlayListClear.TabIndex = 13;
            this.PlayListClear.Text = "Clear";
            this.PlayListClear.UseVisualStyleBackColor = true;
            this.PlayListClear.Click += new System.EventHandler(this.PlayListClear_Click);
            // 
            // RemoveAll
            // 
            this.RemoveAll.Location = new System.Drawing.Point(742, 358);
            this.RemoveAll.Name = "RemoveAll";
            this.RemoveAll.Size = new System.Drawing.Size(98, 24);
            this.RemoveAll.TabIndex = 14;
            this.RemoveAll.Text = "Remove selected";
            this.RemoveAll.UseVisualStyleBackColor = true;
            this.RemoveAll.Click += new System.EventHandler(this.RemoveAll_Click);
            // 
            // AddAll
            // 
            this.AddAll.Enabled = false;
            this.AddAll.Location = new System.Drawing.Point(366, 390);
            this.AddAll.Name = "AddAll";
            this.AddAll.Size = new System.Drawing.Size(98, 24);
            this.AddAll.TabIndex = 7;
            this.AddAll.Text = "Add to playlist";
            this.AddAll.UseVisualStyleBackColor = true;
            this.AddAll.Click += new System.EventHandler(this.AddAll_Click);
            // 
            // playList
            // 
            this.playList.Location = new System.Drawing.Point(638, 120);
            this.playList.Name = "playList";
            this.playList.Size = new System.Drawing.Size(306, 227);
            this.playList.TabIndex = 12;
            this.playList.UseCompatibleStateImageBehavior = false;
            this.playList.View = System.Windows.Forms.View.List;
            this.playList.SelectedIndexChanged += new System.EventHandler(this.playList_SelectedIndexChanged);
            // 
            // files
            // 
            this.files.Location = new System.Drawing.Point(366, 120);
            this.files.Name = "files";
            this.files.ShowItemToolTips = true;
            this.files.Size = new System.Drawing.Size(266, 262);
            this.files.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.files.TabIndex = 6;
            this.files.UseCompatibleStateImageBehavior = false;
            this.files.View = System.Windows.Forms.View.List;
            this.files.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.files_MouseDoubleClick);
            this.files.SelectedIndexChanged += new System.EventHandler(this.files_SelectedIndexChanged);
            // 
            // folders
            // 
            this.folders.Location = new System.Drawing.Point(12, 120);
            this.folders.Name = "folders";
            this.folders.Size = new System.Drawing.Size(263, 294);
            this.folders.TabIndex = 3;
            this.folders.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.folders_AfterSelect);
            // 
            // cmbDrives
            // 
            this.cmbDrives.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDrives.FormattingEnabled = true;
            this.cmbDrives.Location = new System.Drawing.Point(107, 54);
            this.cmbDrives.Name = "cmbDrives";
            this.cmbDrives.Size = new System.Drawing.Size(231, 21);
            this.cmbDrives.TabIndex = 2;
            this.cmbDrives.SelectedIndexChanged += new System.EventHandler(this.cmbDrives_SelectedIndexChanged);
            // 
            // AddFolderToPlaylist
            // 
            this.AddFolderToPlaylist.Enabled = false;
            this.AddFolderToPlaylist.Location = new System.Drawing.Point(12, 420);
            this.AddFolderToPlaylist.Name = "AddFolderToPlaylist";
            this.AddFolderToPlaylist.Size = new System.Drawing.Size(89, 24);
            this.AddFolderToPlaylist.TabIndex = 4;
            this.AddFolderToPlaylist.Text = "Add to playlist";
            this.AddFolderToPlaylist.UseVisualStyleBackColor = true;
            this.AddFolderToPlaylist.Click += new System.EventHandler(this.AddFolderToPlaylist_Click);
            // 
            // timDuneStatus
            // 
            this.timDuneStatus.Interval = 1000;
            this.timDuneStatus.Tick += new System.EventHandler(this.timDuneStatus_Tick);
            // 
            // btnRemoteStop
            // 
            this.btnRemoteStop.BackColor = System.Drawing.SystemColors.Highlight;
            this.btnRemoteStop.Location = new System.Drawing.Point(8, 422);
            this.btnRemoteStop.Name = "btnRemoteStop";
            this.btnRemoteStop.Size = new System.Drawing.Size(45, 24);
            this.btnRemoteStop.TabIndex = 61;
            this.btnRemoteStop.Text = "Stop";
            this.btnRemoteStop.UseVisualStyleBackColor = false;
            this.btnRemoteStop.Click += new System.EventHandler(this.btnRemoteStop_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 13);
            this.label4.TabIndex = 30;
            this.label4.Text = "Network shares:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(17, 15);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 13);
            this.label5.TabIndex = 32;
            this.label5.Text = "Dune players:";
            // 
            // cmbDuneplayers
            // 
            this.cmbDuneplayers.FormattingEnabled = true;
            this.cmbDuneplayers.Location = new System.Drawing.Point(107, 12);
            this.cmbDuneplayers.Name = "cmbDuneplayers";
            this.cmbDuneplayers.Size = new System.Drawing.Size(228, 21);
            this.cmbDuneplayers.TabIndex = 0;
            this.cmbDuneplayers.Leave += new System.EventHandler(this.cmbDuneplayers_Leave);
            // 
            // lblDuneStatus
            // 
            this.lblDuneStatus.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lblDuneStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDuneStatus.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDuneStatus.Location = new System.Drawing.Point(13, 43);
            this.lblDuneStatus.Name = "lblDuneStatus";
            this.lblDuneStatus.Size = new System.Drawing.Size(204, 23);
            this.lblDuneStatus.TabIndex = 33;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.SystemColors.Control;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(15, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(98, 13);
            this.label6.TabIndex = 34;
            this.label6.Text = "Dune player status:";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(341, 12);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(98, 24);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // bgwStatus
            // 
            this.bgwStatus.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwStatus_DoWork);
            this.bgwStatus.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwStatus_RunWorkerCompleted);
            // 
            // lblPosition
            // 
            this.lblPosition.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lblPosition.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPosition.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosition.Location = new System.Drawing.Point(223, 43);
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.Size = new System.Drawing.Size(98, 23);
            this.lblPosition.TabIndex = 36;
            // 
            // lblDuration
            // 
            this.lblDuration.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.lblDuration.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDuration.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDuration.Location = new System.Drawing.Point(327, 43);
            this.lblDuration.Name = "lblDuration";
            this.lblDuration.Size = new System.Drawing.Size(98, 23);
            this.lblDuration.TabIndex = 37;
            // 
            // bgwCommand
            // 
            this.bgwCommand.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwCommand_DoWork);
            this.bgwCommand.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwCommand_RunWorkerCompleted);
            // 
            // pcFolderIcon
            // 
            this.pcFolderIcon.Location = new System.Drawing.Point(281, 120);
            this.pcFolderIcon.Name = "pcFolderIcon";
            this.pcFolderIcon.Size = new System.Drawing.Size(79, 294);
            this.pcFolderIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcFolderIcon.TabIndex = 38;
            this.pcFolderIcon.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(278, 94);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(28, 13);
            this.label7.TabIndex = 39;
            this.label7.Text = "Icon";
            // 
            // btnRemoteUp
            // 
            this.btnRemoteUp.BackColor = System.Drawing.SystemColors.Highlight;
            this.btnRemoteUp.Location = new System.Drawing.Point(77, 292);
            this.btnRemoteUp.Name = "btnRemoteUp";
            this.btnRemoteUp.Size = new System.Drawing.Size(47, 24);
            this.btnRemoteUp.TabIndex = 49;
            this.btnRemoteUp.Text = "/\\";
            this.btnRemoteUp.UseVisualStyleBackColor = false;
            this.btnRemoteUp.Click += new System.EventHandler(this.btnRemoteUp_Click);
            // 
            // btnRemoteDown
            // 
            this.btnRemoteDown.BackColor = System.Drawing.SystemColors.Highlight;
            this.btnRemoteDown.Location = new System.Drawing.Point(77, 352);
            this.btnRemoteDown.Name = "btnRemoteDown";
            this.btnRemoteDown.Size = new System.Drawing.Size(47, 24);
            this.btnRemoteDown.TabIndex = 55;
            this.btnRemoteDown.Text = "\\/";
            this.btnRemoteDown.UseVisualStyleBackColor = false;
            this.btnRemoteDown.Click += new System.EventHandler(this.btnRemoteDown_Click);
            // 
            // btnRemoteEnter
            // 
            this.btnRemoteEnter.Location = new System.Drawing.Point(77, 322);
            this.btnRemoteEnter.Name = "btnRemoteEnter";
            this.btnRemoteEnter.Size = new System.Drawing.Size(47, 24);
            this.btnRemoteEnter.TabIndex = 52;
            this.btnRemoteEnter.Text = "Enter";
            this.btnRemoteEnter.UseVisualStyleBackColor = true;
            this.btnRemoteEnter.Click += new System.EventHandler(this.btnRemoteEnter_Click);
            // 
            // btnRemoteLeft
            // 
            this.btnRemoteLeft.BackColor = System.Drawing.SystemColors.Highlight;
            this.btnRemoteLeft.Location = new System.Drawing.Point(24, 322);
            this.btnRemoteLeft.Name = "btnRemoteLeft";
            this.btnRemoteLeft.Size = new System.Drawing.Size(47, 24);
            this.btnRemoteLeft.TabIndex = 51;
            this.btnRemoteLeft.Text = "<";
            this.btnRemoteLeft.UseVisualStyleBackColor = false;
            this.btnRemoteLeft.Click += new System.EventHandler(this.btnRemoteLeft_Click);
            // 
            // btnRemoteRight
            // 
            this.btnRemoteRight.BackColor = System.Drawing.SystemColors.Highlight;
            this.btnRemoteRight.Location = new System.Drawing.Point(130, 322);
            this.btnRemoteRight.Name = "btnRemoteRight";
            this.btnRemoteRight.Size = new System.Drawing.Size(47, 24);
            this.btnRemoteRight.TabIndex = 53;
            this.btnRemoteRight.Text = ">";
            this.btnRemoteRight.UseVisualStyleBackColor = false;
            this.btnRemoteRight.Click += new System.EventHandler(this.btnRemoteRight_Click);
            // 
            // btnRemotePlay
            // 
            this.btnRemotePlay.BackColor = System.Drawing.SystemColors.Highlight;
            this.btnRemotePlay.Location = new System.Drawing.Point(8, 391);
            this.btnRemotePlay.Name = "btnRemotePlay";
            this.btnRemotePlay.Size = new System.Drawing.Size(45, 24);
            this.btnRemotePlay.TabIndex = 57;
            this.btnRemotePlay.Text = "Play";
            this.btnRemotePlay.UseVisualStyleBackColor = false;
            this.btnRemotePlay.Click += new System.EventHandler(this.btnRemotePlay_Click);
            // 
            // btnRemotePause
            // 
            this.btnRemotePause.BackColor = System.Drawing.SystemColors.Highlight;
            this.btnRemotePause.Location = new System.Drawing.Point(59, 392);
            this.btnRemotePause.Name = "btnRemotePause";
            this.btnRemotePause.Size = new System.Drawing.Size(45, 24);
            this.btnRemotePause.TabIndex = 58;
            this.btnRemotePause.Text = "Pause";
            this.btnRemotePause.UseVisualStyleBackColor = false;
            this.btnRemotePause.Click += new System.EventHandler(this.btnRemotePause_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.lblDuration);
            this.panel1.Controls.Add(this.lblPosition);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.lblDuneStatus);
            this.panel1.Location = new System.Drawing.Point(0, 464);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(987, 105);
            this.panel1.TabIndex = 47;
            // 
            // btnRemoteStandby
            // 
            this.btnRemoteStandby.BackColor = System.Drawing.Color.Red;
            this.btnRemoteStandby.Location = new System.Drawing.Point(163, 14);
            this.btnRemoteStandby.Name = "btnRemoteStandby";
            this.btnRemoteStandby.Size = new System.Drawing.Size(47, 24);
            this.btnRemoteStandby.TabIndex = 24;
            this.btnRemoteStandby.Text = "Power";
            this.btnRemoteStandby.UseVisualStyleBackColor = false;
            this.btnRemoteStandby.Click += new System.EventHandler(this.btnRemoteStandby_Click);
            // 
            // btnRemoteFwd
            // 
            this.btnRemoteFwd.BackColor = System.Drawing.SystemColors.Highlight;
            this.btnRemoteFwd.Location = new System.Drawing.Point(161, 422);
            this.btnRemoteFwd.Name = "btnRemoteFwd";
            this.btnRemoteFwd.Size = new System.Drawing.Size(45, 24);
            this.btnRemoteFwd.TabIndex = 64;
            this.btnRemoteFwd.Text = "Fwd";
            this.btnRemoteFwd.UseVisualStyleBackColor = false;
            this.btnRemoteFwd.Click += new System.EventHandler(this.btnRemoteFwd_Click);
            // 
            // btnRemoteRew
            // 
            this.btnRemoteRew.BackColor = System.Drawing.SystemColors.Highlight;
            this.btnRemoteRew.Location = new System.Drawing.Point(110, 422);
            this.btnRemoteRew.Name = "btnRemoteRew";
            this.btnRemoteRew.Size = new System.Drawing.Size(45, 24);
            this.btnRemoteRew.TabIndex = 63;
            this.btnRemoteRew.Text = "Rew";
            this.btnRemoteRew.UseVisualStyleBackColor = false;
            this.btnRemoteRew.Click += new System.EventHandler(this.btnRemoteRew_Click);
            // 
            // btnRemoteSlow
            // 
            this.btnRemoteSlow.BackColor = System.Drawing.SystemColors.Highlight;
            this.btnRemoteSlow.Location = new System.Drawing.Point(59, 422);
            this.btnRemoteSlow.Name = "btnRemoteSlow";
            this.btnRemoteSlow.Size = new System.Drawing.Size(45, 24);
            this.btnRemoteSlow.TabIndex = 62;
            this.btnRemoteSlow.Text = "Slow";
            this.btnRemoteSlow.UseVisualStyleBackColor = false;
            this.btnRemoteSlow.Click += new System.EventHandler(this.btnRemoteSlow_Click);
            // 
            // btnRemoteNext
            // 
            this.btnRemoteNext.BackColor = System.Drawing.SystemColors.Highlight;
            this.btnRemoteNext.Location = new System.Drawing.Point(161, 392);
            this.btnRemoteNext.Name = "btnRemoteNext";
            this.btnRemoteNext.Size = new System.Drawing.Size(45, 24);
            this.btnRemoteNext.TabIndex = 60;
            this.btnRemoteNext.Text = "Next";
            this.btnRemoteNext.UseVisualStyleBackColor = false;
            this.btnRemoteNext.Click += new System.EventHandler(this.btnRemoteNext_Click);
            // 
            // btnRemotePrev
            // 
            this.btnRemotePrev.BackColor = System.Drawing.SystemColors.Highlight;
            this.btnRemotePrev.Location = new System.Drawing.Point(110, 392);
            this.btnRemotePrev.Name = "btnRemotePrev";
            this.btnRemotePrev.Size = new System.Drawing.Size(45, 24);
            this.btnRemotePrev.TabIndex = 59;
            this.btnRemotePrev.Text = "Prev";
            this.btnRemotePrev.UseVisualStyleBackColor = false;
            this.btnRemotePrev.Click += new System.EventHandler(this.btnRemotePrev_Click);
            // 
            // timPlayList
            // 
            this.timPlayList.Interval = 1000;
            this.timPlayList.Tick += new System.EventHandler(this.timPlayList_Tick);
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Location = new System.Drawing.Point(635, 12);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(42, 13);
            this.lblVersion.TabIndex = 48;
            this.lblVersion.Text = "Version";
            this.lblVersion.Click += new System.EventHandler(this.lblVersion_Click);
            // 
            // fdOpenFile
            // 
            this.fdOpenFile.DefaultExt = "dpl";
            this.fdOpenFile.Filter = "Playlist files|*.dpl";
            this.fdOpenFile.Title = "Open file";
            // 
            // fdSaveFile
            // 
            this.fdSaveFile.DefaultExt = "dpl";
            this.fdSaveFile.Filter = "Playlist files|*.dpl";
            this.fdSaveFile.Title = "Save file";
            // 
            // btnOpenPlaylist
            // 
            this.btnOpenPlaylist.Location = new System.Drawing.Point(638, 388);
            this.btnOpenPlaylist.Name = "btnOpenPlaylist";
            this.btnOpenPlaylist.Size = new System.Drawing.Size(98, 24);
            this.btnOpenPlaylist.TabIndex = 16;
            this.btnOpenPlaylist.Text = "Open playlist";
            this.btnOpenPlaylist.UseVisualStyleBackColor = true;
            this.btnOpenPlaylist.Click += new System.EventHandler(this.btnOpenPlaylist_Click);
            // 
            // btnSavePlaylist
            // 
            this.btnSavePlaylist.Location = new System.Drawing.Point(742, 388);
            this.btnSavePlaylist.Name = "btnSavePlaylist";
            this.btnSavePlaylist.Size = new System.Drawing.Size(98, 24);
            this.btnSavePlaylist.TabIndex = 17;
            this.btnSavePlaylist.Text = "Save playlist";
            this.btnSavePlaylist.UseVisualStyleBackColor = true;
            this.btnSavePlaylist.Click += new System.EventHandler(this.btnSavePlaylist_Click);
            // 
            // btnExportPlaylist
            // 
            this.btnExportPlaylist.Location = new System.Drawing.Point(846, 388);
            this.btnExportPlaylist.Name = "btnExportPlaylist";
            this.btnExportPlaylist.Size = new System.Drawing.Size(98, 24);
            this.btnExportPlaylist.TabIndex = 18;
            this.btnExportPlaylist.Text = "Export playlist";
            this.btnExportPlaylist.UseVisualStyleBackColor = true;
            this.btnExportPlaylist.Click += new System.EventHandler(this.btnExportPlaylist_Click);
            // 
            // btnPlayFolder
            // 
            this.btnPlayFolder.Location = new System.Drawing.Point(107, 420);
            this.btnPlayFolder.Name = "btnPlayFolder";
            this.btnPlayFolder.Size = new System.Drawing.Size(89, 24);
            this.btnPlayFolder.TabIndex = 5;
            this.btnPlayFolder.Text = "Play";
            this.btnPlayFolder.UseVisualStyleBackColor = true;
            this.btnPlayFolder.Click += new System.EventHandler(this.btnPlayFolder_Click);
            // 
            // btnPlayFile
            // 
            this.btnPlayFile.Location = new System.Drawing.Point(470, 390);
            this.btnPlayFile.Name = "btnPlayFile";
            this.btnPlayFile.Size = new System.Drawing.Size(89, 24);
            this.btnPlayFile.TabIndex = 8;
            this.btnPlayFile.Text = "Play";
            this.btnPlayFile.UseVisualStyleBackColor = true;
            this.btnPlayFile.Click += new System.EventHandler(this.btnPlayFile_Click);
            // 
            // radFile
            // 
            this.radFile.AutoSize = true;
            this.radFile.Checked = true;
            this.radFile.Location = new System.Drawing.Point(565, 390);
            this.radFile.Name = "radFile";
            this.radFile.Size = new System.Drawing.Size(41, 17);
            this.radFile.TabIndex = 9;
            this.radFile.TabStop = true;
            this.radFile.Text = "File";
            this.radFile.UseVisualStyleBackColor = true;
            // 
            // radDVD
            // 
            this.radDVD.AutoSize = true;
            this.radDVD.Location = new System.Drawing.Point(565, 413);
            this.radDVD.Name = "radDVD";
            this.radDVD.Size = new System.Drawing.Size(48, 17);
            this.radDVD.TabIndex = 10;
            this.radDVD.Text = "DVD";
            this.radDVD.UseVisualStyleBackColor = true;
            // 
            // radBD
            // 
            this.radBD.AutoSize = true;
            this.radBD.Location = new System.Drawing.Point(565, 436);
            this.radBD.Name = "radBD";
            this.radBD.Size = new System.Drawing.Size(62, 17);
            this.radBD.TabIndex = 11;
            this.radBD.Text = "Blu-Ray";
            this.radBD.UseVisualStyleBackColor = true;
            // 
            // RepeatChk
            // 
            this.RepeatChk.AutoSize = true;
            this.RepeatChk.Enabled = false;
            this.RepeatChk.Location = new System.Drawing.Point(638, 420);
            this.RepeatChk.Name = "RepeatChk";
            this.RepeatChk.Size = new System.Drawing.Size(61, 17);
            this.RepeatChk.TabIndex = 19;
            this.RepeatChk.Text = "Repeat";
            this.RepeatChk.UseVisualStyleBackColor = true;
            // 
            // ShuffleChk
            // 
            this.ShuffleChk.AutoSize = true;
            this.ShuffleChk.Enabled = false;
            this.ShuffleChk.Location = new System.Drawing.Point(742, 420);
            this.ShuffleChk.Name = "ShuffleChk";
            this.ShuffleChk.Size = new System.Drawing.Size(59, 17);
            this.ShuffleChk.TabIndex = 20;
            this.ShuffleChk.Text = "Shuffle";
            this.ShuffleChk.UseVisualStyleBackColor = true;
            // 
            // btnRemoteReturn
            // 
            this.btnRemoteReturn.Location = new System.Drawing.Point(24, 352);
            this.btnRemoteReturn.Name = "btnRemoteReturn";
            this.btnRemoteReturn.Size = new System.Drawing.Size(47, 24);
            this.btnRemoteReturn.TabIndex = 54;
            this.btnRemoteReturn.Text = "Return";
            this.btnRemoteReturn.UseVisualStyleBackColor = true;
            this.btnRemoteReturn.Click += new System.EventHandler(this.btnRemoteReturn_Click);
            // 
            // btnRemoteTopMenu
            // 
            this.btnRemoteTopMenu.Location = new System.Drawing.Point(130, 352);
            this.btnRemoteTopMenu.Name = "btnRemoteTopMenu";
            this.btnRemoteTopMenu.Size = new System.Drawing.Size(47, 24);
            this.btnRemoteTopMenu.TabIndex = 56;
            this.btnRemoteTopMenu.Text = "Top menu";
            this.btnRemoteTopMenu.UseVisualStyleBackColor = true;
            this.btnRemoteTopMenu.Click += new System.EventHandler(this.btnRemoteTopMenu_Click);
            // 
            // btnRemoteInfo
            // 
            this.btnRemoteInfo.BackColor = System.Drawing.SystemColors.Control;
            this.btnRemoteInfo.Location = new System.Drawing.Point(24, 292);
            this.btnRemoteInfo.Name = "btnRemoteInfo";
            this.btnRemoteInfo.Size = new System.Drawing.Size(47, 24);
            this.btnRemoteInfo.TabIndex = 48;
            this.btnRemoteInfo.Text = "Info";
            this.btnRemoteInfo.UseVisualStyleBackColor = false;
            this.btnRemoteInfo.Click += new System.EventHandler(this.btnRemoteInfo_Click);
            // 
            // btnRemotePopUpMenu
            // 
            this.btnRemotePopUpMenu.Location = new System.Drawing.Point(130, 292);
            this.btnRemotePopUpMenu.Name = "btnRemotePopUpMenu";
            this.btnRemotePopUpMenu.Size = new System.Drawing.Size(47, 24);
            this.btnRemotePopUpMenu.TabIndex = 50;
            this.btnRemotePopUpMenu.Text = "Pop Up menu";
            this.btnRemotePopUpMenu.UseVisualStyleBackColor = true;
            this.btnRemotePopUpMenu.Click += new System.EventHandler(this.btnRemotePopUpMenu_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.btnRemoteZoom);
            this.panel2.Controls.Add(this.btnRemoteSearch);
            this.panel2.Controls.Add(this.btnRemoteSetup);
            this.panel2.Controls.Add(this.btnRemotePDown);
            this.panel2.Controls.Add(this.btnRemotePUp);
            this.panel2.Controls.Add(this.btnRemoteVDown);
            this.panel2.Controls.Add(this.btnRemoteVUp);
            this.panel2.Controls.Add(this.btnRemoteSelect);
            this.panel2.Controls.Add(this.btnRemoteClear);
            this.panel2.Controls.Add(this.btnRemote10);
            this.panel2.Controls.Add(this.btnRemote9);
            this.panel2.Controls.Add(this.btnRemote7);
            this.panel2.Controls.Add(this.btnRemote8);
            this.panel2.Controls.Add(this.btnRemote6);
            this.panel2.Controls.Add(this.btnRemote4);
            this.panel2.Controls.Add(this.btnRemote5);
            this.panel2.Controls.Add(this.btnRemote3);
            this.panel2.Controls.Add(this.btnRemote1);
            this.panel2.Controls.Add(this.btnRemote2);
            this.panel2.Controls.Add(this.btnRemoteD);
            this.panel2.Controls.Add(this.btnRemoteC);
            this.panel2.Controls.Add(this.btnRemoteB);
            this.panel2.Controls.Add(this.btnRemoteA);
            this.panel2.Controls.Add(this.btnRemoteMode);
            this.panel2.Controls.Add(this.btnRemoteMute);
            this.panel2.Controls.Add(this.btnRemoteEject);
            this.panel2.Controls.Add(this.btnRemoteURL);
            this.panel2.Controls.Add(this.btnRemoteShufflePIP);
            this.panel2.Controls.Add(this.btnRemoteRepeat);
            this.panel2.Controls.Add(this.btnRemoteAudio);
            this.panel2.Controls.Add(this.btnRemoteAngleRotate);
            this.panel2.Controls.Add(this.btnRemoteSubtitle);
            this.panel2.Controls.Add(this.btnRemoteStandby);
            this.panel2.Controls.Add(this.btnRemotePopUpMenu);
            this.panel2.Controls.Add(this.btnRemoteFwd);
            this.panel2.Controls.Add(this.btnRemoteInfo);
            this.panel2.Controls.Add(this.btnRemoteUp);
            this.panel2.Controls.Add(this.btnRemoteTopMenu);
            this.panel2.Controls.Add(this.btnRemoteRew);
            this.panel2.Controls.Add(this.btnRemoteDown);
            this.panel2.Controls.Add(this.btnRemoteReturn);
            this.panel2.Controls.Add(this.btnRemoteEnter);
            this.panel2.Controls.Add(this.btnRemoteSlow);
            this.panel2.Controls.Add(this.btnRemoteLeft);
            this.panel2.Controls.Add(this.btnRemoteNext);
            this.panel2.Controls.Add(this.btnRemoteStop);
            this.panel2.Controls.Add(this.btnRemoteRight);
            this.panel2.Controls.Add(this.btnRemotePlay);
            this.panel2.Controls.Add(this.btnRemotePause);
            this.panel2.Controls.Add(this.btnRemotePrev);
            this.panel2.Location = new System.Drawing.Point(993, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(223, 548);
            this.panel2.TabIndex = 59;
            // 
            // btnRemoteSubtitle
            // 
            this.btnRemoteSubtitle.BackColor = System.Drawing.SystemColors.Control;
            this.btnRemoteSubtitle.Location = new System.Drawing.Point(4, 461);
            this.btnRemoteSubtitle.Name = "btnRemoteSubtitle";
            this.btnRemoteSubtitle.Size = new System.Drawing.Size(67, 24);
            this.btnRemoteSubtitle.TabIndex = 65;
            this.btnRemoteSubtitle.Text = "Subtitle";
            this.btnRemoteSubtitle.UseVisualStyleBackColor = false;
            this.btnRemoteSubtitle.Click += new System.EventHandler(this.btnRemoteSubtitle_Click);
            // 
            // btnRemoteAngleRotate
            // 
            this.btnRemoteAngleRotate.BackColor = System.Drawing.SystemColors.Control;
            this.btnRemoteAngleRotate.Location = new System.Drawing.Point(74, 461);
            this.btnRemoteAngleRotate.Name = "btnRemoteAngleRotate";
            this.btnRemoteAngleRotate.Size = new System.Drawing.Size(67, 24);
            this.btnRemoteAngleRotate.TabIndex = 66;
            this.btnRemoteAngleRotate.Text = "Angle Rotate";
            this.btnRemoteAngleRotate.UseVisualStyleBackColor = false;
            this.btnRemoteAngleRotate.Click += new System.EventHandler(this.btnRemoteAngleRotate_Click);
            // 
            // btnRemoteAudio
            // 
            this.btnRemoteAudio.BackColor = System.Drawing.SystemColors.Control;
            this.btnRemoteAudio.Location = new System.Drawing.Point(143, 461);
            this.btnRemoteAudio.Name = "btnRemoteAudio";
            this.btnRemoteAudio.Size = new System.Drawing.Size(67, 24);
            this.btnRemoteAudio.TabIndex = 67;
            this.btnRemoteAudio.Text = "Audio";
            this.btnRemoteAudio.UseVisualStyleBackColor = false;
            this.btnRemoteAudio.Click += new System.EventHandler(this.btnRemoteAudio_Click);
            // 
            // btnRemoteRepeat
            // 
            this.btnRemoteRepeat.BackColor = System.Drawing.SystemColors.Control;
            this.btnRemoteRepeat.Location = new System.Drawing.Point(4, 491);
            this.btnRemoteRepeat.Name = "btnRemoteRepeat";
            this.btnRemoteRepeat.Size = new System.Drawing.Size(67, 24);
            this.btnRemoteRepeat.TabIndex = 68;
            this.btnRemoteRepeat.Text = "Repeat";
            this.btnRemoteRepeat.UseVisualStyleBackColor = false;
            this.btnRemoteRepeat.Click += new System.EventHandler(this.btnRemoteRepeat_Click);
            // 
            // btnRemoteShufflePIP
            // 
            this.btnRemoteShufflePIP.BackColor = System.Drawing.SystemColors.Control;
            this.btnRemoteShufflePIP.Location = new System.Drawing.Point(74, 491);
            this.btnRemoteShufflePIP.Name = "btnRemoteShufflePIP";
            this.btnRemoteShufflePIP.Size = new System.Drawing.Size(67, 24);
            this.btnRemoteShufflePIP.TabIndex = 69;
            this.btnRemoteShufflePIP.Text = "Shuffle PIP";
            this.btnRemoteShufflePIP.UseVisualStyleBackColor = false;
            this.btnRemoteShufflePIP.Click += new System.EventHandler(this.btnRemoteShufflePIP_Click);
            // 
            // btnRemoteURL
            // 
            this.btnRemoteURL.BackColor = System.Drawing.SystemColors.Control;
            this.btnRemoteURL.Location = new System.Drawing.Point(143, 491);
            this.btnRemoteURL.Name = "btnRemoteURL";
            this.btnRemoteURL.Size = new System.Drawing.Size(67, 24);
            this.btnRemoteURL.TabIndex = 70;
            this.btnRemoteURL.Text = "URL";
            this.btnRemoteURL.UseVisualStyleBackColor = false;
            this.btnRemoteURL.Click += new System.EventHandler(this.btnRemoteURL_Click);
            // 
            // btnRemoteEject
            // 
            this.btnRemoteEject.BackColor = System.Drawing.SystemColors.Control;
            this.btnRemoteEject.Location = new System.Drawing.Point(12, 14);
            this.btnRemoteEject.Name = "btnRemoteEject";
            this.btnRemoteEject.Size = new System.Drawing.Size(47, 24);
            this.btnRemoteEject.TabIndex = 21;
            this.btnRemoteEject.Text = "Eject";
            this.btnRemoteEject.UseVisualStyleBackColor = false;
            this.btnRemoteEject.Click += new System.EventHandler(this.btnRemoteEject_Click);
            // 
            // btnRemoteMute
            // 
            this.btnRemoteMute.BackColor = System.Drawing.SystemColors.Control;
            this.btnRemoteMute.Location = new System.Drawing.Point(63, 14);
            this.btnRemoteMute.Name = "btnRemoteMute";
            this.btnRemoteMute.Size = new System.Drawing.Size(45, 24);
            this.btnRemoteMute.TabIndex = 22;
            this.btnRemoteMute.Text = "Mute";
            this.btnRemoteMute.UseVisualStyleBackColor = false;
            this.btnRemoteMute.Click += new System.EventHandler(this.btnRemoteMute_Click);
            // 
            // btnRemoteMode
            // 
            this.btnRemoteMode.BackColor = System.Drawing.SystemColors.Control;
            this.btnRemoteMode.Location = new System.Drawing.Point(114, 14);
            this.btnRemoteMode.Name = "btnRemoteMode";
            this.btnRemoteMode.Size = new System.Drawing.Size(43, 24);
            this.btnRemoteMode.TabIndex = 23;
            this.btnRemoteMode.Text = "Mode";
            this.btnRemoteMode.UseVisualStyleBackColor = false;
            this.btnRemoteMode.Click += new System.EventHandler(this.btnRemoteMode_Click);
            // 
            // btnRemoteA
            // 
            this.btnRemoteA.BackColor = System.Drawing.Color.Red;
            this.btnRemoteA.Location = new System.Drawing.Point(12, 44);
            this.btnRemoteA.Name = "btnRemoteA";
            this.btnRemoteA.Size = new System.Drawing.Size(47, 24);
            this.btnRemoteA.TabIndex = 25;
            this.btnRemoteA.Text = "A";
            this.btnRemoteA.UseVisualStyleBackColor = false;
            this.btnRemoteA.Click += new System.EventHandler(this.btnRemoteA_Click);
            // 
            // btnRemoteB
            // 
            this.btnRemoteB.BackColor = System.Drawing.Color.Green;
            this.btnRemoteB.Location = new System.Drawing.Point(61, 44);
            this.btnRemoteB.Name = "btnRemoteB";
            this.btnRemoteB.Size = new System.Drawing.Size(47, 24);
            this.btnRemoteB.TabIndex = 26;
            this.btnRemoteB.Text = "B";
            this.btnRemoteB.UseVisualStyleBackColor = false;
            this.btnRemoteB.Click += new System.EventHandler(this.btnRemoteB_Click);
            // 
            // btnRemoteC
            // 
            this.btnRemoteC.BackColor = System.Drawing.Color.Yellow;
            this.btnRemoteC.Location = new System.Drawing.Point(112, 44);
            this.btnRemoteC.Name = "btnRemoteC";
            this.btnRemoteC.Size = new System.Drawing.Size(47, 24);
            this.btnRemoteC.TabIndex = 27;
            this.btnRemoteC.Text = "C";
            this.btnRemoteC.UseVisualStyleBackColor = false;
            this.btnRemoteC.Click += new System.EventHandler(this.btnRemoteC_Click);
            // 
            // btnRemoteD
            // 
            this.btnRemoteD.BackColor = System.Drawing.SystemColors.Highlight;
            this.btnRemoteD.Location = new System.Drawing.Point(165, 44);
            this.btnRemoteD.Name = "btnRemoteD";
            this.btnRemoteD.Size = new System.Drawing.Size(47, 24);
            this.btnRemoteD.TabIndex = 28;
            this.btnRemoteD.Text = "D";
            this.btnRemoteD.UseVisualStyleBackColor = false;
            this.btnRemoteD.Click += new System.EventHandler(this.btnRemoteD_Click);
            // 
            // btnRemote3
            // 
            this.btnRemote3.Location = new System.Drawing.Point(130, 80);
            this.btnRemote3.Name = "btnRemote3";
            this.btnRemote3.Size = new System.Drawing.Size(47, 24);
            this.btnRemote3.TabIndex = 31;
            this.btnRemote3.Text = "3 def";
            this.btnRemote3.UseVisualStyleBackColor = true;
            this.btnRemote3.Click += new System.EventHandler(this.btnRemote3_Click);
            // 
            // btnRemote1
            // 
            this.btnRemote1.BackColor = System.Drawing.SystemColors.Control;
            this.btnRemote1.Location = new System.Drawing.Point(24, 80);
            this.btnRemote1.Name = "btnRemote1";
            this.btnRemote1.Size = new System.Drawing.Size(47, 24);
            this.btnRemote1.TabIndex = 29;
            this.btnRemote1.Text = "1 .:/";
            this.btnRemote1.UseVisualStyleBackColor = false;
            this.btnRemote1.Click += new System.EventHandler(this.btnRemote1_Click);
            // 
            // btnRemote2
            // 
            this.btnRemote2.BackColor = System.Drawing.SystemColors.Control;
            this.btnRemote2.Location = new System.Drawing.Point(77, 80);
            this.btnRemote2.Name = "btnRemote2";
            this.btnRemote2.Size = new System.Drawing.Size(47, 24);
            this.btnRemote2.TabIndex = 30;
            this.btnRemote2.Text = "2 abc";
            this.btnRemote2.UseVisualStyleBackColor = false;
            this.btnRemote2.Click += new System.EventHandler(this.btnRemote2_Click);
            // 
            // btnRemote6
            // 
            this.btnRemote6.Location = new System.Drawing.Point(130, 110);
            this.btnRemote6.Name = "btnRemote6";
            this.btnRemote6.Size = new System.Drawing.Size(47, 24);
            this.btnRemote6.TabIndex = 34;
            this.btnRemote6.Text = "6 mno";
            this.btnRemote6.UseVisualStyleBackColor = true;
            this.btnRemote6.Click += new System.EventHandler(this.btnRemote6_Click);
            // 
            // btnRemote4
            // 
            this.btnRemote4.BackColor = System.Drawing.SystemColors.Control;
            this.btnRemote4.Location = new System.Drawing.Point(24, 110);
            this.btnRemote4.Name = "btnRemote4";
            this.btnRemote4.Size = new System.Drawing.Size(47, 24);
            this.btnRemote4.TabIndex = 32;
            this.btnRemote4.Text = "4 ghi";
            this.btnRemote4.UseVisualStyleBackColor = false;
            this.btnRemote4.Click += new System.EventHandler(this.btnRemote4_Click);
            // 
            // btnRemote5
            // 
            this.btnRemote5.BackColor = System.Drawing.SystemColors.Control;
            this.btnRemote5.Location = new System.Drawing.Point(77, 110);
            this.btnRemote5.Name = "btnRemote5";
            this.btnRemote5.Size = new System.Drawing.Size(47, 24);
            this.btnRemote5.TabIndex = 33;
            this.btnRemote5.Text = "5 jkl";
            this.btnRemote5.UseVisualStyleBackColor = false;
            this.btnRemote5.Click += new System.EventHandler(this.btnRemote5_Click);
            // 
            // btnRemote9
            // 
            this.btnRemote9.Location = new System.Drawing.Point(130, 140);
            this.btnRemote9.Name = "btnRemote9";
            this.btnRemote9.Size = new System.Drawing.Size(47, 24);
            this.btnRemote9.TabIndex = 37;
            this.btnRemote9.Text = "9 wxyz";
            this.btnRemote9.UseVisualStyleBackColor = true;
            this.btnRemote9.Click += new System.EventHandler(this.btnRemote9_Click);
            // 
            // btnRemote7
            // 
            this.btnRemote7.BackColor = System.Drawing.SystemColors.Control;
            this.btnRemote7.Location = new System.Drawing.Point(24, 140);
            this.btnRemote7.Name = "btnRemote7";
            this.btnRemote7.Size = new System.Drawing.Size(47, 24);
            this.btnRemote7.TabIndex = 35;
            this.btnRemote7.Text = "7 pqrs";
            this.btnRemote7.UseVisualStyleBackColor = false;
            this.btnRemote7.Click += new System.EventHandler(this.btnRemote7_Click);
            // 
            // btnRemote8
            // 
            this.btnRemote8.BackColor = System.Drawing.SystemColors.Control;
            this.btnRemote8.Location = new System.Drawing.Point(77, 140);
            this.btnRemote8.Name = "btnRemote8";
            this.btnRemote8.Size = new System.Drawing.Size(47, 24);
            this.btnRemote8.TabIndex = 36;
            this.btnRemote8.Text = "8 tuv";
            this.btnRemote8.UseVisualStyleBackColor = false;
            this.btnRemote8.Click += new System.EventHandler(this.btnRemote8_Click);
            // 
            // btnRemoteSelect
            // 
            this.btnRemoteSelect.Location = new System.Drawing.Point(130, 170);
            this.btnRemoteSelect.Name = "btnRemoteSelect";
            this.btnRemoteSelect.Size = new System.Drawing.Size(47, 24);
            this.btnRemoteSelect.TabIndex = 40;
            this.btnRemoteSelect.Text = "Select";
            this.btnRemoteSelect.UseVisualStyleBackColor = true;
            this.btnRemoteSelect.Click += new System.EventHandler(this.btnRemoteSelect_Click);
            // 
            // btnRemoteClear
            // 
            this.btnRemoteClear.BackColor = System.Drawing.SystemColors.Control;
            this.btnRemoteClear.Location = new System.Drawing.Point(24, 170);
            this.btnRemoteClear.Name = "btnRemoteClear";
            this.btnRemoteClear.Size = new System.Drawing.Size(47, 24);
            this.btnRemoteClear.TabIndex = 38;
            this.btnRemoteClear.Text = "Clear";
            this.btnRemoteClear.UseVisualStyleBackColor = false;
            this.btnRemoteClear.Click += new System.EventHandler(this.btnRemoteClear_Click);
            // 
            // btnRemote10
            // 
            this.btnRemote10.BackColor = System.Drawing.SystemColors.Control;
            this.btnRemote10.Location = new System.Drawing.Point(77, 170);
            this.btnRemote10.Name = "btnRemote10";
            this.btnRemote10.Size = new System.Drawing.Size(47, 24);
            this.btnRemote10.TabIndex = 39;
            this.btnRemote10.Text = "0 |_|";
            this.btnRemote10.UseVisualStyleBackColor = false;
            this.btnRemote10.Click += new System.EventHandler(this.btnRemote10_Click);
            // 
            // btnRemoteVDown
            // 
            this.btnRemoteVDown.BackColor = System.Drawing.SystemColors.Control;
            this.btnRemoteVDown.Location = new System.Drawing.Point(12, 248);
            this.btnRemoteVDown.Name = "btnRemoteVDown";
            this.btnRemoteVDown.Size = new System.Drawing.Size(39, 24);
            this.btnRemoteVDown.TabIndex = 45;
            this.btnRemoteVDown.Text = "V -";
            this.btnRemoteVDown.UseVisualStyleBackColor = false;
            this.btnRemoteVDown.Click += new System.EventHandler(this.btnRemoteVDown_Click);
            // 
            // btnRemoteVUp
            // 
            this.btnRemoteVUp.BackColor = System.Drawing.SystemColors.Control;
            this.btnRemoteVUp.Location = new System.Drawing.Point(12, 218);
            this.btnRemoteVUp.Name = "btnRemoteVUp";
            this.btnRemoteVUp.Size = new System.Drawing.Size(39, 24);
            this.btnRemoteVUp.TabIndex = 41;
            this.btnRemoteVUp.Text = "V +";
            this.btnRemoteVUp.UseVisualStyleBackColor = false;
            this.btnRemoteVUp.Click += new System.EventHandler(this.btnRemoteVUp_Click);
            // 
            // btnRemotePDown
            // 
            this.btnRemotePDown.BackColor = System.Drawing.SystemColors.Control;
            this.btnRemotePDown.Location = new System.Drawing.Point(167, 248);
            this.btnRemotePDown.Name = "btnRemotePDown";
            this.btnRemotePDown.Size = new System.Drawing.Size(39, 24);
            this.btnRemotePDown.TabIndex = 47;
            this.btnRemotePDown.Text = "P -";
            this.btnRemotePDown.UseVisualStyleBackColor = false;
            this.btnRemotePDown.Click += new System.EventHandler(this.btnRemotePDown_Click);
            // 
            // btnRemotePUp
            // 
            this.btnRemotePUp.BackColor = System.Drawing.SystemColors.Control;
            this.btnRemotePUp.Location = new System.Drawing.Point(167, 218);
            this.btnRemotePUp.Name = "btnRemotePUp";
            this.btnRemotePUp.Size = new System.Drawing.Size(39, 24);
            this.btnRemotePUp.TabIndex = 44;
            this.btnRemotePUp.Text = "P +";
            this.btnRemotePUp.UseVisualStyleBackColor = false;
            this.btnRemotePUp.Click += new System.EventHandler(this.btnRemotePUp_Click);
            // 
            // btnRemoteSetup
            // 
            this.btnRemoteSetup.BackColor = System.Drawing.SystemColors.Control;
            this.btnRemoteSetup.Location = new System.Drawing.Point(77, 248);
            this.btnRemoteSetup.Name = "btnRemoteSetup";
            this.btnRemoteSetup.Size = new System.Drawing.Size(64, 24);
            this.btnRemoteSetup.TabIndex = 46;
            this.btnRemoteSetup.Text = "Setup";
            this.btnRemoteSetup.UseVisualStyleBackColor = false;
            this.btnRemoteSetup.Click += new System.EventHandler(this.btnRemoteSetup_Click);
            // 
            // btnRemoteSearch
            // 
            this.btnRemoteSearch.BackColor = System.Drawing.SystemColors.Control;
            this.btnRemoteSearch.Location = new System.Drawing.Point(57, 218);
            this.btnRemoteSearch.Name = "btnRemoteSearch";
            this.btnRemoteSearch.Size = new System.Drawing.Size(51, 24);
            this.btnRemoteSearch.TabIndex = 42;
            this.btnRemoteSearch.Text = "Search";
            this.btnRemoteSearch.UseVisualStyleBackColor = false;
            this.btnRemoteSearch.Click += new System.EventHandler(this.btnRemoteSearch_Click);
            // 
            // btnRemoteZoom
            // 
            this.btnRemoteZoom.BackColor = System.Drawing.SystemColors.Control;
            this.btnRemoteZoom.Location = new System.Drawing.Point(110, 218);
            this.btnRemoteZoom.Name = "btnRemoteZoom";
            this.btnRemoteZoom.Size = new System.Drawing.Size(51, 24);
            this.btnRemoteZoom.TabIndex = 43;
            this.btnRemoteZoom.Text = "Zoom";
            this.btnRemoteZoom.UseVisualStyleBackColor = false;
            this.btnRemoteZoom.Click += new System.EventHandler(this.btnRemoteZoom_Click);
            // 
            // DuneRemoteController
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1217, 572);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.ShuffleChk);
            this.Controls.Add(this.RepeatChk);
            this.Controls.Add(this.radBD);
            this.Controls.Add(this.radDVD);
            this.Controls.Add(this.radFile);
            this.Controls.Add(this.btnPlayFile);
            this.Controls.Add(this.btnPlayFolder);
            this.Controls.Add(this.btnExportPlaylist);
            this.Controls.Add(this.btnSavePlaylist);
            this.Controls.Add(this.btnOpenPlaylist);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.pcFolderIcon);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmbDuneplayers);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.AddFolderToPlaylist);
            this.Controls.Add(this.cmbDrives);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Down);
            this.Controls.Add(this.Up);
            this.Controls.Add(this.PlayListPlay);
            this.Controls.Add(this.PlayListClear);
            this.Controls.Add(this.RemoveAll);
            this.Controls.Add(this.AddAll);
            this.Controls.Add(this.playList);
            this.Controls.Add(this.files);
            this.Controls.Add(this.folders);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DuneRemoteController";
            this.Text = "Dune Remote Controller";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DuneRemoteController_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DuneRemoteController_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pcFolderIcon)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Down;
        private System.Windows.Forms.Button Up;
        private System.Windows.Forms.Button PlayListPlay;
        private System.Windows.Forms.Button PlayListClear;
        private System.Windows.Forms.Button RemoveAll;
        private System.Windows.Forms.Button AddAll;
        private System.Windows.Forms.ListView playList;
        private System.Windows.Forms.ListView files;
        private System.Windows.Forms.TreeView folders;
        private System.Windows.Forms.ComboBox cmbDrives;
        private System.Windows.Forms.Button AddFolderToPlaylist;
        private System.Windows.Forms.Timer timDuneStatus;
        private System.Windows.Forms.Button btnRemoteStop;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbDuneplayers;
        private System.Windows.Forms.Label lblDuneStatus;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnRefresh;
        private System.ComponentModel.BackgroundWorker bgwStatus;
        private System.Windows.Forms.Label lblPosition;
        private System.Windows.Forms.Label lblDuration;
        private System.ComponentModel.BackgroundWorker bgwCommand;
        private System.Windows.Forms.PictureBox pcFolderIcon;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnRemoteUp;
        private System.Windows.Forms.Button btnRemoteDown;
        private System.Windows.Forms.Button btnRemoteEnter;
        private System.Windows.Forms.Button btnRemoteLeft;
        private System.Windows.Forms.Button btnRemoteRight;
        private System.Windows.Forms.Button btnRemotePlay;
        private System.Windows.Forms.Button btnRemotePause;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnRemoteNext;
        private System.Windows.Forms.Button btnRemotePrev;
        private System.Windows.Forms.Button btnRemoteFwd;
        private System.Windows.Forms.Button btnRemoteRew;
        private System.Windows.Forms.Button btnRemoteSlow;
        private System.Windows.Forms.Timer timPlayList;
        private System.Windows.Forms.Button btnRemoteStandby;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.OpenFileDialog fdOpenFile;
        private System.Windows.Forms.SaveFileDialog fdSaveFile;
        private System.Windows.Forms.Button btnOpenPlaylist;
        private System.Windows.Forms.Button btnSavePlaylist;
        private System.Windows.Forms.Button btnExportPlaylist;
        private System.Windows.Forms.Button btnPlayFolder;
        private System.Windows.Forms.Button btnPlayFile;
        private System.Windows.Forms.RadioButton radFile;
        private System.Windows.Forms.RadioButton radDVD;
        private System.Windows.Forms.RadioButton radBD;
        private System.Windows.Forms.CheckBox RepeatChk;
        private System.Windows.Forms.CheckBox ShuffleChk;
        private System.Windows.Forms.Button btnRemoteReturn;
        private System.Windows.Forms.Button btnRemoteTopMenu;
        private System.Windows.Forms.Button btnRemoteInfo;
        private System.Windows.Forms.Button btnRemotePopUpMenu;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnRemoteSubtitle;
        private System.Windows.Forms.Button btnRemoteAngleRotate;
        private System.Windows.Forms.Button btnRemoteAudio;
        private System.Windows.Forms.Button btnRemoteRepeat;
        private System.Windows.Forms.Button btnRemoteShufflePIP;
        private System.Windows.Forms.Button btnRemoteURL;
        private System.Windows.Forms.Button btnRemoteEject;
        private System.Windows.Forms.Button btnRemoteMute;
        private System.Windows.Forms.Button btnRemoteMode;
        private System.Windows.Forms.Button btnRemoteA;
        private System.Windows.Forms.Button btnRemoteB;
        private System.Windows.Forms.Button btnRemoteC;
        private System.Windows.Forms.Button btnRemoteD;
        private System.Windows.Forms.Button btnRemote3;
        private System.Windows.Forms.Button btnRemote1;
        private System.Windows.Forms.Button btnRemote2;
        private System.Windows.Forms.Button btnRemote6;
        private System.Windows.Forms.Button btnRemote4;
        private System.Windows.Forms.Button btnRemote5;
        private System.Windows.Forms.Button btnRemote9;
        private System.Windows.Forms.Button btnRemote7;
        private System.Windows.Forms.Button btnRemote8;
        private System.Windows.Forms.Button btnRemoteSelect;
        private System.Windows.Forms.Button btnRemoteClear;
        private System.Windows.Forms.Button btnRemote10;
        private System.Windows.Forms.Button btnRemoteVDown;
        private System.Windows.Forms.Button btnRemoteVUp;
        private System.Windows.Forms.Button btnRemotePDown;
        private System.Windows.Forms.Button btnRemotePUp;
        private System.Windows.Forms.Button btnRemoteSetup;
        private System.Windows.Forms.Button btnRemoteZoom;
        private System.Windows.Forms.Button btnRemoteSearch;

        #region Form controls etc.
        private void lblVersion_Click(object sender, System.EventArgs e)
        {
            AboutBox aboutBox = new AboutBox();
            aboutBox.ShowDialog();
            aboutBox.Dispose();
        }

        private string AssemblyVersion
        {
            get { return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }
        #endregion
    }
}
