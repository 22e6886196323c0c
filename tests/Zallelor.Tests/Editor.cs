using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Zallelor.EPrime.EStudio.StartupInfo.UI;

// The editor's tests share the registry, the settings and one display.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Zallelor.Tests
{
    /// <summary>
    /// Drives a shown StartupInfoEditorForm through its own controls and handlers.
    /// </summary>
    internal sealed class Editor : IDisposable
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public Editor(StartupInfoEditorForm form)
        {
            Form = form;
            Form.Show();
            Application.DoEvents();
        }

        public StartupInfoEditorForm Form { get; private set; }

        public DataGridView Grid
        {
            get { return Get<DataGridView>("dgvProperties"); }
        }

        public T Get<T>(string field)
        {
            return (T)typeof(StartupInfoEditorForm).GetField(field, Private).GetValue(Form);
        }

        public T Property<T>(string name)
        {
            return (T)typeof(StartupInfoEditorForm).GetProperty(name, Private | BindingFlags.Public).GetValue(Form);
        }

        /// <summary>
        /// Calls one of the form's private methods, as its own event wiring would.
        /// </summary>
        public void Call(string method, params object[] args)
        {
            Type[] types = args.Select(arg => arg == null ? typeof(object) : arg.GetType()).ToArray();
            typeof(StartupInfoEditorForm).GetMethod(method, Private, null, types, null).Invoke(Form, args);
        }

        /// <summary>
        /// Clicks a menu item, tool button or button of the form.
        /// </summary>
        public void Click(string item)
        {
            object control = Get<object>(item);
            if (control is ToolStripItem)
            {
                ((ToolStripItem)control).PerformClick();
            }
            else
            {
                // A click with the mouse moves the focus to the button first.
                ((Button)control).Focus();
                ((Button)control).PerformClick();
            }
            Application.DoEvents();
        }

        public string[] Names
        {
            get { return Column(0); }
        }

        public string[] Column(int index)
        {
            return Grid.Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow)
                .Select(row => Convert.ToString(row.Cells[index].Value)).ToArray();
        }

        public void Select(params int[] rows)
        {
            Grid.ClearSelection();
            foreach (int row in rows)
            {
                Grid.Rows[row].Selected = true;
            }
        }

        public void Dispose()
        {
            Form.Dispose();
        }

        /// <summary>
        /// Runs body on a thread of its own, as a program's UI thread; a dialog left open fails it.
        /// </summary>
        public static void Run(Action body)
        {
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                try { body(); }
                catch (Exception ex) { failure = ex; }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(TimeSpan.FromSeconds(60)))
            {
                throw new TimeoutException("A dialog was left open.");
            }
            if (failure != null)
            {
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
        }

        /// <summary>
        /// Answers the next dialog whose class is named typeName once it is shown; a message box is
        /// named MessageBoxForm.
        /// </summary>
        public static void WhenShown(string typeName, Action<Form> answer)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer() { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == typeName && f.Visible);
                if (dialog != null)
                {
                    timer.Dispose();
                    answer(dialog);
                }
            };
            timer.Start();
        }

        public static T Control<T>(Form dialog, string name) where T : Control
        {
            return (T)dialog.Controls.Find(name, true)[0];
        }
    }
}
