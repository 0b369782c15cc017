/*
 * Shows a text label over a fan image and toggles it like a two-state button. A left click flips
 * the public IsPress flag and swaps the background between the pressed and default images, and
 * hovering shows the hover image only while not pressed. Disabling switches to the disabled image
 * with grey text. Callers can also set the state directly through SetStatus.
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
    /// FanCKB.xaml 的交互逻辑
    /// </summary>
    public partial class FanCKB : UserControl
    {
        /// <summary>
        /// Public toggle state, also read by the hover handlers, so a pressed control keeps its
        /// pressed image when the pointer enters or leaves.
        /// </summary>
        public bool IsPress;
        private ImageSource tbxDefault, tbxOver, tbxDown, tbxDisable;

        public FanCKB(string text)
        {
            InitializeComponent();

            tbxDefault = new BitmapImage(new Uri("pack://application:,,,/Image/Green/HardwareMonitor/fan_default.png"));
            tbxOver = new BitmapImage(new Uri("pack://application:,,,/Image/Green/HardwareMonitor/fan_over.png"));
            tbxDown = new BitmapImage(new Uri("pack://application:,,,/Image/Green/HardwareMonitor/fan_down.png"));
            tbxDisable = new BitmapImage(new Uri("pack://application:,,,/Image/Green/HardwareMonitor/fan_disable.png"));

            // A null text is shown as an empty label, and the left padding of 50 pushes the text
            // to the right within the background image.
            m_control.Text = text ?? "";
            m_control.Padding = new Thickness(50, 15, 0, 0);
            m_control.FontFamily = new FontFamily("Arial");
            m_control.Foreground = Brushes.White;
            m_control.Background = new ImageBrush(tbxDefault);

            this.m_control.IsEnabledChanged += new DependencyPropertyChangedEventHandler(m_control_IsEnabledChanged);
        }

        /// <summary>
        /// Stores the state even while the control is disabled, but redraws only when enabled, so
        /// the disabled image is not overwritten.
        /// </summary>
        public void SetStatus(bool status)
        {
            IsPress = status;
            if (m_control.IsEnabled)
            {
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
                // Enabling always returns to the default image and white text, whatever IsPress
                // holds.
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
                // Clicks are ignored while disabled, so clicking the greyed control leaves the
                // state unchanged.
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
