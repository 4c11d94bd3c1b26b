/*
 * A dialog for editing four path strings, one for each ID from 0 to 3. Callers assign
 * DeviceIDPath_0 to DeviceIDPath_3 before showing the form and read them back afterwards. OK
 * returns DialogResult.OK and Cancel returns DialogResult.Cancel, and Enter and Esc map to these
 * two buttons. The properties read and write the text boxes directly, with no validation or
 * trimming, so an empty box comes back as an empty string. After the designer layout is built, the
 * custom initialization localizes the fonts and captions.
 */
using System.Windows.Forms;

namespace LANRERIX
{
    /*----------------------------------------------------------
    USBポート設定画面クラス
    ----------------------------------------------------------*/
    public class FormSetUSBPort : Form
    {
        #region フォームの自動生成コード

        //----------------------------------------------------------
        //デザイナでメンバに追加されるとき用のデストラクタ
        //----------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // The designer code does not create a container, so this guard avoids disposing one
            // that does not exist.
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
        /// Each label and text box pair shares an index, from 0 to 3, and the tab order follows
        /// them top to bottom.
        /// </summary>
        private System.Windows.Forms.Label LblDeviceIDPath_0;
        private System.Windows.Forms.TextBox TxtDeviceIDPath_0;
        private System.Windows.Forms.Label LblDeviceIDPath_1;
        private System.Windows.Forms.TextBox TxtDeviceIDPath_1;
        private System.Windows.Forms.Label LblDeviceIDPath_2;
        private System.Windows.Forms.TextBox TxtDeviceIDPath_2;
        private System.Windows.Forms.Label LblDeviceIDPath_3;
        private System.Windows.Forms.TextBox TxtDeviceIDPath_3;
        /// <summary>
        /// BtnOK sets DialogResult.OK and BtnCancel sets DialogResult.Cancel. No click handlers are
        /// needed, because the dialog result alone closes the form.
        /// </summary>
        private System.Windows.Forms.Button BtnOK;
        private System.Windows.Forms.Button BtnCancel;

