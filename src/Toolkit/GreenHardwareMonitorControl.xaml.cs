/*
 * Shows one selectable button per fan and a stack of per-fan control panels at one spot, of which
 * only the selected fan's panel is visible and polling. FanCombineData pairs each button with its
 * panel and relays the panel's mode-change callback. All panels share one MOTHERBOARD_VARIABLE, so
 * they use the same ini file and service client. The auto fan button sets the ini key AutoFan/Run
 * to on, stops every panel's thread and runs RunAutoFan on a worker, which polls that key each
 * second and, once it is empty, has the UI thread run EndTimeDlg.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ECO.Toolkit
{
	/// <summary>
	/// Interaction logic for GreenHardwareMonitorControl.xaml
	/// </summary>
	public partial class GreenHardwareMonitorControl : UserControl
	{
        AutoFan formAutoFan = null;
        private Button m_autoFan = null;
        private MOTHERBOARD_VARIABLE motherboard_variable { get; set; }
        private int m_fanIndex;
        /// <summary>
        /// Read-only dependency property backing ModeChange; only ModeSelectChange writes it,
        /// through the private key.
        /// </summary>
        private static readonly DependencyPropertyKey ModeChangePropertyKey = DependencyProperty.RegisterReadOnly("ModeChange2", typeof(string), typeof(GreenCutPowerControl), new PropertyMetadata(""));
        public static readonly DependencyProperty ModeChangeProperty = ModeChangePropertyKey.DependencyProperty;
        /// <summary>
        /// Set by the click handler on the UI thread and cleared by the RunAutoFan worker; it keeps
        /// the worker's loop running.
        /// </summary>
        private bool bAutoFan = false;
        List<FanCombineData> m_listComFan = null;
        List<BIOSItemType> m_listFan = null;
        System.Threading.Thread Thread_AutoFan = null;
        private delegate void TimerEnd();
        private LanguageCenterGreen m_langCenterG = null;

		public GreenHardwareMonitorControl(List<BIOSItemType> listFan, LanguageCenterGreen langCenterG)
		{
			this.InitializeComponent();
            motherboard_variable = new MOTHERBOARD_VARIABLE();
            motherboard_variable.Image_Path = @"/Image\";
            motherboard_variable.bSmartFanControl_4_Points = true;
            motherboard_variable.inip = new IniProcessor(@"C:\PELRAVEL\MSIECO\MSIECO.cfg");
            motherboard_variable.cli = new ServiceClient("PELRAVEL_ECOSERVICE");
            motherboard_variable.langCenterG = langCenterG;
            m_listComFan = new List<FanCombineData>();
            m_listFan = new List<BIOSItemType>(listFan);
            initialUI();
		}

        /// <summary>
        /// Expects at least one fan item, since the first pair is selected by default. Buttons
        /// stack down at x 645 with a 49-pixel pitch, so with three fans they sit at 71, 120 and
        /// 169 and the auto fan button takes the next slot at 218. Every control panel sits at
        /// (100, 25), so selection is only a visibility switch.
        /// </summary>
        private void initialUI()
        {
            for (int i = 0; i < m_listFan.Count; i++)
            {
                FanCombineData fanPair = new FanCombineData(motherboard_variable, m_listFan[i].itemName, m_listFan[i].tagName);
                fanPair.m_fan.MouseLeftButtonDown += Fan_MouseLeftButtonDown;
                // Mode changes relayed from a fan's control panel end at this callback, which does
                // nothing.
                fanPair.CustomDataContextCallback = () => { return null; };
                Canvas.SetLeft(fanPair.m_fan, 645);
                Canvas.SetTop(fanPair.m_fan, 71 + i * 49);
                this.Canvas_Main.Children.Add(fanPair.m_fan);
                Canvas.SetLeft(fanPair.m_fanControl, 100);
                Canvas.SetTop(fanPair.m_fanControl, 25);
                this.Canvas_Main.Children.Add(fanPair.m_fanControl);
                fanPair.m_fanControl.Visibility = System.Windows.Visibility.Hidden;
                m_listComFan.Add(fanPair);
            }
            m_listComFan[0].m_fan.SetStatus(true);
            m_listComFan[0].m_fanControl.Visibility = System.Windows.Visibility.Visible;
            m_fanIndex = 0;
            m_autoFan = new Button();
            m_autoFan.Click += new RoutedEventHandler(m_autoFan_Click);
            m_autoFan.Style = Application.Current.FindResource("Style_Button_AutoFan") as Style;
            Canvas.SetLeft(m_autoFan, 645);
            Canvas.SetTop(m_autoFan, 71 + m_listFan.Count * 49);
            this.Canvas_Main.Children.Add(m_autoFan);
        }

        public System.Func<object> CustomDataContextCallback { get; set; }
        public string ModeChange { get { return (string)GetValue(ModeChangeProperty); } }
        private void ModeSelectChange(string mode)
        {
            this.SetValue(ModeChangePropertyKey, mode);
            if (CustomDataContextCallback != null)
            {
                this.CustomDataContextCallback();
            }
        }
        /// <summary>
        /// Passes the state to every fan panel, not only the visible one. Clearing Thread_AutoFan
        /// when stopping makes the next auto fan click start a fresh worker.
        /// </summary>
        public void SetThreadStatus(bool status)
        {
            for (int i = 0; i < m_listComFan.Count; i++)
            {
                m_listComFan[i].m_fanControl.SetThreadStatus(status);
            }
            if (!status)
            {
                Thread_AutoFan = null;
            }
        }
        /// <summary>
        /// Indexes at or beyond the fan count are ignored. Re-enabling restores the button's own
        /// pressed state, and the auto fan button follows the state only when the index is the
        /// selected fan.
        /// </summary>
        public void SetEnabled(int index, bool state)
        {
            if (index < m_listComFan.Count)
            {
                m_listComFan[index].SetEnabled(state);
                if (state)
                {
                    m_listComFan[index].m_fan.SetStatus(m_listComFan[index].m_fan.IsPress);
                }

                if (index == this.m_fanIndex)
                {
                    this.m_autoFan.IsEnabled = state;
                }
            }
        }

        #region Auto Fan
        /// <summary>
        /// Runs on the worker started by m_autoFan_Click. Joining the current thread with a timeout
        /// serves as a one-second wait between reads of the ini key.
        /// </summary>
        private void RunAutoFan()
        {
            motherboard_variable.cli.Execute(ServiceCommand.WM_SET_NAUTO_FAN);
            while (bAutoFan)
            {
                // Close Fan
                if (String.IsNullOrWhiteSpace(motherboard_variable.inip.getKeyValue("AutoFan", "Run")))
                {
                    bAutoFan = false;
                    if (formAutoFan != null)
                    {
                        // The dialog and buttons belong to the UI thread, so the reset is
                        // marshalled there; the modal dialog's message loop keeps the dispatcher
                        // able to run it.
                        this.Dispatcher.Invoke(new TimerEnd(EndTimeDlg));
                        return;
                    }
                }
                // Check Timer
                System.Threading.Thread.CurrentThread.Join(1000);
            }
        }

        /// <summary>
        /// Runs on the UI thread. Closing the dialog lets ShowDialog in the click handler return.
        /// Every enabled fan panel, not only the visible one, gets its thread back and reloads its
        /// data, with DoEvents letting pending messages run between panels.
        /// </summary>
        private void EndTimeDlg()
        {
            m_autoFan.IsEnabled = true; 
            Thread_AutoFan = null;
            formAutoFan.Close();
            for (int i = 0; i < m_listComFan.Count; i++)
            {
                if (m_listComFan[i].m_fan.IsEnabled)
                {
                    m_listComFan[i].m_fanControl.SetThreadStatus(true);
                    m_listComFan[i].m_fanControl.initialFanData(true);
                    System.Windows.Forms.Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Passes the eight curve values straight to the fan panel at index, which must be a
        /// position in the fan list.
        /// </summary>
        public void ModeSetFan(int index, int min, int smin, int smax, int max, int low, int slow, int shigh, int high)
        {
                m_listComFan[index].m_fanControl.ModeSetFan(min, smin, smax, max, low, slow, shigh, high);
        }
        #endregion

        #region Form Event
        /// <summary>
        /// A worker is started only when none is alive, so repeated clicks reuse a running one. The
        /// per-fan threads are stopped and the ini key is set to on before it starts, so its first
        /// read finds the key set. ShowDialog holds this handler until EndTimeDlg closes the
        /// dialog.
        /// </summary>
        private void m_autoFan_Click(object sender, RoutedEventArgs e)
        {
            this.ModeSelectChange("none");
            // Set before a new thread starts, so its first loop check does not find it false and
            // end without ever closing the dialog.
            bAutoFan = true;
            if (Thread_AutoFan == null || !Thread_AutoFan.IsAlive)
            {
                for (int i = 0; i < m_listComFan.Count; i++)
                {
                    m_listComFan[i].m_fanControl.SetThreadStatus(false);
                }
                motherboard_variable.inip.setKeyValue("AutoFan", "Run", "on");
                Thread_AutoFan = new System.Threading.Thread(RunAutoFan);
                Thread_AutoFan.Start();
            }
            m_autoFan.IsEnabled = false;
            formAutoFan = new AutoFan();
            formAutoFan.ShowDialog();
        }
        /// <summary>
        /// Matches the clicked button by Name, which comes from the item's tagName, so tag names
        /// must be distinct for one fan to be selected. The chosen panel is shown and polled while
        /// all others are hidden and stopped, and the auto fan button mirrors the chosen fan's
        /// enabled state.
        /// </summary>
        private void Fan_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            FanCKB f = sender as FanCKB;
            for (int i = 0; i < m_listComFan.Count; i++)
            {
                if (f.Name == m_listComFan[i].m_fan.Name)
                {
                    m_listComFan[i].m_fan.SetStatus(true);
                    m_listComFan[i].m_fanControl.Visibility = System.Windows.Visibility.Visible;
                    m_listComFan[i].m_fanControl.SetThreadStatus(true);
                    m_fanIndex = i;
                    m_autoFan.IsEnabled = m_listComFan[i].m_fan.IsEnabled;
                }
                else
                {
                    m_listComFan[i].m_fan.SetStatus(false);
                    m_listComFan[i].m_fanControl.Visibility = System.Windows.Visibility.Hidden;
                    m_listComFan[i].m_fanControl.SetThreadStatus(false);
                }
            }
        }
        #endregion

    }

    public class FanCombineData
    {
        public FanCKB m_fan = null;
        public GreenHMFanControl m_fanControl = null;
        private static readonly DependencyPropertyKey ModeChangePropertyKey = DependencyProperty.RegisterReadOnly("ModeChange3", typeof(string), typeof(GreenCutPowerControl), new PropertyMetadata(""));
        public static readonly DependencyProperty ModeChangeProperty = ModeChangePropertyKey.DependencyProperty;

        public FanCombineData(MOTHERBOARD_VARIABLE motherboard_variable, string text, string name)
        {
            m_fan = new FanCKB(text);
            m_fan.Name = name;
            m_fanControl = new GreenHMFanControl(motherboard_variable, text, name);
            m_fanControl.CustomDataContextCallback = () =>
            {
                this.ModeSelectChange("none");
                return null;
            };
        }

        public System.Func<object> CustomDataContextCallback { get; set; }
        public string ModeChange { get { return "none"; } }
        private void ModeSelectChange(string mode)
        {
            if (CustomDataContextCallback != null)
                this.CustomDataContextCallback();
        }

        public void SetEnabled(bool state)
        {
            m_fan.IsEnabled = state;
            m_fanControl.SetEnabled(state);
        }
    }
}
