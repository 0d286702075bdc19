namespace RalveNia.CardDesigner.DbPrint.Dialog
{
    partial class dlgAllImageProc
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmdClose = new System.Windows.Forms.Button();
            this.grpImgPos = new System.Windows.Forms.GroupBox();
            this.lblMove = new System.Windows.Forms.Label();
            this.cmdImgPosRefresh = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.trackMove = new System.Windows.Forms.TrackBar();
            this.cmdImgBottom = new System.Windows.Forms.Button();
            this.cmdImgTop = new System.Windows.Forms.Button();
            this.cmdImgRight = new System.Windows.Forms.Button();
            this.cmdImgLeft = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.lblZoom = new System.Windows.Forms.Label();
            this.cmdImgZoomClear = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.trackZoom = new System.Windows.Forms.TrackBar();
            this.label32 = new System.Windows.Forms.Label();
            this.cmdImgZoomOut = new System.Windows.Forms.Button();
            this.cmdImgZoomIn = new System.Windows.Forms.Button();
            this.grpImgPos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackMove)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackZoom)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdClose
            // 
            this.cmdClose.Location = new System.Drawing.Point(189, 266);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(75, 23);
            this.cmdClose.TabIndex = 16;
            this.cmdClose.Text = "닫기";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // grpImgPos
            // 
            this.grpImgPos.Controls.Add(this.lblMove);
            this.grpImgPos.Controls.Add(this.cmdImgPosRefresh);
            this.grpImgPos.Controls.Add(this.label18);
            this.grpImgPos.Controls.Add(this.trackMove);
            this.grpImgPos.Controls.Add(this.cmdImgBottom);
            this.grpImgPos.Controls.Add(this.cmdImgTop);
            this.grpImgPos.Controls.Add(this.cmdImgRight);
            this.grpImgPos.Controls.Add(this.cmdImgLeft);
            this.grpImgPos.Location = new System.Drawing.Point(29, 15);
            this.grpImgPos.Name = "grpImgPos";
            this.grpImgPos.Size = new System.Drawing.Size(235, 113);
            this.grpImgPos.TabIndex = 14;
            this.grpImgPos.TabStop = false;
            this.grpImgPos.Text = "전체 데이터 위치조정";
            // 
            // lblMove
            // 
            this.lblMove.AutoSize = true;
            this.lblMove.Location = new System.Drawing.Point(199, 74);
            this.lblMove.Name = "lblMove";
            this.lblMove.Size = new System.Drawing.Size(11, 12);
            this.lblMove.TabIndex = 26;
            this.lblMove.Text = "1";
            // 
            // cmdImgPosRefresh
            // 
            this.cmdImgPosRefresh.Image = global::RalveNia.CardDesigner.DbPrint.Properties.Resources.refresh;
            this.cmdImgPosRefresh.Location = new System.Drawing.Point(180, 26);
            this.cmdImgPosRefresh.Margin = new System.Windows.Forms.Padding(0);
            this.cmdImgPosRefresh.Name = "cmdImgPosRefresh";
            this.cmdImgPosRefresh.Size = new System.Drawing.Size(29, 31);
            this.cmdImgPosRefresh.TabIndex = 25;
            this.cmdImgPosRefresh.UseVisualStyleBackColor = true;
            this.cmdImgPosRefresh.Click += new System.EventHandler(this.cmdImgMargin_Click);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(11, 74);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(54, 13);
            this.label18.TabIndex = 18;
            this.label18.Text = "이동비율";
            // 
            // trackMove
            // 
            this.trackMove.Location = new System.Drawing.Point(66, 65);
            this.trackMove.Margin = new System.Windows.Forms.Padding(0);
            this.trackMove.Minimum = 1;
            this.trackMove.Name = "trackMove";
            this.trackMove.Size = new System.Drawing.Size(129, 45);
            this.trackMove.TabIndex = 17;
            this.trackMove.Value = 1;
            this.trackMove.Scroll += new System.EventHandler(this.trackMove_Scroll);
            // 
            // cmdImgBottom
            // 
            this.cmdImgBottom.Image = global::RalveNia.CardDesigner.DbPrint.Properties.Resources.arrow_bottom;
            this.cmdImgBottom.Location = new System.Drawing.Point(137, 26);
            this.cmdImgBottom.Margin = new System.Windows.Forms.Padding(0);
            this.cmdImgBottom.Name = "cmdImgBottom";
            this.cmdImgBottom.Size = new System.Drawing.Size(29, 31);
            this.cmdImgBottom.TabIndex = 9;
            this.cmdImgBottom.UseVisualStyleBackColor = true;
            this.cmdImgBottom.Click += new System.EventHandler(this.cmdImgMargin_Click);
            // 
            // cmdImgTop
            // 
            this.cmdImgTop.Image = global::RalveNia.CardDesigner.DbPrint.Properties.Resources.arrow_top;
            this.cmdImgTop.Location = new System.Drawing.Point(94, 26);
            this.cmdImgTop.Margin = new System.Windows.Forms.Padding(0);
            this.cmdImgTop.Name = "cmdImgTop";
            this.cmdImgTop.Size = new System.Drawing.Size(29, 31);
            this.cmdImgTop.TabIndex = 8;
            this.cmdImgTop.UseVisualStyleBackColor = true;
            this.cmdImgTop.Click += new System.EventHandler(this.cmdImgMargin_Click);
            // 
            // cmdImgRight
            // 
            this.cmdImgRight.Image = global::RalveNia.CardDesigner.DbPrint.Properties.Resources.arror_right;
            this.cmdImgRight.Location = new System.Drawing.Point(51, 26);
            this.cmdImgRight.Margin = new System.Windows.Forms.Padding(0);
            this.cmdImgRight.Name = "cmdImgRight";
            this.cmdImgRight.Size = new System.Drawing.Size(29, 31);
            this.cmdImgRight.TabIndex = 7;
            this.cmdImgRight.UseVisualStyleBackColor = true;
            this.cmdImgRight.Click += new System.EventHandler(this.cmdImgMargin_Click);
            // 
            // cmdImgLeft
            // 
            this.cmdImgLeft.Image = global::RalveNia.CardDesigner.DbPrint.Properties.Resources.arror_left;
            this.cmdImgLeft.Location = new System.Drawing.Point(8, 26);
            this.cmdImgLeft.Margin = new System.Windows.Forms.Padding(0);
            this.cmdImgLeft.Name = "cmdImgLeft";
            this.cmdImgLeft.Size = new System.Drawing.Size(29, 31);
            this.cmdImgLeft.TabIndex = 6;
            this.cmdImgLeft.UseVisualStyleBackColor = true;
            this.cmdImgLeft.Click += new System.EventHandler(this.cmdImgMargin_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.lblZoom);
            this.groupBox5.Controls.Add(this.cmdImgZoomClear);
            this.groupBox5.Controls.Add(this.label22);
            this.groupBox5.Controls.Add(this.trackZoom);
            this.groupBox5.Controls.Add(this.label32);
            this.groupBox5.Controls.Add(this.cmdImgZoomOut);
            this.groupBox5.Controls.Add(this.cmdImgZoomIn);
            this.groupBox5.Location = new System.Drawing.Point(29, 149);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(235, 111);
            this.groupBox5.TabIndex = 15;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "전체 데이터 확대/축소";
            // 
            // lblZoom
            // 
            this.lblZoom.AutoSize = true;
            this.lblZoom.Location = new System.Drawing.Point(199, 70);
            this.lblZoom.Name = "lblZoom";
            this.lblZoom.Size = new System.Drawing.Size(11, 12);
            this.lblZoom.TabIndex = 27;
            this.lblZoom.Text = "1";
            // 
            // cmdImgZoomClear
            // 
            this.cmdImgZoomClear.Image = global::RalveNia.CardDesigner.DbPrint.Properties.Resources.refresh;
            this.cmdImgZoomClear.Location = new System.Drawing.Point(194, 19);
            this.cmdImgZoomClear.Margin = new System.Windows.Forms.Padding(0);
            this.cmdImgZoomClear.Name = "cmdImgZoomClear";
            this.cmdImgZoomClear.Size = new System.Drawing.Size(29, 40);
            this.cmdImgZoomClear.TabIndex = 26;
            this.cmdImgZoomClear.UseVisualStyleBackColor = true;
            this.cmdImgZoomClear.Click += new System.EventHandler(this.cmdImgZoom_Click);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(12, 69);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(54, 13);
            this.label22.TabIndex = 19;
            this.label22.Text = "확대비율";
            // 
            // trackZoom
            // 
            this.trackZoom.Location = new System.Drawing.Point(67, 62);
            this.trackZoom.Margin = new System.Windows.Forms.Padding(0);
            this.trackZoom.Minimum = 1;
            this.trackZoom.Name = "trackZoom";
            this.trackZoom.Size = new System.Drawing.Size(127, 45);
            this.trackZoom.TabIndex = 16;
            this.trackZoom.Value = 1;
            this.trackZoom.Scroll += new System.EventHandler(this.trackZoom_Scroll);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(11, 34);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(39, 12);
            this.label32.TabIndex = 15;
            this.label32.Text = "확대%";
            // 
            // cmdImgZoomOut
            // 
            this.cmdImgZoomOut.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cmdImgZoomOut.Location = new System.Drawing.Point(134, 19);
            this.cmdImgZoomOut.Name = "cmdImgZoomOut";
            this.cmdImgZoomOut.Size = new System.Drawing.Size(56, 40);
            this.cmdImgZoomOut.TabIndex = 12;
            this.cmdImgZoomOut.Text = "축소";
            this.cmdImgZoomOut.UseVisualStyleBackColor = true;
            this.cmdImgZoomOut.Click += new System.EventHandler(this.cmdImgZoom_Click);
            // 
            // cmdImgZoomIn
            // 
            this.cmdImgZoomIn.Font = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cmdImgZoomIn.Location = new System.Drawing.Point(76, 19);
            this.cmdImgZoomIn.Name = "cmdImgZoomIn";
            this.cmdImgZoomIn.Size = new System.Drawing.Size(56, 40);
            this.cmdImgZoomIn.TabIndex = 11;
            this.cmdImgZoomIn.Text = "확대";
            this.cmdImgZoomIn.UseVisualStyleBackColor = true;
            this.cmdImgZoomIn.Click += new System.EventHandler(this.cmdImgZoom_Click);
            // 
            // dlgAllImageProc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 322);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.grpImgPos);
            this.Controls.Add(this.groupBox5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgAllImageProc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "전체 이미지 변환";
            this.grpImgPos.ResumeLayout(false);
            this.grpImgPos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackMove)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackZoom)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.GroupBox grpImgPos;
        private System.Windows.Forms.Label lblMove;
        private System.Windows.Forms.Button cmdImgPosRefresh;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TrackBar trackMove;
        private System.Windows.Forms.Button cmdImgBottom;
        private System.Windows.Forms.Button cmdImgTop;
        private System.Windows.Forms.Button cmdImgRight;
        private System.Windows.Forms.Button cmdImgLeft;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label lblZoom;
        private System.Windows.Forms.Button cmdImgZoomClear;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TrackBar trackZoom;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Button cmdImgZoomOut;
        private System.Windows.Forms.Button cmdImgZoomIn;
    }
}
