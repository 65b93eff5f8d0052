using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AC.ExtendedRenderer.Navigator;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

namespace CalbeTro.Tests
{
    /// <summary>
    /// Drives frmImport as a user would: opens it shown (PerformClick does nothing on a hidden
    /// form under Mono), reaches its Designer controls and fields, answers its modal dialogs and
    /// waits for its background workers.
    /// </summary>
    public static class FormHarness
    {
        public static frmImport Open()
        {
            // As under a debugger on .NET: a control touched off its own thread throws.
            Control.CheckForIllegalCrossThreadCalls = true;
            frmImport form = new frmImport();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Opens the form on a tab of tabInv and, when named, a page of one of its sub-tabs.</summary>
        public static frmImport OpenOn(int tab, string subTabs = null, string page = null)
        {
            frmImport form = Open();
            form.Get<KryptonTabControl>("tabInv").SelectedIndex = tab;
            if (subTabs != null)
            {
                form.Get<XtraTabControl>(subTabs).SelectedTabPage = form.Get<XtraTabPage>(page);
            }
            Application.DoEvents();
            return form;
        }

        /// <summary>Presses a button of the form, answering Yes to the dialogs it opens.</summary>
        public static void Press(this frmImport form, string button)
        {
            Answering(DialogResult.Yes, () => form.Get<Button>(button).PerformClick());
        }

        /// <summary>The values of one field down a grid view's rows.</summary>
        public static object[] Column(GridView view, string field)
        {
            return Enumerable.Range(0, view.RowCount).Select(h => view.GetRowCellValue(h, field)).ToArray();
        }

        /// <summary>A private field of the form (its controls, adapters, lists) by name.</summary>
        public static T Get<T>(this frmImport form, string name)
        {
            FieldInfo field = typeof(frmImport).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return (T)field.GetValue(form);
        }

        public static void Set(this frmImport form, string name, object value)
        {
            typeof(frmImport).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(form, value);
        }

        /// <summary>
        /// Runs the action while a timer answers every modal dialog it opens (message boxes,
        /// confirmations) with the given result, then pumps the events it left queued.
        /// </summary>
        public static void Answering(DialogResult result, Action action)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in new System.Collections.ArrayList(Application.OpenForms))
                {
                    if (open.Modal)
                    {
                        open.DialogResult = result;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
                Application.DoEvents();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
        }

        /// <summary>
        /// Pumps the form's events until the condition holds (a worker's completion is raised on
        /// the UI thread); fails after the timeout.
        /// </summary>
        public static void WaitFor(Func<bool> condition, int seconds = 120)
        {
            DateTime until = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > until)
                {
                    throw new TimeoutException("The form did not finish in time.");
                }
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Application.DoEvents();
        }
    }
}
