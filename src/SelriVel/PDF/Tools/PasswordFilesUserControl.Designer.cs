namespace SelriVel.PDF.Tools
{
    partial class PasswordFilesUserControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnl_content = new System.Windows.Forms.Panel();
            this.pnl_passwdCntrlBottom = new System.Windows.Forms.Panel();
            this.btnNext = new System.Windows.Forms.Button();
            this.btn_Prvious = new System.Windows.Forms.Button();
            this.dataGridViewPasswrd = new System.Windows.Forms.DataGridView();
            this.GridHeader = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Password = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnl_SelectUsrHeader = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.lbl_header = new System.Windows.Forms.Label();
            this.HeaderPanel = new System.Windows.Forms.Panel();
            this.lblSelectPDFFile = new System.Windows.Forms.Label();
            this.pnl_content.SuspendLayout();
            this.pnl_passwdCntrlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPasswrd)).BeginInit();
            this.pnl_SelectUsrHeader.SuspendLayout();
            this.HeaderPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_content
            // 
            this.pnl_content.BackColor = System.Drawing.Color.Transparent;
            this.pnl_content.BackgroundImage = global::SelriVel.PDF.Tools.Properties.Resources.backgrou1nd;
            this.pnl_content.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnl_content.Controls.Add(this.HeaderPanel);
            this.pnl_content.Controls.Add(this.pnl_passwdCntrlBottom);
            this.pnl_content.Controls.Add(this.dataGridViewPasswrd);
            this.pnl_content.Controls.Add(this.pnl_SelectUsrHeader);
            this.pnl_content.Location = new System.Drawing.Point(18, 17);
            this.pnl_content.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_content.Name = "pnl_content";
            this.pnl_content.Size = new System.Drawing.Size(868, 510);
            this.pnl_content.TabIndex = 1;
            // 
            // pnl_passwdCntrlBottom
            // 
            this.pnl_passwdCntrlBottom.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnl_passwdCntrlBottom.BackColor = System.Drawing.Color.White;
            this.pnl_passwdCntrlBottom.BackgroundImage = global::SelriVel.PDF.Tools.Properties.Resources.bottomnew;
            this.pnl_passwdCntrlBottom.Controls.Add(this.btnNext);
            this.pnl_passwdCntrlBottom.Controls.Add(this.btn_Prvious);
            this.pnl_passwdCntrlBottom.Location = new System.Drawing.Point(16, 455);
            this.pnl_passwdCntrlBottom.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_passwdCntrlBottom.Name = "pnl_passwdCntrlBottom";
            this.pnl_passwdCntrlBottom.Size = new System.Drawing.Size(829, 43);
            this.pnl_passwdCntrlBottom.TabIndex = 79;
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.Color.White;
            this.btnNext.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNext.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btnNext.Location = new System.Drawing.Point(682, 8);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(111, 29);
            this.btnNext.TabIndex = 77;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btn_Prvious
            // 
            this.btn_Prvious.BackColor = System.Drawing.Color.White;
            this.btn_Prvious.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Prvious.ForeColor = System.Drawing.Color.MidnightBlue;
            this.btn_Prvious.Location = new System.Drawing.Point(565, 8);
            this.btn_Prvious.Name = "btn_Prvious";
            this.btn_Prvious.Size = new System.Drawing.Size(111, 29);
            this.btn_Prvious.TabIndex = 78;
            this.btn_Prvious.Text = "Previous";
            this.btn_Prvious.UseVisualStyleBackColor = false;
            this.btn_Prvious.Click += new System.EventHandler(this.btn_previous_Click);
            // 
            // dataGridViewPasswrd
            // 
            this.dataGridViewPasswrd.AllowUserToAddRows = false;
            this.dataGridViewPasswrd.AllowUserToDeleteRows = false;
            this.dataGridViewPasswrd.AllowUserToResizeColumns = false;
            this.dataGridViewPasswrd.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            this.dataGridViewPasswrd.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewPasswrd.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dataGridViewPasswrd.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewPasswrd.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewPasswrd.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dataGridViewPasswrd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewPasswrd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GridHeader,
            this.Password});
            this.dataGridViewPasswrd.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridViewPasswrd.Location = new System.Drawing.Point(16, 74);
            this.dataGridViewPasswrd.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridViewPasswrd.MultiSelect = false;
            this.dataGridViewPasswrd.Name = "dataGridViewPasswrd";
            this.dataGridViewPasswrd.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            this.dataGridViewPasswrd.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewPasswrd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewPasswrd.ShowEditingIcon = false;
            this.dataGridViewPasswrd.Size = new System.Drawing.Size(829, 370);
            this.dataGridViewPasswrd.TabIndex = 74;
            this.dataGridViewPasswrd.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridViewPasswrd_CellFormatting);
            this.dataGridViewPasswrd.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewPasswrd_CellClick);
            this.dataGridViewPasswrd.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridViewPasswrd_EditingControlShowing);
            // 
            // GridHeader
            // 
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.GridHeader.DefaultCellStyle = dataGridViewCellStyle3;
            this.GridHeader.HeaderText = "PDF File(s)";
            this.GridHeader.Name = "GridHeader";
            this.GridHeader.ReadOnly = true;
            this.GridHeader.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.GridHeader.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Password
            // 
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.Password.DefaultCellStyle = dataGridViewCellStyle4;
            this.Password.HeaderText = "PDF Password ";
            this.Password.Name = "Password";
            this.Password.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Password.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pnl_SelectUsrHeader
            // 
            this.pnl_SelectUsrHeader.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnl_SelectUsrHeader.BackColor = System.Drawing.Color.Transparent;
            this.pnl_SelectUsrHeader.BackgroundImage = global::SelriVel.PDF.Tools.Properties.Resources.headerpanel;
            this.pnl_SelectUsrHeader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnl_SelectUsrHeader.Controls.Add(this.label3);
            this.pnl_SelectUsrHeader.Controls.Add(this.lbl_header);
            this.pnl_SelectUsrHeader.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.pnl_SelectUsrHeader.Location = new System.Drawing.Point(16, 15);
            this.pnl_SelectUsrHeader.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_SelectUsrHeader.Name = "pnl_SelectUsrHeader";
            this.pnl_SelectUsrHeader.Size = new System.Drawing.Size(829, 23);
            this.pnl_SelectUsrHeader.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Verdana", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(678, -1);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 22);
            this.label3.TabIndex = 2;
            this.label3.Text = "1A of 2";
            // 
            // lbl_header
            // 
            this.lbl_header.BackColor = System.Drawing.Color.Transparent;
            this.lbl_header.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_header.ForeColor = System.Drawing.Color.White;
            this.lbl_header.Location = new System.Drawing.Point(10, 3);
            this.lbl_header.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_header.Name = "lbl_header";
            this.lbl_header.Size = new System.Drawing.Size(126, 22);
            this.lbl_header.TabIndex = 1;
            this.lbl_header.Text = "Password ";
            // 
            // HeaderPanel
            // 
            this.HeaderPanel.BackColor = System.Drawing.Color.White;
            this.HeaderPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.HeaderPanel.Controls.Add(this.lblSelectPDFFile);
            this.HeaderPanel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HeaderPanel.Location = new System.Drawing.Point(16, 50);
            this.HeaderPanel.Margin = new System.Windows.Forms.Padding(0);
            this.HeaderPanel.Name = "HeaderPanel";
            this.HeaderPanel.Size = new System.Drawing.Size(829, 24);
            this.HeaderPanel.TabIndex = 80;
            // 
            // lblSelectPDFFile
            // 
            this.lblSelectPDFFile.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSelectPDFFile.AutoSize = true;
            this.lblSelectPDFFile.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSelectPDFFile.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblSelectPDFFile.Location = new System.Drawing.Point(10, 8);
            this.lblSelectPDFFile.Margin = new System.Windows.Forms.Padding(0);
            this.lblSelectPDFFile.Name = "lblSelectPDFFile";
            this.lblSelectPDFFile.Size = new System.Drawing.Size(145, 13);
            this.lblSelectPDFFile.TabIndex = 1;
            this.lblSelectPDFFile.Text = "Enter PDF Password :";
            // 
            // PasswordFilesUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.pnl_content);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "PasswordFilesUserControl";
            this.Size = new System.Drawing.Size(901, 543);
            this.pnl_content.ResumeLayout(false);
            this.pnl_passwdCntrlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPasswrd)).EndInit();
            this.pnl_SelectUsrHeader.ResumeLayout(false);
            this.HeaderPanel.ResumeLayout(false);
            this.HeaderPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnl_content;
        private System.Windows.Forms.Panel pnl_SelectUsrHeader;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbl_header;
        public System.Windows.Forms.DataGridView dataGridViewPasswrd;
        private System.Windows.Forms.DataGridViewTextBoxColumn GridHeader;
        private System.Windows.Forms.DataGridViewTextBoxColumn Password;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btn_Prvious;
        private System.Windows.Forms.Panel pnl_passwdCntrlBottom;
        private System.Windows.Forms.Panel HeaderPanel;
        private System.Windows.Forms.Label lblSelectPDFFile;
    }
}
