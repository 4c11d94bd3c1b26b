/*
 * Builds a fixed-size modal dialog where the user enters two percentages, a range and a movement
 * amount, for each of the four edges: top, bottom, left and right. The constructor first runs the
 * designer layout and then InitializeComponent_custom, which swaps in localized texts and a
 * configured font family and limits every spinner to 0 through 50. A caller sets the eight int
 * properties before showing the form and reads them back afterwards. Each property reads or writes
 * one ExNumericUpDown's ExValue directly; the form keeps no copy of its own. OK and Cancel end the
 * dialog through their DialogResult values.
 */
using System.Windows.Forms;

namespace LANRERIX
{
    /*----------------------------------------------------------
    端面補助画面クラス
    ----------------------------------------------------------*/
    public class FormEdgeSupport : Form
    {
        #region フォームの自動生成コード

        //----------------------------------------------------------
        //デザイナでメンバに追加されるとき用のデストラクタ
        //----------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so it stays null here and only
            // the base disposal runs, which also disposes the child controls held in Controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //----------------------------------------------------------
        //Windows フォーム デザイナで必要です。
        //----------------------------------------------------------
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Every label's designer text is overwritten at construction by
        /// InitializeComponent_custom, so editing Text in the designer has no effect at run time.
        /// </summary>
        private System.Windows.Forms.Label LblInformation;
        private System.Windows.Forms.Label LblRange;
        private System.Windows.Forms.Label LblPower;
        private System.Windows.Forms.Label LblTop;
        private System.Windows.Forms.Label LblBottom;
        private System.Windows.Forms.Label LblLeft;
        private System.Windows.Forms.Label LblRight;
        /// <summary>
        /// The spinners form a grid. The range column sits at x 79 and the power column at x 159,
        /// with rows for top, bottom, left and right at y 61, 86, 111 and 136. Tab indexes 7 to 10
        /// run down the range column and 11 to 14 down the power column, followed by OK at 15 and
        /// Cancel at 16.
        /// </summary>
        private ExNumericUpDown NudTopRange;
        private ExNumericUpDown NudBottomRange;
        private ExNumericUpDown NudLeftRange;
        private ExNumericUpDown NudRightRange;
        private ExNumericUpDown NudRightPower;
        private ExNumericUpDown NudLeftPower;
        private ExNumericUpDown NudBottomPower;
        private ExNumericUpDown NudTopPower;
        /// <summary>
        /// Both buttons carry a DialogResult, so a click closes a form shown with ShowDialog and
        /// returns OK or Cancel without any click handler.
        /// </summary>
        private System.Windows.Forms.Button BtnOK;
        private System.Windows.Forms.Button BtnCancel;

