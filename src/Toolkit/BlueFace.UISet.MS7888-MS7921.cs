/*
 * Handles mouse input for the thirteenth button in the BlueFace control's button list, and holds
 * eight per-board methods that switch pairs of on-screen elements between two visibility states. A
 * press toggles the button's flag in m_listchecked, then restyles the button and passes the new
 * state to ImageSet. The press is refused when DeviceOnCheck(12) returns true, and a checked
 * button is cleared only after the user confirms. Hover events only restyle the button and call
 * ELSet. Each UISet method takes a one-based group index and a status, enables m_apply, and for
 * that index hides one element of each pair and shows the other. The handlers index m_listchecked
 * and m_listButton with 12 but pass 13 to ImageSet and ELSet, so the lists are zero-based while
 * the control numbers start at one.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Threading;

namespace ECO.Toolkit
{
    // Control 13's handlers, then the UISet methods of MS7888 to MS7921.
    /// <summary>
    /// BlueFace.xaml 的互動邏輯
    /// </summary>
    public partial class BlueFace : UserControl
    {
        /// <summary>
        /// Toggles the checked state of button 13 on a left press. The flag in m_listchecked[12] is
        /// the only state changed here, and its new value decides both the button's look and the
        /// status passed to ImageSet.
        /// </summary>
        private void m_control13_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The device check runs before the checked state is read, so when DeviceOnCheck(12)
            // returns true the press is rejected in both directions, checking as well as
            // unchecking, and nothing below runs.
            if (DeviceOnCheck(12))
            {
                MessageBox.Show("Detect Device! Not allowed off!");
                return;
            }

            // Confirmation is asked only when the button is currently checked, that is, when this
            // press would clear it; checking an unchecked button needs no dialog.
            if (m_listchecked[12] == true)
            {
                // Only an explicit No result stops the toggle; any other result falls through to
                // the flip below.
                if (MessageBox.Show(cutPowerMsg, "Warning", MessageBoxButton.YesNo) == MessageBoxResult.No)
                {
                    return;
                }
            }

            // The flag flips only after both guards pass. Example: the flag is true,
            // DeviceOnCheck(12) returns false and the user picks Yes, so the flag becomes false
            // and the else branch applies tbxUncheckLeave, a white foreground and ImageSet(13,
            // false).
            m_listchecked[12] = !m_listchecked[12];
            if (m_listchecked[12] == true)
            {
                // The pointer is over the button when it is pressed, so a newly checked button
                // takes the enter image and the m_OverDown foreground, the same pair MouseEnter
                // sets for a checked button.
                m_listButton[12].Background = new ImageBrush(tbxCheckEnter);
                m_listButton[12].Foreground = m_OverDown;

                // ImageSet receives the control number 13, one more than the list index, together
                // with the state just stored.
                ImageSet(13, true);

            }
            else
            {
                // A newly unchecked button gets the leave image and white text, the same pair
                // MouseLeave uses for an unchecked button, even though the pointer is still over
                // it; the next MouseEnter replaces them with tbxUncheckEnter and m_OverDown.
                m_listButton[12].Background = new ImageBrush(tbxUncheckLeave);
                m_listButton[12].Foreground = Brushes.White;

                // ImageSet receives false here, matching the flag that was just cleared.
                ImageSet(13, false);
            }
        }
        /// <summary>
        /// Hover styling for button 13. The background image depends on m_listchecked[12], while
        /// the foreground is m_OverDown in both branches, so while hovering only the image shows
        /// checked versus unchecked. A new ImageBrush is built on every event.
        /// </summary>
        private void m_control13_MouseEnter(object sender, MouseEventArgs e)
        {
            if (m_listchecked[12] == true)
            {
                m_listButton[12].Background = new ImageBrush(tbxCheckEnter);
                m_listButton[12].Foreground = m_OverDown;

            }
            else
            {
                m_listButton[12].Background = new ImageBrush(tbxUncheckEnter);
                m_listButton[12].Foreground = m_OverDown;
            }

            // ELSet is called with true here and with false in MouseLeave, so the calls come in
            // pairs as the pointer enters and leaves the button.
            ELSet(13, true);
        }
        /// <summary>
        /// Reverses MouseEnter: it applies the leave image for the current checked state and a
        /// white foreground in both branches, then calls ELSet(13, false).
        /// </summary>
        private void m_control13_MouseLeave(object sender, MouseEventArgs e)
        {
            if (m_listchecked[12] == true)
            {
                m_listButton[12].Background = new ImageBrush(tbxCheckLeave);
                m_listButton[12].Foreground = Brushes.White;

            }
            else
            {
                m_listButton[12].Background = new ImageBrush(tbxUncheckLeave);
                m_listButton[12].Foreground = Brushes.White;
            }

            ELSet(13, false);
        }
        /// <summary>
        /// Largest mapping here, with eleven indices. Index 1 drives the two CPU fan pairs, 2 to 4
        /// the three system fan pairs, 5 USB31, 6 RUSB30, 7 WIFI, 8 M2, 9 SATA78, 10 four X1PCIE
        /// pairs and 11 three X16PCIE pairs. A true status hides each D element and shows its L
        /// element; false does the reverse.
        /// </summary>
        private void MS7888UISet(int index, bool status)
        {
            // m_apply is enabled before the switch, so it is enabled even when the index matches
            // no case, and nothing in this method disables it again.
            m_apply.IsEnabled = true;
            // The index is matched by exact value only, with no range check or exception, so 0,
            // negative or too large values simply reach default.
            switch (index)
            {
                //CPU FAN
                case 1:
                    // Visibility.Hidden, unlike Collapsed, keeps each element's layout space, so
                    // swapping which element of a pair is shown does not move neighbouring
                    // elements.
                    if (status)//close display,open light
                    {
                        // Both CPU fan pairs move together under the single index 1; case 1 is the
                        // same in every UISet method in this file.
                        CPUFAN1D.Visibility = Visibility.Hidden;
                        CPUFAN2D.Visibility = Visibility.Hidden; 
                        CPUFAN1L.Visibility = Visibility.Visible;
                        CPUFAN2L.Visibility = Visibility.Visible; 
                    }
                    else//open display,close light
                    {
                        // This branch sets each pair the other way round, so after either branch
                        // exactly one element of each pair is Visible.
                        CPUFAN1D.Visibility = Visibility.Visible;
                        CPUFAN2D.Visibility = Visibility.Visible; 
                        CPUFAN1L.Visibility = Visibility.Hidden;
                        CPUFAN2L.Visibility = Visibility.Hidden; 
                    }
                    break;
                //SYS FAN1
                case 2:
                    // Each system fan index drives a single pair, so fans 1 to 3 can be switched
                    // separately, unlike the CPU fans, which share index 1.
                    if (status)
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
                //SYS FAN2
                case 3:
                    if (status)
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
                //SYS FAN3
                case 4:
                    if (status)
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
                //USB 3.1
                case 5:
                    // Index 5 is the USB31 pair on this board; the same pair sits at index 3 in
                    // MS7916UISet and MS7919UISet, at 2 in MS7930UISet and at 5 in MS7921UISet.
                    if (status)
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
                //USB 3.0
                case 6:
                    if (status)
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
                //WIFI_ME
                case 7:
                    // The WIFI pair is switched only by this method among those in this file.
                    if (status)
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
                //M.2
                case 8:
                    if (status)
                    {
                        M2D.Visibility = Visibility.Hidden;
                        M2L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        M2D.Visibility = Visibility.Visible;
                        M2L.Visibility = Visibility.Hidden;
                    }
                    break;
                //SATA78
                case 9:
                    // SATA78 is index 9 here, 7 in MS7915UISet, 6 in MS7916UISet and 4 in
                    // MS7930UISet, so a caller must use the index that belongs to the method it
                    // calls.
                    if (status)
                    {
                        SATA78D.Visibility = Visibility.Hidden; 
                        SATA78L.Visibility = Visibility.Visible; 
                    }
                    else
                    {
                        SATA78D.Visibility = Visibility.Visible; 
                        SATA78L.Visibility = Visibility.Hidden; 
                    }
                    break;
                //X1PCIE
                case 10:
                    // All four D elements are hidden and all four L elements shown together, so
                    // the group switches as one unit; for false the same eight elements are set
                    // the other way.
                    if (status)
                    {
                        X1PCIE1D.Visibility = Visibility.Hidden;
                        X1PCIE2D.Visibility = Visibility.Hidden;
                        X1PCIE3D.Visibility = Visibility.Hidden;
                        X1PCIE4D.Visibility = Visibility.Hidden;
                        X1PCIE1L.Visibility = Visibility.Visible;
                        X1PCIE2L.Visibility = Visibility.Visible;
                        X1PCIE3L.Visibility = Visibility.Visible;
                        X1PCIE4L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        X1PCIE1D.Visibility = Visibility.Visible;
                        X1PCIE2D.Visibility = Visibility.Visible;
                        X1PCIE3D.Visibility = Visibility.Visible;
                        X1PCIE4D.Visibility = Visibility.Visible;                        
                        X1PCIE1L.Visibility = Visibility.Hidden;
                        X1PCIE2L.Visibility = Visibility.Hidden;
                        X1PCIE3L.Visibility = Visibility.Hidden;
                        X1PCIE4L.Visibility = Visibility.Hidden;
                    }
                    break;
                //X16PCIE
                case 11:
                    // This case sets only the three X16PCIE pairs, one fewer than the X1PCIE group
                    // at index 10.
                    if (status)
                    {
                        X16PCIE1D.Visibility = Visibility.Hidden;
                        X16PCIE2D.Visibility = Visibility.Hidden;
                        X16PCIE3D.Visibility = Visibility.Hidden;                        
                        X16PCIE1L.Visibility = Visibility.Visible; 
                        X16PCIE2L.Visibility = Visibility.Visible; 
                        X16PCIE3L.Visibility = Visibility.Visible; 
                    }
                    else
                    {
                        X16PCIE1D.Visibility = Visibility.Visible; 
                        X16PCIE2D.Visibility = Visibility.Visible; 
                        X16PCIE3D.Visibility = Visibility.Visible; 
                        X16PCIE1L.Visibility = Visibility.Hidden;
                        X16PCIE2L.Visibility = Visibility.Hidden;
                        X16PCIE3L.Visibility = Visibility.Hidden;
                    }
                    break;
                // Indices outside 1 to 11 fall here and leave every element as it was, although
                // m_apply was already enabled above.
                default:
                    break;
            }
        }
        /// <summary>
        /// Eight indices for this board. The fan groups keep indices 1 to 4 as in MS7888UISet, but
        /// there is no USB31 or WIFI case, so RUSB30 moves to index 5, M2 to 6, SATA78 to 7 and the
        /// three X16PCIE pairs to 8. Example: index 5 with status true hides RUSB30D and shows
        /// RUSB30L, whereas the same call to MS7888UISet switches the USB31 pair.
        /// </summary>
        private void MS7915UISet(int index, bool status)
        {
            // Enabled unconditionally, as at the start of every UISet method in this file.
            m_apply.IsEnabled = true;
            switch (index)
            {
                //CPU FAN
                case 1:
                    if (status)//close display,open light
                    {
                        CPUFAN1D.Visibility = Visibility.Hidden;
                        CPUFAN2D.Visibility = Visibility.Hidden;
                        CPUFAN1L.Visibility = Visibility.Visible;
                        CPUFAN2L.Visibility = Visibility.Visible;
                    }
                    else//open display,close light
                    {
                        CPUFAN1D.Visibility = Visibility.Visible;
                        CPUFAN2D.Visibility = Visibility.Visible;
                        CPUFAN1L.Visibility = Visibility.Hidden;
                        CPUFAN2L.Visibility = Visibility.Hidden;
                    }
                    break;
                //SYS FAN1
                case 2:
                    if (status)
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
                //SYS FAN2
                case 3:
                    if (status)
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
                //SYS FAN3
                case 4:
                    if (status)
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
                //USB 3.0
                case 5:
                    if (status)
                    {
                        RUSB30D.Visibility = Visibility.Hidden;
                        RUSB30L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        RUSB30D.Visibility = Visibility.Visible;
                        RUSB30L.Visibility = Visibility.Hidden;
                        break;
                    }
                    break;
                //M.2
                case 6:
                    if (status)
                    {
                        M2D.Visibility = Visibility.Hidden;
                        M2L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        M2D.Visibility = Visibility.Visible;
                        M2L.Visibility = Visibility.Hidden;
                    }
                    break;
                //SATA78
                case 7:
                    if (status)
                    {
                        SATA78D.Visibility = Visibility.Hidden;
                        SATA78L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SATA78D.Visibility = Visibility.Visible;
                        SATA78L.Visibility = Visibility.Hidden;
                    }
                    break;
                //X16PCIE
                case 8:
                    // The same three X16PCIE pairs as index 11 of MS7888UISet, reached here
                    // through index 8.
                    if (status)
                    {
                        X16PCIE1D.Visibility = Visibility.Hidden;
                        X16PCIE2D.Visibility = Visibility.Hidden;
                        X16PCIE3D.Visibility = Visibility.Hidden;
                        X16PCIE1L.Visibility = Visibility.Visible;
                        X16PCIE2L.Visibility = Visibility.Visible;
                        X16PCIE3L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        X16PCIE1D.Visibility = Visibility.Visible;
                        X16PCIE2D.Visibility = Visibility.Visible;
                        X16PCIE3D.Visibility = Visibility.Visible;
                        X16PCIE1L.Visibility = Visibility.Hidden;
                        X16PCIE2L.Visibility = Visibility.Hidden;
                        X16PCIE3L.Visibility = Visibility.Hidden;
                    }
                    break;
                // Indices other than 1 to 8 change no element on this board.
                default:
                    break;
            }
        }
        /// <summary>
        /// Seven indices: 1 is the CPU fan pairs, then 2 RLANUSB30, 3 USB31, 4 RUSB30, 5 M2, 6
        /// SATA78 and 7 three X1PCIE pairs. There are no system fan or X16PCIE cases, so this
        /// method never changes those elements. Example: index 2 with status false shows RLANUSB30D
        /// and hides RLANUSB30L.
        /// </summary>
        private void MS7916UISet(int index, bool status)
        {
            m_apply.IsEnabled = true;
            switch (index)
            {
                //CPU FAN
                case 1:
                    if (status)//close display,open light
                    {
                        CPUFAN1D.Visibility = Visibility.Hidden;
                        CPUFAN2D.Visibility = Visibility.Hidden;
                        CPUFAN1L.Visibility = Visibility.Visible;
                        CPUFAN2L.Visibility = Visibility.Visible;
                    }
                    else//open display,close light
                    {
                        CPUFAN1D.Visibility = Visibility.Visible;
                        CPUFAN2D.Visibility = Visibility.Visible;
                        CPUFAN1L.Visibility = Visibility.Hidden;
                        CPUFAN2L.Visibility = Visibility.Hidden;
                    }
                    break;
                //WiFi
                case 2:
                    // Index 2 drives the RLANUSB30 pair on this board, while in MS7888UISet and
                    // MS7915UISet index 2 drives SYSFAN1.
                    if (status)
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
                //USB 3.1
                case 3:
                    if (status)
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
                //USB 3.0
                case 4:
                    if (status)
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
                //M.2
                case 5:
                    if (status)
                    {
                        M2D.Visibility = Visibility.Hidden;
                        M2L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        M2D.Visibility = Visibility.Visible;
                        M2L.Visibility = Visibility.Hidden;
                    }
                    break;
                //SATA78
                case 6:
                    if (status)
                    {
                        SATA78D.Visibility = Visibility.Hidden;
                        SATA78L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SATA78D.Visibility = Visibility.Visible;
                        SATA78L.Visibility = Visibility.Hidden;
                    }
                    break;
                //X1PCIE
                case 7:
                    // This board's X1PCIE group has three pairs, so X1PCIE4D and X1PCIE4L are not
                    // set here, unlike index 10 in MS7888UISet.
                    if (status)
                    {
                        X1PCIE1D.Visibility = Visibility.Hidden;
                        X1PCIE2D.Visibility = Visibility.Hidden;
                        X1PCIE3D.Visibility = Visibility.Hidden;
                        X1PCIE1L.Visibility = Visibility.Visible;
                        X1PCIE2L.Visibility = Visibility.Visible;
                        X1PCIE3L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        X1PCIE1D.Visibility = Visibility.Visible;
                        X1PCIE2D.Visibility = Visibility.Visible;
                        X1PCIE3D.Visibility = Visibility.Visible;
                        X1PCIE1L.Visibility = Visibility.Hidden;
                        X1PCIE2L.Visibility = Visibility.Hidden;
                        X1PCIE3L.Visibility = Visibility.Hidden;
                    }
                    break;
                // Index 8 and above, as well as 0, reach this branch and change nothing.
                default:
                    break;
            }
        }
        /// <summary>
        /// Six indices: 1 the CPU fan pairs, 2 to 4 the SYSFAN1 to SYSFAN3 pairs in order, 5 RUSB30
        /// and 6 M2. There is no PCIe, SATA78 or USB31 case, so index 7 and above reach default and
        /// only m_apply changes.
        /// </summary>
        private void MS7917UISet(int index, bool status)
        {
            m_apply.IsEnabled = true;
            switch (index)
            {
                //CPU FAN
                case 1:
                    if (status)//close display,open light
                    {
                        CPUFAN1D.Visibility = Visibility.Hidden;
                        CPUFAN2D.Visibility = Visibility.Hidden;
                        CPUFAN1L.Visibility = Visibility.Visible;
                        CPUFAN2L.Visibility = Visibility.Visible;
                    }
                    else//open display,close light
                    {
                        CPUFAN1D.Visibility = Visibility.Visible;
                        CPUFAN2D.Visibility = Visibility.Visible;
                        CPUFAN1L.Visibility = Visibility.Hidden;
                        CPUFAN2L.Visibility = Visibility.Hidden;
                    }
                    break;
                //SYS FAN2
                case 2:
                    if (status)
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
                //SYS FAN Front
                case 3:
                    if (status)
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
                //SYS FAN Back
                case 4:
                    if (status)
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
                //USB 3.0
                case 5:
                    // RUSB30 is index 5 on this board, the same position it has in MS7915UISet.
                    if (status)
                    {
                        RUSB30D.Visibility = Visibility.Hidden;
                        RUSB30L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        RUSB30D.Visibility = Visibility.Visible;
                        RUSB30L.Visibility = Visibility.Hidden;
                        break;
                    }
                    break;
                //M.2
                case 6:
                    if (status)
                    {
                        M2D.Visibility = Visibility.Hidden;
                        M2L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        M2D.Visibility = Visibility.Visible;
                        M2L.Visibility = Visibility.Hidden;
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Same index-to-element mapping as MS7917UISet, case for case: 1 CPU fans, 2 to 4 SYSFAN1
        /// to SYSFAN3, 5 RUSB30 and 6 M2. The same arguments to either method leave the same
        /// elements visible.
        /// </summary>
        private void MS7917_2UISet(int index, bool status)
        {
            m_apply.IsEnabled = true;
            switch (index)
            {
                //CPU FAN
                case 1:
                    if (status)//close display,open light
                    {
                        CPUFAN1D.Visibility = Visibility.Hidden;
                        CPUFAN2D.Visibility = Visibility.Hidden;
                        CPUFAN1L.Visibility = Visibility.Visible;
                        CPUFAN2L.Visibility = Visibility.Visible;
                    }
                    else//open display,close light
                    {
                        CPUFAN1D.Visibility = Visibility.Visible;
                        CPUFAN2D.Visibility = Visibility.Visible;
                        CPUFAN1L.Visibility = Visibility.Hidden;
                        CPUFAN2L.Visibility = Visibility.Hidden;
                    }
                    break;
                //SYS FAN1
                case 2:
                    if (status)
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
                //SYS FAN2
                case 3:
                    if (status)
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
                //SYS FAN3
                case 4:
                    if (status)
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
                //USB 3.0
                case 5:
                    if (status)
                    {
                        RUSB30D.Visibility = Visibility.Hidden;
                        RUSB30L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        RUSB30D.Visibility = Visibility.Visible;
                        RUSB30L.Visibility = Visibility.Hidden;
                        break;
                    }
                    break;
                //M.2
                case 6:
                    if (status)
                    {
                        M2D.Visibility = Visibility.Hidden;
                        M2L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        M2D.Visibility = Visibility.Visible;
                        M2L.Visibility = Visibility.Hidden;
                    }
                    break;
                // As in MS7917UISet, indices outside 1 to 6 leave every element unchanged.
                default:
                    break;
            }
        }
        /// <summary>
        /// Five indices, in an order unlike the other boards: 1 CPU fans, 2 RLANUSB30, 3 USB31, 4
        /// M2 and 5 RUSB30, so M2 comes before RUSB30. Example: index 4 with status true hides M2D
        /// and shows M2L, whereas index 4 in MS7916UISet switches RUSB30.
        /// </summary>
        private void MS7919UISet(int index, bool status)
        {
            m_apply.IsEnabled = true;
            switch (index)
            {
                //CPU FAN
                case 1:
                    if (status)//close display,open light
                    {
                        CPUFAN1D.Visibility = Visibility.Hidden;
                        CPUFAN2D.Visibility = Visibility.Hidden;
                        CPUFAN1L.Visibility = Visibility.Visible;
                        CPUFAN2L.Visibility = Visibility.Visible;
                    }
                    else//open display,close light
                    {
                        CPUFAN1D.Visibility = Visibility.Visible;
                        CPUFAN2D.Visibility = Visibility.Visible;
                        CPUFAN1L.Visibility = Visibility.Hidden;
                        CPUFAN2L.Visibility = Visibility.Hidden;
                    }
                    break;
                //WiFi_BT
                case 2:
                    // As in MS7916UISet, index 2 drives the RLANUSB30 pair.
                    if (status)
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
                //USB 3.1
                case 3:
                    if (status)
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
                //M.2
                case 4:
                    if (status)
                    {
                        M2D.Visibility = Visibility.Hidden;
                        M2L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        M2D.Visibility = Visibility.Visible;
                        M2L.Visibility = Visibility.Hidden;
                    }
                    break;
                //USB 3.0
                case 5:
                    // RUSB30 is last here at index 5, after M2 at index 4.
                    if (status)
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
                default:
                    break;
            }
        }
        /// <summary>
        /// Five indices: 1 CPU fans, 2 USB31, 3 M2, 4 SATA78 and 5 two X16PCIE pairs. There is no
        /// system fan, RUSB30 or X1PCIE case, so this method leaves those elements as they are.
        /// </summary>
        private void MS7930UISet(int index, bool status)
        {
            m_apply.IsEnabled = true;
            switch (index)
            {
                //CPU FAN
                case 1:
                    if (status)//close display,open light
                    {
                        CPUFAN1D.Visibility = Visibility.Hidden;
                        CPUFAN2D.Visibility = Visibility.Hidden;
                        CPUFAN1L.Visibility = Visibility.Visible;
                        CPUFAN2L.Visibility = Visibility.Visible;
                    }
                    else//open display,close light
                    {
                        CPUFAN1D.Visibility = Visibility.Visible;
                        CPUFAN2D.Visibility = Visibility.Visible;
                        CPUFAN1L.Visibility = Visibility.Hidden;
                        CPUFAN2L.Visibility = Visibility.Hidden;
                    }
                    break;
                //USB 31
                case 2:
                    if (status)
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
                //M2
                case 3:
                    if (status)
                    {
                        M2D.Visibility = Visibility.Hidden;
                        M2L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        M2D.Visibility = Visibility.Visible;
                        M2L.Visibility = Visibility.Hidden;
                    }
                    break;
                //SATA78
                case 4:
                    if (status)
                    {
                        SATA78D.Visibility = Visibility.Hidden;
                        SATA78L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        SATA78D.Visibility = Visibility.Visible;
                        SATA78L.Visibility = Visibility.Hidden;
                    }
                    break;
                //X16PCIE
                case 5:
                    // Only X16PCIE1 and X16PCIE2 are switched and X16PCIE3 keeps its visibility,
                    // whereas index 11 in MS7888UISet and index 8 in MS7915UISet also set the
                    // third pair.
                    if (status)
                    {
                        X16PCIE1D.Visibility = Visibility.Hidden;
                        X16PCIE2D.Visibility = Visibility.Hidden;
                        X16PCIE1L.Visibility = Visibility.Visible;
                        X16PCIE2L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        X16PCIE1D.Visibility = Visibility.Visible;
                        X16PCIE2D.Visibility = Visibility.Visible;
                        X16PCIE1L.Visibility = Visibility.Hidden;
                        X16PCIE2L.Visibility = Visibility.Hidden;
                    }
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Eight indices: 1 CPU fans, 2 to 4 the three system fan pairs, 5 USB31, 6 RUSB30, 7 M2
        /// and 8 a single X16PCIE pair. Indices 1 to 6 select the same elements as in MS7888UISet,
        /// but index 7 switches M2 where MS7888UISet switches WIFI.
        /// </summary>
        private void MS7921UISet(int index, bool status)
        {
            m_apply.IsEnabled = true;
            switch (index)
            {

                //CPU FAN
                case 1:
                    if (status)//close display,open light
                    {
                        CPUFAN1D.Visibility = Visibility.Hidden;
                        CPUFAN2D.Visibility = Visibility.Hidden;
                        CPUFAN1L.Visibility = Visibility.Visible;
                        CPUFAN2L.Visibility = Visibility.Visible;
                    }
                    else//open display,close light
                    {
                        CPUFAN1D.Visibility = Visibility.Visible;
                        CPUFAN2D.Visibility = Visibility.Visible;
                        CPUFAN1L.Visibility = Visibility.Hidden;
                        CPUFAN2L.Visibility = Visibility.Hidden;
                    }
                    break;

                //SYSFAN1
                case 2:
                    if (status)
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
                //SYSFAN2
                case 3:
                    if (status)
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
                //SYSFAN3
                case 4:
                    if (status)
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
                //USB31 
                case 5:
                    if (status)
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
                //USB30
                case 6:
                    if (status)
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
                //M2
                case 7:
                    if (status)
                    {
                        M2D.Visibility = Visibility.Hidden;
                        M2L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        M2D.Visibility = Visibility.Visible;
                        M2L.Visibility = Visibility.Hidden;
                    }
                    break;
                //X16PCIE
                case 8:
                    // Only the first X16PCIE pair is switched; X16PCIE2 and X16PCIE3 are not
                    // touched by this method.
                    if (status)
                    {
                        X16PCIE1D.Visibility = Visibility.Hidden;
                        X16PCIE1L.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        X16PCIE1D.Visibility = Visibility.Visible;
                        X16PCIE1L.Visibility = Visibility.Hidden;
                    }
                    break;
                // Index 9, which MS7888UISet maps to SATA78, lands here with any other unmatched
                // value and changes no element.
                default:
                    break;
            }
        }
    }
}
