/*
 * Two-button widget that fills a pair of DataEdit boxes supplied by the host. The pictureDia click
 * sets both to today, and the pictureMes click sets the start to 30 days ago and the end to today;
 * either click then raises DateChanged. The host assigns DataInicialControl and DataFinalControl.
 * A subscribed box that is disposed is cleared from its field, so later clicks skip it.
 * Inicializar sets the range from the first day of the current month to today without raising the
 * event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;

namespace Garlavel.Controls
{
    [DefaultEvent("DateChanged")]
    public partial class FiltroPeriodo : UserControl
    {
        #region Instance Variables

        /// <summary>
        /// Backing delegate for DateChanged, replaced only through the compare-and-swap loops
        /// below.
        /// </summary>
        private EventHandler DateChangedHandler;
        private DataEdit fDataInicialControl;
        private DataEdit fDataFinalControl;

        #endregion

        #region Constructors

        public FiltroPeriodo()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        [System.ComponentModel.Category("Action")]
        public event EventHandler DateChanged
        {
            add
            {
                // Combines onto a snapshot and stores the result only if the field still holds
                // that snapshot; if another thread changed it in between, the loop retries with
                // the newer value.
                EventHandler handler = DateChangedHandler;
                EventHandler compareHandler;
                do
                {
                    compareHandler = handler;
                    EventHandler newHandler = (EventHandler)System.Delegate.Combine(compareHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref DateChangedHandler, newHandler, compareHandler);
                } while (handler != compareHandler);
            }
            remove
            {
                // Same retry loop as add, removing the handler instead of combining it.
                EventHandler handler = DateChangedHandler;
                EventHandler compareHandler;
                do
                {
                    compareHandler = handler;
                    EventHandler newHandler = (EventHandler)System.Delegate.Remove(compareHandler, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref DateChangedHandler, newHandler, compareHandler);
                } while (handler != compareHandler);
            }
        }

        #endregion

        #region Instance Properties

        public DataEdit DataInicialControl
        {
            get { return fDataInicialControl; }
            set 
            {
                // setControl receives the previous box, so it must run before the field is
                // overwritten.
                setControl(fDataInicialControl, value);
                fDataInicialControl = value; 
            }
        }

        public DataEdit DataFinalControl
        {
            get { return fDataFinalControl; }
            set 
            {
                setControl(fDataFinalControl, value);
                fDataFinalControl = value; 
            }
        }

        #endregion

        #region Instance Methods

        private void setControl(Control controlOld, Control controlNew)
        {
            // The previous box's subscription to Disposed is removed, and the new box is
            // subscribed.
            if (controlOld != null)
            {
                controlOld.Disposed-=controlNew_Disposed;
            }
            if (controlNew != null)
            {
                controlNew.Disposed += controlNew_Disposed;
            }
        }

        void controlNew_Disposed(object sender, EventArgs e)
        {
            // One handler serves both boxes, so it checks which field holds the disposed sender
            // and clears only that one.
            if (sender.Equals(fDataInicialControl))
                fDataInicialControl = null;
            if (sender.Equals(fDataFinalControl))
                fDataFinalControl = null;
        }

        private void pictureDia_Click(object sender, EventArgs e)
        {
            // Null boxes are skipped, so the widget works with only one side assigned.
            if (fDataInicialControl != null)
                fDataInicialControl.Text = DateTime.Today.ToString("dd/MM/yyyy");
            if (fDataFinalControl != null)
                fDataFinalControl.Text = DateTime.Today.ToString("dd/MM/yyyy");

            // Raised after both texts are set, so handlers read the new range.
            if (DateChangedHandler != null)
                DateChangedHandler(this, EventArgs.Empty);
        }

        private void pictureMes_Click(object sender, EventArgs e)
        {
            // The start becomes today minus 30 days, so the range covers 31 calendar days counting
            // today.
            if (fDataInicialControl != null)
                fDataInicialControl.Text = DateTime.Today.AddDays(-30).ToString("dd/MM/yyyy");
            if (fDataFinalControl != null)
                fDataFinalControl.Text = DateTime.Today.ToString("dd/MM/yyyy");
            if (DateChangedHandler != null)
                DateChangedHandler(this, EventArgs.Empty);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
            base.OnPaint(e);
        }
        public void Inicializar()
        {
            // The start is day 1 of the current month; DateChanged is not raised here.
            if (fDataInicialControl != null)
                fDataInicialControl.Text = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).ToString("dd/MM/yyyy");
            if (fDataFinalControl != null)
                fDataFinalControl.Text = DateTime.Today.ToString("dd/MM/yyyy");
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes the container created in InitializeComponent, which holds the tooltip; the
            // assigned DataEdit boxes are not disposed here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