        //----------------------------------------------------------
        //デザイナ サポートに必要なメソッドです。
        //このメソッドの内容をコード エディタで変更しないでください。
        //----------------------------------------------------------
        private void InitializeComponent()
        {
            this.LblInformation = new System.Windows.Forms.Label();
            this.LblRange = new System.Windows.Forms.Label();
            this.LblPower = new System.Windows.Forms.Label();
            this.LblTop = new System.Windows.Forms.Label();
            this.LblBottom = new System.Windows.Forms.Label();
            this.LblLeft = new System.Windows.Forms.Label();
            this.LblRight = new System.Windows.Forms.Label();
            this.BtnOK = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.NudRightPower = new LANRERIX.ExNumericUpDown();
            this.NudLeftPower = new LANRERIX.ExNumericUpDown();
            this.NudBottomPower = new LANRERIX.ExNumericUpDown();
            this.NudTopPower = new LANRERIX.ExNumericUpDown();
            this.NudRightRange = new LANRERIX.ExNumericUpDown();
            this.NudLeftRange = new LANRERIX.ExNumericUpDown();
            this.NudBottomRange = new LANRERIX.ExNumericUpDown();
            this.NudTopRange = new LANRERIX.ExNumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.NudRightPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NudLeftPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NudBottomPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NudTopPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NudRightRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NudLeftRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NudBottomRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NudTopRange)).BeginInit();
            this.SuspendLayout();
            // 
            // LblInformation
            // 
            this.LblInformation.AutoSize = true;
            this.LblInformation.BackColor = System.Drawing.Color.White;
            this.LblInformation.ForeColor = System.Drawing.Color.Black;
            this.LblInformation.Location = new System.Drawing.Point(12, 9);
            this.LblInformation.Name = "LblInformation";
            this.LblInformation.Size = new System.Drawing.Size(165, 12);
            this.LblInformation.TabIndex = 0;
            this.LblInformation.Text = "範囲と移動量を設定してください。";
            // 
            // LblRange
            // 
            this.LblRange.AutoSize = true;
            this.LblRange.BackColor = System.Drawing.Color.White;
            this.LblRange.ForeColor = System.Drawing.Color.Black;
            this.LblRange.Location = new System.Drawing.Point(77, 46);
            this.LblRange.Name = "LblRange";
            this.LblRange.Size = new System.Drawing.Size(43, 12);
            this.LblRange.TabIndex = 1;
            this.LblRange.Text = "範囲(%)";
            // 
            // LblPower
            // 
            this.LblPower.AutoSize = true;
            this.LblPower.BackColor = System.Drawing.Color.White;
            this.LblPower.ForeColor = System.Drawing.Color.Black;
            this.LblPower.Location = new System.Drawing.Point(157, 46);
            this.LblPower.Name = "LblPower";
            this.LblPower.Size = new System.Drawing.Size(55, 12);
            this.LblPower.TabIndex = 2;
            this.LblPower.Text = "移動量(%)";
            // 
            // LblTop
            // 
            this.LblTop.AutoSize = true;
            this.LblTop.BackColor = System.Drawing.Color.White;
            this.LblTop.ForeColor = System.Drawing.Color.Black;
            this.LblTop.Location = new System.Drawing.Point(26, 63);
            this.LblTop.Name = "LblTop";
            this.LblTop.Size = new System.Drawing.Size(17, 12);
            this.LblTop.TabIndex = 3;
            this.LblTop.Text = "上";
            // 
            // LblBottom
            // 
            this.LblBottom.AutoSize = true;
            this.LblBottom.BackColor = System.Drawing.Color.White;
            this.LblBottom.ForeColor = System.Drawing.Color.Black;
            this.LblBottom.Location = new System.Drawing.Point(26, 88);
            this.LblBottom.Name = "LblBottom";
            this.LblBottom.Size = new System.Drawing.Size(17, 12);
            this.LblBottom.TabIndex = 4;
            this.LblBottom.Text = "下";
            // 
            // LblLeft
            // 
            this.LblLeft.AutoSize = true;
            this.LblLeft.BackColor = System.Drawing.Color.White;
            this.LblLeft.ForeColor = System.Drawing.Color.Black;
            this.LblLeft.Location = new System.Drawing.Point(26, 113);
            this.LblLeft.Name = "LblLeft";
            this.LblLeft.Size = new System.Drawing.Size(17, 12);
            this.LblLeft.TabIndex = 5;
            this.LblLeft.Text = "左";
            // 
            // LblRight
            // 
            this.LblRight.AutoSize = true;
            this.LblRight.BackColor = System.Drawing.Color.White;
            this.LblRight.ForeColor = System.Drawing.Color.Black;
            this.LblRight.Location = new System.Drawing.Point(26, 138);
            this.LblRight.Name = "LblRight";
            this.LblRight.Size = new System.Drawing.Size(17, 12);
            this.LblRight.TabIndex = 6;
            this.LblRight.Text = "右";
            // 
            // BtnOK
            // 
            this.BtnOK.BackColor = System.Drawing.Color.LightGray;
            this.BtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnOK.ForeColor = System.Drawing.Color.Black;
            this.BtnOK.Location = new System.Drawing.Point(12, 177);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(128, 35);
            this.BtnOK.TabIndex = 15;
            this.BtnOK.Text = "OK";
            this.BtnOK.UseVisualStyleBackColor = false;
            // 
            // BtnCancel
            // 
            this.BtnCancel.BackColor = System.Drawing.Color.LightGray;
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.ForeColor = System.Drawing.Color.Black;
            this.BtnCancel.Location = new System.Drawing.Point(149, 177);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(128, 35);
            this.BtnCancel.TabIndex = 16;
            this.BtnCancel.Text = "キャンセル";
            this.BtnCancel.UseVisualStyleBackColor = false;
            // 
            // NudRightPower
            // 
            this.NudRightPower.BackColor = System.Drawing.Color.White;
            this.NudRightPower.ExValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NudRightPower.ForeColor = System.Drawing.Color.Black;
            this.NudRightPower.Location = new System.Drawing.Point(159, 136);
            this.NudRightPower.Name = "NudRightPower";
            this.NudRightPower.Size = new System.Drawing.Size(74, 19);
            this.NudRightPower.TabIndex = 14;
            // 
            // NudLeftPower
            // 
            this.NudLeftPower.BackColor = System.Drawing.Color.White;
            this.NudLeftPower.ExValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NudLeftPower.ForeColor = System.Drawing.Color.Black;
            this.NudLeftPower.Location = new System.Drawing.Point(159, 111);
            this.NudLeftPower.Name = "NudLeftPower";
            this.NudLeftPower.Size = new System.Drawing.Size(74, 19);
            this.NudLeftPower.TabIndex = 13;
            // 
            // NudBottomPower
            // 
            this.NudBottomPower.BackColor = System.Drawing.Color.White;
            this.NudBottomPower.ExValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NudBottomPower.ForeColor = System.Drawing.Color.Black;
            this.NudBottomPower.Location = new System.Drawing.Point(159, 86);
            this.NudBottomPower.Name = "NudBottomPower";
            this.NudBottomPower.Size = new System.Drawing.Size(74, 19);
            this.NudBottomPower.TabIndex = 12;
            // 
            // NudTopPower
            // 
            this.NudTopPower.BackColor = System.Drawing.Color.White;
            this.NudTopPower.ExValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NudTopPower.ForeColor = System.Drawing.Color.Black;
            this.NudTopPower.Location = new System.Drawing.Point(159, 61);
            this.NudTopPower.Name = "NudTopPower";
            this.NudTopPower.Size = new System.Drawing.Size(74, 19);
            this.NudTopPower.TabIndex = 11;
            // 
            // NudRightRange
            // 
            this.NudRightRange.BackColor = System.Drawing.Color.White;
            this.NudRightRange.ExValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NudRightRange.ForeColor = System.Drawing.Color.Black;
            this.NudRightRange.Location = new System.Drawing.Point(79, 136);
            this.NudRightRange.Name = "NudRightRange";
            this.NudRightRange.Size = new System.Drawing.Size(74, 19);
            this.NudRightRange.TabIndex = 10;
            // 
            // NudLeftRange
            // 
            this.NudLeftRange.BackColor = System.Drawing.Color.White;
            this.NudLeftRange.ExValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NudLeftRange.ForeColor = System.Drawing.Color.Black;
            this.NudLeftRange.Location = new System.Drawing.Point(79, 111);
            this.NudLeftRange.Name = "NudLeftRange";
            this.NudLeftRange.Size = new System.Drawing.Size(74, 19);
            this.NudLeftRange.TabIndex = 9;
            // 
            // NudBottomRange
            // 
            this.NudBottomRange.BackColor = System.Drawing.Color.White;
            this.NudBottomRange.ExValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NudBottomRange.ForeColor = System.Drawing.Color.Black;
            this.NudBottomRange.Location = new System.Drawing.Point(79, 86);
            this.NudBottomRange.Name = "NudBottomRange";
            this.NudBottomRange.Size = new System.Drawing.Size(74, 19);
            this.NudBottomRange.TabIndex = 8;
            // 
            // NudTopRange
            // 
            this.NudTopRange.BackColor = System.Drawing.Color.White;
            this.NudTopRange.ExValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NudTopRange.ForeColor = System.Drawing.Color.Black;
            this.NudTopRange.Location = new System.Drawing.Point(79, 61);
            this.NudTopRange.Name = "NudTopRange";
            this.NudTopRange.Size = new System.Drawing.Size(74, 19);
            this.NudTopRange.TabIndex = 7;
            // 
            // FormEdgeSupport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(289, 224);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.NudRightPower);
            this.Controls.Add(this.NudLeftPower);
            this.Controls.Add(this.NudBottomPower);
            this.Controls.Add(this.NudTopPower);
            this.Controls.Add(this.NudRightRange);
            this.Controls.Add(this.NudLeftRange);
            this.Controls.Add(this.NudBottomRange);
            this.Controls.Add(this.NudTopRange);
            this.Controls.Add(this.LblRight);
            this.Controls.Add(this.LblLeft);
            this.Controls.Add(this.LblBottom);
            this.Controls.Add(this.LblTop);
            this.Controls.Add(this.LblPower);
            this.Controls.Add(this.LblRange);
            this.Controls.Add(this.LblInformation);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEdgeSupport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "端面補助";
            ((System.ComponentModel.ISupportInitialize)(this.NudRightPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NudLeftPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NudBottomPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NudTopPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NudRightRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NudLeftRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NudBottomRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NudTopRange)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #region コンストラクタ・プロパティ

        //----------------------------------------------------------
        //コンストラクタ
        //----------------------------------------------------------
        public FormEdgeSupport()
        {
            //フォームの自動生成コード
            InitializeComponent();
            //独自の初期化
            InitializeComponent_custom();
        }

        /// <summary>
        /// The getter converts the decimal ExValue with an explicit cast that truncates toward
        /// zero, so a held value of 12.7 would come back as 12. The setter widens the int to
        /// decimal. All eight properties follow this same pattern.
        /// </summary>
        public int TopRange
        {
            get { return (int)this.NudTopRange.ExValue; }
            set { this.NudTopRange.ExValue = value; }
        }
        /// <summary>
        /// Power properties map to the second spinner column and use the same truncating cast as
        /// the range properties.
        /// </summary>
        public int TopPower
        {
            get { return (int)this.NudTopPower.ExValue; }

            set { this.NudTopPower.ExValue = value; }
            
        }
        public int BottomRange
        {
            get { return (int)this.NudBottomRange.ExValue; }
            set { this.NudBottomRange.ExValue = value; }
        }
        public int BottomPower
        {
            get { return (int)this.NudBottomPower.ExValue; }
            set { this.NudBottomPower.ExValue = value; }
        }
        public int LeftRange
        {
            get { return (int)this.NudLeftRange.ExValue; }
            set { this.NudLeftRange.ExValue = value; }
        }
        public int LeftPower
        {
            get { return (int)this.NudLeftPower.ExValue; }
            set { this.NudLeftPower.ExValue = value; }
        }
        public int RightRange
        {
            get { return (int)this.NudRightRange.ExValue; }
            set { this.NudRightRange.ExValue = value; }
       }
        public int RightPower
        {
            get { return (int)this.NudRightPower.ExValue; }
            set { this.NudRightPower.ExValue = value; }
        }

        #endregion
        #region コントロール関連

        //----------------------------------------------------------
        //独自の初期化
        //----------------------------------------------------------
        private void InitializeComponent_custom()
        {
            // The font family is fetched once and reused. Each new Font below keeps that control's
            // designer size, style and unit and changes only the family.
            string wFontName = ResourceTranslator.GetGUIString(ResStrGUI.Font);
            this.SuspendLayout();

            // 
            // LblInformation
            // 
            this.LblInformation.Font = new System.Drawing.Font(wFontName, this.LblInformation.Font.Size, this.LblInformation.Font.Style, this.LblInformation.Font.Unit);
            // The Japanese designer text is replaced by the string ResourceTranslator returns for
            // the ResStrGUI key. Every label, button and the caption below are handled the same
            // way.
            this.LblInformation.Text = ResourceTranslator.GetGUIString(ResStrGUI.EdgeSupportTitle);
            // 
            // LblRange
            // 
            this.LblRange.Font = new System.Drawing.Font(wFontName, this.LblRange.Font.Size, this.LblRange.Font.Style, this.LblRange.Font.Unit);
            this.LblRange.Text = ResourceTranslator.GetGUIString(ResStrGUI.EdgeSupportRange);
            // 
            // LblPower
            // 
            this.LblPower.Font = new System.Drawing.Font(wFontName, this.LblPower.Font.Size, this.LblPower.Font.Style, this.LblPower.Font.Unit);
            this.LblPower.Text = ResourceTranslator.GetGUIString(ResStrGUI.EdgeSupportPower);
            // 
            // LblTop
            // 
            this.LblTop.Font = new System.Drawing.Font(wFontName, this.LblTop.Font.Size, this.LblTop.Font.Style, this.LblTop.Font.Unit);
            this.LblTop.Text = ResourceTranslator.GetGUIString(ResStrGUI.EdgeSupportTop);
            // 
            // LblBottom
            // 
            this.LblBottom.Font = new System.Drawing.Font(wFontName, this.LblBottom.Font.Size, this.LblBottom.Font.Style, this.LblBottom.Font.Unit);
            this.LblBottom.Text = ResourceTranslator.GetGUIString(ResStrGUI.EdgeSupportBottom);
            // 
            // LblLeft
            // 
            this.LblLeft.Font = new System.Drawing.Font(wFontName, this.LblLeft.Font.Size, this.LblLeft.Font.Style, this.LblLeft.Font.Unit);
            this.LblLeft.Text = ResourceTranslator.GetGUIString(ResStrGUI.EdgeSupportLeft);
            // 
            // LblRight
            // 
            this.LblRight.Font = new System.Drawing.Font(wFontName, this.LblRight.Font.Size, this.LblRight.Font.Style, this.LblRight.Font.Unit);
            this.LblRight.Text = ResourceTranslator.GetGUIString(ResStrGUI.EdgeSupportRight);
            // 
            // NudTopRange
            // 
            this.NudTopRange.Font = new System.Drawing.Font(wFontName, this.NudTopRange.Font.Size, this.NudTopRange.Font.Style, this.NudTopRange.Font.Unit);
            // A decimal built from lo, mid, hi and flags gives 0 for {0,0,0,0} and 50 for
            // {50,0,0,0}, so each of the eight spinners is bounded to 0 through 50.
            this.NudTopRange.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.NudTopRange.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            // 
            // NudTopPower
            // 
            this.NudTopPower.Font = new System.Drawing.Font(wFontName, this.NudTopPower.Font.Size, this.NudTopPower.Font.Style, this.NudTopPower.Font.Unit);
            this.NudTopPower.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.NudTopPower.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            // 
            // NudBottomRange
            // 
            this.NudBottomRange.Font = new System.Drawing.Font(wFontName, this.NudBottomRange.Font.Size, this.NudBottomRange.Font.Style, this.NudBottomRange.Font.Unit);
            this.NudBottomRange.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.NudBottomRange.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            // 
            // NudBottomPower
            // 
            this.NudBottomPower.Font = new System.Drawing.Font(wFontName, this.NudBottomPower.Font.Size, this.NudBottomPower.Font.Style, this.NudBottomPower.Font.Unit);
            this.NudBottomPower.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.NudBottomPower.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            // 
            // NudLeftRange
            // 
            this.NudLeftRange.Font = new System.Drawing.Font(wFontName, this.NudLeftRange.Font.Size, this.NudLeftRange.Font.Style, this.NudLeftRange.Font.Unit);
            this.NudLeftRange.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.NudLeftRange.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            // 
            // NudLeftPower
            // 
            this.NudLeftPower.Font = new System.Drawing.Font(wFontName, this.NudLeftPower.Font.Size, this.NudLeftPower.Font.Style, this.NudLeftPower.Font.Unit);
            this.NudLeftPower.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.NudLeftPower.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            // 
            // NudRightRange
            // 
            this.NudRightRange.Font = new System.Drawing.Font(wFontName, this.NudRightRange.Font.Size, this.NudRightRange.Font.Style, this.NudRightRange.Font.Unit);
            this.NudRightRange.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.NudRightRange.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            // 
            // NudRightPower
            // 
            this.NudRightPower.Font = new System.Drawing.Font(wFontName, this.NudRightPower.Font.Size, this.NudRightPower.Font.Style, this.NudRightPower.Font.Unit);
            this.NudRightPower.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.NudRightPower.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            // 
            // BtnOK
            // 
            this.BtnOK.Font = new System.Drawing.Font(wFontName, this.BtnOK.Font.Size, this.BtnOK.Font.Style, this.BtnOK.Font.Unit);
            this.BtnOK.Text =  ResourceTranslator.GetGUIString(ResStrGUI.EdgeSupportOKButton);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Font = new System.Drawing.Font(wFontName, this.BtnCancel.Font.Size, this.BtnCancel.Font.Style, this.BtnCancel.Font.Unit);
            this.BtnCancel.Text = ResourceTranslator.GetGUIString(ResStrGUI.EdgeSupportCancelButton);

            // The form's own font changes last. The children already hold explicit fonts, so they
            // do not depend on this one.
            this.Font = new System.Drawing.Font(wFontName, this.Font.Size, this.Font.Style, this.Font.Unit);
            this.Text = ResourceTranslator.GetGUIString(ResStrGUI.EdgeSupportCaption);

            // Layout suspended at the start resumes without an immediate pass. PerformLayout then
            // lays out once after all text and font changes, so the AutoSize labels fit their new
            // strings.
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
