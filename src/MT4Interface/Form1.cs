/*
 * Implements the borderless main window of a trading helper with two panels, one listing chart
 * patterns and one listing scan results, shown in turn by the menu buttons. Public Update methods,
 * ShowHideChartLoading and DoneMonitorScan marshal their work onto the UI thread with BeginInvoke;
 * the sub methods then find controls by name and set their text, visibility or enabled state. The
 * bool methods marked MarshalAs(U1), such as ChartFilter and MonitorTimeframeFilter, answer from
 * the live state of the check boxes. User actions change CurrentMode and the selected indexes,
 * then push an integer code onto EventList, which this form only ever enqueues. Check box states,
 * the on-top flag and the licence are kept as strings under a current-user registry key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Microsoft.Win32;

namespace MT4Interface
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Licence text last committed from the text box or read from the registry; CheckSsid sends
        /// it to the server.
        /// </summary>
        public string License = "";
        /// <summary>
        /// Filled from the server's answer only when the licence is valid; CheckSsid resets it to
        /// empty on every check.
        /// </summary>
        public string Ssid = "";
        public string Version = "1.2";
        /// <summary>
        /// Gates monitorScanBtn_Click; CheckSsid sets it false first, so a failed or unreachable
        /// check leaves it false.
        /// </summary>
        public bool LicenseValid;

        /// <summary>
        /// Takes the values "chart", "solo" and "monitor"; clicks on the grids, Back and the Chart
        /// button move between them.
        /// </summary>
        public string CurrentMode = "chart";
        public string ActiveTab = "chart";
        /// <summary>
        /// Position in the chart pattern JSON array of the pattern picked in solo mode, read from
        /// hidden column 0; -1 means none.
        /// </summary>
        public int SoloIndex = -1;
        /// <summary>
        /// Visible grid row of the picked pattern, which differs from SoloIndex once filters drop
        /// rows; CellMouseLeave keeps this row highlighted.
        /// </summary>
        public int RealChartSelectedIndex = -1;

        /// <summary>
        /// Carries integer event codes; every write in this form is an Enqueue.
        /// </summary>
        public Queue EventList = new Queue();
        public List<string> CurrentMonitorJson;

        /// <summary>
        /// Lookups are case-sensitive: PatternSupported lowercases its argument first, so entries
        /// only match in lowercase, while ChartFilter looks names up as given.
        /// </summary>
        public HashSet<string> SupportedPattern = new HashSet<string>();
        public HashSet<string> SupportedEntryProfitPattern = new HashSet<string>(); // pattern list with entry/profit

        /// <summary>
        /// Grid row of the clicked scan result, kept highlighted by monitorGridView_CellMouseLeave,
        /// while MonitorSelectedIndex holds the id from hidden column 0.
        /// </summary>
        public int RealMonitorSelectedIndex = -1;
        public int MonitorSelectedIndex = -1;

        /// <summary>
        /// Set by MouseDown and cleared by MouseUp; MouseMove drags the borderless window only
        /// while it is set.
        /// </summary>
        public bool mouseDown;
        public Point lastLocation;

        private Panel monitorpanel;
        private Label monitorScanRightText;
        private CheckBox dCheckBox;
        private CheckBox h4CheckBox;
        private CheckBox h1CheckBox;
        private CheckBox m30CheckBox;
        private CheckBox m15CheckBox;
        private CheckBox m5CheckBox;
        private ComboBox watchlistComboBox;
        private Label monitorScanStatus;
        private Button monitorScanBtn;
        private DataGridView monitorGridView;
        private PictureBox chartLoading;
        private Label appStatusLabel;
        private PictureBox logoPictureBox;
        /// <summary>
        /// Stays false while Form1_Load restores the check boxes, so their CheckedChanged handlers
        /// skip the event queue and the list redraw.
        /// </summary>
        public bool doneInitialize;
        private CheckBox onTopCheckBox;
        private TextBox licenseTextBox;
        private Label licenseLabel;
        private Label bidLabel;
        private Label askLabel;
        private Panel menuPanel;
        private Button exitbutton;
        private Button monitorbutton;
        private Button chartButton;
        private Label ChartSymbol;
        private Label ChartTimeframe;
        private Panel chartpanel;
        private Button backSoloButton;
        private Label trendLabel;
        private Label technicalAnalysisLabel;
        private Panel filterPanel;
        private CheckBox batcheck;
        private CheckBox unknowncheck;
        private CheckBox alternatebatcheck;
        private CheckBox bearishcheck;
        private CheckBox butterflycheck;
        private CheckBox bullishcheck;
        private CheckBox cyphercheck;
        private CheckBox suprescheck;
        private CheckBox gartleycheck;
        private CheckBox failedcheck;
        private CheckBox crabcheck;
        private CheckBox successfulcheck;
        private CheckBox deepcrabcheck;
        private CheckBox flagcheck;
        private CheckBox sharkcheck;
        private CheckBox headandshoulderscheck;
        private CheckBox channelcheck;
        private CheckBox triplebottomcheck;
        private CheckBox trianglecheck;
        private CheckBox tripletopcheck;
        private CheckBox wedgecheck;
        private CheckBox doublebottomcheck;
        private CheckBox doubletopcheck;
        private DataGridView chartGridView;
        private Container components;
        
        /// <summary>
        /// InitializeComponent leaves chartpanel hidden; the constructor shows it and hides
        /// monitorpanel, so the window opens on the chart tab, matching ActiveTab.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            chartpanel.Visible = true;
            monitorpanel.Visible = false;
        }

        /// <summary>
        /// BeginInvoke queues the update on the UI thread and returns at once, so this can be
        /// called from any thread; the two name and value arrays pair up by index.
        /// </summary>
        public void UpdateChartSymbolTimeframe(string symbol, string timeframe)

        {
            this.ChartSymbol.BeginInvoke(new UpdateTextDelegate(subUpdateText),
                                                new object[] { new string[] { "ChartSymbol","ChartTimeframe" },
                                                    new string[] { symbol, timeframe } });

        }

        /// <summary>
        /// Writes the prices with double.ToString, so they follow the current culture's number
        /// format.
        /// </summary>
        public void UpdateBidAsk(double bid, double ask)
        {
            this.bidLabel.BeginInvoke(new UpdateTextDelegate(subUpdateText),
                                                new object[] { new string[] { "bidLabel", "askLabel" },
                                                    new string[] { bid.ToString(), ask.ToString() } });
        }

        public void MonitorStatusUpdate(string s)
        {
            this.monitorScanStatus.BeginInvoke(new UpdateTextDelegate(subUpdateText),
                                                new object[] { new string[] { "monitorScanStatus" },
                                                    new string[] { s } });
        }

        /// <summary>
        /// Sets appStatusLabel; the call goes through monitorScanStatus only to reach the UI
        /// thread.
        /// </summary>
        public void UpdateAppStatus(string s)
        {
            this.monitorScanStatus.BeginInvoke(new UpdateTextDelegate(subUpdateText),
                                                new object[] { new string[] { "appStatusLabel" },
                                                    new string[] { s } });
        }

        /// <summary>
        /// Rebinds chartGridView on the UI thread; BeginInvoke goes through monitorGridView, which
        /// works because both grids share that thread.
        /// </summary>
        public void UpdateChartPatternList(DataTable table)
        {
            this.monitorGridView.BeginInvoke(new UpdateTableDelegate(subUpdateChartPatternList),new object[] {table});

        }

        public void UpdateMonitorList(DataTable table)
        {
            this.monitorGridView.BeginInvoke(new UpdateTableDelegate(subUpdateMonitorList), new object[] { table });

        }

        public void UpdateTATrend(string ta,string trend)
        {
            this.technicalAnalysisLabel.BeginInvoke(new UpdateTextDelegate(subUpdateText),
                                                new object[] { new string[] { "technicalAnalysisLabel","trendLabel" },
                                                    new string[] { ta,trend } });
        }

        /// <summary>
        /// The spinner and the grid are always toggled in opposite directions: true shows
        /// chartLoading and hides chartGridView, false does the reverse.
        /// </summary>
        public void ShowHideChartLoading([MarshalAs(UnmanagedType.U1)] bool show)
        {
            if (show)
            {
                this.chartGridView.BeginInvoke(new ShowHideDelegate(subShowHideControl),
                                                new object[] { new string[] { "chartLoading", "chartGridView" },
                                                    new bool[] { true, false } });
            }
            else
            {
                this.chartGridView.BeginInvoke(new ShowHideDelegate(subShowHideControl),
                    new object[] { new string[] { "chartLoading", "chartGridView" },
                                        new bool[] { false, true } });
            }
        }

        /// <summary>
        /// Rejects a pattern as soon as any of its name, type or status matches an unticked box;
        /// for example "crab", "bullish", "failed" with Failed Patterns unticked gives false even
        /// when Crab and Bullish are ticked. A pattern that passes every box is still shown only if
        /// its exact name is in SupportedPattern.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool ChartFilter(string name,string type,string status)
        {
            if (name == "bat"&&batcheck.Checked == false)
            {
                return false;
            }

            if (name == "alternate bat" && alternatebatcheck.Checked == false)
            {
                return false;
            }

            if (name == "butterfly" && butterflycheck.Checked == false)
            {
                return false;
            }

            if (name == "cypher" && cyphercheck.Checked == false)
            {
                return false;
            }

            if (name == "gartley" && gartleycheck.Checked == false)
            {
                return false;
            }

            if (name == "crab" && crabcheck.Checked == false)
            {
                return false;
            }

            if (name == "deep crab" && deepcrabcheck.Checked == false)
            {
                return false;
            }

            if (name == "shark" && sharkcheck.Checked == false)
            {
                return false;
            }

            if (name == "channel" && channelcheck.Checked == false)
            {
                return false;
            }

            if (name == "triangle" && trianglecheck.Checked == false)
            {
                return false;
            }

            if (name == "wedge" && wedgecheck.Checked == false)
            {
                return false;
            }

            if (name == "double top" && doubletopcheck.Checked == false)
            {
                return false;
            }

            if (name == "double bottom" && doublebottomcheck.Checked == false)
            {
                return false;
            }


            if (name == "triple top" && tripletopcheck.Checked == false)
            {
                return false;
            }

            if (name == "triple bottom" && triplebottomcheck.Checked == false)
            {
                return false;
            }

            if (name == "head and shoulders" && headandshoulderscheck.Checked == false)
            {
                return false;
            }

            if (name == "flag" && flagcheck.Checked == false)
            {
                return false;
            }

            // Type and status are checked separately from name, so each pattern must pass all
            // three groups; a value with no matching box, such as an unlisted status, passes that
            // group.
            if (type == "bullish" && bullishcheck.Checked == false)
            {
                return false;
            }

            if (type == "bearish" && bearishcheck.Checked == false)
            {
                return false;
            }

            if (type == "unknown" && unknowncheck.Checked == false)
            {
                return false;
            }

            if (status == "successful"&&successfulcheck.Checked == false)
            {
                return false;
            }

            if (status == "failed" && failedcheck.Checked == false)
            {
                return false;
            }


            if (SupportedPattern.Contains(name))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Undoes what monitorScanBtn_Click did: it enables the button again and restores its text
        /// to "Scan", which also lets monitorGridView_CellClick accept clicks again.
        /// </summary>
        public void DoneMonitorScan()
        {
            this.monitorScanBtn.BeginInvoke(new EnableDisableDelegate(subEnableDisable),
                new object[] { new string[] { "monitorScanBtn"},
                                        new bool[] { true } });

            this.monitorScanBtn.BeginInvoke(new UpdateTextDelegate(subUpdateText),
                                                new object[] { new string[] { "monitorScanBtn" , "monitorScanStatus"},
                                                    new string[] { "Scan","" } });
        }

        /// <summary>
        /// Lowercases before the lookup, so "Gartley" and "gartley" give the same answer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool PatternSupported(string name)
        {
            name = name.ToLower();
            if (SupportedPattern.Contains(name))
            {
                return true;
            }

            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool PatternHasEntryProfit(string name)
        {
            name = name.ToLower();
            if (SupportedEntryProfitPattern.Contains(name))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Matches i against 5, 15, 30, 60, 240 and 1440, the values paired here with the boxes
        /// labelled M5, M15, M30, H1, H4 and D; any other value, or a value whose box is unticked,
        /// gives false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool MonitorTimeframeFilter(int i)
        {
            if (i == 5 && m5CheckBox.Checked)
            {
                return true;
            }
            if (i == 15 && m15CheckBox.Checked)
            {
                return true;
            }
            if (i == 30 && m30CheckBox.Checked)
            {
                return true;
            }
            if (i == 60 && h1CheckBox.Checked)
            {
                return true;
            }
            if (i == 240 && h4CheckBox.Checked)
            {
                return true;
            }
            if (i == 1440 && dCheckBox.Checked)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Support/Resistance shares the filter handler but ChartFilter never reads it; its state
        /// is only exposed here.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool SupResCheck()
        {
            return suprescheck.Checked;
        }

        /// <summary>
        /// Managed components are released only on an explicit Dispose; base.Dispose runs in
        /// finally so it is reached even if DisposeComponents throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    DisposeComponents();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        private void DisposeComponents()
        {
            // InitializeComponent never assigns components, so it stays null and the
            // null-conditional call then does nothing.
            this.components?.Dispose();
        }

        /// <summary>
        /// Builds every control, lays out the menu, chart and monitor panels, and wires all event
        /// handlers; layout is suspended while properties are set and resumed at the end. Both
        /// grids are read-only, show no row headers and use the dark colours that the hover
        /// handlers restore.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            DataGridViewCellStyle chartAlternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle chartHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle chartDefaultStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle monitorAlternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle monitorHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle monitorDefaultStyle = new DataGridViewCellStyle();
            this.bidLabel = new Label();
            this.askLabel = new Label();
            this.menuPanel = new Panel();
            this.exitbutton = new Button();
            this.monitorbutton = new Button();
            this.chartButton = new Button();
            this.ChartSymbol = new Label();
            this.ChartTimeframe = new Label();
            this.chartpanel = new Panel();
            this.chartLoading = new PictureBox();
            this.backSoloButton = new Button();
            this.trendLabel = new Label();
            this.technicalAnalysisLabel = new Label();
            this.filterPanel = new Panel();
            this.batcheck = new CheckBox();
            this.unknowncheck = new CheckBox();
            this.alternatebatcheck = new CheckBox();
            this.bearishcheck = new CheckBox();
            this.butterflycheck = new CheckBox();
            this.bullishcheck = new CheckBox();
            this.cyphercheck = new CheckBox();
            this.suprescheck = new CheckBox();
            this.gartleycheck = new CheckBox();
            this.failedcheck = new CheckBox();
            this.crabcheck = new CheckBox();
            this.successfulcheck = new CheckBox();
            this.deepcrabcheck = new CheckBox();
            this.flagcheck = new CheckBox();
            this.sharkcheck = new CheckBox();
            this.headandshoulderscheck = new CheckBox();
            this.channelcheck = new CheckBox();
            this.triplebottomcheck = new CheckBox();
            this.trianglecheck = new CheckBox();
            this.tripletopcheck = new CheckBox();
            this.wedgecheck = new CheckBox();
            this.doublebottomcheck = new CheckBox();
            this.doubletopcheck = new CheckBox();
            this.chartGridView = new DataGridView();
            this.monitorpanel = new Panel();
            this.monitorScanRightText = new Label();
            this.dCheckBox = new CheckBox();
            this.h4CheckBox = new CheckBox();
            this.h1CheckBox = new CheckBox();
            this.m30CheckBox = new CheckBox();
            this.m15CheckBox = new CheckBox();
            this.m5CheckBox = new CheckBox();
            this.watchlistComboBox = new ComboBox();
            this.monitorScanStatus = new Label();
            this.monitorScanBtn = new Button();
            this.monitorGridView = new DataGridView();
            this.onTopCheckBox = new CheckBox();
            this.licenseLabel = new Label();
            this.licenseTextBox = new TextBox();
            this.appStatusLabel = new Label();
            this.logoPictureBox = new PictureBox();
            this.menuPanel.SuspendLayout();
            this.chartpanel.SuspendLayout();
            ((ISupportInitialize)(this.chartLoading)).BeginInit();
            this.filterPanel.SuspendLayout();
            ((ISupportInitialize)(this.chartGridView)).BeginInit();
            this.monitorpanel.SuspendLayout();
            ((ISupportInitialize)(this.monitorGridView)).BeginInit();
            ((ISupportInitialize)(this.logoPictureBox)).BeginInit();
            this.SuspendLayout();

            this.bidLabel.AutoSize = true;
            this.bidLabel.Location = new Point(378, 13);
            this.bidLabel.Margin = new Padding(4, 0, 4, 0);
            this.bidLabel.Name = "bidLabel";
            this.bidLabel.Size = new Size(28, 16);
            this.bidLabel.TabIndex = 2;
            this.bidLabel.Text = "Bid";

            this.askLabel.AutoSize = true;
            this.askLabel.Location = new Point(433, 13);
            this.askLabel.Margin = new Padding(4, 0, 4, 0);
            this.askLabel.Name = "askLabel";
            this.askLabel.Size = new Size(31, 16);
            this.askLabel.TabIndex = 3;
            this.askLabel.Text = "Ask";

            this.menuPanel.Controls.Add(this.exitbutton);
            this.menuPanel.Controls.Add(this.monitorbutton);
            this.menuPanel.Controls.Add(this.chartButton);
            this.menuPanel.Controls.Add(this.logoPictureBox);
            this.menuPanel.Location = new Point(1, 2);
            this.menuPanel.Name = "menuPanel";
            this.menuPanel.Size = new Size(163, 421);
            this.menuPanel.TabIndex = 4;

            this.exitbutton.FlatAppearance.BorderSize = 0;
            this.exitbutton.FlatStyle = FlatStyle.Flat;
            this.exitbutton.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.exitbutton.ForeColor = Color.White;
            this.exitbutton.Location = new Point(0, 332);
            this.exitbutton.Name = "exitbutton";
            this.exitbutton.Size = new Size(163, 79);
            this.exitbutton.TabIndex = 5;
            this.exitbutton.Text = "Exit";
            this.exitbutton.TextAlign = ContentAlignment.BottomCenter;
            this.exitbutton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.exitbutton.UseVisualStyleBackColor = true;
            this.exitbutton.Click += new EventHandler(this.exitbutton_Click);

            this.monitorbutton.FlatAppearance.BorderSize = 0;
            this.monitorbutton.FlatStyle = FlatStyle.Flat;
            this.monitorbutton.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.monitorbutton.ForeColor = Color.White;
            this.monitorbutton.Image = ((Image)(resources.GetObject("monitorbutton.Image")));
            this.monitorbutton.Location = new Point(0, 164);
            this.monitorbutton.Name = "monitorbutton";
            this.monitorbutton.Size = new Size(163, 102);
            this.monitorbutton.TabIndex = 5;
            this.monitorbutton.Text = "Monitor";
            this.monitorbutton.TextAlign = ContentAlignment.BottomCenter;
            this.monitorbutton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.monitorbutton.UseVisualStyleBackColor = true;
            this.monitorbutton.Click += new EventHandler(this.monitorbutton_Click);

            this.chartButton.FlatAppearance.BorderSize = 0;
            this.chartButton.FlatStyle = FlatStyle.Flat;
            this.chartButton.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.chartButton.ForeColor = Color.White;
            this.chartButton.Image = ((Image)(resources.GetObject("chartButton.Image")));
            this.chartButton.Location = new Point(0, 69);
            this.chartButton.Name = "chartButton";
            this.chartButton.Size = new Size(163, 89);
            this.chartButton.TabIndex = 5;
            this.chartButton.Text = "Chart";
            this.chartButton.TextAlign = ContentAlignment.BottomCenter;
            this.chartButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.chartButton.UseVisualStyleBackColor = true;
            this.chartButton.Click += new EventHandler(this.chartButton_Click);

            this.ChartSymbol.AutoSize = true;
            this.ChartSymbol.Font = new Font("Microsoft Sans Serif", 12F);
            this.ChartSymbol.Location = new Point(198, 12);
            this.ChartSymbol.Name = "ChartSymbol";
            this.ChartSymbol.Size = new Size(79, 20);
            this.ChartSymbol.TabIndex = 5;
            this.ChartSymbol.Text = "EURUSD";

            this.ChartTimeframe.AutoSize = true;
            this.ChartTimeframe.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ChartTimeframe.Location = new Point(295, 12);
            this.ChartTimeframe.Name = "ChartTimeframe";
            this.ChartTimeframe.Size = new Size(30, 20);
            this.ChartTimeframe.TabIndex = 6;
            this.ChartTimeframe.Text = "H1";

            this.chartpanel.Controls.Add(this.chartLoading);
            this.chartpanel.Controls.Add(this.backSoloButton);
            this.chartpanel.Controls.Add(this.trendLabel);
            this.chartpanel.Controls.Add(this.technicalAnalysisLabel);
            this.chartpanel.Controls.Add(this.filterPanel);
            this.chartpanel.Controls.Add(this.chartGridView);
            this.chartpanel.Location = new Point(182, 61);
            this.chartpanel.Name = "chartpanel";
            this.chartpanel.Size = new Size(598, 421);
            this.chartpanel.TabIndex = 9;
            this.chartpanel.Visible = false;

            this.chartLoading.Image = ((Image)(resources.GetObject("chartLoading.Image")));
            this.chartLoading.Location = new Point(194, 96);
            this.chartLoading.Name = "chartLoading";
            this.chartLoading.Size = new Size(44, 42);
            this.chartLoading.TabIndex = 39;
            this.chartLoading.TabStop = false;
            this.chartLoading.Visible = false;

            this.backSoloButton.FlatStyle = FlatStyle.Flat;
            this.backSoloButton.Location = new Point(509, 191);
            this.backSoloButton.Name = "backSoloButton";
            this.backSoloButton.Size = new Size(75, 23);
            this.backSoloButton.TabIndex = 34;
            this.backSoloButton.Text = "Back";
            this.backSoloButton.UseVisualStyleBackColor = true;
            this.backSoloButton.Visible = false;
            this.backSoloButton.Click += new EventHandler(this.backSoloButton_Click);

            this.trendLabel.AutoSize = true;
            this.trendLabel.Location = new Point(406, 32);
            this.trendLabel.Name = "trendLabel";
            this.trendLabel.Size = new Size(50, 16);
            this.trendLabel.TabIndex = 33;
            this.trendLabel.Text = "Trend: ";

            this.technicalAnalysisLabel.AutoSize = true;
            this.technicalAnalysisLabel.Location = new Point(406, 5);
            this.technicalAnalysisLabel.Name = "technicalAnalysisLabel";
            this.technicalAnalysisLabel.Size = new Size(127, 16);
            this.technicalAnalysisLabel.TabIndex = 32;
            this.technicalAnalysisLabel.Text = "Technical Indicator: ";

            this.filterPanel.Controls.Add(this.batcheck);
            this.filterPanel.Controls.Add(this.unknowncheck);
            this.filterPanel.Controls.Add(this.alternatebatcheck);
            this.filterPanel.Controls.Add(this.bearishcheck);
            this.filterPanel.Controls.Add(this.butterflycheck);
            this.filterPanel.Controls.Add(this.bullishcheck);
            this.filterPanel.Controls.Add(this.cyphercheck);
            this.filterPanel.Controls.Add(this.suprescheck);
            this.filterPanel.Controls.Add(this.gartleycheck);
            this.filterPanel.Controls.Add(this.failedcheck);
            this.filterPanel.Controls.Add(this.crabcheck);
            this.filterPanel.Controls.Add(this.successfulcheck);
            this.filterPanel.Controls.Add(this.deepcrabcheck);
            this.filterPanel.Controls.Add(this.flagcheck);
            this.filterPanel.Controls.Add(this.sharkcheck);
            this.filterPanel.Controls.Add(this.headandshoulderscheck);
            this.filterPanel.Controls.Add(this.channelcheck);
            this.filterPanel.Controls.Add(this.triplebottomcheck);
            this.filterPanel.Controls.Add(this.trianglecheck);
            this.filterPanel.Controls.Add(this.tripletopcheck);
            this.filterPanel.Controls.Add(this.wedgecheck);
            this.filterPanel.Controls.Add(this.doublebottomcheck);
            this.filterPanel.Controls.Add(this.doubletopcheck);
            this.filterPanel.Location = new Point(17, 247);
            this.filterPanel.Name = "filterPanel";
            this.filterPanel.Size = new Size(581, 173);
            this.filterPanel.TabIndex = 31;

            this.batcheck.AutoSize = true;
            this.batcheck.ForeColor = Color.White;
            this.batcheck.Location = new Point(3, 11);
            this.batcheck.Name = "batcheck";
            this.batcheck.Size = new Size(47, 20);
            this.batcheck.TabIndex = 8;
            this.batcheck.Text = "Bat";
            this.batcheck.UseVisualStyleBackColor = true;
            this.batcheck.CheckedChanged += new EventHandler(this.filtercheck_CheckedChanged);

            this.unknowncheck.AutoSize = true;
            this.unknowncheck.ForeColor = Color.White;
            this.unknowncheck.Location = new Point(406, 144);
            this.unknowncheck.Name = "unknowncheck";
            this.unknowncheck.Size = new Size(82, 20);
            this.unknowncheck.TabIndex = 30;
            this.unknowncheck.Text = "Unknown";
            this.unknowncheck.UseVisualStyleBackColor = true;
            this.unknowncheck.CheckedChanged += new EventHandler(this.filtercheck_CheckedChanged);

            this.alternatebatcheck.AutoSize = true;
            this.alternatebatcheck.ForeColor = Color.White;
            this.alternatebatcheck.Location = new Point(3, 39);
            this.alternatebatcheck.Name = "alternatebatcheck";
            this.alternatebatcheck.Size = new Size(103, 20);
            this.alternatebatcheck.TabIndex = 9;
            this.alternatebatcheck.Text = "Alternate Bat";
            this.alternatebatcheck.UseVisualStyleBackColor = true;
            this.alternatebatcheck.CheckedChanged += new EventHandler(this.filtercheck_CheckedChanged);

            this.bearishcheck.AutoSize = true;
            this.bearishcheck.ForeColor = Color.White;
            this.bearishcheck.Location = new Point(406, 117);
            this.bearishcheck.Name = "bearishcheck";
            this.bearishcheck.Size = new Size(73, 20);
            this.bearishcheck.TabIndex = 29;
            this.bearishcheck.Text = "Bearish";
            this.bearishcheck.UseVisualStyleBackColor = true;
            this.bearishcheck.CheckedChanged += new EventHandler(this.filtercheck_CheckedChanged);

            this.butterflycheck.AutoSize = true;
            this.butterflycheck.ForeColor = Color.White;
            this.butterflycheck.Location = new Point(3, 66);
            this.butterflycheck.Name = "butterflycheck";
            this.butterflycheck.Size = new Size(74, 20);
            this.butterflycheck.TabIndex = 10;
            this.butterflycheck.Text = "Butterfly";
            this.butterflycheck.UseVisualStyleBackColor = true;
            this.butterflycheck.CheckedChanged += new EventHandler(this.filtercheck_CheckedChanged);

            this.bullishcheck.AutoSize = true;
            this.bullishcheck.ForeColor = Color.White;
            this.bullishcheck.Location = new Point(406, 90);
            this.bullishcheck.Name = "bullishcheck";
            this.bullishcheck.Size = new Size(66, 20);
            this.bullishcheck.TabIndex = 28;
            this.bullishcheck.Text = "Bullish";
            this.bullishcheck.UseVisualStyleBackColor = true;
            this.bullishcheck.CheckedChanged += new EventHandler(this.filtercheck_CheckedChanged);

            this.cyphercheck.AutoSize = true;
            this.cyphercheck.ForeColor = Color.White;
            this.cyphercheck.Location = new Point(3, 93);
            this.cyphercheck.Name = "cyphercheck";
            this.cyphercheck.Size = new Size(70, 20);
            this.cyphercheck.TabIndex = 11;
            this.cyphercheck.Text = "Cypher";
            this.cyphercheck.UseVisualStyleBackColor = true;
            this.cyphercheck.CheckedChanged += new EventHandler(this.filtercheck_CheckedChanged);

            this.suprescheck.AutoSize = true;
            this.suprescheck.ForeColor = Color.White;
            this.suprescheck.Location = new Point(406, 63);
            this.suprescheck.Name = "suprescheck";
            this.suprescheck.Size = new Size(146, 20);
            this.suprescheck.TabIndex = 27;
            this.suprescheck.Text = "Support/Resistance";
            this.suprescheck.UseVisualStyleBackColor = true;
            this.suprescheck.CheckedChanged += new EventHandler(this.filtercheck_CheckedChanged);

            this.gartleycheck.AutoSize = true;
            this.gartleycheck.ForeColor = Color.White;
            this.gartleycheck.Location = new Point(3, 121);
            this.gartleycheck.Name = "gartleycheck";
            this.gartleycheck.Size = new Size(70, 20);
            this.gartleycheck.TabIndex = 12;
            this.gartleycheck.Text = "Gartley";
            this.gartleycheck.UseVisualStyleBackColor = true;
            this.gartleycheck.CheckedChanged += new EventHandler(this.filtercheck_CheckedChanged);

            this.failedcheck.AutoSize = true;
            this.failedcheck.ForeColor = Color.White;
            this.failedcheck.Location = new Point(406, 37);
            this.failedcheck.Name = "failedcheck";
            this.failedcheck.Size = new Size(117, 20);
            this.failedcheck.TabIndex = 26;
            this.failedcheck.Text = "Failed Patterns";
            this.failedcheck.UseVisualStyleBackColor = true;
            this.failedcheck.CheckedChanged += new EventHandler(this.filtercheck_CheckedChanged);

            this.crabcheck.AutoSize = true;
            this.crabcheck.ForeColor = Color.White;
            this.crabcheck.Location = new Point(3, 148);
            this.crabcheck.Name = "crabcheck";
            this.crabcheck.Size = new Size(56, 20);
            this.crabcheck.TabIndex = 13;
            this.crabcheck.Text = "Crab";
            this.crabcheck.UseVisualStyleBackColor = true;
            this.crabcheck.CheckedChanged += new EventHandler(this.filtercheck_CheckedChanged);

            this.successfulcheck.AutoSize = true;
            this.successfulcheck.ForeColor = Color.White;
            this.successfulcheck.Location = new Point(406, 11);
            this.successfulcheck.Name = "successfulcheck";
            this.successfulcheck.Size = new Size(144, 20);
            this.successfulcheck.TabIndex = 25;
            this.successfulcheck.Text = "Successful Patterns";
            this.successfulcheck.UseVisualStyleBackColor = true;
            this.successfulcheck.CheckedChanged += new EventHandler(this.filtercheck_CheckedChanged);

            this.deepcrabcheck.AutoSize = true;
            this.deepcrabcheck.ForeColor = Color.White;
            this.deepcrabcheck.Location = new Point(122, 11);
            this.deepcrabcheck.Name = "deepcrabcheck";
            this.deepcrabcheck.Size = new Size(93, 20);
            this.deepcrabcheck.TabIndex = 14;
            this.deepcrabcheck.Text = "Deep Crab";
            this.deepcrabcheck.UseVisualStyleBackColor = true;
            this.deepcrabcheck.CheckedChanged += new EventHandler(this.filtercheck_CheckedChanged);

            this.flagcheck.AutoSize = true;
            this.flagcheck.ForeColor = Color.White;
            this.flagcheck.Location = new Point(227, 117);
            this.flagcheck.Name = "flagcheck";
            this.flagcheck.Size = new Size(54, 20);
            this.flagcheck.TabIndex = 24;
            this.flagcheck.Text = "Flag";
            this.flagcheck.UseVisualStyleBackColor = true;
            this.flagcheck.CheckedChanged += new EventHandler(this.filtercheck_CheckedChanged);

            this.sharkcheck.AutoSize = true;
            this.sharkcheck.ForeColor = Color.White;
            this.sharkcheck.Location = new Point(122, 37);
            this.sharkcheck.Name = "sharkcheck";
            this.sharkcheck.Size = new Size(62, 20);
            this.sharkcheck.TabIndex = 15;
            this.sharkcheck.Text = "Shark";
            this.sharkcheck.UseVisualStyleBackColor = true;
            this.sharkcheck.CheckedChanged += new EventHandler(this.filtercheck_CheckedChanged);

            this.headandshoulderscheck.AutoSize = true;
            this.headandshoulderscheck.ForeColor = Color.White;
            this.headandshoulderscheck.Location = new Point(227, 90);
            this.headandshoulderscheck.Name = "headandshoulderscheck";
            this.headandshoulderscheck.Size = new Size(151, 20);
            this.headandshoulderscheck.TabIndex = 23;
            this.headandshoulderscheck.Text = "Head and Shoulders";
            this.headandshoulderscheck.UseVisualStyleBackColor = true;
            this.headandshoulderscheck.CheckedChanged += new EventHandler(this.filtercheck_CheckedChanged);

            this.channelcheck.AutoSize = true;
            this.channelcheck.ForeColor = Color.White;
            this.channelcheck.Location = new Point(122, 63);
            this.channelcheck.Name = "channelcheck";
            this.channelcheck.Size = new Size(76, 20);
            this.channelcheck.TabIndex = 16;
            this.channelcheck.Text = "Channel";
            this.channelcheck.UseVisualStyleBackColor = true;
            this.channelcheck.CheckedChanged += new EventHandler(this.filtercheck_CheckedChanged);

            this.triplebottomcheck.AutoSize = true;
            this.triplebottomcheck.ForeColor = Color.White;
            this.triplebottomcheck.Location = new Point(227, 63);
            this.triplebottomcheck.Name = "triplebottomcheck";
            this.triplebottomcheck.Size = new Size(107, 20);
            this.triplebottomcheck.TabIndex = 22;
            this.triplebottomcheck.Text = "Triple Bottom";
            this.triplebottomcheck.UseVisualStyleBackColor = true;
            this.triplebottomcheck.CheckedChanged += new EventHandler(this.filtercheck_CheckedChanged);

            this.trianglecheck.AutoSize = true;
            this.trianglecheck.ForeColor = Color.White;
            this.trianglecheck.Location = new Point(122, 90);
            this.trianglecheck.Name = "trianglecheck";
            this.trianglecheck.Size = new Size(77, 20);
            this.trianglecheck.TabIndex = 17;
            this.trianglecheck.Text = "Triangle";
            this.trianglecheck.UseVisualStyleBackColor = true;
            this.trianglecheck.CheckedChanged += new EventHandler(this.filtercheck_CheckedChanged);

            this.tripletopcheck.AutoSize = true;
            this.tripletopcheck.ForeColor = Color.White;
            this.tripletopcheck.Location = new Point(227, 37);
            this.tripletopcheck.Name = "tripletopcheck";
            this.tripletopcheck.Size = new Size(90, 20);
            this.tripletopcheck.TabIndex = 21;
            this.tripletopcheck.Text = "Triple Top";
            this.tripletopcheck.UseVisualStyleBackColor = true;
            this.tripletopcheck.CheckedChanged += new EventHandler(this.filtercheck_CheckedChanged);

            this.wedgecheck.AutoSize = true;
            this.wedgecheck.ForeColor = Color.White;
            this.wedgecheck.Location = new Point(122, 117);
            this.wedgecheck.Name = "wedgecheck";
            this.wedgecheck.Size = new Size(72, 20);
            this.wedgecheck.TabIndex = 18;
            this.wedgecheck.Text = "Wedge";
            this.wedgecheck.UseVisualStyleBackColor = true;
            this.wedgecheck.CheckedChanged += new EventHandler(this.filtercheck_CheckedChanged);

            this.doublebottomcheck.AutoSize = true;
            this.doublebottomcheck.ForeColor = Color.White;
            this.doublebottomcheck.Location = new Point(227, 11);
            this.doublebottomcheck.Name = "doublebottomcheck";
            this.doublebottomcheck.Size = new Size(116, 20);
            this.doublebottomcheck.TabIndex = 20;
            this.doublebottomcheck.Text = "Double Bottom";
            this.doublebottomcheck.UseVisualStyleBackColor = true;
            this.doublebottomcheck.CheckedChanged += new EventHandler(this.filtercheck_CheckedChanged);

            this.doubletopcheck.AutoSize = true;
            this.doubletopcheck.ForeColor = Color.White;
            this.doubletopcheck.Location = new Point(122, 144);
            this.doubletopcheck.Name = "doubletopcheck";
            this.doubletopcheck.Size = new Size(99, 20);
            this.doubletopcheck.TabIndex = 19;
            this.doubletopcheck.Text = "Double Top";
            this.doubletopcheck.UseVisualStyleBackColor = true;
            this.doubletopcheck.CheckedChanged += new EventHandler(this.filtercheck_CheckedChanged);

            this.chartGridView.AllowUserToAddRows = false;
            this.chartGridView.AllowUserToDeleteRows = false;
            this.chartGridView.AllowUserToResizeRows = false;
            chartAlternatingStyle.BackColor = Color.FromArgb(34, 34, 34);
            chartAlternatingStyle.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.chartGridView.AlternatingRowsDefaultCellStyle = chartAlternatingStyle;
            this.chartGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.chartGridView.BackgroundColor = Color.FromArgb(34, 34, 34);
            this.chartGridView.BorderStyle = BorderStyle.None;
            this.chartGridView.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.chartGridView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            chartHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            chartHeaderStyle.BackColor = Color.FromArgb(51, 51, 51);
            chartHeaderStyle.Font = new Font("Microsoft Sans Serif", 9.75F);
            chartHeaderStyle.ForeColor = Color.DarkGray;
            chartHeaderStyle.SelectionBackColor = Color.FromArgb(51, 51, 51);
            chartHeaderStyle.SelectionForeColor = Color.DarkGray;
            chartHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.chartGridView.ColumnHeadersDefaultCellStyle = chartHeaderStyle;
            this.chartGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            chartDefaultStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            chartDefaultStyle.BackColor = Color.FromArgb(34, 34, 34);
            chartDefaultStyle.Font = new Font("Microsoft Sans Serif", 9.75F);
            chartDefaultStyle.ForeColor = Color.White;
            chartDefaultStyle.SelectionBackColor = Color.FromArgb(34, 34, 34);
            chartDefaultStyle.SelectionForeColor = SystemColors.HighlightText;
            chartDefaultStyle.WrapMode = DataGridViewTriState.False;
            this.chartGridView.DefaultCellStyle = chartDefaultStyle;
            this.chartGridView.EnableHeadersVisualStyles = false;
            this.chartGridView.Location = new Point(17, 7);
            this.chartGridView.Name = "chartGridView";
            this.chartGridView.ReadOnly = true;
            this.chartGridView.RowHeadersVisible = false;
            this.chartGridView.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.chartGridView.RowTemplate.DefaultCellStyle.BackColor = Color.FromArgb(34, 34, 34);
            this.chartGridView.RowTemplate.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.chartGridView.RowTemplate.DefaultCellStyle.ForeColor = Color.White;
            this.chartGridView.Size = new Size(383, 238);
            this.chartGridView.TabIndex = 7;
            this.chartGridView.Visible = false;
            this.chartGridView.CellClick += new DataGridViewCellEventHandler(this.chartGridView_CellClick);
            this.chartGridView.CellMouseEnter += new DataGridViewCellEventHandler(this.chartGridView_CellMouseEnter);
            this.chartGridView.CellMouseLeave += new DataGridViewCellEventHandler(this.chartGridView_CellMouseLeave);
            this.chartGridView.SelectionChanged += new EventHandler(this.chartGridView_SelectionChanged);

            this.monitorpanel.Controls.Add(this.monitorScanRightText);
            this.monitorpanel.Controls.Add(this.dCheckBox);
            this.monitorpanel.Controls.Add(this.h4CheckBox);
            this.monitorpanel.Controls.Add(this.h1CheckBox);
            this.monitorpanel.Controls.Add(this.m30CheckBox);
            this.monitorpanel.Controls.Add(this.m15CheckBox);
            this.monitorpanel.Controls.Add(this.m5CheckBox);
            this.monitorpanel.Controls.Add(this.watchlistComboBox);
            this.monitorpanel.Controls.Add(this.monitorScanStatus);
            this.monitorpanel.Controls.Add(this.monitorScanBtn);
            this.monitorpanel.Controls.Add(this.monitorGridView);
            this.monitorpanel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.monitorpanel.Location = new Point(179, 66);
            this.monitorpanel.Name = "monitorpanel";
            this.monitorpanel.Size = new Size(598, 409);
            this.monitorpanel.TabIndex = 38;

            this.monitorScanRightText.AutoSize = true;
            this.monitorScanRightText.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            this.monitorScanRightText.Location = new Point(247, 332);
            this.monitorScanRightText.Name = "monitorScanRightText";
            this.monitorScanRightText.Size = new Size(254, 13);
            this.monitorScanRightText.TabIndex = 42;
            this.monitorScanRightText.Text = "Please leave the program untouched while scanning";

            this.dCheckBox.AutoSize = true;
            this.dCheckBox.Location = new Point(187, 358);
            this.dCheckBox.Name = "dCheckBox";
            this.dCheckBox.Size = new Size(38, 20);
            this.dCheckBox.TabIndex = 41;
            this.dCheckBox.Text = "D";
            this.dCheckBox.UseVisualStyleBackColor = true;
            this.dCheckBox.CheckedChanged += new EventHandler(this.monitorCheckBox_CheckedChanged);

            this.h4CheckBox.AutoSize = true;
            this.h4CheckBox.Location = new Point(187, 332);
            this.h4CheckBox.Name = "h4CheckBox";
            this.h4CheckBox.Size = new Size(46, 20);
            this.h4CheckBox.TabIndex = 40;
            this.h4CheckBox.Text = "H4";
            this.h4CheckBox.UseVisualStyleBackColor = true;
            this.h4CheckBox.CheckedChanged += new EventHandler(this.monitorCheckBox_CheckedChanged);

            this.h1CheckBox.AutoSize = true;
            this.h1CheckBox.Location = new Point(101, 358);
            this.h1CheckBox.Name = "h1CheckBox";
            this.h1CheckBox.Size = new Size(46, 20);
            this.h1CheckBox.TabIndex = 39;
            this.h1CheckBox.Text = "H1";
            this.h1CheckBox.UseVisualStyleBackColor = true;
            this.h1CheckBox.CheckedChanged += new EventHandler(this.monitorCheckBox_CheckedChanged);

            this.m30CheckBox.AutoSize = true;
            this.m30CheckBox.Location = new Point(101, 332);
            this.m30CheckBox.Name = "m30CheckBox";
            this.m30CheckBox.Size = new Size(55, 20);
            this.m30CheckBox.TabIndex = 38;
            this.m30CheckBox.Text = "M30";
            this.m30CheckBox.UseVisualStyleBackColor = true;
            this.m30CheckBox.CheckedChanged += new EventHandler(this.monitorCheckBox_CheckedChanged);

            this.m15CheckBox.AutoSize = true;
            this.m15CheckBox.Location = new Point(21, 358);
            this.m15CheckBox.Name = "m15CheckBox";
            this.m15CheckBox.Size = new Size(55, 20);
            this.m15CheckBox.TabIndex = 37;
            this.m15CheckBox.Text = "M15";
            this.m15CheckBox.UseVisualStyleBackColor = true;
            this.m15CheckBox.CheckedChanged += new EventHandler(this.monitorCheckBox_CheckedChanged);

            this.m5CheckBox.AutoSize = true;
            this.m5CheckBox.Location = new Point(21, 332);
            this.m5CheckBox.Name = "m5CheckBox";
            this.m5CheckBox.Size = new Size(47, 20);
            this.m5CheckBox.TabIndex = 36;
            this.m5CheckBox.Text = "M5";
            this.m5CheckBox.UseVisualStyleBackColor = true;
            this.m5CheckBox.CheckedChanged += new EventHandler(this.monitorCheckBox_CheckedChanged);

            this.watchlistComboBox.FormattingEnabled = true;
            this.watchlistComboBox.Location = new Point(21, 5);
            this.watchlistComboBox.Name = "watchlistComboBox";
            this.watchlistComboBox.Size = new Size(194, 24);
            this.watchlistComboBox.TabIndex = 35;

            this.monitorScanStatus.AutoSize = true;
            this.monitorScanStatus.Location = new Point(274, 11);
            this.monitorScanStatus.Name = "monitorScanStatus";
            this.monitorScanStatus.Size = new Size(204, 16);
            this.monitorScanStatus.TabIndex = 33;
            this.monitorScanStatus.Text = "Press Scan to start scanning";

            this.monitorScanBtn.BackColor = Color.FromArgb(29, 185, 84);
            this.monitorScanBtn.FlatAppearance.BorderSize = 0;
            this.monitorScanBtn.FlatStyle = FlatStyle.Flat;
            this.monitorScanBtn.ForeColor = Color.White;
            this.monitorScanBtn.Location = new Point(496, 8);
            this.monitorScanBtn.Margin = new Padding(0);
            this.monitorScanBtn.Name = "monitorScanBtn";
            this.monitorScanBtn.Size = new Size(80, 23);
            this.monitorScanBtn.TabIndex = 34;
            this.monitorScanBtn.Text = "Scan";
            this.monitorScanBtn.UseVisualStyleBackColor = false;
            this.monitorScanBtn.Click += new EventHandler(this.monitorScanBtn_Click);

            this.monitorGridView.AllowUserToAddRows = false;
            this.monitorGridView.AllowUserToDeleteRows = false;
            this.monitorGridView.AllowUserToResizeRows = false;
            monitorAlternatingStyle.BackColor = Color.FromArgb(34, 34, 34);
            monitorAlternatingStyle.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.monitorGridView.AlternatingRowsDefaultCellStyle = monitorAlternatingStyle;
            this.monitorGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.monitorGridView.BackgroundColor = Color.FromArgb(34, 34, 34);
            this.monitorGridView.BorderStyle = BorderStyle.None;
            this.monitorGridView.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.monitorGridView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            monitorHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            monitorHeaderStyle.BackColor = Color.FromArgb(51, 51, 51);
            monitorHeaderStyle.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            monitorHeaderStyle.ForeColor = Color.DarkGray;
            monitorHeaderStyle.SelectionBackColor = Color.FromArgb(51, 51, 51);
            monitorHeaderStyle.SelectionForeColor = Color.DarkGray;
            monitorHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.monitorGridView.ColumnHeadersDefaultCellStyle = monitorHeaderStyle;
            this.monitorGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            monitorDefaultStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            monitorDefaultStyle.BackColor = Color.FromArgb(34, 34, 34);
            monitorDefaultStyle.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            monitorDefaultStyle.ForeColor = Color.White;
            monitorDefaultStyle.SelectionBackColor = Color.FromArgb(34, 34, 34);
            monitorDefaultStyle.SelectionForeColor = SystemColors.HighlightText;
            monitorDefaultStyle.WrapMode = DataGridViewTriState.False;
            this.monitorGridView.DefaultCellStyle = monitorDefaultStyle;
            this.monitorGridView.EnableHeadersVisualStyles = false;
            this.monitorGridView.Location = new Point(14, 50);
            this.monitorGridView.Name = "monitorGridView";
            this.monitorGridView.ReadOnly = true;
            this.monitorGridView.RowHeadersVisible = false;
            this.monitorGridView.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.monitorGridView.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.monitorGridView.RowTemplate.DefaultCellStyle.BackColor = Color.FromArgb(34, 34, 34);
            this.monitorGridView.RowTemplate.DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.monitorGridView.RowTemplate.DefaultCellStyle.ForeColor = Color.White;
            this.monitorGridView.Size = new Size(562, 265);
            this.monitorGridView.TabIndex = 33;
            this.monitorGridView.CellClick += new DataGridViewCellEventHandler(this.monitorGridView_CellClick);
            this.monitorGridView.CellMouseEnter += new DataGridViewCellEventHandler(this.monitorGridView_CellMouseEnter);
            this.monitorGridView.CellMouseLeave += new DataGridViewCellEventHandler(this.monitorGridView_CellMouseLeave);
            this.monitorGridView.SelectionChanged += new EventHandler(this.monitorGridView_SelectionChanged);

            this.onTopCheckBox.AutoSize = true;
            this.onTopCheckBox.Location = new Point(519, 9);
            this.onTopCheckBox.Name = "onTopCheckBox";
            this.onTopCheckBox.Size = new Size(116, 20);
            this.onTopCheckBox.TabIndex = 35;
            this.onTopCheckBox.Text = "Always on Top";
            this.onTopCheckBox.UseVisualStyleBackColor = true;
            this.onTopCheckBox.CheckedChanged += new EventHandler(this.onTopMostCheckBox_CheckedChanged);

            this.licenseLabel.AutoSize = true;
            this.licenseLabel.Location = new Point(516, 33);
            this.licenseLabel.Name = "licenseLabel";
            this.licenseLabel.Size = new Size(58, 16);
            this.licenseLabel.TabIndex = 36;
            this.licenseLabel.Text = "License:";

            this.licenseTextBox.BackColor = Color.FromArgb(34, 34, 34);
            this.licenseTextBox.BorderStyle = BorderStyle.FixedSingle;
            this.licenseTextBox.ForeColor = Color.White;
            this.licenseTextBox.Location = new Point(580, 31);
            this.licenseTextBox.Name = "licenseTextBox";
            this.licenseTextBox.Size = new Size(155, 22);
            this.licenseTextBox.TabIndex = 37;
            this.licenseTextBox.KeyUp += new KeyEventHandler(this.licenseTextBox_KeyUp);
            this.licenseTextBox.Leave += new EventHandler(this.licenseTextBox_Leave);

            this.appStatusLabel.AutoSize = true;
            this.appStatusLabel.Location = new Point(199, 41);
            this.appStatusLabel.Name = "appStatusLabel";
            this.appStatusLabel.Size = new Size(0, 16);
            this.appStatusLabel.TabIndex = 39;

            this.logoPictureBox.ImageLocation = "https://res.cloudinary.com/pelbenix/image/upload/q_auto:low/v1540831007/default/whitetextlogo.png";
            this.logoPictureBox.InitialImage = null;
            this.logoPictureBox.Location = new Point(0, 10);
            this.logoPictureBox.Name = "logoPictureBox";
            this.logoPictureBox.Size = new Size(160, 44);
            this.logoPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            this.logoPictureBox.TabIndex = 5;
            this.logoPictureBox.TabStop = false;

            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(34, 34, 34);
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new Size(805, 485);
            this.Controls.Add(this.appStatusLabel);
            this.Controls.Add(this.licenseTextBox);
            this.Controls.Add(this.monitorpanel);
            this.Controls.Add(this.licenseLabel);
            this.Controls.Add(this.onTopCheckBox);
            this.Controls.Add(this.chartpanel);
            this.Controls.Add(this.ChartTimeframe);
            this.Controls.Add(this.ChartSymbol);
            this.Controls.Add(this.menuPanel);
            this.Controls.Add(this.askLabel);
            this.Controls.Add(this.bidLabel);
            this.Font = new Font("Microsoft Sans Serif", 9.75F);
            this.ForeColor = Color.White;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4);
            this.Name = "Form1";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "GalveNo.com MT4";
            this.FormClosing += new FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new EventHandler(this.Form1_Load);
            this.MouseDown += new MouseEventHandler(this.Form1_MouseDown);
            this.MouseMove += new MouseEventHandler(this.Form1_MouseMove);
            this.MouseUp += new MouseEventHandler(this.Form1_MouseUp);
            this.menuPanel.ResumeLayout(false);
            this.chartpanel.ResumeLayout(false);
            this.chartpanel.PerformLayout();
            ((ISupportInitialize)(this.chartLoading)).EndInit();
            this.filterPanel.ResumeLayout(false);
            this.filterPanel.PerformLayout();
            ((ISupportInitialize)(this.chartGridView)).EndInit();
            this.monitorpanel.ResumeLayout(false);
            this.monitorpanel.PerformLayout();
            ((ISupportInitialize)(this.monitorGridView)).EndInit();
            ((ISupportInitialize)(this.logoPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Setting DataSource to null and refreshing first drops the old columns before the new
        /// table binds; column 0 holds the id and is hidden, so the table must have at least one
        /// column.
        /// </summary>
        private void subUpdateChartPatternList(DataTable table)
        {
            this.chartGridView.DataSource = null;
            this.chartGridView.Refresh();
            this.chartGridView.DataSource = table;
            this.chartGridView.Columns[0].Visible = false;
        }

        /// <summary>
        /// Same rebinding as the chart list: column 0 carries the id read by
        /// monitorGridView_CellClick and is hidden.
        /// </summary>
        private void subUpdateMonitorList(DataTable table)
        {
            this.monitorGridView.DataSource = null;
            this.monitorGridView.Refresh();
            this.monitorGridView.DataSource = table;
            this.monitorGridView.Columns[0].Visible = false;
        }


        public delegate void ShowHideDelegate(string[] name, bool[] show);

        /// <summary>
        /// A name with no matching control stops the loop, so the names after it are left
        /// unchanged; shows must be at least as long as names.
        /// </summary>
        private void subShowHideControl(string[] names, bool[] shows)
        {

            for (var i = 0; i < names.Length; i++)
            {
                var name = names[i];
                var s = shows[i];

                var control = GetControlByName(name);
                if (control == null)
                {
                    break;
                }

                if (s)
                {
                    control.Visible = true;
                }
                else
                {
                    control.Visible = false;
                }
            }
        }

        public delegate void UpdateTextDelegate(string[] name, string[] text);

        /// <summary>
        /// Like subShowHideControl, a missing control stops the loop, and texts must have an entry
        /// for each name.
        /// </summary>
        private void subUpdateText(string[] names, string[] texts)
        {

            for (var i = 0; i < names.Length; i++)
            {
                var name = names[i];
                var text = texts[i];

                var control = GetControlByName(name);
                if (control == null)
                {
                    break;
                }

                control.Text = text;
            }
        }

        public delegate void EnableDisableDelegate(string[] name, bool[] enable);

        /// <summary>
        /// Same loop as the text and visibility helpers, with the same early stop on an unknown
        /// name.
        /// </summary>
        private void subEnableDisable(string[] names, bool[] enables)
        {

            for (var i = 0; i < names.Length; i++)
            {
                var name = names[i];
                var enable = enables[i];

                var control = GetControlByName(name);
                if (control == null)
                {
                    break;
                }

                if (enable)
                {
                    control.Enabled = true;
                }
                else
                {
                    control.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Searches all nested children, so controls inside panels are found; the loop returns the
        /// first control whose Name equals the key exactly, or null.
        /// </summary>
        private Control GetControlByName(string name)
        {
            var controls = Controls.Find(name, true);

            for (var i = 0; i < controls.Length; i++)
            {
                var control = controls[i];
                if (control.Name == name)
                {
                    return control;
                }
            }
            return null;
        }

        // UI FUNCTIONS
        private void monitorbutton_Click(object sender, EventArgs e)
        {
            // Only the panels switch; CurrentMode and the queue are left alone, so a chart in solo
            // mode stays in solo mode.
            ActiveTab = "monitor";
            chartpanel.Visible = false;
            monitorpanel.Visible = true;
        }

        /// <summary>
        /// The Back button stays visible only in solo mode. Returning from monitor mode resets to
        /// chart mode, clears SoloIndex and queues an event; in chart or solo mode nothing is
        /// queued.
        /// </summary>
        private void chartButton_Click(object sender, EventArgs e)
        {
            if (this.CurrentMode != "solo")
            {
                this.backSoloButton.Visible = false;
            }
            this.ActiveTab = "chart";
            chartpanel.Visible = true;
            monitorpanel.Visible = false;
            if (this.CurrentMode == "monitor")
            {
                this.CurrentMode = "chart";
                this.SoloIndex = -1;
                this.EventList.Enqueue(3);
            }
        }

        private void exitbutton_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which queues the closing event.
            DialogResult dialogResult = MessageBox.Show("Are you sure want to exit?", "GalveNo.com MT4", MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.Yes)
            {
                Close();
            }
        }


        /// <summary>
        /// Colours every cell of the hovered row grey; header rows, with index -1, are skipped.
        /// </summary>
        private void chartGridView_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                for (var i = 0; i < chartGridView.ColumnCount; i++)
                {
                    chartGridView.Rows[e.RowIndex].Cells[i].Style.BackColor = Color.FromArgb(97, 97, 97);
                }
            }
        }

        /// <summary>
        /// Repaints every row except RealChartSelectedIndex in the base colour, so the picked row
        /// keeps its grey from the hover before the click.
        /// </summary>
        private void chartGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                for (var i = 0; i < chartGridView.ColumnCount; i++)
                {
                    for(var j = 0; j < chartGridView.RowCount; j++)
                    {
                        if (j != RealChartSelectedIndex)
                        {
                            chartGridView.Rows[j].Cells[i].Style.BackColor = Color.FromArgb(34, 34, 34);
                        }
                        
                    }
                    
                }
            }
        }

        /// <summary>
        /// Clearing the selection at once hides the grid's own selection colour; the highlight
        /// comes only from the hover handlers.
        /// </summary>
        private void chartGridView_SelectionChanged(object sender, EventArgs e)
        {
            chartGridView.ClearSelection();
        }

        /// <summary>
        /// Column 0 holds the JSON array index as an int, so SoloIndex points into the pattern
        /// array even when filters have dropped earlier rows; the visible row goes to
        /// RealChartSelectedIndex.
        /// </summary>
        private void chartGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                this.SoloIndex = (int)chartGridView.Rows[e.RowIndex].Cells[0].Value;
                this.RealChartSelectedIndex = e.RowIndex;
                this.CurrentMode = "solo";
                EventList.Enqueue(0);
                this.backSoloButton.Visible = true;
            }
        }

        /// <summary>
        /// Clears both chart indexes, so CellMouseLeave no longer keeps a row highlighted.
        /// </summary>
        private void backSoloButton_Click(object sender, EventArgs e)
        {
            this.CurrentMode = "chart";
            this.SoloIndex = -1;
            this.RealChartSelectedIndex = -1;
            EventList.Enqueue(1);
            this.backSoloButton.Visible = false;
        }

        /// <summary>
        /// e.Location is in client coordinates; MouseMove measures the drag from this point.
        /// </summary>
        private void Form1_MouseDown(object sender, MouseEventArgs e)
        {
            mouseDown = true;
            lastLocation = e.Location;
        }

        private void Form1_MouseUp(object sender, MouseEventArgs e)
        {
            mouseDown = false;
        }

        private void Form1_MouseMove(object sender, MouseEventArgs e)
        {
            if (mouseDown)
            {
                // The form moves under the mouse, so the press point stays where it was in client
                // coordinates and the travel is the distance from it.
                this.Location = new Point(this.Location.X + e.X - lastLocation.X, this.Location.Y + e.Y - lastLocation.Y);
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // A box with no saved value starts ticked. Restoring a box fires its CheckedChanged,
            // which before doneInitialize only writes the registry.
            foreach (CheckBox cb in this.filterPanel.Controls.OfType<CheckBox>().Concat(this.monitorpanel.Controls.OfType<CheckBox>()))
            {
                cb.Checked = GetRegistry(cb.Name) != "0";
            }
            this.onTopCheckBox.Checked = GetRegistry("ontop") == "1";
            this.License = GetRegistry("license");
            this.licenseTextBox.Text = this.License;
            CheckSsid();
            // A grid binds its table again when its handle is made, which shows the hidden id
            // column; both are made here, before the first list arrives while they are hidden.
            _ = this.chartGridView.Handle;
            _ = this.monitorGridView.Handle;
            this.doneInitialize = true;
        }

        /// <summary>
        /// Shows the patterns of FormContainer.CurrentChartJson that pass ChartFilter, each with
        /// its position in the JSON array as the id in column 0.
        /// </summary>
        public void DisplayChartPatternList()
        {
            // Column 0 is typed int so the cast in chartGridView_CellClick succeeds; the other
            // columns default to string.
            DataTable table = new DataTable();
            table.Columns.Add("id", typeof(int));
            table.Columns.Add("Pattern");
            table.Columns.Add("Type");
            table.Columns.Add("Status");
            // With empty JSON an empty table with the four columns is still bound, which clears
            // the grid.
            if (FormContainer.CurrentChartJson != "")
            {
                // Each element must have "name", "type" and "status" keys holding strings; a
                // missing key or another value type throws here.
                var patterns = new JavaScriptSerializer().Deserialize<List<Dictionary<string, object>>>(FormContainer.CurrentChartJson);
                for (var i = 0; i < patterns.Count; i++)
                {
                    string name = (string)patterns[i]["name"];
                    string type = (string)patterns[i]["type"];
                    string status = (string)patterns[i]["status"];
                    if (ChartFilter(name, type, status))
                    {
                        // i is the element's position in the full array, so ids have gaps where
                        // filtered patterns were skipped.
                        table.Rows.Add(i, name, type, status);
                    }
                }
            }
            UpdateChartPatternList(table);
        }

        /// <summary>
        /// Asks the licence server named by the MT4_LICENSE_SERVER environment variable whether
        /// License is valid. The answer is JSON: "valid", "ssid" and the "message" for the status
        /// line.
        /// </summary>
        public void CheckSsid()
        {
            // Reset first, so any failure below leaves the licence invalid and Ssid empty.
            this.LicenseValid = false;
            this.Ssid = "";
            try
            {
                string answer;
                using (WebClient client = new WebClient())
                {
                    // The licence and version travel as query string parameters of a GET request;
                    // an empty licence is still sent.
                    client.QueryString.Add("license", this.License);
                    client.QueryString.Add("version", this.Version);
                    answer = client.DownloadString(Environment.GetEnvironmentVariable("MT4_LICENSE_SERVER"));
                }
                var result = new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(answer);
                // A missing key or a value of the wrong type throws, which ends up in the catch
                // below with the licence invalid.
                if ((bool)result["valid"])
                {
                    this.Ssid = (string)result["ssid"];
                    this.LicenseValid = true;
                }
                UpdateAppStatus((string)result["message"]);
            }
            catch (Exception)
            {
                UpdateAppStatus("License server can't be reached");
            }
        }

        private void SaveRegistry(string k,string v)
        {
            // CreateSubKey opens the key, creating it if absent; values are always written as
            // strings, "0" or "1" for the check boxes.
            RegistryKey key = Registry.CurrentUser.CreateSubKey("SOFTWARE\\GalveNo-MT4");
            key.SetValue(k, v);
            key.Close();
        }

        /// <summary>
        /// Returns "" when the value is absent; Form1_Load then treats "" as ticked for filter and
        /// timeframe boxes but as off for "ontop".
        /// </summary>
        private string GetRegistry(string k)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey("SOFTWARE\\GalveNo-MT4"))
            {
                if (key != null && key.GetValue(k) != null)
                {
                    return key.GetValue(k).ToString();
                }
                else
                {
                    return "";
                }
            }

        }

        /// <summary>
        /// Runs for every box in the filter panel, including Support/Resistance. After start-up it
        /// queues an event and redraws the list at once from the current JSON; the registry write
        /// happens in every case, during Form1_Load too.
        /// </summary>
        private void filtercheck_CheckedChanged(object sender, EventArgs e)
        {
            if (this.doneInitialize)
            {
                EventList.Enqueue(2);
                DisplayChartPatternList();
            }


            CheckBox cb = (CheckBox)sender;
            if (cb.Checked == false)
            {
                SaveRegistry(cb.Name, "0");
            }
            else
            {
                SaveRegistry(cb.Name, "1");
            }

        }

        /// <summary>
        /// The registry value is read back only by Form1_Load, which turns TopMost on just for "1".
        /// </summary>
        private void onTopMostCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            if (cb.Checked == true)
            {
                this.TopMost = true;
                SaveRegistry("ontop", "1");
            }
            else
            {
                this.TopMost = false;
                SaveRegistry("ontop", "0");
            }
        }
        /// <summary>
        /// Leaving the box re-checks only when the text differs from License, so moving focus with
        /// the same text makes no server call.
        /// </summary>
        private void licenseTextBox_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (this.License != textBox.Text)
            {
                this.License = textBox.Text;
                SaveRegistry("license", this.licenseTextBox.Text);
                CheckSsid();
            }
        }

        /// <summary>
        /// Enter also re-checks an unchanged licence while it is invalid, which lets the user retry
        /// after the server could not be reached.
        /// </summary>
        private void licenseTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (this.License != this.licenseTextBox.Text|| !this.LicenseValid)
                {
                    this.License = this.licenseTextBox.Text;
                    SaveRegistry("license", this.licenseTextBox.Text);
                    CheckSsid();
                }
            }
        }

        /// <summary>
        /// Clicks without a valid licence do nothing. A fresh CurrentMonitorJson list replaces the
        /// old one before the event is queued; the button stays disabled with the text "Scanning"
        /// until DoneMonitorScan.
        /// </summary>
        private void monitorScanBtn_Click(object sender, EventArgs e)
        {
            if (LicenseValid == true)
            {
                CurrentMonitorJson = new List<string>();
                this.EventList.Enqueue(4);
                this.monitorScanBtn.Enabled = false;
                this.monitorScanBtn.Text = "Scanning";
            }
        }
        /// <summary>
        /// Hover highlight for the scan grid, matching the chart grid's handler.
        /// </summary>
        private void monitorGridView_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                for (var i = 0; i < monitorGridView.ColumnCount; i++)
                {
                    monitorGridView.Rows[e.RowIndex].Cells[i].Style.BackColor = Color.FromArgb(97, 97, 97);
                }
            }
        }

        /// <summary>
        /// Leaves the row at RealMonitorSelectedIndex grey so the clicked scan result stays marked.
        /// </summary>
        private void monitorGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                for (var i = 0; i < monitorGridView.ColumnCount; i++)
                {
                    for (var j = 0; j < monitorGridView.RowCount; j++)
                    {
                        if (j != RealMonitorSelectedIndex)
                        {
                            monitorGridView.Rows[j].Cells[i].Style.BackColor = Color.FromArgb(34, 34, 34);
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Clicks are ignored while the button reads "Scanning", so the text set in
        /// monitorScanBtn_Click and reset by DoneMonitorScan doubles as the scan-running flag.
        /// Column 0 must hold an int id for the cast.
        /// </summary>
        private void monitorGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (this.monitorScanBtn.Text != "Scanning")
                {
                    this.MonitorSelectedIndex = (int)monitorGridView.Rows[e.RowIndex].Cells[0].Value;
                    this.RealMonitorSelectedIndex = e.RowIndex;
                    this.CurrentMode = "monitor";
                    EventList.Enqueue(5);
                }
            }
        }

        private void monitorGridView_SelectionChanged(object sender, EventArgs e)
        {
            monitorGridView.ClearSelection();
        }

        /// <summary>
        /// Only saves the state; MonitorTimeframeFilter reads the boxes' live Checked values, so no
        /// event is queued here.
        /// </summary>
        private void monitorCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            if (cb.Checked == false)
            {
                SaveRegistry(cb.Name, "0");
            }
            else
            {
                SaveRegistry(cb.Name, "1");
            }
        }

        /// <summary>
        /// Queues a final event code; closing is never cancelled here.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.EventList.Enqueue(100);
        }

        /// <summary>
        /// Signature shared by UpdateChartPatternList and UpdateMonitorList for their BeginInvoke
        /// calls.
        /// </summary>
        public delegate void UpdateTableDelegate(DataTable table);

    }
}
