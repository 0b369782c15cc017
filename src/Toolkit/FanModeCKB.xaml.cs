/*
 * Gives the same toggle-button behaviour as the fan control, but picks the image set from a mode
 * string: "smart" and "manual" each load their own default, hover, pressed and disabled images. A
 * left click flips IsPress and swaps between the pressed and default backgrounds, and hovering
 * shows the hover image only while not pressed. A change of IsEnabled switches to the disabled
 * image with grey text, or back to the default image with white text.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace ECO.Toolkit
{
    /// <summary>
    /// FanModeCKB.xaml 的交互逻辑
    /// </summary>
    public partial class FanModeCKB : UserControl
    {
        public bool IsPress;
        private ImageSource tbxDefault, tbxOver, tbxDown, tbxDisable;
        /// <summary>
        /// The mode is compared case-sensitively, so only the exact strings "smart" and "manual"
        /// select an image set.
        /// </summary>
        public FanModeCKB(string mode, string text)
        {
            InitializeComponent();

            if(mode == "smart")
            {
                tbxDefault = new BitmapImage(new Uri("pack://application:,,,/Image/Green/HardwareMonitor/SmartMode_default.png"));
                tbxOver = new BitmapImage(new Uri("pack://application:,,,/Image/Green/HardwareMonitor/SmartMode_over.png"));
                tbxDown = new BitmapImage(new Uri("pack://application:,,,/Image/Green/HardwareMonitor/SmartMode_down.png"));
                tbxDisable = new BitmapImage(new Uri("pack://application:,,,/Image/Green/HardwareMonitor/SmartMode_disable.png"));
            }
            else if(mode == "manual")
            {
                tbxDefault = new BitmapImage(new Uri("pack://application:,,,/Image/Green/HardwareMonitor/ManaulMode_default.png"));
                tbxOver = new BitmapImage(new Uri("pack://application:,,,/Image/Green/HardwareMonitor/ManaulMode_over.png"));
                tbxDown = new BitmapImage(new Uri("pack://application:,,,/Image/Green/HardwareMonitor/ManaulMode_down.png"));
                tbxDisable = new BitmapImage(new Uri("pack://application:,,,/Image/Green/HardwareMonitor/ManaulMode_disable.png"));
            }	

            // Leading spaces, rather than a left padding, move the text right over the background
            // image; a null text leaves just the spaces.
            m_control.Text = "                 " + text;
            m_control.Padding = new Thickness(0, 5, 0, 0);
            m_control.FontFamily = new FontFamily("Arial");
            m_control.Foreground = Brushes.White;            
            m_control.Background = new ImageBrush(tbxDefault);

            this.m_control.IsEnabledChanged += new DependencyPropertyChangedEventHandler(m_control_IsEnabledChanged);

        }

        /// <summary>
        /// Unlike the fan control, the new state is dropped entirely while disabled: IsPress keeps
        /// its old value, so SetStatus(true) on a disabled control has no effect after it is
        /// re-enabled.
        /// </summary>
        public void SetStatus(bool status)
        {
            if (m_control.IsEnabled)
            {
                IsPress = status;
                if (IsPress)
                {
                    m_control.Background = new ImageBrush(tbxDown);
                }
                else
                {
                    m_control.Background = new ImageBrush(tbxDefault);
                }
            }
        }

        void m_control_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (m_control.IsEnabled)
            {
                m_control.Background = new ImageBrush(tbxDefault);
                m_control.Foreground = Brushes.White;
            }
            else
            {
                m_control.Background = new ImageBrush(tbxDisable);
                m_control.Foreground = new SolidColorBrush(Color.FromArgb(255, 100, 100, 100));
            }
        }

        private void m_control_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (m_control.IsEnabled)
            {
                // The state flips only when enabled; for example, with IsPress false a click shows
                // the pressed image, and a second click shows the default image again.
                IsPress = !IsPress;
                if (IsPress)
                {
                    m_control.Background = new ImageBrush(tbxDown);
                }
                else
                {
                    m_control.Background = new ImageBrush(tbxDefault);
                }
            }
        }

        /// <summary>
        /// Hover feedback is limited to the unpressed state, so the pressed image stays visible
        /// under the pointer.
        /// </summary>
        private void m_control_MouseEnter(object sender, MouseEventArgs e)
        {
            if (!IsPress)
            {
                m_control.Background = new ImageBrush(tbxOver);
            }
        }

        private void m_control_MouseLeave(object sender, MouseEventArgs e)
        {
            if (!IsPress)
            {
                m_control.Background = new ImageBrush(tbxDefault);
            }
        }
    }
}
