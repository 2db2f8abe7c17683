/*
 * Date entry box that accepts digits and slashes, inserts the separators as the user types, and on
 * validation completes partial input into a full dd/MM/yyyy date, filling missing parts from
 * today's date. ValidatingType is DateTime, so ValidateText() returns a DateTime when the text
 * already parses and null when it does not. OnValidating branches on that result. Value and
 * EditValue read the parsed date back, with a zero-tick DateTime meaning "no date", which
 * EditValue turns into null. ForceValidade runs the same completion on demand.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Text;

namespace Garlavel.Controls
{
    [System.ComponentModel.ToolboxItem(true)]
    public class DataEdit : MaskedTextBox, IDataField
    {
        private string fDataField;
        private bool fUseMaskFormat = false;

        public DataEdit()
        {
            // Makes ValidateText() try to parse Text as a DateTime; every branch of OnValidating
            // and the Value getter depend on this.
            ValidatingType = typeof(DateTime);
        }

        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Category("Behavior")]
        public bool UseMaskFormat
        {
            get { return fUseMaskFormat; }
            set
            {
                fUseMaskFormat = value;
                // With the mask on, the literal slashes stay in Text even when nothing is typed,
                // which is why OnValidating strips slashes and spaces before treating the box as
                // empty.
                if (fUseMaskFormat)
                    base.Mask = "00/00/0000";
                else
                    base.Mask = string.Empty;
            }
        }

        /// <summary>
        /// Hidden from the property grid, so in the designer the mask is set only through
        /// UseMaskFormat.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public new string Mask
        {
            get
            {
                return base.Mask;
            }
            set
            {
                base.Mask = value;
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // Selecting everything on focus makes the next keystroke replace the old date instead
            // of appending to it.
            SelectionStart = 0;
            SelectAll();
        }

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            pevent.Graphics.TextRenderingHint = TextRenderingHint.SystemDefault;
            base.OnPaintBackground(pevent);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.TextRenderingHint = TextRenderingHint.SystemDefault;
            base.OnPaint(e);
        }


        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Refuses every printable key except digits; control keys such as Backspace pass
            // through.
            if (!(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar)))
                e.Handled = true;

            // Re-allows '/' while the text holds at most one, so a typed date can contain two
            // separators.
            if (e.KeyChar == '/' && this.Text.Count(f => f == '/') <= 1)
                e.Handled = false;

            // Ten characters is a full dd/MM/yyyy date; further printable input is refused unless
            // a selection is about to be replaced.
            if (!char.IsControl(e.KeyChar) && this.Text.Length >= 10 && SelectionLength == 0)
                e.Handled = true;

            base.OnKeyPress(e);

            // KeyPress runs before the typed character is inserted, so with "12" in the box,
            // typing 3 first turns the text into "12/" with the caret at the end, and the 3 lands
            // after it, giving "12/3"; the same happens at five characters for the second slash,
            // and only for accepted digits (a typed slash is the separator itself).
            if (Text.Length == 2 && char.IsDigit(e.KeyChar) && !Text.Contains('/') && !e.Handled)
            {
                Text = Text + "/";
                Select(Text.Length, 0);
            }
            else if (Text.Length == 5 && char.IsDigit(e.KeyChar) && this.Text.Count(f => f == '/') <= 1 && !e.Handled)
            {
                Text = Text + "/";
                Select(Text.Length, 0);
            }
        }

        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
            bool vazio;
            if (UseMaskFormat)
                vazio = Text.Replace(" ", "").Replace("/", "").Length == 0;
            else
                vazio = string.IsNullOrEmpty(Text);

            // Text is not empty but does not parse as a date, so it is treated as partial input
            // split on '/'.
            if (ValidateText() == null && !vazio)
            {
                string[] strData = this.Text.Split('/');
                int iDia = 0;
                int iMes = 0;
                int iAno = 0;

                // A single number is a day of the current month: "5" becomes day 5 of this month,
                // a day past the month's length falls back to today, and non-numeric text is
                // cleared.
                if (strData.Length == 1)
                {
                    if (int.TryParse(strData[0], out iDia))
                    {
                        if (iDia > 0 && iDia <= DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month))
                            this.Text = new DateTime(DateTime.Today.Year, DateTime.Today.Month, iDia).ToString("dd/MM/yyyy");
                        else
                        {
                            this.Text = DateTime.Today.ToString("dd/MM/yyyy");
                        }
                    }

                    else
                    {
                        this.ResetText();
                    }
                }
                else if (strData.Length == 2)
                {
                    // Day/month input: TryParse leaves 0 for an unreadable part. Month 0 or above
                    // 12 becomes the current month and day 0 becomes today's day. The day is then
                    // capped at the month's length in the current year, so "31/4" becomes 30/04 of
                    // this year.
                    int.TryParse(strData[0], out iDia);
                    int.TryParse(strData[1], out iMes);
                    if (iMes == 0)
                        iMes = DateTime.Today.Month;
                    if (iMes > 12)
                        iMes = DateTime.Today.Month;
                    if (iMes == 0)
                        iMes = DateTime.Today.Month;
                    if (iDia == 0)
                        iDia = DateTime.Today.Day;
                    if (iDia > DateTime.DaysInMonth(DateTime.Today.Year, iMes))
                        iDia = DateTime.DaysInMonth(DateTime.Today.Year, iMes);

                    this.Text = new DateTime(DateTime.Today.Year, iMes, iDia).ToString("dd/MM/yyyy");
                }
                else if (strData.Length == 3)
                {
                    int.TryParse(strData[0], out iDia);
                    int.TryParse(strData[1], out iMes);
                    int.TryParse(strData[2], out iAno);

                    // Two-digit years pivot on the current year's last two digits plus 10. With
                    // those digits at 24, a typed 50 is past 34 and becomes 2000 - 100 + 50 =
                    // 1950. A typed 30 becomes "20" + "30" = 2030.
                    if (strData[2].Length == 2)
                    {
                        try
                        {
                            int atual = int.Parse(DateTime.Today.Year.ToString("0000").Substring(2, 2));
                            if (iAno > atual + 10)
                            {
                                iAno = int.Parse(DateTime.Today.Year.ToString("0000").Substring(0, 2) + "00") - 100 + iAno;
                            }
                            else
                            {
                                iAno = int.Parse(DateTime.Today.Year.ToString("0000").Substring(0, 2) + iAno.ToString("00"));
                            }
                        }
                        catch (Exception)
                        { }
                    }
                    // Years of 1760 or below, including unreadable ones, become the current year.
                    // Month is clamped to 12, day 0 becomes 1, and the day is capped at the
                    // month's length, so "31/2" in a non-leap year ends on the 28th.
                    if (iAno == 0 || iAno <= 1760)
                        iAno = DateTime.Today.Year;
                    if (iMes > 12)
                        iMes = 12;
                    if (iMes == 0)
                        iMes = DateTime.Today.Month;
                    if (iDia == 0)
                        iDia = 1;
                    if (iDia > DateTime.DaysInMonth(iAno, iMes))
                        iDia = DateTime.DaysInMonth(iAno, iMes);

                    this.Text = new DateTime(iAno, iMes, iDia).ToString("dd/MM/yyyy");
                }
            }
            else if (ValidateText() != null && Text.Length == 8)
            {
                // Eight characters that already parse: the text is split on '/', 2000 is added to
                // a two-digit third piece read as a number, and the same clamping as
                // above rebuilds the text.
                string[] strData = Text.Split('/');

                if (strData.Length == 3)
                {
                    int iDia = 0;
                    int iMes = 0;
                    int iAno = 0;
                    int.TryParse(strData[0], out iDia);
                    int.TryParse(strData[1], out iMes);
                    int.TryParse(strData[2], out iAno);
                    if (iAno < 100) iAno += 2000;
                    if (iAno == 0 || iAno <= 1760)
                        iAno = DateTime.Today.Year;
                    if (iMes > 12)
                        iMes = 12;
                    if (iMes == 0)
                        iMes = DateTime.Today.Month;
                    if (iDia == 0)
                        iDia = 1;
                    if (iDia > DateTime.DaysInMonth(iAno, iMes))
                        iDia = DateTime.DaysInMonth(iAno, iMes);

                    this.Text = new DateTime(iAno, iMes, iDia).ToString("dd/MM/yyyy");
                }
            }
            else
                if (ValidateText() != null && Text.Length < 10)
                {
                    // Any other parseable text shorter than a full date is rewritten in dd/MM/yyyy
                    // form.
                    this.Text = ((DateTime)ValidateText()).ToString("dd/MM/yyyy");
                }
            // The base call raises the Validating event only after Text has been rewritten, so
            // handlers see the completed date.
            base.OnValidating(e);
        }

        // Mono's MaskedTextBox.ValidateText throws; this parses Text as .NET does for ValidatingType DateTime.
        public new object ValidateText()
        {
            DateTime data;
            if (Text.Trim().Length == 0) return new DateTime(0);
            return DateTime.TryParse(Text, out data) ? (object)data : null;
        }

        public DateTime Value
        {
            get
            {
                // Value always reflects the current text; unparseable text yields a zero-tick
                // DateTime rather than an exception.
                DateTime? data = ((DateTime?)ValidateText());
                if (data != null)
                    return data.Value;
                else
                    return new DateTime(0);

            }
        }

        public object EditValue
        {
            get
            {
                // A zero-tick Value is the "no date" marker and is exposed as null.
                if (Value.Ticks == 0)
                    return null;
                else
                    return Value;
            }
            set
            {
                // Null, a zero-tick DateTime, or a string that does not parse all clear the box; a
                // value of any other type leaves the text unchanged.
                if (value == null)
                {
                    ResetText();
                }
                else
                {

                    if (value is DateTime)
                    {
                        if (((DateTime)value).Ticks > 0)
                            Text = ((DateTime)value).ToString("dd/MM/yyyy");
                        else
                            ResetText();
                    }
                    else
                        if (value is string)
                        {
                            DateTime data = new DateTime(0);
                            // DateTime.TryParse reads the string with the current culture, while
                            // the text is always written back as dd/MM/yyyy.
                            if (DateTime.TryParse(value.ToString(), out data))
                            {
                                if (data.Ticks > 0)
                                    Text = data.ToString("dd/MM/yyyy");
                                else
                                    ResetText();
                            }
                            else
                            {
                                ResetText();
                            }
                        }
                }
            }
        }

        [System.ComponentModel.Category("Data")]
        public string DataField
        {
            get { return fDataField; }
            set
            {
                fDataField = value;
            }
        }

        public bool ForceValidade()
        {
            // Runs the completion logic and raises Validating without a focus change; the cancel
            // flag is discarded and the result is always true.
            this.OnValidating(new System.ComponentModel.CancelEventArgs());
            return true;
        }

    }
}
