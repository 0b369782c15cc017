/*
 * Lays out the BlueFace control for two named layouts, MS7881_2 and MS7966, each in its own
 * private method that takes no parameters and returns nothing. Both methods follow one order. They
 * load the background and back images, then place and size the elements whose names end in BF over
 * the back image, and then call ClearAllItems. Finally they give each item's D, L and F elements
 * one shared Canvas position and make the D element visible, sometimes with new images and sizes.
 * Both methods write to the same named elements, so a property that one sets and the other does
 * not keeps its earlier value.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;

namespace ECO.Toolkit
{
    public partial class BlueFace : UserControl
    {
        /// <summary>
        /// Builds the MS7881_2 layout from images under Image/MS7881_2 and the shared Image folder.
        /// Only RUSB30, RLANUSB30 and SYSFAN1 get new image sources and sizes here. CPUFAN1,
        /// CPUFAN2, USB31, WIFI, SYSFAN2 and SYSFAN3 are only moved and shown, so they keep
        /// whatever Source, Width and Height they already held, including values set by an earlier
        /// MS7966 call.
        /// </summary>
        private void MS7881_2InitialItems()
        {
            // BackControl is pinned at left 156, top 200, the same spot MS7966 uses, so only its
            // picture differs between the two layouts.
            BG.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/MS7881_2/bg.png"));
            BackControl.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/MS7881_2/back_show.png"));
            Canvas.SetTop(BackControl, 200);
            Canvas.SetLeft(BackControl, 156);
            
            // The three BF elements sit in a row over the back image. RUSB30BF spans left 273 to
            // 309, where RLANUSB30BF starts. All three share one bottom edge: 247+41, 222+66 and
            // 252+36 each give 288.
            Canvas.SetTop(USB31BF, 247);
            Canvas.SetLeft(USB31BF, 387);
            USB31BF.Width = 35;
            USB31BF.Height = 41;

            Canvas.SetTop(RUSB30BF, 222);
            Canvas.SetLeft(RUSB30BF, 273);
            RUSB30BF.Width = 36;
            RUSB30BF.Height = 66;

            Canvas.SetTop(RLANUSB30BF, 252);
            Canvas.SetLeft(RLANUSB30BF, 309);
            RLANUSB30BF.Width = 79;
            RLANUSB30BF.Height = 36;
       
            // Runs after the BF elements are placed and before any item element is touched, so
            // every item property set below comes after it and is the value left in place.
            ClearAllItems();

            // CPU FAN 1
            Canvas.SetTop(CPUFAN1D, 513);
            Canvas.SetTop(CPUFAN1L, 513);
            Canvas.SetTop(CPUFAN1F, 513);
            Canvas.SetLeft(CPUFAN1D, 545);
            Canvas.SetLeft(CPUFAN1L, 545);
            Canvas.SetLeft(CPUFAN1F, 545);
            // Only the D element of each item is made visible. The L and F elements get the same
            // position, but their Visibility is not set here, and this holds for every item in
            // both methods.
            CPUFAN1D.Visibility = Visibility.Visible;

            // CPU FAN2
            Canvas.SetTop(CPUFAN2D, 178);
            Canvas.SetTop(CPUFAN2L, 178);
            Canvas.SetTop(CPUFAN2F, 178);
            Canvas.SetLeft(CPUFAN2D, 533);
            Canvas.SetLeft(CPUFAN2L, 533);
            Canvas.SetLeft(CPUFAN2F, 533);
            CPUFAN2D.Visibility = Visibility.Visible;

            // USB31
            Canvas.SetTop(USB31D, 127);
            Canvas.SetTop(USB31L, 127);
            Canvas.SetTop(USB31F, 127);
            Canvas.SetLeft(USB31D, 360);
            Canvas.SetLeft(USB31L, 360);
            Canvas.SetLeft(USB31F, 360);
            USB31D.Visibility = Visibility.Visible;

            // RUSB30
            Canvas.SetTop(RUSB30D, 127);
            Canvas.SetTop(RUSB30L, 127);
            Canvas.SetTop(RUSB30F, 127);
            Canvas.SetLeft(RUSB30D, 482);
            Canvas.SetLeft(RUSB30L, 482);
            Canvas.SetLeft(RUSB30F, 482);
            RUSB30D.Visibility = Visibility.Visible;
            // RUSB30 and RLANUSB30 take their images from the shared Image folder, not from
            // Image/MS7881_2, with a default file for D and a down file for L.
            RUSB30D.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/HUB2_default.png"));
            RUSB30L.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/HUB2_down.png"));

            // D, L and F get identical sizes so the three cover the same 40 by 54 area at left
            // 482, top 127. Changing one size without the others would stop them lining up.
            RUSB30D.Width = 40;
            RUSB30D.Height = 54;
            RUSB30L.Width = 40;
            RUSB30L.Height = 54;
            RUSB30F.Width = 40;
            RUSB30F.Height = 54;

            // RLANUSB30
            Canvas.SetTop(RLANUSB30D, 127);
            Canvas.SetTop(RLANUSB30L, 127);
            Canvas.SetTop(RLANUSB30F, 127);
            Canvas.SetLeft(RLANUSB30D, 395);
            Canvas.SetLeft(RLANUSB30L, 395);
            Canvas.SetLeft(RLANUSB30F, 395);
            RLANUSB30D.Visibility = Visibility.Visible;
            RLANUSB30D.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/HUB1_default.png"));
            RLANUSB30L.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/HUB1_down.png"));

            // RLANUSB30 shares row 127 with USB31 and RUSB30. At 87 wide from left 395 it ends at
            // 482, exactly where RUSB30 begins.
            RLANUSB30D.Width = 87;
            RLANUSB30D.Height = 61;
            RLANUSB30L.Width = 87;
            RLANUSB30L.Height = 61;
            RLANUSB30F.Width = 87;
            RLANUSB30F.Height = 61;

            // WIFI
            Canvas.SetTop(WIFID, 154);
            Canvas.SetTop(WIFIL, 154);
            Canvas.SetTop(WIFIF, 154);
            Canvas.SetLeft(WIFID, 345);
            Canvas.SetLeft(WIFIL, 345);
            Canvas.SetLeft(WIFIF, 345);
            WIFID.Visibility = Visibility.Visible;

            // SYSFANC1
            Canvas.SetTop(SYSFAN1D, 197);
            Canvas.SetTop(SYSFAN1L, 197);
            Canvas.SetTop(SYSFAN1F, 197);
            Canvas.SetLeft(SYSFAN1D, 304);
            Canvas.SetLeft(SYSFAN1L, 304);
            Canvas.SetLeft(SYSFAN1F, 304);

            // SYSFANC2
            Canvas.SetTop(SYSFAN2D, 234);
            // SYSFAN2 and SYSFAN3 share left 29 and are stacked 66 units apart, at tops 234 and
            // 300.
            Canvas.SetTop(SYSFAN2L, 234);
            Canvas.SetTop(SYSFAN2F, 234);
            Canvas.SetLeft(SYSFAN2D, 29);
            Canvas.SetLeft(SYSFAN2L, 29);
            Canvas.SetLeft(SYSFAN2F, 29);

            // SYSFANC3
            Canvas.SetTop(SYSFAN3D, 300);
            Canvas.SetTop(SYSFAN3L, 300);
            Canvas.SetTop(SYSFAN3F, 300);
            Canvas.SetLeft(SYSFAN3D, 29);
            Canvas.SetLeft(SYSFAN3L, 29);
            Canvas.SetLeft(SYSFAN3F, 29);

            SYSFAN1D.Visibility = Visibility.Visible;
            SYSFAN2D.Visibility = Visibility.Visible;
            SYSFAN3D.Visibility = Visibility.Visible;
            // Only SYSFAN1 gets new images here, reusing the CPUFAN files from the shared Image
            // folder. SYSFAN2 and SYSFAN3 keep their existing Source and size.
            SYSFAN1D.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/CPUFAN_default.png"));
            SYSFAN1L.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/CPUFAN_down.png"));

            // At 29 by 23 from left 304, top 197, SYSFAN1 covers 304 to 333 across and 197 to 220
            // down.
            SYSFAN1D.Width = 29;
            SYSFAN1D.Height = 23;
            SYSFAN1L.Width = 29;
            SYSFAN1L.Height = 23;
            SYSFAN1F.Width = 29;
            SYSFAN1F.Height = 23;
        }
        /// <summary>
        /// Builds the MS7966 layout from images under Image/white. Unlike MS7881_2, it sets a
        /// source, a size and a border brush for every item it shows. It also adds M2 and a fourth
        /// back element, RLANUSB302BF. CPUFAN2 is left untouched and keeps its earlier position and
        /// state.
        /// </summary>
        private void MS7966InitialItems()
        {
            BG.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/white/MB/MS-7966.png"));
            BackControl.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/white/MB/MS-7966back.png"));
            Canvas.SetTop(BackControl, 200);
            Canvas.SetLeft(BackControl, 156);
            // USB31BF 245+43, RUSB30BF 253+35 and RLANUSB302BF 258+30 all reach bottom 288, while
            // RLANUSB30BF stops at 253+19 = 272. USB31BF ends at 357+36 = 393, one unit before
            // RUSB30BF at 394.
            Canvas.SetTop(USB31BF, 245);
            Canvas.SetLeft(USB31BF, 357);
            USB31BF.Width = 36;
            USB31BF.Height = 43;
            // Every BF and F element here gets a new SolidColorBrush built from the same RGB
            // triple 121, 124, 250. Each call makes its own brush object, so changing the colour
            // means editing every such call.
            USB31BF.BorderBrush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(
                                                (byte)121, (byte)124, (byte)250));

            Canvas.SetTop(RUSB30BF, 253);
            Canvas.SetLeft(RUSB30BF, 394);
            RUSB30BF.Width = 38;
            RUSB30BF.Height = 35;
            RUSB30BF.BorderBrush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(
                                                (byte)121, (byte)124, (byte)250));

            Canvas.SetTop(RLANUSB30BF, 253);
            Canvas.SetLeft(RLANUSB30BF, 256);
            RLANUSB30BF.Width = 39;
            RLANUSB30BF.Height = 19;
            RLANUSB30BF.BorderBrush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(
                                                (byte)121, (byte)124, (byte)250));

            Canvas.SetTop(RLANUSB302BF, 258);
            Canvas.SetLeft(RLANUSB302BF, 294);
            RLANUSB302BF.Width = 17;
            RLANUSB302BF.Height = 30;
            RLANUSB302BF.BorderBrush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(
                                                (byte)121, (byte)124, (byte)250));

            // As in MS7881_2, all BF layout comes before this call and all item layout after it.
            ClearAllItems();

            // CPU FAN 1
            Canvas.SetTop(CPUFAN1D, 390);
            Canvas.SetTop(CPUFAN1L, 390);
            Canvas.SetTop(CPUFAN1F, 390);
            Canvas.SetLeft(CPUFAN1D, 523);
            Canvas.SetLeft(CPUFAN1L, 523);
            Canvas.SetLeft(CPUFAN1F, 523);
            CPUFAN1D.Visibility = Visibility.Visible;
            // Item images come from Image/white/item, with a default file for D and a down file
            // for L.
            CPUFAN1D.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/white/item/CPUFAN_default.png"));
            CPUFAN1L.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/white/item/CPUFAN_down.png"));
            CPUFAN1D.Width = 45;
            CPUFAN1D.Height = 29;
            CPUFAN1L.Width = 45;
            CPUFAN1L.Height = 29;
            CPUFAN1F.Width = 45;
            CPUFAN1F.Height = 29;
            // Only F elements get the border brush; D and L are sized and given sources but no
            // border.
            CPUFAN1F.BorderBrush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(
                                                (byte)121, (byte)124, (byte)250));

            // USB31
            Canvas.SetTop(USB31D, 129);
            Canvas.SetTop(USB31L, 129);
            Canvas.SetTop(USB31F, 129);
            Canvas.SetLeft(USB31D, 386);
            Canvas.SetLeft(USB31L, 386);
            Canvas.SetLeft(USB31F, 386);
            USB31D.Visibility = Visibility.Visible;
            USB31D.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/white/item/USB31_default.png"));
            USB31L.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/white/item/USB31_down.png"));
            USB31D.Width = 35;
            USB31D.Height = 41;
            USB31L.Width = 35;
            USB31L.Height = 41;
            USB31F.Width = 35;
            USB31F.Height = 41;
            USB31F.BorderBrush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(
                                                (byte)121, (byte)124, (byte)250));

            // RUSB30
            Canvas.SetTop(RUSB30D, 129);
            Canvas.SetTop(RUSB30L, 129);
            Canvas.SetTop(RUSB30F, 129);
            Canvas.SetLeft(RUSB30D, 346);
            Canvas.SetLeft(RUSB30L, 346);
            Canvas.SetLeft(RUSB30F, 346);
            RUSB30D.Visibility = Visibility.Visible;
            // RUSB30 at left 346 and 40 wide ends at 386, where USB31 begins; both sit on row 129.
            RUSB30D.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/white/item/USB30_default.png"));
            RUSB30L.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/white/item/USB30_down.png"));
            RUSB30D.Width = 40;
            RUSB30D.Height = 57;
            RUSB30L.Width = 40;
            RUSB30L.Height = 57;
            RUSB30F.Width = 40;
            RUSB30F.Height = 57;
            RUSB30F.BorderBrush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(
                                                (byte)121, (byte)124, (byte)250));

            // RLANUSB30
            Canvas.SetTop(RLANUSB30D, 129);
            Canvas.SetTop(RLANUSB30L, 129);
            Canvas.SetTop(RLANUSB30F, 129);
            Canvas.SetLeft(RLANUSB30D, 467);
            Canvas.SetLeft(RLANUSB30L, 467);
            Canvas.SetLeft(RLANUSB30F, 467);
            RLANUSB30D.Visibility = Visibility.Visible;
            // RLANUSB30 loads the HOTKEY images here and is 54 by 51, so both its picture and its
            // size differ from the MS7881_2 layout.
            RLANUSB30D.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/white/item/HOTKEY_default.png"));
            RLANUSB30L.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/white/item/HOTKEY_down.png"));
            RLANUSB30D.Width = 54;
            RLANUSB30D.Height = 51;
            RLANUSB30L.Width = 54;
            RLANUSB30L.Height = 51;
            RLANUSB30F.Width = 54;
            RLANUSB30F.Height = 51;
            RLANUSB30F.BorderBrush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(
                                                (byte)121, (byte)124, (byte)250));

            // M2
            Canvas.SetTop(M2D, 394);
            Canvas.SetTop(M2L, 394);
            Canvas.SetTop(M2F, 394);
            Canvas.SetLeft(M2D, 262);
            Canvas.SetLeft(M2L, 262);
            Canvas.SetLeft(M2F, 262);
            // M2 and WIFI share row 394 and the size 51 by 24, with M2 at left 262 and WIFI at
            // left 117.
            M2D.Visibility = Visibility.Visible;
            M2D.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/white/item/M2_default.png"));
            M2L.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/white/item/M2_down.png"));
            M2D.Width = 51;
            M2D.Height = 24;
            M2L.Width = 51;
            M2L.Height = 24;
            M2F.Width = 51;
            M2F.Height = 24;
            M2F.BorderBrush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(
                                                (byte)121, (byte)124, (byte)250));

            // WIFI
            Canvas.SetTop(WIFID, 394);
            Canvas.SetTop(WIFIL, 394);
            Canvas.SetTop(WIFIF, 394);
            Canvas.SetLeft(WIFID, 117);
            Canvas.SetLeft(WIFIL, 117);
            Canvas.SetLeft(WIFIF, 117);
            WIFID.Visibility = Visibility.Visible;
            // WIFI loads the same M2 default and down files as the M2 item, so the two differ only
            // in position.
            WIFID.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/white/item/M2_default.png"));
            WIFIL.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/white/item/M2_down.png"));
            WIFID.Width = 51;
            WIFID.Height = 24;
            WIFIL.Width = 51;
            WIFIL.Height = 24;
            WIFIF.Width = 51;
            WIFIF.Height = 24;
            WIFIF.BorderBrush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(
                                                (byte)121, (byte)124, (byte)250));

            // SYSFANC1
            Canvas.SetTop(SYSFAN1D, 229);
            Canvas.SetTop(SYSFAN1L, 229);
            Canvas.SetTop(SYSFAN1F, 229);
            Canvas.SetLeft(SYSFAN1D, 299);
            Canvas.SetLeft(SYSFAN1L, 299);
            Canvas.SetLeft(SYSFAN1F, 299);

            // SYSFANC2
            Canvas.SetTop(SYSFAN2D, 363);
            Canvas.SetTop(SYSFAN2L, 363);
            Canvas.SetTop(SYSFAN2F, 363);
            Canvas.SetLeft(SYSFAN2D, 32);
            Canvas.SetLeft(SYSFAN2L, 32);
            Canvas.SetLeft(SYSFAN2F, 32);

            // SYSFANC3
            Canvas.SetTop(SYSFAN3D, 543);
            Canvas.SetTop(SYSFAN3L, 543);
            Canvas.SetTop(SYSFAN3F, 543);
            // SYSFAN3 moves from left 29, where MS7881_2 stacks it under SYSFAN2, to left 457, top
            // 543.
            Canvas.SetLeft(SYSFAN3D, 457);
            Canvas.SetLeft(SYSFAN3L, 457);
            Canvas.SetLeft(SYSFAN3F, 457);

            SYSFAN1D.Visibility = Visibility.Visible;
            SYSFAN2D.Visibility = Visibility.Visible;
            SYSFAN3D.Visibility = Visibility.Visible;
            SYSFAN1D.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/white/item/SYSFAN_default.png"));
            SYSFAN1L.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/white/item/SYSFAN_down.png"));

            SYSFAN1D.Width = 29;
            SYSFAN1D.Height = 23;
            SYSFAN1L.Width = 29;
            SYSFAN1L.Height = 23;
            SYSFAN1F.Width = 29;
            SYSFAN1F.Height = 23;
            // SYSFAN2 uses its own image pair at 23 by 29. That swaps width and height against
            // SYSFAN1 and SYSFAN3, which both use the SYSFAN files at 29 by 23.
            SYSFAN2D.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/white/item/SYSFAN2_default.png"));
            SYSFAN2L.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/white/item/SYSFAN2_down.png"));

            SYSFAN2D.Width = 23;
            SYSFAN2D.Height = 29;
            SYSFAN2L.Width = 23;
            SYSFAN2L.Height = 29;
            SYSFAN2F.Width = 23;
            SYSFAN2F.Height = 29;

            SYSFAN3D.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/white/item/SYSFAN_default.png"));
            SYSFAN3L.Source = new BitmapImage(new Uri(@"pack://application:,,,/Image/white/item/SYSFAN_down.png"));

            SYSFAN3D.Width = 29;
            SYSFAN3D.Height = 23;
            SYSFAN3L.Width = 29;
            SYSFAN3L.Height = 23;
            SYSFAN3F.Width = 29;
            SYSFAN3F.Height = 23;

            // The three SYSFAN F borders are set after all their sizes and sources, with the same
            // RGB triple as every other border in this method.
            SYSFAN1F.BorderBrush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(
                                                (byte)121, (byte)124, (byte)250));
            SYSFAN2F.BorderBrush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(
                                                (byte)121, (byte)124, (byte)250));
            SYSFAN3F.BorderBrush = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(
                                                (byte)121, (byte)124, (byte)250));
        }
    }
}
