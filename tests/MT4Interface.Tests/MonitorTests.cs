/*
 * Walks the monitor tab through a scan: opening the tab, starting a scan, filling the list and
 * status from the host's side, picking a symbol and going back to the chart. A second test checks
 * that each timeframe box governs its own minute count. Each step reads the posted codes with
 * Events, which also empties the queue, so every assert sees only the codes from that step.
 */
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace MT4Interface.Tests
{
    public class MonitorTests
    {
        [Fact]
        public void ScanListPickAndBackToChart()
        {
            using (var window = new Window())
            {
                window.Click("monitorbutton");
                Assert.True(window.Get<Panel>("monitorpanel").Visible);
                Assert.False(window.Get<Panel>("chartpanel").Visible);

                // The licence stand-in refuses every key, so this test begins behind the check.
                window.Form.LicenseValid = true;
                // Starting a scan disables the button, shows Scanning and posts 4, and it stays
                // that way until DoneMonitorScan.
                window.Click("monitorScanBtn");
                var scan = window.Get<Button>("monitorScanBtn");
                Assert.Equal("Scanning", scan.Text);
                Assert.False(scan.Enabled);
                Assert.Equal(new[] { 4 }, window.Events());

                // The id column becomes the hidden first column, and its value, not the row
                // position, is what a pick reports.
                var table = new DataTable();
                table.Columns.Add("id", typeof(int));
                table.Columns.Add("Symbol");
                table.Rows.Add(7, "EURUSD");
                table.Rows.Add(9, "USDJPY");
                window.Form.MonitorStatusUpdate("Scanning USDJPY");
                window.Form.UpdateMonitorList(table);
                window.Run(() => { });
                Assert.Equal("Scanning USDJPY", window.Get<Label>("monitorScanStatus").Text);
                Assert.Equal(new[] { 7, 9 }, window.Ids("monitorGridView"));
                Assert.False(window.Get<DataGridView>("monitorGridView").Columns[0].Visible);
                // A row clicked while the scan runs posts nothing.
                window.ClickRow("monitorGridView", 1);
                Assert.Empty(window.Events());

                window.Form.DoneMonitorScan();
                window.Run(() => { });
                Assert.True(scan.Enabled);
                Assert.Equal("Scan", scan.Text);
                Assert.Equal("", window.Get<Label>("monitorScanStatus").Text);

                // After the scan the same click sets MonitorSelectedIndex to that row's id 9,
                // switches to monitor mode and posts 5.
                window.ClickRow("monitorGridView", 1);
                Assert.Equal(9, window.Form.MonitorSelectedIndex);
                Assert.Equal("monitor", window.Form.CurrentMode);
                Assert.Equal(new[] { 5 }, window.Events());

                // Returning to the chart posts 3 and clears any solo pick back to -1.
                window.Click("chartButton");
                Assert.True(window.Get<Panel>("chartpanel").Visible);
                Assert.Equal("chart", window.Form.CurrentMode);
                Assert.Equal(-1, window.Form.SoloIndex);
                Assert.Equal(new[] { 3 }, window.Events());
            }
        }

        [Fact]
        public void TimeframeBoxesAnswerForTheirMinutesAndAreSaved()
        {
            using (var window = new Window())
            {
                // Box i stands for minutes[i]; unticking it turns that value off and saves "0"
                // under the box's name, 10080 with no box is rejected too, and none of these
                // changes posts a code.
                var minutes = new[] { 5, 15, 30, 60, 240, 1440 };
                var boxes = new[] { "m5CheckBox", "m15CheckBox", "m30CheckBox", "h1CheckBox", "h4CheckBox", "dCheckBox" };
                for (var i = 0; i < boxes.Length; i++)
                {
                    Assert.True(window.Form.MonitorTimeframeFilter(minutes[i]));
                    window.Run(() => window.Get<CheckBox>(boxes[i]).Checked = false);
                    Assert.False(window.Form.MonitorTimeframeFilter(minutes[i]));
                    Assert.Equal("0", Window.Setting(boxes[i]));
                }
                Assert.False(window.Form.MonitorTimeframeFilter(10080));
                Assert.Empty(window.Events());
            }
        }
    }
}
