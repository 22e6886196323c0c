using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Zallelor.EPrime.EStudio.StartupInfo.UI
{
    /// <summary>
    /// Asks for text to find in the name or the value column, and shows the answers it gets back.
    /// </summary>
    public class FindPropertyForm : Form
    {
        #region Fields

        private IContainer components;
        private Label lblFind;
        private TextBox txtFind;
        private RadioButton rdoName;
        private RadioButton rdoValue;
        private Button btnNext;
        private Button btnPrevious;
        private Button btnMark;
        private Button btnUnmark;
        private Button btnClose;
        private Label lblMessage;

        /// <summary>
        /// What a request asks for.
        /// </summary>
        public enum FindType
        {
            /// <summary>
            /// The next row holding the text.
            /// </summary>
            Next,
            /// <summary>
            /// The previous row holding the text.
            /// </summary>
            Previous,
            /// <summary>
            /// Colour every cell holding the text.
            /// </summary>
            Mark,
            /// <summary>
            /// Take the colour off again.
            /// </summary>
            Unmark
        }

        /// <summary>
        /// Where a search stopped in the document.
        /// </summary>
        public enum CurrentDocumentPosition
        {
            /// <summary>
            /// At the first row.
            /// </summary>
            BeginningOfDoc,
            /// <summary>
            /// Between the first and the last row.
            /// </summary>
            Other,
            /// <summary>
            /// After the last row.
            /// </summary>
            EndOfDoc
        }

        /// <summary>
        /// Holds one request.
        /// </summary>
        public class FindEventArgs : EventArgs
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="FindEventArgs"/> class.
            /// </summary>
            /// <param name="find">The text to find.</param>
            /// <param name="columnIndex">The column to look in: 0 for names, 1 for values.</param>
            /// <param name="type">What the request asks for.</param>
            public FindEventArgs(string find, int columnIndex, FindType type)
            {
                Find = find;
                ColumnIndex = columnIndex;
                Type = type;
            }
            /// <summary>
            /// Gets the text to find.
            /// </summary>
            public string Find { get; private set; }
            /// <summary>
            /// Gets the column to look in: 0 for names, 1 for values.
            /// </summary>
            public int ColumnIndex { get; private set; }
            /// <summary>
            /// Gets what the request asks for.
            /// </summary>
            public FindType Type { get; private set; }
        }

        /// <summary>
        /// Occurs when the user presses Find Next, Find Previous, Mark or Unmark.
        /// </summary>
        public event EventHandler<FindEventArgs> FindRequested;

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
            this.lblFind = new System.Windows.Forms.Label();
            this.txtFind = new System.Windows.Forms.TextBox();
            this.rdoName = new System.Windows.Forms.RadioButton();
            this.rdoValue = new System.Windows.Forms.RadioButton();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnMark = new System.Windows.Forms.Button();
            this.btnUnmark = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblFind
            // 
            this.lblFind.AutoSize = true;
            this.lblFind.Location = new System.Drawing.Point(12, 15);
            this.lblFind.Name = "lblFind";
            this.lblFind.Size = new System.Drawing.Size(56, 13);
            this.lblFind.TabIndex = 0;
            this.lblFind.Text = "Find what:";
            // 
            // txtFind
            // 
            this.txtFind.Location = new System.Drawing.Point(74, 12);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new System.Drawing.Size(200, 20);
            this.txtFind.TabIndex = 1;
            // 
            // rdoName
            // 
            this.rdoName.AutoSize = true;
            this.rdoName.Checked = true;
            this.rdoName.Location = new System.Drawing.Point(74, 38);
            this.rdoName.Name = "rdoName";
            this.rdoName.Size = new System.Drawing.Size(53, 17);
            this.rdoName.TabIndex = 2;
            this.rdoName.TabStop = true;
            this.rdoName.Text = "Name";
            this.rdoName.UseVisualStyleBackColor = true;
            // 
            // rdoValue
            // 
            this.rdoValue.AutoSize = true;
            this.rdoValue.Location = new System.Drawing.Point(143, 38);
            this.rdoValue.Name = "rdoValue";
            this.rdoValue.Size = new System.Drawing.Size(52, 17);
            this.rdoValue.TabIndex = 3;
            this.rdoValue.Text = "Value";
            this.rdoValue.UseVisualStyleBackColor = true;
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(290, 10);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(90, 23);
            this.btnNext.TabIndex = 4;
            this.btnNext.Text = "Find Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.OnNext_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Location = new System.Drawing.Point(290, 39);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(90, 23);
            this.btnPrevious.TabIndex = 5;
            this.btnPrevious.Text = "Find Previous";
            this.btnPrevious.UseVisualStyleBackColor = true;
            this.btnPrevious.Click += new System.EventHandler(this.OnPrevious_Click);
            // 
            // btnMark
            // 
            this.btnMark.Location = new System.Drawing.Point(290, 68);
            this.btnMark.Name = "btnMark";
            this.btnMark.Size = new System.Drawing.Size(90, 23);
            this.btnMark.TabIndex = 6;
            this.btnMark.Text = "Mark";
            this.btnMark.UseVisualStyleBackColor = true;
            this.btnMark.Click += new System.EventHandler(this.OnMark_Click);
            // 
            // btnUnmark
            // 
            this.btnUnmark.Location = new System.Drawing.Point(290, 97);
            this.btnUnmark.Name = "btnUnmark";
            this.btnUnmark.Size = new System.Drawing.Size(90, 23);
            this.btnUnmark.TabIndex = 7;
            this.btnUnmark.Text = "Unmark";
            this.btnUnmark.UseVisualStyleBackColor = true;
            this.btnUnmark.Click += new System.EventHandler(this.OnUnmark_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(290, 126);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 23);
            this.btnClose.TabIndex = 8;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(12, 131);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(262, 13);
            this.lblMessage.TabIndex = 9;
            // 
            // FindPropertyForm
            // 
            this.AcceptButton = this.btnNext;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(392, 160);
            this.Controls.Add(this.lblFind);
            this.Controls.Add(this.txtFind);
            this.Controls.Add(this.rdoName);
            this.Controls.Add(this.rdoValue);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.btnMark);
            this.Controls.Add(this.btnUnmark);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FindPropertyForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Find";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="FindPropertyForm"/> class.
        /// </summary>
        public FindPropertyForm()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Shows the answer to the last request.
        /// </summary>
        /// <param name="message">The answer.</param>
        /// <param name="position">Where the search stopped.</param>
        public void DisplayMessage(string message, CurrentDocumentPosition position)
        {
            lblMessage.Text = message;
        }
        /// <summary>
        /// Raises FindRequested for the text and column that the form holds.
        /// </summary>
        /// <param name="type">What the request asks for.</param>
        private void RequestFind(FindType type)
        {
            lblMessage.Text = string.Empty;
            if (FindRequested != null)
            {
                FindRequested(this, new FindEventArgs(txtFind.Text, rdoValue.Checked ? 1 : 0, type));
            }
        }
        #endregion

        #region EVENT HANDLERS
        private void OnNext_Click(object sender, EventArgs e)
        {
            RequestFind(FindType.Next);
        }
        private void OnPrevious_Click(object sender, EventArgs e)
        {
            RequestFind(FindType.Previous);
        }
        private void OnMark_Click(object sender, EventArgs e)
        {
            RequestFind(FindType.Mark);
        }
        private void OnUnmark_Click(object sender, EventArgs e)
        {
            RequestFind(FindType.Unmark);
        }
        #endregion
    }
}
