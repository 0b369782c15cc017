/*
 * Shows one fan's manual speed setting on a circle control and its live speed read from the
 * registry. The constructor picks System or board artwork from the fan's display name, restores
 * the saved percent from the ini section named by title, and chooses the registry value name for
 * the speed. Each change reported by the circle updates the percent label and enables Apply. Apply
 * or SetMode writes the percent and mode "m" to the ini file and sends the WM_SET_MF command for
 * the fan's index. SetEnabled toggles the controls and starts or stops a thread that refreshes the
 * speed every two seconds.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Imaging;

using System.Windows.Threading;
using Microsoft.Win32;
using System.Threading;

using ECO.Toolkit.MB;


namespace ECO.Toolkit
{
    /// <summary>
    /// ManualFanControlMain.xaml 的互動邏輯
    /// </summary>
    public partial class ManualFanControlMain : UserControl
    {
        /// <summary>
        /// Supplies the display name, ini access through inip, the command sender cli and the
        /// language strings used throughout.
        /// </summary>
        MOTHERBOARD_VARIABLE m_motherboard_variable;
        /// <summary>
        /// Apply and SetMode index this list with fIndex - 1, so fanIndex 1 to 5 maps to WM_SET_MF1
        /// to WM_SET_MF5; any other value makes them throw.
        /// </summary>
        List<ServiceCommand> m_listCommand;
        ManualCircle m_manual;
        TextBlock m_item;
        TextBlock m_value;
        Button m_apply;
        Button m_default;
        /// <summary>
        /// The polling loop runs only while this field still refers to that thread; assigning null
        /// or a new thread ends the old loop at its next check.
        /// </summary>
        Thread m_runThread;
        string m_fanRegPath;
        int fIndex;
        string Title;
        bool isSystemFan;
        bool bOS;
        string regPath;

        public ManualFanControlMain(MOTHERBOARD_VARIABLE motherboard_variable, int fanIndex, string title)
        {
            InitializeComponent();

            m_motherboard_variable = motherboard_variable;
            fIndex = fanIndex;
            Title = title;
            // A name containing "System" gets the System Fan artwork and a 50 percent starting
            // step; any other name gets the board artwork and 25.
            if (m_motherboard_variable.Show_Name.IndexOf("System") >= 0)
            {
                isSystemFan = true;
            }
            else
            {
                isSystemFan = false;
            }
            m_listCommand = new List<ServiceCommand>();
            m_listCommand.Add(ServiceCommand.WM_SET_MF1);
            m_listCommand.Add(ServiceCommand.WM_SET_MF2);
            m_listCommand.Add(ServiceCommand.WM_SET_MF3);
            m_listCommand.Add(ServiceCommand.WM_SET_MF4);
            m_listCommand.Add(ServiceCommand.WM_SET_MF5);

            // On a 64-bit OS the key is read under Wow6432Node, the branch where the registry
            // keeps settings of 32-bit software.
            bOS = Environment.Is64BitOperatingSystem;
            if (bOS)
            {
                regPath = @"SOFTWARE\Wow6432Node\PELRAVEL\ECO Center Pro";
            }
            else
            {
                regPath = @"SOFTWARE\PELRAVEL\ECO Center Pro";
            }
            
            bg.Source = new BitmapImage(new Uri(@"Pack://application:,,,/Image/Green/HardwareMonitor/Fan Control/Manual/bg.png"));
            if (isSystemFan)
            {
                circle.Source = new BitmapImage(new Uri(@"Pack://application:,,,/Image/Green/HardwareMonitor/Fan Control/Manual/System Fan_enable.png"));

                m_manual = new ManualCircle(motherboard_variable, 3, 0, 0, 0, 0.0, 0.0, false);
                m_manual.SetValue(50);
                
                m_percent.Text = "50%";
            }
            else
            {
                circle.Source = new BitmapImage(new Uri(@"Pack://application:,,,/Image/Green/HardwareMonitor/Fan Control/Manual/Manual Fan Board_enable.png"));

                m_manual = new ManualCircle(motherboard_variable, 1, 0, 0, 0, 0.0, 0.0, false);
                m_manual.SetValue(25);                
                m_percent.Text = "25%";
            }
            Canvas.SetLeft(m_manual, 185);
            Canvas.SetTop(m_manual, 67);
            Canvas_Main.Children.Add(m_manual);

            // Copies the circle's text into the percent label, passes "none" on to this control's
            // own callback through ModeSelectChange, and enables Apply so the change can be saved.
            m_manual.CustomDataContextCallback = () =>
            {
                m_percent.Text = m_manual.MoveSYSCircle;
                ModeSelectChange("none");
                m_apply.IsEnabled = true;
                return null;
            };
            
            // Runs after the callback is attached, and replaces the starting step with the step
            // saved under the title's section whenever that value can be read.
            initialFanData();          

            // A "CPU" name maps to cpuspeed. Otherwise each digit check overwrites the previous
            // one, so a name containing both "1" and "5" ends with sysspeed5, and a name with no
            // digit from 1 to 5 leaves the value name unset.
            if (motherboard_variable.Show_Name.IndexOf("CPU") > -1)
            {
                m_fanRegPath = @"cpuspeed";
            }
            else
            {
                if (motherboard_variable.Show_Name.IndexOf("1") > -1)
                {
                    m_fanRegPath = @"sysspeed1";
                }
                if (motherboard_variable.Show_Name.IndexOf("2") > -1)
                {
                    m_fanRegPath = @"sysspeed2";
                }
                if (motherboard_variable.Show_Name.IndexOf("3") > -1)
                {
                    m_fanRegPath = @"sysspeed3";
                }
                if (motherboard_variable.Show_Name.IndexOf("4") > -1)
                {
                    m_fanRegPath = @"sysspeed4";
                }
                if (motherboard_variable.Show_Name.IndexOf("5") > -1)
                {
                    m_fanRegPath = @"sysspeed5";
                }                
            }
            
            m_item = new TextBlock();
            m_item.Foreground = Brushes.White;
            m_item.Text = motherboard_variable.Show_Name;
            m_item.FontFamily = new FontFamily("Arial");
            m_item.FontSize = 18;
            m_item.Foreground = new SolidColorBrush(Color.FromArgb(255, 124, 237, 45));
            Canvas.SetLeft(m_item, 191);
            Canvas.SetTop(m_item, 300);
            Canvas_Main.Children.Add(m_item);

            m_value = new TextBlock();
            m_value.Foreground = Brushes.White;
            m_value.Text = @"     (" + m_motherboard_variable.langCenterG.RPM + ")";
            m_value.FontFamily = new FontFamily("Arial");
            m_value.FontSize = 18;
            m_value.Foreground = Brushes.White;
            Canvas.SetLeft(m_value, 310);
            Canvas.SetTop(m_value, 300);
            Canvas_Main.Children.Add(m_value);

            m_apply = new Button();
            m_apply.Width = 110;
            m_apply.Height = 23;
            m_apply.Click += new RoutedEventHandler(m_apply_Click);
            m_apply.Style = Application.Current.FindResource("Style_Button_ApplyGreen") as Style; 
            Canvas.SetLeft(m_apply, 546);
            Canvas.SetTop(m_apply, 323);
            Canvas_Main.Children.Add(m_apply);
            // Starts disabled because nothing needs saving until the circle or Default changes the
            // step.
            m_apply.IsEnabled = false;
            
            m_default = new Button();
            m_default.Width = 110;
            m_default.Height = 23;
            m_default.Click += new RoutedEventHandler(m_default_Click);
            m_default.Style = Application.Current.FindResource("Style_Button_DefaultGreen") as Style; 
            Canvas.SetLeft(m_default, 546);
            Canvas.SetTop(m_default, 300);
            Canvas_Main.Children.Add(m_default);
        }

        /// <summary>
        /// Reads the saved percent, using 25 when the key is absent, and snaps it to the nearest
        /// step. For example, 37 gives 25, 38 and 62 give 50, 63 gives 75, and 88 or more gives
        /// 100. A value that does not parse as an integer throws inside the try and leaves the
        /// circle unchanged.
        /// </summary>
        public void initialFanData()
        {
            try 
            {                
                int percent = Convert.ToInt32(m_motherboard_variable.inip.getKeyValue(Title, "percent", "25"));
                
                if( percent < 38 )
                {
                    m_manual.SetValue( 25 );
                }

                if(percent >= 38 && percent < 63)
                {
                    m_manual.SetValue( 50 );
                }

                if(percent >= 63 && percent < 88)
                {
                    m_manual.SetValue( 75 );
                }

                if(percent >= 88)
                {
                    m_manual.SetValue( 100 );
                }
                
                // A positive saved value is re-sent to the service on a later reload. Called from
                // the constructor, before Apply exists, it only shows the saved step, so nothing
                // is saved or sent at start and the saved mode stands. Zero or a negative value
                // only shows the 25 step.
                if ( percent > 0 && m_apply != null )
                {
                    m_apply_Click(null, null);                     
                }
            }
            catch
            {                
                
            }
        }
        
        /// <summary>
        /// Set by this control's owner; ModeSelectChange invokes it after updating ModeChange and
        /// skips it when null.
        /// </summary>
        Func<object> customDataContextCallback;
        public Func<object> CustomDataContextCallback
        {
            get { return customDataContextCallback; }
            set
            {
                customDataContextCallback = value;
            }
        }

        public string ModeChange
        {
            get { return (string)GetValue(ModeChangeProperty); }
        }
        private void ModeSelectChange(string mode)
        {
            this.SetValue(ModeChangePropertyKey, mode);

            if (customDataContextCallback == null)
                return;
            customDataContextCallback();
        }
        private static readonly DependencyPropertyKey ModeChangePropertyKey =
             DependencyProperty.RegisterReadOnly("ModeChange6", typeof(string), typeof(GreenCutPowerControl),
             new PropertyMetadata(""));


        public static readonly DependencyProperty ModeChangeProperty = ModeChangePropertyKey.DependencyProperty;



        /// <summary>
        /// Apply is only ever disabled here; enabling the panel does not re-enable it, so it stays
        /// off until the next change.
        /// </summary>
        public void SetEnabled(bool state)
        {
            m_manual.IsEnabled = state;
            m_item.IsEnabled = state;
            m_value.IsEnabled = state;
            if (!state)
            {
                m_apply.IsEnabled = state;
            }
            m_default.IsEnabled = state;     

            SetThreadStatus(state);

            if (isSystemFan)
            {
                if (state)
                {
                    circle.Source = new BitmapImage(new Uri(@"Pack://application:,,,/Image/Green/HardwareMonitor/Fan Control/Manual/System Fan_enable.png"));
                }
                else
                {
                    circle.Source = new BitmapImage(new Uri(@"Pack://application:,,,/Image/Green/HardwareMonitor/Fan Control/Manual/System Fan_disable.png"));
                }
            }
            else
            {
                if (state)
                {
                    circle.Source = new BitmapImage(new Uri(@"Pack://application:,,,/Image/Green/HardwareMonitor/Fan Control/Manual/Manual Fan Board_enable.png"));
                }
                else
                {
                    circle.Source = new BitmapImage(new Uri(@"Pack://application:,,,/Image/Green/HardwareMonitor/Fan Control/Manual/Manual Fan Board_disable.png"));
                }
            }
        }

        /// <summary>
        /// Start is skipped while a live thread is already assigned, so repeated true calls add no
        /// threads. Stop only clears the field, and a thread caught mid-sleep still runs one more
        /// update before its loop check ends it.
        /// </summary>
        public void SetThreadStatus( bool status )
        {
            if ( status )
            {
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
            Thread thisThread = Thread.CurrentThread;
            while (thisThread == m_runThread)
            {
                Thread.Sleep(2000);
                // Invoke runs UpdateInfo on the UI thread and blocks this thread until it returns,
                // because m_value belongs to the UI thread.
                this.Dispatcher.Invoke(new UpdateUI(UpdateInfo));
            }
        }

        private delegate void UpdateUI();
        public void UpdateInfo()
        {
            RegistryKey reg;
            reg = Registry.LocalMachine.OpenSubKey(regPath);
            // The service is expected to store the speed as a string value under the name chosen
            // in the constructor. Until it has written the key, no speed is shown.
            string rpm = (string)reg?.GetValue(m_fanRegPath);
            reg?.Close();
            // When the key or value is missing, rpm is null and the label shows only the unit in
            // parentheses.
            m_value.Text = rpm + @" (" + m_motherboard_variable.langCenterG.RPM + ")";
        }
        
        /// <summary>
        /// Saves the label's percent with its trailing "%" removed ("75%" is stored as "75"), sets
        /// mode to "m", sends the fan's command, then disables Apply until the next change.
        /// </summary>
        private void m_apply_Click(object sender, RoutedEventArgs e)
        {
            m_motherboard_variable.inip.setKeyValue(Title, "percent", m_percent.Text.Substring(0, m_percent.Text.Length - 1));
            m_motherboard_variable.inip.setKeyValue(Title, "mode", "m");
            m_motherboard_variable.cli.Execute(m_listCommand[fIndex - 1]);
            System.Windows.Forms.Application.DoEvents();
            m_apply.IsEnabled = false;
        }

        /// <summary>
        /// Same save and send as Apply, without pumping messages or touching the Apply button, so a
        /// caller can push the current step.
        /// </summary>
        public void SetMode()
        {
            m_motherboard_variable.inip.setKeyValue(Title, "percent", m_percent.Text.Substring(0, m_percent.Text.Length - 1));
            m_motherboard_variable.inip.setKeyValue(Title, "mode", "m");
            m_motherboard_variable.cli.Execute(m_listCommand[fIndex - 1]);            
        }


        /// <summary>
        /// Loads the default percent from the section "Def_" plus title and snaps it the same way
        /// initialFanData does. Nothing is saved or sent here; the user must press Apply to keep
        /// it.
        /// </summary>
        private void m_default_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                int percent = Convert.ToInt32(m_motherboard_variable.inip.getKeyValue("Def_" + Title, "percent", "25"));

                if (percent < 38)
                {
                    m_manual.SetValue(25);                    
                }

                if (percent >= 38 && percent < 63)
                {
                    m_manual.SetValue(50);                    
                }

                if (percent >= 63 && percent < 88)
                {
                    m_manual.SetValue(75);                    
                }

                if (percent >= 88)
                {
                    m_manual.SetValue(100);                    
                }
            }
            catch
            {

            }
            // Runs even when reading the default failed, so Apply is enabled with the circle left
            // unchanged.
            ModeSelectChange("none");
            m_apply.IsEnabled = true; 
        }
    }    
}
