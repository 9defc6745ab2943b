namespace MyDesktopOrganizer
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.olv_Main = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn2 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn1 = new BrightIdeasSoftware.OLVColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFolderPathToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button_CleanUp = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBox_FolderNameMatrix = new System.Windows.Forms.ComboBox();
            this.button_OpenDesktopFolderName = new System.Windows.Forms.Button();
            this.radioButton_CreateCopies = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButton_CreateLinks = new System.Windows.Forms.RadioButton();
            this.textBox_WeeklyFolderMain = new System.Windows.Forms.TextBox();
            this.checkBox_CreateWeeklyFolder = new System.Windows.Forms.CheckBox();
            this.button_CreateSchedule = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.button_Save = new System.Windows.Forms.Button();
            this.textBox_MoveToFolder = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button_OpenFolderBrowser = new System.Windows.Forms.Button();
            this.textBox_Extension = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.button_SaveSettings = new System.Windows.Forms.Button();
            this.button_LoadSettings = new System.Windows.Forms.Button();
            this.label_Files_Moved = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.olv_Main)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // olv_Main
            // 
            this.olv_Main.AllColumns.Add(this.olvColumn2);
            this.olv_Main.AllColumns.Add(this.olvColumn1);
            this.olv_Main.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.olv_Main.CellEditUseWholeCell = false;
            this.olv_Main.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn2,
            this.olvColumn1});
            this.olv_Main.ContextMenuStrip = this.contextMenuStrip1;
            this.olv_Main.Cursor = System.Windows.Forms.Cursors.Default;
            this.olv_Main.FullRowSelect = true;
            this.olv_Main.GridLines = true;
            this.olv_Main.HideSelection = false;
            this.olv_Main.Location = new System.Drawing.Point(7, 3);
            this.olv_Main.Name = "olv_Main";
            this.olv_Main.ShowGroups = false;
            this.olv_Main.Size = new System.Drawing.Size(496, 277);
            this.olv_Main.TabIndex = 0;
            this.olv_Main.UseCompatibleStateImageBehavior = false;
            this.olv_Main.View = System.Windows.Forms.View.Details;
            // 
            // olvColumn2
            // 
            this.olvColumn2.AspectName = "ExtensionName";
            this.olvColumn2.Text = "Extension(s)";
            this.olvColumn2.Width = 87;
            // 
            // olvColumn1
            // 
            this.olvColumn1.AspectName = "FolderPath";
            this.olvColumn1.FillsFreeSpace = true;
            this.olvColumn1.Text = "Move to FolderName";
            this.olvColumn1.Width = 324;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editToolStripMenuItem,
            this.openFolderPathToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(164, 48);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.editToolStripMenuItem.Text = "Edit / Remove";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.editToolStripMenuItem_Click);
            // 
            // openFolderPathToolStripMenuItem
            // 
            this.openFolderPathToolStripMenuItem.Name = "openFolderPathToolStripMenuItem";
            this.openFolderPathToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.openFolderPathToolStripMenuItem.Text = "Open FolderPath";
            this.openFolderPathToolStripMenuItem.Click += new System.EventHandler(this.openFolderPathToolStripMenuItem_Click);
            // 
            // button_CleanUp
            // 
            this.button_CleanUp.Location = new System.Drawing.Point(340, 407);
            this.button_CleanUp.Name = "button_CleanUp";
            this.button_CleanUp.Size = new System.Drawing.Size(116, 23);
            this.button_CleanUp.TabIndex = 1;
            this.button_CleanUp.Text = "Clean up Now";
            this.button_CleanUp.UseVisualStyleBackColor = true;
            this.button_CleanUp.Click += new System.EventHandler(this.button_CleanUp_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBox_FolderNameMatrix);
            this.groupBox1.Controls.Add(this.button_OpenDesktopFolderName);
            this.groupBox1.Controls.Add(this.radioButton_CreateCopies);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.radioButton_CreateLinks);
            this.groupBox1.Controls.Add(this.textBox_WeeklyFolderMain);
            this.groupBox1.Controls.Add(this.checkBox_CreateWeeklyFolder);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(453, 248);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Weekly Calendar Dump";
            // 
            // comboBox_FolderNameMatrix
            // 
            this.comboBox_FolderNameMatrix.FormattingEnabled = true;
            this.comboBox_FolderNameMatrix.Items.AddRange(new object[] {
            "Desktop - {dddd, dd MMMM yyyy}",
            "Desktop - {yyyy-MM-dd}",
            "Desktop - {dd-MM-yyyy}",
            "Desktop - {MMM dd, yyyy}"});
            this.comboBox_FolderNameMatrix.Location = new System.Drawing.Point(22, 93);
            this.comboBox_FolderNameMatrix.Name = "comboBox_FolderNameMatrix";
            this.comboBox_FolderNameMatrix.Size = new System.Drawing.Size(360, 21);
            this.comboBox_FolderNameMatrix.TabIndex = 9;
            // 
            // button_OpenDesktopFolderName
            // 
            this.button_OpenDesktopFolderName.Location = new System.Drawing.Point(388, 91);
            this.button_OpenDesktopFolderName.Name = "button_OpenDesktopFolderName";
            this.button_OpenDesktopFolderName.Size = new System.Drawing.Size(48, 23);
            this.button_OpenDesktopFolderName.TabIndex = 9;
            this.button_OpenDesktopFolderName.Text = "Open";
            this.button_OpenDesktopFolderName.UseVisualStyleBackColor = true;
            this.button_OpenDesktopFolderName.Click += new System.EventHandler(this.button_OpenDesktopFolderName_Click);
            // 
            // radioButton_CreateCopies
            // 
            this.radioButton_CreateCopies.AutoSize = true;
            this.radioButton_CreateCopies.Location = new System.Drawing.Point(204, 120);
            this.radioButton_CreateCopies.Name = "radioButton_CreateCopies";
            this.radioButton_CreateCopies.Size = new System.Drawing.Size(178, 30);
            this.radioButton_CreateCopies.TabIndex = 4;
            this.radioButton_CreateCopies.Text = "Sort by Extensions into Folders \r\n(Creates Copies in weekly folder)\r\n";
            this.radioButton_CreateCopies.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 74);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Folder Name";
            // 
            // radioButton_CreateLinks
            // 
            this.radioButton_CreateLinks.AutoSize = true;
            this.radioButton_CreateLinks.Location = new System.Drawing.Point(22, 120);
            this.radioButton_CreateLinks.Name = "radioButton_CreateLinks";
            this.radioButton_CreateLinks.Size = new System.Drawing.Size(172, 30);
            this.radioButton_CreateLinks.TabIndex = 3;
            this.radioButton_CreateLinks.Text = "Sort by Extensions into Folders \r\n(creates links in weekly folder)\r\n";
            this.radioButton_CreateLinks.UseVisualStyleBackColor = true;
            // 
            // textBox_WeeklyFolderMain
            // 
            this.textBox_WeeklyFolderMain.Location = new System.Drawing.Point(19, 40);
            this.textBox_WeeklyFolderMain.Name = "textBox_WeeklyFolderMain";
            this.textBox_WeeklyFolderMain.Size = new System.Drawing.Size(417, 20);
            this.textBox_WeeklyFolderMain.TabIndex = 2;
            this.textBox_WeeklyFolderMain.Text = "D:\\DesktopArchive";
            // 
            // checkBox_CreateWeeklyFolder
            // 
            this.checkBox_CreateWeeklyFolder.AutoSize = true;
            this.checkBox_CreateWeeklyFolder.Checked = true;
            this.checkBox_CreateWeeklyFolder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_CreateWeeklyFolder.Location = new System.Drawing.Point(6, 19);
            this.checkBox_CreateWeeklyFolder.Name = "checkBox_CreateWeeklyFolder";
            this.checkBox_CreateWeeklyFolder.Size = new System.Drawing.Size(155, 17);
            this.checkBox_CreateWeeklyFolder.TabIndex = 1;
            this.checkBox_CreateWeeklyFolder.Text = "Create Weekly Folder here:";
            this.checkBox_CreateWeeklyFolder.UseVisualStyleBackColor = true;
            // 
            // button_CreateSchedule
            // 
            this.button_CreateSchedule.Location = new System.Drawing.Point(322, 257);
            this.button_CreateSchedule.Name = "button_CreateSchedule";
            this.button_CreateSchedule.Size = new System.Drawing.Size(134, 23);
            this.button_CreateSchedule.TabIndex = 3;
            this.button_CreateSchedule.Text = "Create / Edit Schedule";
            this.button_CreateSchedule.UseVisualStyleBackColor = true;
            this.button_CreateSchedule.Click += new System.EventHandler(this.button_CreateSchedule_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button_Cancel);
            this.groupBox2.Controls.Add(this.button_Save);
            this.groupBox2.Controls.Add(this.textBox_MoveToFolder);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.button_OpenFolderBrowser);
            this.groupBox2.Controls.Add(this.textBox_Extension);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(7, 286);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(496, 150);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Add or Edit";
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(254, 121);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(116, 23);
            this.button_Cancel.TabIndex = 10;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(93, 121);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(116, 23);
            this.button_Save.TabIndex = 5;
            this.button_Save.Text = "Save";
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // textBox_MoveToFolder
            // 
            this.textBox_MoveToFolder.Location = new System.Drawing.Point(146, 78);
            this.textBox_MoveToFolder.Name = "textBox_MoveToFolder";
            this.textBox_MoveToFolder.Size = new System.Drawing.Size(297, 20);
            this.textBox_MoveToFolder.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Move to Folder:";
            // 
            // button_OpenFolderBrowser
            // 
            this.button_OpenFolderBrowser.Location = new System.Drawing.Point(93, 76);
            this.button_OpenFolderBrowser.Name = "button_OpenFolderBrowser";
            this.button_OpenFolderBrowser.Size = new System.Drawing.Size(47, 23);
            this.button_OpenFolderBrowser.TabIndex = 7;
            this.button_OpenFolderBrowser.Text = "Select";
            this.button_OpenFolderBrowser.UseVisualStyleBackColor = true;
            this.button_OpenFolderBrowser.Click += new System.EventHandler(this.button_OpenFolderBrowser_Click);
            // 
            // textBox_Extension
            // 
            this.textBox_Extension.Location = new System.Drawing.Point(209, 36);
            this.textBox_Extension.Name = "textBox_Extension";
            this.textBox_Extension.Size = new System.Drawing.Size(234, 20);
            this.textBox_Extension.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(196, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Extension (Seperate by \';\' if more than 1)";
            // 
            // button_SaveSettings
            // 
            this.button_SaveSettings.Location = new System.Drawing.Point(167, 257);
            this.button_SaveSettings.Name = "button_SaveSettings";
            this.button_SaveSettings.Size = new System.Drawing.Size(134, 23);
            this.button_SaveSettings.TabIndex = 5;
            this.button_SaveSettings.Text = "Save Settings";
            this.button_SaveSettings.UseVisualStyleBackColor = true;
            this.button_SaveSettings.Click += new System.EventHandler(this.button_SaveSettings_Click);
            // 
            // button_LoadSettings
            // 
            this.button_LoadSettings.Location = new System.Drawing.Point(3, 257);
            this.button_LoadSettings.Name = "button_LoadSettings";
            this.button_LoadSettings.Size = new System.Drawing.Size(134, 23);
            this.button_LoadSettings.TabIndex = 6;
            this.button_LoadSettings.Text = "Load Settings";
            this.button_LoadSettings.UseVisualStyleBackColor = true;
            this.button_LoadSettings.Click += new System.EventHandler(this.button_LoadSettings_Click);
            // 
            // label_Files_Moved
            // 
            this.label_Files_Moved.Location = new System.Drawing.Point(6, 407);
            this.label_Files_Moved.Name = "label_Files_Moved";
            this.label_Files_Moved.Size = new System.Drawing.Size(328, 23);
            this.label_Files_Moved.TabIndex = 7;
            this.label_Files_Moved.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.button_CleanUp);
            this.panel1.Controls.Add(this.label_Files_Moved);
            this.panel1.Controls.Add(this.button_CreateSchedule);
            this.panel1.Controls.Add(this.button_LoadSettings);
            this.panel1.Controls.Add(this.button_SaveSettings);
            this.panel1.Location = new System.Drawing.Point(517, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(464, 450);
            this.panel1.TabIndex = 8;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.olv_Main);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Location = new System.Drawing.Point(5, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(506, 450);
            this.panel2.TabIndex = 9;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(993, 475);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.olv_Main)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private BrightIdeasSoftware.ObjectListView olv_Main;
        private BrightIdeasSoftware.OLVColumn olvColumn1;
        private BrightIdeasSoftware.OLVColumn olvColumn2;
        private System.Windows.Forms.Button button_CleanUp;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBox_WeeklyFolderMain;
        private System.Windows.Forms.CheckBox checkBox_CreateWeeklyFolder;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioButton_CreateCopies;
        private System.Windows.Forms.RadioButton radioButton_CreateLinks;
        private System.Windows.Forms.Button button_CreateSchedule;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Button button_Save;
        private System.Windows.Forms.TextBox textBox_MoveToFolder;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button_OpenFolderBrowser;
        private System.Windows.Forms.TextBox textBox_Extension;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Button button_SaveSettings;
        private System.Windows.Forms.Button button_LoadSettings;
        private System.Windows.Forms.Label label_Files_Moved;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.Button button_OpenDesktopFolderName;
        private System.Windows.Forms.ToolStripMenuItem openFolderPathToolStripMenuItem;
        private System.Windows.Forms.ComboBox comboBox_FolderNameMatrix;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
    }
}
