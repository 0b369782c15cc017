/*
 * Sets up the BlueFace view for the MS-7976 board. It loads the board and rear-panel pictures,
 * places four rear-panel frame controls, calls ClearAllItems, and then positions and sizes each
 * on-board item. Each item is a trio of elements that share one Canvas position and size: the D
 * element gets a default picture and is made visible, the L element gets a down picture, and the F
 * element gets a blue border brush. The method returns nothing and works only by changing controls
 * shared across the partial class. WPF controls can only be touched from the thread that owns
 * them, so it must run on the UI thread.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Media;

namespace ECO.Toolkit
{
    public partial class BlueFace
    {
        /// <summary>
        /// Each call builds new BitmapImage and SolidColorBrush objects instead of sharing one
        /// instance, and it sets absolute pixel positions rather than offsets, so running it again
        /// writes the same coordinates and sizes.
        /// </summary>
        private void MS7976InitialItems()
        {
            BG.Source = new BitmapImage(new Uri("pack://application:,,,/Image/white/MB/MS-7976.png"));
            BackControl.Source = new BitmapImage(new Uri("pack://application:,,,/Image/white/MB/MS-7976back.png"));
            // Canvas.TopProperty and Canvas.LeftProperty are typed double, and SetValue checks the
            // boxed value's type, so an int literal such as 200 would throw; that is why every
            // position in this method is written with .0. These attached values only take effect
            // when the element's parent is a Canvas.
            BackControl.SetValue(Canvas.TopProperty, 200.0);
            BackControl.SetValue(Canvas.LeftProperty, 156.0);

            // USB31BF
            USB31BF.SetValue(Canvas.TopProperty, 253.0);
            // The four frame controls sit on one row near Top 256, with USB31BF at 253. RUSB30BF
            // starts at Left 372 and is 37 wide, so it ends at 409, exactly where USB31BF begins,
            // and the two frames touch edge to edge.
            USB31BF.SetValue(Canvas.LeftProperty, 409.0);
            USB31BF.Width = 33;
            USB31BF.Height = 35;
            // Color.FromRgb gives full opacity (alpha 255); the same 121, 124, 250 colour is used
            // for every border brush in this method.
            USB31BF.BorderBrush = new SolidColorBrush(Color.FromRgb(121, 124, 250));
            // RUSB30BF
            RUSB30BF.SetValue(Canvas.TopProperty, 256.0);
            RUSB30BF.SetValue(Canvas.LeftProperty, 372.0);
            RUSB30BF.Width = 37;
            RUSB30BF.Height = 32;
            RUSB30BF.BorderBrush = new SolidColorBrush(Color.FromRgb(121, 124, 250));
            // RLANUSB30BF
            RLANUSB30BF.SetValue(Canvas.TopProperty, 256.0);
            RLANUSB30BF.SetValue(Canvas.LeftProperty, 268.0);
            RLANUSB30BF.Width = 19;
            RLANUSB30BF.Height = 32;
            RLANUSB30BF.BorderBrush = new SolidColorBrush(Color.FromRgb(121, 124, 250));
            // RLANUSB302BF
            RLANUSB302BF.SetValue(Canvas.TopProperty, 256.0);
            RLANUSB302BF.SetValue(Canvas.LeftProperty, 220.0);
            RLANUSB302BF.Width = 32;
            RLANUSB302BF.Height = 17;
            RLANUSB302BF.BorderBrush = new SolidColorBrush(Color.FromRgb(121, 124, 250));
            // ClearAllItems runs after the four rear-panel frames and before every on-board item.
            // Whatever it resets, the positions, pictures and sizes below are applied after it, so
            // they are the values that stand when the method returns.
            ClearAllItems();

            // CPUFAN1
            CPUFAN1D.SetValue(Canvas.TopProperty, 433.0);
            // D, L and F get the same Top and Left, so the three elements stack exactly on top of
            // each other.
            CPUFAN1L.SetValue(Canvas.TopProperty, 433.0);
            CPUFAN1F.SetValue(Canvas.TopProperty, 433.0);
            CPUFAN1D.SetValue(Canvas.LeftProperty, 551.0);
            CPUFAN1L.SetValue(Canvas.LeftProperty, 551.0);
            CPUFAN1F.SetValue(Canvas.LeftProperty, 551.0);
            // Only the D element is made visible here; L and F keep whatever visibility they
            // already had, so the default picture shows by itself unless other code changes L or
            // F.
            CPUFAN1D.Visibility = Visibility.Visible;
            CPUFAN1D.Source = new BitmapImage(new Uri("pack://application:,,,/Image/white/item/SYSFAN2_default.png"));
            // CPUFAN1 reuses the SYSFAN2 pictures at 23 wide by 29 tall, the same size SYSFAN2
            // itself gets further down.
            CPUFAN1L.Source = new BitmapImage(new Uri("pack://application:,,,/Image/white/item/SYSFAN2_down.png"));
            // All three elements get identical sizes so the down picture and the border frame
            // cover the default picture exactly; changing one size without the other two would
            // misalign the overlay.
            CPUFAN1D.Width = 23;
            CPUFAN1D.Height = 29;
            CPUFAN1L.Width = 23;
            CPUFAN1L.Height = 29;
            CPUFAN1F.Width = 23;
            CPUFAN1F.Height = 29;
            CPUFAN1F.BorderBrush = new SolidColorBrush(Color.FromRgb(121, 124, 250));

            // CPUFAN2
            CPUFAN2D.SetValue(Canvas.TopProperty, 516.0);
            // CPUFAN2 shares Left 551 with CPUFAN1 and sits 83 pixels lower (516 − 433), using the
            // same pictures and size.
            CPUFAN2L.SetValue(Canvas.TopProperty, 516.0);
            CPUFAN2F.SetValue(Canvas.TopProperty, 516.0);
            CPUFAN2D.SetValue(Canvas.LeftProperty, 551.0);
            CPUFAN2L.SetValue(Canvas.LeftProperty, 551.0);
            CPUFAN2F.SetValue(Canvas.LeftProperty, 551.0);
            CPUFAN2D.Visibility = Visibility.Visible;
            CPUFAN2D.Source = new BitmapImage(new Uri("pack://application:,,,/Image/white/item/SYSFAN2_default.png"));
            CPUFAN2L.Source = new BitmapImage(new Uri("pack://application:,,,/Image/white/item/SYSFAN2_down.png"));
            CPUFAN2D.Width = 23;
            CPUFAN2D.Height = 29;
            CPUFAN2L.Width = 23;
            CPUFAN2L.Height = 29;
            CPUFAN2F.Width = 23;
            CPUFAN2F.Height = 29;
            CPUFAN2F.BorderBrush = new SolidColorBrush(Color.FromRgb(121, 124, 250));


            // USB31
            USB31D.SetValue(Canvas.TopProperty, 127.0);
            // The next four items share Top 127 and run left to right: USB31 at 346, RUSB30 at
            // 380, RLANUSB30 at 499 and RLANUSB302 at 536.
            USB31L.SetValue(Canvas.TopProperty, 127.0);
            USB31F.SetValue(Canvas.TopProperty, 127.0);
            USB31D.SetValue(Canvas.LeftProperty, 346.0);
            USB31L.SetValue(Canvas.LeftProperty, 346.0);
            USB31F.SetValue(Canvas.LeftProperty, 346.0);
            USB31D.Visibility = Visibility.Visible;
            USB31D.Source = new BitmapImage(new Uri("pack://application:,,,/Image/white/item/USB31_default.png"));
            USB31L.Source = new BitmapImage(new Uri("pack://application:,,,/Image/white/item/USB31_down.png"));
            USB31D.Width = 35;
            USB31D.Height = 41;
            USB31L.Width = 35;
            USB31L.Height = 41;
            USB31F.Width = 35;
            USB31F.Height = 41;
            USB31F.BorderBrush = new SolidColorBrush(Color.FromRgb(121, 124, 250));

            // RUSB30
            RUSB30D.SetValue(Canvas.TopProperty, 127.0);
            RUSB30L.SetValue(Canvas.TopProperty, 127.0);
            RUSB30F.SetValue(Canvas.TopProperty, 127.0);
            RUSB30D.SetValue(Canvas.LeftProperty, 380.0);
            RUSB30L.SetValue(Canvas.LeftProperty, 380.0);
            RUSB30F.SetValue(Canvas.LeftProperty, 380.0);
            RUSB30D.Visibility = Visibility.Visible;
            // RUSB30 uses the USB30 pictures at 40 by 57, the tallest item on the top row.
            RUSB30D.Source = new BitmapImage(new Uri("pack://application:,,,/Image/white/item/USB30_default.png"));
            RUSB30L.Source = new BitmapImage(new Uri("pack://application:,,,/Image/white/item/USB30_down.png"));
            RUSB30D.Width = 40;
            RUSB30D.Height = 57;
            RUSB30L.Width = 40;
            RUSB30L.Height = 57;
            RUSB30F.Width = 40;
            RUSB30F.Height = 57;
            RUSB30F.BorderBrush = new SolidColorBrush(Color.FromRgb(121, 124, 250));

            // RLANUSB30
            RLANUSB30D.SetValue(Canvas.TopProperty, 127.0);
            RLANUSB30L.SetValue(Canvas.TopProperty, 127.0);
            RLANUSB30F.SetValue(Canvas.TopProperty, 127.0);
            RLANUSB30D.SetValue(Canvas.LeftProperty, 499.0);
            RLANUSB30L.SetValue(Canvas.LeftProperty, 499.0);
            RLANUSB30F.SetValue(Canvas.LeftProperty, 499.0);
            RLANUSB30D.Visibility = Visibility.Visible;
            // RLANUSB30 takes the HOTKEY1 pictures at 21 by 44, and RLANUSB302 below takes the
            // HOTKEY2 pictures at 34 by 51.
            RLANUSB30D.Source = new BitmapImage(new Uri("pack://application:,,,/Image/white/item/HOTKEY1_default.png"));
            RLANUSB30L.Source = new BitmapImage(new Uri("pack://application:,,,/Image/white/item/HOTKEY1_down.png"));
            RLANUSB30D.Width = 21;
            RLANUSB30D.Height = 44;
            RLANUSB30L.Width = 21;
            RLANUSB30L.Height = 44;
            RLANUSB30F.Width = 21;
            RLANUSB30F.Height = 44;
            RLANUSB30F.BorderBrush = new SolidColorBrush(Color.FromRgb(121, 124, 250));

            // RLANUSB302
            RLANUSB302D.SetValue(Canvas.TopProperty, 127.0);
            RLANUSB302L.SetValue(Canvas.TopProperty, 127.0);
            RLANUSB302F.SetValue(Canvas.TopProperty, 127.0);
            RLANUSB302D.SetValue(Canvas.LeftProperty, 536.0);
            RLANUSB302L.SetValue(Canvas.LeftProperty, 536.0);
            RLANUSB302F.SetValue(Canvas.LeftProperty, 536.0);
            RLANUSB302D.Visibility = Visibility.Visible;
            RLANUSB302D.Source = new BitmapImage(new Uri("pack://application:,,,/Image/white/item/HOTKEY2_default.png"));
            RLANUSB302L.Source = new BitmapImage(new Uri("pack://application:,,,/Image/white/item/HOTKEY2_down.png"));
            RLANUSB302D.Width = 34;
            RLANUSB302D.Height = 51;
            RLANUSB302L.Width = 34;
            RLANUSB302L.Height = 51;
            RLANUSB302F.Width = 34;
            RLANUSB302F.Height = 51;
            RLANUSB302F.BorderBrush = new SolidColorBrush(Color.FromRgb(121, 124, 250));

            // M2
            M2D.SetValue(Canvas.TopProperty, 392.0);
            // M2 and WIFI share Top 392 and the same 51 by 24 size, and they differ only in Left:
            // 82 for M2 and 262 for WIFI.
            M2L.SetValue(Canvas.TopProperty, 392.0);
            M2F.SetValue(Canvas.TopProperty, 392.0);
            M2D.SetValue(Canvas.LeftProperty, 82.0);
            M2L.SetValue(Canvas.LeftProperty, 82.0);
            M2F.SetValue(Canvas.LeftProperty, 82.0);
            M2D.Visibility = Visibility.Visible;
            M2D.Source = new BitmapImage(new Uri("pack://application:,,,/Image/white/item/M2_default.png"));
            M2L.Source = new BitmapImage(new Uri("pack://application:,,,/Image/white/item/M2_down.png"));
            M2D.Width = 51;
            M2D.Height = 24;
            M2L.Width = 51;
            M2L.Height = 24;
            M2F.Width = 51;
            M2F.Height = 24;
            M2F.BorderBrush = new SolidColorBrush(Color.FromRgb(121, 124, 250));

            // WIFI
            WIFID.SetValue(Canvas.TopProperty, 392.0);
            WIFIL.SetValue(Canvas.TopProperty, 392.0);
            WIFIF.SetValue(Canvas.TopProperty, 392.0);
            WIFID.SetValue(Canvas.LeftProperty, 262.0);
            WIFIL.SetValue(Canvas.LeftProperty, 262.0);
            WIFIF.SetValue(Canvas.LeftProperty, 262.0);
            WIFID.Visibility = Visibility.Visible;
            // WIFI uses the same M2 pictures as the M2 item, so the two look identical apart from
            // their position.
            WIFID.Source = new BitmapImage(new Uri("pack://application:,,,/Image/white/item/M2_default.png"));
            WIFIL.Source = new BitmapImage(new Uri("pack://application:,,,/Image/white/item/M2_down.png"));
            WIFID.Width = 51;
            WIFID.Height = 24;
            WIFIL.Width = 51;
            WIFIL.Height = 24;
            WIFIF.Width = 51;
            WIFIF.Height = 24;
            WIFIF.BorderBrush = new SolidColorBrush(Color.FromRgb(121, 124, 250));

            // SYSFAN1
            SYSFAN1D.SetValue(Canvas.TopProperty, 219.0);
            // The three SYSFAN items are set up property by property instead of item by item:
            // first all positions, then visibility, then pictures and sizes, then borders. These
            // are separate properties on separate elements, so the end state is the same as the
            // per-item blocks above.
            SYSFAN1L.SetValue(Canvas.TopProperty, 219.0);
            SYSFAN1F.SetValue(Canvas.TopProperty, 219.0);
            SYSFAN1D.SetValue(Canvas.LeftProperty, 295.0);
            SYSFAN1L.SetValue(Canvas.LeftProperty, 295.0);
            SYSFAN1F.SetValue(Canvas.LeftProperty, 295.0);

            // SYSFAN2
            SYSFAN2D.SetValue(Canvas.TopProperty, 266.0);
            SYSFAN2L.SetValue(Canvas.TopProperty, 266.0);
            SYSFAN2F.SetValue(Canvas.TopProperty, 266.0);
            SYSFAN2D.SetValue(Canvas.LeftProperty, 33.0);
            SYSFAN2L.SetValue(Canvas.LeftProperty, 33.0);
            SYSFAN2F.SetValue(Canvas.LeftProperty, 33.0);

            // SYSFAN3
            SYSFAN3D.SetValue(Canvas.TopProperty, 542.0);
            SYSFAN3L.SetValue(Canvas.TopProperty, 542.0);
            SYSFAN3F.SetValue(Canvas.TopProperty, 542.0);
            SYSFAN3D.SetValue(Canvas.LeftProperty, 452.0);
            SYSFAN3L.SetValue(Canvas.LeftProperty, 452.0);
            SYSFAN3F.SetValue(Canvas.LeftProperty, 452.0);

            // As with the other items, only the D elements are made visible; the L and F elements
            // for all three fans keep their existing visibility.
            SYSFAN1D.Visibility = Visibility.Visible;
            SYSFAN2D.Visibility = Visibility.Visible;
            SYSFAN3D.Visibility = Visibility.Visible;

            // SYSFAN1 and SYSFAN3 use the SYSFAN pictures at 29 wide by 23 tall.
            SYSFAN1D.Source = new BitmapImage(new Uri("pack://application:,,,/Image/white/item/SYSFAN_default.png"));
            SYSFAN1L.Source = new BitmapImage(new Uri("pack://application:,,,/Image/white/item/SYSFAN_down.png"));
            SYSFAN1D.Width = 29;
            SYSFAN1D.Height = 23;
            SYSFAN1L.Width = 29;
            SYSFAN1L.Height = 23;
            SYSFAN1F.Width = 29;
            SYSFAN1F.Height = 23;

            // SYSFAN2 uses the SYSFAN2 pictures with the dimensions swapped, 23 by 29, matching
            // the two CPU fan items.
            SYSFAN2D.Source = new BitmapImage(new Uri("pack://application:,,,/Image/white/item/SYSFAN2_default.png"));
            SYSFAN2L.Source = new BitmapImage(new Uri("pack://application:,,,/Image/white/item/SYSFAN2_down.png"));
            SYSFAN2D.Width = 23;
            SYSFAN2D.Height = 29;
            SYSFAN2L.Width = 23;
            SYSFAN2L.Height = 29;
            SYSFAN2F.Width = 23;
            SYSFAN2F.Height = 29;

            // SYSFAN3 repeats SYSFAN1's pictures and 29 by 23 size, but sits at Left 452, Top 542.
            SYSFAN3D.Source = new BitmapImage(new Uri("pack://application:,,,/Image/white/item/SYSFAN_default.png"));
            SYSFAN3L.Source = new BitmapImage(new Uri("pack://application:,,,/Image/white/item/SYSFAN_down.png"));
            SYSFAN3D.Width = 29;
            SYSFAN3D.Height = 23;
            SYSFAN3L.Width = 29;
            SYSFAN3L.Height = 23;
            SYSFAN3F.Width = 29;
            SYSFAN3F.Height = 23;

            // The border brushes for the three SYSFAN frames come last. Each frame gets its own
            // brush instance in the same colour used everywhere else in this method.
            SYSFAN1F.BorderBrush = new SolidColorBrush(Color.FromRgb(121, 124, 250));
            SYSFAN2F.BorderBrush = new SolidColorBrush(Color.FromRgb(121, 124, 250));
            SYSFAN3F.BorderBrush = new SolidColorBrush(Color.FromRgb(121, 124, 250));
        }
    }
}
