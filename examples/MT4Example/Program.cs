// Does the terminal's part and no more: starts the window, pushes one chart into it (the patterns
// from the JSON file named on the command line) and prints each code the window posts, with what
// the terminal reads for it, until the window closes (100).
using System;
using System.IO;
using System.Threading;
using MT4Interface;

public static class Program
{
    public static void Main(string[] args)
    {
        Form1 form = FormStarter.Start();
        string[] harmonic = { "bat", "alternate bat", "butterfly", "cypher", "gartley", "crab", "deep crab", "shark" };
        string[] chart = { "channel", "triangle", "wedge", "double top", "double bottom", "triple top", "triple bottom", "head and shoulders", "flag" };
        form.SupportedPattern.UnionWith(harmonic);
        form.SupportedPattern.UnionWith(chart);
        form.SupportedEntryProfitPattern.UnionWith(harmonic);

        form.UpdateChartSymbolTimeframe("EURUSD", "H1");
        form.UpdateBidAsk(1.0845, 1.0847);
        form.UpdateTATrend("Technical Indicator: Buy", "Trend: Up");
        form.ShowHideChartLoading(true);
        FormStarter.SetChartJson(File.ReadAllText(args[0]));
        form.ShowHideChartLoading(false);

        while (true)
        {
            if (form.EventList.Count == 0)
            {
                Thread.Sleep(100);
                continue;
            }
            int code = (int)form.EventList.Dequeue();
            Console.WriteLine("{0}: SoloIndex={1} CurrentMode={2} MonitorSelectedIndex={3}",
                code, form.SoloIndex, form.CurrentMode, form.MonitorSelectedIndex);
            if (code == 100)
            {
                return;
            }
        }
    }
}
