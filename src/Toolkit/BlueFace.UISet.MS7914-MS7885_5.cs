/*
 * Switches pairs of named elements on the BlueFace control between two display states that exclude
 * each other, with one setter for each variant named in the method names. Each setter takes an
 * index and a bool. It first enables m_apply, then uses the index to pick a case that names one or
 * more element pairs ending in D and L. A true status shows the L element and hides the D one, and
 * false does the reverse. The same index selects different pairs in different setters, so an index
 * is only meaningful together with the setter it is passed to. The setters share no state except
 * the control's named elements and m_apply, and a call never touches a pair its case does not
 * name, so calls can arrive in any order.
 */
namespace ECO.Toolkit {
    using System.Windows;
    using System.Windows.Controls;

    public partial class BlueFace : UserControl {     
        
	/// <summary>
	/// Maps the indexes 1 to 13 to element pairs. Index 1 drives both CPUFAN pairs together, and
	/// index 13 drives the two X1PCIE pairs and the WIFI pair together, so within each group this
	/// method can never leave the pairs in different states. Any index outside 1 to 13 matches no
	/// case and only enables m_apply.
	/// </summary>
	private void MS7914UISet(int index, bool status)        {
              // Set before the switch and without any condition, so m_apply is enabled even for an
              // unmatched index or for a call that repeats the current state. No code in these
              // setters ever disables it again.
              m_apply.IsEnabled = true;
            // There is no default branch. An index of 0, a negative number or a number above the
            // last case leaves every element exactly as it was.
            switch (index)            {
                case 1:
                    // The break inside the true branch ends the case early, so the assignments
                    // after the if act as its else branch. Without that break, a true status would
                    // fall through to the false assignments and finish with the D elements shown.
                    if (status)                    {
                        // Hidden, unlike Collapsed, keeps the element's layout space in WPF. The D
                        // and L elements of a pair can therefore swap without the neighbouring
                        // elements reflowing.
                        this.CPUFAN1D.Visibility = Visibility.Hidden;
                        this.CPUFAN2D.Visibility = Visibility.Hidden;
                        this.CPUFAN1L.Visibility = Visibility.Visible;
                        this.CPUFAN2L.Visibility = Visibility.Visible;
                        break;
                    }
                    // This is the reverse of the true branch. For example, MS7914UISet(1, false)
                    // ends with CPUFAN1D and CPUFAN2D Visible and CPUFAN1L and CPUFAN2L Hidden.
                    // Each pair keeps exactly one element visible, and a second call with the same
                    // status produces the same state.
                    this.CPUFAN1D.Visibility = Visibility.Visible;
                    this.CPUFAN2D.Visibility = Visibility.Visible;
                    this.CPUFAN1L.Visibility = Visibility.Hidden;
                    this.CPUFAN2L.Visibility = Visibility.Hidden;
                    break;

                // Indexes 2 to 4 map to SYSFAN1 to SYSFAN3. This numbering of 1 to 4 is shared
                // with MS7918UISet, MS7926UISet and the four MS7885 setters.
                case 2:
                    if (status)                    {
                        this.SYSFAN1D.Visibility = Visibility.Hidden;
                        this.SYSFAN1L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.SYSFAN1D.Visibility = Visibility.Visible;
                    this.SYSFAN1L.Visibility = Visibility.Hidden;
                    break;

                case 3:
                    if (status)                    {
                        this.SYSFAN2D.Visibility = Visibility.Hidden;
                        this.SYSFAN2L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.SYSFAN2D.Visibility = Visibility.Visible;
                    this.SYSFAN2L.Visibility = Visibility.Hidden;
                    break;

                case 4:
                    if (status)                    {
                        this.SYSFAN3D.Visibility = Visibility.Hidden;
                        this.SYSFAN3L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.SYSFAN3D.Visibility = Visibility.Visible;
                    this.SYSFAN3L.Visibility = Visibility.Hidden;
                    break;

                // Index 5 means OTPFAN1 here. MS7918UISet and MS7926UISet use 5 for RLANUSB30, and
                // the MS7885 setters use it for USB31, so the same number names different pairs in
                // different setters.
                case 5:
                    if (status)                    {
                        this.OTPFAN1D.Visibility = Visibility.Hidden;
                        this.OTPFAN1L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.OTPFAN1D.Visibility = Visibility.Visible;
                    this.OTPFAN1L.Visibility = Visibility.Hidden;
                    break;

                // Index 6 drives the OTPFAN2 pair. No other setter names the OTPFAN pairs.
                case 6:
                    if (status)                    {
                        this.OTPFAN2D.Visibility = Visibility.Hidden;
                        this.OTPFAN2L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.OTPFAN2D.Visibility = Visibility.Visible;
                    this.OTPFAN2L.Visibility = Visibility.Hidden;
                    break;

                // USB31 is index 7 here, but index 6 in MS7926UISet and index 5 in the MS7885
                // setters.
                case 7:
                    if (status)                    {
                        this.USB31D.Visibility = Visibility.Hidden;
                        this.USB31L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.USB31D.Visibility = Visibility.Visible;
                    this.USB31L.Visibility = Visibility.Hidden;
                    break;

                // The RUSB30 pair is driven on its own here. In MS7922UISet it shares index 2 with
                // the RLANUSB30 pair.
                case 8:
                    if (status)                    {
                        this.RUSB30D.Visibility = Visibility.Hidden;
                        this.RUSB30L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.RUSB30D.Visibility = Visibility.Visible;
                    this.RUSB30L.Visibility = Visibility.Hidden;
                    break;

                // RLANUSB30 sits at index 9 in this method, compared with 5 in MS7918UISet and
                // MS7926UISet, 2 in MS7922UISet and 6 in MS7885_3UISet.
                case 9:
                    if (status)                    {
                        this.RLANUSB30D.Visibility = Visibility.Hidden;
                        this.RLANUSB30L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.RLANUSB30D.Visibility = Visibility.Visible;
                    this.RLANUSB30L.Visibility = Visibility.Hidden;
                    break;

                // Index 10 toggles only the M2 pair.
                case 10:
                    if (status)                    {
                        this.M2D.Visibility = Visibility.Hidden;
                        this.M2L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.M2D.Visibility = Visibility.Visible;
                    this.M2L.Visibility = Visibility.Hidden;
                    break;

                // Indexes 11 and 12 each toggle a single SATA pair. Of these two pairs,
                // MS7926UISet names only SATA78, and only at index 10.
                case 11:
                    if (status)                    {
                        this.SATA78D.Visibility = Visibility.Hidden;
                        this.SATA78L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.SATA78D.Visibility = Visibility.Visible;
                    this.SATA78L.Visibility = Visibility.Hidden;
                    break;

                case 12:
                    if (status)                    {
                        this.SATA910D.Visibility = Visibility.Hidden;
                        this.SATA910L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.SATA910D.Visibility = Visibility.Visible;
                    this.SATA910L.Visibility = Visibility.Hidden;
                    break;

                // Three pairs switch together. MS7914UISet(13, true) hides X1PCIE1D, X1PCIE2D and
                // WIFID and shows X1PCIE1L, X1PCIE2L and WIFIL. The WIFI pair has no index of its
                // own in this method, whereas MS7926UISet drives it alone with index 8.
                case 13:
                    if (status)                    {
                        this.X1PCIE1D.Visibility = Visibility.Hidden;
                        this.X1PCIE2D.Visibility = Visibility.Hidden;
                        this.X1PCIE1L.Visibility = Visibility.Visible;
                        this.X1PCIE2L.Visibility = Visibility.Visible;
                        // The WIFI assignments sit after the X1PCIE ones but before the break, so
                        // they belong to the same true branch. Moving them after the break would
                        // make them unreachable in that branch.
                        this.WIFID.Visibility = Visibility.Hidden;
                        this.WIFIL.Visibility = Visibility.Visible;
                        break;
                    }
                    // The false branch mirrors all six assignments. With index 13 and false, all
                    // three D elements end up Visible and all three L elements Hidden.
                    this.X1PCIE1D.Visibility = Visibility.Visible;
                    this.X1PCIE2D.Visibility = Visibility.Visible;
                    this.X1PCIE1L.Visibility = Visibility.Hidden;
                    this.X1PCIE2L.Visibility = Visibility.Hidden;
                    this.WIFID.Visibility = Visibility.Visible;
                    this.WIFIL.Visibility = Visibility.Hidden;
                    break;
            }
        }

		/// <summary>
		/// Maps the indexes 1 to 7. It numbers indexes 1 to 4 the same way as MS7914UISet, then
		/// diverges: 5 is RLANUSB30, 6 is M2 and 7 drives three X16PCIE pairs at once. An index of
		/// 8 or above only enables m_apply.
		/// </summary>
		private void MS7918UISet(int index, bool status)        {
            // Enabled unconditionally before the index is checked, as in every other setter here.
            m_apply.IsEnabled = true;
            switch (index)            {
                case 1:
                    if (status)                    {
                        this.CPUFAN1D.Visibility = Visibility.Hidden;
                        this.CPUFAN2D.Visibility = Visibility.Hidden;
                        this.CPUFAN1L.Visibility = Visibility.Visible;
                        this.CPUFAN2L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.CPUFAN1D.Visibility = Visibility.Visible;
                    this.CPUFAN2D.Visibility = Visibility.Visible;
                    this.CPUFAN1L.Visibility = Visibility.Hidden;
                    this.CPUFAN2L.Visibility = Visibility.Hidden;
                    break;

                case 2:
                    if (status)                    {
                        this.SYSFAN1D.Visibility = Visibility.Hidden;
                        this.SYSFAN1L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.SYSFAN1D.Visibility = Visibility.Visible;
                    this.SYSFAN1L.Visibility = Visibility.Hidden;
                    break;

                case 3:
                    if (status)                    {
                        this.SYSFAN2D.Visibility = Visibility.Hidden;
                        this.SYSFAN2L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.SYSFAN2D.Visibility = Visibility.Visible;
                    this.SYSFAN2L.Visibility = Visibility.Hidden;
                    break;

                case 4:
                    if (status)                    {
                        this.SYSFAN3D.Visibility = Visibility.Hidden;
                        this.SYSFAN3L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.SYSFAN3D.Visibility = Visibility.Visible;
                    this.SYSFAN3L.Visibility = Visibility.Hidden;
                    break;

                // The same RLANUSB30 pair that MS7914UISet drives with index 9 is driven here with
                // index 5.
                case 5:
                    if (status)                    {
                        this.RLANUSB30D.Visibility = Visibility.Hidden;
                        this.RLANUSB30L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.RLANUSB30D.Visibility = Visibility.Visible;
                    this.RLANUSB30L.Visibility = Visibility.Hidden;
                    break;

                case 6:
                    if (status)                    {
                        this.M2D.Visibility = Visibility.Hidden;
                        this.M2L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.M2D.Visibility = Visibility.Visible;
                    this.M2L.Visibility = Visibility.Hidden;
                    break;

                // All three X16PCIE pairs follow one status. For example, MS7918UISet(7, true)
                // leaves X16PCIE1L, X16PCIE2L and X16PCIE3L Visible and the matching D elements
                // Hidden, so a single slot cannot be shown differently through this method.
                case 7:
                    if (status)                    {
                        this.X16PCIE1D.Visibility = Visibility.Hidden;
                        this.X16PCIE2D.Visibility = Visibility.Hidden;
                        this.X16PCIE3D.Visibility = Visibility.Hidden;
                        this.X16PCIE1L.Visibility = Visibility.Visible;
                        this.X16PCIE2L.Visibility = Visibility.Visible;
                        this.X16PCIE3L.Visibility = Visibility.Visible;
                        break;
                    }
                    // The false branch restores all three D elements and hides all three L
                    // elements.
                    this.X16PCIE1D.Visibility = Visibility.Visible;
                    this.X16PCIE2D.Visibility = Visibility.Visible;
                    this.X16PCIE3D.Visibility = Visibility.Visible;
                    this.X16PCIE1L.Visibility = Visibility.Hidden;
                    this.X16PCIE2L.Visibility = Visibility.Hidden;
                    this.X16PCIE3L.Visibility = Visibility.Hidden;
                    break;
            }
        }

		/// <summary>
		/// Handles only the indexes 1 to 4 and names no SYSFAN pairs. After index 1 for the CPUFAN
		/// pairs, index 2 couples two USB pairs, 3 is M2 and 4 is the X16PCIE group.
		/// </summary>
		private void MS7922UISet(int index, bool status)        {
			 // Enabled unconditionally, so even an index of 5 or more enables m_apply while
			 // changing no element.
			 m_apply.IsEnabled = true;
            switch (index)            {
                case 1:
                    if (status)                    {
                        this.CPUFAN1D.Visibility = Visibility.Hidden;
                        this.CPUFAN2D.Visibility = Visibility.Hidden;
                        this.CPUFAN1L.Visibility = Visibility.Visible;
                        this.CPUFAN2L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.CPUFAN1D.Visibility = Visibility.Visible;
                    this.CPUFAN2D.Visibility = Visibility.Visible;
                    this.CPUFAN1L.Visibility = Visibility.Hidden;
                    this.CPUFAN2L.Visibility = Visibility.Hidden;
                    break;

                // The RUSB30 and RLANUSB30 pairs share one index here. MS7922UISet(2, true) shows
                // both L elements and hides both D elements, whereas MS7914UISet and MS7926UISet
                // drive these pairs with separate indexes.
                case 2:
                    if (status)                    {
                        this.RUSB30D.Visibility = Visibility.Hidden;
                        this.RUSB30L.Visibility = Visibility.Visible;
                        this.RLANUSB30D.Visibility = Visibility.Hidden;
                        this.RLANUSB30L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.RUSB30D.Visibility = Visibility.Visible;
                    this.RUSB30L.Visibility = Visibility.Hidden;
                    this.RLANUSB30D.Visibility = Visibility.Visible;
                    this.RLANUSB30L.Visibility = Visibility.Hidden;
                    break;

                case 3:
                    if (status)                    {
                        this.M2D.Visibility = Visibility.Hidden;
                        this.M2L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.M2D.Visibility = Visibility.Visible;
                    this.M2L.Visibility = Visibility.Hidden;
                    break;

                // This is the same three-pair X16PCIE group as index 7 in MS7918UISet, reached
                // here through index 4.
                case 4:
                    if (status)                    {
                        this.X16PCIE1D.Visibility = Visibility.Hidden;
                        this.X16PCIE2D.Visibility = Visibility.Hidden;
                        this.X16PCIE3D.Visibility = Visibility.Hidden;
                        this.X16PCIE1L.Visibility = Visibility.Visible;
                        this.X16PCIE2L.Visibility = Visibility.Visible;
                        this.X16PCIE3L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.X16PCIE1D.Visibility = Visibility.Visible;
                    this.X16PCIE2D.Visibility = Visibility.Visible;
                    this.X16PCIE3D.Visibility = Visibility.Visible;
                    this.X16PCIE1L.Visibility = Visibility.Hidden;
                    this.X16PCIE2L.Visibility = Visibility.Hidden;
                    this.X16PCIE3L.Visibility = Visibility.Hidden;
                    break;
            }
        }

		/// <summary>
		/// Maps the indexes 1 to 11. Indexes 1 to 4 match MS7914UISet, and 5 to 10 each drive a
		/// single pair in this order: RLANUSB30, USB31, RUSB30, WIFI, M2 and SATA78. Index 11
		/// drives three X1PCIE pairs together.
		/// </summary>
		private void MS7926UISet(int index, bool status)        {
            // Enabled before the switch, so an index of 12 or more still enables m_apply.
            m_apply.IsEnabled = true;
            switch (index)            {
                case 1:
                    if (status)                    {
                        this.CPUFAN1D.Visibility = Visibility.Hidden;
                        this.CPUFAN2D.Visibility = Visibility.Hidden;
                        this.CPUFAN1L.Visibility = Visibility.Visible;
                        this.CPUFAN2L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.CPUFAN1D.Visibility = Visibility.Visible;
                    this.CPUFAN2D.Visibility = Visibility.Visible;
                    this.CPUFAN1L.Visibility = Visibility.Hidden;
                    this.CPUFAN2L.Visibility = Visibility.Hidden;
                    break;

                case 2:
                    if (status)                    {
                        this.SYSFAN1D.Visibility = Visibility.Hidden;
                        this.SYSFAN1L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.SYSFAN1D.Visibility = Visibility.Visible;
                    this.SYSFAN1L.Visibility = Visibility.Hidden;
                    break;

                case 3:
                    if (status)                    {
                        this.SYSFAN2D.Visibility = Visibility.Hidden;
                        this.SYSFAN2L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.SYSFAN2D.Visibility = Visibility.Visible;
                    this.SYSFAN2L.Visibility = Visibility.Hidden;
                    break;

                case 4:
                    if (status)                    {
                        this.SYSFAN3D.Visibility = Visibility.Hidden;
                        this.SYSFAN3L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.SYSFAN3D.Visibility = Visibility.Visible;
                    this.SYSFAN3L.Visibility = Visibility.Hidden;
                    break;

                case 5:
                    if (status)                    {
                        this.RLANUSB30D.Visibility = Visibility.Hidden;
                        this.RLANUSB30L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.RLANUSB30D.Visibility = Visibility.Visible;
                    this.RLANUSB30L.Visibility = Visibility.Hidden;
                    break;

                case 6:
                    if (status)                    {
                        this.USB31D.Visibility = Visibility.Hidden;
                        this.USB31L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.USB31D.Visibility = Visibility.Visible;
                    this.USB31L.Visibility = Visibility.Hidden;
                    break;

                case 7:
                    if (status)                    {
                        this.RUSB30D.Visibility = Visibility.Hidden;
                        this.RUSB30L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.RUSB30D.Visibility = Visibility.Visible;
                    this.RUSB30L.Visibility = Visibility.Hidden;
                    break;

                // The WIFI pair has its own index here. In MS7914UISet it only changes together
                // with the X1PCIE pairs.
                case 8:
                    if (status)                    {
                        this.WIFID.Visibility = Visibility.Hidden;
                        this.WIFIL.Visibility = Visibility.Visible;
                        break;
                    }
                    this.WIFID.Visibility = Visibility.Visible;
                    this.WIFIL.Visibility = Visibility.Hidden;
                    break;

                case 9:
                    if (status)                    {
                        this.M2D.Visibility = Visibility.Hidden;
                        this.M2L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.M2D.Visibility = Visibility.Visible;
                    this.M2L.Visibility = Visibility.Hidden;
                    break;

                // SATA78 is at index 10. No case in this method names SATA910.
                case 10:
                    if (status)                    {
                        this.SATA78D.Visibility = Visibility.Hidden;
                        this.SATA78L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.SATA78D.Visibility = Visibility.Visible;
                    this.SATA78L.Visibility = Visibility.Hidden;
                    break;

                // Switches three X1PCIE pairs as one group. MS7914UISet groups two of them (with
                // WIFI), and MS7923UISet groups four.
                case 11:
                    if (status)                    {
                        this.X1PCIE1D.Visibility = Visibility.Hidden;
                        this.X1PCIE2D.Visibility = Visibility.Hidden;
                        this.X1PCIE3D.Visibility = Visibility.Hidden;
                        this.X1PCIE1L.Visibility = Visibility.Visible;
                        this.X1PCIE2L.Visibility = Visibility.Visible;
                        this.X1PCIE3L.Visibility = Visibility.Visible;
                        break;
                    }
                    // With a false status, X1PCIE1D to X1PCIE3D become Visible and the three L
                    // elements Hidden.
                    this.X1PCIE1D.Visibility = Visibility.Visible;
                    this.X1PCIE2D.Visibility = Visibility.Visible;
                    this.X1PCIE3D.Visibility = Visibility.Visible;
                    this.X1PCIE1L.Visibility = Visibility.Hidden;
                    this.X1PCIE2L.Visibility = Visibility.Hidden;
                    this.X1PCIE3L.Visibility = Visibility.Hidden;
                    break;
            }
        }

		/// <summary>
		/// Handles only the indexes 1 and 2. Any other index only enables m_apply.
		/// </summary>
		private void MS7924UISet(int index, bool status)        {
            m_apply.IsEnabled = true;
            switch (index)            {
                // Only the CPUFAN2 pair is named here, unlike index 1 in most other setters, which
                // also drives CPUFAN1. This method therefore never changes CPUFAN1D or CPUFAN1L,
                // and they keep whatever state they already had.
                case 1:
                    if (status)                    {
                        this.CPUFAN2D.Visibility = Visibility.Hidden;
                        this.CPUFAN2L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.CPUFAN2D.Visibility = Visibility.Visible;
                    this.CPUFAN2L.Visibility = Visibility.Hidden;
                    break;

                // Index 2 toggles the M2 pair alone.
                case 2:
                    if (status)                    {
                        this.M2D.Visibility = Visibility.Hidden;
                        this.M2L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.M2D.Visibility = Visibility.Visible;
                    this.M2L.Visibility = Visibility.Hidden;
                    break;
            }
        }

		/// <summary>
		/// Uses the same indexes 1 and 2 as MS7924UISet and adds index 3 for a four-pair X1PCIE
		/// group. An index of 4 or more only enables m_apply.
		/// </summary>
		private void MS7923UISet(int index, bool status)        {
            m_apply.IsEnabled = true;
            switch (index)            {
                // As in MS7924UISet, only the CPUFAN2 pair is named, so the CPUFAN1 elements are
                // never changed by this method.
                case 1:
                    if (status)                    {
                        this.CPUFAN2D.Visibility = Visibility.Hidden;
                        this.CPUFAN2L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.CPUFAN2D.Visibility = Visibility.Visible;
                    this.CPUFAN2L.Visibility = Visibility.Hidden;
                    break;

                case 2:
                    if (status)                    {
                        this.M2D.Visibility = Visibility.Hidden;
                        this.M2L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.M2D.Visibility = Visibility.Visible;
                    this.M2L.Visibility = Visibility.Hidden;
                    break;

                // Four X1PCIE pairs follow one status. MS7923UISet(3, true) hides X1PCIE1D to
                // X1PCIE4D and shows X1PCIE1L to X1PCIE4L.
                case 3:
                    if (status)                    {
                        this.X1PCIE1D.Visibility = Visibility.Hidden;
                        this.X1PCIE2D.Visibility = Visibility.Hidden;
                        this.X1PCIE3D.Visibility = Visibility.Hidden;
                        this.X1PCIE4D.Visibility = Visibility.Hidden;
                        this.X1PCIE1L.Visibility = Visibility.Visible;
                        this.X1PCIE2L.Visibility = Visibility.Visible;
                        this.X1PCIE3L.Visibility = Visibility.Visible;
                        this.X1PCIE4L.Visibility = Visibility.Visible;
                        break;
                    }
                    // The false branch reverses all eight assignments, restoring the four D
                    // elements and hiding the four L elements.
                    this.X1PCIE1D.Visibility = Visibility.Visible;
                    this.X1PCIE2D.Visibility = Visibility.Visible;
                    this.X1PCIE3D.Visibility = Visibility.Visible;
                    this.X1PCIE4D.Visibility = Visibility.Visible;
                    this.X1PCIE1L.Visibility = Visibility.Hidden;
                    this.X1PCIE2L.Visibility = Visibility.Hidden;
                    this.X1PCIE3L.Visibility = Visibility.Hidden;
                    this.X1PCIE4L.Visibility = Visibility.Hidden;
                    break;
            }
        }

		/// <summary>
		/// Maps the indexes 1 to 5: the CPUFAN pairs, then SYSFAN1 to SYSFAN3, then USB31.
		/// MS7885_4UISet and MS7885_5UISet use the same mapping case for case, so a change to one
		/// pair's handling has to be repeated in each of them to keep the three in step.
		/// </summary>
		private void MS7885UISet(int index, bool status)        {
            // Enabled unconditionally, so an index of 6, which MS7885_3UISet handles, does nothing
            // here except enable m_apply.
            m_apply.IsEnabled = true;
            switch (index)            {
                case 1:
                    if (status)                    {
                        this.CPUFAN1D.Visibility = Visibility.Hidden;
                        this.CPUFAN2D.Visibility = Visibility.Hidden;
                        this.CPUFAN1L.Visibility = Visibility.Visible;
                        this.CPUFAN2L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.CPUFAN1D.Visibility = Visibility.Visible;
                    this.CPUFAN2D.Visibility = Visibility.Visible;
                    this.CPUFAN1L.Visibility = Visibility.Hidden;
                    this.CPUFAN2L.Visibility = Visibility.Hidden;
                    break;

                case 2:
                    if (status)                    {
                        this.SYSFAN1D.Visibility = Visibility.Hidden;
                        this.SYSFAN1L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.SYSFAN1D.Visibility = Visibility.Visible;
                    this.SYSFAN1L.Visibility = Visibility.Hidden;
                    break;

                case 3:
                    if (status)                    {
                        this.SYSFAN2D.Visibility = Visibility.Hidden;
                        this.SYSFAN2L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.SYSFAN2D.Visibility = Visibility.Visible;
                    this.SYSFAN2L.Visibility = Visibility.Hidden;
                    break;

                case 4:
                    if (status)                    {
                        this.SYSFAN3D.Visibility = Visibility.Hidden;
                        this.SYSFAN3L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.SYSFAN3D.Visibility = Visibility.Visible;
                    this.SYSFAN3L.Visibility = Visibility.Hidden;
                    break;

                // USB31 is the last index in this method, at 5. MS7914UISet uses 7 for the same
                // pair, and MS7926UISet uses 6.
                case 5:
                    if (status)                    {
                        this.USB31D.Visibility = Visibility.Hidden;
                        this.USB31L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.USB31D.Visibility = Visibility.Visible;
                    this.USB31L.Visibility = Visibility.Hidden;
                    break;
            }
        }

		/// <summary>
		/// Uses the same cases 1 to 5 as MS7885UISet and adds index 6 for the RLANUSB30 pair. This
		/// is the only one of the four MS7885 setters that can change RLANUSB30D or RLANUSB30L.
		/// </summary>
		private void MS7885_3UISet(int index, bool status)        {
            // Enabled before the index is checked, so an index of 7 or more still enables m_apply.
            m_apply.IsEnabled = true;
            switch (index)            {
                case 1:
                    if (status)                    {
                        this.CPUFAN1D.Visibility = Visibility.Hidden;
                        this.CPUFAN2D.Visibility = Visibility.Hidden;
                        this.CPUFAN1L.Visibility = Visibility.Visible;
                        this.CPUFAN2L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.CPUFAN1D.Visibility = Visibility.Visible;
                    this.CPUFAN2D.Visibility = Visibility.Visible;
                    this.CPUFAN1L.Visibility = Visibility.Hidden;
                    this.CPUFAN2L.Visibility = Visibility.Hidden;
                    break;

                case 2:
                    if (status)                    {
                        this.SYSFAN1D.Visibility = Visibility.Hidden;
                        this.SYSFAN1L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.SYSFAN1D.Visibility = Visibility.Visible;
                    this.SYSFAN1L.Visibility = Visibility.Hidden;
                    break;

                case 3:
                    if (status)                    {
                        this.SYSFAN2D.Visibility = Visibility.Hidden;
                        this.SYSFAN2L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.SYSFAN2D.Visibility = Visibility.Visible;
                    this.SYSFAN2L.Visibility = Visibility.Hidden;
                    break;

                case 4:
                    if (status)                    {
                        this.SYSFAN3D.Visibility = Visibility.Hidden;
                        this.SYSFAN3L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.SYSFAN3D.Visibility = Visibility.Visible;
                    this.SYSFAN3L.Visibility = Visibility.Hidden;
                    break;

                case 5:
                    if (status)                    {
                        this.USB31D.Visibility = Visibility.Hidden;
                        this.USB31L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.USB31D.Visibility = Visibility.Visible;
                    this.USB31L.Visibility = Visibility.Hidden;
                    break;

                // In the other three MS7885 setters, index 6 matches no case. MS7885_3UISet(6,
                // false) shows RLANUSB30D and hides RLANUSB30L, while the same call to MS7885UISet
                // only enables m_apply.
                case 6:
                    if (status)                    {
                        this.RLANUSB30D.Visibility = Visibility.Hidden;
                        this.RLANUSB30L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.RLANUSB30D.Visibility = Visibility.Visible;
                    this.RLANUSB30L.Visibility = Visibility.Hidden;
                    break;
            }
        }
	
		/// <summary>
		/// Uses the same indexes 1 to 5 and the same pairs as MS7885UISet and MS7885_5UISet. Any
		/// index outside that range only enables m_apply.
		/// </summary>
		private void MS7885_4UISet(int index, bool status)        {
            // Enabled unconditionally, as in every other setter here.
            m_apply.IsEnabled = true;
            switch (index)            {
                case 1:
                    if (status)                    {
                        this.CPUFAN1D.Visibility = Visibility.Hidden;
                        this.CPUFAN2D.Visibility = Visibility.Hidden;
                        this.CPUFAN1L.Visibility = Visibility.Visible;
                        this.CPUFAN2L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.CPUFAN1D.Visibility = Visibility.Visible;
                    this.CPUFAN2D.Visibility = Visibility.Visible;
                    this.CPUFAN1L.Visibility = Visibility.Hidden;
                    this.CPUFAN2L.Visibility = Visibility.Hidden;
                    break;

                case 2:
                    if (status)                    {
                        this.SYSFAN1D.Visibility = Visibility.Hidden;
                        this.SYSFAN1L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.SYSFAN1D.Visibility = Visibility.Visible;
                    this.SYSFAN1L.Visibility = Visibility.Hidden;
                    break;

                case 3:
                    if (status)                    {
                        this.SYSFAN2D.Visibility = Visibility.Hidden;
                        this.SYSFAN2L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.SYSFAN2D.Visibility = Visibility.Visible;
                    this.SYSFAN2L.Visibility = Visibility.Hidden;
                    break;

                case 4:
                    if (status)                    {
                        this.SYSFAN3D.Visibility = Visibility.Hidden;
                        this.SYSFAN3L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.SYSFAN3D.Visibility = Visibility.Visible;
                    this.SYSFAN3L.Visibility = Visibility.Hidden;
                    break;

                // Index 5 toggles USB31, matching MS7885UISet.
                case 5:
                    if (status)                    {
                        this.USB31D.Visibility = Visibility.Hidden;
                        this.USB31L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.USB31D.Visibility = Visibility.Visible;
                    this.USB31L.Visibility = Visibility.Hidden;
                    break;
            }
        }

		/// <summary>
		/// Has the same five cases as MS7885UISet and MS7885_4UISet: the CPUFAN pairs, SYSFAN1 to
		/// SYSFAN3 and USB31. Any other index, including 6, changes no element.
		/// </summary>
		private void MS7885_5UISet(int index, bool status)        {
            // Enabled before the switch, so even an unmatched index leaves m_apply enabled.
            m_apply.IsEnabled = true;
            switch (index)            {
                case 1:
                    if (status)                    {
                        this.CPUFAN1D.Visibility = Visibility.Hidden;
                        this.CPUFAN2D.Visibility = Visibility.Hidden;
                        this.CPUFAN1L.Visibility = Visibility.Visible;
                        this.CPUFAN2L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.CPUFAN1D.Visibility = Visibility.Visible;
                    this.CPUFAN2D.Visibility = Visibility.Visible;
                    this.CPUFAN1L.Visibility = Visibility.Hidden;
                    this.CPUFAN2L.Visibility = Visibility.Hidden;
                    break;

                case 2:
                    if (status)                    {
                        this.SYSFAN1D.Visibility = Visibility.Hidden;
                        this.SYSFAN1L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.SYSFAN1D.Visibility = Visibility.Visible;
                    this.SYSFAN1L.Visibility = Visibility.Hidden;
                    break;

                case 3:
                    if (status)                    {
                        this.SYSFAN2D.Visibility = Visibility.Hidden;
                        this.SYSFAN2L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.SYSFAN2D.Visibility = Visibility.Visible;
                    this.SYSFAN2L.Visibility = Visibility.Hidden;
                    break;

                case 4:
                    if (status)                    {
                        this.SYSFAN3D.Visibility = Visibility.Hidden;
                        this.SYSFAN3L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.SYSFAN3D.Visibility = Visibility.Visible;
                    this.SYSFAN3L.Visibility = Visibility.Hidden;
                    break;

                 // The last case. MS7885_5UISet(5, true) hides USB31D and shows USB31L, and
                 // MS7885_5UISet(5, false) does the opposite.
                 case 5:
                    if (status)                    {
                        this.USB31D.Visibility = Visibility.Hidden;
                        this.USB31L.Visibility = Visibility.Visible;
                        break;
                    }
                    this.USB31D.Visibility = Visibility.Visible;
                    this.USB31L.Visibility = Visibility.Hidden;
                    break;
            } 
        }
    }
}
