/*
 * A fixed-size dialog that shows read-only rich text and one close button. The constructor first
 * runs the designer layout and then InitializeComponent_custom, which swaps in the resource font
 * and captions. That order matters because the custom step reads the size, style and unit of the
 * fonts the designer set. BtnClose is both AcceptButton and CancelButton and returns
 * DialogResult.OK, so Enter, Esc and the button all close the dialog the same way.
 */
using System.Windows.Forms;

namespace LANRERIX
{
    /*----------------------------------------------------------
    ライセンス表示画面クラス
    ----------------------------------------------------------*/
    public class DiagLicenseView : Form
    {
        #region フォームの自動生成コード

        //----------------------------------------------------------
        //デザイナでメンバに追加されるとき用のデストラクタ
        //----------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent here never creates a container, so the null check stops disposal
            // from calling into a missing object.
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
        /// This field is public so the owning code can fill in the text. ReadOnly still lets the
        /// user select and copy the text.
        /// </summary>
        public System.Windows.Forms.RichTextBox RtbViewArea;
        private System.Windows.Forms.Button BtnClose;

        //----------------------------------------------------------
        //デザイナ サポートに必要なメソッドです。
        //このメソッドの内容をコード エディタで変更しないでください。
        //----------------------------------------------------------
        private void InitializeComponent()
        {
            this.RtbViewArea = new System.Windows.Forms.RichTextBox();
            this.BtnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // RtbViewArea
            // 
            this.RtbViewArea.BackColor = System.Drawing.Color.White;
            this.RtbViewArea.Location = new System.Drawing.Point(12, 12);
            this.RtbViewArea.Name = "RtbViewArea";
            this.RtbViewArea.ReadOnly = true;
            this.RtbViewArea.Size = new System.Drawing.Size(460, 300);
            this.RtbViewArea.TabIndex = 0;
            this.RtbViewArea.Text = "";
            // 
            // BtnClose
            // 
            this.BtnClose.BackColor = System.Drawing.Color.LightGray;
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnClose.ForeColor = System.Drawing.Color.Black;
            this.BtnClose.Location = new System.Drawing.Point(344, 322);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(128, 35);
            this.BtnClose.TabIndex = 1;
            this.BtnClose.Text = "閉じる";
            this.BtnClose.UseVisualStyleBackColor = false;
            // 
            // DiagLicenseView
            // 
            this.AcceptButton = this.BtnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(484, 369);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.RtbViewArea);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DiagLicenseView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ライセンス";
            this.ResumeLayout(false);

        }

        #endregion
        #region コンストラクタ

        //----------------------------------------------------------
        //コンストラクタ
        //----------------------------------------------------------
        public DiagLicenseView()
        {
            //フォームの自動生成コード
            InitializeComponent();
            //独自の初期化
            InitializeComponent_custom();
        }

        #endregion
        #region コントロール関連

        //----------------------------------------------------------
        //独自の初期化
        //----------------------------------------------------------
        private void InitializeComponent_custom()
        {
            // The font family is looked up once and reused for every control below.
            string wFontName = ResourceTranslator.GetGUIString(ResStrGUI.Font);
            this.SuspendLayout();

            // Only the family changes; the size, style and unit the designer set are kept.
            this.RtbViewArea.Font = new System.Drawing.Font(wFontName, this.RtbViewArea.Font.Size, this.RtbViewArea.Font.Style, this.RtbViewArea.Font.Unit);
            this.BtnClose.Font = new System.Drawing.Font(wFontName, this.BtnClose.Font.Size, this.BtnClose.Font.Style, this.BtnClose.Font.Unit);
            // The resource string replaces the caption the designer set.
            this.BtnClose.Text = ResourceTranslator.GetGUIString(ResStrGUI.LicenceClose);

            this.Font = new System.Drawing.Font(wFontName, this.Font.Size, this.Font.Style, this.Font.Unit);
            this.Text = ResourceTranslator.GetGUIString(ResStrGUI.LicenceCaption);

            // Layout was suspended so that all the font changes are applied in one pass;
            // PerformLayout then re-measures the controls with the new fonts.
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
