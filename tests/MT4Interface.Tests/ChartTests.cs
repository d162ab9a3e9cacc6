/*
 * Checks the chart tab: the header labels and loading picture set from the host's side, the
 * pattern list built from chart JSON and filtered by supported names and filter boxes, the codes
 * posted by box changes and row clicks, and the filter methods themselves. Setters are called from
 * the test thread and flushed with an empty Run, while boxes are changed inside Run because the
 * controls belong to the window's thread.
 */
using System.Windows.Forms;
using Xunit;

namespace MT4Interface.Tests
{
    public class ChartTests
    {
        /// <summary>
        /// Positions 0 to 3 in this array become the hidden ids; with gartley, bat and crab
        /// supported, shark at position 1 never shows, so the list holds ids 0, 2 and 3 and row 1
        /// is bat.
        /// </summary>
        const string Json = @"[
            {""name"": ""gartley"", ""type"": ""bullish"", ""status"": ""successful""},
            {""name"": ""shark"", ""type"": ""bullish"", ""status"": ""successful""},
            {""name"": ""bat"", ""type"": ""bearish"", ""status"": ""failed""},
            {""name"": ""crab"", ""type"": ""bullish"", ""status"": ""failed""}]";

        /// <summary>
        /// Loads Json the way the example terminal does, with the loading picture shown around
        /// SetChartJson, and flushes the list update before handing the window back.
        /// </summary>
        static Window WithChart()
        {
            var window = new Window();
            window.Form.SupportedPattern.UnionWith(new[] { "gartley", "bat", "crab" });
            window.Form.ShowHideChartLoading(true);
            FormStarter.SetChartJson(Json);
            window.Form.ShowHideChartLoading(false);
            window.Run(() => { });
            return window;
        }

        [Fact]
        public void HeaderShowsWhatTheHostSets()
        {
            using (var window = new Window())
            {
                // These setters run on the test thread; the empty Run below waits until the window
                // has applied them.
                window.Form.UpdateChartSymbolTimeframe("GBPUSD", "M15");
                window.Form.UpdateBidAsk(2.5, 3.5);
                window.Form.UpdateTATrend("Technical Indicator: Sell", "Trend: Down");
                window.Form.UpdateAppStatus("Ready");
                window.Form.ShowHideChartLoading(true);
                window.Run(() => { });
                Assert.Equal("GBPUSD", window.Get<Label>("ChartSymbol").Text);
                Assert.Equal("M15", window.Get<Label>("ChartTimeframe").Text);
                // The expected text comes from ToString in the current culture, so the check holds
                // whatever decimal separator the machine uses.
                Assert.Equal(2.5.ToString(), window.Get<Label>("bidLabel").Text);
                Assert.Equal(3.5.ToString(), window.Get<Label>("askLabel").Text);
                Assert.Equal("Technical Indicator: Sell", window.Get<Label>("technicalAnalysisLabel").Text);
                Assert.Equal("Trend: Down", window.Get<Label>("trendLabel").Text);
                Assert.Equal("Ready", window.Get<Label>("appStatusLabel").Text);
                // While loading is shown the grid is hidden, and turning loading off swaps them
                // back.
                Assert.True(window.Get<PictureBox>("chartLoading").Visible);
                Assert.False(window.Get<DataGridView>("chartGridView").Visible);
                window.Form.ShowHideChartLoading(false);
                window.Run(() => { });
                Assert.False(window.Get<PictureBox>("chartLoading").Visible);
                Assert.True(window.Get<DataGridView>("chartGridView").Visible);
            }
        }

        [Fact]
        public void ListShowsSupportedPatternsThatPassBoxesWithPositionAsHiddenId()
        {
            using (var window = WithChart())
            {
                // The hidden first column holds each pattern's position in the JSON array, not its
                // row number.
                Assert.Equal(new[] { 0, 2, 3 }, window.Ids("chartGridView"));
                var grid = window.Get<DataGridView>("chartGridView");
                Assert.False(grid.Columns[0].Visible);
                Assert.Equal("bat", grid.Rows[1].Cells[1].Value);
            }
        }

        [Fact]
        public void EmptyChartDataGivesEmptyListWithColumns()
        {
            using (var window = new Window())
            {
                // An empty string still gives a grid with its four columns and no rows.
                FormStarter.SetChartJson("");
                window.Run(() => { });
                var grid = window.Get<DataGridView>("chartGridView");
                Assert.Equal(4, grid.Columns.Count);
                Assert.Equal(0, grid.Rows.Count);
            }
        }

        [Fact]
        public void UntickingFilterBoxPostsTwoAndDropsItsPatterns()
        {
            using (var window = WithChart())
            {
                // Unticking a pattern box posts code 2, drops that pattern's rows and saves "0"
                // under the box's own name.
                window.Run(() => window.Get<CheckBox>("batcheck").Checked = false);
                Assert.Equal(new[] { 2 }, window.Events());
                Assert.Equal(new[] { 0, 3 }, window.Ids("chartGridView"));
                Assert.Equal("0", Window.Setting("batcheck"));
            }
        }

        [Fact]
        public void RowClickEntersSoloAndBackLeavesIt()
        {
            using (var window = WithChart())
            {
                // Row 1 holds bat, so SoloIndex takes its hidden id 2, not the row number;
                // entering solo posts 0, and leaving it posts 1 and puts SoloIndex back to -1.
                window.ClickRow("chartGridView", 1);
                Assert.Equal(2, window.Form.SoloIndex);
                Assert.Equal("solo", window.Form.CurrentMode);
                Assert.Equal(new[] { 0 }, window.Events());
                Assert.True(window.Get<Button>("backSoloButton").Visible);

                window.Click("backSoloButton");
                Assert.Equal(-1, window.Form.SoloIndex);
                Assert.Equal("chart", window.Form.CurrentMode);
                Assert.Equal(new[] { 1 }, window.Events());
                Assert.False(window.Get<Button>("backSoloButton").Visible);
            }
        }

        [Fact]
        public void FilterRules()
        {
            using (var window = new Window())
            {
                Form1 form = window.Form;
                form.SupportedPattern.Add("gartley");
                form.SupportedEntryProfitPattern.Add("crab");
                // With every box ticked, a type and status that match no box still pass, while a
                // name differing only in case, or one not supported, fails.
                Assert.True(form.ChartFilter("gartley", "sideways", "open"));
                Assert.False(form.ChartFilter("Gartley", "bullish", "successful"));
                Assert.False(form.ChartFilter("shark", "bullish", "successful"));
                window.Run(() =>
                {
                    window.Get<CheckBox>("bearishcheck").Checked = false;
                    window.Get<CheckBox>("failedcheck").Checked = false;
                    window.Get<CheckBox>("suprescheck").Checked = false;
                });
                // Each unticked type or status box rejects its own value, and SupResCheck reports
                // its box.
                Assert.False(form.ChartFilter("gartley", "bearish", "successful"));
                Assert.False(form.ChartFilter("gartley", "bullish", "failed"));
                Assert.True(form.ChartFilter("gartley", "bullish", "successful"));
                Assert.False(form.SupResCheck());
                // These two ignore case and each looks only at its own set, so crab, added only
                // for entry and profit, is not supported.
                Assert.True(form.PatternSupported("GARTLEY"));
                Assert.False(form.PatternSupported("Crab"));
                Assert.True(form.PatternHasEntryProfit("Crab"));
                Assert.False(form.PatternHasEntryProfit("Gartley"));
            }
        }
    }
}
