/*
 * Switches the board pictures of this control for one hardware part at a time, chosen by a
 * board-specific integer index and a bool. Each UISet method first enables m_apply, then shows
 * either the dark (D) or the lit (L) picture of a pair. Each ELSet method shows or hides a single
 * overlay (F) and leaves m_apply alone. Every method writes the same named elements of the
 * control, so the last call that touches an element decides what it shows, whichever board's
 * method made that call. None of them reads the current visibility or returns a result, so
 * repeating a call changes nothing further and an index with no case switches no picture. Index
 * numbers differ between boards beyond the first few, so the caller must use the method that
 * matches the board being shown.
 */
#region

using System.Windows;
using System.Windows.Controls;

#endregion

namespace ECO.Toolkit
{
    // The UISet methods of MS7882 to MS7976, then the ELSet methods of MS7888 and MS7915.
    public partial class BlueFace : UserControl
    {
        //Motherboard: 7882 UI Set
        private void MS7882UISet(int index, bool status)
        {
            // Shows one part of this board as powered on (status true) or off by swapping its dark
            // (D) and lit (L) pictures. The apply button is enabled before the switch, so an index
            // with no case still leaves apply enabled while no picture changes.
            m_apply.IsEnabled = true;
            // Index map for this board: 1 both CPU fans, 2 to 4 system fans 1 to 3, 5 USB31, 6
            // RLANUSB30, 7 WIFI. Any other value, including 0 or a negative, falls through with no
            // effect on the pictures.
            switch (index)
            {
                // Both CPU fan picture pairs share one index, so they always show the same state
                // and neither can be set alone.
                case 1:
                    // Every branch sets both pictures of a pair, so afterwards exactly one of the
                    // pair shows. Hidden rather than Collapsed keeps the hidden picture's layout
                    // slot, so the visible picture does not shift.
                    if (true == status)
                    {
                        // The order of these four assignments does not matter, because WPF draws
                        // only after this method returns and never shows a state in between.
                        CPUFAN1D.Visibility = Visibility.Hidden;
                        // Example: with (1, true), CPUFAN1D and CPUFAN2D end Hidden and CPUFAN1L
                        // and CPUFAN2L end Visible, whatever the four pictures showed before the
                        // call.
                        CPUFAN2D.Visibility = Visibility.Hidden;
                        CPUFAN1L.Visibility = Visibility.Visible;
                        CPUFAN2L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        // The false branch is the exact inverse of the true branch, so (1, true)
                        // followed by (1, false) returns both CPU fans to their dark pictures.
                        CPUFAN1D.Visibility = Visibility.Visible;
                        CPUFAN2D.Visibility = Visibility.Visible;
                        CPUFAN1L.Visibility = Visibility.Hidden;
                        CPUFAN2L.Visibility = Visibility.Hidden;
                    }
                    // Every case ends in break because C# forbids falling from one non-empty case
                    // section into the next. Leaving one out fails to compile rather than
                    // switching a second part.
                    break;
                case 2:
                    // Comparing true == status gives the same result as testing status alone. A
                    // plain bool has no third value, so exactly one of the two branches runs.
                    if (true == status)
                    {
                        // Only the SYSFAN1 pair changes for index 2. The SYSFAN2 and SYSFAN3 pairs
                        // keep their own states, so each system fan can be shown on or off
                        // independently of the others.
                        SYSFAN1D.Visibility = Visibility.Hidden;
                        SYSFAN1L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN1D.Visibility = Visibility.Visible;
                        SYSFAN1L.Visibility = Visibility.Hidden;
                    }
                    break;
                // Index 3 drives SYSFAN2, one above the fan's own number, because index 1 belongs
                // to the CPU fans. A caller passing 2 for system fan 2 would switch SYSFAN1
                // instead.
                case 3:
                    if (true == status)
                    {
                        // Example: (3, false) makes SYSFAN2D Visible and SYSFAN2L Hidden and
                        // leaves every other pair as it was.
                        SYSFAN2D.Visibility = Visibility.Hidden;
                        SYSFAN2L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN2D.Visibility = Visibility.Visible;
                        SYSFAN2L.Visibility = Visibility.Hidden;
                    }
                    break;
                // Index 4 is the last system fan on this board. A 5 passed for a further fan would
                // switch USB31 here.
                case 4:
                    if (true == status)
                    {
                        SYSFAN3D.Visibility = Visibility.Hidden;
                        SYSFAN3L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN3D.Visibility = Visibility.Visible;
                        SYSFAN3L.Visibility = Visibility.Hidden;
                    }
                    break;
                // Index 5 means USB31 on every UISet method in this group, so the numbers up to 5
                // agree across the boards while the higher ones differ.
                case 5:
                    if (true == status)
                    {
                        USB31D.Visibility = Visibility.Hidden;
                        USB31L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        USB31D.Visibility = Visibility.Visible;
                        USB31L.Visibility = Visibility.Hidden;
                    }
                    break;

                // RLANUSB30 is index 6 only on the two 7882 methods. MS7881UISet, MS7881_2UISet,
                // MS7966UISet and MS7976UISet use 7 for it, and MS7968UISet switches it together
                // with RUSB30 under 6.
                case 6:
                    if (true == status)
                    {
                        RLANUSB30D.Visibility = Visibility.Hidden;
                        RLANUSB30L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        RLANUSB30D.Visibility = Visibility.Visible;
                        RLANUSB30L.Visibility = Visibility.Hidden;
                    }
                    break;
                // WIFI at 7 is the highest index with an effect on this board. 8, which means WIFI
                // on the 7881 methods, changes no picture here and only leaves apply enabled.
                case 7:
                    if (true == status)
                    {
                        WIFID.Visibility = Visibility.Hidden;
                        WIFIL.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        WIFID.Visibility = Visibility.Visible;
                        WIFIL.Visibility = Visibility.Hidden;
                    }
                    break;
            }
        }

