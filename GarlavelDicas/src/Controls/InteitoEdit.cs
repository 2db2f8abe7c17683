/*
 * A TextBox for whole numbers. Typing is limited to digits and control keys, a paste goes through
 * only when the clipboard text parses as an integer, and Value and EditValue convert the text to
 * and from int. With ZeroAsEmpty (the default), zero shows as an empty box, both when set in code
 * and when the user leaves a field holding only zeros.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Garlavel.Controls
{
    [ToolboxItem(true)]
    public class InteitoEdit : TextBox, IDataField
    {
        private string fDataField;
        private int WM_PASTE = 0x0302;
        private bool fZeroAsEmpty = true;

        public InteitoEdit()
        {

        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            base.OnPaint(e);
        }


        /// <summary>
        /// Control characters pass so that backspace and editing shortcuts keep working; any other
        /// non-numeric character is dropped.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
                e.Handled = true;

            base.OnKeyPress(e);
        }

        protected override void WndProc(ref Message m)
        {
            // Pasting "12a" is swallowed, while pasting "42" goes ahead as a normal paste into the
            // current text.
            if (m.Msg == WM_PASTE)
            {
                string clipText = Clipboard.GetText(TextDataFormat.Text);
                long newValue = 0;
                if (Int64.TryParse(clipText, out newValue))
                {
                    base.WndProc(ref m);
                }
            }
            else
            {
                base.WndProc(ref m);
            }
        }

        /// <summary>
        /// Empty or unparsable text, including numbers beyond the int range, reads as 0.
        /// </summary>
        public int Value
        {
            get
            {
                int value = 0;
                if (!String.IsNullOrEmpty(this.Text))
                {
                    Int32.TryParse(this.Text, out value);
                }
                return value;
            }
            set
            {
                if (ZeroAsEmpty && value == 0)
                    ResetText();
                else
                    this.Text = value.ToString();
            }
        }

        public object EditValue
        {
            get
            {
                if (String.IsNullOrEmpty(this.Text))
                    return null;
                else
                    return Value;
            }
            // null, DBNull and non-numeric values clear the box. Numbers go through Value, so 0
            // also clears it when ZeroAsEmpty is set.
            set
            {
                if (value == null || value == DBNull.Value)
                {
                    ResetText();
                }
                else
                {
                    int i = 0;
                    if (Int32.TryParse(value.ToString(), out i))
                        Value = i;
                    else
                        ResetText();
                }
            }
        }

        /// <summary>
        /// Trimming '0' from both ends leaves nothing only for all-zero text, so "000" is cleared,
        /// while "100" trims to "1" and is kept.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            bool validXX = (!String.IsNullOrEmpty(Text.Trim(new char[] { '0' }))) ? true : !ZeroAsEmpty;
            if (!validXX)
                ResetText();
            base.OnLeave(e);
        }

        [Category("Behavior"), DefaultValue(true)]
        public bool ZeroAsEmpty
        {
            get { return fZeroAsEmpty; }
            set { fZeroAsEmpty = value; }
        }

        #region IDataField Members

        [Category("Data")]
        public string DataField
        {
            get { return fDataField; }
            set { fDataField = value; }
        }

        #endregion
    }
}
