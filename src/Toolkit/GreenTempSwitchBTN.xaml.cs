/*
 * Draws a text button over one of three images: default, hover and pressed. IsPress changes only
 * through SetBackground, and the enter and leave handlers only choose a picture based on it. Text
 * position, font and size are fixed in the constructor, so only the caption varies between
 * instances.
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
    /// GreenTempSwitchBTN.xaml 的互動邏輯
    /// </summary>
    public partial class GreenTempSwitchBTN : UserControl
    {
        /// <summary>
        /// Starts false. True means the pressed picture is shown and hovering must not replace it.
        /// </summary>
        public bool IsPress = new bool();
        private System.Windows.Media.ImageSource tbxDefault;
        private System.Windows.Media.ImageSource tbxOver;
        private System.Windows.Media.ImageSource tbxDown;

        public GreenTempSwitchBTN(string text)
        {
            InitializeComponent();
            tbxDefault = new BitmapImage(new System.Uri("pack://application:,,,/Image/Green/CutPower/cpu fan temp_default.png"));
            tbxOver = new BitmapImage(new System.Uri("pack://application:,,,/Image/Green/CutPower/cpu fan temp_over.png"));
            tbxDown = new BitmapImage(new System.Uri("pack://application:,,,/Image/Green/CutPower/cpu fan temp_down.png"));
            m_control.Text = text;
            // The text sits at a fixed offset of 15 from the left and 3 from the top of the image.
            m_control.Padding = new Thickness(15, 3, 0, 0);
            m_control.FontFamily = new System.Windows.Media.FontFamily("Arial");
            m_control.FontSize = 12;
            m_control.Foreground = System.Windows.Media.Brushes.White;
            m_control.Background = new System.Windows.Media.ImageBrush(tbxDefault);
        }

        /// <summary>
        /// Unrecognised strings are ignored. "over" leaves IsPress as it is, so after
        /// SetBackground("down") and then "over", the next mouse leave still restores the pressed
        /// picture.
        /// </summary>
        public void SetBackground(string type)
        {
            switch (type)
            {
                case "default":
                    this.m_control.Background = new System.Windows.Media.ImageBrush(tbxDefault);
                    this.IsPress = false;
                    break;
                case "over":
                    this.m_control.Background = new System.Windows.Media.ImageBrush(tbxOver);
                    break;
                case "down":
                    this.m_control.Background = new System.Windows.Media.ImageBrush(tbxDown);
                    this.IsPress = true;
                    break;
            }
        }

        private void m_control_MouseEnter(object sender, MouseEventArgs e)
        {
            if (!IsPress)
                this.m_control.Background = new System.Windows.Media.ImageBrush(tbxOver);
        }

        private void m_control_MouseLeave(object sender, MouseEventArgs e)
        {
            // Restores the resting picture that matches IsPress, replacing any hover image.
            if (IsPress)
                this.m_control.Background = new System.Windows.Media.ImageBrush(tbxDown);
            else
                this.m_control.Background = new System.Windows.Media.ImageBrush(tbxDefault);
        }
    }
}
