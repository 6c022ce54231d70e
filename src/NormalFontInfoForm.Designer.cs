namespace MyPCFontChecker
{
    partial class NormalFontInfoForm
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

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NormalFontInfoForm));
            this.lbLineBottom = new System.Windows.Forms.Label();
            this.lbLineLeft = new System.Windows.Forms.Label();
            this.lbLineRight = new System.Windows.Forms.Label();
            this.lbLineTop = new System.Windows.Forms.Label();
            this.lbTitleText = new System.Windows.Forms.Label();
            this.btnTitleClose = new System.Windows.Forms.Button();
            this.pbTitleLogo = new System.Windows.Forms.PictureBox();
            this.lbTitleBar = new System.Windows.Forms.Label();
            this.pbtnSaveResult = new System.Windows.Forms.PictureBox();
            this.lbInstallSW = new System.Windows.Forms.Label();
            this.lvNormalFontInfo = new System.Windows.Forms.ListView();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.pbResize = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbTitleLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtnSaveResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbResize)).BeginInit();
            this.SuspendLayout();
            // 
            // lbLineBottom
            // 
            this.lbLineBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbLineBottom.BackColor = System.Drawing.Color.Black;
            this.lbLineBottom.Location = new System.Drawing.Point(0, 449);
            this.lbLineBottom.Name = "lbLineBottom";
            this.lbLineBottom.Size = new System.Drawing.Size(600, 1);
            this.lbLineBottom.TabIndex = 112;
            this.lbLineBottom.Text = "label5";
            // 
            // lbLineLeft
            // 
            this.lbLineLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.lbLineLeft.BackColor = System.Drawing.Color.Black;
            this.lbLineLeft.Location = new System.Drawing.Point(0, 0);
            this.lbLineLeft.Name = "lbLineLeft";
            this.lbLineLeft.Size = new System.Drawing.Size(1, 450);
            this.lbLineLeft.TabIndex = 111;
            this.lbLineLeft.Text = "label2";
            // 
            // lbLineRight
            // 
            this.lbLineRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbLineRight.BackColor = System.Drawing.Color.Black;
            this.lbLineRight.Location = new System.Drawing.Point(599, 0);
            this.lbLineRight.Name = "lbLineRight";
            this.lbLineRight.Size = new System.Drawing.Size(1, 450);
            this.lbLineRight.TabIndex = 110;
            this.lbLineRight.Text = "label3";
            // 
            // lbLineTop
            // 
            this.lbLineTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbLineTop.BackColor = System.Drawing.Color.Black;
            this.lbLineTop.Location = new System.Drawing.Point(0, 0);
            this.lbLineTop.Name = "lbLineTop";
            this.lbLineTop.Size = new System.Drawing.Size(600, 1);
            this.lbLineTop.TabIndex = 109;
            this.lbLineTop.Text = "label4";
            // 
            // lbTitleText
            // 
            this.lbTitleText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(152)))));
            this.lbTitleText.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbTitleText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(228)))), ((int)(((byte)(228)))));
            this.lbTitleText.Location = new System.Drawing.Point(45, 10);
            this.lbTitleText.Name = "lbTitleText";
            this.lbTitleText.Size = new System.Drawing.Size(437, 30);
            this.lbTitleText.TabIndex = 116;
            this.lbTitleText.Text = "기본설치폰트";
            this.lbTitleText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbTitleText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbTitleText_MouseDown);
            // 
            // btnTitleClose
            // 
            this.btnTitleClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTitleClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(152)))));
            this.btnTitleClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(152)))));
            this.btnTitleClose.FlatAppearance.BorderSize = 0;
            this.btnTitleClose.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(152)))));
            this.btnTitleClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(152)))));
            this.btnTitleClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(152)))));
            this.btnTitleClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTitleClose.Image = ((System.Drawing.Image)(resources.GetObject("btnTitleClose.Image")));
            this.btnTitleClose.Location = new System.Drawing.Point(560, 10);
            this.btnTitleClose.Name = "btnTitleClose";
            this.btnTitleClose.Size = new System.Drawing.Size(30, 30);
            this.btnTitleClose.TabIndex = 115;
            this.btnTitleClose.UseVisualStyleBackColor = false;
            this.btnTitleClose.Click += new System.EventHandler(this.btnTitleClose_Click);
            // 
            // pbTitleLogo
            // 
            this.pbTitleLogo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(152)))));
            this.pbTitleLogo.Image = ((System.Drawing.Image)(resources.GetObject("pbTitleLogo.Image")));
            this.pbTitleLogo.Location = new System.Drawing.Point(10, 10);
            this.pbTitleLogo.Name = "pbTitleLogo";
            this.pbTitleLogo.Size = new System.Drawing.Size(30, 30);
            this.pbTitleLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTitleLogo.TabIndex = 114;
            this.pbTitleLogo.TabStop = false;
            this.pbTitleLogo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbTitleLogo_MouseDown);
            // 
            // lbTitleBar
            // 
            this.lbTitleBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbTitleBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(80)))), ((int)(((byte)(152)))));
            this.lbTitleBar.Location = new System.Drawing.Point(1, 1);
            this.lbTitleBar.Name = "lbTitleBar";
            this.lbTitleBar.Size = new System.Drawing.Size(598, 49);
            this.lbTitleBar.TabIndex = 113;
            this.lbTitleBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lbTitleBar_MouseDown);
            // 
            // pbtnSaveResult
            // 
            this.pbtnSaveResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbtnSaveResult.Image = global::MyPCFontChecker.Properties.Resources.save_btn_normal;
            this.pbtnSaveResult.Location = new System.Drawing.Point(530, 59);
            this.pbtnSaveResult.Name = "pbtnSaveResult";
            this.pbtnSaveResult.Size = new System.Drawing.Size(60, 30);
            this.pbtnSaveResult.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbtnSaveResult.TabIndex = 117;
            this.pbtnSaveResult.TabStop = false;
            this.pbtnSaveResult.Click += new System.EventHandler(this.pbtnSaveResult_Click);
            this.pbtnSaveResult.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbtnSaveResult_MouseDown);
            this.pbtnSaveResult.MouseLeave += new System.EventHandler(this.pbtnSaveResult_MouseLeave);
            this.pbtnSaveResult.MouseHover += new System.EventHandler(this.pbtnSaveResult_MouseHover);
            this.pbtnSaveResult.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbtnSaveResult_MouseUp);
            // 
            // lbInstallSW
            // 
            this.lbInstallSW.BackColor = System.Drawing.Color.Transparent;
            this.lbInstallSW.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbInstallSW.Location = new System.Drawing.Point(12, 62);
            this.lbInstallSW.Name = "lbInstallSW";
            this.lbInstallSW.Size = new System.Drawing.Size(510, 23);
            this.lbInstallSW.TabIndex = 118;
            this.lbInstallSW.Text = "Load Failed.";
            this.lbInstallSW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lvNormalFontInfo
            // 
            this.lvNormalFontInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lvNormalFontInfo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.lvNormalFontInfo.FullRowSelect = true;
            this.lvNormalFontInfo.GridLines = true;
            this.lvNormalFontInfo.Location = new System.Drawing.Point(10, 96);
            this.lvNormalFontInfo.Name = "lvNormalFontInfo";
            this.lvNormalFontInfo.Size = new System.Drawing.Size(580, 342);
            this.lvNormalFontInfo.TabIndex = 119;
            this.lvNormalFontInfo.UseCompatibleStateImageBehavior = false;
            this.lvNormalFontInfo.View = System.Windows.Forms.View.Details;
            this.lvNormalFontInfo.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvNormalFontInfo_ColumnClick);
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "";
            this.columnHeader7.Width = 0;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "No.";
            this.columnHeader1.Width = 50;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "폰트명";
            this.columnHeader2.Width = 100;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "파일명";
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "제작업체";
            this.columnHeader4.Width = 100;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "프로그램명";
            this.columnHeader5.Width = 100;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "발견장소";
            this.columnHeader6.Width = 328;
            // 
            // pbResize
            // 
            this.pbResize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbResize.Image = ((System.Drawing.Image)(resources.GetObject("pbResize.Image")));
            this.pbResize.Location = new System.Drawing.Point(589, 439);
            this.pbResize.Name = "pbResize";
            this.pbResize.Size = new System.Drawing.Size(10, 10);
            this.pbResize.TabIndex = 120;
            this.pbResize.TabStop = false;
            this.pbResize.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbResize_MouseMove);
            // 
            // NormalFontInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(233)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(600, 450);
            this.Controls.Add(this.pbResize);
            this.Controls.Add(this.lvNormalFontInfo);
            this.Controls.Add(this.lbInstallSW);
            this.Controls.Add(this.pbtnSaveResult);
            this.Controls.Add(this.lbTitleText);
            this.Controls.Add(this.btnTitleClose);
            this.Controls.Add(this.pbTitleLogo);
            this.Controls.Add(this.lbTitleBar);
            this.Controls.Add(this.lbLineBottom);
            this.Controls.Add(this.lbLineLeft);
            this.Controls.Add(this.lbLineRight);
            this.Controls.Add(this.lbLineTop);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(600, 450);
            this.Name = "NormalFontInfoForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "기본설치폰트";
            this.Load += new System.EventHandler(this.NormalFontInfoForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbTitleLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbtnSaveResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbResize)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbLineBottom;
        private System.Windows.Forms.Label lbLineLeft;
        private System.Windows.Forms.Label lbLineRight;
        private System.Windows.Forms.Label lbLineTop;
        private System.Windows.Forms.Label lbTitleText;
        private System.Windows.Forms.Button btnTitleClose;
        private System.Windows.Forms.PictureBox pbTitleLogo;
        private System.Windows.Forms.Label lbTitleBar;
        private System.Windows.Forms.PictureBox pbtnSaveResult;
        private System.Windows.Forms.Label lbInstallSW;
        private System.Windows.Forms.ListView lvNormalFontInfo;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.PictureBox pbResize;
    }
}
