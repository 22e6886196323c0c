using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Zallelor.EPrime.EStudio.StartupInfo.UI
{
    /// <summary>
    /// Edits one value under its cell, one item a line; the items are joined by the delimiter.
    /// </summary>
    public class ValuePopupForm : Form
    {
        #region Fields

        private IContainer components;
        private TextBox txtValue;
        private Button btnOK;
        private Button btnCancel;
        private readonly string _delimiter;

        /// <summary>
        /// Holds the edited value.
        /// </summary>
        public class ValueChangedEventArgs : EventArgs
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="ValueChangedEventArgs"/> class.
            /// </summary>
            /// <param name="value">The edited value.</param>
            public ValueChangedEventArgs(string value)
            {
                Value = value;
            }
            /// <summary>
            /// Gets the edited value, its items joined by the delimiter.
            /// </summary>
            public string Value { get; private set; }
        }

        /// <summary>
        /// Occurs when the user accepts the value with OK.
        /// </summary>
        public event EventHandler<ValueChangedEventArgs> ValueChanged;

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
            this.txtValue = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtValue
            // 
            this.txtValue.AcceptsReturn = true;
            this.txtValue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValue.Location = new System.Drawing.Point(3, 3);
            this.txtValue.Multiline = true;
            this.txtValue.Name = "txtValue";
            this.txtValue.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtValue.Size = new System.Drawing.Size(394, 100);
            this.txtValue.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(241, 109);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.OnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(322, 109);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // ValuePopupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(400, 135);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "ValuePopupForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Value(s): one per line";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ValuePopupForm"/> class.
        /// </summary>
        /// <param name="location">The place on the screen of the form's top left corner.</param>
        /// <param name="width">The width of the form.</param>
        /// <param name="value">The value to edit.</param>
        /// <param name="delimiter">The text between the value's items.</param>
        public ValuePopupForm(Point location, int width, string value, string delimiter)
        {
            InitializeComponent();

            _delimiter = delimiter;
            this.Location = location;
            this.Width = width;
            txtValue.Lines = value.Split(new string[] { delimiter }, StringSplitOptions.None);
        }
        #endregion

        #region EVENT HANDLERS
        /// <summary>
        /// Hands on the lines joined by the delimiter, and closes.
        /// </summary>
        private void OnOK_Click(object sender, EventArgs e)
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, new ValueChangedEventArgs(string.Join(_delimiter, txtValue.Lines)));
            }
            this.DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
