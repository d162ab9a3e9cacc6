using System.Threading;
using System.Windows.Forms;

namespace MT4Interface
{
    /// <summary>
    /// What the terminal's bridge calls: Start opens the window, SetChartJson hands over the
    /// current chart's patterns.
    /// </summary>
    public static class FormStarter
    {
        /// <summary>
        /// Creates Form1 on its own STA thread with its own message loop and returns it once it is
        /// shown: its handle exists for the setters' BeginInvoke, and it takes Invoke from other threads.
        /// </summary>
        public static Form1 Start()
        {
            ManualResetEvent shown = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                Form1 form = new Form1();
                form.Shown += (sender, e) => shown.Set();
                FormContainer.form = form;
                Application.Run(form);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            shown.WaitOne();
            return FormContainer.form;
        }

        public static void SetChartJson(string json)
        {
            FormContainer.CurrentChartJson = json;
            FormContainer.form.DisplayChartPatternList();
        }
    }
}