        //Motherboard: 7882 2 UI Set
        private void MS7882_2UISet(int index, bool status)
        {
            // Identical to MS7882UISet case for case: 1 CPU fans, 2 to 4 system fans, 5 USB31, 6
            // RLANUSB30, 7 WIFI. Apply is enabled before the switch, so an unknown index still
            // enables it.
            m_apply.IsEnabled = true;
            // This switch repeats the one in MS7882UISet line for line. A change to one method's
            // index map leaves the two variants showing different parts for the same index until
            // the other is changed to match.
            switch (index)
            {
                case 1:
                    // Lit pictures show when status is true and dark ones when it is false. Both
                    // pictures of a pair are always written together.
                    if (true == status)
                    {
                        // Both 7882 methods write the same CPUFAN elements. So MS7882UISet(1,
                        // true) followed by MS7882_2UISet(1, false) ends with the CPU fans dark,
                        // because whichever call runs last decides.
                        CPUFAN1D.Visibility = Visibility.Hidden;
                        CPUFAN2D.Visibility = Visibility.Hidden;
                        CPUFAN1L.Visibility = Visibility.Visible;
                        CPUFAN2L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        CPUFAN1D.Visibility = Visibility.Visible;
                        CPUFAN2D.Visibility = Visibility.Visible;
                        CPUFAN1L.Visibility = Visibility.Hidden;
                        CPUFAN2L.Visibility = Visibility.Hidden;
                    }
                    break;
                // Calling (2, true) twice leaves SYSFAN1L visible after both calls. The value
                // written comes only from status and never from the current visibility, so nothing
                // toggles.
                case 2:
                    if (true == status)
                    {
                        SYSFAN1D.Visibility = Visibility.Hidden;
                        SYSFAN1L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN1D.Visibility = Visibility.Visible;
                        SYSFAN1L.Visibility = Visibility.Hidden;
                    }
                    break;
                // Index 3 is system fan 2 here too, keeping the offset of one from the fan number.
                case 3:
                    if (true == status)
                    {
                        SYSFAN2D.Visibility = Visibility.Hidden;
                        SYSFAN2L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN2D.Visibility = Visibility.Visible;
                        SYSFAN2L.Visibility = Visibility.Hidden;
                    }
                    break;
                // Index 4 is system fan 3. SYSFAN3D and SYSFAN3L are written only in this case
                // within this method.
                case 4:
                    if (true == status)
                    {
                        SYSFAN3D.Visibility = Visibility.Hidden;
                        SYSFAN3L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN3D.Visibility = Visibility.Visible;
                        SYSFAN3L.Visibility = Visibility.Hidden;
                    }
                    break;
                // Example: (5, true) hides USB31D and shows USB31L, the same result MS7882UISet
                // gives for 5.
                case 5:
                    if (true == status)
                    {
                        USB31D.Visibility = Visibility.Hidden;
                        USB31L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        USB31D.Visibility = Visibility.Visible;
                        USB31L.Visibility = Visibility.Hidden;
                    }
                    break;

                // Index 6 is RLANUSB30 on this variant, as on MS7882UISet, not RUSB30 as on the
                // 7881 and 7966 methods.
                case 6:
                    if (true == status)
                    {
                        RLANUSB30D.Visibility = Visibility.Hidden;
                        RLANUSB30L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        RLANUSB30D.Visibility = Visibility.Visible;
                        RLANUSB30L.Visibility = Visibility.Hidden;
                    }
                    break;
                // Seven is the top index of this variant. The method has no RUSB30 case, so
                // RUSB30D and RUSB30L keep whatever another board's method last set.
                case 7:
                    if (true == status)
                    {
                        WIFID.Visibility = Visibility.Hidden;
                        WIFIL.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        WIFID.Visibility = Visibility.Visible;
                        WIFIL.Visibility = Visibility.Hidden;
                    }
                    break;
            }
        }


