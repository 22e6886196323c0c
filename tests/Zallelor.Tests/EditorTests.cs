/*
 * End-to-end tests for the StartupInfo editor, each driving a real, shown StartupInfoEditorForm
 * through its menu items, buttons and dialogs. Files are prepared with StartupInfoWriter in the
 * temporary folder and checked back with StartupInfoReader, so each test covers both the grid and
 * what reaches disk. Every test runs inside Editor.Run, which gives the form its own STA thread.
 * Any modal dialog a click will open must be answered with Editor.WhenShown before that click,
 * because the click does not return until the dialog closes. Settings.Default is shared by all
 * tests, so tests that change it put it back.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Zallelor.EPrime.EStudio.StartupInfo.Data;
using Zallelor.EPrime.EStudio.StartupInfo.UI;
using Zallelor.EPrime.EStudio.StartupInfo.UI.Properties;

namespace Zallelor.Tests
{
    /// <summary>
    /// Each test writes its fixture files under TempDir, which the TempFolderTests base supplies.
    /// </summary>
    public class EditorTests : TempFolderTests
    {
        /// <summary>
        /// Writes a StartupInfo file named name in TempDir and returns its full path, for example
        /// ("a.xml", "A", "1", "B", "2") gives a file holding A=1 and B=2.
        /// </summary>
        private string WriteFile(string name, params string[] namesAndValues)
        {
            Dictionary<string, string> properties = new Dictionary<string, string>();
            // The arguments alternate name and value, so an odd count makes the last read go out
            // of range, and a repeated name throws from Dictionary.Add.
            for (int i = 0; i < namesAndValues.Length; i += 2)
            {
                properties.Add(namesAndValues[i], namesAndValues[i + 1]);
            }
            string path = Path.Combine(TempDir, name);
            new StartupInfoWriter().WriteDictionary(properties, path);
            return path;
        }

        /// <summary>
        /// Reads a saved file back as a dictionary, failing the test if the reader cannot load it.
        /// </summary>
        private static Dictionary<string, string> ReadFile(string path)
        {
            StartupInfoReader reader = new StartupInfoReader();
            Assert.True(reader.LoadStartupInfo(path));
            return reader.ReadDictionary();
        }

        /// <summary>
        /// Opens the file as the command line does, and runs the test on the shown form.
        /// </summary>
        private static void WithFile(string path, Action<Editor> test)
        {
            // The false argument makes the form load the path as an existing file. The creation
            // test passes true instead, and the missing-file test shows what false does with a
            // path that does not exist.
            Editor.Run(() =>
            {
                using (Editor editor = new Editor(new StartupInfoEditorForm(path, false)))
                {
                    test(editor);
                }
            });
        }

        /// <summary>
        /// Must be called before the click that raises the box. The box's modal loop runs the
        /// polling timer that finds it, and setting DialogResult closes it so the click can return.
        /// </summary>
        private static void AnswerMessageBox(DialogResult answer, Action<string> seen = null)
        {
            Editor.WhenShown("MessageBoxForm", box =>
            {
                // A message box's Text is its caption, which tests compare, for example "Remove?"
                // or "Naming Error".
                if (seen != null) { seen(box.Text); }
                box.DialogResult = answer;
            });
        }

        /// <summary>
        /// Rows appear in file order, the title carries the file name, and the file becomes the
        /// first recent-files entry.
        /// </summary>
        [Fact]
        public void OpeningAFileShowsItsRowsAndPutsItAtTheTopOfTheRecentFiles()
        {
            // "640;800" is a single value holding two items joined by the default ';' delimiter;
            // it is stored as one cell.
            string path = WriteFile("session.xml", "Session.Subject", "1", "Display.Width", "640;800");
            WithFile(path, editor =>
            {
                Assert.Equal(new[] { "Session.Subject", "Display.Width" }, editor.Names);
                Assert.Equal("session.xml - StartupInfo Editor", editor.Form.Text);

                ToolStripMenuItem file = editor.Get<ToolStripMenuItem>("mnuFile");
                // Recent-file entries start right after the tsiMruBegin1 separator, so the item at
                // that index + 1 is the most recent one.
                int top = file.DropDownItems.IndexOf(editor.Get<ToolStripSeparator>("tsiMruBegin1")) + 1;
                // A recent item shows only the file name and keeps the full path in its tool tip.
                Assert.Equal(path, file.DropDownItems[top].ToolTipText);
                Assert.Equal("session.xml", file.DropDownItems[top].Text);
            });
        }

        [Fact]
        public void SaveWritesTheGridBackToTheFile()
        {
            string path = WriteFile("save.xml", "Session.Subject", "1", "Display.Width", "640");
            WithFile(path, editor =>
            {
                // Setting the cell value directly, with no editor involved, is enough to mark the
                // document dirty.
                editor.Grid.Rows[1].Cells[1].Value = "1024";
                Assert.True(editor.Property<bool>("IsDirty"));

                editor.Click("mnuFileSave");

                Assert.Equal("1024", ReadFile(path)["Display.Width"]);
                // A successful save clears the dirty flag.
                Assert.False(editor.Property<bool>("IsDirty"));
            });
        }

        /// <summary>
        /// Builds a new document only through Add Property, Edit Value and Remove, and checks what
        /// each save writes.
        /// </summary>
        [Fact]
        public void CreateNamesANewDocumentThatAddRemoveAndSaveFill()
        {
            // The path does not exist yet; the true argument below asks the form to create a
            // document for it.
            string path = Path.Combine(TempDir, "new.xml");
            Editor.Run(() =>
            {
                // Shown, the empty document's grid takes the focus on its new row, and Remove puts
                // the focus back there; Mono makes that row a real, blank one.
                using (Editor editor = new Editor(new StartupInfoEditorForm(path, true)))
                {
                    // The document takes its name from the path at once, but nothing is written
                    // until the first save.
                    Assert.Equal("new.xml", editor.Form.NameOfCurrentDoc);
                    Assert.False(File.Exists(path));

                    // Add Property opens NameForm for the new row's name, then Edit Value opens
                    // ValuePopupForm for that row. Each handler is queued just before its own
                    // click, so the two dialogs are answered in turn.
                    Action<string, string> add = (name, value) =>
                    {
                        Editor.WhenShown("NameForm", dialog =>
                        {
                            Editor.Control<ComboBox>(dialog, "cboName").Text = name;
                            Editor.Control<Button>(dialog, "btnOK").PerformClick();
                        });
                        editor.Click("mnuAddProperty");
                        Editor.WhenShown("ValuePopupForm", dialog =>
                        {
                            Editor.Control<TextBox>(dialog, "txtValue").Text = value;
                            Editor.Control<Button>(dialog, "btnOK").PerformClick();
                        });
                        editor.Click("mnuEditValue");
                    };
                    add("Session.Subject", "1");
                    // PropertyErrorsExist must be false here, or Save would be refused as it is in
                    // the marks test.
                    Assert.False(editor.Property<bool>("PropertyErrorsExist"));
                    editor.Click("mnuFileSave");
                    Assert.Equal(new Dictionary<string, string>() { { "Session.Subject", "1" } }, ReadFile(path));

                    add("Display.Width", "640");
                    // Remove asks for confirmation first; Yes lets it take the Display.Width row
                    // that was just added.
                    AnswerMessageBox(DialogResult.Yes);
                    editor.Click("mnuRemoveProperty");
                    add("Alpha", "x");
                    Assert.False(editor.Property<bool>("PropertyErrorsExist"));
                    editor.Click("mnuFileSave");
                    // The removed row does not reach the file, and the row added after the removal
                    // is saved.
                    Assert.Equal(new Dictionary<string, string>() { { "Session.Subject", "1" }, { "Alpha", "x" } }, ReadFile(path));
                }
            });
        }

        /// <summary>
        /// Opening a path that does not exist shows a "File not found" box during construction and
        /// falls back to an Untitled document.
        /// </summary>
        [Fact]
        public void APathThatDoesNotExistIsReportedAndLeavesAnUntitledDocument()
        {
            string path = Path.Combine(TempDir, "missing.xml");
            string caption = null;
            Editor.Run(() =>
            {
                // Queued before the constructor because the box appears while the form is being
                // created, before any click.
                AnswerMessageBox(DialogResult.OK, text => caption = text);
                using (Editor editor = new Editor(new StartupInfoEditorForm(path, false)))
                {
                    Assert.Equal("File not found", caption);
                    Assert.Equal("Untitled", editor.Form.NameOfCurrentDoc);
                }
            });
        }

        /// <summary>
        /// New on a dirty document asks to save it. Cancel aborts New; No discards the edit, clears
        /// the grid, and leaves the file untouched.
        /// </summary>
        [Fact]
        public void NewAsksToSaveADirtyDocumentAndCancelKeepsIt()
        {
            string path = WriteFile("dirty.xml", "A", "1");
            WithFile(path, editor =>
            {
                editor.Grid.Rows[0].Cells[1].Value = "2";

                AnswerMessageBox(DialogResult.Cancel);
                editor.Click("mnuFileNew");
                Assert.Equal(new[] { "A" }, editor.Names);

                AnswerMessageBox(DialogResult.No);
                editor.Click("mnuFileNew");
                Assert.Empty(editor.Names);
                Assert.Equal("Untitled", editor.Form.NameOfCurrentDoc);
                // The file still holds "1" because No discarded the change instead of saving it.
                Assert.Equal("1", ReadFile(path)["A"]);
            });
        }

        /// <summary>
        /// Cancelling the Save As dialog (class DialogForm) must abort every action that led to it
        /// and keep the unsaved rows.
        /// </summary>
        [Fact]
        public void ACancelledSaveAsKeepsTheChangesAndTheWindow()
        {
            WithFile(WriteFile("cancel.xml", "A", "1"), editor =>
            {
                // Each Save As that opens needs its own cancel handler, because WhenShown answers
                // only one dialog and then disposes its timer.
                Action cancelSaveAs = () => Editor.WhenShown("DialogForm", dialog => dialog.DialogResult = DialogResult.Cancel);
                editor.Grid.Rows[0].Cells[1].Value = "2";
                cancelSaveAs();
                editor.Click("mnuFileSaveAs");
                // A cancelled Save As leaves the document dirty.
                Assert.True(editor.Property<bool>("IsDirty"));

                // Pasted into an Untitled document, the row is saved through Save As, from the menu
                // and from the prompts of New and Exit.
                editor.Select(0);
                editor.Click("btnCopy");
                // No discards the pending edit, so New gives an empty Untitled document to paste
                // into.
                AnswerMessageBox(DialogResult.No);
                editor.Click("mnuFileNew");
                editor.Click("btnPaste");
                cancelSaveAs();
                // An Untitled document has no path, so Save opens Save As, which is cancelled.
                editor.Click("mnuFileSave");
                // Yes to New's save prompt opens Save As; cancelling it must abort New, so the
                // pasted row is still there.
                AnswerMessageBox(DialogResult.Yes);
                cancelSaveAs();
                editor.Click("mnuFileNew");
                Assert.Equal(new[] { "A" }, editor.Names);
                // The same applies to Exit: Yes, then a cancelled Save As, keeps the window open
                // with its rows.
                AnswerMessageBox(DialogResult.Yes);
                cancelSaveAs();
                editor.Click("mnuFileExit");
                Assert.True(editor.Form.Visible);
                Assert.Equal(new[] { "A" }, editor.Names);
            });
        }

        /// <summary>
        /// A recent file deleted from disk is reported when clicked and dropped from the menu,
        /// while the current document stays loaded.
        /// </summary>
        [Fact]
        public void ARecentFileThatIsGoneIsDroppedFromTheMenu()
        {
            string gone = WriteFile("gone.xml", "A", "1");
            string kept = WriteFile("kept.xml", "B", "2");
            WithFile(gone, editor =>
            {
                editor.Click("mnuFileNew");
                ToolStripMenuItem file = editor.Get<ToolStripMenuItem>("mnuFile");
                // Finds a recent item by the full path in its tool tip and returns null once no
                // item matches.
                Func<string, ToolStripItem> itemFor = path => file.DropDownItems.Cast<ToolStripItem>().FirstOrDefault(item => item.ToolTipText == path);
                // After New, clicking the recent entry reopens the file, so recent items do open
                // their file.
                itemFor(gone).PerformClick();
                Assert.Equal(new[] { "A" }, editor.Names);

                // Calls the form's private Open directly, which loads kept.xml and adds it to the
                // recent list too.
                editor.Call("Open", kept);
                File.Delete(gone);
                AnswerMessageBox(DialogResult.OK);
                // The click on the deleted file raises a message box, answered OK by the handler
                // queued above.
                itemFor(gone).PerformClick();

                Assert.Null(itemFor(gone));
                Assert.NotNull(itemFor(kept));
                // The failed open leaves kept.xml's rows in the grid.
                Assert.Equal(new[] { "B" }, editor.Names);
            });
        }

        /// <summary>
        /// Rename with two rows selected: the dialog refuses a name containing a space and, on a
        /// valid name, renames both rows.
        /// </summary>
        [Fact]
        public void NameDialogRefusesAnInvalidNameAndRenamesEverySelectedRow()
        {
            string path = WriteFile("rename.xml", "A", "1", "B", "2", "C", "3");
            WithFile(path, editor =>
            {
                editor.Select(0, 2);
                string error = null;
                string prompt = null;
                Editor.WhenShown("NameForm", dialog =>
                {
                    ComboBox name = Editor.Control<ComboBox>(dialog, "cboName");
                    Button ok = Editor.Control<Button>(dialog, "btnOK");
                    // The prompt is read before any click so the test can check that it counts the
                    // selected rows.
                    prompt = Editor.Control<Label>(dialog, "lblName").Text;
                    // The name box offers known names, such as Session.Subject, as suggestions.
                    Assert.Contains("Session.Subject", name.Items.Cast<string>());
                    name.Text = "bad name";
                    ok.PerformClick();
                    // The refusal shows as an error on the dialog's ErrorProvider field, read here
                    // by reflection, and the dialog stays open.
                    error = ((ErrorProvider)dialog.GetType().GetField("errProvider1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(dialog)).GetError(name);
                    Assert.True(dialog.Visible);
                    name.Text = "Session.Subject";
                    ok.PerformClick();
                });
                editor.Click("btnRename");

                Assert.Contains("2 selected rows", prompt);
                Assert.Contains("bad name", error);
                // Both selected rows, 0 and 2, now share a name, while row 1 keeps B.
                Assert.Equal(new[] { "Session.Subject", "B", "Session.Subject" }, editor.Names);
                // Two rows with the same name are marked as duplicates in light yellow.
                Assert.Equal(Color.LightYellow, editor.Grid.Rows[0].Cells[0].Style.BackColor);
            });
        }

        /// <summary>
        /// The name-cell colours mark duplicate, invalid and empty cases, and Save is refused while
        /// any mark stands.
        /// </summary>
        [Fact]
        public void MarksShowDuplicateInvalidAndEmptyNamesAndSaveIsRefusedWhileTheyStand()
        {
            // Rows: "Dup", "Dup " (trailing space), "Fine", "9Lives", "Empty" with an empty value,
            // an 81-character name and "Also.Fine".
            string path = WriteFile("marks.xml", "Dup", "1", "Dup ", "2", "Fine", "3", "9Lives", "4", "Empty", "", new string('N', 81), "6", "Also.Fine", "7");
            WithFile(path, editor =>
            {
                // Renaming row 1 to "Dup" turns it into a duplicate of row 0, so both get marked.
                editor.Grid.Rows[1].Cells[0].Value = "Dup";

                Func<int, Color> nameColour = row => editor.Grid.Rows[row].Cells[0].Style.BackColor;
                // Expected colours, row by row: both Dup rows light yellow, Fine white, 9Lives
                // indian red, Empty light grey, the 81-character name indian red, Also.Fine white.
                Assert.Equal(new[] { Color.LightYellow, Color.LightYellow, Color.White, Color.IndianRed, Color.LightGray, Color.IndianRed, Color.White },
                    Enumerable.Range(0, 7).Select(nameColour));
                // The empty value greys the row's value cell as well as its name cell.
                Assert.Equal(Color.LightGray, editor.Grid.Rows[4].Cells[1].Style.BackColor);

                string caption = null;
                AnswerMessageBox(DialogResult.OK, text => caption = text);
                editor.Click("mnuFileSave");

                Assert.Equal("Naming Error", caption);
                // The refused save leaves the file as it was, still holding the unrenamed "Dup "
                // key with value 2.
                Assert.Equal("2", ReadFile(path)["Dup "]);
            });
        }

        /// <summary>
        /// Edit Value splits a value on the delimiter into one line per item, joins the lines back
        /// on OK, and leaves the cell unchanged on Cancel.
        /// </summary>
        [Fact]
        public void EditValueShowsOneItemALineAndJoinsThemOnOK()
        {
            string path = WriteFile("value.xml", "A", "1", "Display.Width", "640;800");
            WithFile(path, editor =>
            {
                editor.Select(1);
                string[] shown = null;
                Editor.WhenShown("ValuePopupForm", dialog =>
                {
                    TextBox lines = Editor.Control<TextBox>(dialog, "txtValue");
                    shown = lines.Lines;
                    lines.Lines = new[] { "640", "1024" };
                    Editor.Control<Button>(dialog, "btnOK").PerformClick();
                });
                editor.Click("btnEditValue");
                // "640;800" was shown as two lines, 640 and 800.
                Assert.Equal(new[] { "640", "800" }, shown);
                Assert.Equal("640;1024", editor.Grid.Rows[1].Cells[1].Value);

                Editor.WhenShown("ValuePopupForm", dialog =>
                {
                    Editor.Control<TextBox>(dialog, "txtValue").Text = "lost";
                    Editor.Control<Button>(dialog, "btnCancel").PerformClick();
                });
                editor.Click("btnEditValue");
                // Cancel discards the "lost" text and leaves the cell as it was.
                Assert.Equal("640;1024", editor.Grid.Rows[1].Cells[1].Value);
            });
        }

        /// <summary>
        /// Remove asks "Remove?" first. No keeps every row; Yes removes only the selected ones.
        /// </summary>
        [Fact]
        public void RemoveAsksFirstThenTakesTheSelectedRows()
        {
            string path = WriteFile("three.xml", "A", "1", "B", "2", "C", "3");
            WithFile(path, editor =>
            {
                editor.Select(0, 1);
                string caption = null;
                AnswerMessageBox(DialogResult.No, text => caption = text);
                editor.Click("btnRemove");
                Assert.Equal("Remove?", caption);
                Assert.Equal(new[] { "A", "B", "C" }, editor.Names);

                AnswerMessageBox(DialogResult.Yes);
                editor.Click("btnRemove");
                Assert.Equal(new[] { "C" }, editor.Names);
            });
        }

        /// <summary>
        /// Move Up and Move Down swap the selected block with its neighbour, carry the values
        /// along, keep the selection on the moved rows, and do nothing at the top or bottom.
        /// </summary>
        [Fact]
        public void MoveUpAndDownSwapWithTheNeighbourAndStopAtTheEnds()
        {
            string path = WriteFile("move.xml", "A", "1", "B", "2", "C", "3", "D", "4");
            WithFile(path, editor =>
            {
                // Rows 1 and 2 (B, C) move up as a block past A, giving B, C, A, D.
                editor.Select(1, 2);
                editor.Click("btnUp");
                Assert.Equal(new[] { "B", "C", "A", "D" }, editor.Names);
                Assert.Equal(new[] { "2", "3", "1", "4" }, editor.Column(1));
                Assert.True(editor.Grid.Rows[0].Selected && editor.Grid.Rows[1].Selected && !editor.Grid.Rows[2].Selected);

                editor.Select(0);
                // Row 0 is already at the top, so Up leaves the order as it was.
                editor.Click("btnUp");
                Assert.Equal(new[] { "B", "C", "A", "D" }, editor.Names);

                editor.Select(2);
                editor.Click("btnDown");
                // A moves from row 2 to row 3 on the first Down; the second Down finds it at the
                // bottom and changes nothing.
                editor.Click("btnDown");
                Assert.Equal(new[] { "B", "C", "D", "A" }, editor.Names);
                Assert.True(editor.Grid.Rows[3].Selected);
            });
        }

        [Fact]
        public void NameAndMoveUpKeepTheirResultWhenTheNameCellsEditorEnds()
        {
            string path = WriteFile("editor.xml", "A", "1", "B", "2");
            WithFile(path, editor =>
            {
                // A click on a name cell selects its row and opens the cell's editor, and a click
                // on another row ends that edit.
                Action<int> clickName = row =>
                {
                    // Setting CurrentCell and calling BeginEdit opens the name cell's editor as a
                    // mouse click would.
                    editor.Grid.CurrentCell = editor.Grid[0, row];
                    editor.Grid.BeginEdit(true);
                };
                clickName(0);
                Editor.WhenShown("NameForm", dialog =>
                {
                    Editor.Control<ComboBox>(dialog, "cboName").Text = "Beta.Rate";
                    Editor.Control<Button>(dialog, "btnOK").PerformClick();
                });
                // Rename runs while row 0's name cell is still in edit mode.
                editor.Click("mnuRenameProperty");
                // Moving the current cell to another row ends the edit; the assertion checks that
                // ending it did not put "A" back.
                editor.Grid.CurrentCell = editor.Grid[0, 1];
                Assert.Equal(new[] { "Beta.Rate", "B" }, editor.Names);

                clickName(1);
                // Move Up runs while row 1's name cell is being edited; ending that edit must not
                // undo the swap.
                editor.Click("mnuMoveUp");
                editor.Grid.CurrentCell = editor.Grid[0, 0];
                Assert.Equal(new[] { "B", "Beta.Rate" }, editor.Names);
            });
        }

        /// <summary>
        /// Sort orders rows by name without regard to case, keeps each value with its name, and
        /// re-enables the grid when it finishes.
        /// </summary>
        [Fact]
        public void SortOrdersTheRowsByNameOnAWorkerAndGivesTheFormBack()
        {
            string path = WriteFile("sort.xml", "b", "1", "C", "2", "a", "3");
            WithFile(path, editor =>
            {
                editor.Click("btnSort");
                DateTime until = DateTime.Now.AddSeconds(10);
                // Sort runs on a worker, so messages are pumped for up to ten seconds until the
                // form reports that it may mark again. The last DoEvents lets any queued
                // completion updates run.
                while (!editor.Property<bool>("IsAppropriateTimeToMark") && DateTime.Now < until)
                {
                    Application.DoEvents();
                }
                Application.DoEvents();

                // Case is ignored: "a", "b", "C", rather than the ordinal order "C", "a", "b".
                Assert.Equal(new[] { "a", "b", "C" }, editor.Names);
                Assert.Equal(new[] { "3", "1", "2" }, editor.Column(1));
                Assert.True(editor.Grid.Enabled);
            });
        }

        /// <summary>
        /// Copy then Paste appends copies of the selected rows, empty values included, after the
        /// existing three rows.
        /// </summary>
        [Fact]
        public void CopyAndPasteAppendTheSelectedRows()
        {
            string path = WriteFile("copy.xml", "A", "1", "B", "", "C", "3");
            WithFile(path, editor =>
            {
                editor.Select(0, 1);
                editor.Click("btnCopy");
                editor.Click("btnPaste");

                Assert.Equal(5, editor.Names.Length);
                // The order of the pasted rows is not checked, only which names and values were
                // added.
                Assert.Equal(new[] { "A", "B" }, editor.Names.Skip(3).OrderBy(n => n));
                Assert.Equal(new[] { "", "1" }, editor.Column(1).Skip(3).OrderBy(v => v));
            });
        }

        /// <summary>
        /// Find searches names for "Display", moving forward and back through matches, and Mark and
        /// Unmark colour the found row's name cell.
        /// </summary>
        [Fact]
        public void FindGoesForwardAndBackAndMarksMatchingCells()
        {
            string path = WriteFile("find.xml", "Display.Width", "640", "Session.Subject", "1", "Display.Height", "480");
            WithFile(path, editor =>
            {
                List<string> answers = new List<string>();
                List<int> found = new List<int>();
                Color marked = Color.Empty;
                Color unmarked = Color.Empty;
                Editor.WhenShown("FindPropertyForm", dialog =>
                {
                    Label message = Editor.Control<Label>(dialog, "lblMessage");
                    Action<string> press = button =>
                    {
                        Editor.Control<Button>(dialog, button).PerformClick();
                        answers.Add(message.Text);
                        // Records the selected row index after each press, or -1 when the
                        // selection is not exactly one row.
                        found.Add(editor.Grid.SelectedRows.Count == 1 ? editor.Grid.SelectedRows[0].Index : -1);
                    };
                    Editor.Control<TextBox>(dialog, "txtFind").Text = "Display";
                    press("btnNext");
                    press("btnNext");
                    // The third Next passes the last match, reports the end of the file and leaves
                    // no single row selected.
                    press("btnNext");
                    // The message text differs in case from the forward search ("Entry found"
                    // rather than "Entry Found"), and the test expects both forms.
                    press("btnPrevious");
                    press("btnPrevious");
                    press("btnMark");
                    marked = editor.Grid.Rows[2].Cells[0].Style.BackColor;
                    press("btnUnmark");
                    unmarked = editor.Grid.Rows[2].Cells[0].Style.BackColor;
                    // Closing the dialog lets the Find click return.
                    dialog.Close();
                });
                editor.Click("mnuFind");

                Assert.Equal(new[] { "Entry Found", "Entry Found", "End of file reached!", "Entry found" }, answers.Take(4));
                // The matches are row 0 (Display.Width) and row 2 (Display.Height); row 1 is
                // skipped.
                Assert.Equal(new[] { 0, 2, -1, 2 }, found.Take(4));
                Assert.Equal(Color.LightGreen, marked);
                Assert.Equal(Color.White, unmarked);
            });
        }

        /// <summary>
        /// The status label counts the selected rows against the grid's row count and is hidden
        /// when none are selected.
        /// </summary>
        [Fact]
        public void SelectAllAndDeselectShowHowManyRowsAreSelected()
        {
            string path = WriteFile("select.xml", "A", "1", "B", "2");
            WithFile(path, editor =>
            {
                Label label = editor.Get<Label>("lblRowsSelected");
                editor.Click("mnuSelectAll");
                // The expected text is built from the grid's own counts, because Rows.Count may
                // include the new-row line.
                Assert.Equal(string.Format("{0} of {1} rows selected", editor.Grid.SelectedRows.Count, editor.Grid.Rows.Count), label.Text);
                Assert.True(editor.Grid.SelectedRows.Count >= 2);
                Assert.True(label.Visible);

                editor.Click("mnuDeselect");
                Assert.Equal(string.Format("0 of {0} rows selected", editor.Grid.Rows.Count), label.Text);
                Assert.False(label.Visible);
            });
        }

        [Fact]
        public void AboutShowsTheProgramsNameVersionAndCopyright()
        {
            Editor.Run(() =>
            {
                using (Editor editor = new Editor(new StartupInfoEditorForm()))
                {
                    string[] texts = null;
                    Editor.WhenShown("AboutBoxForm", dialog =>
                    {
                        texts = new[] { "lblProductName", "lblVersion", "lblCopyright" }.Select(name => Editor.Control<Label>(dialog, name).Text).ToArray();
                        dialog.Close();
                    });
                    editor.Click("mnuHelpAbout");

                    Assert.Equal(new[] { "StartupInfo Editor", "Version 2.0.0.0", "Copyright © Zallelor" }, texts);
                }
            });
        }

        /// <summary>
        /// Exit on a changed document asks to save. Cancel keeps the window; Yes saves, hides the
        /// form and stores the window position in the settings.
        /// </summary>
        [Fact]
        public void ExitAsksToSaveAChangedDocumentAndKeepsTheWindowsPlace()
        {
            string path = WriteFile("exit.xml", "A", "1");
            WithFile(path, editor =>
            {
                editor.Grid.Rows[0].Cells[1].Value = "2";
                // The position is moved so the stored LastDesktopLocation can be checked against a
                // value this test set.
                editor.Form.DesktopLocation = new Point(60, 70);

                AnswerMessageBox(DialogResult.Cancel);
                editor.Click("mnuFileExit");
                Assert.True(editor.Form.Visible);

                AnswerMessageBox(DialogResult.Yes);
                editor.Click("mnuFileExit");
                Assert.False(editor.Form.Visible);
                Assert.Equal("2", ReadFile(path)["A"]);
                Assert.Equal(editor.Form.DesktopLocation, Settings.Default.LastDesktopLocation);
            });
        }

        /// <summary>
        /// On a machine with no saved settings, the delimiter read from its default is kept after
        /// Exit and a reload.
        /// </summary>
        [Fact]
        public void ExitOnAFreshMachineLeavesTheDelimiterForTheNextStart()
        {
            // With no user.config yet, the delimiter is read from its default; the first read loads
            // the settings' values.
            Assert.NotNull(Settings.Default.Delimiter);
            SettingsPropertyValue delimiter = Settings.Default.PropertyValues["Delimiter"];
            // Clearing the serialized value and the Deserialized flag puts the property back in
            // its unread state, so the next read comes from the settings' default.
            delimiter.SerializedValue = null;
            delimiter.Deserialized = false;
            Assert.Equal(";", Settings.Default.Delimiter);

            WithFile(WriteFile("fresh.xml", "A", "1"), editor => editor.Click("mnuFileExit"));

            // Reload rereads the saved settings, so the assertion sees what Exit stored, not the
            // in-memory value.
            Settings.Default.Reload();
            Assert.Equal(";", Settings.Default.Delimiter);
        }

        /// <summary>
        /// Edit shows a dictionary in the form and returns it edited when Save is clicked, or null
        /// when the form is closed without saving.
        /// </summary>
        [Fact]
        public void EditShowsTheDictionaryAndReturnsItEditedOnSaveOrNullOnClose()
        {
            Dictionary<string, string> kvps = new Dictionary<string, string>() { { "A", "1" }, { "B", "2" } };
            Dictionary<string, string> saved = null;
            Dictionary<string, string> closed = new Dictionary<string, string>();
            string prompt = null;
            Editor.Run(() =>
            {
                using (StartupInfoEditorForm form = new StartupInfoEditorForm())
                {
                    // The work runs in the handler because Edit does not return until the form
                    // closes; the handler fires once the form is visible.
                    Editor.WhenShown("StartupInfoEditorForm", shown =>
                    {
                        Editor editor = new Editor(form);
                        Assert.Equal(new[] { "A", "B" }, editor.Names);
                        // In this mode the Save menu item is hidden, yet clicking it still ends
                        // the edit.
                        Assert.False(editor.Get<ToolStripMenuItem>("mnuFileSave").Visible);
                        editor.Grid.Rows[1].Cells[1].Value = "3";
                        // Save closes the form without asking to save again; No would lose the edit.
                        AnswerMessageBox(DialogResult.No, text => prompt = text);
                        editor.Click("mnuFileSave");
                    });
                    // Edit returns the grid's contents: B's value changed to 3 while A stayed 1.
                    saved = form.Edit(kvps);
                }
                using (StartupInfoEditorForm form = new StartupInfoEditorForm())
                {
                    Editor.WhenShown("StartupInfoEditorForm", shown => shown.Close());
                    // Closing without Save makes Edit return null, which replaces the non-null
                    // starting value of closed.
                    closed = form.Edit(kvps);
                }
            });

            Assert.Equal(new Dictionary<string, string>() { { "A", "1" }, { "B", "3" } }, saved);
            Assert.Null(prompt);
            Assert.Null(closed);
        }

        /// <summary>
        /// Change Delimiter rewrites each value's separators to the new delimiter and stores that
        /// delimiter in the settings.
        /// </summary>
        [Fact]
        public void ChangeDelimiterRewritesEveryValueAndKeepsTheNewDelimiter()
        {
            string path = WriteFile("delimiter.xml", "A", "1;2", "B", "3");
            try
            {
                WithFile(path, editor =>
                {
                    Editor.WhenShown("ChangeDelimiterForm", dialog =>
                    {
                        Editor.Control<TextBox>(dialog, "txtNew").Text = "|";
                        Editor.Control<Button>(dialog, "btnOK").PerformClick();
                    });
                    // Editor.Call types a null argument as object, so the lookup finds the
                    // handler's (object, EventArgs) signature.
                    editor.Call("OnChangeDelimiter_Click", null, EventArgs.Empty);

                    // "1;2" becomes "1|2"; "3" has no separator and stays as it is.
                    Assert.Equal(new[] { "1|2", "3" }, editor.Column(1));
                    Assert.Equal("|", Settings.Default.Delimiter);
                });
            }
            finally
            {
                // Restores and saves the default delimiter because Settings.Default is shared, and
                // later tests expect ';'.
                Settings.Default.Delimiter = ";";
                Settings.Default.Save();
            }
        }
    }
}
