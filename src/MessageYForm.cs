/*
 * A borderless message dialog with a title bar, a message label and an image-based OK button,
 * closed either by OK, which returns DialogResult.OK, or by the close button, which returns
 * Cancel. The title and message labels are public so their text can be set before showing. The OK
 * picture box swaps its images on hover, press and leave to act like a button.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;

namespace MyPCFontChecker {
	/// <summary>
	/// MessageYForm에 대한 요약 설명입니다.
	/// </summary>
	public class MessageYForm : Form {
		// 필수 디자이너 변수입니다.
		private IContainer components = null;
		private Button btnMsgClose;
		private PictureBox pbtnOK;
		private PictureBox pbTitleLogo;
		public Label lbMsgData;
		public Label lbMsgTitleText;
		private Label lbMsgTitle;
		/// <summary>
		/// These four one-pixel black labels outline the 330x215 client area, drawing the border
		/// that FormBorderStyle.None removes.
		/// </summary>
		private Label lbLineBottom;
		private Label lbLineLeft;
		private Label lbLineRight;
		private Label lbLineTop;

		public MessageYForm() {
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
		}

		#region 이벤트 처리
		private void pbtnOK_Click(object sender, System.EventArgs e) {
			// DialogResult is set before Close so ShowDialog returns OK.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnMsgClose_Click(object sender, System.EventArgs e) {
			// Cancel lets callers tell a dismissal apart from OK.
			this.DialogResult = DialogResult.Cancel;
			Close();
		}
		#endregion

		#region OK 버튼 관련 함수
		private void pbtnOK_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
			pbtnOK.Image = MyPCFontChecker.Properties.Resources.ok_btn_click;
		}

		private void pbtnOK_MouseHover(object sender, System.EventArgs e) {
			pbtnOK.Image = MyPCFontChecker.Properties.Resources.ok_btn_hover;
		}

		private void pbtnOK_MouseLeave(object sender, System.EventArgs e) {
			pbtnOK.Image = MyPCFontChecker.Properties.Resources.ok_btn_normal;
		}

		private void pbtnOK_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
			// The pointer is still over the control after release, so the hover image returns, not
			// the normal one.
			pbtnOK.Image = MyPCFontChecker.Properties.Resources.ok_btn_hover;
		}
		#endregion

		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// InitializeComponent never assigns components, so it stays null and this check skips
			// it.
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form 디자이너에서 생성한 코드
		/// <summary>
		/// 디자이너 지원에 필요한 메소드입니다. 
		/// 이 메소드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MessageYForm));
			this.btnMsgClose = new System.Windows.Forms.Button();
			this.pbtnOK = new System.Windows.Forms.PictureBox();
			this.pbTitleLogo = new System.Windows.Forms.PictureBox();
			this.lbMsgData = new System.Windows.Forms.Label();
			this.lbMsgTitleText = new System.Windows.Forms.Label();
			this.lbMsgTitle = new System.Windows.Forms.Label();
			this.lbLineBottom = new System.Windows.Forms.Label();
			this.lbLineLeft = new System.Windows.Forms.Label();
			this.lbLineRight = new System.Windows.Forms.Label();
			this.lbLineTop = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pbtnOK)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTitleLogo)).BeginInit();
			this.SuspendLayout();
			// 
			// btnMsgClose
			// 
			this.btnMsgClose.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.btnMsgClose.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(80)), ((System.Byte)(152)));
			this.btnMsgClose.FlatAppearance.BorderSize = 0;
			this.btnMsgClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(80)), ((System.Byte)(152)));
			this.btnMsgClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(80)), ((System.Byte)(152)));
			this.btnMsgClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnMsgClose.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.btnMsgClose.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(228)), ((System.Byte)(228)), ((System.Byte)(228)));
			this.btnMsgClose.Image = ((System.Drawing.Image)(resources.GetObject("btnMsgClose.Image")));
			this.btnMsgClose.Location = new System.Drawing.Point(290, 10);
			this.btnMsgClose.Name = "btnMsgClose";
			this.btnMsgClose.Size = new System.Drawing.Size(30, 30);
			this.btnMsgClose.TabIndex = 73;
			this.btnMsgClose.UseVisualStyleBackColor = false;
			this.btnMsgClose.Click += new System.EventHandler(this.btnMsgClose_Click);
			// 
			// pbtnOK
			// 
			this.pbtnOK.Image = MyPCFontChecker.Properties.Resources.ok_btn_normal;
			this.pbtnOK.Location = new System.Drawing.Point(120, 170);
			this.pbtnOK.Name = "pbtnOK";
			this.pbtnOK.Size = new System.Drawing.Size(90, 30);
			this.pbtnOK.TabIndex = 72;
			this.pbtnOK.TabStop = false;
			this.pbtnOK.Click += new System.EventHandler(this.pbtnOK_Click);
			this.pbtnOK.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbtnOK_MouseDown);
			this.pbtnOK.MouseLeave += new System.EventHandler(this.pbtnOK_MouseLeave);
			this.pbtnOK.MouseHover += new System.EventHandler(this.pbtnOK_MouseHover);
			this.pbtnOK.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbtnOK_MouseUp);
			// 
			// pbTitleLogo
			// 
			this.pbTitleLogo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(80)), ((System.Byte)(152)));
			this.pbTitleLogo.Image = ((System.Drawing.Image)(resources.GetObject("pbTitleLogo.Image")));
			this.pbTitleLogo.Location = new System.Drawing.Point(10, 10);
			this.pbTitleLogo.Name = "pbTitleLogo";
			this.pbTitleLogo.Size = new System.Drawing.Size(30, 30);
			this.pbTitleLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbTitleLogo.TabIndex = 71;
			this.pbTitleLogo.TabStop = false;
			// 
			// lbMsgData
			// 
			this.lbMsgData.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.lbMsgData.Location = new System.Drawing.Point(20, 75);
			this.lbMsgData.Name = "lbMsgData";
			this.lbMsgData.Size = new System.Drawing.Size(290, 82);
			this.lbMsgData.TabIndex = 70;
			this.lbMsgData.Text = "Message";
			// 
			// lbMsgTitleText
			// 
			this.lbMsgTitleText.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(80)), ((System.Byte)(152)));
			this.lbMsgTitleText.Font = new System.Drawing.Font("맑은 고딕", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.lbMsgTitleText.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(228)), ((System.Byte)(228)), ((System.Byte)(228)));
			this.lbMsgTitleText.Location = new System.Drawing.Point(45, 10);
			this.lbMsgTitleText.Name = "lbMsgTitleText";
			this.lbMsgTitleText.Size = new System.Drawing.Size(235, 30);
			this.lbMsgTitleText.TabIndex = 69;
			this.lbMsgTitleText.Text = "Title";
			this.lbMsgTitleText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbMsgTitle
			// 
			this.lbMsgTitle.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(80)), ((System.Byte)(152)));
			this.lbMsgTitle.Location = new System.Drawing.Point(1, 1);
			this.lbMsgTitle.Name = "lbMsgTitle";
			this.lbMsgTitle.Size = new System.Drawing.Size(328, 49);
			this.lbMsgTitle.TabIndex = 74;
			// 
			// lbLineBottom
			// 
			this.lbLineBottom.BackColor = System.Drawing.Color.Black;
			this.lbLineBottom.Location = new System.Drawing.Point(0, 214);
			this.lbLineBottom.Name = "lbLineBottom";
			this.lbLineBottom.Size = new System.Drawing.Size(330, 1);
			this.lbLineBottom.TabIndex = 97;
			this.lbLineBottom.Text = "label5";
			// 
			// lbLineLeft
			// 
			this.lbLineLeft.BackColor = System.Drawing.Color.Black;
			this.lbLineLeft.Location = new System.Drawing.Point(0, 0);
			this.lbLineLeft.Name = "lbLineLeft";
			this.lbLineLeft.Size = new System.Drawing.Size(1, 215);
			this.lbLineLeft.TabIndex = 96;
			this.lbLineLeft.Text = "label2";
			// 
			// lbLineRight
			// 
			this.lbLineRight.BackColor = System.Drawing.Color.Black;
			this.lbLineRight.Location = new System.Drawing.Point(329, 0);
			this.lbLineRight.Name = "lbLineRight";
			this.lbLineRight.Size = new System.Drawing.Size(1, 215);
			this.lbLineRight.TabIndex = 95;
			this.lbLineRight.Text = "label3";
			// 
			// lbLineTop
			// 
			this.lbLineTop.BackColor = System.Drawing.Color.Black;
			this.lbLineTop.Location = new System.Drawing.Point(0, 0);
			this.lbLineTop.Name = "lbLineTop";
			this.lbLineTop.Size = new System.Drawing.Size(330, 1);
			this.lbLineTop.TabIndex = 98;
			this.lbLineTop.Text = "label4";
			// 
			// MessageYForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(226)), ((System.Byte)(226)), ((System.Byte)(223)));
			this.ClientSize = new System.Drawing.Size(330, 215);
			this.Controls.Add(this.lbLineTop);
			this.Controls.Add(this.lbLineBottom);
			this.Controls.Add(this.lbLineLeft);
			this.Controls.Add(this.lbLineRight);
			this.Controls.Add(this.btnMsgClose);
			this.Controls.Add(this.pbtnOK);
			this.Controls.Add(this.pbTitleLogo);
			this.Controls.Add(this.lbMsgData);
			this.Controls.Add(this.lbMsgTitleText);
			this.Controls.Add(this.lbMsgTitle);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "MessageYForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			((System.ComponentModel.ISupportInitialize)(this.pbtnOK)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbTitleLogo)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