        //Motherboard: 7881 UI Set
        private void MS7881UISet(int index, bool status)
        {
            // This board has eight indexes, one more than MS7882UISet. Index 6 here is RUSB30, so
            // the same number means a different part than on the 7882 methods, and a caller must
            // use this board's numbering.
            m_apply.IsEnabled = true;
            // Index map: 1 both CPU fans, 2 to 4 system fans 1 to 3, 5 USB31, 6 RUSB30, 7
            // RLANUSB30, 8 WIFI. Other values leave every picture unchanged, but apply is already
            // enabled.
            switch (index)
            {
                // Indexes 1 to 5 mean the same parts as on the two 7882 methods. Only calls with
                // 6, 7 or 8 depend on which of the two boards' methods is chosen.
                case 1:
                    if (true == status)
                    {
                        CPUFAN1D.Visibility = Visibility.Hidden;
                        CPUFAN2D.Visibility = Visibility.Hidden;
                        CPUFAN1L.Visibility = Visibility.Visible;
                        CPUFAN2L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        CPUFAN1D.Visibility = Visibility.Visible;
                        CPUFAN2D.Visibility = Visibility.Visible;
                        CPUFAN1L.Visibility = Visibility.Hidden;
                        CPUFAN2L.Visibility = Visibility.Hidden;
                    }
                    break;
                // Example: (2, false) shows SYSFAN1D and hides SYSFAN1L, leaving the CPU fan
                // pictures set by index 1 as they were.
                case 2:
                    if (true == status)
                    {
                        SYSFAN1D.Visibility = Visibility.Hidden;
                        SYSFAN1L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN1D.Visibility = Visibility.Visible;
                        SYSFAN1L.Visibility = Visibility.Hidden;
                    }
                    break;
                case 3:
                    if (true == status)
                    {
                        SYSFAN2D.Visibility = Visibility.Hidden;
                        SYSFAN2L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN2D.Visibility = Visibility.Visible;
                        SYSFAN2L.Visibility = Visibility.Hidden;
                    }
                    break;
                // Index 4 switches only the SYSFAN3 pair, as on the 7882 methods.
                case 4:
                    if (true == status)
                    {
                        SYSFAN3D.Visibility = Visibility.Hidden;
                        SYSFAN3L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN3D.Visibility = Visibility.Visible;
                        SYSFAN3L.Visibility = Visibility.Hidden;
                    }
                    break;
                case 5:
                    if (true == status)
                    {
                        USB31D.Visibility = Visibility.Hidden;
                        USB31L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        USB31D.Visibility = Visibility.Visible;
                        USB31L.Visibility = Visibility.Hidden;
                    }
                    break;

                // RUSB30 has its own index on this board, which moves RLANUSB30 to 7 and WIFI to
                // 8.
                case 6:
                    if (true == status)
                    {
                        // Example: (6, true) hides RUSB30D and shows RUSB30L. The same call on
                        // MS7882UISet would switch RLANUSB30 instead.
                        RUSB30D.Visibility = Visibility.Hidden;
                        RUSB30L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        RUSB30D.Visibility = Visibility.Visible;
                        RUSB30L.Visibility = Visibility.Hidden;
                    }
                    break;

                // Example: (7, false) shows RLANUSB30D and hides RLANUSB30L. On the 7882 methods,
                // index 7 would have switched WIFI.
                case 7:
                    if (true == status)
                    {
                        RLANUSB30D.Visibility = Visibility.Hidden;
                        RLANUSB30L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        RLANUSB30D.Visibility = Visibility.Visible;
                        RLANUSB30L.Visibility = Visibility.Hidden;
                    }
                    break;
                case 8:
                    if (true == status)
                    {
                        // Example: (8, true) hides WIFID and shows WIFIL, the same pictures the
                        // 7882 methods reach with 7.
                        WIFID.Visibility = Visibility.Hidden;
                        WIFIL.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        WIFID.Visibility = Visibility.Visible;
                        WIFIL.Visibility = Visibility.Hidden;
                    }
                    break;
            }
        }

