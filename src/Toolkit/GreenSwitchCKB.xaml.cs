/*
 * Draws an on/off switch as an image background that swaps among four pictures: unchecked or
 * checked, each in a resting and a hover version. The public IsCheck flag is the only state, and
 * the click, enter and leave handlers and SetStatus all read or write it and then repaint. A click
 * flips the flag, while SetStatus lets outside code set it without any mouse action.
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
    /// GreenSwitchCKB.xaml 的互動邏輯
    /// </summary>
    public partial class GreenSwitchCKB : UserControl
    {
        /// <summary>
        /// Starts false. Writing this field directly leaves the picture unchanged until SetStatus
        /// or the next mouse handler repaints.
        /// </summary>
        public bool IsCheck = new bool();               //是否被選種
        private System.Windows.Media.ImageSource tbxUncheckLeave;
        private System.Windows.Media.ImageSource tbxUncheckEnter;
        private System.Windows.Media.ImageSource tbxCheckLeave;
        private System.Windows.Media.ImageSource tbxCheckEnter;

        public GreenSwitchCKB()
        {
            InitializeComponent();
            // The four pictures are loaded once here and reused, so each repaint only wraps one of
            // them in a new ImageBrush.
            tbxUncheckLeave = new BitmapImage(new System.Uri("pack://application:,,,/Image/Green/PowerManagement/off_default .png"));
            tbxUncheckEnter = new BitmapImage(new System.Uri("pack://application:,,,/Image/Green/PowerManagement/off_over .png"));
            tbxCheckLeave = new BitmapImage(new System.Uri("pack://application:,,,/Image/Green/PowerManagement/on_default .png"));
            tbxCheckEnter = new BitmapImage(new System.Uri("pack://application:,,,/Image/Green/PowerManagement/on_over .png"));

            m_control.Background = new System.Windows.Media.ImageBrush(tbxUncheckLeave);
        }

        /// <summary>
        /// Always shows a resting picture. For example, SetStatus(true) shows the checked resting
        /// image even if the pointer is over the control at that moment.
        /// </summary>
        public void SetStatus(bool status)
        {
            IsCheck = status;
            if (IsCheck)
                this.m_control.Background = new System.Windows.Media.ImageBrush(tbxCheckLeave);
            else
                this.m_control.Background = new System.Windows.Media.ImageBrush(tbxUncheckLeave);
        }

        private void m_control_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // After flipping, this shows the hover picture, since the pointer is over the control
            // when it is clicked. Leaving then switches to the matching resting picture.
            IsCheck = !IsCheck;
            if (IsCheck)
                this.m_control.Background = new System.Windows.Media.ImageBrush(tbxCheckEnter);
            else
                this.m_control.Background = new System.Windows.Media.ImageBrush(tbxUncheckEnter);
        }

        private void m_control_MouseEnter(object sender, MouseEventArgs e)
        {
            if (IsCheck)
                this.m_control.Background = new System.Windows.Media.ImageBrush(tbxCheckEnter);
            else
                this.m_control.Background = new System.Windows.Media.ImageBrush(tbxUncheckEnter);
        }

        private void m_control_MouseLeave(object sender, MouseEventArgs e)
        {
            if (IsCheck)
                this.m_control.Background = new System.Windows.Media.ImageBrush(tbxCheckLeave);
            else
                this.m_control.Background = new System.Windows.Media.ImageBrush(tbxUncheckLeave);
        }
    }
}
