namespace CaptureFileManager
{
    public partial class Form1
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.fetchCaptureFileListBox = new System.Windows.Forms.ListBox();
            this.fileListBox = new System.Windows.Forms.ListBox();
            this.restorebtn = new System.Windows.Forms.Button();
            this.Deletebutton = new System.Windows.Forms.Button();
            this.archivebtn = new System.Windows.Forms.Button();
            this.rename = new System.Windows.Forms.Button();
            this.fileName = new System.Windows.Forms.TextBox();
            this.lblSearchFile = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.lblSpecialCharacter = new System.Windows.Forms.Label();
            this.lCapture_files = new System.Windows.Forms.GroupBox();
            this.lArchive_files = new System.Windows.Forms.GroupBox();
            this.reinitialisebtn = new System.Windows.Forms.Button();
            this.lblCaptureFileNote = new System.Windows.Forms.Label();
            this.lArchive_files.SuspendLayout();
            this.SuspendLayout();
            // 
            // fileListBox
            // 
            this.fileListBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.fileListBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fileListBox.FormattingEnabled = true;
            this.fileListBox.HorizontalScrollbar = true;            this.fileListBox.ItemHeight = 15;
            this.fileListBox.Location = new System.Drawing.Point(36, 24);
            this.fileListBox.Name = "fileListBox";
            this.fileListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.fileListBox.Size = new System.Drawing.Size(215, 334);
            this.fileListBox.TabIndex = 0;
            // when item  is clicked or selected from backup file listbox
            this.fileListBox.Click += new System.EventHandler(this.fileListBox_Click_1);
            this.fileListBox.SelectedIndexChanged += new System.EventHandler(this.fileListBox_SelectedIndexChanged_1);
            this.fileListBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fileListBox_KeyDown);
            // when item  is clicked or right mouse pressed from backup file listbox
            this.fileListBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.fileListBox_MouseDown_1);

            // 
            // fetchCaptureFileListBox
            // 
            this.fetchCaptureFileListBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.fetchCaptureFileListBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fetchCaptureFileListBox.FormattingEnabled = true;
            this.fetchCaptureFileListBox.HorizontalScrollbar = true;
            this.fetchCaptureFileListBox.ItemHeight = 15;
            this.fetchCaptureFileListBox.Location = new System.Drawing.Point(28, 82);
            this.fetchCaptureFileListBox.Name = "fetchCaptureFileListBox";
            this.fetchCaptureFileListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.fetchCaptureFileListBox.Size = new System.Drawing.Size(215, 334);
            this.fetchCaptureFileListBox.TabIndex = 1;
            // when item  is clicked or selected from capture file listbox
            this.fetchCaptureFileListBox.Click += new System.EventHandler(this.fetchCaptureFileListBox_Click_1);
            this.fetchCaptureFileListBox.SelectedIndexChanged += new System.EventHandler(this.fetchCaptureFileListBox_SelectedIndexChanged_1);
            this.fetchCaptureFileListBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fetchCaptureFileListBox_KeyDown);
            // when item  is clicked or right mouse pressed from capture file listbox
            this.fetchCaptureFileListBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.fetchCaptureFileListBox_MouseDown_1);

            // 
            // restorebtn
            // 
            this.restorebtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.restorebtn.Location = new System.Drawing.Point(271, 266);
            this.restorebtn.Name = "restorebtn";
            this.restorebtn.Size = new System.Drawing.Size(59, 34);
            this.restorebtn.TabIndex = 4;
            // when RESTORE button is clicked 
            this.restorebtn.Text = global::CaptureFileManager.Properties.Resources.strMsgLessThan;
            this.restorebtn.UseVisualStyleBackColor = true;
            this.restorebtn.Click += new System.EventHandler(this.restorebtn_Click);
            // 
            // Deletebutton
            // 
            this.Deletebutton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Deletebutton.Location = new System.Drawing.Point(6, 369);
            this.Deletebutton.Name = "Deletebutton";
            this.Deletebutton.Size = new System.Drawing.Size(75, 23);
            this.Deletebutton.TabIndex = 1;
            // when DELETE button is clicked 
            this.Deletebutton.Text = global::CaptureFileManager.Properties.Resources.strMsgDelete;
            this.Deletebutton.UseVisualStyleBackColor = true;
            this.Deletebutton.Visible = false;
            this.Deletebutton.Click += new System.EventHandler(this.deletebutton_Click_1);
            // 
            // archivebtn
            // 
            this.archivebtn.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.archivebtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.archivebtn.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.archivebtn.Location = new System.Drawing.Point(271, 194);
            this.archivebtn.Name = "archivebtn";
            this.archivebtn.Size = new System.Drawing.Size(59, 35);
            this.archivebtn.TabIndex = 2;
            // when ARCHIVE button is clicked 
            this.archivebtn.Text = global::CaptureFileManager.Properties.Resources.strMsgGreaterThan;
            this.archivebtn.UseVisualStyleBackColor = true;
            this.archivebtn.Click += new System.EventHandler(this.archivebtn_Click);
            // 
            // rename
            // 
            this.rename.Location = new System.Drawing.Point(12, 473);
            this.rename.Name = "rename";
            this.rename.Size = new System.Drawing.Size(89, 23);
            this.rename.TabIndex = 5;
            // when RENAME button is clicked 
            this.rename.Text = global::CaptureFileManager.Properties.Resources.strMsgReNameFileIntializeComponent;
            this.rename.UseVisualStyleBackColor = true;
            this.rename.Click += new System.EventHandler(this.rename_Click);
            // 
            // fileName
            // 
            this.fileName.Location = new System.Drawing.Point(107, 473);
            this.fileName.Name = "fileName";
            this.fileName.Size = new System.Drawing.Size(167, 20);
            this.fileName.TabIndex = 6;
            // changing value of FILENAME control.
            this.fileName.TextChanged += new System.EventHandler(this.fileName_TextChanged_1);
            // when keydown event of FILENAME control happens.
            this.fileName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fileName_KeyDown);
            // when key is pressed FILENAME control.
            this.fileName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fileName_KeyPress_1);
            this.fileName.Validated += new System.EventHandler(this.fileName_TextChanged_1);
            // 
            // lblSearchFile
            // 
            this.lblSearchFile.AutoSize = true;
            this.lblSearchFile.Location = new System.Drawing.Point(25, 22);
            this.lblSearchFile.Name = "lblSearchFile";
            this.lblSearchFile.Size = new System.Drawing.Size(63, 13);
            this.lblSearchFile.TabIndex = 0;
            this.lblSearchFile.Text = global::CaptureFileManager.Properties.Resources.strMsgSearchFileIntializeComponent;
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(85, 19);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(100, 20);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            // 
            // lblSpecialCharacter
            // 
            this.lblSpecialCharacter.AutoSize = true;
            this.lblSpecialCharacter.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblSpecialCharacter.Location = new System.Drawing.Point(104, 499);
            this.lblSpecialCharacter.Name = "lblSpecialCharacter";
            this.lblSpecialCharacter.Size = new System.Drawing.Size(0, 13);
            this.lblSpecialCharacter.TabIndex = 0;
            // 
            // lCapture_files
            // 
            this.lCapture_files.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lCapture_files.Location = new System.Drawing.Point(12, 58);
            this.lCapture_files.Name = "lCapture_files";
            this.lCapture_files.Size = new System.Drawing.Size(262, 397);
            this.lCapture_files.TabIndex = 1;
            this.lCapture_files.TabStop = false;
            this.lCapture_files.Text = global::CaptureFileManager.Properties.Resources.strMsgCaptureFillesIntializeComponent;
            // 
            // lArchive_files
            // 
            this.lArchive_files.Controls.Add(this.Deletebutton);
            this.lArchive_files.Controls.Add(this.fileListBox);
            this.lArchive_files.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lArchive_files.Location = new System.Drawing.Point(327, 58);
            this.lArchive_files.Name = "lArchive_files";
            this.lArchive_files.Size = new System.Drawing.Size(286, 397);
            this.lArchive_files.TabIndex = 3;
            this.lArchive_files.TabStop = false;
            this.lArchive_files.Text = global::CaptureFileManager.Properties.Resources.strMsgArchiveIntializeComponent;
            // 
            // reinitialisebtn
            // 
            this.reinitialisebtn.Location = new System.Drawing.Point(538, 472);
            this.reinitialisebtn.Name = "reinitialisebtn";
            this.reinitialisebtn.Size = new System.Drawing.Size(75, 23);
            this.reinitialisebtn.TabIndex = 7;
            // to reinitialise
            this.reinitialisebtn.Text = global::CaptureFileManager.Properties.Resources.strMsgRefreshIntializeComponent;
            this.reinitialisebtn.UseVisualStyleBackColor = true;
            this.reinitialisebtn.Click += new System.EventHandler(this.reinitialisebtn_Click);
            // 
            // lblCaptureFileNote
            // 
            this.lblCaptureFileNote.AutoSize = true;
            this.lblCaptureFileNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaptureFileNote.Location = new System.Drawing.Point(25, 512);
            this.lblCaptureFileNote.Name = "lblCaptureFileNote";
            this.lblCaptureFileNote.Size = new System.Drawing.Size(0, 15);
            this.lblCaptureFileNote.TabIndex = 0;
            // 
            // Form1
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(622, 552);
            this.Controls.Add(this.lblCaptureFileNote);
            this.Controls.Add(this.reinitialisebtn);
            this.Controls.Add(this.archivebtn);
            this.Controls.Add(this.fileName);
            this.Controls.Add(this.lblSpecialCharacter);
            this.Controls.Add(this.rename);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.lblSearchFile);
            this.Controls.Add(this.restorebtn);
            this.Controls.Add(this.fetchCaptureFileListBox);
            this.Controls.Add(this.lCapture_files);
            this.Controls.Add(this.lArchive_files);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = global::CaptureFileManager.Properties.Resources.strMsgCaptureFileManager;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.lArchive_files.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
