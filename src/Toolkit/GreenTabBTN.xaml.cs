/*
 * Draws a tab as text over an image background with default, hover and pressed pictures. IsPress
 * marks the selected tab and is set only through SetBackground, so outside code decides which tab
 * is pressed. The enter and leave handlers only add hover feedback and never change it.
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
    /// GreenTabBTN.xaml 的互動邏輯
    /// </summary>
    public partial class GreenTabBTN : UserControl
    {
        public bool IsPress = new bool();
        private System.Windows.Media.ImageSource tbxDefault;
        private System.Windows.Media.ImageSource tbxOver;
        private System.Windows.Media.ImageSource tbxDown;

        /// <summary>
        /// padLeft and padTop offset the text from the top-left corner of the image, and the right
        /// and bottom padding are zero.
        /// </summary>
        public GreenTabBTN(string text, int padLeft, int padTop)
        {
            InitializeComponent();
            tbxDefault = new BitmapImage(new System.Uri("pack://application:,,,/Image/Green/tag_default.png"));
            tbxOver = new BitmapImage(new System.Uri("pack://application:,,,/Image/Green/tag_over.png"));
            tbxDown = new BitmapImage(new System.Uri("pack://application:,,,/Image/Green/tag_down.png"));
            m_control.Text = text;
            m_control.Padding = new Thickness(padLeft, padTop, 0, 0);
            m_control.FontFamily = new System.Windows.Media.FontFamily("Arial");
            m_control.FontSize = 14;
            m_control.Foreground = System.Windows.Media.Brushes.White;
            m_control.Background = new System.Windows.Media.ImageBrush(tbxDefault);
        }

        /// <summary>
        /// Accepts "default", "over" or "down", and any other string changes nothing. "default"
        /// clears IsPress and "down" sets it, while "over" repaints without touching it. So a
        /// pressed tab set to "over" shows hover but still returns to the pressed picture on leave.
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
            // A pressed tab keeps its pressed picture while under the pointer.
            if(!IsPress)
                this.m_control.Background = new System.Windows.Media.ImageBrush(tbxOver);
        }

        private void m_control_MouseLeave(object sender, MouseEventArgs e)
        {
            if(IsPress)
                this.m_control.Background = new System.Windows.Media.ImageBrush(tbxDown);
            else
                this.m_control.Background = new System.Windows.Media.ImageBrush(tbxDefault);
        }
    }
}
