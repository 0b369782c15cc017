/*
 * Lays out the board view for the MS7968 layout: it swaps in that board's front and back artwork,
 * places three BF elements, calls ClearAllItems, then positions, sizes and images each item group
 * the board shows. Each item group is three elements sharing a name stem with the suffixes D, L
 * and F. The method puts all three at one Canvas point with one size, so they stack exactly. Only
 * the D element is made visible here, while L gets a _down image and F a border colour. Every step
 * writes to the named fields, so it must run after they are set.
 */
using System;
using System.Windows.Controls;

namespace ECO.Toolkit {
    
    
    /// <summary>
    /// BlueFace
    /// </summary>
    public partial class BlueFace : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector {

        /// <summary>
        /// Has no parameters and returns nothing; all its effects are property writes on the
        /// control's named elements. Canvas.SetTop and SetLeft change layout only for elements
        /// whose parent is a Canvas.
        /// </summary>
        private void MS7968InitialItems()
        {
            // BG and BackControl both get MS-7968 artwork from the application's pack resources.
            // BackControl is then pinned at left 156, top 200.
            this.BG.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/white/MB/MS-7968.png"));
            this.BackControl.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/white/MB/MS-7968back.png"));
            Canvas.SetTop(this.BackControl, 200); Canvas.SetLeft(this.BackControl, 156);

            // The BF elements are written before ClearAllItems runs. Whether these positions,
            // sizes and brushes are what finally shows therefore depends on what that call does to
            // them.
            Canvas.SetTop(this.USB31BF, 253); Canvas.SetLeft(this.USB31BF, 404);
            // Each element gets its own new SolidColorBrush, but every border set in this method
            // uses the same colour, RGB(121, 124, 250).
            this.USB31BF.Width = 33; this.USB31BF.Height = 35; this.USB31BF.BorderBrush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(121, 124, 250));
            Canvas.SetTop(this.RUSB30BF, 259); Canvas.SetLeft(this.RUSB30BF, 274);
            this.RUSB30BF.Width = 17; this.RUSB30BF.Height = 29; this.RUSB30BF.BorderBrush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(121, 124, 250));
            Canvas.SetTop(this.RLANUSB30BF, 256); Canvas.SetLeft(this.RLANUSB30BF, 226);
            this.RLANUSB30BF.Width = 32; this.RLANUSB30BF.Height = 17; this.RLANUSB30BF.BorderBrush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(121, 124, 250));

            // Placed between the BF setup and the item groups. Everything after this call is the
            // last value this method writes for each D, L and F element.
            ClearAllItems();

            // Group pattern: the same Top and Left go to D, L and F so the three overlap. CPUFAN1
            // sits at left 534, top 415 and covers x 534 to 557 and y 415 to 444 at 23 by 29.
            Canvas.SetTop(this.CPUFAN1D, 415); Canvas.SetTop(this.CPUFAN1L, 415); Canvas.SetTop(this.CPUFAN1F, 415);
            Canvas.SetLeft(this.CPUFAN1D, 534); Canvas.SetLeft(this.CPUFAN1L, 534); Canvas.SetLeft(this.CPUFAN1F, 534);
            this.CPUFAN1D.Visibility = System.Windows.Visibility.Visible;
            // D shows the _default image and is the one made visible. L is only loaded with the
            // _down image here, and its Visibility is left untouched. CPUFAN1 uses the SYSFAN2
            // artwork.
            this.CPUFAN1D.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/white/item/SYSFAN2_default.png"));
            this.CPUFAN1L.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/white/item/SYSFAN2_down.png"));
            // Width and Height must match on all three elements, or the overlay and border would
            // not line up with the D image.
            this.CPUFAN1D.Width = 23; this.CPUFAN1D.Height = 29; this.CPUFAN1L.Width = 23; this.CPUFAN1L.Height = 29;
            this.CPUFAN1F.Width = 23; this.CPUFAN1F.Height = 29; this.CPUFAN1F.BorderBrush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(121, 124, 250));

            // CPUFAN2 repeats the CPUFAN1 pattern and artwork at left 548, top 516. It sits 101
            // units below CPUFAN1 and 14 units further right.
            Canvas.SetTop(this.CPUFAN2D, 516); Canvas.SetTop(this.CPUFAN2L, 516); Canvas.SetTop(this.CPUFAN2F, 516);
            Canvas.SetLeft(this.CPUFAN2D, 548); Canvas.SetLeft(this.CPUFAN2L, 548); Canvas.SetLeft(this.CPUFAN2F, 548);
            this.CPUFAN2D.Visibility = System.Windows.Visibility.Visible;
            this.CPUFAN2D.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/white/item/SYSFAN2_default.png"));
            this.CPUFAN2L.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/white/item/SYSFAN2_down.png"));
            this.CPUFAN2D.Width = 23; this.CPUFAN2D.Height = 29; this.CPUFAN2L.Width = 23; this.CPUFAN2L.Height = 29;
            this.CPUFAN2F.Width = 23; this.CPUFAN2F.Height = 29; this.CPUFAN2F.BorderBrush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(121, 124, 250));

            // USB31 is the largest connector image at 35 by 41. It spans x 346 to 381 at top 127.
            Canvas.SetTop(this.USB31D, 127); Canvas.SetTop(this.USB31L, 127); Canvas.SetTop(this.USB31F, 127);
            Canvas.SetLeft(this.USB31D, 346); Canvas.SetLeft(this.USB31L, 346); Canvas.SetLeft(this.USB31F, 346);
            this.USB31D.Visibility = System.Windows.Visibility.Visible;
            this.USB31D.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/white/item/USB31_default.png"));
            this.USB31L.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/white/item/USB31_down.png"));
            this.USB31D.Width = 35; this.USB31D.Height = 41; this.USB31L.Width = 35; this.USB31L.Height = 41;
            this.USB31F.Width = 35; this.USB31F.Height = 41; this.USB31F.BorderBrush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(121, 124, 250));


            // RUSB30 takes the HOTKEY1 images at 21 by 44. It spans x 501 to 522 at top 127, which
            // leaves 14 units before RLANUSB30 starts at 536.
            Canvas.SetTop(this.RUSB30D, 127); Canvas.SetTop(this.RUSB30L, 127); Canvas.SetTop(this.RUSB30F, 127);
            Canvas.SetLeft(this.RUSB30D, 501); Canvas.SetLeft(this.RUSB30L, 501); Canvas.SetLeft(this.RUSB30F, 501);
            this.RUSB30D.Visibility = System.Windows.Visibility.Visible;
            this.RUSB30D.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/white/item/HOTKEY1_default.png"));
            this.RUSB30L.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/white/item/HOTKEY1_down.png"));
            this.RUSB30D.Width = 21; this.RUSB30D.Height = 44; this.RUSB30L.Width = 21; this.RUSB30L.Height = 44;
            this.RUSB30F.Width = 21; this.RUSB30F.Height = 44; this.RUSB30F.BorderBrush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(121, 124, 250));

            // RLANUSB30 uses the HOTKEY2 images at 34 by 51. It shares top 127 with USB31 and
            // RUSB30, so all three top edges align.
            Canvas.SetTop(this.RLANUSB30D, 127); Canvas.SetTop(this.RLANUSB30L, 127); Canvas.SetTop(this.RLANUSB30F, 127);
            Canvas.SetLeft(this.RLANUSB30D, 536); Canvas.SetLeft(this.RLANUSB30L, 536); Canvas.SetLeft(this.RLANUSB30F, 536);
            this.RLANUSB30D.Visibility = System.Windows.Visibility.Visible;
            this.RLANUSB30D.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/white/item/HOTKEY2_default.png"));
            this.RLANUSB30L.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/white/item/HOTKEY2_down.png"));
            this.RLANUSB30D.Width = 34; this.RLANUSB30D.Height = 51; this.RLANUSB30L.Width = 34; this.RLANUSB30L.Height = 51;
            this.RLANUSB30F.Width = 34; this.RLANUSB30F.Height = 51; this.RLANUSB30F.BorderBrush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(121, 124, 250));

            // M2 spans x 222 to 273 at top 395 and is the only landscape-shaped slot besides WIFI
            // and SYSFAN1.
            Canvas.SetTop(this.M2D, 395); Canvas.SetTop(this.M2L, 395); Canvas.SetTop(this.M2F, 395);
            Canvas.SetLeft(this.M2D, 222); Canvas.SetLeft(this.M2L, 222); Canvas.SetLeft(this.M2F, 222);
            this.M2D.Visibility = System.Windows.Visibility.Visible;
            this.M2D.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/white/item/M2_default.png"));
            this.M2L.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/white/item/M2_down.png"));
            this.M2D.Width = 51; this.M2D.Height = 24; this.M2L.Width = 51; this.M2L.Height = 24;
            this.M2F.Width = 51; this.M2F.Height = 24; this.M2F.BorderBrush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(121, 124, 250));

            // WIFI reuses the M2 artwork and size. It sits on the same row at left 81, so it spans
            // x 81 to 132, 90 units left of M2.
            Canvas.SetTop(this.WIFID, 395); Canvas.SetTop(this.WIFIL, 395); Canvas.SetTop(this.WIFIF, 395);
            Canvas.SetLeft(this.WIFID, 81); Canvas.SetLeft(this.WIFIL, 81); Canvas.SetLeft(this.WIFIF, 81);
            this.WIFID.Visibility = System.Windows.Visibility.Visible;
            this.WIFID.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/white/item/M2_default.png"));
            this.WIFIL.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/white/item/M2_down.png"));
            this.WIFID.Width = 51; this.WIFID.Height = 24; this.WIFIL.Width = 51; this.WIFIL.Height = 24;
            this.WIFIF.Width = 51; this.WIFIF.Height = 24; this.WIFIF.BorderBrush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(121, 124, 250));


            // SATA78 sits at left 69, top 531 with 37 by 34 images.
            Canvas.SetTop(this.SATA78D, 531); Canvas.SetTop(this.SATA78L, 531); Canvas.SetTop(this.SATA78F, 531);
            Canvas.SetLeft(this.SATA78D, 69); Canvas.SetLeft(this.SATA78L, 69); Canvas.SetLeft(this.SATA78F, 69);
            this.SATA78D.Visibility = System.Windows.Visibility.Visible;
            this.SATA78D.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/white/item/SATA78_default.png"));
            this.SATA78L.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/white/item/SATA78_down.png"));
            this.SATA78D.Width = 37; this.SATA78D.Height = 34; this.SATA78L.Width = 37; this.SATA78L.Height = 34;
            this.SATA78F.Width = 37; this.SATA78F.Height = 34; this.SATA78F.BorderBrush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(121, 124, 250));

            // The three SYSFAN groups are set property by property rather than group by group.
            // Positions come first here, and visibility, images, sizes and borders follow below.
            // SYSFAN1 is at left 297, top 235.
            Canvas.SetTop(this.SYSFAN1D, 235); Canvas.SetTop(this.SYSFAN1L, 235); Canvas.SetTop(this.SYSFAN1F, 235);
            Canvas.SetLeft(this.SYSFAN1D, 297); Canvas.SetLeft(this.SYSFAN1L, 297); Canvas.SetLeft(this.SYSFAN1F, 297);

            // SYSFAN2 and SYSFAN3 share left 35 and are 200 units apart vertically, at top 200 and
            // top 400.
            Canvas.SetTop(this.SYSFAN2D, 200); Canvas.SetTop(this.SYSFAN2L, 200); Canvas.SetTop(this.SYSFAN2F, 200);
            Canvas.SetLeft(this.SYSFAN2D, 35); Canvas.SetLeft(this.SYSFAN2L, 35); Canvas.SetLeft(this.SYSFAN2F, 35);

            Canvas.SetTop(this.SYSFAN3D, 400); Canvas.SetTop(this.SYSFAN3L, 400); Canvas.SetTop(this.SYSFAN3F, 400);
            Canvas.SetLeft(this.SYSFAN3D, 35); Canvas.SetLeft(this.SYSFAN3L, 35); Canvas.SetLeft(this.SYSFAN3F, 35);

            // As in the other groups, only the D elements become visible. The L and F elements of
            // the fans keep whatever Visibility they already had.
            this.SYSFAN1D.Visibility = System.Windows.Visibility.Visible;
            this.SYSFAN2D.Visibility = System.Windows.Visibility.Visible;
            this.SYSFAN3D.Visibility = System.Windows.Visibility.Visible;
            // SYSFAN1 alone uses the SYSFAN images at 29 by 23, wider than tall. SYSFAN2 and
            // SYSFAN3 use the SYSFAN2 images at 23 by 29, the same artwork and size as the CPUFAN
            // groups.
            this.SYSFAN1D.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/white/item/SYSFAN_default.png"));
            this.SYSFAN1L.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/white/item/SYSFAN_down.png"));
            this.SYSFAN1D.Width = 29; this.SYSFAN1D.Height = 23; this.SYSFAN1L.Width = 29; this.SYSFAN1L.Height = 23;
            this.SYSFAN1F.Width = 29; this.SYSFAN1F.Height = 23;
            this.SYSFAN2D.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/white/item/SYSFAN2_default.png"));
            this.SYSFAN2L.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/white/item/SYSFAN2_down.png"));
            this.SYSFAN2D.Width = 23; this.SYSFAN2D.Height = 29; this.SYSFAN2L.Width = 23; this.SYSFAN2L.Height = 29;
            this.SYSFAN2F.Width = 23; this.SYSFAN2F.Height = 29;
            this.SYSFAN3D.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/white/item/SYSFAN2_default.png"));
            this.SYSFAN3L.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("pack://application:,,,/Image/white/item/SYSFAN2_down.png"));
            this.SYSFAN3D.Width = 23; this.SYSFAN3D.Height = 29; this.SYSFAN3L.Width = 23; this.SYSFAN3L.Height = 29;
            this.SYSFAN3F.Width = 23; this.SYSFAN3F.Height = 29;
            // The fan borders come last, after sizing. They use the same colour as every other F
            // element, so all highlight frames on this board look alike.
            this.SYSFAN1F.BorderBrush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(121, 124, 250));
            this.SYSFAN2F.BorderBrush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(121, 124, 250));
            this.SYSFAN3F.BorderBrush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(121, 124, 250));

        }

    }
}
