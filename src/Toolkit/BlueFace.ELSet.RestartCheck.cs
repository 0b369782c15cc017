/*
 * Keeps panel visibility and restart detection in step with the option list of each board layout.
 * The ELSet methods take a one-based list index and a flag, and set the Visibility of the matching
 * front and back panels to Visible or Collapsed, with one switch per layout; an index with no case
 * returns without any change. BackControl is written by several indices of the same method, so
 * when those calls come in sequence the last one decides its state. The RestartCheck methods walk
 * a fixed, board-specific range of zero-based indices, look up key Control(i + 1) in section
 * CTRL_STATUS through inip.getKeyValue, and return true at the first index that is checked in
 * m_listchecked while its stored text is exactly "0". They set no field or panel themselves, so
 * their answer depends only on m_listchecked and the stored values.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
namespace ECO.Toolkit
{
    // The ELSet methods of MS7885_3 to MS7976 and the RestartCheck methods of MS7885 to MS7926.
    public partial class BlueFace : UserControl
    {
        #region MS7885
        #region 版卡3列表
        /// <summary>
        /// Shows or collapses the panels for one entry of this board's list. Index 1 drives both
        /// CPU fan panels together, and indices 2 to 4 drive one system fan each. Index 5 drives
        /// the USB31 front and back pair, and index 6 the RLANUSB30 pair. Any other index falls
        /// through the switch and changes nothing.
        /// </summary>
        private void MS7885_3ELSet(int index, bool status)
        {
            // Every case sets its panels from status alone and never reads a current Visibility,
            // so a call's effect does not depend on earlier calls, except for BackControl, which
            // several cases share. For example, index 5 with true followed by index 6 with false
            // leaves USB31F and USB31BF visible while BackControl is collapsed.
            switch (index)
            {
                // Index 1 is the first case and index 0 matches nothing, so the numbering this
                // method expects starts at 1. Both CPU fan panels always take one value here, so
                // this method cannot set them apart.
                case 1:
                    if (status)
                    {
                        this.CPUFAN1F.Visibility = Visibility.Visible;
                        this.CPUFAN2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        // Collapsed, unlike Hidden, also gives up the panel's layout space, so the
                        // remaining panels close up.
                        this.CPUFAN1F.Visibility = Visibility.Collapsed;
                        this.CPUFAN2F.Visibility = Visibility.Collapsed;
                    }
                    break;
                // Indices 2, 3 and 4 reach SYSFAN1F, SYSFAN2F and SYSFAN3F, so the panel number is
                // the index minus one; for example, index 3 with false collapses SYSFAN2F and
                // nothing else.
                case 2:
                    if (status)
                    {
                        this.SYSFAN1F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.SYSFAN1F.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 3:
                    if (status)
                    {
                        this.SYSFAN2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.SYSFAN2F.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 4:
                    if (status)
                    {
                        this.SYSFAN3F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.SYSFAN3F.Visibility = Visibility.Collapsed;
                    }
                    break;
                // Index 5 sets three panels together to one value: the front USB31F, the back
                // USB31BF and the shared BackControl.
                case 5:
                    if (status)
                    {
                        this.USB31F.Visibility = Visibility.Visible;
                        // BackControl is also switched by index 6. Its final state follows
                        // whichever of index 5 and index 6 was set last.
                        this.BackControl.Visibility = Visibility.Visible;
                        this.USB31BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.USB31F.Visibility = Visibility.Collapsed;
                        this.BackControl.Visibility = Visibility.Collapsed;
                        this.USB31BF.Visibility = Visibility.Collapsed;
                    }
                    break;
                // Index 6 writes the same BackControl as index 5, together with the RLANUSB30
                // front and back panels. No RUSB30 panel is touched by this method for any index.
                case 6:
                    if (status)
                    {
                        this.RLANUSB30F.Visibility = Visibility.Visible;
                        this.BackControl.Visibility = Visibility.Visible;
                        this.RLANUSB30BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.RLANUSB30F.Visibility = Visibility.Collapsed;
                        this.BackControl.Visibility = Visibility.Collapsed;
                        this.RLANUSB30BF.Visibility = Visibility.Collapsed;
                    }
                    break;

            }
        }
        #endregion
        #region 版卡4列表
        /// <summary>
        /// Same mapping as MS7885_3ELSet for indices 1 to 5. There is no index 6, so this method
        /// never changes the RLANUSB30 panels.
        /// </summary>
        private void MS7885_4ELSet(int index, bool status)
        {
            // Index 0, index 6 and above, and negative values match no case, so the method returns
            // and every panel keeps the state that earlier calls gave it.
            switch (index)
            {
                case 1:
                    if (status)
                    {
                        this.CPUFAN1F.Visibility = Visibility.Visible;
                        this.CPUFAN2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.CPUFAN1F.Visibility = Visibility.Collapsed;
                        this.CPUFAN2F.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 2:
                    if (status)
                    {
                        this.SYSFAN1F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.SYSFAN1F.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 3:
                    if (status)
                    {
                        this.SYSFAN2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.SYSFAN2F.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 4:
                    if (status)
                    {
                        this.SYSFAN3F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.SYSFAN3F.Visibility = Visibility.Collapsed;
                    }
                    break;
                // Only index 5 reaches BackControl in this method, so if no other method runs in
                // between, the last index 5 call alone decides whether BackControl is shown.
                case 5:
                    if (status)
                    {
                        this.USB31F.Visibility = Visibility.Visible;
                        this.BackControl.Visibility = Visibility.Visible;
                        this.USB31BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.USB31F.Visibility = Visibility.Collapsed;
                        this.BackControl.Visibility = Visibility.Collapsed;
                        this.USB31BF.Visibility = Visibility.Collapsed;
                    }
                    break;
            }
        }
        #endregion
        #region 版卡5列表
        /// <summary>
        /// Same mapping as MS7885_4ELSet. Index 6 and above change nothing.
        /// </summary>
        private void MS7885_5ELSet(int index, bool status)
        {
            // No case here reads or writes WIFIF, RUSB30 or RLANUSB30 panels, so on this layout
            // their state is left to whatever set them earlier.
            switch (index)
            {
                case 1:
                    if (status)
                    {
                        this.CPUFAN1F.Visibility = Visibility.Visible;
                        this.CPUFAN2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.CPUFAN1F.Visibility = Visibility.Collapsed;
                        this.CPUFAN2F.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 2:
                    if (status)
                    {
                        this.SYSFAN1F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.SYSFAN1F.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 3:
                    if (status)
                    {
                        this.SYSFAN2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.SYSFAN2F.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 4:
                    if (status)
                    {
                        this.SYSFAN3F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.SYSFAN3F.Visibility = Visibility.Collapsed;
                    }
                    break;
                // As in the other layouts, status false here also collapses BackControl, together
                // with the USB31 front and back panels.
                case 5:
                    if (status)
                    {
                        this.USB31F.Visibility = Visibility.Visible;
                        this.BackControl.Visibility = Visibility.Visible;
                        this.USB31BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.USB31F.Visibility = Visibility.Collapsed;
                        this.BackControl.Visibility = Visibility.Collapsed;
                        this.USB31BF.Visibility = Visibility.Collapsed;
                    }
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Returns true when a setting switched on in the list has not been applied yet, so a
        /// restart is needed. For this board only index 4 is examined, against key Control5. The
        /// list must have an entry at index 4.
        /// </summary>
        private bool MS7885RestartCheck()
        {
            // m_listchecked[4] is read only after the lookup has returned "0". When the lookup
            // returns any other text, the list is not read at that index at all.
            for (int i = 4; i < 5; i++)
            {
                // The key number is one more than the list index. For example, i = 4 pairs
                // m_listchecked[4] with key Control5 in section CTRL_STATUS. The test is an exact
                // ordinal string match, so only the text "0" qualifies. Any other returned text,
                // such as "1" or " 0", means that entry is not treated as pending. "0" is also
                // passed as the third argument to getKeyValue.
                if (this.inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "0")
                {
                    // A true entry here means the option is switched on while its stored status is
                    // still "0". The method then returns at once, and later indices are not read.
                    if (this.m_listchecked[i])
                        return true;
                }
            }
            // Reached only when no tested entry was both checked and stored as "0".
            return false;
        }

        #endregion
        #region MS7885-3
        /// <summary>
        /// Returns the same result as MS7885RestartCheck for any list and stored values, since both
        /// come down to index 4 against Control5.
        /// </summary>
        private bool MS7885_3RestartCheck()
        {
            for (int i = 4; i < 6; i++)
            {
                // The range 4 to 5 minus index 5 leaves only i = 4. Like MS7885RestartCheck, this
                // reads only key Control5.
                if (i != 5)
                {
                    // The stored value is fetched before the list is read, so each tested index
                    // costs one getKeyValue call even when its entry is unchecked.
                    if (this.inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "0")
                    {
                        if (this.m_listchecked[i])
                            return true;
                    }
                }
            }
            // False means index 4 was unchecked or its stored text was something other than "0".
            return false;
        }
        #endregion
        #region MS7885-4
        #region MS7885-4
        /// <summary>
        /// For example, with m_listchecked[4] true and Control5 reading "1", the single pass finds
        /// no match and the method returns false.
        /// </summary>
        private bool MS7885_4RestartCheck()
        {
            // The loop runs once with i = 4, so only Control5 and m_listchecked[4] decide the
            // result.
            for (int i = 4; i < 5; i++)
            {
                if (this.inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "0")
                {
                    if (this.m_listchecked[i])
                        return true;
                }
            }
            return false;
        }
        #endregion
        #endregion
        #region MS7885-5
        #region MS7885-5
        /// <summary>
        /// For example, with m_listchecked[4] false the method returns false whatever Control5
        /// holds, though Control5 is still looked up first.
        /// </summary>
        private bool MS7885_5RestartCheck()
        {
            // The loop runs once with i = 4, so only Control5 and m_listchecked[4] decide the
            // result.
            for (int i = 4; i < 5; i++)
            {
                if (this.inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "0")
                {
                    if (this.m_listchecked[i])
                        return true;
                }
            }
            return false;
        }
        #endregion


        #endregion

        #region MS7882
        #region MS7882
        /// <summary>
        /// Returns true when index 4 or index 6 is checked while its key reads "0". Index 4 is
        /// tried first, and a match there returns at once, so Control7 is then never looked up.
        /// </summary>
        private bool MS7882RestartCheck()
        {
            for (int i = 4; i < 7; i++)
            {
                // Excluding 5 leaves i = 4 and 6. These read Control5 and Control7.
                if (i != 5)
                {
                    // Worked case: m_listchecked[4] false, Control5 "0", m_listchecked[6] true and
                    // Control7 "0". Pass i = 4 finds Control5 at "0" but an unchecked entry and
                    // moves on, and pass i = 6 matches and returns true. The list therefore needs
                    // seven entries whenever Control7 reads "0".
                    if (this.inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "0")
                    {
                        if (this.m_listchecked[i])
                            return true;
                    }
                }
            }
            // Reached after both tested indices, 4 and 6, failed to match.
            return false;
        }
        #endregion

        /// <summary>
        /// Like MS7885_3ELSet, with an extra index 7 for the WIFIF panel. The BackControl state
        /// follows whichever of index 5 and index 6 was set last.
        /// </summary>
        private void MS7882ELSet(int index, bool status)
        {
            // Index 7 here is the wireless panel, while the MS7881 methods put the same panel at
            // index 8, so a caller must use the numbering of the method it calls.
            switch (index)
            {
                case 1:
                    if (status)
                    {
                        this.CPUFAN1F.Visibility = Visibility.Visible;
                        this.CPUFAN2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.CPUFAN1F.Visibility = Visibility.Collapsed;
                        this.CPUFAN2F.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 2:
                    if (status)
                    {
                        this.SYSFAN1F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.SYSFAN1F.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 3:
                    if (status)
                    {
                        this.SYSFAN2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.SYSFAN2F.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 4:
                    if (status)
                    {
                        this.SYSFAN3F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.SYSFAN3F.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 5:
                    if (status)
                    {
                        this.USB31F.Visibility = Visibility.Visible;
                        this.BackControl.Visibility = Visibility.Visible;
                        this.USB31BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.USB31F.Visibility = Visibility.Collapsed;
                        this.BackControl.Visibility = Visibility.Collapsed;
                        this.USB31BF.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 6:
                    if (status)
                    {
                        this.RLANUSB30F.Visibility = Visibility.Visible;
                        this.BackControl.Visibility = Visibility.Visible;
                        this.RLANUSB30BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.RLANUSB30F.Visibility = Visibility.Collapsed;
                        this.BackControl.Visibility = Visibility.Collapsed;
                        this.RLANUSB30BF.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 7:
                    // The wireless entry has a single panel and leaves BackControl untouched.
                    if (status) this.WIFIF.Visibility = Visibility.Visible;
                    else this.WIFIF.Visibility = Visibility.Collapsed;
                    break;
            }
        }
        #endregion
        #region MS7882-2
        /// <summary>
        /// Same mapping as MS7882ELSet, indices 1 to 7.
        /// </summary>
        private void MS7882_2ELSet(int index, bool status)
        {

            // An index outside 1 to 7 matches no case and the method returns with every panel
            // unchanged; index 8 in particular does nothing here, unlike in MS7881ELSet.
            switch (index)
            {
                case 1:
                    if (status)
                    {
                        this.CPUFAN1F.Visibility = Visibility.Visible;
                        this.CPUFAN2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.CPUFAN1F.Visibility = Visibility.Collapsed;
                        this.CPUFAN2F.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 2:
                    if (status)
                    {
                        this.SYSFAN1F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.SYSFAN1F.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 3:
                    if (status)
                    {
                        this.SYSFAN2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.SYSFAN2F.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 4:
                    if (status)
                    {
                        this.SYSFAN3F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.SYSFAN3F.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 5:
                    if (status)
                    {
                        this.USB31F.Visibility = Visibility.Visible;
                        this.BackControl.Visibility = Visibility.Visible;
                        this.USB31BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.USB31F.Visibility = Visibility.Collapsed;
                        this.BackControl.Visibility = Visibility.Collapsed;
                        this.USB31BF.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 6:
                    if (status)
                    {
                        this.RLANUSB30F.Visibility = Visibility.Visible;
                        this.BackControl.Visibility = Visibility.Visible;
                        this.RLANUSB30BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.RLANUSB30F.Visibility = Visibility.Collapsed;
                        this.BackControl.Visibility = Visibility.Collapsed;
                        this.RLANUSB30BF.Visibility = Visibility.Collapsed;
                    }
                    break;
                // As in MS7882ELSet, the wireless case writes only WIFIF, so showing or hiding it
                // leaves BackControl and both USB groups as they were.
                case 7:
                    if (status) this.WIFIF.Visibility = Visibility.Visible;
                    else this.WIFIF.Visibility = Visibility.Collapsed;
                    break;
            }
        }
        /// <summary>
        /// Worked case: m_listchecked[4] true with Control5 "1", and m_listchecked[6] true with
        /// Control7 "0". Pass i = 4 fails on the stored text, pass i = 5 is skipped, and pass i = 6
        /// returns true.
        /// </summary>
        private bool MS7882_2RestartCheck()
        {
            for (int i = 4; i < 7; i++)
            {
                // Same filter as MS7882RestartCheck: i = 4 and 6 are tested, reading Control5 and
                // Control7.
                if (i != 5)
                {
                    if (this.inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "0")
                    {
                        if (this.m_listchecked[i])
                            return true;
                    }
                }
            }
            return false;

        }
        #endregion

        #region MS7881
        #region MS7881重启检测
        /// <summary>
        /// Returns true when index 4 or index 7 is checked with its key reading "0". Index 4 is
        /// tried first, and the list needs eight entries whenever Control8 is reached and reads
        /// "0".
        /// </summary>
        private bool MS7881RestartCheck()
        {
            for (int i = 4; i < 8; i++)
            {
                // With 5 and 6 excluded from the range 4 to 7, only i = 4 and i = 7 are tested.
                // These read Control5 and Control8.
                if (i != 5 && i != 6)
                {
                    // For i = 7 the key is built as "Control" plus "8", and for i = 4 it is
                    // "Control5".
                    if (this.inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "0")
                    {
                        if (this.m_listchecked[i])
                            return true;
                    }
                }
            }
            // False here means neither index 4 nor index 7 had a checked entry stored as "0"; the
            // entries at indices 5 and 6 are never consulted.
            return false;
        }

        #endregion
        #region MS7881列表
        /// <summary>
        /// Eight entries. Index 6 is the RUSB30 pair and index 7 the RLANUSB30 pair, which moves
        /// the wireless panel to index 8. BackControl is shared by indices 5, 6 and 7, so the last
        /// of these calls decides it.
        /// </summary>
        private void MS7881ELSet(int index, bool status)
        {
            // With eight cases, indices run from 1 to 8; 0, 9 and above match nothing and leave
            // every panel unchanged.
            switch (index)
            {
                case 1:
                    if (status)
                    {
                        this.CPUFAN1F.Visibility = Visibility.Visible;
                        this.CPUFAN2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.CPUFAN1F.Visibility = Visibility.Collapsed;
                        this.CPUFAN2F.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 2:
                    if (status)
                    {
                        this.SYSFAN1F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.SYSFAN1F.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 3:
                    if (status)
                    {
                        this.SYSFAN2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.SYSFAN2F.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 4:
                    if (status)
                    {
                        this.SYSFAN3F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.SYSFAN3F.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 5:
                    if (status)
                    {
                        this.USB31F.Visibility = Visibility.Visible;
                        this.BackControl.Visibility = Visibility.Visible;
                        this.USB31BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.USB31F.Visibility = Visibility.Collapsed;
                        this.BackControl.Visibility = Visibility.Collapsed;
                        this.USB31BF.Visibility = Visibility.Collapsed;
                    }
                    break;
                // Index 6 on this layout drives the RUSB30 pair, which the MS7885 and MS7882
                // methods never touch. Like indices 5 and 7, it sets BackControl.
                case 6:
                    if (status)
                    {
                        this.RUSB30F.Visibility = Visibility.Visible;
                        this.BackControl.Visibility = Visibility.Visible;
                        this.RUSB30BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.RUSB30F.Visibility = Visibility.Collapsed;
                        this.BackControl.Visibility = Visibility.Collapsed;
                        this.RUSB30BF.Visibility = Visibility.Collapsed;
                    }
                    break;
                // Index 7 carries the RLANUSB30 pair that index 6 carries on the MS7882 layouts,
                // so the same index means different panels from one method to the next.
                case 7:
                    if (status)
                    {
                        this.RLANUSB30F.Visibility = Visibility.Visible;
                        this.BackControl.Visibility = Visibility.Visible;
                        this.RLANUSB30BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.RLANUSB30F.Visibility = Visibility.Collapsed;
                        this.BackControl.Visibility = Visibility.Collapsed;
                        this.RLANUSB30BF.Visibility = Visibility.Collapsed;
                    }
                    break;
                // Only WIFIF changes here; BackControl keeps the value left by the last of indices
                // 5, 6 and 7.
                case 8:
                    if (status) this.WIFIF.Visibility = Visibility.Visible;
                    else this.WIFIF.Visibility = Visibility.Collapsed;
                    break;
            }
        }
        #endregion
        #endregion

        #region MS7881-2
        /// <summary>
        /// Same mapping as MS7881ELSet, indices 1 to 8.
        /// </summary>
        private void MS7881_2ELSet(int index, bool status)
        {
            switch (index)
            {
                case 1:
                    if (status)
                    {
                        this.CPUFAN1F.Visibility = Visibility.Visible;
                        this.CPUFAN2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.CPUFAN1F.Visibility = Visibility.Collapsed;
                        this.CPUFAN2F.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 2:
                    if (status)
                    {
                        this.SYSFAN1F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.SYSFAN1F.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 3:
                    if (status)
                    {
                        this.SYSFAN2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.SYSFAN2F.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 4:
                    if (status)
                    {
                        this.SYSFAN3F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.SYSFAN3F.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 5:
                    if (status)
                    {
                        this.USB31F.Visibility = Visibility.Visible;
                        this.BackControl.Visibility = Visibility.Visible;
                        this.USB31BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.USB31F.Visibility = Visibility.Collapsed;
                        this.BackControl.Visibility = Visibility.Collapsed;
                        this.USB31BF.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 6:
                    if (status)
                    {
                        this.RUSB30F.Visibility = Visibility.Visible;
                        this.BackControl.Visibility = Visibility.Visible;
                        this.RUSB30BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.RUSB30F.Visibility = Visibility.Collapsed;
                        this.BackControl.Visibility = Visibility.Collapsed;
                        this.RUSB30BF.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 7:
                    if (status)
                    {
                        this.RLANUSB30F.Visibility = Visibility.Visible;
                        this.BackControl.Visibility = Visibility.Visible;
                        this.RLANUSB30BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.RLANUSB30F.Visibility = Visibility.Collapsed;
                        this.BackControl.Visibility = Visibility.Collapsed;
                        this.RLANUSB30BF.Visibility = Visibility.Collapsed;
                    }
                    break;
                // Index 8 is the highest case. Any larger index, like 0 or a negative value,
                // leaves every panel as it was.
                case 8:
                    if (status) this.WIFIF.Visibility = Visibility.Visible;
                    else this.WIFIF.Visibility = Visibility.Collapsed;
                    break;
            }
        }
        /// <summary>
        /// Worked case: m_listchecked[7] true and Control8 "0", with m_listchecked[4] false. Pass i
        /// = 4 reads Control5 but finds the entry unchecked, passes 5 and 6 are skipped, and pass i
        /// = 7 returns true.
        /// </summary>
        private bool MS7881_2RestartCheck()
        {
            for (int i = 4; i < 8; i++)
            {
                // Same filter as MS7881RestartCheck: only i = 4 and 7 are tested, reading Control5
                // and Control8.
                if (i != 5 && i != 6)
                {
                    if (this.inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "0")
                    {
                        if (this.m_listchecked[i])
                            return true;
                    }
                }
            }
            return false;
        }
        #endregion

        #region MS7966
        #region MS7966重启检测
        /// <summary>
        /// The passes for i = 5 and 6 do nothing but advance the counter, so m_listchecked needs
        /// only five entries here.
        /// </summary>
        private bool MS7966RestartCheck()
        {
            for (int i = 4; i < 7; i++)
            {
                // The range is 4 to 6, and both 5 and 6 are excluded. Only i = 4 is tested, so the
                // result depends only on Control5 and m_listchecked[4].
                if (i != 5 && i != 6)
                {
                    if (this.inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "0")
                    {
                        if (this.m_listchecked[i])
                            return true;
                    }
                }
            }
            // False means m_listchecked[4] was unchecked or Control5 did not read exactly "0".
            return false;
        }
        #endregion
        #region MS7966列表
        /// <summary>
        /// Index 1 on this board toggles only CPUFAN1F, and CPUFAN2F keeps its current state. There
        /// is no wireless entry. Indices 5, 6 and 7 share BackControl.
        /// </summary>
        private void MS7966ELSet(int index, bool status)
        {
            // Seven cases, indices 1 to 7. There is no wireless case, so WIFIF keeps whatever
            // state it already had.
            switch (index)
            {
                // Example: if another ELSet method made CPUFAN2F visible, calling index 1 with
                // false here collapses CPUFAN1F and leaves CPUFAN2F visible.
                case 1:
                    if (status)
                    {
                        this.CPUFAN1F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.CPUFAN1F.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 2:
                    if (status)
                    {
                        this.SYSFAN1F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.SYSFAN1F.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 3:
                    if (status)
                    {
                        this.SYSFAN2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.SYSFAN2F.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 4:
                    if (status)
                    {
                        this.SYSFAN3F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.SYSFAN3F.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 5:
                    if (status)
                    {
                        this.USB31F.Visibility = Visibility.Visible;
                        this.BackControl.Visibility = Visibility.Visible;
                        this.USB31BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.USB31F.Visibility = Visibility.Collapsed;
                        this.BackControl.Visibility = Visibility.Collapsed;
                        this.USB31BF.Visibility = Visibility.Collapsed;
                    }
                    break;
                // Index 6 drives the RUSB30 pair here, as on the MS7881 layouts, and writes
                // BackControl as well.
                case 6:
                    if (status)
                    {
                        this.RUSB30F.Visibility = Visibility.Visible;
                        this.BackControl.Visibility = Visibility.Visible;
                        this.RUSB30BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.RUSB30F.Visibility = Visibility.Collapsed;
                        this.BackControl.Visibility = Visibility.Collapsed;
                        this.RUSB30BF.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 7:
                    if (status)
                    {
                        this.RLANUSB30F.Visibility = Visibility.Visible;
                        this.BackControl.Visibility = Visibility.Visible;
                        this.RLANUSB30BF.Visibility = Visibility.Visible;
                        // On this board index 7 also toggles the RLANUSB302BF panel with the usual
                        // RLANUSB30 pair.
                        this.RLANUSB302BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.RLANUSB30F.Visibility = Visibility.Collapsed;
                        this.BackControl.Visibility = Visibility.Collapsed;
                        this.RLANUSB30BF.Visibility = Visibility.Collapsed;
                        // The four panels written by index 7 always end a call with the same
                        // value, since both branches set all of them.
                        this.RLANUSB302BF.Visibility = Visibility.Collapsed;
                    }
                    break;
            }
        }
        #endregion

        #endregion
        #region MS7968
        /// <summary>
        /// Six entries only. Index 6 toggles the RUSB30 and RLANUSB30 pairs as one group, so this
        /// method cannot show them separately. Index 7 and above change nothing.
        /// </summary>
        private void MS7968ELSet(int index, bool status)
        {
            // Six cases. The RUSB30 and RLANUSB30 pairs both sit under index 6, and no case
            // touches WIFIF or the RLANUSB302 panels.
            switch (index)
            {
                case 1:
                    if (status)
                    {
                        this.CPUFAN1F.Visibility = Visibility.Visible;
                        this.CPUFAN2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.CPUFAN1F.Visibility = Visibility.Collapsed;
                        this.CPUFAN2F.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 2:
                    if (status)
                    {
                        this.SYSFAN1F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.SYSFAN1F.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 3:
                    if (status)
                    {
                        this.SYSFAN2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.SYSFAN2F.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 4:
                    if (status)
                    {
                        this.SYSFAN3F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.SYSFAN3F.Visibility = Visibility.Collapsed;
                    }
                    break;
                // Index 5 writes BackControl, as index 6 does, so the later of the two calls
                // decides its state.
                case 5:
                    if (status)
                    {
                        this.USB31F.Visibility = Visibility.Visible;
                        this.BackControl.Visibility = Visibility.Visible;
                        this.USB31BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.USB31F.Visibility = Visibility.Collapsed;
                        this.BackControl.Visibility = Visibility.Collapsed;
                        this.USB31BF.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 6:
                    if (status)
                    {
                        this.RUSB30F.Visibility = Visibility.Visible;
                        this.BackControl.Visibility = Visibility.Visible;
                        this.RUSB30BF.Visibility = Visibility.Visible;
                        this.RLANUSB30F.Visibility = Visibility.Visible;
                        this.RLANUSB30BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        // Status false collapses all five panels of index 6 together, BackControl
                        // included.
                        this.RUSB30F.Visibility = Visibility.Collapsed;
                        this.BackControl.Visibility = Visibility.Collapsed;
                        this.RUSB30BF.Visibility = Visibility.Collapsed;
                        this.RLANUSB30F.Visibility = Visibility.Collapsed;
                        this.RLANUSB30BF.Visibility = Visibility.Collapsed;
                    }
                    break;
            }
        }

        #endregion
        #region MS7976

        /// <summary>
        /// Seven entries. Index 7 toggles the RLANUSB30 and RLANUSB302 front and back panels as one
        /// group. Indices 5, 6 and 7 share BackControl.
        /// </summary>
        private void MS7976ELSet(int index, bool status)
        {
            // Seven cases with no wireless entry; index 8 and above, like 0, leave every panel
            // unchanged.
            switch (index)
            {
                case 1:
                    if (status)
                    {
                        this.CPUFAN1F.Visibility = Visibility.Visible;
                        this.CPUFAN2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.CPUFAN1F.Visibility = Visibility.Collapsed;
                        this.CPUFAN2F.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 2:
                    if (status)
                    {
                        this.SYSFAN1F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.SYSFAN1F.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 3:
                    if (status)
                    {
                        this.SYSFAN2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.SYSFAN2F.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 4:
                    if (status)
                    {
                        this.SYSFAN3F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.SYSFAN3F.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 5:
                    if (status)
                    {
                        this.USB31F.Visibility = Visibility.Visible;
                        this.BackControl.Visibility = Visibility.Visible;
                        this.USB31BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.USB31F.Visibility = Visibility.Collapsed;
                        this.BackControl.Visibility = Visibility.Collapsed;
                        this.USB31BF.Visibility = Visibility.Collapsed;
                    }
                    break;
                case 6:
                    if (status)
                    {
                        this.RUSB30F.Visibility = Visibility.Visible;
                        this.BackControl.Visibility = Visibility.Visible;
                        this.RUSB30BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.RUSB30F.Visibility = Visibility.Collapsed;
                        this.BackControl.Visibility = Visibility.Collapsed;
                        this.RUSB30BF.Visibility = Visibility.Collapsed;
                    }
                    break;
                // Index 7 sets five panels to one value: the RLANUSB30 and RLANUSB302 front
                // panels, their two back panels and BackControl. Unlike MS7966ELSet, it writes the
                // front RLANUSB302F as well.
                case 7:
                    if (status)
                    {
                        this.RLANUSB30F.Visibility = Visibility.Visible;
                        this.RLANUSB302F.Visibility = Visibility.Visible;
                        this.BackControl.Visibility = Visibility.Visible;
                        this.RLANUSB30BF.Visibility = Visibility.Visible;
                        this.RLANUSB302BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.RLANUSB30F.Visibility = Visibility.Collapsed;
                        this.RLANUSB302F.Visibility = Visibility.Collapsed;
                        this.BackControl.Visibility = Visibility.Collapsed;
                        this.RLANUSB30BF.Visibility = Visibility.Collapsed;
                        this.RLANUSB302BF.Visibility = Visibility.Collapsed;
                    }
                    break;
            }
        }
        #endregion
        /// <summary>
        /// The loop indexes m_listchecked up to 10, so the list needs at least 11 entries for this
        /// board.
        /// </summary>
        private bool MS7888RestartCheck()
        {
            // The first checked index whose key reads "0" ends the loop. For example, when index 4
            // matches, Control7 to Control11 are never looked up.
            for (int i = 4; i < 11; i++)
            {
                // This test uses the one-based key number rather than i. It excludes i = 5, which
                // is key Control6. The remaining lookups cover Control5 and Control7 through
                // Control11.
                if (i + 1 != 6)
                {
                    if (this.inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "0")
                    {
                        if (this.m_listchecked[i])
                            return true;
                    }
                }
            }
            // False means none of the six tested indices, 4 and 6 to 10, had a checked entry
            // stored as "0".
            return false;
        }

        /// <summary>
        /// Reports a pending restart when a checked entry between indices 6 and 12 still has the
        /// stored status "0". The loop indexes m_listchecked up to 12, so the list must hold at
        /// least 13 entries for this board. Indices below 6 never affect the result.
        /// </summary>
        private bool MS7914RestartCheck()
        {
            // Example: with m_listchecked[6] false, and m_listchecked[9] true with Control10 "0",
            // pass 6 finds no match, passes 7 and 8 are skipped, and pass 9 returns true before
            // indices 10 to 12 are read.
            for (int i = 6; i < 13; i++)
            {
                // Indices 7 and 8 are skipped, so lookups run only for i = 6, 9, 10, 11 and 12.
                // These read keys Control7, Control10, Control11, Control12 and Control13.
                if (i != 7 && i != 8)
                {
                    if (this.inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "0")
                    {
                        if (this.m_listchecked[i])
                            return true;
                    }
                }
            }
            // False means none of indices 6, 9, 10, 11 and 12 combined a checked entry with a
            // stored "0".
            return false;
        }

        /// <summary>
        /// Returns true at the first of indices 5, 6 and 7 that is checked with its key reading
        /// "0". Indices 0 to 4 never affect the result, and the list needs eight entries if the
        /// loop reaches i = 7 while Control8 reads "0".
        /// </summary>
        private bool MS7915RestartCheck()
        {
            // Covers i = 5 to 7 with no exclusions. These read Control6, Control7 and Control8.
            for (int i = 5; i < 8; i++)
            {
                // No index is skipped here, so all three keys may be looked up in turn when no
                // earlier pass matches.
                if (this.inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "0")
                {
                    if (this.m_listchecked[i])
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true at the first of indices 2, 4, 5 and 6 that is checked with its key reading
        /// "0". Example: m_listchecked[3] true on its own never gives true, because index 3 is
        /// skipped and Control4 is not read.
        /// </summary>
        private bool MS7916RestartCheck()
        {
            for (int i = 2; i < 7; i++)
            {
                // Excluding 3 leaves i = 2, 4, 5 and 6. These read Control3 and Control5 through
                // Control7.
                if (i != 3)
                {
                    if (this.inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "0")
                    {
                        if (this.m_listchecked[i])
                            return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Returns true only when m_listchecked[5] is true and Control6 reads exactly "0". The list
        /// must hold an entry at index 5 whenever Control6 reads "0".
        /// </summary>
        private bool MS7917RestartCheck()
        {
            // The loop runs once with i = 5, so only Control6 and m_listchecked[5] decide the
            // result.
            for (int i = 5; i < 6; i++)
            {
                if (this.inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "0")
                {
                    if (this.m_listchecked[i])
                        return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Example: m_listchecked[5] true with Control6 "0" gives true, and the same entry with
        /// Control6 "1" gives false.
        /// </summary>
        private bool MS7917_2RestartCheck()
        {
            // Same single pass as MS7917RestartCheck: only Control6 and m_listchecked[5] are read.
            for (int i = 5; i < 6; i++)
            {
                if (this.inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "0")
                {
                    if (this.m_listchecked[i])
                        return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Returns true when index 5 or 6 is checked and its key, Control6 or Control7, reads "0".
        /// Index 5 is tried first.
        /// </summary>
        private bool MS7918RestartCheck()
        {
            // Covers i = 5 and 6, reading Control6 and Control7. The list needs an entry at index
            // 6.
            for (int i = 5; i < 7; i++)
            {
                if (i != 1)
                {
                    if (this.inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "0")
                    {
                        if (this.m_listchecked[i])
                            return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Returns true at the first of indices 2, 3 and 4 that is checked with its key reading
        /// "0". Indices 0 and 1 never affect the result.
        /// </summary>
        private bool MS7919RestartCheck()
        {
            // Covers i = 2 to 4, reading Control3 through Control5.
            for (int i = 2; i < 5; i++)
            {
                if (this.inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "0")
                {
                    if (this.m_listchecked[i])
                        return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Returns true at the first of indices 4, 6 and 7 that is checked with its key reading
        /// "0". Example: with index 4 unchecked, and index 6 checked but Control7 reading "1", the
        /// answer comes down to index 7 and Control8.
        /// </summary>
        private bool MS7921RestartCheck()
        {
            for (int i = 4; i < 8; i++)
            {
                // Excluding 5 leaves i = 4, 6 and 7. These read Control5, Control7 and Control8.
                if (i != 5)
                {
                    // For i = 7 the lookup reads Control8, the highest key this method uses.
                    if (this.inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "0")
                    {
                        if (this.m_listchecked[i])
                            return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true when index 2 or 3 is checked with its key reading "0". The list needs an
        /// entry at index 3 once pass i = 3 finds Control4 reading "0".
        /// </summary>
        private bool MS7922RestartCheck()
        {
            // Covers i = 2 and 3, reading Control3 and Control4.
            for (int i = 2; i < 4; i++)
            {
                if (this.inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "0")
                {
                    if (this.m_listchecked[i])
                        return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Example: m_listchecked[0] true, m_listchecked[1] and m_listchecked[2] false, with
        /// Control2 and Control3 reading "0", gives false, since index 0 is never tested.
        /// </summary>
        private bool MS7923RestartCheck()
        {
            // Covers i = 1 and 2, reading Control2 and Control3. Index 0 never affects the result.
            for (int i = 1; i < 3; i++)
            {
                // Pass i = 1 reads Control2, and pass i = 2 is reached only if that first pass did
                // not return.
                if (this.inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "0")
                {
                    if (this.m_listchecked[i])
                        return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Returns true only when m_listchecked[1] is true and Control2 reads exactly "0"; every
        /// other index is ignored.
        /// </summary>
        private bool MS7924RestartCheck()
        {
            // The loop runs once with i = 1, so only Control2 and m_listchecked[1] decide the
            // result.
            for (int i = 1; i < 2; i++)
            {
                if (this.inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "0")
                {
                    if (this.m_listchecked[i])
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true at the first of indices 1 to 4 that is checked with its key reading "0".
        /// Example: with index 1 unchecked, and index 2 checked with Control3 "0", the method
        /// returns true at i = 2, and Control4 and Control5 are not looked up.
        /// </summary>
        private bool MS7930RestartCheck()
        {
            // Covers i = 1 to 4, reading Control2 through Control5.
            for (int i = 1; i < 5; i++)
            {
                if (this.inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "0")
                {
                    if (this.m_listchecked[i])
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The loop indexes m_listchecked up to 10, so the list needs at least 11 entries for this
        /// board.
        /// </summary>
        private bool MS7926RestartCheck()
        {
            // Example: m_listchecked[6] true with Control7 "0" does not count, since i = 6 is
            // skipped. m_listchecked[8] true with Control9 "0" returns true if indices 5 and 7
            // found no match.
            for (int i = 5; i < 11; i++)
            {
                // Skipping i = 6 leaves indices 5 and 7 to 10. These read Control6 and Control8
                // through Control11.
                if (i != 6)
                {
                    if (this.inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "0")
                    {
                        if (this.m_listchecked[i])
                            return true;
                    }
                }
            }
            // False means none of indices 5 and 7 to 10 had a checked entry stored as "0".
            return false;
        }
    }
}
