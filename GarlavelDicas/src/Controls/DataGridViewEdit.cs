/*
 * Grid with anti-aliased text, two-tone column dividers, an optional red header for the sorted
 * column, and an alternating row colour shared by every live instance. Each grid registers itself
 * in the static Instancias list on construction and leaves it when disposed. Because of that,
 * setting the static AlternatingRowBackColor recolours every registered grid that has
 * UseAlternatingRowColor on. OnCellPainting draws data cells itself, and header cells too when
 * UseSortColorRed is set. OnPaint reapplies the shared colour and draws the outer border after the
 * base paint.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;

namespace Garlavel.Controls
{
    public class DataGridViewEdit : DataGridView
    {
        private bool fUseCaption = false;
        private bool fUseSortColorRed = false;
        private Color fBorderColor = SystemColors.ButtonShadow;
        private bool fUseAlternatingRowColor = true;
        /// <summary>
        /// Every grid not yet disposed; the static colour setter walks this list.
        /// </summary>
        private static List<DataGridViewEdit> Instancias = new List<DataGridViewEdit>();
        /// <summary>
        /// Shared by all grids and changed through AlternatingRowBackColor so that existing
        /// instances are updated too.
        /// </summary>
        private static Color fAlternatingRowBackColor = Color.FromArgb(220, 234, 252);

        /// <summary>
        /// Created on first use in OnCellPainting and reused on later paints.
        /// </summary>
        private Pen penBordaHeader = null;
        private Pen penBordaRow = null;

        public DataGridViewEdit()
            : base()
        {
            // With UserPaint and AllPaintingInWmPaint set, all drawing goes through the paint
            // overrides below.
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.UserPaint, true);
            // Columns are never created from a data source; they must be defined on the grid.
            AutoGenerateColumns = false;
            RowTemplate.Height = 19;
            RowHeadersWidth = 21;
            GridColor = SystemColors.Control;
            BackgroundColor = SystemColors.Control;
            Disposed += DataGridViewEdit_Disposed;
            Instancias.Add(this);
        }

        [System.ComponentModel.DefaultValue(false)]
        [Browsable(true)]
        [System.ComponentModel.Category("Appearance")]
        public bool UseCaption
        {
            get { return fUseCaption; }
            set
            {
                // True fixes the header height; false lets it size to its content.
                fUseCaption = value;
                if (value)
                    this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                else
                    this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            }
        }

        [System.ComponentModel.Category("Appearance")]
        [Browsable(true)]
        [System.ComponentModel.DefaultValue(false)]
        public bool UseSortColorRed
        {
            get { return fUseSortColorRed; }
            set { fUseSortColorRed = value; }
        }

        [System.ComponentModel.Category("Appearance")]
        public Color BorderColor
        {
            get { return fBorderColor; }
            set { fBorderColor = value; }
        }

        [Browsable(true)]
        [System.ComponentModel.Category("Appearance")]
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }

        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Category("Appearance")]
        public bool UseAlternatingRowColor
        {
            get { return fUseAlternatingRowColor; }
            set { fUseAlternatingRowColor = value; }
        }

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            pevent.Graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
            base.OnPaintBackground(pevent);
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            e.Graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
            // RowIndex -1 is the column-header row.
            if (e.RowIndex == -1)
            {
                if (fUseCaption)
                {
                }

                if (fUseSortColorRed)
                {
                    // The sorted column's header text is drawn red and every other header black.
                    if (SortedColumn != null && e.ColumnIndex == SortedColumn.Index)
                        e.CellStyle.ForeColor = Color.Red;
                    else
                        e.CellStyle.ForeColor = Color.Black;
                    if (penBordaHeader == null)
                        penBordaHeader = new Pen(Color.FromArgb(160, 160, 160));

                    // Paints every part except ContentBackground, then draws a grey line one pixel
                    // left of the cell as its separator; Handled stops the grid's default header
                    // drawing.
                    e.Paint(e.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.ErrorIcon | DataGridViewPaintParts.Focus | DataGridViewPaintParts.SelectionBackground);
                    e.Graphics.DrawLine(penBordaHeader, e.CellBounds.X - 1, e.CellBounds.Y, e.CellBounds.X - 1, e.CellBounds.Bottom);
                    e.Handled = true;
                }
            }
            else
            {
                // Data cells get the full default paint, then a white line just left of the cell
                // and a light grey line on its left edge; Handled keeps the default paint from
                // covering them.
                e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                if (penBordaRow == null)
                    penBordaRow = new Pen(Color.FromArgb(240, 240, 240));
                e.Graphics.DrawLine(Pens.White, e.CellBounds.X - 1, e.CellBounds.Y, e.CellBounds.X - 1, e.CellBounds.Bottom);
                e.Graphics.DrawLine(penBordaRow, e.CellBounds.X, e.CellBounds.Y, e.CellBounds.X, e.CellBounds.Bottom);
                e.Handled = true;
            }
            // Still raises CellPainting for subscribers, who see Handled already set for data
            // cells.
            base.OnCellPainting(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
            base.OnPaint(e);
        
            if (UseAlternatingRowColor)
            {
                // The shared colour is copied into this grid's style on each paint whenever they
                // differ.
                if (AlternatingRowsDefaultCellStyle.BackColor != AlternatingRowBackColor)
                    AlternatingRowsDefaultCellStyle.BackColor = AlternatingRowBackColor;
                // The outer border is drawn only while UseAlternatingRowColor is on and
                // BorderStyle is FixedSingle; Width - 1 and Height - 1 keep the one-pixel
                // rectangle inside the control.
                if (BorderStyle == System.Windows.Forms.BorderStyle.FixedSingle)
                {
                    try
                    {
                        using (Pen pen = new Pen(BorderColor, 1))
                        {
                            e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
                        }
                    }
                    catch (Exception)
                    { }
                }
            }
        }

        /// <summary>
        /// Removes the grid from Instancias so the static colour setter no longer reaches it, and
        /// releases the header and row pens.
        /// </summary>
        private void DataGridViewEdit_Disposed(object sender, EventArgs e)
        {
            if (penBordaHeader != null)
                penBordaHeader.Dispose();
            if (penBordaRow != null)
                penBordaRow.Dispose();
            if (Instancias.Contains(this))
                Instancias.Remove(this);
        }

        static void UpdateInstancias(Color value)
        {
            foreach (DataGridViewEdit ctl in Instancias)
            {
                if (ctl.UseAlternatingRowColor)
                    ctl.AlternatingRowsDefaultCellStyle.BackColor = value;
            }
        }
        public static Color AlternatingRowBackColor
        {
            get { return fAlternatingRowBackColor; }
            // Setting it updates every registered grid that uses alternating colours, not just
            // one.
            set { fAlternatingRowBackColor = value; UpdateInstancias(value); }
        }

    }
}
