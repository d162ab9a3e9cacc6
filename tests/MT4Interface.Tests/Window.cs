// Starts the window as the terminal's bridge does and drives its controls on the window's own thread.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace MT4Interface.Tests
{
    public sealed class Window : IDisposable
    {
        /// <summary>The discard port: nothing listens there.</summary>
        public const string Nowhere = "http://127.0.0.1:9/";
        const string Key = "SOFTWARE\\GalveNo-MT4";

        public readonly Form1 Form;

        public Window(bool keepSettings = false, string licenseServer = Nowhere)
        {
            if (!keepSettings)
            {
                Registry.CurrentUser.DeleteSubKeyTree(Key, false);
            }
            Environment.SetEnvironmentVariable("MT4_LICENSE_SERVER", licenseServer);
            FormContainer.CurrentChartJson = "";
            Form = FormStarter.Start();
            Run(() => { });
        }

        /// <summary>Runs the action on the window's thread, then waits for what it posted.</summary>
        public void Run(Action action)
        {
            Form.Invoke(action);
            Form.Invoke((Action)(() => { }));
        }

        public T Get<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true)[0];
        }

        /// <summary>Raises an event on a control the way a click or a key does, through its On method.</summary>
        public void Raise(Control control, string onEvent, EventArgs e)
        {
            MethodInfo method = control.GetType().GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null);
            Run(() => method.Invoke(control, new object[] { e }));
        }

        public void Click(string name)
        {
            Run(() => Get<Button>(name).PerformClick());
        }

        public void ClickRow(string grid, int row)
        {
            Raise(Get<DataGridView>(grid), "OnCellClick", new DataGridViewCellEventArgs(1, row));
        }

        public List<int> Ids(string grid)
        {
            var ids = new List<int>();
            Run(() =>
            {
                foreach (DataGridViewRow row in Get<DataGridView>(grid).Rows)
                {
                    ids.Add((int)row.Cells[0].Value);
                }
            });
            return ids;
        }

        public List<int> Events()
        {
            var codes = new List<int>();
            Run(() =>
            {
                while (Form.EventList.Count > 0)
                {
                    codes.Add((int)Form.EventList.Dequeue());
                }
            });
            return codes;
        }

        /// <summary>Waits up to five seconds for what the window does after the X server answers.</summary>
        public static void Until(Func<bool> done)
        {
            for (var i = 0; i < 250 && !done(); i++)
            {
                Thread.Sleep(20);
            }
        }

        public static string Setting(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Key))
            {
                return (string)key?.GetValue(name);
            }
        }

        public void Dispose()
        {
            if (!Form.IsDisposed)
            {
                Form.Invoke((Action)Form.Close);
            }
            Until(() => Form.IsDisposed);
        }
    }
}