        //Motherboard: 7881 2 UI Set
        private void MS7881_2UISet(int index, bool status)
        {
            // Identical to MS7881UISet case for case, with eight indexes: 6 RUSB30, 7 RLANUSB30, 8
            // WIFI. Apply is enabled before the switch.
            m_apply.IsEnabled = true;
            // The two 7881 methods share this map exactly, so either gives the same pictures for
            // the same call. A caller moving between the 7881 and 7882 methods must still renumber
            // every index from 6 up.
            switch (index)
            {
                // Like every method here, this writes properties of WPF elements, which must
                // happen on the thread that owns the control. A call from another thread throws
                // InvalidOperationException instead of changing the pictures.
                case 1:
                    if (true == status)
                    {
                        CPUFAN1D.Visibility = Visibility.Hidden;
                        CPUFAN2D.Visibility = Visibility.Hidden;
                        CPUFAN1L.Visibility = Visibility.Visible;
                        CPUFAN2L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        CPUFAN1D.Visibility = Visibility.Visible;
                        CPUFAN2D.Visibility = Visibility.Visible;
                        CPUFAN1L.Visibility = Visibility.Hidden;
                        CPUFAN2L.Visibility = Visibility.Hidden;
                    }
                    break;
                case 2:
                    if (true == status)
                    {
                        SYSFAN1D.Visibility = Visibility.Hidden;
                        SYSFAN1L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN1D.Visibility = Visibility.Visible;
                        SYSFAN1L.Visibility = Visibility.Hidden;
                    }
                    break;
                case 3:
                    if (true == status)
                    {
                        SYSFAN2D.Visibility = Visibility.Hidden;
                        SYSFAN2L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN2D.Visibility = Visibility.Visible;
                        SYSFAN2L.Visibility = Visibility.Hidden;
                    }
                    break;
                case 4:
                    if (true == status)
                    {
                        SYSFAN3D.Visibility = Visibility.Hidden;
                        SYSFAN3L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN3D.Visibility = Visibility.Visible;
                        SYSFAN3L.Visibility = Visibility.Hidden;
                    }
                    break;
                case 5:
                    if (true == status)
                    {
                        USB31D.Visibility = Visibility.Hidden;
                        USB31L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        USB31D.Visibility = Visibility.Visible;
                        USB31L.Visibility = Visibility.Hidden;
                    }
                    break;

                // Index 6 is RUSB30 on this variant, matching MS7881UISet.
                case 6:
                    if (true == status)
                    {
                        RUSB30D.Visibility = Visibility.Hidden;
                        RUSB30L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        RUSB30D.Visibility = Visibility.Visible;
                        RUSB30L.Visibility = Visibility.Hidden;
                    }
                    break;

                // Example: (7, true) hides RLANUSB30D and shows RLANUSB30L.
                case 7:
                    if (true == status)
                    {
                        RLANUSB30D.Visibility = Visibility.Hidden;
                        RLANUSB30L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        RLANUSB30D.Visibility = Visibility.Visible;
                        RLANUSB30L.Visibility = Visibility.Hidden;
                    }
                    break;
                // Index 8, WIFI, is the top of this map.
                case 8:
                    if (true == status)
                    {
                        WIFID.Visibility = Visibility.Hidden;
                        WIFIL.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        WIFID.Visibility = Visibility.Visible;
                        WIFIL.Visibility = Visibility.Hidden;
                    }
                    break;
            }
        }



