using System.Windows.Forms;

namespace Zallelor.EPrime.EStudio.StartupInfo.UI
{
    /// <summary>
    /// A control that paints no background, so that what lies under it shows through and only what
    /// its Paint handlers draw covers it. It is shown only while it is enabled.
    /// </summary>
    public class TransparentControl : Control
    {
        private const int WS_EX_TRANSPARENT = 0x20;

        /// <summary>
        /// Gets the window parameters, asking for a transparent window.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= WS_EX_TRANSPARENT;
                return cp;
            }
        }

        /// <summary>
        /// Shows the control while it is enabled and hides it otherwise.
        /// </summary>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected override void OnEnabledChanged(System.EventArgs e)
        {
            base.OnEnabledChanged(e);
            this.Visible = this.Enabled;
        }

        /// <summary>
        /// Paints no background.
        /// </summary>
        /// <param name="pevent">The <see cref="PaintEventArgs"/> instance containing the event data.</param>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
        }
    }
}