        //----------------------------------------------------------
        //デザイナ サポートに必要なメソッドです。
        //このメソッドの内容をコード エディタで変更しないでください。
        //----------------------------------------------------------
        private void InitializeComponent()
        {
            this.LblDeviceIDPath_0 = new System.Windows.Forms.Label();
            this.TxtDeviceIDPath_0 = new System.Windows.Forms.TextBox();
            this.LblDeviceIDPath_1 = new System.Windows.Forms.Label();
            this.TxtDeviceIDPath_1 = new System.Windows.Forms.TextBox();
            this.LblDeviceIDPath_2 = new System.Windows.Forms.Label();
            this.TxtDeviceIDPath_2 = new System.Windows.Forms.TextBox();
            this.LblDeviceIDPath_3 = new System.Windows.Forms.Label();
            this.TxtDeviceIDPath_3 = new System.Windows.Forms.TextBox();
            this.BtnOK = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LblDeviceIDPath_0
            // 
            this.LblDeviceIDPath_0.AutoSize = true;
            this.LblDeviceIDPath_0.BackColor = System.Drawing.Color.White;
            this.LblDeviceIDPath_0.ForeColor = System.Drawing.Color.Black;
            this.LblDeviceIDPath_0.Location = new System.Drawing.Point(12, 15);
            this.LblDeviceIDPath_0.Name = "LblDeviceIDPath_0";
            this.LblDeviceIDPath_0.Size = new System.Drawing.Size(29, 12);
            this.LblDeviceIDPath_0.TabIndex = 0;
            this.LblDeviceIDPath_0.Text = "ID 0";
            // 
            // TxtDeviceIDPath_0
            // 
            this.TxtDeviceIDPath_0.Location = new System.Drawing.Point(56, 12);
            this.TxtDeviceIDPath_0.Name = "TxtDeviceIDPath_0";
            this.TxtDeviceIDPath_0.Size = new System.Drawing.Size(320, 19);
            this.TxtDeviceIDPath_0.TabIndex = 1;
            // 
            // LblDeviceIDPath_1
            // 
            this.LblDeviceIDPath_1.AutoSize = true;
            this.LblDeviceIDPath_1.BackColor = System.Drawing.Color.White;
            this.LblDeviceIDPath_1.ForeColor = System.Drawing.Color.Black;
            this.LblDeviceIDPath_1.Location = new System.Drawing.Point(12, 43);
            this.LblDeviceIDPath_1.Name = "LblDeviceIDPath_1";
            this.LblDeviceIDPath_1.Size = new System.Drawing.Size(29, 12);
            this.LblDeviceIDPath_1.TabIndex = 2;
            this.LblDeviceIDPath_1.Text = "ID 1";
            // 
            // TxtDeviceIDPath_1
            // 
            this.TxtDeviceIDPath_1.Location = new System.Drawing.Point(56, 40);
            this.TxtDeviceIDPath_1.Name = "TxtDeviceIDPath_1";
            this.TxtDeviceIDPath_1.Size = new System.Drawing.Size(320, 19);
            this.TxtDeviceIDPath_1.TabIndex = 3;
            // 
            // LblDeviceIDPath_2
            // 
            this.LblDeviceIDPath_2.AutoSize = true;
            this.LblDeviceIDPath_2.BackColor = System.Drawing.Color.White;
            this.LblDeviceIDPath_2.ForeColor = System.Drawing.Color.Black;
            this.LblDeviceIDPath_2.Location = new System.Drawing.Point(12, 71);
            this.LblDeviceIDPath_2.Name = "LblDeviceIDPath_2";
            this.LblDeviceIDPath_2.Size = new System.Drawing.Size(29, 12);
            this.LblDeviceIDPath_2.TabIndex = 4;
            this.LblDeviceIDPath_2.Text = "ID 2";
            // 
            // TxtDeviceIDPath_2
            // 
            this.TxtDeviceIDPath_2.Location = new System.Drawing.Point(56, 68);
            this.TxtDeviceIDPath_2.Name = "TxtDeviceIDPath_2";
            this.TxtDeviceIDPath_2.Size = new System.Drawing.Size(320, 19);
            this.TxtDeviceIDPath_2.TabIndex = 5;
            // 
            // LblDeviceIDPath_3
            // 
            this.LblDeviceIDPath_3.AutoSize = true;
            this.LblDeviceIDPath_3.BackColor = System.Drawing.Color.White;
            this.LblDeviceIDPath_3.ForeColor = System.Drawing.Color.Black;
            this.LblDeviceIDPath_3.Location = new System.Drawing.Point(12, 99);
            this.LblDeviceIDPath_3.Name = "LblDeviceIDPath_3";
            this.LblDeviceIDPath_3.Size = new System.Drawing.Size(29, 12);
            this.LblDeviceIDPath_3.TabIndex = 6;
            this.LblDeviceIDPath_3.Text = "ID 3";
            // 
            // TxtDeviceIDPath_3
            // 
            this.TxtDeviceIDPath_3.Location = new System.Drawing.Point(56, 96);
            this.TxtDeviceIDPath_3.Name = "TxtDeviceIDPath_3";
            this.TxtDeviceIDPath_3.Size = new System.Drawing.Size(320, 19);
            this.TxtDeviceIDPath_3.TabIndex = 7;
            // 
            // BtnOK
            // 
            this.BtnOK.BackColor = System.Drawing.Color.LightGray;
            this.BtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnOK.ForeColor = System.Drawing.Color.Black;
            this.BtnOK.Location = new System.Drawing.Point(112, 128);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(128, 35);
            this.BtnOK.TabIndex = 8;
            this.BtnOK.Text = "OK";
            this.BtnOK.UseVisualStyleBackColor = false;
            // 
            // BtnCancel
            // 
            this.BtnCancel.BackColor = System.Drawing.Color.LightGray;
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.ForeColor = System.Drawing.Color.Black;
            this.BtnCancel.Location = new System.Drawing.Point(248, 128);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(128, 35);
            this.BtnCancel.TabIndex = 9;
            this.BtnCancel.Text = "キャンセル";
            this.BtnCancel.UseVisualStyleBackColor = false;
            // 
            // FormSetUSBPort
            // 
            this.AcceptButton = this.BtnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.BtnCancel;
            this.ClientSize = new System.Drawing.Size(388, 175);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.TxtDeviceIDPath_3);
            this.Controls.Add(this.LblDeviceIDPath_3);
            this.Controls.Add(this.TxtDeviceIDPath_2);
            this.Controls.Add(this.LblDeviceIDPath_2);
            this.Controls.Add(this.TxtDeviceIDPath_1);
            this.Controls.Add(this.LblDeviceIDPath_1);
            this.Controls.Add(this.TxtDeviceIDPath_0);
            this.Controls.Add(this.LblDeviceIDPath_0);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetUSBPort";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "USBポート";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #region コンストラクタ・プロパティ