        //Motherboard: 7966 UI Set
        private void MS7966UISet(int index, bool status)
        {
            // Seven indexes with no WIFI case: 1 CPU fan 1 only, 2 to 4 system fans, 5 USB31, 6
            // RUSB30, 7 RLANUSB30. Apply is enabled before the switch, so an unknown index still
            // enables it.
            m_apply.IsEnabled = true;
            // No case here writes the WIFI pictures, so WIFID and WIFIL keep whatever an earlier
            // call left. An index of 8 only enables apply.
            switch (index)
            {
                // Only the first CPU fan pair is switched here. CPUFAN2D and CPUFAN2L keep
                // whatever visibility they already had.
                case 1:
                    if (true == status)
                    {
                        // Example: after MS7882UISet(1, false), calling this with (1, true) shows
                        // CPUFAN1L while CPUFAN2D stays visible, so the two CPU fans end up
                        // showing different states.
                        CPUFAN1D.Visibility = Visibility.Hidden;
                        CPUFAN1L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        CPUFAN1D.Visibility = Visibility.Visible;
                        CPUFAN1L.Visibility = Visibility.Hidden;
                    }
                    break;
                case 2:
                    if (true == status)
                    {
                        SYSFAN1D.Visibility = Visibility.Hidden;
                        SYSFAN1L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN1D.Visibility = Visibility.Visible;
                        SYSFAN1L.Visibility = Visibility.Hidden;
                    }
                    break;
                case 3:
                    if (true == status)
                    {
                        SYSFAN2D.Visibility = Visibility.Hidden;
                        SYSFAN2L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN2D.Visibility = Visibility.Visible;
                        SYSFAN2L.Visibility = Visibility.Hidden;
                    }
                    break;
                case 4:
                    if (true == status)
                    {
                        // Index 4 switches system fan 3, matching the other boards.
                        SYSFAN3D.Visibility = Visibility.Hidden;
                        SYSFAN3L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN3D.Visibility = Visibility.Visible;
                        SYSFAN3L.Visibility = Visibility.Hidden;
                    }

                    break;

                case 5:
                    if (true == status)
                    {
                        USB31D.Visibility = Visibility.Hidden;
                        USB31L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        USB31D.Visibility = Visibility.Visible;
                        USB31L.Visibility = Visibility.Hidden;
                    }
                    break;
                // RUSB30 is index 6 here, as on the 7881 methods, which moves RLANUSB30 up to 7.
                case 6:
                    if (true == status)
                    {
                        RUSB30D.Visibility = Visibility.Hidden;
                        RUSB30L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        RUSB30D.Visibility = Visibility.Visible;
                        RUSB30L.Visibility = Visibility.Hidden;
                    }
                    break;


                // Index 7 is the last case, so it is the highest value that changes a picture on
                // this board.
                case 7:
                    if (true == status)
                    {
                        RLANUSB30D.Visibility = Visibility.Hidden;
                        RLANUSB30L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        RLANUSB30D.Visibility = Visibility.Visible;
                        RLANUSB30L.Visibility = Visibility.Hidden;
                    }
                    break;
            }
        }

        //Motherboard: 7968 UI Set
        private void MS7968UISet(int index, bool status)
        {
            // Six indexes: 1 both CPU fans, 2 to 4 system fans, 5 USB31, 6 both RUSB30 and
            // RLANUSB30. Index 7 or higher changes no picture but still enables apply.
            m_apply.IsEnabled = true;
            // No case writes the WIFI or RLANUSB302 pictures, so those keep the state another
            // method last gave them.
            switch (index)
            {
                case 1:
                    if (true == status)
                    {
                        // Index 1 switches both CPU fan pairs here, unlike MS7966UISet, which
                        // switches only the first.
                        CPUFAN1D.Visibility = Visibility.Hidden;
                        CPUFAN2D.Visibility = Visibility.Hidden;
                        CPUFAN1L.Visibility = Visibility.Visible;
                        CPUFAN2L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        CPUFAN1D.Visibility = Visibility.Visible;
                        CPUFAN2D.Visibility = Visibility.Visible;
                        CPUFAN1L.Visibility = Visibility.Hidden;
                        CPUFAN2L.Visibility = Visibility.Hidden;
                    }
                    break;
                case 2:
                    if (true == status)
                    {
                        SYSFAN1D.Visibility = Visibility.Hidden;
                        SYSFAN1L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN1D.Visibility = Visibility.Visible;
                        SYSFAN1L.Visibility = Visibility.Hidden;
                    }
                    break;
                case 3:
                    if (true == status)
                    {
                        SYSFAN2D.Visibility = Visibility.Hidden;
                        SYSFAN2L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN2D.Visibility = Visibility.Visible;
                        SYSFAN2L.Visibility = Visibility.Hidden;
                    }
                    break;
                case 4:
                    if (true == status)
                    {
                        // Example: (4, false) shows SYSFAN3D and hides SYSFAN3L.
                        SYSFAN3D.Visibility = Visibility.Hidden;
                        SYSFAN3L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN3D.Visibility = Visibility.Visible;
                        SYSFAN3L.Visibility = Visibility.Hidden;
                    }

                    break;

                case 5:
                    if (true == status)
                    {
                        USB31D.Visibility = Visibility.Hidden;
                        USB31L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        USB31D.Visibility = Visibility.Visible;
                        USB31L.Visibility = Visibility.Hidden;
                    }
                    break;
                // One index drives the RUSB30 and RLANUSB30 pairs together, so they always show
                // the same state. RLANUSB30 has no index of its own on this board.
                case 6:
                    if (true == status)
                    {
                        // Example: (6, true) hides RUSB30D and RLANUSB30D and shows RUSB30L and
                        // RLANUSB30L in one call. MS7881UISet needs two calls, with 6 and 7, to
                        // reach the same state.
                        RUSB30D.Visibility = Visibility.Hidden;
                        RUSB30L.Visibility = Visibility.Visible;
                        RLANUSB30D.Visibility = Visibility.Hidden;
                        RLANUSB30L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        // Example: (6, false) reverses all four, leaving both dark pictures
                        // visible.
                        RUSB30D.Visibility = Visibility.Visible;
                        RUSB30L.Visibility = Visibility.Hidden;
                        RLANUSB30D.Visibility = Visibility.Visible;
                        RLANUSB30L.Visibility = Visibility.Hidden;
                    }
                    break;
            }
        }

