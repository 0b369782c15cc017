/*
 * An image-backed mode button with default, hover and pressed pictures. The constructor picks the
 * picture set from mode, and the owner sets the pressed state through SetBackground. Mouse enter
 * and leave only swap pictures, and they check IsPress so that a pressed button keeps its pressed
 * image.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace ECO.Toolkit
{
    public partial class GreenModeBTN : UserControl
    {
        /// <summary>
        /// Changed only by SetBackground. "default" clears it, "down" sets it, and "over" leaves it
        /// unchanged.
        /// </summary>
        public bool IsPress = false;

        ImageSource tbxDefault,
                    tbxOver,
                    tbxDown;

        public GreenModeBTN(int mode)
        {
            InitializeComponent();

            // Modes 1, 2 and 3 load the eco, lounge and server image sets. Any other mode leaves
            // all three images null.
            switch (mode)
            {
                case 1:
                    tbxDefault = new BitmapImage(new Uri("pack://application:,,,/Image/Green/CutPower/eco_default.png"));
                    tbxOver = new BitmapImage(new Uri("pack://application:,,,/Image/Green/CutPower/eco_over.png"));
                    tbxDown = new BitmapImage(new Uri("pack://application:,,,/Image/Green/CutPower/eco_down.png"));
                    break;

                case 2:
                    tbxDefault = new BitmapImage(new Uri("pack://application:,,,/Image/Green/CutPower/lounge_default.png"));
                    tbxOver = new BitmapImage(new Uri("pack://application:,,,/Image/Green/CutPower/lounge_over.png"));
                    tbxDown = new BitmapImage(new Uri("pack://application:,,,/Image/Green/CutPower/lounge_down.png"));
                    break;

                case 3:
                    tbxDefault = new BitmapImage(new Uri("pack://application:,,,/Image/Green/CutPower/server_default.png"));
                    tbxOver = new BitmapImage(new Uri("pack://application:,,,/Image/Green/CutPower/server_over.png"));
                    tbxDown = new BitmapImage(new Uri("pack://application:,,,/Image/Green/CutPower/server_down.png"));
                    break;
            }
            m_control.Background = new ImageBrush(tbxDefault);
        }

        public void SetBackground(string type)
        {
            // A type string other than the three listed changes neither the picture nor IsPress.
            switch (type)
            {
                case "default":
                    m_control.Background = new ImageBrush(tbxDefault);
                    IsPress = false;
                    break;
                case "over":
                    m_control.Background = new ImageBrush(tbxOver);
                    break;
                case "down":
                    m_control.Background = new ImageBrush(tbxDown);
                    IsPress = true;
                    break;
            }
        }

        private void m_control_MouseEnter(object sender, MouseEventArgs e)
        {
            // While pressed, hovering keeps the pressed image.
            if (!IsPress)
                m_control.Background = new ImageBrush(tbxOver);
        }

        private void m_control_MouseLeave(object sender, MouseEventArgs e)
        {
            // Leaving the button restores the image that matches IsPress, which undoes any hover
            // image.
            if (IsPress)
                m_control.Background = new ImageBrush(tbxDown);
            else
                m_control.Background = new ImageBrush(tbxDefault);
        }
    }
}
