/*
 * Acts as an image checkbox that reports each change of its checked and hover state to a Mainboard
 * object under a fixed index. Clicking toggles IsCheck, but when the box is already checked and
 * needMessage is set, a Yes/No warning about cutting power must be confirmed first. IsChanged
 * records whether the last click actually toggled. SetStatus sets the state without any prompt,
 * and enabling or disabling alters only the text colour.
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
    /// GreenControlCKB.xaml 的交互逻辑
    /// </summary>
    public partial class GreenControlCKB : UserControl
    {
        public bool IsCheck;
        public bool IsEnable;
        /// <summary>
        /// Set by each click: false when the warning was answered No, true when the state flipped.
        /// </summary>
        public bool IsChanged;
        /// <summary>
        /// When false, unchecking happens without the warning dialog.
        /// </summary>
        public bool needMessage = true;
        /// <summary>
        /// Index passed with every SetDown and SetEL call on m_ucMB.
        /// </summary>
        public int m_index;
        private MB.Mainboard m_ucMB;
        private ImageSource tbxUncheckLeave, tbxUncheckEnter, tbxCheckLeave, tbxCheckEnter;
        /// <summary>
        /// Text colour from the constructor, kept so it can be restored when the control is
        /// re-enabled.
        /// </summary>
        private Brush m_color;
        private string cutPowerMsg = "The device connected will not be able to work after the power is cut off, \ndo you want to cut off the power now?\nCutting off the power with device still connected under ECO Center Pro will affect the system shutdown speed.";

        public GreenControlCKB(string text,int fontSize,Brush color,int index,MB.Mainboard ucMB,bool need=true)
        {
            InitializeComponent();

            tbxUncheckLeave = new BitmapImage(new Uri("pack://application:,,,/Image/Green/CutPower/checkbox_default.png"));
            tbxUncheckEnter = new BitmapImage(new Uri("pack://application:,,,/Image/Green/CutPower/checkbox_over.png"));
            tbxCheckLeave = new BitmapImage(new Uri("pack://application:,,,/Image/Green/CutPower/checkbox_down.png"));
            tbxCheckEnter = new BitmapImage(new Uri("pack://application:,,,/Image/Green/CutPower/checkbox_down_over.png"));

            m_control.Text = text;
            m_control.Padding = new Thickness(0, 3, 0, 0);
            m_control.Background = new ImageBrush(tbxUncheckLeave);
            m_control.FontFamily = new FontFamily("Arial");
            m_control.FontSize = fontSize;
            m_control.Foreground = color;
            m_color = color;

            this.m_control.IsEnabledChanged += new DependencyPropertyChangedEventHandler(m_control_IsEnabledChanged);

            this.m_index = index;
            m_ucMB = ucMB;
            IsEnable = true;

            needMessage = need;

        }
        /// <summary>
        /// Sets the state without prompting and without touching IsChanged, then forwards it to
        /// m_ucMB.SetDown just as a click does.
        /// </summary>
        public void SetStatus(bool status)
        {
            IsCheck = status;
            if (IsCheck)
            {
                m_control.Background = new ImageBrush(tbxCheckLeave);
            }
            else
            {
                m_control.Background = new ImageBrush(tbxUncheckLeave);
            }
            m_ucMB.SetDown(m_index, IsCheck);
        }

        private void m_control_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The dialog only appears when going from checked to unchecked, and checking never
            // asks. Answering No returns before IsCheck, the image or SetDown is touched.
            if (IsCheck && needMessage && MessageBox.Show(cutPowerMsg, "Warning", MessageBoxButton.YesNo) == MessageBoxResult.No)
            {
                IsChanged = false;
                return;
            }
            IsChanged = true;
            IsCheck = !IsCheck;
            if (IsCheck)
            {
                // The pointer is still over the box after a click, so the checked-hover image is
                // used.
                m_control.Background = new ImageBrush(tbxCheckEnter);
            }
            else
            {
                // With the warning enabled the plain unchecked image is shown; otherwise the
                // unchecked-hover image matches the pointer still being over the box.
                if(needMessage)
                    m_control.Background = new ImageBrush(tbxUncheckLeave);
                else
                    m_control.Background = new ImageBrush(tbxUncheckEnter);
            }
            m_ucMB.SetDown(m_index, IsCheck);
        }

        private void m_control_MouseEnter(object sender, MouseEventArgs e)
        {
            if (IsCheck)
            {
                m_control.Background = new ImageBrush(tbxCheckEnter);
            }
            else
            {
                m_control.Background = new ImageBrush(tbxUncheckEnter);
            }
            // Entering and leaving report true and false through SetEL for the same index.
            m_ucMB.SetEL(m_index, true);
        }

        private void m_control_MouseLeave(object sender, MouseEventArgs e)
        {
            if (IsCheck)
            {
                m_control.Background = new ImageBrush(tbxCheckLeave);
            }
            else
            {
                m_control.Background = new ImageBrush(tbxUncheckLeave);
            }
            m_ucMB.SetEL(m_index, false);
        }

        private void m_control_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Only the text colour changes here; the checkbox image stays the same in both states.
            // Enabling restores the colour given to the constructor.
            IsEnable = m_control.IsEnabled;
            if (m_control.IsEnabled)
            {
                m_control.Foreground = m_color;
            }
            else
            {
                m_control.Foreground = new SolidColorBrush(Color.FromArgb(255, 100, 100, 100));
            }
        }
    }
}
