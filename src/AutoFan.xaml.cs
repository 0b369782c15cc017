using System.Windows;

namespace ECO
{
    /// <summary>
    /// Shown modally while the service calibrates the fans; GreenHardwareMonitorControl closes it
    /// when the calibration ends.
    /// </summary>
    public partial class AutoFan : Window
    {
        public AutoFan()
        {
            InitializeComponent();

            m_lblText.Text = new LanguageCenterGreen().AutoTuning;
        }
    }
}
