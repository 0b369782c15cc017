/*
 * Compares, per board model, the item selections held in m_listchecked with the control states
 * saved under the CTRL_STATUS section of inip, and lays out the MS7915 board picture. Each check
 * walks a fixed range of indices, sometimes skipping some of them. It maps index i to the key
 * "Control" + (i + 1) and returns true at the first mismatch it finds, or false if there is none.
 * RestartCheck methods look for an item saved as "0" that is now checked. SetBIOSCheck methods
 * look for an item saved as "1" that is now unchecked. The InitialItems methods set image sources,
 * sizes and Canvas positions on controls of this UserControl.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace ECO.Toolkit
{
    // The RestartCheck methods of MS7968 and MS7976, every board's SetBIOSCheck method, then the
    // InitialItems methods of MS7888 and MS7915.
    public partial class BlueFace : UserControl
    {
        /// <summary>
        /// Returns true only when Control5 is saved as "0" and m_listchecked[4] is true. The loop
        /// visits 4 and 5, but the i != 5 test leaves index 4 as the only one read.
        /// </summary>
        private bool MS7968RestartCheck()
        {
            for (int i = 4; i < 6; i++)
            {
                if (i != 5)
                {
                    // The parentheses make the key "Control5" for i = 4; without them string
                    // concatenation would give "Control41". Every method in this file uses the
                    // same mapping from index i to key number i + 1.
                    if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1), "0") == "0")
                    {
                        // An item counts here only if it is saved as "0" and is currently checked.
                        // An item saved as "1", or one saved as "0" that is still unchecked, lets
                        // the loop continue.
                        if (m_listchecked[i])
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Same test as MS7968RestartCheck. Of indices 4, 5 and 6 the filter excludes 5 and 6, so
        /// only Control5 against m_listchecked[4] decides the result.
        /// </summary>
        private bool MS7976RestartCheck()
        {
            for (int i = 4; i < 7; i++)
            {
                if(i != 5 && i != 6)
                {
                    if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1), "0") == "0")
                    {
                        if (m_listchecked[i])
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true at the first index whose CTRL_STATUS entry is "1" while its m_listchecked
        /// entry is false, meaning a control saved as on that is now unchecked. It reads indices 4,
        /// 6, 7, 8, 9 and 10 (keys Control5 and Control7 to Control11), so m_listchecked needs
        /// entries up to index 10.
        /// </summary>
        private bool MS7888SetBIOSCheck()
        {
            for (int i = 4; i < 11; i++)
            {
                if (i != 5)
                {
                    // Only an exact "1" counts as saved on. Any other string, including "0", is
                    // skipped, so items saved as off never trigger this check.
                    if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1), "0") == "1")
                    {
                        // The method returns at the first mismatch, so later indices are not read
                        // once one is found.
                        if (!m_listchecked[i])
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Reads indices 5, 6 and 7 (Control6 to Control8) with no exclusions.
        /// </summary>
        private bool MS7915SetBIOSCheck()
        {
            for (int i = 5; i < 8; i++)
            {
                if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1), "0") == "1")
                {
                    if (!m_listchecked[i])
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Index 3 is excluded, which leaves 2, 4, 5 and 6, that is keys Control3, Control5,
        /// Control6 and Control7.
        /// </summary>
        private bool MS7916SetBIOSCheck()
        {
            for (int i = 2; i < 7; i++)
            {
                if (i != 3)
                {
                    if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1), "0") == "1")
                    {
                        if (!m_listchecked[i])
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// The loop runs once, for i = 5, so the result depends only on whether Control6 is "1"
        /// while m_listchecked[5] is false.
        /// </summary>
        private bool MS7917SetBIOSCheck()
        {
            for (int i = 5; i < 6; i++)
            {
                if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1), "0") == "1")
                {
                    if (!m_listchecked[i])
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Same single check as MS7917SetBIOSCheck: Control6 against m_listchecked[5].
        /// </summary>
        private bool MS7917_2SetBIOSCheck()
        {
            for (int i = 5; i < 6; i++)
            {
                if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1), "0") == "1")
                {
                    if (!m_listchecked[i])
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Reads indices 2 to 4, keys Control3 to Control5.
        /// </summary>
        private bool MS7919SetBIOSCheck()
        {
            for (int i = 2; i < 5; i++)
            {
                if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1), "0") == "1")
                {
                    if (!m_listchecked[i])
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Reads indices 1 to 4, keys Control2 to Control5. Index 0 (Control1) is never read.
        /// </summary>
        private bool MS7930SetBIOSCheck()
        {
            for (int i = 1; i < 5; i++)
            {
                if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1), "0") == "1")
                {
                    if (!m_listchecked[i])
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Index 5 is skipped, which leaves 4, 6 and 7, so keys Control5, Control7 and Control8.
        /// </summary>
        private bool MS7921SetBIOSCheck()
        {
            for (int i = 4; i < 8; i++)
            {
                if (i != 5)
                {
                    if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1), "0") == "1")
                    {
                        if (!m_listchecked[i])
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Indices 7 and 8 are skipped, which leaves 6, 9, 10, 11 and 12 (Control7 and Control10 to
        /// Control13). Index 12 is the highest read in this file, so m_listchecked needs at least
        /// 13 entries for this board.
        /// </summary>
        private bool MS7914SetBIOSCheck()
        {
            for (int i = 6; i < 13; i++)
            {
                if (i != 7 && i != 8)
                {
                    if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1), "0") == "1")
                    {
                        if (!m_listchecked[i])
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// While i runs over 5 and 6, the i != 1 test holds for both, so Control6 and Control7 are
        /// both read.
        /// </summary>
        private bool MS7918SetBIOSCheck()
        {
            for (int i = 5; i < 7; i++)
            {
                if (i != 1)
                {
                    if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1), "0") == "1")
                    {
                        if (!m_listchecked[i])
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Reads indices 2 and 3, keys Control3 and Control4.
        /// </summary>
        private bool MS7922SetBIOSCheck()
        {
            for (int i = 2; i < 4; i++)
            {
                if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1), "0") == "1")
                {
                    if (!m_listchecked[i])
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Index 6 is skipped, which leaves 5, 7, 8, 9 and 10 (Control6 and Control8 to Control11).
        /// </summary>
        private bool MS7926SetBIOSCheck()
        {
            for (int i = 5; i < 11; i++)
            {
                if (i != 6)
                {
                    if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1), "0") == "1")
                    {
                        if (!m_listchecked[i])
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// The loop runs once, for i = 1, so only Control2 is compared with m_listchecked[1].
        /// </summary>
        private bool MS7924SetBIOSCheck()
        {
            for (int i = 1; i < 2; i++)
            {
                if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1), "0") == "1")
                {
                    if (!m_listchecked[i])
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Reads indices 1 and 2, keys Control2 and Control3.
        /// </summary>
        private bool MS7923SetBIOSCheck()
        {
            for (int i = 1; i < 3; i++)
            {
                if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1), "0") == "1")
                {
                    if (!m_listchecked[i])
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// The loop runs once, for i = 4, so only Control5 is compared with m_listchecked[4].
        /// </summary>
        private bool MS7885SetBIOSCheck()
        {
            for (int i = 4; i < 5; i++)
            {
                if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1), "0") == "1")
                {
                    if (!m_listchecked[i])
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// The range 4 to 5, minus the excluded 5, leaves index 4 alone. This gives the same result
        /// as MS7885SetBIOSCheck.
        /// </summary>
        private bool MS7885_3SetBIOSCheck()
        {
            for (int i = 4; i < 6; i++)
            {
                if (i != 5)
                {
                    if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1), "0") == "1")
                    {
                        if (!m_listchecked[i])
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Only Control5 against m_listchecked[4], as in MS7885SetBIOSCheck.
        /// </summary>
        private bool MS7885_4SetBIOSCheck()
        {
            for (int i = 4; i < 5; i++)
            {
                if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1), "0") == "1")
                {
                    if (!m_listchecked[i])
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Same single check of Control5 against m_listchecked[4].
        /// </summary>
        private bool MS7885_5SetBIOSCheck()
        {
            for (int i = 4; i < 5; i++)
            {
                if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1), "0") == "1")
                {
                    if (!m_listchecked[i])
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Index 5 is skipped, which leaves 4 and 6, keys Control5 and Control7.
        /// </summary>
        private bool MS7882SetBIOSCheck()
        {
            for (int i = 4; i < 7; i++)
            {
                if (i != 5)
                {
                    if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1), "0") == "1")
                    {
                        if (!m_listchecked[i])
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Same indices as MS7882SetBIOSCheck, 4 and 6.
        /// </summary>
        private bool MS7882_2SetBIOSCheck()
        {
            for (int i = 4; i < 7; i++)
            {
                if (i != 5)
                {
                    if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1), "0") == "1")
                    {
                        if (!m_listchecked[i])
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Of 4, 5 and 6, both 5 and 6 are excluded, so only Control5 against m_listchecked[4] is
        /// read.
        /// </summary>
        private bool MS7881SetBIOSCheck()
        {
            for (int i = 4; i < 7; i++)
            {
                if (i != 5 && i != 6)
                {
                    if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1), "0") == "1")
                    {
                        if (!m_listchecked[i])
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Same single index 4 as MS7881SetBIOSCheck.
        /// </summary>
        private bool MS7881_2SetBIOSCheck()
        {
            for (int i = 4; i < 7; i++)
            {
                if (i != 5 && i != 6)
                {
                    if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1), "0") == "1")
                    {
                        if (!m_listchecked[i])
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Reads the same single index 4, key Control5.
        /// </summary>
        private bool MS7966SetBIOSCheck()
        {
            for (int i = 4; i < 7; i++)
            {
                if (i != 5 && i != 6)
                {
                    if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1), "0") == "1")
                    {
                        if (!m_listchecked[i])
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// The reverse of MS7968RestartCheck on the same index: true only if Control5 is "1" and
        /// m_listchecked[4] is false. Between them, the two methods cover both ways that one item
        /// can differ from its saved state.
        /// </summary>
        private bool MS7968SetBIOSCheck()
        {
            for (int i = 4; i < 6; i++)
            {
                if (i != 5)
                {
                    if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1), "0") == "1")
                    {
                        if (!m_listchecked[i])
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// The reverse of MS7976RestartCheck: only index 4 is read, and the result is true when
        /// Control5 is "1" and m_listchecked[4] is false.
        /// </summary>
        private bool MS7976SetBIOSCheck()
        {
            for (int i = 4; i < 7; i++)
            {
                if (i != 5 && i != 6)
                {
                    if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1), "0") == "1")
                    {
                        if (!m_listchecked[i])
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// The body is empty, so this call changes no image, size or position.
        /// </summary>
        private void MS7888InitialItems()
        {
        }

        /// <summary>
        /// The pack URIs load images from resources built into the application. Canvas.SetTop and
        /// Canvas.SetLeft affect placement only when the element is a child of a Canvas.
        /// </summary>
        private void MS7915InitialItems()
        {
            BG.Source = new BitmapImage(new Uri("pack://application:,,,/Image/MS7915/bg.png", UriKind.Absolute));
            BackControl.Source = new BitmapImage(new Uri("pack://application:,,,/Image/MS7915/back_show.png", UriKind.Absolute));
            Canvas.SetTop(BackControl, 192);
            Canvas.SetLeft(BackControl, 174);


            // RUSB30BF gets its position and its 49 by 84 size before ClearAllItems runs. Every
            // item below is set after that call returns.
            Canvas.SetTop(RUSB30BF, 204);
            Canvas.SetLeft(RUSB30BF, 333);
            RUSB30BF.Width = 49;
            RUSB30BF.Height = 84;
            ClearAllItems();
            // Each item has D, L and F variants placed at the same coordinates, so they overlap
            // exactly. Only the D variant is made visible here, with CPU fan 1 at left 519, top
            // 414.
            Canvas.SetTop(CPUFAN1D, 414);
            Canvas.SetTop(CPUFAN1L, 414);
            Canvas.SetTop(CPUFAN1F, 414);
            Canvas.SetLeft(CPUFAN1D, 519);
            Canvas.SetLeft(CPUFAN1L, 519);
            Canvas.SetLeft(CPUFAN1F, 519);
            CPUFAN1D.Visibility = Visibility.Visible;

            Canvas.SetTop(CPUFAN2D, 524);
            Canvas.SetTop(CPUFAN2L, 524);
            Canvas.SetTop(CPUFAN2F, 524);
            Canvas.SetLeft(CPUFAN2D, 546);
            Canvas.SetLeft(CPUFAN2L, 546);
            Canvas.SetLeft(CPUFAN2F, 546);
            CPUFAN2D.Visibility = Visibility.Visible;
            // CPU fan 2 gets images for its D and L variants and a 29 by 23 size on all three. F
            // is sized but given no source here.
            CPUFAN2D.Source = new BitmapImage(new Uri("pack://application:,,,/Image/CPUFAN_default.png", UriKind.Absolute));
            CPUFAN2L.Source = new BitmapImage(new Uri("pack://application:,,,/Image/CPUFAN_down.png", UriKind.Absolute));
            CPUFAN2D.Width = 29;
            CPUFAN2D.Height = 23;
            CPUFAN2L.Width = 29;
            CPUFAN2L.Height = 23;
            CPUFAN2F.Width = 29;
            CPUFAN2F.Height = 23;

            // The three x16 PCIe slots share top 206 and step left from 231 to 123 to 51, gaps of
            // 108 and then 72 pixels.
            Canvas.SetTop(X16PCIE1D, 206);
            Canvas.SetTop(X16PCIE1L, 206);
            Canvas.SetTop(X16PCIE1F, 206);
            Canvas.SetLeft(X16PCIE1D, 231);
            Canvas.SetLeft(X16PCIE1L, 231);
            Canvas.SetLeft(X16PCIE1F, 231);
            Canvas.SetTop(X16PCIE2D, 206);
            Canvas.SetTop(X16PCIE2L, 206);
            Canvas.SetTop(X16PCIE2F, 206);
            Canvas.SetLeft(X16PCIE2D, 123);
            Canvas.SetLeft(X16PCIE2L, 123);
            Canvas.SetLeft(X16PCIE2F, 123);
            Canvas.SetTop(X16PCIE3D, 206);
            Canvas.SetTop(X16PCIE3L, 206);
            Canvas.SetTop(X16PCIE3F, 206);
            Canvas.SetLeft(X16PCIE3D, 51);
            Canvas.SetLeft(X16PCIE3L, 51);
            Canvas.SetLeft(X16PCIE3F, 51);
            X16PCIE1D.Visibility = Visibility.Visible;
            X16PCIE2D.Visibility = Visibility.Visible;
            X16PCIE3D.Visibility = Visibility.Visible;


            Canvas.SetTop(M2D, 408);
            Canvas.SetTop(M2L, 408);
            Canvas.SetTop(M2F, 408);
            Canvas.SetLeft(M2D, 79);
            Canvas.SetLeft(M2L, 79);
            Canvas.SetLeft(M2F, 79);

            // The M.2 label pair sits at (135, 415), 56 pixels right of and 7 pixels below the M2
            // item at (79, 408).
            Canvas.SetTop(L_M2D, 415);
            Canvas.SetTop(L_M2L, 415);
            Canvas.SetLeft(L_M2D, 135);
            Canvas.SetLeft(L_M2L, 135);

            M2D.Visibility = Visibility.Visible;


            Canvas.SetTop(SATA78D, 538);
            Canvas.SetTop(SATA78L, 538);
            Canvas.SetTop(SATA78F, 538);
            Canvas.SetLeft(SATA78D, 90);
            Canvas.SetLeft(SATA78L, 90);
            Canvas.SetLeft(SATA78F, 90);

            // The SATA78 label sits above its item: top 516 against 538, left 89 against 90.
            Canvas.SetTop(L_SATA78D, 516);
            Canvas.SetTop(L_SATA78L, 516);
            Canvas.SetLeft(L_SATA78D, 89);
            Canvas.SetLeft(L_SATA78L, 89);

            SATA78D.Visibility = Visibility.Visible;

            Canvas.SetTop(RUSB30D, 129);
            Canvas.SetTop(RUSB30L, 129);
            Canvas.SetTop(RUSB30F, 129);
            Canvas.SetLeft(RUSB30D, 441);
            Canvas.SetLeft(RUSB30L, 441);
            Canvas.SetLeft(RUSB30F, 441);

            // The rear USB 3.0 label is 58 pixels below its item (top 187 against 129) at the same
            // left, 441.
            Canvas.SetTop(L_RUSB30D, 187);
            Canvas.SetTop(L_RUSB30L, 187);
            Canvas.SetLeft(L_RUSB30D, 441);
            Canvas.SetLeft(L_RUSB30L, 441);

            RUSB30D.Visibility = Visibility.Visible;
            // Rear USB 3.0 uses the "1" image variants and a 40 by 52 size on all three layers. F
            // is again sized but given no source.
            RUSB30D.Source = new BitmapImage(new Uri("pack://application:,,,/Image/Rear USB3.0 ports_default1.png", UriKind.Absolute));
            RUSB30L.Source = new BitmapImage(new Uri("pack://application:,,,/Image/Rear USB3.0 ports_down1.png", UriKind.Absolute));
            RUSB30D.Width = 40;
            RUSB30D.Height = 52;
            RUSB30L.Width = 40;
            RUSB30L.Height = 52;
            RUSB30F.Width = 40;
            RUSB30F.Height = 52;

            // System fans 1, 2 and 3 go to (326, 224), (45, 492) and (298, 547) as left and top.
            Canvas.SetTop(SYSFAN1D, 224);
            Canvas.SetTop(SYSFAN1L, 224);
            Canvas.SetTop(SYSFAN1F, 224);
            Canvas.SetLeft(SYSFAN1D, 326);
            Canvas.SetLeft(SYSFAN1L, 326);
            Canvas.SetLeft(SYSFAN1F, 326);
            Canvas.SetTop(SYSFAN2D, 492);
            Canvas.SetTop(SYSFAN2L, 492);
            Canvas.SetTop(SYSFAN2F, 492);
            Canvas.SetLeft(SYSFAN2D, 45);
            Canvas.SetLeft(SYSFAN2L, 45);
            Canvas.SetLeft(SYSFAN2F, 45);
            Canvas.SetTop(SYSFAN3D, 547);
            Canvas.SetTop(SYSFAN3L, 547);
            Canvas.SetTop(SYSFAN3F, 547);
            Canvas.SetLeft(SYSFAN3D, 298);
            Canvas.SetLeft(SYSFAN3L, 298);
            Canvas.SetLeft(SYSFAN3F, 298);
            SYSFAN1D.Visibility = Visibility.Visible;
            SYSFAN2D.Visibility = Visibility.Visible;
            SYSFAN3D.Visibility = Visibility.Visible;
            // Fans 1 and 3 reuse the CPU fan images and the 29 by 23 size. This method sets no
            // source or size for fan 2; it is only positioned and made visible.
            SYSFAN1D.Source = new BitmapImage(new Uri("pack://application:,,,/Image/CPUFAN_default.png", UriKind.Absolute));
            SYSFAN1L.Source = new BitmapImage(new Uri("pack://application:,,,/Image/CPUFAN_down.png", UriKind.Absolute));
            SYSFAN1D.Width = 29;
            SYSFAN1D.Height = 23;
            SYSFAN1L.Width = 29;
            SYSFAN1L.Height = 23;
            SYSFAN1F.Width = 29;
            SYSFAN1F.Height = 23;
            SYSFAN3D.Source = new BitmapImage(new Uri("pack://application:,,,/Image/CPUFAN_default.png", UriKind.Absolute));
            SYSFAN3L.Source = new BitmapImage(new Uri("pack://application:,,,/Image/CPUFAN_down.png", UriKind.Absolute));
            SYSFAN3D.Width = 29;
            SYSFAN3D.Height = 23;
            SYSFAN3L.Width = 29;
            SYSFAN3L.Height = 23;
            SYSFAN3F.Width = 29;
            SYSFAN3F.Height = 23;
        }
    }
}
