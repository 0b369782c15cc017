using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;

namespace ECO.Toolkit.MB
{
    /// <summary>
    /// A 560x540 board picture with one spot per cut-power item, in the order of the board's
    /// support list. SetDown lights a spot (the device has power) or darkens it (power cut), and
    /// SetEL frames it while the pointer is over the item's switch. An index with no spot does
    /// nothing.
    /// </summary>
    public class BoardPicture : UserControl
    {
        private readonly List<Rectangle> m_spots = new List<Rectangle>();
        private readonly List<Border> m_frames = new List<Border>();
        private static readonly Brush DownBrush = new SolidColorBrush(Color.FromArgb(255, 60, 60, 60));
        private static readonly Brush LightBrush = new SolidColorBrush(Color.FromArgb(255, 124, 237, 45));

        /// <summary>
        /// Each spot is x, y, width, height on the picture.
        /// </summary>
        protected BoardPicture(string picture, int[,] spots)
        {
            Canvas canvas = new Canvas();
            Image bg = new Image();
            bg.Source = new BitmapImage(new Uri("pack://application:,,,/Image/Green/CutPower/" + picture + ".png"));
            bg.Width = 560;
            bg.Height = 540;
            canvas.Children.Add(bg);

            for (int i = 0; i < spots.GetLength(0); i++)
            {
                Rectangle spot = new Rectangle { Width = spots[i, 2], Height = spots[i, 3], Fill = DownBrush };
                Border frame = new Border { Width = spots[i, 2] + 6, Height = spots[i, 3] + 6, BorderBrush = Brushes.White, BorderThickness = new Thickness(2), Visibility = Visibility.Hidden };
                Canvas.SetLeft(spot, spots[i, 0]);
                Canvas.SetTop(spot, spots[i, 1]);
                Canvas.SetLeft(frame, spots[i, 0] - 3);
                Canvas.SetTop(frame, spots[i, 1] - 3);
                canvas.Children.Add(spot);
                canvas.Children.Add(frame);
                m_spots.Add(spot);
                m_frames.Add(frame);
            }
            Content = canvas;
        }

        public void SetDown(int index, bool status)
        {
            if (index >= 0 && index < m_spots.Count)
                m_spots[index].Fill = status ? LightBrush : DownBrush;
        }

        public void SetEL(int index, bool status)
        {
            if (index >= 0 && index < m_frames.Count)
                m_frames[index].Visibility = status ? Visibility.Visible : Visibility.Hidden;
        }
    }

    // Spots in the order of MBSupportList: CPU fan, system fan 1, PCI, audio, video, LAN,
    // front USB, HDD LED, power LED, ECO LED, LAN LED.
    public class MS_7817 : BoardPicture
    {
        public MS_7817() : base("MS-7817", new int[,] {
            { 250, 120, 40, 40 }, { 470, 90, 40, 20 }, { 180, 360, 200, 20 }, { 20, 420, 40, 60 },
            { 20, 140, 40, 80 }, { 20, 320, 40, 50 }, { 470, 460, 50, 20 }, { 470, 500, 20, 10 },
            { 500, 500, 20, 10 }, { 420, 500, 20, 10 }, { 70, 330, 10, 10 } })
        {
        }
    }

    // Revision 7 moves the front USB header and the ECO LED.
    public class MS_7817_7 : BoardPicture
    {
        public MS_7817_7() : base("MS-7817_7", new int[,] {
            { 250, 120, 40, 40 }, { 470, 90, 40, 20 }, { 180, 360, 200, 20 }, { 20, 420, 40, 60 },
            { 20, 140, 40, 80 }, { 20, 320, 40, 50 }, { 380, 470, 50, 20 }, { 470, 500, 20, 10 },
            { 500, 500, 20, 10 }, { 300, 500, 20, 10 }, { 70, 330, 10, 10 } })
        {
        }
    }

    // Spots: CPU fan, system fans 1 and 2, PCI, audio, video, LAN, front USB, HDD LED,
    // power LED, LAN LED.
    public class MS_7994 : BoardPicture
    {
        public MS_7994() : base("MS-7994", new int[,] {
            { 260, 110, 40, 40 }, { 480, 80, 40, 20 }, { 480, 300, 40, 20 }, { 170, 380, 220, 20 },
            { 20, 430, 40, 60 }, { 20, 130, 40, 90 }, { 20, 320, 40, 50 }, { 460, 460, 50, 20 },
            { 470, 505, 20, 10 }, { 500, 505, 20, 10 }, { 70, 330, 10, 10 } })
        {
        }
    }
}