        //----------------------------------------------------------
        //コンストラクタ
        //----------------------------------------------------------
        public FormSetUSBPort()
        {
            //フォームの自動生成コード
            InitializeComponent();
            //独自の初期化
            InitializeComponent_custom();
        }

        /// <summary>
        /// The USB port path that each of the four IDs belongs to.
        /// </summary>
        public string DeviceIDPath_0
        {
            // The getter returns the box's current text, not a saved copy, so after Cancel it
            // still holds whatever the user typed. Check the dialog result before using it.
            get { return this.TxtDeviceIDPath_0.Text; }
            set { this.TxtDeviceIDPath_0.Text = value; }
        }
        /// <summary>
        /// This property works the same way as DeviceIDPath_0, for ID 1.
        /// </summary>
        public string DeviceIDPath_1
        {
            get { return this.TxtDeviceIDPath_1.Text; }
            set { this.TxtDeviceIDPath_1.Text = value; }
        }
        /// <summary>
        /// This property works the same way as DeviceIDPath_0, for ID 2.
        /// </summary>
        public string DeviceIDPath_2
        {
            get { return this.TxtDeviceIDPath_2.Text; }
            set { this.TxtDeviceIDPath_2.Text = value; }
        }
        /// <summary>
        /// This property works the same way as DeviceIDPath_0, for ID 3.
        /// </summary>
        public string DeviceIDPath_3
        {
            get { return this.TxtDeviceIDPath_3.Text; }
            set { this.TxtDeviceIDPath_3.Text = value; }
        }

        #endregion
        #region コントロール関連

        //----------------------------------------------------------
        //独自の初期化
        //----------------------------------------------------------
        private void InitializeComponent_custom()
        {
            // The font family comes from the resource strings. Each control keeps its designer
            // size, style and unit.
            string wFontName = ResourceTranslator.GetGUIString(ResStrGUI.Font);
            this.SuspendLayout();

            this.BtnOK.Font = new System.Drawing.Font(wFontName, this.BtnOK.Font.Size, this.BtnOK.Font.Style, this.BtnOK.Font.Unit);
            // The captions come from resources and override the designer's defaults.
            this.BtnOK.Text = ResourceTranslator.GetGUIString(ResStrGUI.SetUSBPortOKButton);
            this.BtnCancel.Font = new System.Drawing.Font(wFontName, this.BtnCancel.Font.Size, this.BtnCancel.Font.Style, this.BtnCancel.Font.Unit);
            this.BtnCancel.Text = ResourceTranslator.GetGUIString(ResStrGUI.SetUSBPortCancelButton);

            this.Font = new System.Drawing.Font(wFontName, this.Font.Size, this.Font.Style, this.Font.Unit);
            this.Text = ResourceTranslator.GetGUIString(ResStrGUI.SetUSBPortCaption);

            // Layout is resumed and performed once, after all the font changes.
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
