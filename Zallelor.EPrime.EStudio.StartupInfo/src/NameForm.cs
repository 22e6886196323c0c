using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Zallelor.EPrime.EStudio.StartupInfo.UI
{
    /// <summary>
    /// Asks for a property name: one of the predefined names, or one the user types.
    /// </summary>
    public class NameForm : Form
    {
        #region Fields

        private IContainer components;
        private Label lblName;
        private ComboBox cboName;
        private Button btnOK;
        private Button btnCancel;
        private ErrorProvider errProvider1;

        /// <summary>
        /// Holds the name that the user chose.
        /// </summary>
        public class NameEventArgs : EventArgs
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="NameEventArgs"/> class.
            /// </summary>
            /// <param name="newName">The name the user chose.</param>
            public NameEventArgs(string newName)
            {
                NewName = newName;
            }
            /// <summary>
            /// Gets the name the user chose.
            /// </summary>
            public string NewName { get; private set; }
        }

        /// <summary>
        /// Asked before a name is taken; a name for which it returns false is refused.
        /// </summary>
        public event Func<string, bool> CheckForValidName;
        /// <summary>
        /// Occurs when the user chose a name that was not refused.
        /// </summary>
        public event EventHandler<NameEventArgs> NameOccurred;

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
            this.lblName = new System.Windows.Forms.Label();
            this.cboName = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.errProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 9);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(80, 13);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Property name:";
            // 
            // cboName
            // 
            this.cboName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboName.Location = new System.Drawing.Point(15, 28);
            this.cboName.MaxLength = 80;
            this.cboName.Name = "cboName";
            this.cboName.Size = new System.Drawing.Size(270, 21);
            this.cboName.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(129, 62);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.OnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(210, 62);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // errProvider1
            // 
            this.errProvider1.ContainerControl = this;
            // 
            // NameForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(304, 97);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.cboName);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NameForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Name";
            ((System.ComponentModel.ISupportInitialize)(this.errProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="NameForm"/> class.
        /// </summary>
        /// <param name="predefinedNames">The names offered in the list.</param>
        /// <param name="rowCount">The number of rows that will take the name.</param>
        public NameForm(List<string> predefinedNames, int rowCount)
        {
            InitializeComponent();

            if (predefinedNames != null)
            {
                cboName.Items.AddRange(predefinedNames.ToArray());
            }
            if (rowCount > 1)
            {
                lblName.Text = string.Format("Property name for the {0} selected rows:", rowCount);
            }
        }
        #endregion

        #region EVENT HANDLERS
        /// <summary>
        /// Hands the name on and closes, or shows why the name is refused.
        /// </summary>
        private void OnOK_Click(object sender, EventArgs e)
        {
            string name = cboName.Text;

            if (CheckForValidName != null && !CheckForValidName(name))
            {
                errProvider1.SetError(cboName, string.Format("\"{0}\" is not a valid property name.", name));
                return;
            }

            if (NameOccurred != null)
            {
                NameOccurred(this, new NameEventArgs(name));
            }
            this.DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
