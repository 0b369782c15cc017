/*
 * Builds the mode and cut-power tab on one canvas: three mode buttons, one switch per support-list
 * item, a fan-stop toggle and an Apply button, all at fixed pixel positions beside the board
 * picture. A mode click writes the choice to inip2 under both BTN_Mode and Save_Mode, sets the
 * three read-only ModeChange properties and then runs the callbacks, which read those properties
 * to drive other panels. A switch click only enables Apply. Apply writes each changed switch to
 * inip and sends that switch's own service command. m_listStored holds the last kept state of each
 * switch and is shared by Apply and by the polling refresh that SetThreadStatus starts; the
 * refresh runs through the dispatcher, so every access happens on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace ECO.Toolkit
{
    /// <summary>
    /// The ECO power tab: the ECO, Lounge and Server mode buttons, and one cut-power switch per
    /// item of the board's support list beside the board picture. The chosen mode is kept in
    /// MSIECO.cfg ([BTN_Mode] for the banner, [Save_Mode] for the next start, "1" eco, "2" lounge,
    /// "3" server, "0" none); each switch's state in ECO_Service.cfg [CTRL_STATUS] ControlN, "1"
    /// with power and "0" cut.
    /// </summary>
    public class GreenCutPowerControl : UserControl
    {
        /// <summary>
        /// Order matters: button i stands for mode value i + 1 in the mode keys, and these strings
        /// are what the ModeChange properties carry; the power-management tab's ModePresets uses
        /// the same three keys.
        /// </summary>
        private static readonly string[] Modes = { "eco", "lounge", "server" };

        /// <summary>
        /// Read-only dependency properties are set only through the private keys in SetModes, and
        /// outside code reads them. Each starts as "none", which SetModeToNone and initSaveMode
        /// also use to mean no work for that part.
        /// </summary>
        private static readonly DependencyPropertyKey ModeChangePropertyKey = DependencyProperty.RegisterReadOnly("ModeChange", typeof(string), typeof(GreenCutPowerControl), new PropertyMetadata("none"));
        public static readonly DependencyProperty ModeChangeProperty = ModeChangePropertyKey.DependencyProperty;
        private static readonly DependencyPropertyKey ModeChangeApplyPropertyKey = DependencyProperty.RegisterReadOnly("ModeChangeApply", typeof(string), typeof(GreenCutPowerControl), new PropertyMetadata("none"));
        public static readonly DependencyProperty ModeChangeApplyProperty = ModeChangeApplyPropertyKey.DependencyProperty;
        private static readonly DependencyPropertyKey ModeChangeFanApplyPropertyKey = DependencyProperty.RegisterReadOnly("ModeChangeFanApply", typeof(string), typeof(GreenCutPowerControl), new PropertyMetadata("none"));
        public static readonly DependencyProperty ModeChangeFanApplyProperty = ModeChangeFanApplyPropertyKey.DependencyProperty;

        private Canvas Canvas_Main = new Canvas();
        private MB.Mainboard m_ucMB;
        private List<GreenModeBTN> m_listMode = new List<GreenModeBTN>();
        private List<GreenControlCKB> m_listControl = new List<GreenControlCKB>();
        /// <summary>
        /// Last kept state of each switch, index-aligned with m_listControl. Apply compares the
        /// switches with it to find what to send, and UpdateStatus compares the file with it to
        /// find what the service changed.
        /// </summary>
        private List<bool> m_listStored = new List<bool>();
        private GreenTempSwitchBTN m_fanStop;
        private Button m_apply;
        private IniProcessor inip;
        private IniProcessor inip2;
        private ServiceClient cli;
        /// <summary>
        /// Current polling worker. A worker loops only while it is still this reference, so setting
        /// it to null or to a newer thread ends the old one.
        /// </summary>
        private Thread m_runThread;
        private delegate void UpdateUI();

        public GreenCutPowerControl(string mb, List<string> listControlName, LanguageCenterGreen langCenterG)
        {
            inip = new IniProcessor();
            // inip2 holds the mode keys (BTN_Mode, Save_Mode) and Fan_Stop, while inip holds the
            // CTRL_STATUS switch states.
            inip2 = new IniProcessor(@"C:\PELRAVEL\MSIECO\MSIECO.cfg");
            cli = new ServiceClient("PELRAVEL_ECOSERVICE");
            Content = Canvas_Main;

            m_ucMB = new MB.Mainboard(mb);
            Canvas.SetLeft(m_ucMB, 10);
            Canvas.SetTop(m_ucMB, 0);
            Canvas_Main.Children.Add(m_ucMB);

            for (int i = 0; i < Modes.Length; i++)
            {
                GreenModeBTN btn = new GreenModeBTN(i + 1);
                // The labels are in the same order as Modes, so label i names mode i.
                btn.m_control.Text = new string[] { langCenterG.ECOMode, langCenterG.LoungeMode, langCenterG.ServerMode }[i];
                btn.m_control.Foreground = Brushes.White;
                btn.m_control.FontFamily = new FontFamily("Arial");
                btn.m_control.Padding = new Thickness(15, 9, 0, 0);
                btn.m_control.Width = 240;
                btn.m_control.Height = 36;
                btn.MouseLeftButtonDown += m_mode_MouseLeftButtonDown;
                Canvas.SetLeft(btn, 590);
                // Rows are 40 px apart from 4, putting the buttons at 4, 44 and 84; the switches
                // start at 132, below the last button.
                Canvas.SetTop(btn, 4 + 40 * i);
                Canvas_Main.Children.Add(btn);
                m_listMode.Add(btn);
            }

            for (int i = 0; i < listControlName.Count; i++)
            {
                // A missing key reads as "0", so a switch never written shows as cut. The switch
                // and m_listStored get the same value, so nothing differs and Apply has nothing to
                // send at start.
                bool stored = inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "1";
                GreenControlCKB ckb = new GreenControlCKB(GetItemText(listControlName[i], langCenterG), 13, Brushes.White, i, m_ucMB);
                ckb.SetStatus(stored);
                ckb.MouseLeftButtonDown += m_control_MouseLeftButtonDown;
                Canvas.SetLeft(ckb, 590);
                // Rows are 28 px apart from 132, so the twelfth switch (i = 11) sits at 440, 8 px
                // above the fan-stop toggle at 448.
                Canvas.SetTop(ckb, 132 + 28 * i);
                Canvas_Main.Children.Add(ckb);
                m_listControl.Add(ckb);
                m_listStored.Add(stored);
            }

            // Stops the CPU fan below a set temperature; the service reads the choice with the
            // CPU fan's settings.
            m_fanStop = new GreenTempSwitchBTN(langCenterG.FanStop);
            m_fanStop.m_control.Width = 240;
            m_fanStop.m_control.Height = 24;
            // Shows pressed only when Fan_Stop mode is exactly "1"; a missing or other value shows
            // unpressed.
            m_fanStop.SetBackground(inip2.getKeyValue("Fan_Stop", "mode", "0") == "1" ? "down" : "default");
            m_fanStop.MouseLeftButtonDown += m_fanStop_MouseLeftButtonDown;
            Canvas.SetLeft(m_fanStop, 590);
            Canvas.SetTop(m_fanStop, 448);
            Canvas_Main.Children.Add(m_fanStop);

            m_apply = new Button();
            m_apply.Width = 110;
            m_apply.Height = 23;
            m_apply.Click += new RoutedEventHandler(m_apply_Click);
            m_apply.Style = Application.Current.FindResource("Style_Button_ApplyGreen") as Style;
            // Stays disabled until a switch click reports a change, and Apply disables it again.
            m_apply.IsEnabled = false;
            Canvas.SetLeft(m_apply, 720);
            Canvas.SetTop(m_apply, 490);
            Canvas_Main.Children.Add(m_apply);
        }

        /// <summary>
        /// Maps a support-list name to its localized label. SYSFAN1 and SYSFAN2 share one text with
        /// a number appended, and an unknown name is shown unchanged.
        /// </summary>
        private static string GetItemText(string name, LanguageCenterGreen langCenterG)
        {
            switch (name)
            {
                case "CPUFAN": return langCenterG.CPUF;
                case "SYSFAN1": return langCenterG.SYSF + " 1";
                case "SYSFAN2": return langCenterG.SYSF + " 2";
                case "PCI": return langCenterG.PCI_Slot;
                case "AUDIO": return langCenterG.Audio;
                case "VIDEO": return langCenterG.HDMI_DVI_DSub;
                case "LAN": return langCenterG.LAN_Port;
                case "FRONTUSB": return langCenterG.FrontUSB;
                case "HDDLED": return langCenterG.HDD_LED;
                case "POWERLED": return langCenterG.PowerLED;
                case "ECOLED": return langCenterG.ECO_LED;
                case "LANLED": return langCenterG.LAN_LED;
                default: return name;
            }
        }

        /// <summary>
        /// Hooks set by the host. The first two run on a mode click and the third only when
        /// initSaveMode restores a mode. Each is skipped when null, and its return value is
        /// ignored.
        /// </summary>
        public Func<object> CustomDataContextCallback { get; set; }
        public Func<object> CustomDataContextCallback2 { get; set; }
        public Func<object> CustomDataContextCallback3 { get; set; }
        public string ModeChange { get { return (string)GetValue(ModeChangeProperty); } }
        public string ModeChangeApply { get { return (string)GetValue(ModeChangeApplyProperty); } }
        public string ModeChangeFanApply { get { return (string)GetValue(ModeChangeFanApplyProperty); } }

        /// <summary>
        /// All three values are set on every call, so nothing from an earlier mode is left behind.
        /// Callers set them before running any callback, so the callbacks see the new values.
        /// </summary>
        private void SetModes(string mode, string apply, string fanApply)
        {
            SetValue(ModeChangePropertyKey, mode);
            SetValue(ModeChangeApplyPropertyKey, apply);
            SetValue(ModeChangeFanApplyPropertyKey, fanApply);
        }

        /// <summary>
        /// At most one button shows pressed. An index of -1, as SetModeToNone passes, unpresses
        /// them all.
        /// </summary>
        private void PressMode(int index)
        {
            for (int i = 0; i < m_listMode.Count; i++)
            {
                m_listMode[i].SetBackground(i == index ? "down" : "default");
            }
        }

        /// <summary>
        /// Restores the mode saved at the last choice: the button shows pressed, and the fan
        /// presets of the mode are sent again (the BIOS settings have stayed).
        /// </summary>
        public void initSaveMode()
        {
            // Save_Mode "1" to "3" maps to index 0 to 2; for example, "2" gives 1, which is
            // lounge. A value of "0", a missing key or any other value gives -1, and nothing is
            // restored.
            int index = Array.IndexOf(new string[] { "1", "2", "3" }, inip2.getKeyValue("Save_Mode", "mode", "0"));
            if (index < 0)
                return;
            PressMode(index);
            // ModeChangeApply stays "none" while ModeChangeFanApply carries the mode. BTN_Mode and
            // Save_Mode are not written again here.
            SetModes(Modes[index], "none", Modes[index]);
            if (CustomDataContextCallback3 != null)
                CustomDataContextCallback3();
        }

        /// <summary>
        /// Called when another panel changes a setting by hand: no mode is chosen any more.
        /// </summary>
        public void SetModeToNone()
        {
            PressMode(-1);
            SetModes("none", "none", "none");
            // Clearing both keys means the next start restores no mode.
            inip2.setKeyValue("BTN_Mode", "mode", "0");
            inip2.setKeyValue("Save_Mode", "mode", "0");
        }

        private void m_mode_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The sender is always one of the three buttons added in the constructor, so the index
            // is 0 to 2 and is written as "1" to "3".
            int index = m_listMode.IndexOf(sender as GreenModeBTN);
            PressMode(index);
            inip2.setKeyValue("BTN_Mode", "mode", (index + 1).ToString());
            inip2.setKeyValue("Save_Mode", "mode", (index + 1).ToString());
            // The first callback shows the banner and the mode's power-management values, the
            // second applies them and the fan presets.
            SetModes(Modes[index], Modes[index], Modes[index]);
            if (CustomDataContextCallback != null)
                CustomDataContextCallback();
            if (CustomDataContextCallback2 != null)
                CustomDataContextCallback2();
        }

        private void m_control_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // A click whose IsChanged is false leaves Apply as it was. Apply compares every switch
            // with m_listStored anyway, so an enabled Apply with no real difference sends nothing.
            if ((sender as GreenControlCKB).IsChanged)
                m_apply.IsEnabled = true;
        }

        private void m_fanStop_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            m_fanStop.SetBackground(m_fanStop.IsPress ? "default" : "down");
            // The key is written before WM_SET_SF1 is sent, so the service finds the new Fan_Stop
            // value when it handles the command.
            inip2.setKeyValue("Fan_Stop", "mode", m_fanStop.IsPress ? "1" : "0");
            cli.Execute(ServiceCommand.WM_SET_SF1);
        }

        /// <summary>
        /// Keeps and sends each switch that differs from its kept state; the service reads the new
        /// state from ControlN.
        /// </summary>
        private void m_apply_Click(object sender, RoutedEventArgs e)
        {
            for (int i = 0; i < m_listControl.Count; i++)
            {
                if (m_listControl[i].IsCheck != m_listStored[i])
                {
                    m_listStored[i] = m_listControl[i].IsCheck;
                    inip.setKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), m_listStored[i] ? "1" : "0");
                    // Each changed switch gets its own command, counted from WM_SET_CTRL1. For
                    // example, switch 3 (i = 2) sends WM_SET_CTRL1 + 2, and unchanged switches
                    // send nothing.
                    cli.Execute(ServiceCommand.WM_SET_CTRL1 + i);
                }
            }
            m_apply.IsEnabled = false;
        }

        /// <summary>
        /// While running, the kept states are read every two seconds, so a change the service
        /// makes shows on every switch the user has not changed since. Stopping only clears the
        /// reference; the worker ends on its next wake-up.
        /// </summary>
        public void SetThreadStatus(bool status)
        {
            if (status)
            {
                // Starting while the current worker is alive does nothing. After a stop the
                // reference is null, so a new worker starts even if the old one is still sleeping.
                if (m_runThread == null || !m_runThread.IsAlive)
                {
                    m_runThread = new Thread(RunThread);
                    m_runThread.Start();
                }
            }
            else
            {
                m_runThread = null;
            }
        }

        private void RunThread()
        {
            Thread t = Thread.CurrentThread;
            // The check comes before the sleep. A worker that has been stopped or replaced still
            // wakes, runs UpdateStatus once more and only then exits.
            while (t == m_runThread)
            {
                Thread.Sleep(2000);
                // Invoke blocks until UpdateStatus has run on the UI thread, which owns the
                // switches and m_listStored.
                this.Dispatcher.Invoke(new UpdateUI(UpdateStatus));
            }
        }

        private void UpdateStatus()
        {
            for (int i = 0; i < m_listControl.Count; i++)
            {
                bool stored = inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "1";
                // Only a change in the file since the last read counts. For example, kept 1 and
                // file now 0: a switch still showing 1 is set to 0, but a switch the user set to 0
                // without applying is left alone. Either way m_listStored becomes 0, so Apply no
                // longer sees that switch as changed.
                if (stored != m_listStored[i])
                {
                    if (m_listControl[i].IsCheck == m_listStored[i])
                        m_listControl[i].SetStatus(stored);
                    m_listStored[i] = stored;
                }
            }
        }
    }
}
