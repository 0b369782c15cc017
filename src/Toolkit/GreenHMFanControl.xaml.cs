/*
 * Hosts the settings for one fan. Two mode check boxes switch between a smart-curve panel and a
 * manual panel, and only the chosen panel is visible with its thread status on. The constructor
 * picks the starting mode from values in the inip store, in a section named after the fan index.
 * Every later switch goes through the two click handlers, which the owner also reaches through
 * initialFanData and ModeSetFan. Edits in either panel are reported upward by setting ModeChange
 * to "none" and then calling CustomDataContextCallback.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace ECO.Toolkit
{
    public partial class GreenHMFanControl : UserControl
    {

        SmartFanControlMain smartMain;
        ManualFanControlMain manualMain;

        FanModeCKB m_smart, m_manual;

        List<ServiceCommand> m_listCommandS;
        List<ServiceCommand> m_listCommandM;

        /// <summary>
        /// fIndex is the fan number parsed from type. Title is "Fan" plus that number, and it is
        /// passed to both panels and used as the section name in the inip lookups.
        /// </summary>
        int fIndex;
        string Title;

        /// <summary>
        /// Set only when the constructor falls back to manual because the four stored limits match.
        /// The next switch to smart then calls SetDefaultFan once and clears it.
        /// </summary>
        bool sameFour = false;

        private MOTHERBOARD_VARIABLE m_motherboard_variable { get; set; }

        public GreenHMFanControl(MOTHERBOARD_VARIABLE motherboard_variable, string text, string type)
        {
            InitializeComponent();

            m_motherboard_variable = motherboard_variable;

            m_listCommandS = new List<ServiceCommand>();
            m_listCommandS.Add(ServiceCommand.WM_SET_SF1);
            m_listCommandS.Add(ServiceCommand.WM_SET_SF2);
            m_listCommandS.Add(ServiceCommand.WM_SET_SF3);
            m_listCommandS.Add(ServiceCommand.WM_SET_SF4);
            m_listCommandS.Add(ServiceCommand.WM_SET_SF5);
            m_listCommandM = new List<ServiceCommand>();
            m_listCommandM.Add(ServiceCommand.WM_SET_MF1);
            m_listCommandM.Add(ServiceCommand.WM_SET_MF2);
            m_listCommandM.Add(ServiceCommand.WM_SET_MF3);
            m_listCommandM.Add(ServiceCommand.WM_SET_MF4);
            m_listCommandM.Add(ServiceCommand.WM_SET_MF5);

            // These are written to the shared variable object before the child panels are built
            // with that same object.
            m_motherboard_variable.Show_Name = text;
            m_motherboard_variable.Reg_Path = type;

            // Only the last character of type is parsed. A type ending in "3" gives fIndex 3 and
            // Title "Fan3". An empty type, or a last character that is not a digit, throws here.
            fIndex = Convert.ToInt32(type.Substring(type.Length - 1));
            Title = "Fan" + fIndex.ToString();

            // The smart box is at x=0 and the manual box at x=161 on the top row. The smart panel
            // sits at y=22 and the manual panel at y=40, and only one of them is visible at a
            // time.
            m_smart = new FanModeCKB("smart", m_motherboard_variable.langCenterG.SmartMode);
            m_smart.MouseLeftButtonDown += new MouseButtonEventHandler(m_smart_MouseLeftButtonDown);
            Canvas.SetLeft(m_smart, 0);
            Canvas.SetTop(m_smart, 0);
            Canvas_Main.Children.Add(m_smart);

            m_manual = new FanModeCKB("manual", m_motherboard_variable.langCenterG.ManualMode);
            m_manual.MouseLeftButtonDown += new MouseButtonEventHandler(m_manual_MouseLeftButtonDown);
            Canvas.SetLeft(m_manual, 161);
            Canvas.SetTop(m_manual, 0);
            Canvas_Main.Children.Add(m_manual);

            smartMain = new SmartFanControlMain(motherboard_variable, fIndex, Title);
            Canvas.SetLeft(smartMain, 0);
            Canvas.SetTop(smartMain, 22);
            Canvas_Main.Children.Add(smartMain);

            manualMain = new ManualFanControlMain(motherboard_variable, fIndex, Title);
            Canvas.SetLeft(manualMain, 0);
            Canvas.SetTop(manualMain, 40);
            Canvas_Main.Children.Add(manualMain);

            // The order of checks matters. A saved "m" or "s" wins first. If neither is saved and
            // min, smin, smax and max are the same text, manual is chosen and sameFour is set.
            // Because these are string comparisons, "50" and "050" count as different. Anything
            // else falls to smart. Each branch hides the other panel and turns its thread status
            // off.
            if (motherboard_variable.inip.getKeyValue(Title, "mode", "") == "m")
            {
                m_manual.SetStatus(true);

                smartMain.Visibility = Visibility.Hidden;
                smartMain.SetThreadStatus(false);

            }else if(motherboard_variable.inip.getKeyValue(Title, "mode", "") == "s")
            {
                m_smart.SetStatus(true);

                manualMain.Visibility = Visibility.Hidden;
                manualMain.SetThreadStatus(false);
            }
            else if (motherboard_variable.inip.getKeyValue(Title, "min", "") == motherboard_variable.inip.getKeyValue(Title, "smin", "")
                && motherboard_variable.inip.getKeyValue(Title, "min", "") == motherboard_variable.inip.getKeyValue(Title, "smax", "")
                && motherboard_variable.inip.getKeyValue(Title, "min", "") == motherboard_variable.inip.getKeyValue(Title, "max", ""))
            {
                sameFour = true;
                m_manual.SetStatus(true);

                smartMain.Visibility = Visibility.Hidden;
                smartMain.SetThreadStatus(false);
            }
            else
            {
                m_smart.SetStatus(true);

                manualMain.Visibility = Visibility.Hidden;
                manualMain.SetThreadStatus(false);
            }

            // Both panels report edits through these lambdas. Each one sets ModeChange to "none"
            // and passes the notice on to this control's own callback. The null they return is not
            // used.
            smartMain.CustomDataContextCallback = () => {
                ModeSelectChange("none");

                return null;
            };
            manualMain.CustomDataContextCallback = () =>
            {
                ModeSelectChange("none");

                return null;
            };

        }
        //-----------------------------------------------------------------------------------------
        public void initialFanData(bool bAutoFan = false)
        {
            // With bAutoFan set, a fan in smart mode reloads its smart data. A fan in manual mode
            // is instead switched to smart through the click handler and does not reload manual
            // data.
            if (bAutoFan)
            {
                if (m_smart.IsPress)
                {
                    smartMain.initialFanData();
                }
                if (m_manual.IsPress)
                {
                    m_smart_MouseLeftButtonDown(null, null);
                }
            }
            else
            {
                // Without bAutoFan, whichever panel is pressed reloads its own data and the mode
                // stays as it is.
                if (m_smart.IsPress)
                {
                    smartMain.initialFanData();                    
                }
                if (m_manual.IsPress)
                {
                    manualMain.initialFanData();                    
                }            
            }
        }
        //-----------------------------------------------------------------------------------------

        //-----------------------------------------------------------------------------------------
        private static readonly DependencyPropertyKey ModeChangePropertyKey = DependencyProperty.RegisterReadOnly("ModeChange4", typeof(string), typeof(GreenCutPowerControl),
            new PropertyMetadata(""));
        public static readonly DependencyProperty ModeChangeProperty = ModeChangePropertyKey.DependencyProperty;

        public Func<object> CustomDataContextCallback { get; set; }
        /// <summary>
        /// This is read-only from outside. Only ModeSelectChange writes it, through the private
        /// key.
        /// </summary>
        public String ModeChange
        {
            get { return (String)GetValue(ModeChangeProperty); }
        }
        private void ModeSelectChange(String mode)
        {
            // WPF raises a change notification only when the value actually changes, so repeated
            // writes of "none" notify only the first time. The callback below still runs on every
            // call.
            SetValue(ModeChangePropertyKey, mode);

            if (CustomDataContextCallback != null)
                CustomDataContextCallback();
        }

        public void SetThreadStatus(bool status)
        {
            smartMain.SetThreadStatus(status);
            manualMain.SetThreadStatus(status);
        }

        public void SetEnabled(bool state)
        {
            m_smart.IsEnabled = state;
            m_manual.IsEnabled = state;

            smartMain.SetEnabled(state);
            manualMain.SetEnabled(state);

            // Enabling re-applies each box's current IsPress through SetStatus. Disabling leaves
            // their status as it is.
            if (state)
            {
                m_smart.SetStatus(m_smart.IsPress);
                m_manual.SetStatus(m_manual.IsPress);
            }
        }

        public void ModeSetFan(int min, int smin, int smax, int max, int low, int slow, int shigh, int high)
        {
            smartMain.ModeSetFan(min, smin, smax, max, low, slow, shigh, high);

            // The smart panel receives the new limits first. sameFour is then cleared so that the
            // handler's SetDefaultFan step cannot overwrite those limits. The handler ignores its
            // arguments, so null is passed for both.
            sameFour = false;
            m_smart_MouseLeftButtonDown(null, null);
        }
        //-----------------------------------------------------------------------------------------
        private void m_manual_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // In the manual handler, smart's thread status is turned off before manual's is turned
            // on. manualMain.SetMode runs next, and then the visibility swaps.
            m_smart.SetStatus(false);
            m_manual.SetStatus(true);

            smartMain.SetThreadStatus(false);
            manualMain.SetThreadStatus(true);

            manualMain.SetMode();

            smartMain.Visibility = Visibility.Hidden;
            manualMain.Visibility = Visibility.Visible;
        }
        //-----------------------------------------------------------------------------------------
        private void m_smart_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Mirrors the manual handler, with the smart and manual roles exchanged.
            m_smart.SetStatus(true);
            m_manual.SetStatus(false);

            smartMain.SetThreadStatus(true);
            manualMain.SetThreadStatus(false);

            smartMain.SetMode();

            smartMain.Visibility = Visibility.Visible;
            manualMain.Visibility = Visibility.Hidden;

            // After the constructor chose manual because of equal limits, only the first switch to
            // smart loads the defaults. Later switches skip SetDefaultFan.
            if (sameFour)
            {                    
                smartMain.SetDefaultFan();
                sameFour = false;
            }
        }
        //-----------------------------------------------------------------------------------------
    }
}
