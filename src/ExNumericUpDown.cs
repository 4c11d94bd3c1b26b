/*
 * Wraps NumericUpDown so code can assign a value without range checks: ExValue clamps anything
 * outside Minimum..Maximum to the nearest bound before storing it in Value, and entering the
 * control selects its whole text.
 */
using System;
using System.Windows.Forms;


namespace LANRERIX
{
    /// <summary>
    /// NumericUpDownの拡張クラス
    /// </summary>
    public class ExNumericUpDown : NumericUpDown
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ExNumericUpDown()
            : base()
        {
        }

        /// <summary>
        /// Numericの値
        /// 値の上限、下限は設定されていないものと見なしてContorolされる
        /// </summary>
        public decimal ExValue
        {
            get
            {
                return Value;
            }
            set
            {
                this.SetNumericValue(value);
            }
        }

        /// <summary>
        /// NumericValueの変更（上下限を見て）
        /// </summary>
        /// <param name="value">value</param>
        protected void SetNumericValue(decimal value)
        {
            // 上限下限を無視して設定してよい
            if (this.Maximum < value)
            {
                // Clamping here avoids the ArgumentOutOfRangeException that Value throws for
                // out-of-range input; with Minimum 0 and Maximum 100, 150 stores 100 and -5 stores
                // 0.
                Value = this.Maximum;
            }
            else if (value < this.Minimum)
            {
                Value = this.Minimum;
            }
            else
            {
                Value = value;
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);

            // Selecting all of Text lets the first keystroke replace the old number.
            this.Select(0, Text.Length);
        }
    }
}