        //Motherboard: 7976 UI Set
        private void MS7976UISet(int index, bool status)
        {
            // Seven indexes: 1 both CPU fans, 2 to 4 system fans, 5 USB31, 6 RUSB30, 7 the two
            // RLANUSB30 pairs. Apply is enabled before the switch.
            m_apply.IsEnabled = true;
            // The 7976 map has no WIFI case. Index 7 is the only place in this group that writes
            // the RLANUSB302 pictures.
            switch (index)
            {
                case 1:
                    if (true == status)
                    {
                        // Example: (1, false) makes CPUFAN1D and CPUFAN2D Visible and both lit
                        // pictures Hidden.
                        CPUFAN1D.Visibility = Visibility.Hidden;
                        CPUFAN2D.Visibility = Visibility.Hidden;
                        CPUFAN1L.Visibility = Visibility.Visible;
                        CPUFAN2L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        CPUFAN1D.Visibility = Visibility.Visible;
                        CPUFAN2D.Visibility = Visibility.Visible;
                        CPUFAN1L.Visibility = Visibility.Hidden;
                        CPUFAN2L.Visibility = Visibility.Hidden;
                    }
                    break;
                case 2:
                    if (true == status)
                    {
                        SYSFAN1D.Visibility = Visibility.Hidden;
                        SYSFAN1L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN1D.Visibility = Visibility.Visible;
                        SYSFAN1L.Visibility = Visibility.Hidden;
                    }
                    break;
                case 3:
                    if (true == status)
                    {
                        // Example: (3, true) hides SYSFAN2D and shows SYSFAN2L.
                        SYSFAN2D.Visibility = Visibility.Hidden;
                        SYSFAN2L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN2D.Visibility = Visibility.Visible;
                        SYSFAN2L.Visibility = Visibility.Hidden;
                    }
                    break;
                case 4:
                    if (true == status)
                    {
                        SYSFAN3D.Visibility = Visibility.Hidden;
                        SYSFAN3L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SYSFAN3D.Visibility = Visibility.Visible;
                        SYSFAN3L.Visibility = Visibility.Hidden;
                    }
                    break;
                case 5:
                    if (true == status)
                    {
                        // USB31 is index 5 here too, like every other UISet board.
                        USB31D.Visibility = Visibility.Hidden;
                        USB31L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        USB31D.Visibility = Visibility.Visible;
                        USB31L.Visibility = Visibility.Hidden;
                    }
                    break;
                case 6:
                    if (true == status)
                    {
                        // Index 6 is RUSB30 alone here, unlike MS7968UISet, where the same index
                        // also switches RLANUSB30.
                        RUSB30D.Visibility = Visibility.Hidden;
                        RUSB30L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        RUSB30D.Visibility = Visibility.Visible;
                        RUSB30L.Visibility = Visibility.Hidden;
                    }
                    break;
                // The RLANUSB30 and RLANUSB302 picture pairs share this index and always switch
                // together. Each pair stays mutually exclusive, as in the other cases.
                case 7:
                    if (true == status)
                    {
                        // Example: (7, true) hides RLANUSB30D and RLANUSB302D and shows both lit
                        // pictures.
                        RLANUSB30D.Visibility = Visibility.Hidden;
                        RLANUSB30L.Visibility = Visibility.Visible;
                        RLANUSB302D.Visibility = Visibility.Hidden;
                        RLANUSB302L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        RLANUSB30D.Visibility = Visibility.Visible;
                        RLANUSB30L.Visibility = Visibility.Hidden;
                        RLANUSB302D.Visibility = Visibility.Visible;
                        RLANUSB302L.Visibility = Visibility.Hidden;
                    }
                    break;
            }
        }


