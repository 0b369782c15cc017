/*
 * Builds a hardware monitor panel from a motherboard identifier. HardwareMonitorList fills four
 * item lists: voltage, temperature, fan speed and fan control. The fan-control list feeds a
 * GreenHardwareMonitorControl at the top, and the other three feed a GreenHardwareMonitorInfo
 * below a one-pixel divider. The public methods only forward calls, so callers reach both child
 * panels through this control. MOTHERBOARD_VARIABLE is the settings bag that the fan panel fills
 * and hands to each fan control.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ECO.Toolkit
{
	/// <summary>
	/// Interaction logic for GreenHardwareMonitor.xaml
	/// </summary>
	public partial class GreenHardwareMonitor : UserControl
	{
        public GreenHardwareMonitorControl m_control;
        private GreenHardwareMonitorInfo m_Hinfo;

		public GreenHardwareMonitor(string mb, LanguageCenterGreen langCenterG)
		{
			this.InitializeComponent();
            List<BIOSItemType> listVoltage = new List<BIOSItemType>();
            List<BIOSItemType> listFan = new List<BIOSItemType>();
            List<BIOSItemType> listTemperature = new List<BIOSItemType>();
            List<BIOSItemType> listFanControl = new List<BIOSItemType>();
            HardwareMonitorList h = new HardwareMonitorList(mb, langCenterG, out listVoltage, out listTemperature, out listFan, out listFanControl);

            m_control = new GreenHardwareMonitorControl(listFanControl, langCenterG);
            Canvas.SetLeft(m_control, 0);
            Canvas.SetTop(m_control, 40);
            this.Canvas_Main.Children.Add(m_control);

            m_Hinfo = new GreenHardwareMonitorInfo(listVoltage, listTemperature, listFan, langCenterG);
            Canvas.SetLeft(m_Hinfo, 0);
            Canvas.SetTop(m_Hinfo, 524);
            this.Canvas_Main.Children.Add(m_Hinfo);

            // The frame has no content; its one-pixel top border at y 522 draws a divider just
            // above the info panel at 524.
            Frame f = new Frame();
            f.Width = 850;
            f.BorderBrush = new SolidColorBrush(Color.FromArgb(255, 11, 28, 5));
            f.BorderThickness = new Thickness(0, 1, 0, 0);
            Canvas.SetLeft(f, 0);
            Canvas.SetTop(f, 522);
            this.Canvas_Main.Children.Add(f);
		}

        /// <summary>
        /// Starts or stops the polling threads of both child panels together.
        /// </summary>
        public void SetThreadState(bool state)
        {
            m_control.SetThreadStatus(state);
            m_Hinfo.SetThreadStatus(state);
        }
        /// <summary>
        /// Only the fan panel has per-fan enabling; index is the position of the fan in the
        /// fan-control list.
        /// </summary>
        public void SetEnabled(int index, bool state)
        {
            m_control.SetEnabled(index, state);
        }
        public void ModeSetFan(int index, int min, int smin, int smax, int max, int low, int slow, int shigh, int high)
        {
            m_control.ModeSetFan(index, min, smin, smax, max, low, slow, shigh, high);
        }
	}

    public class MOTHERBOARD_VARIABLE
    {
        public SPECIAL_MB_TYPE mb_type { get; set; }
        public System.Windows.Media.Color Label_title_color { get; set; }
        public string Image_Path { get; set; }
        public string Reg_Path { get; set; }
        public string Show_Name { get; set; }
        public bool bSmartFanControl_4_Points { get; set; }
        public IniProcessor inip { get; set; }
        public ServiceClient cli { get; set; }
        public LanguageCenterGreen langCenterG { get; set; }
    }
}
