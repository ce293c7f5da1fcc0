namespace SelriVel.PDF.Tools
{
    partial class FormMain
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
            this.pnl_step1 = new System.Windows.Forms.Panel();
            this.pnl_step1Header = new System.Windows.Forms.Panel();
            this.lbl_step1Count = new System.Windows.Forms.Label();
            this.lbl_step1Header = new System.Windows.Forms.Label();
            this.lblSelectPDFFile = new System.Windows.Forms.Label();
            this.lstPDFFiles = new System.Windows.Forms.ListBox();
            this.btnBrowsePDF = new System.Windows.Forms.Button();
            this.lblDestination = new System.Windows.Forms.Label();
            this.txtDestination = new System.Windows.Forms.TextBox();
            this.btnBrowseFolder = new System.Windows.Forms.Button();
            this.lblDemo = new System.Windows.Forms.Label();
            this.pnl_step1Bottom = new System.Windows.Forms.Panel();
            this.btnNext = new System.Windows.Forms.Button();
            this.pnl_step2 = new System.Windows.Forms.Panel();
            this.pnl_step2Header = new System.Windows.Forms.Panel();
            this.lbl_step2Count = new System.Windows.Forms.Label();
            this.lbl_step2Header = new System.Windows.Forms.Label();
            this.lblResult = new System.Windows.Forms.Label();
            this.lstResult = new System.Windows.Forms.ListBox();
            this.pnl_step2Bottom = new System.Windows.Forms.Panel();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.pnl_step1.SuspendLayout();
            this.pnl_step1Header.SuspendLayout();
            this.pnl_step1Bottom.SuspendLayout();
            this.pnl_step2.SuspendLayout();
            this.pnl_step2Header.SuspendLayout();
            this.pnl_step2Bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_step1
            // 
            this.pnl_step1.BackgroundImage = global::SelriVel.PDF.Tools.Properties.Resources.backgrou1nd;
            this.pnl_step1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnl_step1.Controls.Add(this.pnl_step1Header);
            this.pnl_step1.Controls.Add(this.lblSelectPDFFile);
            this.pnl_step1.Controls.Add(this.lstPDFFiles);
            this.pnl_step1.Controls.Add(this.btnBrowsePDF);
            this.pnl_step1.Controls.Add(this.lblDestination);
            this.pnl_step1.Controls.Add(this.txtDestination);
            this.pnl_step1.Controls.Add(this.btnBrowseFolder);
            this.pnl_step1.Controls.Add(this.lblDemo);
            this.pnl_step1.Controls.Add(this.pnl_step1Bottom);
            this.pnl_step1.Location = new System.Drawing.Point(18, 17);
            this.pnl_step1.Name = "pnl_step1";
            this.pnl_step1.Size = new System.Drawing.Size(868, 510);
            this.pnl_step1.TabIndex = 0;
            // 
            // pnl_step1Header
            // 
            this.pnl_step1Header.BackgroundImage = global::SelriVel.PDF.Tools.Properties.Resources.headerpanel;
            this.pnl_step1Header.Controls.Add(this.lbl_step1Count);
            this.pnl_step1Header.Controls.Add(this.lbl_step1Header);
            this.pnl_step1Header.Location = new System.Drawing.Point(16, 15);
            this.pnl_step1Header.Name = "pnl_step1Header";
            this.pnl_step1Header.Size = new System.Drawing.Size(829, 23);
            this.pnl_step1Header.TabIndex = 0;
            // 
            // lbl_step1Count
            // 
            this.lbl_step1Count.BackColor = System.Drawing.Color.Transparent;
            this.lbl_step1Count.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold);
            this.lbl_step1Count.ForeColor = System.Drawing.Color.White;
            this.lbl_step1Count.Location = new System.Drawing.Point(678, -1);
            this.lbl_step1Count.Name = "lbl_step1Count";
            this.lbl_step1Count.Size = new System.Drawing.Size(93, 22);
            this.lbl_step1Count.Text = "1 of 2";
            // 
            // lbl_step1Header
            // 
            this.lbl_step1Header.BackColor = System.Drawing.Color.Transparent;
            this.lbl_step1Header.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_step1Header.ForeColor = System.Drawing.Color.White;
            this.lbl_step1Header.Location = new System.Drawing.Point(10, 3);
            this.lbl_step1Header.Name = "lbl_step1Header";
            this.lbl_step1Header.Size = new System.Drawing.Size(300, 22);
            this.lbl_step1Header.Text = "Select PDF";
            // 
            // lblSelectPDFFile
            // 
            this.lblSelectPDFFile.AutoSize = true;
            this.lblSelectPDFFile.BackColor = System.Drawing.Color.Transparent;
            this.lblSelectPDFFile.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSelectPDFFile.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblSelectPDFFile.Location = new System.Drawing.Point(16, 55);
            this.lblSelectPDFFile.Name = "lblSelectPDFFile";
            this.lblSelectPDFFile.Text = "PDF File(s) :";
            // 
            // lstPDFFiles
            // 
            this.lstPDFFiles.HorizontalScrollbar = true;
            this.lstPDFFiles.Location = new System.Drawing.Point(16, 74);
            this.lstPDFFiles.Name = "lstPDFFiles";
            this.lstPDFFiles.Size = new System.Drawing.Size(709, 264);
            this.lstPDFFiles.TabIndex = 1;
            // 
            // btnBrowsePDF
            // 
            this.btnBrowsePDF.BackColor = System.Drawing.Color.White;
            this.btnBrowsePDF.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnBrowsePDF.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btnBrowsePDF.Location = new System.Drawing.Point(734, 74);
            this.btnBrowsePDF.Name = "btnBrowsePDF";
            this.btnBrowsePDF.Size = new System.Drawing.Size(111, 29);
            this.btnBrowsePDF.TabIndex = 2;
            this.btnBrowsePDF.Text = "Browse";
            this.btnBrowsePDF.UseVisualStyleBackColor = false;
            this.btnBrowsePDF.Click += new System.EventHandler(this.btnBrowsePDF_Click);
            // 
            // lblDestination
            // 
            this.lblDestination.AutoSize = true;
            this.lblDestination.BackColor = System.Drawing.Color.Transparent;
            this.lblDestination.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDestination.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblDestination.Location = new System.Drawing.Point(16, 352);
            this.lblDestination.Name = "lblDestination";
            this.lblDestination.Text = "Destination Folder :";
            // 
            // txtDestination
            // 
            this.txtDestination.Location = new System.Drawing.Point(16, 372);
            this.txtDestination.Name = "txtDestination";
            this.txtDestination.Size = new System.Drawing.Size(709, 21);
            this.txtDestination.TabIndex = 3;
            // 
            // btnBrowseFolder
            // 
            this.btnBrowseFolder.BackColor = System.Drawing.Color.White;
            this.btnBrowseFolder.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnBrowseFolder.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btnBrowseFolder.Location = new System.Drawing.Point(734, 368);
            this.btnBrowseFolder.Name = "btnBrowseFolder";
            this.btnBrowseFolder.Size = new System.Drawing.Size(111, 29);
            this.btnBrowseFolder.TabIndex = 4;
            this.btnBrowseFolder.Text = "Browse";
            this.btnBrowseFolder.UseVisualStyleBackColor = false;
            this.btnBrowseFolder.Click += new System.EventHandler(this.btnBrowseFolder_Click);
            // 
            // lblDemo
            // 
            this.lblDemo.AutoSize = true;
            this.lblDemo.BackColor = System.Drawing.Color.Transparent;
            this.lblDemo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblDemo.ForeColor = System.Drawing.Color.Red;
            this.lblDemo.Location = new System.Drawing.Point(16, 415);
            this.lblDemo.Name = "lblDemo";
            // 
            // pnl_step1Bottom
            // 
            this.pnl_step1Bottom.BackgroundImage = global::SelriVel.PDF.Tools.Properties.Resources.bottomnew;
            this.pnl_step1Bottom.Controls.Add(this.btnNext);
            this.pnl_step1Bottom.Location = new System.Drawing.Point(16, 455);
            this.pnl_step1Bottom.Name = "pnl_step1Bottom";
            this.pnl_step1Bottom.Size = new System.Drawing.Size(829, 43);
            this.pnl_step1Bottom.TabIndex = 5;
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.Color.White;
            this.btnNext.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnNext.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btnNext.Location = new System.Drawing.Point(682, 8);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(111, 29);
            this.btnNext.TabIndex = 0;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // pnl_step2
            // 
            this.pnl_step2.BackgroundImage = global::SelriVel.PDF.Tools.Properties.Resources.backgrou1nd;
            this.pnl_step2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnl_step2.Controls.Add(this.pnl_step2Header);
            this.pnl_step2.Controls.Add(this.lblResult);
            this.pnl_step2.Controls.Add(this.lstResult);
            this.pnl_step2.Controls.Add(this.pnl_step2Bottom);
            this.pnl_step2.Location = new System.Drawing.Point(18, 17);
            this.pnl_step2.Name = "pnl_step2";
            this.pnl_step2.Size = new System.Drawing.Size(868, 510);
            this.pnl_step2.TabIndex = 1;
            this.pnl_step2.Visible = false;
            // 
            // pnl_step2Header
            // 
            this.pnl_step2Header.BackgroundImage = global::SelriVel.PDF.Tools.Properties.Resources.headerpanel;
            this.pnl_step2Header.Controls.Add(this.lbl_step2Count);
            this.pnl_step2Header.Controls.Add(this.lbl_step2Header);
            this.pnl_step2Header.Location = new System.Drawing.Point(16, 15);
            this.pnl_step2Header.Name = "pnl_step2Header";
            this.pnl_step2Header.Size = new System.Drawing.Size(829, 23);
            this.pnl_step2Header.TabIndex = 0;
            // 
            // lbl_step2Count
            // 
            this.lbl_step2Count.BackColor = System.Drawing.Color.Transparent;
            this.lbl_step2Count.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold);
            this.lbl_step2Count.ForeColor = System.Drawing.Color.White;
            this.lbl_step2Count.Location = new System.Drawing.Point(678, -1);
            this.lbl_step2Count.Name = "lbl_step2Count";
            this.lbl_step2Count.Size = new System.Drawing.Size(93, 22);
            this.lbl_step2Count.Text = "2 of 2";
            // 
            // lbl_step2Header
            // 
            this.lbl_step2Header.BackColor = System.Drawing.Color.Transparent;
            this.lbl_step2Header.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.lbl_step2Header.ForeColor = System.Drawing.Color.White;
            this.lbl_step2Header.Location = new System.Drawing.Point(10, 3);
            this.lbl_step2Header.Name = "lbl_step2Header";
            this.lbl_step2Header.Size = new System.Drawing.Size(300, 22);
            this.lbl_step2Header.Text = "Result";
            // 
            // lblResult
            // 
            this.lblResult.AutoSize = true;
            this.lblResult.BackColor = System.Drawing.Color.Transparent;
            this.lblResult.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblResult.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblResult.Location = new System.Drawing.Point(16, 55);
            this.lblResult.Name = "lblResult";
            this.lblResult.Text = "PDF File(s) written :";
            // 
            // lstResult
            // 
            this.lstResult.HorizontalScrollbar = true;
            this.lstResult.Location = new System.Drawing.Point(16, 74);
            this.lstResult.Name = "lstResult";
            this.lstResult.Size = new System.Drawing.Size(829, 368);
            this.lstResult.TabIndex = 1;
            // 
            // pnl_step2Bottom
            // 
            this.pnl_step2Bottom.BackgroundImage = global::SelriVel.PDF.Tools.Properties.Resources.bottomnew;
            this.pnl_step2Bottom.Controls.Add(this.btnPrevious);
            this.pnl_step2Bottom.Location = new System.Drawing.Point(16, 455);
            this.pnl_step2Bottom.Name = "pnl_step2Bottom";
            this.pnl_step2Bottom.Size = new System.Drawing.Size(829, 43);
            this.pnl_step2Bottom.TabIndex = 2;
            // 
            // btnPrevious
            // 
            this.btnPrevious.BackColor = System.Drawing.Color.White;
            this.btnPrevious.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnPrevious.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btnPrevious.Location = new System.Drawing.Point(682, 8);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(111, 29);
            this.btnPrevious.TabIndex = 0;
            this.btnPrevious.Text = "Previous";
            this.btnPrevious.UseVisualStyleBackColor = false;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(901, 543);
            this.Controls.Add(this.pnl_step1);
            this.Controls.Add(this.pnl_step2);
            this.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.pnl_step1.ResumeLayout(false);
            this.pnl_step1.PerformLayout();
            this.pnl_step1Header.ResumeLayout(false);
            this.pnl_step1Bottom.ResumeLayout(false);
            this.pnl_step2.ResumeLayout(false);
            this.pnl_step2.PerformLayout();
            this.pnl_step2Header.ResumeLayout(false);
            this.pnl_step2Bottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnl_step1;
        private System.Windows.Forms.Panel pnl_step1Header;
        private System.Windows.Forms.Label lbl_step1Count;
        private System.Windows.Forms.Label lbl_step1Header;
        private System.Windows.Forms.Label lblSelectPDFFile;
        private System.Windows.Forms.ListBox lstPDFFiles;
        private System.Windows.Forms.Button btnBrowsePDF;
        private System.Windows.Forms.Label lblDestination;
        private System.Windows.Forms.TextBox txtDestination;
        private System.Windows.Forms.Button btnBrowseFolder;
        private System.Windows.Forms.Label lblDemo;
        private System.Windows.Forms.Panel pnl_step1Bottom;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Panel pnl_step2;
        private System.Windows.Forms.Panel pnl_step2Header;
        private System.Windows.Forms.Label lbl_step2Count;
        private System.Windows.Forms.Label lbl_step2Header;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.ListBox lstResult;
        private System.Windows.Forms.Panel pnl_step2Bottom;
        private System.Windows.Forms.Button btnPrevious;
    }
}
