/*
 * Checks what FormStarter.Start leaves behind, and that box states saved in the registry come back
 * on the next start.
 */
using System.Windows.Forms;
using Xunit;

namespace MT4Interface.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartReturnsRunningFormInContainerOnChartTab()
        {
            using (var window = new Window())
            {
                // Start returns the same form it stores for SetChartJson, already shown, with its
                // handle, on the chart tab.
                Assert.Same(FormContainer.form, window.Form);
                Assert.True(window.Form.IsHandleCreated);
                Assert.True(window.Form.Visible);
                Assert.True(window.Get<Panel>("chartpanel").Visible);
                Assert.False(window.Get<Panel>("monitorpanel").Visible);
                Assert.True(window.Form.doneInitialize);
            }
        }

        [Fact]
        public void SavedBoxesComeBackInSecondStartWithoutFilterEvent()
        {
            using (var window = new Window())
            {
                window.Run(() =>
                {
                    window.Get<CheckBox>("batcheck").Checked = false;
                    window.Get<CheckBox>("m5CheckBox").Checked = false;
                    window.Get<CheckBox>("onTopCheckBox").Checked = true;
                });
            }
            // The first window is closed by now, and keepSettings keeps what it saved: unticked
            // boxes stay unticked, the rest stay ticked, always on top comes back as TopMost, and
            // restoring the boxes posts no filter code 2.
            using (var window = new Window(keepSettings: true))
            {
                Assert.False(window.Get<CheckBox>("batcheck").Checked);
                Assert.True(window.Get<CheckBox>("gartleycheck").Checked);
                Assert.False(window.Get<CheckBox>("m5CheckBox").Checked);
                Assert.True(window.Get<CheckBox>("h1CheckBox").Checked);
                Assert.True(window.Get<CheckBox>("onTopCheckBox").Checked);
                Assert.True(window.Form.TopMost);
                Assert.Empty(window.Events());
            }
        }
    }
}
