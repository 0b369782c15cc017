/*
 * Shows one fan's smart-curve editor laid over a chart that plots temperature against a fan
 * reading, plus a name label, a live value and a defaults button. The curve starts from fixed
 * points. Those are replaced by values saved in the INI section named by Title. CallSetSmartFan
 * writes them back and sends the service command picked by fIndex. A worker thread wakes every two
 * seconds and runs UpdateInfo on the UI thread, which reads the service's registry values and
 * extends the chart series. SetEnabled and SetThreadStatus start and stop that polling, and
 * ModeChange plus CustomDataContextCallback report edits to the host.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Research.DynamicDataDisplay;
using Microsoft.Research.DynamicDataDisplay.Charts.Axes;
using System.Windows.Media;
using Microsoft.Research.DynamicDataDisplay.DataSources;
using Microsoft.Research.DynamicDataDisplay.PointMarkers;
using Microsoft.Research.DynamicDataDisplay.Charts;
using System.Windows.Media.Imaging;
using System.Windows.Documents;
using System.Threading;

namespace ECO.Toolkit
{
    /// <summary>
    /// SmartFanControlMain.xaml 的互動邏輯
    /// </summary>
    public partial class SmartFanControlMain : UserControl
    {
        ChartPlotter smart_chart = new ChartPlotter();
        LineAndMarker<ElementMarkerPointsGraph> chart;
        /// <summary>
        /// Trail of past readings drawn as a gray line; UpdateInfo keeps it at no more than 61
        /// points.
        /// </summary>
        ObservableCollection<Point> cpufan_data = new ObservableCollection<Point>();
        /// <summary>
        /// Holds at most one point, the latest reading, drawn with a gray circle marker.
        /// </summary>
        ObservableCollection<Point> cpufan_CurrentPoint = new ObservableCollection<Point>();
        private MOTHERBOARD_VARIABLE m_motherboard_variable;
        private List<ServiceCommand> m_listCommand;
        private SmartFanControl m_smart;
        private TextBlock m_item;
        private TextBlock m_value;
        private Button m_default;

        /// <summary>
        /// Identifies the live polling thread: RunThread loops only while its own thread is the one
        /// stored here, so clearing or replacing this field ends an older loop.
        /// </summary>
        Thread m_runThread;
        string m_speed;
        string m_temper;
        string m_fanRegPath;

        int fIndex;
        string Title;
        bool bOS;
        string regPath;

        private Func<Object> customDataContextCallback;

        /// <summary>
        /// Read-only, so only ModeSelectChange can set it, through this key; outside code reads it
        /// via ModeChange.
        /// </summary>
        private static readonly DependencyPropertyKey ModeChangePropertyKey =
            DependencyProperty.RegisterReadOnly("ModeChange5", typeof(string),
            typeof(GreenCutPowerControl), new PropertyMetadata(""));

        public static readonly DependencyProperty ModeChangeProperty = ModeChangePropertyKey.DependencyProperty;

        public SmartFanControlMain(MOTHERBOARD_VARIABLE motherboard_variable, int fanIndex, string title)
        {
            InitializeComponent();
            m_motherboard_variable = motherboard_variable;
            fIndex = fanIndex;
            Title = title;

            // Indexed with fIndex - 1, so fIndex must be 1 to 5 to pick WM_SET_SF1 to WM_SET_SF5.
            m_listCommand = new List<ServiceCommand>();
            m_listCommand.Add(ServiceCommand.WM_SET_SF1);
            m_listCommand.Add(ServiceCommand.WM_SET_SF2);
            m_listCommand.Add(ServiceCommand.WM_SET_SF3);
            m_listCommand.Add(ServiceCommand.WM_SET_SF4);
            m_listCommand.Add(ServiceCommand.WM_SET_SF5);

            // On a 64-bit OS the values are read from the Wow6432Node branch of HKLM.
            bOS = Environment.Is64BitOperatingSystem;
            if (bOS)
                regPath = @"SOFTWARE\Wow6432Node\PELRAVEL\ECO Center Pro";
            else
                regPath = @"SOFTWARE\PELRAVEL\ECO Center Pro";

            smart_chart.IsEnabled = false;
            smart_chart.Width = 510;
            smart_chart.Height = 250;
            smart_chart.Background = Brushes.Transparent;

            smart_chart.MainHorizontalAxis = null;
            smart_chart.MainVerticalAxis = null;

            //remove default mousenavigator
            smart_chart.Children.Remove(smart_chart.MouseNavigation);
            //remove default context menu
            smart_chart.DefaultContextMenu.Remove();

            // Fixed view of X from 24.5 to 90 and Y from 0 to 110; with AutoFitToView off, new
            // points never rescale it.
            smart_chart.Viewport.Visible = new Rect(24.50, 0, 65.500, 110.0);
            smart_chart.IsEnabled = false;
            smart_chart.Viewport.AutoFitToView = false;

            Canvas.SetLeft(smart_chart, 24);
            Canvas.SetTop(smart_chart, 24);

            Canvas_Main.Children.Add(smart_chart);

            bg.Source = new BitmapImage(new Uri("Pack://application:,,,/Image/Green/HardwareMonitor/Fan Control/Smart/monitor_enable.png"));


            // Placed at the same 24,24 offset as the chart, so the curve editor overlays the plot
            // area.
            m_smart = new SmartFanControl(motherboard_variable, "CPU");
            Canvas.SetLeft(m_smart, 24);
            Canvas.SetTop(m_smart, 24);
            Canvas_Main.Children.Add(m_smart);

            m_speed = motherboard_variable.Reg_Path;

            // Both branches read cputemp for temperature. Otherwise the digit checks run in order
            // and the last match wins, e.g. "SYS FAN 2" gives sysspeed2.
            if (motherboard_variable.Show_Name.IndexOf("CPU") > -1)
            {
                m_temper = "cputemp";
                m_fanRegPath = "cpuspeed";
            }
                
            else
            {
                if (motherboard_variable.Show_Name.IndexOf("1") > -1)
                    m_fanRegPath = "sysspeed1";
                if (motherboard_variable.Show_Name.IndexOf("2") > -1)
                    m_fanRegPath = "sysspeed2";
                if (motherboard_variable.Show_Name.IndexOf("3") > -1)
                    m_fanRegPath = "sysspeed3";
                m_temper = "cputemp";
            }

            // Fixed starting points (degree, percentage); they stay in place if initialFanData
            // fails to parse the INI values.
            m_smart.SetPositionForMinValue(40, 20, "CPU", false, false);
            m_smart.SetPositionForMin_2Value(50, 60, "CPU", false, false);
            m_smart.SetPositionForMax_2Value(60, 80, "CPU", false, false);
            m_smart.SetPositionForMaxValue(80, 100, "CPU", false, false);

            initialFanData();
            // Clears the trail from the end so removals never shift the remaining indexes, then
            // reports mode "none" to the host.
            m_smart.CustomDataContextCallback = () =>
            {
                for (int ap = cpufan_data.Count - 1; ap >= 0; ap--)
                {
                    cpufan_data.RemoveAt(ap);
                }
                ModeSelectChange("none");
                return null;
            };
            // Saves the edited curve and sends it to the service before reporting mode "none".
            m_smart.CustomDataContextCallback2 = () =>
            {
                this.CallSetSmartFan();
                ModeSelectChange("none");
                return null;
            };
            smart_chart.AddLineGraph(cpufan_data.AsDataSource(), Color.FromArgb(255, 165, 165, 165), 2);
            chart = smart_chart.AddLineGraph(cpufan_CurrentPoint.AsDataSource(),
                    new Pen(Brushes.Blue, 1), new CircleElementPointMarker { Size = 17.0, Brush = Brushes.Gray, Fill = Brushes.Gray }, null);
            m_item = new TextBlock();
            m_item.Foreground = Brushes.White;
            m_item.Text = motherboard_variable.Show_Name;
            m_item.FontFamily = new FontFamily("Arial");
            m_item.FontSize = 18;
            m_item.Foreground = new SolidColorBrush(Color.FromArgb(255, 124, 237, 45));
            Canvas.SetLeft(m_item, 25);
            Canvas.SetTop(m_item, 329);
            Canvas_Main.Children.Add(m_item);

            m_value = new TextBlock();
            m_value.Foreground = Brushes.White;
            m_value.Text = "     (rpm)";
            m_value.FontFamily = new FontFamily("Arial");
            m_value.FontSize = 18;
            m_value.Foreground = Brushes.White;
            Canvas.SetLeft(m_value, 144);
            Canvas.SetTop(m_value, 329);
            Canvas_Main.Children.Add(m_value);

            m_default = new Button();
            m_default.Width = 110;
            m_default.Height = 23;
            m_default.Click += new RoutedEventHandler(m_default_Click);
            m_default.Style = Application.Current.FindResource("Style_Button_DefaultGreen") as Style;

            Canvas.SetLeft(m_default, 546);
            Canvas.SetTop(m_default, 318);
            Canvas_Main.Children.Add(m_default);
            
            
            
            
            // Polling starts at once, so the chart fills without waiting for SetEnabled.
            SetThreadStatus(true);
        }

        /// <summary>
        /// Reads the four curve points from the INI section Title. Each "low/slow/shigh/high" key
        /// is a degree and each "min/smin/smax/max" key a percentage, matching what CallSetSmartFan
        /// writes. Every value is parsed before any point is moved, so one bad value leaves all
        /// four unchanged.
        /// </summary>
        public void initialFanData()
        {
            int min = 0;
            int smin = 0;
            int smax = 0;
            int max = 0;

            int low = 0;
            int slow = 0;
            int shigh = 0;
            int high = 0;

            try
            {
                low = Convert.ToInt32(m_motherboard_variable.inip.getKeyValue(Title, "low", "20"));
                min = Convert.ToInt32(m_motherboard_variable.inip.getKeyValue(Title, "min", "20"));

                slow = Convert.ToInt32(m_motherboard_variable.inip.getKeyValue(Title, "slow", "40"));
                smin = Convert.ToInt32(m_motherboard_variable.inip.getKeyValue(Title, "smin", "40"));

                shigh = Convert.ToInt32(m_motherboard_variable.inip.getKeyValue(Title, "shigh", "60"));
                smax = Convert.ToInt32(m_motherboard_variable.inip.getKeyValue(Title, "smax", "60"));

                high = Convert.ToInt32(m_motherboard_variable.inip.getKeyValue(Title, "high", "80"));
                max = Convert.ToInt32(m_motherboard_variable.inip.getKeyValue(Title, "max", "80"));
                // Degrees above 85 are cut to 85; percentages are used as read.
                if (low > 85)
                    low = 85;

                if (slow > 85)
                    slow = 85;

                if (shigh > 85)
                    shigh = 85;

                if (high > 85)
                    high = 85;

                m_smart.SetPositionForMinValue(low, min, "CPU", false, false);

                m_smart.SetPositionForMin_2Value(slow, smin, "CPU", false, false);

                m_smart.SetPositionForMax_2Value(shigh, smax, "CPU", false, false);

                m_smart.SetPositionForMaxValue(high, max, "CPU", false, false);

                // Processes pending Windows messages so the moved points are drawn right away.
                System.Windows.Forms.Application.DoEvents();
            }
            catch { }
        }

        public Func<Object> CustomDataContextCallback { get { return customDataContextCallback; } set { customDataContextCallback = value; } }

        public string ModeChange { get { return (string)GetValue(ModeChangeProperty); } }

        /// <summary>
        /// Updates ModeChange first, so the host's callback sees the new value when it runs.
        /// </summary>
        private void ModeSelectChange(string mode)
        {
            SetValue(ModeChangePropertyKey, mode);
            if (customDataContextCallback == null) return;
            customDataContextCallback();
        }

        /// <summary>
        /// Besides toggling the controls and background, this starts or stops polling and empties
        /// both series, so the chart starts blank when re-enabled.
        /// </summary>
        public void SetEnabled(bool state)
        {
            m_smart.IsEnabled = state;
            m_item.IsEnabled = state;
            m_value.IsEnabled = state;
            m_default.IsEnabled = state;

            SetThreadStatus(state);

            if (state)
                bg.Source = new BitmapImage(new Uri("Pack://application:,,,/Image/Green/HardwareMonitor/Fan Control/Smart/monitor_enable.png"));
            else
                bg.Source = new BitmapImage(new Uri("Pack://application:,,,/Image/Green/HardwareMonitor/Fan Control/Smart/monitor_disable.png"));

            cpufan_CurrentPoint.Clear();
            cpufan_data.Clear();
        }

        /// <summary>
        /// Stopping only clears the field; the loop exits after its current sleep and update. If
        /// polling is re-enabled before then, a new thread starts and the old one exits on its next
        /// check.
        /// </summary>
        public void SetThreadStatus(bool status)
        {
            if (status)
            {
                if (m_runThread == null || !m_runThread.IsAlive)
                {
                    m_runThread = new Thread(new ThreadStart(RunThread));
                    m_runThread.Start();
                }

            }
            else
                m_runThread = null;
        }

        /// <summary>
        /// Dispatcher.Invoke blocks until UpdateInfo has run on the UI thread, so updates never
        /// overlap.
        /// </summary>
        private void RunThread()
        {
            Thread th = Thread.CurrentThread;
            while (th == m_runThread)
            {
                Thread.Sleep(2000);

                this.Dispatcher.Invoke(new UpdateUI(UpdateInfo));

            }
        }

        private delegate void UpdateUI();

        /// <summary>
        /// Plots the temperature from m_temper against the value named by Reg_Path, and shows the
        /// raw m_fanRegPath value with the localized RPM unit.
        /// </summary>
        public void UpdateInfo()
        {
            RegistryKey reg = Registry.LocalMachine.OpenSubKey(regPath);
            string s;

            // Until the service has written its readings (no key, no value, or not a number yet),
            // a tick changes nothing and the next one reads again.
            try
            {
                string rpm = (string)reg.GetValue(m_fanRegPath);
                s = (string)reg.GetValue(m_speed);
                // A zero reading from m_fanRegPath forces the plotted value to zero, whatever
                // Reg_Path holds.
                if (rpm.Equals("0"))
                    s = rpm;

                int fan = Convert.ToInt32(s);

                s = (string)reg.GetValue(m_temper);
                int temper = Convert.ToInt32(s);
                if (cpufan_CurrentPoint.Count > 0)
                    cpufan_CurrentPoint.RemoveAt(0);

                // Temperatures under 40 are moved a quarter of the way toward 40, e.g. 20 becomes
                // 25, and 0 becomes 10. A zero fan value is drawn at 5 to keep the marker above
                // the bottom edge.
                cpufan_CurrentPoint.Add(new Point((temper<40)?(temper + ((40 - temper) * 0.25)): temper, fan == 0 ? 5 : fan));

                // Every earlier point moves one unit left per tick, so the trail drifts away from
                // the newest reading.
                for (int i = 0; i < cpufan_data.Count; i++)
                {
                    cpufan_data[i] = new Point(cpufan_data[i].X - 1, cpufan_data[i].Y);
                }

                // With 61 points the oldest is dropped before the add, so the trail never exceeds
                // 61.
                if (cpufan_data.Count > 60)
                    cpufan_data.RemoveAt(0);

                cpufan_data.Add(new Point((temper<40)?(temper + ((40 - temper) * 0.25)): temper, fan == 0 ? 5 : fan));

                s = (string)reg.GetValue(m_fanRegPath);
                m_value.Text = s + " (" + m_motherboard_variable.langCenterG.RPM + ")";
            }
            catch { }
            finally
            {
                if (reg != null)
                    reg.Close();
            }
        }

        /// <summary>
        /// Saves the four percentages and degrees read back from the editor under Title and marks
        /// the mode as "s". It then sends the fan's service command, presumably so the service
        /// picks up the saved settings.
        /// </summary>
        private void CallSetSmartFan()
        {
            m_motherboard_variable.inip.setKeyValue(Title, "min", m_smart.GetCurrentMinPercentage("CPU").ToString());
            m_motherboard_variable.inip.setKeyValue(Title, "smin", m_smart.GetCurrentMin_2Percentage("CPU").ToString());
            m_motherboard_variable.inip.setKeyValue(Title, "smax", m_smart.GetCurrentMax_2Percentage("CPU").ToString());
            m_motherboard_variable.inip.setKeyValue(Title, "max", m_smart.GetCurrentMaxPercentage("CPU").ToString());

            m_motherboard_variable.inip.setKeyValue(Title, "low", m_smart.GetCurrentMinDegree().ToString());
            m_motherboard_variable.inip.setKeyValue(Title, "slow", m_smart.GetCurrentMin_2Degree().ToString());
            m_motherboard_variable.inip.setKeyValue(Title, "shigh", m_smart.GetCurrentMax_2Degree().ToString());
            m_motherboard_variable.inip.setKeyValue(Title, "high", m_smart.GetCurrentMaxDegree().ToString());

            m_motherboard_variable.inip.setKeyValue(Title, "mode", "s");

            // Throws if fIndex is outside 1 to 5, after the INI values are already written.
            m_motherboard_variable.cli.Execute(m_listCommand[fIndex - 1]);
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Empties both series and sends the command again with whatever curve is already saved; it
        /// does not read the editor.
        /// </summary>
        public void SetMode()
        {
            cpufan_data.Clear();
            cpufan_CurrentPoint.Clear();
            m_motherboard_variable.inip.setKeyValue(Title, "mode", "s");
            m_motherboard_variable.cli.Execute(m_listCommand[fIndex - 1]);
        }

        /// <summary>
        /// Takes percentages first and degrees last, but passes each pair to the editor as degree
        /// then percentage.
        /// </summary>
        public void ModeSetFan(int min, int smin, int smax, int max, int low, int slow, int shigh, int high)
        {
            m_smart.SetPositionForMinValue(low, min, "CPU", false, false);
            m_smart.SetPositionForMin_2Value(slow, smin, "CPU", false, false);
            m_smart.SetPositionForMax_2Value(shigh, smax, "CPU", false, false);
            m_smart.SetPositionForMaxValue(high, max, "CPU", false, false);

            this.CallSetSmartFan();
        }

        /// <summary>
        /// Applies the saved defaults as if the button were pressed; the sender and arguments are
        /// not used.
        /// </summary>
        public void SetDefaultFan()
        {
            m_default_Click(null, null);
        }

        /// <summary>
        /// Reads each point from the "Def_" + Title section, so defaults never overwrite the user's
        /// section until CallSetSmartFan saves them there. Unlike initialFanData, degrees are not
        /// clamped. A bad value stops midway, leaving earlier points moved but nothing saved.
        /// </summary>
        private void m_default_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                m_smart.SetPositionForMinValue(Convert.ToInt32(m_motherboard_variable.inip.getKeyValue("Def_" + Title, "low", "20")),
                    Convert.ToInt32(m_motherboard_variable.inip.getKeyValue("Def_" + Title, "min", "20")), "CPU", false, false);

                m_smart.SetPositionForMin_2Value(Convert.ToInt32(m_motherboard_variable.inip.getKeyValue("Def_" + Title, "slow", "40")),
                    Convert.ToInt32(m_motherboard_variable.inip.getKeyValue("Def_" + Title, "smin", "40")), "CPU", false, false);

                m_smart.SetPositionForMax_2Value(Convert.ToInt32(m_motherboard_variable.inip.getKeyValue("Def_" + Title, "shigh", "60")),
                    Convert.ToInt32(m_motherboard_variable.inip.getKeyValue("Def_" + Title, "smax", "60")), "CPU", false, false);

                m_smart.SetPositionForMaxValue(Convert.ToInt32(m_motherboard_variable.inip.getKeyValue("Def_" + Title, "high", "80")),
                    Convert.ToInt32(m_motherboard_variable.inip.getKeyValue("Def_" + Title, "max", "80")), "CPU", false, false);

                CallSetSmartFan();
                ModeSelectChange("none");
            }
            catch { }
        }
    }
}
