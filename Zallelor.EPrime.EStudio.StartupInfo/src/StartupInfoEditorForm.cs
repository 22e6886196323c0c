/*
 * Hosts a Windows Forms editor that shows name/value properties in a two-column grid, loads and
 * writes them through StartupInfoReader and StartupInfoWriter, and keeps two recent-file lists in
 * MruContainer objects. Every load, save and reset stores the grid as a clean baseline dictionary.
 * IsDirty compares the live grid against that baseline, so New, Open, a recent-file click and
 * closing can offer to save first. Each cell edit raises CellValueChanged, which runs
 * RefreshMarkings to color duplicate, invalid and half-empty rows, and saving is refused while any
 * colored cell remains. Edit switches the form into a dictionary mode in which Save writes no file
 * and instead closes the modal form, handing the grid back to the caller. Sorting starts a
 * background thread that invokes the sort on the grid's thread, with marking switched off until it
 * finishes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using Microsoft.Win32;
using Zallelor.EPrime.EStudio.StartupInfo.Data;
using Zallelor.EPrime.EStudio.StartupInfo.UI.Properties;

namespace Zallelor.EPrime.EStudio.StartupInfo.UI
{
    /// <summary>
    /// The grid rows are the document itself. The fields below hold the baseline, the find cursor,
    /// the copy buffer and the recent-file lists that the handlers share.
    /// </summary>
    public class StartupInfoEditorForm : Form
    {
        #region Fields

        private IContainer components;
        private DataGridView dgvProperties;
        private Button btnUp;
        private Button btnDown;
        private Button btnRemove;
        private Button btnAdd;
        private MenuStrip memuStripMainMenu;
        private ToolStripMenuItem mnuFile;
        private ToolStripMenuItem mnuFileNew;
        private ToolStripMenuItem mnuFileOpen;
        private ToolStripMenuItem mnuFileSave;
        private ToolStripMenuItem mnuFileSaveAs;
        private ToolStripSeparator tsiMruBegin1;
        private ToolStripSeparator tsiMruEnd1;
        private ToolStripMenuItem mnuFileExit;
        private ToolStripMenuItem mnuProperty;
        private ToolStripMenuItem mnuAddProperty;
        private ToolStripMenuItem mnuRemoveProperty;
        private ToolStripMenuItem mnuRenameProperty;
        private ToolStripMenuItem mnuEditValue;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem mnuMoveUp;
        private ToolStripMenuItem mnuMoveDown;
        private ToolStripMenuItem mnuHelp;
        private ToolStripMenuItem mnuHelpAbout;
        private ToolStrip tstMain;
        private ToolStripButton btnNew;
        private ToolStripLabel lblNew;
        private ToolStripButton btnOpen;
        private ToolStripLabel lblOpen;
        private ToolStripButton btnSave;
        private ToolStripLabel lblSave;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnCopy;
        private ToolStripLabel lblCopy;
        private ToolStripButton btnPaste;
        private ToolStripLabel lblPaste;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colValue;
        private ToolStripMenuItem mnuMruPlaceholder1;
        /// <summary>
        /// Recent document files, shown between tsiMruBegin1 and tsiMruEnd1 in the File menu. The
        /// constructor loads it, and Open, Save and SaveAs add to it.
        /// </summary>
        private MruContainer _mruCollection1;
        /// <summary>
        /// Recent predefined-names XML files, created with a capacity of 9999 and updated by
        /// LoadPredefinedNames(path, delimiter).
        /// </summary>
        private MruContainer _mruCollection2;
        private Button btnRename;
        private Button btnEditValue;
        private Panel pnlReposition;
        private Panel pnlProperties;
        private Panel pnlMovement;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem mnuSort;
        private Button btnSort;
        private ToolStripMenuItem mnuEdit;
        private ToolStripMenuItem mnuCopy;
        private ToolStripMenuItem mnuPaste;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem mnuDeselect;
        private ToolStripMenuItem mnuSelectAll;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem mnuFind;
        private ToolTip toolTip1;
        /// <summary>
        /// Added to the popup's Y coordinate in CalculatePopupLocation.
        /// </summary>
        private readonly int TASKBAR_HEIGHT = 29;
        /// <summary>
        /// Row height used by Calculate3DEffectPoints for the first band of the highlight polygon.
        /// </summary>
        private readonly int GRIDROW_HEIGHT = 22;
        private Label lblRowsSelected;
        private TransparentControl tspTransparent;
        /// <summary>
        /// LaunchValuePopupForm writes this before the value popup opens, and OnTransparent_Paint
        /// reads it, so the overlay draws the shape computed for the row being edited.
        /// </summary>
        private Point[] _pointsOf3dEffect = new Point[6];
        /// <summary>
        /// OnCopy_Click fills this with references to the selected grid rows, and OnPaste_Click
        /// reads their cells when it runs. Slots belonging to the new row stay null.
        /// </summary>
        private DataGridViewRow[] _clipboard;
        /// <summary>
        /// Find cursor: the row where the next Next or Previous search starts. OnFind_Click resets
        /// it to the first visible row each time the dialog opens.
        /// </summary>
        private DataGridViewRow _lastRowFound;
        private ErrorProvider errProvider1;
        /// <summary>
        /// Replaced with a fresh reader on every Open(path).
        /// </summary>
        private StartupInfoReader _reader;
        /// <summary>
        /// Replaced with a fresh writer on every Save or SaveAs that writes.
        /// </summary>
        private StartupInfoWriter _writer;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mnuChangeDelimiter;
        private ProgressBar pgbWorker;
        /// <summary>
        /// Starting folder for the Open dialog. It is set from the registry or the documents folder
        /// at construction, then to the folder of each file opened or saved.
        /// </summary>
        private DirectoryInfo _openFileDirectory;
        private string _nameOfCurrentDoc;
        private ToolStripMenuItem mnuPredefinedNames;
        private ToolStripMenuItem loadXMLToolStripMenuItem;
        private ToolStripSeparator tsiMruBegin2;
        private ToolStripMenuItem mnuMruPlaceholder2;
        private ToolStripSeparator tsiMruEnd2;
        /// <summary>
        /// Gate read by RefreshMarkings. It is false until the constructor sets it and while a sort
        /// runs, so marking is skipped during those times.
        /// </summary>
        private bool _isAppropriateTimeToMark;
        /// <summary>
        /// Lock object for IsAppropriateTimeToMark, which is written from the sort worker thread as
        /// well as the UI thread.
        /// </summary>
        private object _isAppropriateTimeToMarkPadlock = new object();
        /// <summary>
        /// indicates whether the form is in kvp/startupinfo editing mode; created for E-Rat
        /// </summary>
        public enum DataModeEnum
        {
            /// <summary>
            /// StartupInfo File
            /// </summary>
            File,
            /// <summary>
            /// KVP Dictionary 
            /// </summary>
            Dictionary
        };
        /// <summary>
        /// Starts as File, the default enum value. Only Edit sets Dictionary, which makes Save
        /// close the form instead of writing.
        /// </summary>
        private DataModeEnum _dataMode;
        /// <summary>
        /// Set by DataSourceChanged and cleared on every load, save and reset. While it is true,
        /// IsDirty reports changes without comparing dictionaries.
        /// </summary>
        private bool _isDataSourceDirty;
        /// <summary>
        /// Names offered by NameForm, replaced whenever a predefined-names XML is loaded.
        /// </summary>
        private List<string> _predefinedNames;
        #endregion

        #region Dispose

        /// <summary>
        /// Disposes the designer container, which owns toolTip1 and errProvider1, before the base
        /// form releases its controls.
        /// </summary>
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

        /// <summary>
        /// Designer-built layout. Menu items, toolbar buttons and panel buttons for the same action
        /// share one handler, so behavior changes belong in the handler. The name column accepts at
        /// most 80 characters, the same limit IsNameValid enforces. tspTransparent covers the whole
        /// client area but is added last, so it starts behind the other controls until
        /// LaunchValuePopupForm brings it forward.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvProperties = new System.Windows.Forms.DataGridView();
            this.memuStripMainMenu = new System.Windows.Forms.MenuStrip();
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileNew = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFileSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiMruBegin1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuMruPlaceholder1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiMruEnd1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFileExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFind = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuDeselect = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuChangeDelimiter = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPredefinedNames = new System.Windows.Forms.ToolStripMenuItem();
            this.loadXMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiMruBegin2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuMruPlaceholder2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiMruEnd2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuProperty = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAddProperty = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRemoveProperty = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuRenameProperty = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSort = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditValue = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuMoveUp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMoveDown = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.tstMain = new System.Windows.Forms.ToolStrip();
            this.btnNew = new System.Windows.Forms.ToolStripButton();
            this.lblNew = new System.Windows.Forms.ToolStripLabel();
            this.btnOpen = new System.Windows.Forms.ToolStripButton();
            this.lblOpen = new System.Windows.Forms.ToolStripLabel();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.lblSave = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCopy = new System.Windows.Forms.ToolStripButton();
            this.lblCopy = new System.Windows.Forms.ToolStripLabel();
            this.btnPaste = new System.Windows.Forms.ToolStripButton();
            this.lblPaste = new System.Windows.Forms.ToolStripLabel();
            this.pnlReposition = new System.Windows.Forms.Panel();
            this.btnSort = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.pnlProperties = new System.Windows.Forms.Panel();
            this.btnEditValue = new System.Windows.Forms.Button();
            this.btnRename = new System.Windows.Forms.Button();
            this.pnlMovement = new System.Windows.Forms.Panel();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblRowsSelected = new System.Windows.Forms.Label();
            this.errProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.pgbWorker = new System.Windows.Forms.ProgressBar();
            this.tspTransparent = new Zallelor.EPrime.EStudio.StartupInfo.UI.TransparentControl();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProperties)).BeginInit();
            this.memuStripMainMenu.SuspendLayout();
            this.tstMain.SuspendLayout();
            this.pnlReposition.SuspendLayout();
            this.pnlProperties.SuspendLayout();
            this.pnlMovement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvProperties
            // 
            this.dgvProperties.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvProperties.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvProperties.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProperties.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.colValue});
            this.dgvProperties.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvProperties.Location = new System.Drawing.Point(7, 52);
            this.dgvProperties.Name = "dgvProperties";
            this.dgvProperties.RowHeadersVisible = false;
            this.dgvProperties.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvProperties.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProperties.Size = new System.Drawing.Size(520, 371);
            this.dgvProperties.TabIndex = 0;
            this.dgvProperties.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnProperties_CellValueChanged);
            this.dgvProperties.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnProperties_CellDoubleClick);
            this.dgvProperties.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.OnProperties_RowsAdded);
            this.dgvProperties.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.OnProperties_RowsRemoved);
            this.dgvProperties.DataSourceChanged += new System.EventHandler(this.OnProperties_DataSourceChanged);
            this.dgvProperties.SelectionChanged += new System.EventHandler(this.OnProperties_SelectionChanged);
            // 
            // memuStripMainMenu
            // 
            this.memuStripMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuEdit,
            this.mnuProperty,
            this.mnuHelp});
            this.memuStripMainMenu.Location = new System.Drawing.Point(0, 0);
            this.memuStripMainMenu.Name = "memuStripMainMenu";
            this.memuStripMainMenu.Size = new System.Drawing.Size(540, 24);
            this.memuStripMainMenu.TabIndex = 7;
            this.memuStripMainMenu.TabStop = true;
            this.memuStripMainMenu.Text = "menuStrip1";
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFileNew,
            this.mnuFileOpen,
            this.mnuFileSave,
            this.mnuFileSaveAs,
            this.tsiMruBegin1,
            this.mnuMruPlaceholder1,
            this.tsiMruEnd1,
            this.mnuFileExit});
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Alt)));
            this.mnuFile.Size = new System.Drawing.Size(37, 20);
            this.mnuFile.Text = "File";
            // 
            // mnuFileNew
            // 
            this.mnuFileNew.Image = global::Zallelor.EPrime.EStudio.StartupInfo.UI.Properties.Resources.New16;
            this.mnuFileNew.Name = "mnuFileNew";
            this.mnuFileNew.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.mnuFileNew.Size = new System.Drawing.Size(155, 22);
            this.mnuFileNew.Text = "New";
            this.mnuFileNew.Click += new System.EventHandler(this.OnNew_Click);
            // 
            // mnuFileOpen
            // 
            this.mnuFileOpen.Image = global::Zallelor.EPrime.EStudio.StartupInfo.UI.Properties.Resources.Open16;
            this.mnuFileOpen.Name = "mnuFileOpen";
            this.mnuFileOpen.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.mnuFileOpen.Size = new System.Drawing.Size(155, 22);
            this.mnuFileOpen.Text = "Open...";
            this.mnuFileOpen.Click += new System.EventHandler(this.OnOpen_Click);
            // 
            // mnuFileSave
            // 
            this.mnuFileSave.Image = global::Zallelor.EPrime.EStudio.StartupInfo.UI.Properties.Resources.Save16;
            this.mnuFileSave.Name = "mnuFileSave";
            this.mnuFileSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.mnuFileSave.Size = new System.Drawing.Size(155, 22);
            this.mnuFileSave.Text = "Save";
            this.mnuFileSave.Click += new System.EventHandler(this.OnSave_Click);
            // 
            // mnuFileSaveAs
            // 
            this.mnuFileSaveAs.Image = global::Zallelor.EPrime.EStudio.StartupInfo.UI.Properties.Resources.Save16;
            this.mnuFileSaveAs.Name = "mnuFileSaveAs";
            this.mnuFileSaveAs.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.mnuFileSaveAs.Size = new System.Drawing.Size(155, 22);
            this.mnuFileSaveAs.Text = "Save As...";
            this.mnuFileSaveAs.Click += new System.EventHandler(this.OnSaveAs_Click);
            // 
            // tsiMruBegin1
            // 
            this.tsiMruBegin1.Name = "tsiMruBegin1";
            this.tsiMruBegin1.Size = new System.Drawing.Size(152, 6);
            // 
            // mnuMruPlaceholder1
            // 
            this.mnuMruPlaceholder1.Name = "mnuMruPlaceholder1";
            this.mnuMruPlaceholder1.Size = new System.Drawing.Size(155, 22);
            this.mnuMruPlaceholder1.Text = "No recent files";
            // 
            // tsiMruEnd1
            // 
            this.tsiMruEnd1.Name = "tsiMruEnd1";
            this.tsiMruEnd1.Size = new System.Drawing.Size(152, 6);
            // 
            // mnuFileExit
            // 
            this.mnuFileExit.Image = global::Zallelor.EPrime.EStudio.StartupInfo.UI.Properties.Resources.Cancel16;
            this.mnuFileExit.Name = "mnuFileExit";
            this.mnuFileExit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.mnuFileExit.Size = new System.Drawing.Size(155, 22);
            this.mnuFileExit.Text = "Exit";
            this.mnuFileExit.Click += new System.EventHandler(this.OnExit_Click);
            // 
            // mnuEdit
            // 
            this.mnuEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCopy,
            this.mnuPaste,
            this.toolStripSeparator6,
            this.mnuFind,
            this.toolStripSeparator5,
            this.mnuDeselect,
            this.mnuSelectAll,
            this.toolStripSeparator2,
            this.mnuChangeDelimiter,
            this.mnuPredefinedNames});
            this.mnuEdit.Name = "mnuEdit";
            this.mnuEdit.Size = new System.Drawing.Size(39, 20);
            this.mnuEdit.Text = "Edit";
            // 
            // mnuCopy
            // 
            this.mnuCopy.Image = global::Zallelor.EPrime.EStudio.StartupInfo.UI.Properties.Resources.Copy16;
            this.mnuCopy.Name = "mnuCopy";
            this.mnuCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.mnuCopy.Size = new System.Drawing.Size(263, 22);
            this.mnuCopy.Text = "Copy";
            this.mnuCopy.Click += new System.EventHandler(this.OnCopy_Click);
            // 
            // mnuPaste
            // 
            this.mnuPaste.Image = global::Zallelor.EPrime.EStudio.StartupInfo.UI.Properties.Resources.Paste16;
            this.mnuPaste.Name = "mnuPaste";
            this.mnuPaste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.mnuPaste.Size = new System.Drawing.Size(263, 22);
            this.mnuPaste.Text = "Paste";
            this.mnuPaste.Click += new System.EventHandler(this.OnPaste_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(260, 6);
            // 
            // mnuFind
            // 
            this.mnuFind.Image = global::Zallelor.EPrime.EStudio.StartupInfo.UI.Properties.Resources.Seach16;
            this.mnuFind.Name = "mnuFind";
            this.mnuFind.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.mnuFind.Size = new System.Drawing.Size(263, 22);
            this.mnuFind.Text = "Find";
            this.mnuFind.Click += new System.EventHandler(this.OnFind_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(260, 6);
            // 
            // mnuDeselect
            // 
            this.mnuDeselect.Name = "mnuDeselect";
            this.mnuDeselect.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.mnuDeselect.Size = new System.Drawing.Size(263, 22);
            this.mnuDeselect.Text = "Deselect";
            this.mnuDeselect.Click += new System.EventHandler(this.OnClearSelection_Click);
            // 
            // mnuSelectAll
            // 
            this.mnuSelectAll.Name = "mnuSelectAll";
            this.mnuSelectAll.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.mnuSelectAll.Size = new System.Drawing.Size(263, 22);
            this.mnuSelectAll.Text = "Select All";
            this.mnuSelectAll.Click += new System.EventHandler(this.OnSelectAll_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(260, 6);
            this.toolStripSeparator2.Visible = false;
            // 
            // mnuChangeDelimiter
            // 
            this.mnuChangeDelimiter.Enabled = false;
            this.mnuChangeDelimiter.Name = "mnuChangeDelimiter";
            this.mnuChangeDelimiter.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Control)
                        | System.Windows.Forms.Keys.D)));
            this.mnuChangeDelimiter.Size = new System.Drawing.Size(263, 22);
            this.mnuChangeDelimiter.Text = "Change Value Delimiter";
            this.mnuChangeDelimiter.Visible = false;
            this.mnuChangeDelimiter.Click += new System.EventHandler(this.OnChangeDelimiter_Click);
            // 
            // mnuPredefinedNames
            // 
            this.mnuPredefinedNames.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadXMLToolStripMenuItem,
            this.tsiMruBegin2,
            this.mnuMruPlaceholder2,
            this.tsiMruEnd2});
            this.mnuPredefinedNames.Enabled = false;
            this.mnuPredefinedNames.Name = "mnuPredefinedNames";
            this.mnuPredefinedNames.Size = new System.Drawing.Size(263, 22);
            this.mnuPredefinedNames.Text = "Predefined Names";
            this.mnuPredefinedNames.Visible = false;
            // 
            // loadXMLToolStripMenuItem
            // 
            this.loadXMLToolStripMenuItem.Enabled = false;
            this.loadXMLToolStripMenuItem.Name = "loadXMLToolStripMenuItem";
            this.loadXMLToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Control)
                        | System.Windows.Forms.Keys.O)));
            this.loadXMLToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.loadXMLToolStripMenuItem.Text = "Load XML...";
            this.loadXMLToolStripMenuItem.Click += new System.EventHandler(this.OnPredefinedNames_Click);
            // 
            // tsiMruBegin2
            // 
            this.tsiMruBegin2.Name = "tsiMruBegin2";
            this.tsiMruBegin2.Size = new System.Drawing.Size(199, 6);
            // 
            // mnuMruPlaceholder2
            // 
            this.mnuMruPlaceholder2.Name = "mnuMruPlaceholder2";
            this.mnuMruPlaceholder2.Size = new System.Drawing.Size(202, 22);
            this.mnuMruPlaceholder2.Text = "No recent files";
            // 
            // tsiMruEnd2
            // 
            this.tsiMruEnd2.Name = "tsiMruEnd2";
            this.tsiMruEnd2.Size = new System.Drawing.Size(199, 6);
            // 
            // mnuProperty
            // 
            this.mnuProperty.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAddProperty,
            this.mnuRemoveProperty,
            this.toolStripSeparator4,
            this.mnuRenameProperty,
            this.mnuSort,
            this.mnuEditValue,
            this.toolStripSeparator3,
            this.mnuMoveUp,
            this.mnuMoveDown});
            this.mnuProperty.Name = "mnuProperty";
            this.mnuProperty.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.E)));
            this.mnuProperty.Size = new System.Drawing.Size(64, 20);
            this.mnuProperty.Text = "Property";
            // 
            // mnuAddProperty
            // 
            this.mnuAddProperty.Image = global::Zallelor.EPrime.EStudio.StartupInfo.UI.Properties.Resources.Add16;
            this.mnuAddProperty.Name = "mnuAddProperty";
            this.mnuAddProperty.ShortcutKeys = System.Windows.Forms.Keys.Insert;
            this.mnuAddProperty.Size = new System.Drawing.Size(203, 22);
            this.mnuAddProperty.Text = "Add";
            this.mnuAddProperty.Click += new System.EventHandler(this.OnAdd_Click);
            // 
            // mnuRemoveProperty
            // 
            this.mnuRemoveProperty.Image = global::Zallelor.EPrime.EStudio.StartupInfo.UI.Properties.Resources.Remove16;
            this.mnuRemoveProperty.Name = "mnuRemoveProperty";
            this.mnuRemoveProperty.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.mnuRemoveProperty.Size = new System.Drawing.Size(203, 22);
            this.mnuRemoveProperty.Text = "Remove";
            this.mnuRemoveProperty.Click += new System.EventHandler(this.OnRemove_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(200, 6);
            // 
            // mnuRenameProperty
            // 
            this.mnuRenameProperty.Image = global::Zallelor.EPrime.EStudio.StartupInfo.UI.Properties.Resources.Rename16;
            this.mnuRenameProperty.Name = "mnuRenameProperty";
            this.mnuRenameProperty.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuRenameProperty.Size = new System.Drawing.Size(203, 22);
            this.mnuRenameProperty.Text = "Name";
            this.mnuRenameProperty.Click += new System.EventHandler(this.OnRename_Click);
            // 
            // mnuSort
            // 
            this.mnuSort.Image = global::Zallelor.EPrime.EStudio.StartupInfo.UI.Properties.Resources.SortAtoZ16;
            this.mnuSort.Name = "mnuSort";
            this.mnuSort.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.mnuSort.Size = new System.Drawing.Size(203, 22);
            this.mnuSort.Text = "Sort [A-Z]";
            this.mnuSort.Click += new System.EventHandler(this.OnSort_Click);
            // 
            // mnuEditValue
            // 
            this.mnuEditValue.Image = global::Zallelor.EPrime.EStudio.StartupInfo.UI.Properties.Resources.Edit16;
            this.mnuEditValue.Name = "mnuEditValue";
            this.mnuEditValue.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuEditValue.Size = new System.Drawing.Size(203, 22);
            this.mnuEditValue.Text = "Edit Value";
            this.mnuEditValue.Click += new System.EventHandler(this.OnEditValue_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(200, 6);
            // 
            // mnuMoveUp
            // 
            this.mnuMoveUp.Image = global::Zallelor.EPrime.EStudio.StartupInfo.UI.Properties.Resources.UpArrow16;
            this.mnuMoveUp.Name = "mnuMoveUp";
            this.mnuMoveUp.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Up)));
            this.mnuMoveUp.Size = new System.Drawing.Size(203, 22);
            this.mnuMoveUp.Text = "Move Up";
            this.mnuMoveUp.Click += new System.EventHandler(this.OnButtonUp_Click);
            // 
            // mnuMoveDown
            // 
            this.mnuMoveDown.Image = global::Zallelor.EPrime.EStudio.StartupInfo.UI.Properties.Resources.DownArrow16;
            this.mnuMoveDown.Name = "mnuMoveDown";
            this.mnuMoveDown.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Down)));
            this.mnuMoveDown.Size = new System.Drawing.Size(203, 22);
            this.mnuMoveDown.Text = "Move Down";
            this.mnuMoveDown.Click += new System.EventHandler(this.OnButtonDown_Click);
            // 
            // mnuHelp
            // 
            this.mnuHelp.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuHelpAbout});
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.H)));
            this.mnuHelp.Size = new System.Drawing.Size(44, 20);
            this.mnuHelp.Text = "Help";
            // 
            // mnuHelpAbout
            // 
            this.mnuHelpAbout.Image = global::Zallelor.EPrime.EStudio.StartupInfo.UI.Properties.Resources.About16;
            this.mnuHelpAbout.Name = "mnuHelpAbout";
            this.mnuHelpAbout.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.mnuHelpAbout.Size = new System.Drawing.Size(126, 22);
            this.mnuHelpAbout.Text = "About";
            this.mnuHelpAbout.Click += new System.EventHandler(this.OnAbout_Click);
            // 
            // tstMain
            // 
            this.tstMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tstMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNew,
            this.lblNew,
            this.btnOpen,
            this.lblOpen,
            this.btnSave,
            this.lblSave,
            this.toolStripSeparator1,
            this.btnCopy,
            this.lblCopy,
            this.btnPaste,
            this.lblPaste});
            this.tstMain.Location = new System.Drawing.Point(0, 24);
            this.tstMain.Name = "tstMain";
            this.tstMain.Size = new System.Drawing.Size(540, 25);
            this.tstMain.TabIndex = 8;
            this.tstMain.Text = "toolStrip1";
            // 
            // btnNew
            // 
            this.btnNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnNew.Image = global::Zallelor.EPrime.EStudio.StartupInfo.UI.Properties.Resources.New16;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(23, 22);
            this.btnNew.Text = "toolStripButton1";
            this.btnNew.ToolTipText = "Create a new file";
            this.btnNew.Click += new System.EventHandler(this.OnNew_Click);
            // 
            // lblNew
            // 
            this.lblNew.Name = "lblNew";
            this.lblNew.Size = new System.Drawing.Size(31, 22);
            this.lblNew.Text = "New";
            // 
            // btnOpen
            // 
            this.btnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnOpen.Image = global::Zallelor.EPrime.EStudio.StartupInfo.UI.Properties.Resources.Open16;
            this.btnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(23, 22);
            this.btnOpen.Text = "toolStripButton2";
            this.btnOpen.ToolTipText = "Open an existing file";
            this.btnOpen.Click += new System.EventHandler(this.OnOpen_Click);
            // 
            // lblOpen
            // 
            this.lblOpen.Name = "lblOpen";
            this.lblOpen.Size = new System.Drawing.Size(36, 22);
            this.lblOpen.Text = "Open";
            // 
            // btnSave
            // 
            this.btnSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSave.Image = global::Zallelor.EPrime.EStudio.StartupInfo.UI.Properties.Resources.Save16;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(23, 22);
            this.btnSave.Text = "toolStripButton3";
            this.btnSave.ToolTipText = "Save the current file";
            this.btnSave.Click += new System.EventHandler(this.OnSave_Click);
            // 
            // lblSave
            // 
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(31, 22);
            this.lblSave.Text = "Save";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnCopy
            // 
            this.btnCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCopy.Image = global::Zallelor.EPrime.EStudio.StartupInfo.UI.Properties.Resources.Copy16;
            this.btnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(23, 22);
            this.btnCopy.Text = "toolStripButton4";
            this.btnCopy.ToolTipText = "Copy the selected properties";
            this.btnCopy.Click += new System.EventHandler(this.OnCopy_Click);
            // 
            // lblCopy
            // 
            this.lblCopy.Name = "lblCopy";
            this.lblCopy.Size = new System.Drawing.Size(35, 22);
            this.lblCopy.Text = "Copy";
            // 
            // btnPaste
            // 
            this.btnPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPaste.Image = global::Zallelor.EPrime.EStudio.StartupInfo.UI.Properties.Resources.Paste16;
            this.btnPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPaste.Name = "btnPaste";
            this.btnPaste.Size = new System.Drawing.Size(23, 22);
            this.btnPaste.Text = "toolStripButton5";
            this.btnPaste.ToolTipText = "Paste properties from the clipboard";
            this.btnPaste.Click += new System.EventHandler(this.OnPaste_Click);
            // 
            // lblPaste
            // 
            this.lblPaste.Name = "lblPaste";
            this.lblPaste.Size = new System.Drawing.Size(35, 22);
            this.lblPaste.Text = "Paste";
            // 
            // pnlReposition
            // 
            this.pnlReposition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlReposition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlReposition.Controls.Add(this.btnSort);
            this.pnlReposition.Controls.Add(this.btnAdd);
            this.pnlReposition.Controls.Add(this.btnRemove);
            this.pnlReposition.Location = new System.Drawing.Point(322, 429);
            this.pnlReposition.Name = "pnlReposition";
            this.pnlReposition.Size = new System.Drawing.Size(87, 29);
            this.pnlReposition.TabIndex = 11;
            // 
            // btnSort
            // 
            this.btnSort.Image = global::Zallelor.EPrime.EStudio.StartupInfo.UI.Properties.Resources.SortAtoZ16;
            this.btnSort.Location = new System.Drawing.Point(57, 2);
            this.btnSort.Name = "btnSort";
            this.btnSort.Size = new System.Drawing.Size(26, 23);
            this.btnSort.TabIndex = 7;
            this.toolTip1.SetToolTip(this.btnSort, "Sort item(s) [A-Z]");
            this.btnSort.UseVisualStyleBackColor = true;
            this.btnSort.Click += new System.EventHandler(this.OnSort_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Image = global::Zallelor.EPrime.EStudio.StartupInfo.UI.Properties.Resources.Add16;
            this.btnAdd.Location = new System.Drawing.Point(3, 2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(26, 23);
            this.btnAdd.TabIndex = 5;
            this.toolTip1.SetToolTip(this.btnAdd, "Add a new property");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.OnAdd_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Image = global::Zallelor.EPrime.EStudio.StartupInfo.UI.Properties.Resources.Remove16;
            this.btnRemove.Location = new System.Drawing.Point(30, 2);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(26, 23);
            this.btnRemove.TabIndex = 6;
            this.toolTip1.SetToolTip(this.btnRemove, "Remove all selected properties");
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.OnRemove_Click);
            // 
            // pnlProperties
            // 
            this.pnlProperties.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlProperties.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlProperties.Controls.Add(this.btnEditValue);
            this.pnlProperties.Controls.Add(this.btnRename);
            this.pnlProperties.Enabled = false;
            this.pnlProperties.Location = new System.Drawing.Point(408, 429);
            this.pnlProperties.Name = "pnlProperties";
            this.pnlProperties.Size = new System.Drawing.Size(60, 29);
            this.pnlProperties.TabIndex = 13;
            // 
            // btnEditValue
            // 
            this.btnEditValue.Image = global::Zallelor.EPrime.EStudio.StartupInfo.UI.Properties.Resources.Edit16;
            this.btnEditValue.Location = new System.Drawing.Point(30, 2);
            this.btnEditValue.Name = "btnEditValue";
            this.btnEditValue.Size = new System.Drawing.Size(26, 23);
            this.btnEditValue.TabIndex = 9;
            this.toolTip1.SetToolTip(this.btnEditValue, "Edit selected item\'s value");
            this.btnEditValue.UseVisualStyleBackColor = true;
            this.btnEditValue.Click += new System.EventHandler(this.OnEditValue_Click);
            // 
            // btnRename
            // 
            this.btnRename.Image = global::Zallelor.EPrime.EStudio.StartupInfo.UI.Properties.Resources.Rename16;
            this.btnRename.Location = new System.Drawing.Point(3, 2);
            this.btnRename.Name = "btnRename";
            this.btnRename.Size = new System.Drawing.Size(26, 23);
            this.btnRename.TabIndex = 8;
            this.toolTip1.SetToolTip(this.btnRename, "Name selected item");
            this.btnRename.UseVisualStyleBackColor = true;
            this.btnRename.Click += new System.EventHandler(this.OnRename_Click);
            // 
            // pnlMovement
            // 
            this.pnlMovement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMovement.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMovement.Controls.Add(this.btnUp);
            this.pnlMovement.Controls.Add(this.btnDown);
            this.pnlMovement.Enabled = false;
            this.pnlMovement.Location = new System.Drawing.Point(467, 429);
            this.pnlMovement.Name = "pnlMovement";
            this.pnlMovement.Size = new System.Drawing.Size(60, 29);
            this.pnlMovement.TabIndex = 14;
            // 
            // btnUp
            // 
            this.btnUp.Image = global::Zallelor.EPrime.EStudio.StartupInfo.UI.Properties.Resources.UpArrow16;
            this.btnUp.Location = new System.Drawing.Point(2, 2);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(26, 23);
            this.btnUp.TabIndex = 10;
            this.toolTip1.SetToolTip(this.btnUp, "Move selected item(s) up");
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.OnButtonUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.Image = global::Zallelor.EPrime.EStudio.StartupInfo.UI.Properties.Resources.DownArrow16;
            this.btnDown.Location = new System.Drawing.Point(30, 2);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(26, 23);
            this.btnDown.TabIndex = 11;
            this.toolTip1.SetToolTip(this.btnDown, "Move selected items(s) down");
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.OnButtonDown_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 1000;
            // 
            // lblRowsSelected
            // 
            this.lblRowsSelected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblRowsSelected.AutoSize = true;
            this.lblRowsSelected.Location = new System.Drawing.Point(7, 429);
            this.lblRowsSelected.Name = "lblRowsSelected";
            this.lblRowsSelected.Size = new System.Drawing.Size(102, 13);
            this.lblRowsSelected.TabIndex = 15;
            this.lblRowsSelected.Text = "-- of -- rows selected";
            // 
            // errProvider1
            // 
            this.errProvider1.ContainerControl = this;
            // 
            // pgbWorker
            // 
            this.pgbWorker.Location = new System.Drawing.Point(122, 204);
            this.pgbWorker.MarqueeAnimationSpeed = 33;
            this.pgbWorker.Name = "pgbWorker";
            this.pgbWorker.Size = new System.Drawing.Size(280, 39);
            this.pgbWorker.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pgbWorker.TabIndex = 17;
            this.pgbWorker.Visible = false;
            // 
            // tspTransparent
            // 
            this.tspTransparent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tspTransparent.Enabled = false;
            this.tspTransparent.Location = new System.Drawing.Point(0, 0);
            this.tspTransparent.Name = "tspTransparent";
            this.tspTransparent.Size = new System.Drawing.Size(548, 499);
            this.tspTransparent.TabIndex = 16;
            this.tspTransparent.Paint += new System.Windows.Forms.PaintEventHandler(this.OnTransparent_Paint);
            // 
            // colName
            // 
            this.colName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colName.HeaderText = "Property Name";
            this.colName.MaxInputLength = 80;
            this.colName.MinimumWidth = 110;
            this.colName.Name = "colName";
            this.colName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colValue
            // 
            this.colValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colValue.HeaderText = "Value(s)";
            this.colValue.MaxInputLength = 1024;
            this.colValue.MinimumWidth = 400;
            this.colValue.Name = "colValue";
            this.colValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // StartupInfoEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 470);
            this.Controls.Add(this.pgbWorker);
            this.Controls.Add(this.lblRowsSelected);
            this.Controls.Add(this.pnlMovement);
            this.Controls.Add(this.pnlProperties);
            this.Controls.Add(this.pnlReposition);
            this.Controls.Add(this.tstMain);
            this.Controls.Add(this.memuStripMainMenu);
            this.Controls.Add(this.dgvProperties);
            this.Controls.Add(this.tspTransparent);
            this.KeyPreview = true;
            this.Name = "StartupInfoEditorForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "StartupInfo Editor";
            this.TransparencyKey = System.Drawing.Color.Sienna;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnStartupInfoEditorForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProperties)).EndInit();
            this.memuStripMainMenu.ResumeLayout(false);
            this.memuStripMainMenu.PerformLayout();
            this.tstMain.ResumeLayout(false);
            this.tstMain.PerformLayout();
            this.pnlReposition.ResumeLayout(false);
            this.pnlProperties.ResumeLayout(false);
            this.pnlMovement.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Properties
        /// <summary>
        /// Gets the path of the file currently in use.
        /// </summary>
        public string PathOfCurrentDoc { get; private set; }
        /// <summary>
        /// Gets the name of the file currently in use.
        /// </summary>
        public string NameOfCurrentDoc
        {
            get
            {
                return _nameOfCurrentDoc;
            }
            private set
            {
                _nameOfCurrentDoc = value;
                // Each assignment also retitles the window; a name of data.txt gives "data.txt -
                // StartupInfo Editor".
                this.Text = string.Format("{0} - StartupInfo Editor", _nameOfCurrentDoc);
            }
        }
        /// <summary>
        /// Baseline captured after each load, save, reset and Edit. IsDirty compares the live grid
        /// to it.
        /// </summary>
        private Dictionary<string, string> CleanDocument { get; set; }
        /// <summary>
        /// Rebuilt from the grid on every read. An exception during the build yields null, which
        /// IsDirty treats as changed.
        /// </summary>
        private Dictionary<string, string> CurrentDocument
        {
            get
            {
                Dictionary<string, string> currentDoc = null;

                try
                {
                    currentDoc = GetPropertiesAsDictionary();
                }
                catch (Exception)
                { }

                return currentDoc;
            }
        }
        /// <summary>
        /// Locked because SortPropertiesAtoZ clears it on the UI thread and its worker's finally
        /// block sets it again.
        /// </summary>
        private bool IsAppropriateTimeToMark
        {
            get 
            {
                lock (_isAppropriateTimeToMarkPadlock)
                {
                    return _isAppropriateTimeToMark;
                }
            }
            set
            {
                lock (_isAppropriateTimeToMarkPadlock)
                {
                    _isAppropriateTimeToMark = value;
                }
            }
        }
        /// <summary>
        /// Two dictionaries match when they have the same key count and every key of the first maps
        /// to an equal string in the second; with equal counts this also covers every key of the
        /// second. For example, {A:1, B:2} and {B:2, A:1} match, while {A:1} and {A:2} do not.
        /// </summary>
        private static bool SequenceEqual(Dictionary<string, string> first, Dictionary<string,string> second)
        {
            if (first != null && second != null)
            {
                if (first.Keys.Count != second.Keys.Count) { return false; }

                foreach (var key in first.Keys)
                {
                    if (!second.ContainsKey(key)) { return false; }

                    if (first[key] != second[key]) { return false; }
                }
            }

            return true;
        }
        /// <summary>
        /// Checked in this order: a grid that cannot be read counts as changed, then the
        /// data-source flag, then a content comparison with the baseline. Row order is not
        /// compared, so moving or sorting rows alone leaves the document clean.
        /// </summary>
        private bool IsDirty
        {
            get
            {
                if (CurrentDocument == null) { return true; }
                if (_isDataSourceDirty) { return true; }

                return (!SequenceEqual(CleanDocument, CurrentDocument));
            }
        }
        /// <summary>
        /// When marking is allowed, RefreshMarkings repaints every cell first, which also clears
        /// Find highlights. After that, any cell whose back color is not white counts as an error,
        /// whether yellow, red or gray.
        /// </summary>
        private bool PropertyErrorsExist
        {
            get
            {
                RefreshMarkings();

                foreach (DataGridViewRow row in dgvProperties.Rows)
                {
                    if (row.Cells[0].Style.BackColor != Color.White)
                    {
                        return true;
                    }
                    else if (row.Cells[1].Style.BackColor != Color.White)
                    {
                        return true;
                    }
                }

                return false;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="StartupInfoEditorForm"/> class.
        /// </summary>
        public StartupInfoEditorForm()
        {
            // The controls must exist before anything below touches the menus, grid or title.
            InitializeComponent();

            // Falls back to a My Experiments folder under the user's documents when the registry
            // value is missing or empty.
            _openFileDirectory = new DirectoryInfo(GetOpenFilePath());
            this.Icon = Resources.sieLogoNoDoc;
            // Goes through the property setter, so the title reads "Untitled - StartupInfo
            // Editor".
            this.NameOfCurrentDoc = "Untitled";
            ushort mruMax = Settings.Default.MaxMRU;
            // Each recent list is stored under its own registry root in the current user's hive,
            // and the document list is capped by the MaxMRU setting.
            string rootKey = @"Software\DrasaNia\E-Prime\2.0\StartupInfoEditor\StartupInfoFiles\";
            // The document list is loaded and the File menu rebuilt before the form shows.
            _mruCollection1 = new MruContainer(mruMax,rootKey);
            _mruCollection1.Load();
            UpdateFileMru();
            rootKey = @"Software\DrasaNia\E-Prime\2.0\StartupInfoEditor\PredefinedNamesFiles\"; 
            // The names list gets a fixed capacity of 9999 rather than the MaxMRU setting.
            _mruCollection2 = new MruContainer(9999, rootKey);
            _mruCollection2.Load();
            // Built-in names come from an XML string resource through the in-memory overload,
            // which leaves the names list untouched.
            LoadPredefinedNames(Resources.PredefinedNames);
            // Marking stays off until here. From now on, cell edits repaint the error colors.
            this.IsAppropriateTimeToMark = true;
            // The empty grid becomes the baseline, so a fresh form is not dirty.
            CleanDocument = GetPropertiesAsDictionary();
            // A saved location is reused only when both coordinates are positive. Otherwise the
            // designer's Manual start position is replaced with centering, as for a stored (0,0).
            if(Settings.Default.LastDesktopLocation.X > 0 && Settings.Default.LastDesktopLocation.Y > 0)
            {
                this.DesktopLocation = Settings.Default.LastDesktopLocation;
            }
            else
            {
                this.StartPosition = FormStartPosition.CenterScreen;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StartupInfoEditorForm"/> class.
        /// </summary>
        /// <param name="pathToLoad">The path to the file to load or create</param>
        /// <param name="create">If set to true and pathToLoad does not yet exist, an empty document will be named pathToLoad; 
        /// if set to false and pathToLoad does not exist, an error will be shown</param>
        public StartupInfoEditorForm(string pathToLoad, bool create): this()
        {
            #region Determine whether to open document at startup
            #region Exists
            // An existing file is loaded at once through Open(path), which also adds it to the
            // recent list.
            if (File.Exists(pathToLoad))
            {
                Open(pathToLoad);
                return;
            }
            #endregion
            #region Does not exist, create
            // A missing file with create set is not written now. Only the path and title are set,
            // so the first Save writes to that path without asking.
            if (create)
            {
                this.PathOfCurrentDoc = pathToLoad;
                this.NameOfCurrentDoc = Path.GetFileName(pathToLoad);
                return;
            }
            #endregion
            #region Does not exist, don't create
            // Reached only when the file is missing and create is false. The form still opens,
            // empty and untitled.
            if(!create)
            {
                MessageBox.Show(string.Format("{0} does not exist.",pathToLoad),"File not found",MessageBoxButtons.OK,MessageBoxIcon.Error);
                return;
            }
            #endregion
            #endregion
        }


        #endregion

        #region UI Event Handling
        /// <summary>
        /// Handles the CellDoubleClick event of the Properties grid.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.DataGridViewCellEventArgs"/> instance containing the event data.</param>
        private void OnProperties_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 1 is the value column and row -1 is the header, so only value cells of real
            // rows open the popup.
            if (e.ColumnIndex == 1 && e.RowIndex != -1)
            {
                LaunchValuePopupForm(e);
            }
        }
        /// <summary>
        /// Handles the ValueChanged event of the child ValuePopupForm control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="StartupInfo.UI.ValuePopupForm.ValueChangedEventArgs"/> instance containing the event data.</param>
        private void OnValueChanged(object sender, ValuePopupForm.ValueChangedEventArgs e)
        {
            // The popup edits every selected row at once. Each assignment raises CellValueChanged
            // and so reruns RefreshMarkings.
            foreach (DataGridViewRow row in dgvProperties.SelectedRows)
            {
                row.Cells[1].Value = e.Value;
            }
        } 
        #endregion

        #region UI Utility Methods
        /// <summary>
        /// Shows only the exception's message, not its type or stack.
        /// </summary>
        private static void DisplayException(Exception ex)
        {
            MessageBox.Show(string.Format("The following error occurred: {0}", ex.Message), "Error Occurred", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        /// <summary>
        /// An empty registry value counts the same as a missing one.
        /// </summary>
        private string GetOpenFilePath()
        {
            string rootKey = @"Software\DrasaNia\E-Prime\2.0\E-Studio\Options\General";
            string subKey = "InitialDocPath";
            string openPath = ReadRegistryKey(rootKey, subKey);

            if (string.IsNullOrEmpty(openPath))
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "My Experiments");
            }
            else
            {
                return openPath;
            }
        }
        /// <summary>
        /// Reads from the registry on a key within the HKEY_CURRENT_USER hive.
        /// </summary>
        /// <param name="key">The key, starting from root, to be read.</param>
        /// <param name="value">The registry field to be read.</param>
        /// <returns>Returns the value of the subkey within the key.</returns>
        public string ReadRegistryKey(string key, string value)
        {
            // OpenSubKey returns null for a missing key, and GetValue then throws. The string cast
            // also throws for a non-string value. Both cases end in a null return.
            using (RegistryKey myKey = Registry.CurrentUser.OpenSubKey(key))
            {
                try { return (string)myKey.GetValue(value); }
                catch (Exception) { return null; }
            }
        }
        /// <summary>
        /// Displays the rename form
        /// </summary>
        private void ShowRenameDlg()
        {
            // With no selected rows the dialog is not shown.
            if (dgvProperties.SelectedRows.Count > 0)
            {
                // Mono's grid writes its editor's old text back into the cell when the edit ends,
                // even with nothing typed, so the focus leaves the grid first.
                this.btnAdd.Focus();
                // NameForm validates names through IsNameValid and reports the chosen name through
                // OnRenameMultiple, which writes it into every selected row.
                using (NameForm nForm = new NameForm(_predefinedNames, dgvProperties.SelectedRows.Count))
                {
                    nForm.CheckForValidName += IsNameValid;
                    nForm.NameOccurred += OnRenameMultiple;
                    nForm.ShowDialog();
                }
                // Repaints after the dialog closes, so the new names are checked for duplicates
                // and format.
                RefreshMarkings();
            }
        }
        /// <summary>
        /// Enables or disables the form depending on what has been passed in and updates the progress bar accordingly.
        /// </summary>
        /// <param name="enabled">if set to <c>true</c> the form will be enabled for input and the progress bar will be invisible.
        /// if set to <c>false</c> the form will be disabled for input and the progress bar will be visible.</param>
        private void SetFormEnabled(bool enabled)
        {
            foreach (Control control in this.Controls)
            {
                // Invoke lets the sort worker call this from its own thread. pgbWorker is itself
                // one of the form's controls, so the second call in each pass puts it back into
                // the opposite state from the rest: disabling the form enables and shows the
                // marquee bar.
                control.Invoke(new MethodInvoker(() => { control.Enabled = enabled; }));
                pgbWorker.Invoke(new MethodInvoker(() => { pgbWorker.Enabled = !enabled; pgbWorker.Visible = !enabled; }));
            }
        }
        /// <summary>
        /// Moves the selected properties down.
        /// </summary>
        private void MoveSelectedDown()
        {
            // The focus leaves the grid first, for the same reason as in ShowRenameDlg.
            this.btnAdd.Focus();
            List<int> indeces = new List<int>(dgvProperties.SelectedRows.Count);

            // The grid's new row is never moved.
            foreach (DataGridViewRow row in dgvProperties.SelectedRows)
            {
                if (!row.IsNewRow)
                {
                    indeces.Add(row.Index);
                }
            }

            // Walking the sorted indexes from the bottom up lets a block of adjacent rows shift
            // without overwriting each other. For selected rows 1 and 2, row 2 swaps with 3 first,
            // then row 1 with 2.
            indeces.Sort();

            for (int i = indeces.Count - 1; i >= 0; i--)
            {
                int loc = indeces[i];
                // Rows.Count - 2 is the last row above the new row, so that row stays in place.
                // With four real rows plus the new row, only indexes 0 to 2 move.
                if (loc < dgvProperties.Rows.Count - 2)
                {
                    int next = loc + 1;
                    if (next <= dgvProperties.Rows.Count - 1)
                    {
                        // SwapRows moves values, not row objects, so the selection is moved by
                        // hand to follow the value.
                        dgvProperties.Rows[next].Selected = true;
                    }
                    dgvProperties.Rows[loc].Selected = false;
                    DataGridViewRow row1 = dgvProperties.Rows[loc + 1];
                    DataGridViewRow row2 = dgvProperties.Rows[loc];
                    SwapRows(row1, row2);
                }
            }
        }
        /// <summary>
        /// Moves the selected properties up.
        /// </summary>
        private void MoveSelectedUp()
        {
            // The focus leaves the grid first, for the same reason as in ShowRenameDlg.
            this.btnAdd.Focus();
            List<int> indeces = new List<int>(dgvProperties.SelectedRows.Count);

            foreach (DataGridViewRow row in dgvProperties.SelectedRows)
            {
                if (!row.IsNewRow)
                {
                    indeces.Add(row.Index);
                }
            }

            // Walked top down so a block moves as one. For selected rows 2 and 3, row 2 swaps with
            // 1 and then row 3 with 2.
            indeces.Sort();


            foreach (int loc in indeces)
            {
                // Index 0 has no row above it and stays put.
                if (loc > 0)
                {
                    int next = loc - 1;
                    if (next >= 0)
                    {
                        // The selection follows the moved value, as in MoveSelectedDown.
                        dgvProperties.Rows[next].Selected = true;
                    }
                    dgvProperties.Rows[loc].Selected = false;
                    DataGridViewRow row1 = dgvProperties.Rows[loc - 1];
                    DataGridViewRow row2 = dgvProperties.Rows[loc];
                    SwapRows(row1, row2);
                }
            }
        }
        /// <summary>
        /// Deselects the current cell if there is one.
        /// </summary>
        private void DropCurrentCellFocus()
        {
            // Does nothing when the grid has no current cell.
            if (dgvProperties.CurrentCell != null)
            {
                dgvProperties.CurrentCell.Selected = false;
            }
        }
        /// <summary>
        /// Adds a new row with name and value to the Properties grid.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="value">The value.</param>
        private void AddNewProperty(string name, string value)
        {
            // The cells are filled before the row is added, because Mono's Rows.Add(values) raises
            // RowsAdded while the cells are still null, which would open the name dialog.
            DataGridViewRow row = new DataGridViewRow();
            // CreateCells fills the cells in column order: name first, then value.
            row.CreateCells(dgvProperties, name, value);
            dgvProperties.Rows.Add(row);
        }
        /// <summary>
        /// Updates the selected row label.
        /// </summary>
        private void UpdateSelectedRowLabel()
        {
            // Convert.ToBoolean is true for any nonzero count, so the label hides when nothing is
            // selected. The total includes the grid's new row: two selected among four properties
            // reads "2 of 5 rows selected".
            int selected = dgvProperties.SelectedRows.Count;
            lblRowsSelected.Text = string.Format("{0} of {1} rows selected", selected, dgvProperties.Rows.Count);
            lblRowsSelected.Visible = Convert.ToBoolean(selected);
        } 
        /// <summary>
        /// Mono's grid turns its new row into a real one when it starts editing it, as it does when
        /// an empty document opens and after Remove, so a row with neither a name nor a value counts
        /// as the new row: it is neither marked nor saved.
        /// </summary>
        private static bool IsNewOrBlankRow(DataGridViewRow row)
        {
            return row.IsNewRow || (string.IsNullOrEmpty(Convert.ToString(row.Cells[0].Value)) && string.IsNullOrEmpty(Convert.ToString(row.Cells[1].Value)));
        }
        /// <summary>
        /// The new row and blank rows are skipped. Null cells become empty strings through
        /// Convert.ToString. Keys are case-sensitive, and a repeated name makes Dictionary.Add throw,
        /// which is swallowed, so only the first row with that name is kept. For example, rows A=1,
        /// A=2, b=3 give {A:1, b:3}.
        /// </summary>
        private Dictionary<string, string> GetPropertiesAsDictionary()
        {
            Dictionary<string, string> dict = new Dictionary<string, string>();
            foreach (DataGridViewRow row in dgvProperties.Rows)
            {
                if (!IsNewOrBlankRow(row))
                {
                    try
                    {
                        string name = Convert.ToString(row.Cells[0].Value);
                        string value = Convert.ToString(row.Cells[1].Value);
                        dict.Add(name, value);
                    }
                    catch (Exception)
                    { continue; }
                }
            }
            return dict;
        }
        /// <summary>
        /// Used for a names file picked by the user or taken from the names list. Unlike the
        /// in-memory overload, it also records the path and persists the list.
        /// </summary>
        private void LoadPredefinedNames(string pathToXml, string delimiter)
        {
            PredefinedNamesReader reader = new PredefinedNamesReader();
            reader.MessageToUser += OnMessageToUser;
            // Reader problems arrive through OnMessageToUser, which also resets the document when
            // the problem is an error.
            reader.LoadPredefinedNames(pathToXml);
            _predefinedNames = reader.GetNameList(true, delimiter);
            _mruCollection2.Add(pathToXml);
            _mruCollection2.Save();
        }
        /// <summary>
        /// Loads names from XML text held in memory, encoded as UTF-8, with "." as the delimiter.
        /// Unlike the path overload, it leaves the names list alone.
        /// </summary>
        private void LoadPredefinedNames(string xml)
        {
            PredefinedNamesReader reader = new PredefinedNamesReader();
            reader.MessageToUser += OnMessageToUser;
            reader.LoadPredefinedNames(new MemoryStream(Encoding.UTF8.GetBytes(xml)));
            _predefinedNames = reader.GetNameList(true, ".");
        }
        private void LaunchValuePopupForm(DataGridViewCellEventArgs e)
        {
            this.btnAdd.Focus();
            // Positions are computed for the visible slot, not the row index: with row 12
            // double-clicked and row 5 at the top, displayedRowIndex is 7.
            int offset = dgvProperties.FirstDisplayedScrollingRowIndex;
            int displayedRowIndex = e.RowIndex - offset;

            // Stored in the field so OnTransparent_Paint can draw the same shape while the popup
            // is open.
            _pointsOf3dEffect = Calculate3DEffectPoints(displayedRowIndex);
            Point windowLocation = CalculatePopupLocation(displayedRowIndex);

            // Points 0 and 1 span the value column, so this is the grid width minus the name
            // column width, less 16. With a 520-wide grid and a 110-wide name column it is 394.
            int cellWidth = _pointsOf3dEffect[1].X - _pointsOf3dEffect[0].X - 16;
            string quotedValue;
            // Only a single selection prefills its current value. For several rows the popup
            // starts empty, and its result is written to all of them.
            if (dgvProperties.SelectedRows.Count == 1)
            {
                quotedValue = Convert.ToString(dgvProperties.Rows[e.RowIndex].Cells[1].Value);
            }
            else
            {
                quotedValue = string.Empty;
            }

            // Above 400 pixels the overlay is raised and the popup takes the computed width.
            // Otherwise the popup is a fixed 400 wide and no overlay is drawn.
            if (colValue.Width > 400)
            {
                tspTransparent.Enabled = true;
                tspTransparent.BringToFront();

                using (ValuePopupForm childForm = new ValuePopupForm(windowLocation, cellWidth, quotedValue, Settings.Default.Delimiter))
                {
                    childForm.ValueChanged += OnValueChanged;
                    if (dgvProperties.SelectedRows.Count != 1)
                    {
                        // Several rows have no single anchor row, so the popup is centered on the
                        // form instead.
                        childForm.StartPosition = FormStartPosition.CenterParent;
                    }
                    childForm.ShowDialog();
                }

                // Lowered again once the modal popup has closed.
                tspTransparent.Enabled = false;
                tspTransparent.SendToBack();
            }
            else
            {
                using (ValuePopupForm childForm = new ValuePopupForm(windowLocation, 400, quotedValue, Settings.Default.Delimiter))
                {
                    childForm.ValueChanged += OnValueChanged;
                    if (dgvProperties.SelectedRows.Count != 1)
                    {
                        childForm.StartPosition = FormStartPosition.CenterParent;
                    }
                    childForm.ShowDialog();
                }
            }
        }
        private Point CalculatePopupLocation(int rowIndex)
        {
            Point p = new Point();
            // Screen coordinates: the form's desktop origin plus the grid's offset and the name
            // column width, so the popup starts at the value column.
            p.X = DesktopLocation.X + 16 + dgvProperties.Location.X + colName.Width;
            // Each row step is taken as the header height plus 1. For a form at (100,100), the
            // grid at (7,52), a 23-pixel header and displayed row 2, Y is 100 + 29 + 52 + 23 + 24
            // × 2 + 11 = 263. With a 110-wide name column, X is 100 + 16 + 7 + 110 = 233.
            p.Y = DesktopLocation.Y + TASKBAR_HEIGHT
                + dgvProperties.Location.Y + dgvProperties.ColumnHeadersHeight
                + (dgvProperties.ColumnHeadersHeight + 1) * rowIndex
                + 11;
            return p;
        }
        /// <summary>
        /// Builds six points in form client coordinates, which the overlay shares because it sits
        /// at (0,0). The points form a band GRIDROW_HEIGHT tall across the value column, then a
        /// tapered shape reaching heightOfRow below the band's top, inset by rowDisplayOffset on
        /// each side.
        /// </summary>
        private Point[] Calculate3DEffectPoints(int rowIndex)
        {
            Point[] pts = new Point[6];
            int heightOfRow = 160; // appears to be the exact height
            int pntsX;
            int pntsY;
            int pntsOppositeX;
            int pntsOppositeY;
            int pntsOffsetFromWidth;

            pntsX = dgvProperties.Location.X;
            // Row top, taking each row as the header height plus 1, without adding the header
            // itself.
            pntsY = dgvProperties.Location.Y + (dgvProperties.ColumnHeadersHeight + 1) * rowIndex;
            pntsOppositeX = pntsX;
            pntsOppositeY = pntsY + GRIDROW_HEIGHT;
            pntsOffsetFromWidth = colName.Width;

            // pntSource is the band's top left: the value column's left edge, one row height below
            // the row top.
            Point pntSource = new Point(pntsOppositeX + pntsOffsetFromWidth, pntsOppositeY);
            int rowDisplayOffset = 9;
            pts[0] = pntSource;
            // With the grid at X 7, a 520 width and a 110 name column, points 0 and 1 sit at X 117
            // and X 527.
            pts[1] = new Point(pntSource.X + dgvProperties.Width - pntsOffsetFromWidth, pntSource.Y);
            pts[2] = new Point(pntSource.X + dgvProperties.Width - pntsOffsetFromWidth, pntSource.Y + GRIDROW_HEIGHT);
            // Points 3 and 4 are 160 below point 0 and 9 pixels in from each side, giving the
            // tapered bottom.
            pts[3] = new Point(pntSource.X + dgvProperties.Width - pntsOffsetFromWidth - rowDisplayOffset, pntSource.Y + heightOfRow);
            pts[4] = new Point(pntSource.X + rowDisplayOffset, pntSource.Y + heightOfRow);
            pts[5] = new Point(pntSource.X, pntSource.Y + GRIDROW_HEIGHT);

            return pts;
        }
        #endregion

        /// <summary>
        /// Refreshes the dynamic menu portion of the File menu.
        /// </summary>
        private void UpdateFileMru()
        {
            // Any exception is reported through DisplayException.
            try
            {
                // The placeholder is taken out before the indexes are read.
                mnuFile.DropDownItems.Remove(mnuMruPlaceholder1);
                int firstRecentFileMarkerIndex = mnuFile.DropDownItems.IndexOf(tsiMruBegin1);
                int secondSepIndex = mnuFile.DropDownItems.IndexOf(tsiMruEnd1);

                #region Remove any items between the two MRU seperators
                // Removal runs from the end of the range toward the start, so each RemoveAt leaves
                // the indexes still to be removed unchanged.
                for (int i = secondSepIndex - 1; i > firstRecentFileMarkerIndex; i--)
                {
                    mnuFile.DropDownItems.RemoveAt(i);
                }
                #endregion

                #region Add MRU items
                // Each item is inserted just below the first separator, so the list ends up
                // reversed: ShortItems a, b, c show as c, b, a.
                foreach (var item in _mruCollection1.ShortItems)
                {
                    var newItem = new ToolStripMenuItem(item, Resources.New16);
                    newItem.Click += OnMruItem1_Click;
                    // The full path goes into the tooltip, and OnMruItem1_Click reads it back from
                    // there to open the file.
                    newItem.ToolTipText = _mruCollection1.Items[_mruCollection1.ShortItems.IndexOf(item)];
                    mnuFile.DropDownItems.Insert(firstRecentFileMarkerIndex + 1, newItem);
                }
                #endregion
            }
            catch (Exception ex) { DisplayException(ex); }
        }
        /// <summary>
        /// Opens a file dialog box and loads the file that the user selects.
        /// </summary>
        private void Open()
        {
            DialogResult result;

            // Yes saves and then continues only if the save left nothing unsaved, and No discards
            // the changes. Cancel, a save that did not complete, or naming errors all stop before
            // the dialog opens.
            if (IsDirty)
            {
                result = PromptSaveChanges();
                if (result == DialogResult.Yes)
                {
                    if (!PropertyErrorsExist)
                    {
                        Save();
                        // A cancelled or failed Save leaves the changes unsaved, and they are kept.
                        if (IsDirty) { return; }
                    }
                    else
                    {
                        WarnOfNamingErrors();
                        return;
                    }
                }
                else if (result == DialogResult.Cancel)
                {
                    return;
                }
            }

            // Falls back to the application's folder when the remembered folder no longer exists.
            string path = _openFileDirectory.Exists ? _openFileDirectory.FullName : Application.StartupPath;
            using (OpenFileDialog dlg = new OpenFileDialog() { AutoUpgradeEnabled = false, InitialDirectory = path, Filter = Settings.Default.FileFilter })
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    Open(dlg.FileName);
                }
            }
        }
        /// <summary>
        /// Opens the file from the specified path.
        /// </summary>
        /// <param name="path">The location of the file.</param>
        private void Open(string path)
        {
            try
            {
                // The grid and title are cleared first, so rows from the previous document never
                // mix with the new one.
                Reset();
                this.PathOfCurrentDoc = path;
                this.NameOfCurrentDoc = Path.GetFileName(path);
                // The path joins the recent list before the file is read, so it is listed even if
                // loading fails.
                _mruCollection1.Add(path);
                _mruCollection1.Save();
                _openFileDirectory = new FileInfo(path).Directory;
                UpdateFileMru();

                _reader = new StartupInfoReader();
                _reader.MessageToUser += OnMessageToUser;
                // A false result adds no rows.
                if (_reader.LoadStartupInfo(path))
                {
                    try
                    {
                        foreach (KeyValuePair<string, string> kvp in _reader.ReadDictionary())
                        {
                            AddNewProperty(kvp.Key, kvp.Value);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure part-way through discards any rows already added and sets the
                        // document back to Untitled.
                        Reset();
                        MessageBox.Show(string.Format("The following error occureed while loading {0}: \n{1}", NameOfCurrentDoc, ex.Message), "Load Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayException(ex);
            }
            finally
            {
                // Whatever the grid holds after loading, even nothing, becomes the baseline, so a
                // freshly opened file is not dirty.
                CleanDocument = GetPropertiesAsDictionary();
                _isDataSourceDirty = false;
            }
        } 
        private void Save()
        {
            #region Handling E-Rat specific scenarios
            // In dictionary mode nothing is written. The grid becomes the baseline, so closing does
            // not ask to save again. Setting DialogResult closes the modal form, and Edit then
            // returns the grid contents.
            if (_dataMode != DataModeEnum.File)
            {
                CleanDocument = GetPropertiesAsDictionary();
                this.DialogResult = DialogResult.OK;
                return;
            }
            #endregion
            // Deselects the current cell before the grid is read.
            DropCurrentCellFocus();
            try
            {
                // A document with no path is saved through SaveAs instead.
                if (string.IsNullOrEmpty(PathOfCurrentDoc))
                {
                    SaveAs();
                }
                else
                {
                    _writer = new StartupInfoWriter();
                    _writer.MessageToUser += OnMessageToUser;
                    Dictionary<string, string> properties = GetPropertiesAsDictionary();
                    // GetPropertiesAsDictionary drops blank rows and any later row that repeats a
                    // name.
                    _writer.WriteDictionary(properties, PathOfCurrentDoc);
                    // The grid becomes the clean baseline only once it is written.
                    CleanDocument = GetPropertiesAsDictionary();
                    _isDataSourceDirty = false;
                    // Saving moves the file to the recent list and makes its folder the next
                    // starting folder for Open.
                    _mruCollection1.Add(PathOfCurrentDoc);
                    _mruCollection1.Save();
                    _openFileDirectory = new FileInfo(PathOfCurrentDoc).Directory;
                    UpdateFileMru();
                }

            }
            catch (Exception ex) { DisplayException(ex); }
        }
        private void SaveAs()
        {
            try
            {
                using (SaveFileDialog saveDlg = new SaveFileDialog() { Filter = Settings.Default.FileFilter })
                {
                    // A cancelled dialog changes nothing, so IsDirty stays true and the callers
                    // that check it keep the document open.
                    if (saveDlg.ShowDialog() == DialogResult.OK)
                    {
                        // The new path and title are set before writing, and later Saves go to
                        // this path.
                        this.PathOfCurrentDoc = saveDlg.FileName;
                        this.NameOfCurrentDoc = Path.GetFileName(saveDlg.FileName);
                        _writer = new StartupInfoWriter();
                        _writer.MessageToUser += OnMessageToUser;
                        Dictionary<string, string> properties = GetPropertiesAsDictionary();
                        _writer.WriteDictionary(properties, PathOfCurrentDoc);
                        // The grid becomes the clean baseline only once it is written.
                        CleanDocument = GetPropertiesAsDictionary();
                        _isDataSourceDirty = false;
                        _mruCollection1.Add(PathOfCurrentDoc);
                        _mruCollection1.Save();
                        _openFileDirectory = new FileInfo(PathOfCurrentDoc).Directory;
                        UpdateFileMru();
                    }
                }

            }
            catch (Exception ex) { DisplayException(ex); }
        }
        private DialogResult PromptSaveChanges()
        {
            // Offers Yes, No or Cancel, defaulting to Yes. Callers treat Cancel as stopping their
            // action.
            return MessageBox.Show(string.Format("Do you want to save changes to {0}?", NameOfCurrentDoc), "StartupInfo Editor", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        }
        /// <summary>
        /// Resets the document.
        /// </summary>
        private void New()
        {
            DialogResult result;
            // A clean document skips the prompt by acting as if the user chose No.
            if (IsDirty)
            {
                result = PromptSaveChanges();
            }
            else
            {
                result = DialogResult.No;
            }

            if (DialogResult.Yes == result)
            {
                if (!PropertyErrorsExist)
                {
                    Save();
                    // A cancelled or failed Save leaves the changes unsaved, and they are kept.
                    if (IsDirty) { return; }
                }
                else
                {
                    WarnOfNamingErrors();
                    return;
                }
            }
            else if (DialogResult.Cancel == result)
            {
                return;
            }
            // Reached after a successful save or a No answer.
            Reset();
        }
        /// <summary>
        /// Resets the document associated with the current form.
        /// </summary>
        private void Reset()
        {
            // An empty path sends the next Save through SaveAs.
            this.PathOfCurrentDoc = string.Empty;
            this.NameOfCurrentDoc = "Untitled";
            dgvProperties.Rows.Clear();
            // The baseline becomes an empty dictionary, so the cleared grid is clean.
            CleanDocument = GetPropertiesAsDictionary();
            _isDataSourceDirty = false;
        }
        /// <summary>
        /// Exits the form after prompting to save changes.
        /// </summary>
        private bool Exit()
        {
            // Returns true when the form may close.
            DialogResult result;
            if (IsDirty)
            {
                result = PromptSaveChanges();
            }
            else
            {
                result = DialogResult.No;
            }


            // In dictionary mode, a Yes runs Save, which sets DialogResult to OK and makes the
            // grid the baseline. IsDirty is then false, the OK is left as it is, and Edit returns
            // the grid.
            if (DialogResult.Yes == result)
            {
                if (!PropertyErrorsExist)
                {
                    Save();
                    // A cancelled or failed Save leaves the changes unsaved, and they are kept.
                    if (IsDirty) { return false; }
                }
                else
                {
                    WarnOfNamingErrors();
                    return false;
                }
            }
            else if (DialogResult.Cancel == result)
            {
                return false;
            }
            else if (this.DialogResult != DialogResult.OK)
            {
                // This is reached when the user answers No or there were no changes, and Save has
                // not closed the form in dictionary mode. Edit then sees Cancel and returns null. A
                // false return tells the FormClosing handler to cancel the close.
                this.DialogResult = DialogResult.Cancel;
            }
            return true;
        }
        private static void WarnOfNamingErrors()
        {
            MessageBox.Show("Errors exist with the property names you have entered.\nCurrent errors are highlighted in non-white colors.\nPlease correct the errors before attempting to save.", "Naming Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        /// <summary>
        /// Repaints from scratch: all cells go white, then duplicates turn light yellow, invalid
        /// names indian red, and half-empty rows light gray. Later passes overwrite earlier ones,
        /// so a duplicated name containing a space ends red, and a row with a value but no name
        /// ends gray in both cells.
        /// </summary>
        private void RefreshMarkings()
        {
            // Skipped while marking is switched off, leaving the current colors as they are.
            if (!IsAppropriateTimeToMark) { return; }

            ResetCellBackColors(0);
            ResetCellBackColors(1);
            MarkConflictingNames();
            MarkIncorrectNames();
            MarkEmpty();
        }
        private void ResetCellBackColors(int columnIndex)
        {
            foreach (DataGridViewRow row in dgvProperties.Rows)
            {
                row.Cells[columnIndex].Style.BackColor = Color.White;
            }
        }
        /// <summary>
        /// Every pair of non-blank rows is compared, so n rows cost n × n checks. Names are
        /// compared exactly, case included, so A and a do not conflict, matching the case-sensitive
        /// dictionary keys.
        /// </summary>
        private void MarkConflictingNames()
        {
            foreach (DataGridViewRow rowBase in dgvProperties.Rows)
            {
                if (!IsNewOrBlankRow(rowBase))
                {
                    foreach (DataGridViewRow rowOther in dgvProperties.Rows)
                    {
                        if (rowOther != rowBase && !IsNewOrBlankRow(rowOther))
                        {
                            if (Convert.ToString(rowOther.Cells[0].Value) == Convert.ToString(rowBase.Cells[0].Value))
                            {
                                rowOther.Cells[0].Style.BackColor = Color.LightYellow;
                                rowBase.Cells[0].Style.BackColor = Color.LightYellow;
                            }
                        }
                    }
                }

            }
        }
        /// <summary>
        /// Blank rows are left white.
        /// </summary>
        private void MarkIncorrectNames()
        {
            foreach (DataGridViewRow row in dgvProperties.Rows)
            {
                if (!IsNewOrBlankRow(row) && !IsNameValid(Convert.ToString(row.Cells[0].Value)))
                {
                    row.Cells[0].Style.BackColor = Color.IndianRed;
                }
            }
        }
        /// <summary>
        /// Counts a row when exactly one of its cells is empty, because rows with both cells empty
        /// are skipped as blank.
        /// </summary>
        private void MarkEmpty()
        {
            foreach (DataGridViewRow row in dgvProperties.Rows)
            {
                if (!IsNewOrBlankRow(row))
                {
                    if (string.IsNullOrEmpty(Convert.ToString(row.Cells[0].Value)) || string.IsNullOrEmpty(Convert.ToString(row.Cells[1].Value)))
                    {
                        row.Cells[0].Style.BackColor = Color.LightGray;
                        row.Cells[1].Style.BackColor = Color.LightGray;
                    }
                }
            }
        }
        /// <summary>
        /// The checks run cheapest first: empty, longer than 80 characters (the name column's input
        /// limit), containing a space, then the PropertyNameRegex setting.
        /// </summary>
        private static bool IsNameValid(string propertyName)
        {
            string ipsNamingConvention = Settings.Default.PropertyNameRegex;
            if (string.IsNullOrEmpty(propertyName)) { return false; }
            if (propertyName.Length > 80) { return false; }
            if (propertyName.Contains(" ")) { return false; }
            if (!Regex.IsMatch(propertyName, ipsNamingConvention))
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Sorts the properties in the dgvProperties DataGridView in ascending order based on property names.
        /// </summary>
        private void SortPropertiesAtoZ()
        {
            // Disables the form and shows the marquee bar while the sort runs.
            SetFormEnabled(false);
            // The handler makes the sort compare names as text through String.Compare.
            dgvProperties.SortCompare += OnDgvProperties_SortCompare;
            dgvProperties.ClearSelection();
            Thread sortWorker = new Thread(new ThreadStart(() =>
            {
                try
                {
                    // The sort itself runs on the grid's thread through Invoke. The worker waits
                    // for it and then re-enables the form.
                    dgvProperties.Invoke(new MethodInvoker(() =>
                        {
                            dgvProperties.Sort(dgvProperties.Columns[0], ListSortDirection.Ascending);
                        }));
                }
                catch (Exception ex) { DisplayException(ex); }
                finally
                {
                    // Runs whether or not the sort throws, re-enabling the form and marking.
                    SetFormEnabled(true);
                    this.IsAppropriateTimeToMark = true;
                }
            }));
            // Marking goes off before the worker starts, so cell changes made by the sort do not
            // repaint colors mid-sort.
            this.IsAppropriateTimeToMark = false;
            // A background thread does not keep the process alive after the form closes.
            sortWorker.IsBackground = true;
            sortWorker.Start();
        }
        private void OnDgvProperties_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            // String.Compare is culture-aware, so "alpha" sorts before "Beta", whereas an ordinal
            // comparison would put "Beta" first. Convert.ToString turns null cells into empty
            // strings, which sort first.
            e.SortResult = String.Compare(Convert.ToString(e.CellValue1), Convert.ToString(e.CellValue2));
            // Handled stops the grid from applying its own comparison.
            e.Handled = true;
        }
        /// <summary>
        /// Swaps contents only. The row objects, their cell styles and their selection stay where
        /// they are, which is why the callers move the selection themselves.
        /// </summary>
        private static void SwapRows(DataGridViewRow row1, DataGridViewRow row2)
        {
            object tmpName = row1.Cells[0].Value;
            object tmpValue = row1.Cells[1].Value;

            row1.SetValues(new object[] { row2.Cells[0].Value, row2.Cells[1].Value });
            row2.SetValues(new object[] { tmpName, tmpValue });
        }
        /// <summary>
        /// This method receives messages passed from the IPS/PROPS Reader and Writer and displays them in an appropriate message
        /// box.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Zallelor.EPrime.EStudio.StartupInfo.Data.XmlDocBase.MessageToUserEventArgs"/> instance containing the event data.</param>
        private void OnMessageToUser(object sender, XmlDocBase.MessageToUserEventArgs e)
        {
            // An error clears the whole document before the message is shown. Other messages are
            // shown as information.
            if (e.IsError)
            {
                Reset();
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                MessageBox.Show(e.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #region EVENT HANDLERS
        private void OnNew_Click(object sender, EventArgs e)
        {
            // DropCurrentCellFocus runs before each file action.
            DropCurrentCellFocus();
            New();
        }
        private void OnSave_Click(object sender, EventArgs e)
        {
            DropCurrentCellFocus();
            // Saving is refused while any cell is colored. PropertyErrorsExist runs
            // RefreshMarkings before it checks.
            if (!PropertyErrorsExist)
            {
                Save();
            }
            else
            {
                WarnOfNamingErrors();
                return;
            }
        }
        private void OnSaveAs_Click(object sender, EventArgs e)
        {
            DropCurrentCellFocus();
            if (!PropertyErrorsExist)
            {
                SaveAs();
            }
            else
            {
                WarnOfNamingErrors();
                return;
            }
        }
        private void OnOpen_Click(object sender, EventArgs e)
        {
            DropCurrentCellFocus();
            Open();
        }
        private void OnMruItem1_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem mnu = sender as ToolStripMenuItem;
            // UpdateFileMru stores the full path in the tooltip.
            string path = mnu.ToolTipText;

            // An existing file goes through the same save prompt as Open before it is loaded.
            if (File.Exists(path))
            {
                DialogResult result;

                if (IsDirty)
                {
                    result = PromptSaveChanges();
                }
                else
                {
                    result = DialogResult.No;
                }

                if (DialogResult.Yes == result)
                {
                    if (!PropertyErrorsExist)
                    {
                        Save();
                        // A cancelled or failed Save leaves the changes unsaved, and they are kept.
                        if (IsDirty) { return; }
                    }
                    else
                    {
                        WarnOfNamingErrors();
                        return;
                    }
                }
                else if (DialogResult.Cancel == result)
                {
                    return;
                }

                Open(mnu.ToolTipText);
            }
            else
            {
                MessageBox.Show("The file you are attempting to open no\nlonger exists in the specified location.\nPlease use the Open button if you wish to re-locate this file.", "File not found", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // A missing file is dropped from the list, the list is saved, and the menu is
                // rebuilt.
                _mruCollection1.Remove(path);
                _mruCollection1.Save();
                UpdateFileMru();
            }
        }
        /// <summary>
        /// Loads a recently used names file with "." as the delimiter when it still exists.
        /// </summary>
        private void OnMruItem2_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem mnu = sender as ToolStripMenuItem;
            string path = mnu.ToolTipText;

            if (File.Exists(path))
            {
                LoadPredefinedNames(mnu.ToolTipText, ".");
            }
            else
            {
                MessageBox.Show("The file you are attempting to open no\nlonger exists in the specified location.\nPlease use the Open button if you wish to re-locate this file.", "File not found", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _mruCollection1.Remove(path);
                _mruCollection1.Save();
                UpdateFileMru();
            }
        }
        private void OnPredefinedNames_Click(object sender, EventArgs e)
        {
            // Starts in the application folder and offers XML files first.
            using (OpenFileDialog openDlg = new OpenFileDialog() { AutoUpgradeEnabled = false, InitialDirectory = Application.StartupPath, Filter = "XML Files|*.xml|All Files|*.*", Title = "Load Predefined Names" })
            {
                if (openDlg.ShowDialog() == DialogResult.OK)
                {
                    LoadPredefinedNames(openDlg.FileName, ".");
                }
            }
        }
        private void OnAbout_Click(object sender, EventArgs e)
        {
             using(AboutBoxForm about = new AboutBoxForm())
             {
                 about.ShowDialog();
             }
        }
        private void OnButtonUp_Click(object sender, EventArgs e)
        {
            MoveSelectedUp();
        }
        private void OnButtonDown_Click(object sender, EventArgs e)
        {
            MoveSelectedDown();
        }
        private void OnSelectAll_Click(object sender, EventArgs e)
        {
            dgvProperties.SelectAll();
        }
        private void OnClearSelection_Click(object sender, EventArgs e)
        {
            dgvProperties.ClearSelection();
        }
        private void OnProperties_SelectionChanged(object sender, EventArgs e)
        {
            // The Remove button depends on whether the grid has any row other than the new row,
            // not on the selection.
            UpdateSelectedRowLabel();
            btnRemove.Enabled = false;
            foreach (DataGridViewRow row in dgvProperties.Rows)
            {
                if (!row.IsNewRow)
                {
                    btnRemove.Enabled = true;
                    break;
                }
            }

            int selected = dgvProperties.SelectedRows.Count;

            // The name, value and move buttons need at least one selected row.
            if (selected > 0)
            {
                pnlProperties.Enabled = true;
                pnlMovement.Enabled = true;
            }
            else
            {
                pnlProperties.Enabled = false;
                pnlMovement.Enabled = false;
            }
        }
        private void OnAdd_Click(object sender, EventArgs e)
        {
            // Mono's grid loses a row added while it edits its new row, as it does after Remove,
            // so the focus leaves the grid first.
            this.btnAdd.Focus();
            dgvProperties.ClearSelection();
            // Rows.Add(1) adds a row with null cells. RowsAdded recognizes such a row and opens
            // the name dialog for it.
            dgvProperties.Rows.Add(1);
        }
        private void OnProperties_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            UpdateSelectedRowLabel();
            dgvProperties.ClearSelection();

            // Above 15 rows the value column drops to 385, below the 400 threshold in
            // LaunchValuePopupForm, so the popup then opens at its fixed width. RowsRemoved
            // restores 402 at 15 rows or fewer.
            if (dgvProperties.Rows.Count > 15)
            {
                colValue.Width = 385;
            }

            // Only rows added with both cells null, as from OnAdd_Click, are selected and named at
            // once. AddNewProperty fills the cells first, and the new row is excluded.
            if (e.RowIndex != dgvProperties.NewRowIndex)
            {
                if (dgvProperties.Rows[e.RowIndex].Cells[0].Value == null)
                {
                    if (dgvProperties.Rows[e.RowIndex].Cells[1].Value == null)
                    {
                        dgvProperties.Rows[e.RowIndex].Selected = true;
                        ShowRenameDlg();
                    }
                }
            }
        }
        private void OnRemove_Click(object sender, EventArgs e)
        {
            RemoveSelectedRows();
            RefreshMarkings();
        }
        private void RemoveSelectedRows()
        {
            int count = dgvProperties.SelectedRows.Count;
            // For 3 rows this reads "Remove the 3 selected rows?", and for 1 row "Remove selected
            // row?".
            string msg = string.Format("Remove{0} selected row{1}?", (count > 1) ? string.Format(" the {0}", count) : "", (count > 1) ? "s" : "");

            DialogResult result = MessageBox.Show(msg, "Remove?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result != DialogResult.Yes) { return; }
            try
            {
                if (count > 0)
                {
                    // The lowest selected index is kept so that the row sliding into that place
                    // can be selected after removal.
                    int minIndex = dgvProperties.SelectedRows[0].Index;
                    foreach (DataGridViewRow row in dgvProperties.SelectedRows)
                    {
                        if (row.Index < minIndex)
                        {
                            minIndex = row.Index;
                        }
                    }
                    foreach (DataGridViewRow row in dgvProperties.SelectedRows)
                    {
                        // The new row cannot be removed and is skipped.
                        if (!row.IsNewRow)
                        {
                            dgvProperties.Rows.Remove(row);
                        }
                    }
                    // The current cell moves to the last row, and editing starts there.
                    dgvProperties.CurrentCell = dgvProperties[0, dgvProperties.Rows.Count - 1];
                    dgvProperties.BeginEdit(true);
                    // For rows 0 to 5 with rows 2 and 3 removed, minIndex is 2 and the row
                    // formerly at 4 is selected. If no row remains at that index, the selection is
                    // not changed.
                    if (dgvProperties.Rows.Count > minIndex)
                    {
                        dgvProperties.ClearSelection();
                        dgvProperties.Rows[minIndex].Selected = true;
                    }

                }
            }
            catch (Exception ex) { DisplayException(ex); }
        }
        private void OnProperties_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            UpdateSelectedRowLabel();
            // Mirrors the width change in RowsAdded.
            if (dgvProperties.Rows.Count <= 15)
            {
                colValue.Width = 402;
            }
        }
        private void OnRename_Click(object sender, EventArgs e)
        {
            ShowRenameDlg();
        }
        private void OnRenameMultiple(object sender, NameForm.NameEventArgs e)
        {
            // Every selected row gets the same name, so naming two or more rows gives them
            // identical names, which MarkConflictingNames then colors yellow.
            foreach (DataGridViewRow row in dgvProperties.SelectedRows)
            {
                row.Cells[0].Value = e.NewName;
            }
        }
        private void OnEditValue_Click(object sender, EventArgs e)
        {
            // Takes whichever row SelectedRows yields first. With no selection nothing opens.
            int first = -1;

            foreach (DataGridViewRow row in dgvProperties.SelectedRows)
            {
                first = row.Index;
                break;
            }

            if (first != -1)
            {
                // A constructed event for the value column reuses the double-click path.
                LaunchValuePopupForm(new DataGridViewCellEventArgs(1, first));
            }
         }
        private void OnPaste_Click(object sender, EventArgs e)
        {
            // Pasted rows are appended at the end through AddNewProperty, so they do not open the
            // name dialog. Null slots left for the new row are skipped.
            if (_clipboard != null)
            {
                Array.ForEach(_clipboard, (DataGridViewRow row) =>
                    {
                        if (row != null)
                        {
                            AddNewProperty(Convert.ToString(row.Cells[0].Value), Convert.ToString(row.Cells[1].Value));
                        }
                    });
            }
        }
        private void OnCopy_Click(object sender, EventArgs e)
        {
            // The array is sized to the whole selection, including the new row's slot, which stays
            // null.
            _clipboard = new DataGridViewRow[dgvProperties.SelectedRows.Count];

            for (int i = 0; i < dgvProperties.SelectedRows.Count; i++)
            {
                if (!dgvProperties.SelectedRows[i].IsNewRow)
                {
                    // Stores the row object itself, so the paste uses the row's content as it is
                    // at paste time.
                    _clipboard[i] = dgvProperties.SelectedRows[i];
                }
            }
        }
        private void OnFind_Click(object sender, EventArgs e)
        {
            using (FindPropertyForm f = new FindPropertyForm())
            {
                f.FindRequested += OnFindRequested;
                // Each time the Find dialog opens, the search starts again from the first row. Every
                // row is visible, and Mono finds no row for DataGridViewElementStates.None.
                _lastRowFound = dgvProperties.Rows[dgvProperties.Rows.GetFirstRow(DataGridViewElementStates.Visible)];
                f.ShowDialog();
            }
        }
        /// <summary>
        /// Searches one column for a case-sensitive substring, starting from _lastRowFound.
        /// </summary>
        private void OnFindRequested(object sender, FindPropertyForm.FindEventArgs e)
        {
            try
            {
                dgvProperties.ClearSelection();
                if (e.Type == FindPropertyForm.FindType.Next)
                {
                    // Stops before the last row, the grid's new row. After a hit the cursor moves
                    // to the next row, so the next Next continues below the match: searching for b
                    // in rows abc, x, b selects row 0 first, then row 2.
                    for (int i = _lastRowFound.Index; i < dgvProperties.Rows.Count - 1; i++)
                    {
                        String val = Convert.ToString(_lastRowFound.Cells[e.ColumnIndex].Value);
                        if (val.Contains(e.Find))
                        {
                            _lastRowFound.Selected = true;
                            dgvProperties.FirstDisplayedScrollingRowIndex = _lastRowFound.Index;
                            _lastRowFound = dgvProperties.Rows[dgvProperties.Rows.GetNextRow(_lastRowFound.Index, DataGridViewElementStates.Visible)];
                            (sender as FindPropertyForm).DisplayMessage("Entry Found", FindPropertyForm.CurrentDocumentPosition.Other);
                            return;
                        }
                        else
                        {
                            _lastRowFound = dgvProperties.Rows[dgvProperties.Rows.GetNextRow(_lastRowFound.Index, DataGridViewElementStates.Visible)];
                            continue;
                        }
                    }// for i
                    (sender as FindPropertyForm).DisplayMessage("End of file reached!", FindPropertyForm.CurrentDocumentPosition.EndOfDoc);
                }
                else if (e.Type == FindPropertyForm.FindType.Previous)
                {
                    // On a miss the cursor steps up one row, and at index 0 it stays until the
                    // loop runs out. A hit at row 0 breaks out to the beginning-of-file message
                    // instead of the found message.
                    for (int i = _lastRowFound.Index; i >= 0; i--)
                    {
                        String val = Convert.ToString(_lastRowFound.Cells[e.ColumnIndex].Value);
                        if (val.Contains(e.Find))
                        {
                            _lastRowFound.Selected = true;
                            dgvProperties.FirstDisplayedScrollingRowIndex = _lastRowFound.Index;
                            if (_lastRowFound.Index == 0)
                            {
                                break;
                            }
                            else
                            {
                                _lastRowFound = dgvProperties.Rows[dgvProperties.Rows.GetPreviousRow(_lastRowFound.Index, DataGridViewElementStates.Visible)];
                                (sender as FindPropertyForm).DisplayMessage("Entry found", FindPropertyForm.CurrentDocumentPosition.Other);
                                return;
                            }
                        }
                        else
                        {
                            if (_lastRowFound.Index > 0)
                            {
                                _lastRowFound = dgvProperties.Rows[dgvProperties.Rows.GetPreviousRow(_lastRowFound.Index, DataGridViewElementStates.Visible)];
                                continue;
                            }
                        }
                    }

                    (sender as FindPropertyForm).DisplayMessage("Beginning of file reached!", FindPropertyForm.CurrentDocumentPosition.BeginningOfDoc);
                }
                else if (e.Type == FindPropertyForm.FindType.Mark)
                {
                    // Colors every matching cell in the searched column light green. These colors
                    // last until the next RefreshMarkings, which any cell edit or Unmark triggers.
                    foreach (DataGridViewRow row in dgvProperties.Rows)
                    {
                        String val = Convert.ToString(row.Cells[e.ColumnIndex].Value);
                        if (val.Contains(e.Find))
                        {
                            row.Cells[e.ColumnIndex].Style.BackColor = Color.LightGreen;
                        }
                        else
                        {
                            continue;
                        }
                    }
                }
                else if (e.Type == FindPropertyForm.FindType.Unmark)
                {
                    // Unmark repaints from scratch, which removes the green.
                    RefreshMarkings();
                }
            }
            catch (Exception ex)
            {
                DisplayException(ex);
            }
        }
        private void OnChangeDelimiter_Click(object sender, EventArgs e)
        {
            string currentDelimiter = Settings.Default.Delimiter;
            using (ChangeDelimiterForm changeForm = new ChangeDelimiterForm(currentDelimiter))
            {
                changeForm.DelimiterChanged += OnDelimiterChanged;
                changeForm.ShowDialog();
            }
        }
        private void OnDelimiterChanged(object sender, ChangeDelimiterForm.NewDelimiterEventArgs e)
        {
            #region Reset UserScope Setting and Save It
            // The new delimiter is stored before the grid is rewritten, so later value popups use
            // it.
            Settings.Default.Delimiter = e.NewDelimiter;
            Settings.Default.Save();
            #endregion
            #region Find All Occurrences of Old Delimiter in Value Column and Replace Them with New Delimiter
            foreach (DataGridViewRow row in dgvProperties.Rows)
            {
                string val = Convert.ToString(row.Cells[1].Value);
                // Every occurrence in every value is replaced, so "1,2,3" with a comma changed to
                // a semicolon becomes "1;2;3". Empty cells become empty strings.
                val = val.Replace(e.CurrentDelimiter, e.NewDelimiter);
                row.Cells[1].Value = val;
            }
            #endregion
        }
        private void OnTransparent_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Draws only while LaunchValuePopupForm has the overlay raised and exactly one row
                // is selected.
                if (tspTransparent.Enabled)
                {
                    if (dgvProperties.SelectedRows.Count == 1)
                    {

                        Graphics g = e.Graphics;

                        // Pen.Brush gives a solid brush in the same translucent blue, with alpha
                        // 95, for the fill.
                        using (var bwp = new Pen(Color.FromArgb(95, 51, 153, 255)))
                        {
                            g.FillPolygon(bwp.Brush, this._pointsOf3dEffect);
                        }

                        // The outline is drawn 2 pixels wide at alpha 75. Three lines follow:
                        // 9-pixel diagonals running inward from the band's top corners, and a line
                        // across the band's bottom from point 2 to point 5.
                        using (Pen p3d = new Pen(Color.FromArgb(75, 51, 70, 255)))
                        {
                            p3d.Width = 2f;
                            g.DrawPolygon(p3d, _pointsOf3dEffect);
                            g.DrawLine(p3d, _pointsOf3dEffect[0], new Point(_pointsOf3dEffect[0].X + 9, _pointsOf3dEffect[0].Y + 9));
                            g.DrawLine(p3d, _pointsOf3dEffect[1], new Point(_pointsOf3dEffect[1].X - 9, _pointsOf3dEffect[1].Y + 9));
                            g.DrawLine(p3d, _pointsOf3dEffect[2], _pointsOf3dEffect[5]);
                        }
                    }
                }
            }
            catch (Exception ex) { DisplayException(ex); }
        }
        private void OnProperties_DataSourceChanged(object sender, EventArgs e)
        {
            // Makes IsDirty report changes until the next load, save or reset clears the flag.
            _isDataSourceDirty = true;
        }
        private void OnProperties_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Every cell edit repaints all error colors, which also clears Find highlights.
            RefreshMarkings();
        }
        private void OnExit_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, where Exit decides whether closing goes ahead.
            Close();
        }
       
        private void OnSort_Click(object sender, EventArgs e)
        {
            SortPropertiesAtoZ();
        }
        private void OnStartupInfoEditorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Exit returns false on Cancel, on naming errors or on a save that did not complete,
            // and the form then stays open.
            if (!Exit())
            {
                e.Cancel = true;
            }
            else
            {
                // The position is saved only when the form really closes, and the constructor
                // reuses it when both coordinates are positive.
                Settings.Default.LastDesktopLocation = this.DesktopLocation;
                // Mono's settings provider writes a user setting still at its default as an empty
                // value, so the delimiter is set to itself to be saved as it stands.
                Settings.Default.Delimiter = Settings.Default.Delimiter;
                Settings.Default.Save();
            }
        }
        #endregion

        #region "E-Rat Specific API"
        /// <summary>
        /// Opens an editor with the specified key value pairs; for E-Rat use only.
        /// </summary>
        /// <param name="kvps">A dictionary of key value pairs in string format.</param>
        /// <returns></returns>
        public Dictionary<string,string> Edit(Dictionary<string, string> kvps)
        {
            // The file actions are taken off the toolbar, because in dictionary mode there is no
            // file to open or save.
            tstMain.Items.Remove(this.btnNew);
            tstMain.Items.Remove(this.btnOpen);
            tstMain.Items.Remove(this.btnSave);
            tstMain.Items.Remove(this.lblNew);
            tstMain.Items.Remove(this.lblOpen);
            tstMain.Items.Remove(this.lblSave);
            tstMain.Items.Remove(this.toolStripSeparator1);

            // Only Exit stays visible in the File menu, matched by name.
            foreach (ToolStripItem item in mnuFile.DropDownItems)
            {
                if (item.Name != mnuFileExit.Name)
                {
                    item.Visible = false;
                }
            }

            // Must be set before ShowDialog, so that Save closes the form with OK instead of
            // writing.
            _dataMode = DataModeEnum.Dictionary;
            // The caller's dictionary becomes the baseline, so the form starts clean with those
            // values.
            CleanDocument = kvps;
            foreach (KeyValuePair<string, string> kvp in kvps)
            {
                AddNewProperty(kvp.Key, kvp.Value);
            }
            // Cleared after the rows are filled, so the form starts clean.
            _isDataSourceDirty = false;
            NameOfCurrentDoc = "E-Rat StartupInfo Values";
            // Blocks until the form closes. OK comes from Save, and any other result, such as the
            // Cancel set by Exit, gives null.
            if (System.Windows.Forms.DialogResult.OK == this.ShowDialog())
            {
                // Blank rows and repeated names are dropped, as in every save.
                return GetPropertiesAsDictionary();
            }
            else
            {
                // user clicked cancel or the close [X]
                return null;
            }
        }

        #endregion

    }
}