        //Motherboard: 7888 EL Set
        private void MS7888ELSet(int index, bool status)
        {
            // Unlike the UISet methods, this shows an overlay (F) when status is true and hides it
            // when false, with no dark and lit pair. It never touches m_apply, so the apply button
            // keeps whatever state it had. Indexes run from 1 to 11, and any other value changes
            // nothing.
            switch (index)
            {
                // Both CPU fan overlays follow one index.
                case 1:
                    // Example: (1, true) makes CPUFAN1F and CPUFAN2F Visible. This method does not
                    // touch the CPUFAN D and L pictures that the UISet methods write.
                    if (true == status)
                    {
                        CPUFAN1F.Visibility = Visibility.Visible;
                        CPUFAN2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        CPUFAN1F.Visibility = Visibility.Hidden;
                        CPUFAN2F.Visibility = Visibility.Hidden;
                    }
                    break;
                case 2:
                    // Without braces, each branch governs only the one assignment under it. A
                    // second statement added below either branch needs braces, or it would run
                    // regardless of status.
                    if (true == status)
                        SYSFAN1F.Visibility = Visibility.Visible;
                    else
                        SYSFAN1F.Visibility = Visibility.Hidden;
                    break;
                case 3:
                    if (true == status)
                        SYSFAN2F.Visibility = Visibility.Visible;

                    else
                        SYSFAN2F.Visibility = Visibility.Hidden;
                    break;
                // Indexes 2 to 4 each drive one system fan overlay, SYSFAN1F to SYSFAN3F, with no
                // paired picture to hide.
                case 4:
                    if (true == status)
                        SYSFAN3F.Visibility = Visibility.Visible;
                    else
                        SYSFAN3F.Visibility = Visibility.Hidden;
                    break;
                // BackControl is also written by index 6. Whichever of index 5 or 6 was set last
                // decides whether it shows, so setting either one to false hides it even while the
                // other part is on.
                case 5:
                    if (true == status)
                    {
                        // Example: (5, true) makes USB31F, BackControl and USB31BF Visible
                        // together.
                        USB31F.Visibility = Visibility.Visible;
                        BackControl.Visibility = Visibility.Visible;
                        USB31BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        // Example: (6, true) followed by (5, false) leaves RUSB30F, RUSB30BF and
                        // RLANUSB30BF visible but hides BackControl, because this branch writes it
                        // last.
                        USB31F.Visibility = Visibility.Hidden;
                        BackControl.Visibility = Visibility.Hidden;
                        USB31BF.Visibility = Visibility.Hidden;
                    }

                    break;
                case 6:
                    // Besides RUSB30F, this index also drives BackControl and both the RUSB30BF
                    // and RLANUSB30BF overlays, so those two always share one state.
                    if (true == status)
                    {
                        RUSB30F.Visibility = Visibility.Visible;
                        BackControl.Visibility = Visibility.Visible;
                        RUSB30BF.Visibility = Visibility.Visible;
                        RLANUSB30BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        // Example: with index 5 left on, (6, false) hides BackControl along with
                        // RUSB30F, RUSB30BF and RLANUSB30BF, even though USB31F and USB31BF stay
                        // visible.
                        RUSB30F.Visibility = Visibility.Hidden;
                        BackControl.Visibility = Visibility.Hidden;
                        RUSB30BF.Visibility = Visibility.Hidden;
                        RLANUSB30BF.Visibility = Visibility.Hidden;
                    }
                    break;
                case 7:
                    // WIFIF has index 7 here. MS7915ELSet has no WIFI case, so after a switch to
                    // that board's method the overlay keeps whatever state this method last gave
                    // it.
                    if (true == status)
                        WIFIF.Visibility = Visibility.Visible;
                    else
                        WIFIF.Visibility = Visibility.Hidden;
                    break;

                // Indexes 8 to 11 cover storage and slot overlays that the UISet methods have no
                // index for.
                case 8:
                    // M2F is index 8 on this board but index 6 in MS7915ELSet.
                    if (true == status)
                        M2F.Visibility = Visibility.Visible;
                    else
                        M2F.Visibility = Visibility.Hidden;
                    break;
                case 9:
                    // SATA78F is index 9 here and index 7 in MS7915ELSet.
                    if (true == status)
                        SATA78F.Visibility = Visibility.Visible;
                    else
                        SATA78F.Visibility = Visibility.Hidden;
                    break;
                // All four X1PCIE overlays follow one index, so no single slot can be shown on its
                // own.
                case 10:
                    if (true == status)
                    {
                        // Example: (10, false) hides X1PCIE1F to X1PCIE4F together.
                        X1PCIE1F.Visibility = Visibility.Visible;
                        X1PCIE2F.Visibility = Visibility.Visible;
                        X1PCIE3F.Visibility = Visibility.Visible;
                        X1PCIE4F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        X1PCIE1F.Visibility = Visibility.Hidden;
                        X1PCIE2F.Visibility = Visibility.Hidden;
                        X1PCIE3F.Visibility = Visibility.Hidden;
                        X1PCIE4F.Visibility = Visibility.Hidden;
                    }
                    break;
                // The three X16PCIE overlays switch together under one index.
                case 11:
                    if (true == status)
                    {
                        // Index 11 is the top of this map. The same X16PCIE overlays are index 8
                        // in MS7915ELSet.
                        X16PCIE1F.Visibility = Visibility.Visible;
                        X16PCIE2F.Visibility = Visibility.Visible;
                        X16PCIE3F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        X16PCIE1F.Visibility = Visibility.Hidden;
                        X16PCIE2F.Visibility = Visibility.Hidden;
                        X16PCIE3F.Visibility = Visibility.Hidden;
                    }
                    break;
            }
        }

