/*
 * The dialog shows the delimiter passed to its constructor and takes a replacement of up to ten
 * characters. OK raises DelimiterChanged with the old and the new delimiter only when the typed
 * text is not empty, differs from the current one and a handler is attached; the form then closes
 * with DialogResult.OK either way. Cancel or Esc closes with DialogResult.Cancel and raises
 * nothing.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Zallelor.EPrime.EStudio.StartupInfo.UI
{
    /// <summary>
    /// Asks for a new delimiter between the items of a value.
    /// </summary>
    public class ChangeDelimiterForm : Form
    {
        #region Fields

        private IContainer components;
        private Label lblCurrent;
        private Label lblNew;
        private TextBox txtNew;
        private Button btnOK;
        private Button btnCancel;
        /// <summary>
        /// Set once in the constructor so the OK handler can compare against it and pass it on as
        /// the old value.
        /// </summary>
        private readonly string _currentDelimiter;

        /// <summary>
        /// Holds the delimiter in use and the one that replaces it.
        /// </summary>
        public class NewDelimiterEventArgs : EventArgs
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="NewDelimiterEventArgs"/> class.
            /// </summary>
            /// <param name="currentDelimiter">The delimiter in use.</param>
            /// <param name="newDelimiter">The delimiter that replaces it.</param>
            public NewDelimiterEventArgs(string currentDelimiter, string newDelimiter)
            {
                // The setters are private, so a handler can read both values but not change them
                // for later handlers.
                CurrentDelimiter = currentDelimiter;
                NewDelimiter = newDelimiter;
            }
            /// <summary>
            /// Gets the delimiter in use.
            /// </summary>
            public string CurrentDelimiter { get; private set; }
            /// <summary>
            /// Gets the delimiter that replaces it.
            /// </summary>
            public string NewDelimiter { get; private set; }
        }

        /// <summary>
        /// Occurs when the user accepts a new delimiter with OK.
        /// </summary>
        public event EventHandler<NewDelimiterEventArgs> DelimiterChanged;

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblCurrent = new System.Windows.Forms.Label();
            this.lblNew = new System.Windows.Forms.Label();
            this.txtNew = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblCurrent
            // 
            this.lblCurrent.AutoSize = true;
            this.lblCurrent.Location = new System.Drawing.Point(12, 12);
            this.lblCurrent.Name = "lblCurrent";
            this.lblCurrent.Size = new System.Drawing.Size(90, 13);
            this.lblCurrent.TabIndex = 0;
            this.lblCurrent.Text = "Current delimiter:";
            // 
            // lblNew
            // 
            this.lblNew.AutoSize = true;
            this.lblNew.Location = new System.Drawing.Point(12, 38);
            this.lblNew.Name = "lblNew";
            this.lblNew.Size = new System.Drawing.Size(74, 13);
            this.lblNew.TabIndex = 1;
            this.lblNew.Text = "New delimiter:";
            // 
            // txtNew
            // 
            this.txtNew.Location = new System.Drawing.Point(110, 35);
            this.txtNew.MaxLength = 10;
            this.txtNew.Name = "txtNew";
            this.txtNew.Size = new System.Drawing.Size(60, 20);
            this.txtNew.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(34, 68);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.OnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(115, 68);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // ChangeDelimiterForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(202, 103);
            this.Controls.Add(this.lblCurrent);
            this.Controls.Add(this.lblNew);
            this.Controls.Add(this.txtNew);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangeDelimiterForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Change Value Delimiter";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ChangeDelimiterForm"/> class.
        /// </summary>
        /// <param name="currentDelimiter">The delimiter in use.</param>
        public ChangeDelimiterForm(string currentDelimiter)
        {
            // The label is created here, and its designer text is then replaced with the delimiter
            // passed in.
            InitializeComponent();

            _currentDelimiter = currentDelimiter;
            lblCurrent.Text = string.Format("Current delimiter: {0}", currentDelimiter);
        }
        #endregion

        #region EVENT HANDLERS
        /// <summary>
        /// Hands on a new delimiter that is not empty, and closes.
        /// </summary>
        private void OnOK_Click(object sender, EventArgs e)
        {
            // The comparison is ordinal and case-sensitive: with ";" in use, typing ";" raises
            // nothing, while " ;" raises the event.
            if (txtNew.Text.Length > 0 && txtNew.Text != _currentDelimiter && DelimiterChanged != null)
            {
                DelimiterChanged(this, new NewDelimiterEventArgs(_currentDelimiter, txtNew.Text));
            }
            // btnOK has no DialogResult of its own, so this assignment is what closes the modal
            // dialog.
            this.DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