        //Motherboard: 7915 EL Set
        private void MS7915ELSet(int index, bool status)
        {
            // Overlay model like MS7888ELSet, but with eight indexes and no USB31, WIFI or X1PCIE
            // case. The numbers shift: 5 RUSB30, 6 M2, 7 SATA78, 8 X16PCIE, so a caller must use
            // this board's map. m_apply is never touched here.
            switch (index)
            {
                // Both CPU fan overlays follow one index. Indexes 2 to 4 are system fans 1 to 3,
                // as on the 7888 board.
                case 1:
                    // Example: (1, false) hides CPUFAN1F and CPUFAN2F together.
                    if (true == status)
                    {
                        CPUFAN1F.Visibility = Visibility.Visible;
                        CPUFAN2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        CPUFAN1F.Visibility = Visibility.Hidden;
                        CPUFAN2F.Visibility = Visibility.Hidden;
                    }
                    break;
                case 2:
                    // Example: (2, true) shows SYSFAN1F and changes no other overlay.
                    if (true == status)
                        SYSFAN1F.Visibility = Visibility.Visible;
                    else
                        SYSFAN1F.Visibility = Visibility.Hidden;
                    break;
                case 3:
                    if (true == status)
                        SYSFAN2F.Visibility = Visibility.Visible;

                    else
                        SYSFAN2F.Visibility = Visibility.Hidden;
                    break;
                case 4:
                    // Index 4, system fan 3, is the last fan index on this board.
                    if (true == status)
                        SYSFAN3F.Visibility = Visibility.Visible;
                    else
                        SYSFAN3F.Visibility = Visibility.Hidden;
                    break;
                case 5:
                    // BackControl is written only in this case within this method, so here it
                    // tracks index 5 alone. Unlike index 6 on the 7888 board, there is no
                    // RLANUSB30BF overlay.
                    if (true == status)
                    {
                        // Example: (5, true) shows RUSB30F, BackControl and RUSB30BF, and a later
                        // (5, false) hides all three.
                        RUSB30F.Visibility = Visibility.Visible;
                        BackControl.Visibility = Visibility.Visible;
                        RUSB30BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        RUSB30F.Visibility = Visibility.Hidden;
                        BackControl.Visibility = Visibility.Hidden;
                        RUSB30BF.Visibility = Visibility.Hidden;
                    }
                    break;

                case 6:
                    // Index 6 here is M2F, while in MS7888ELSet index 6 switches the RUSB30 group.
                    // A 7888 index sent to this method shows a different part.
                    if (true == status)
                        M2F.Visibility = Visibility.Visible;
                    else
                        M2F.Visibility = Visibility.Hidden;
                    break;

                case 7:
                    // Example: (7, true) shows SATA78F alone. In MS7888ELSet, index 7 would switch
                    // WIFIF.
                    if (true == status)
                        SATA78F.Visibility = Visibility.Visible;
                    else
                        SATA78F.Visibility = Visibility.Hidden;
                    break;

                // The three X16PCIE overlays switch together. Values outside 1 to 8 change
                // nothing.
                case 8:
                    if (true == status)
                    {
                        // Example: (8, true) shows X16PCIE1F, X16PCIE2F and X16PCIE3F. In
                        // MS7888ELSet, index 8 would switch M2F instead.
                        X16PCIE1F.Visibility = Visibility.Visible;
                        X16PCIE2F.Visibility = Visibility.Visible;
                        X16PCIE3F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        X16PCIE1F.Visibility = Visibility.Hidden;
                        X16PCIE2F.Visibility = Visibility.Hidden;
                        X16PCIE3F.Visibility = Visibility.Hidden;
                    }
                    break;
            }
        }
    }
}
