/*
 * Switches fixed groups of named elements of the BlueFace control between Visible and Hidden, with
 * one method per prefix and an integer index choosing the group. Every method follows the same
 * path: the index picks a switch case, and the bool status picks Visible when true or Hidden when
 * false for every element in that case. An index with no matching case leaves all elements as they
 * were and raises nothing. BackControl belongs to many groups, both across methods and within one
 * method, so its state is whatever the last call that touched it wrote: showing one group and then
 * hiding another group that also lists BackControl leaves it Hidden. Because the values used are
 * Visibility.Hidden rather than Collapsed, hidden elements still take up their layout space.
 */
namespace ECO.Toolkit
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;

    /// <summary>
    /// Interaction logic for BlueFace.xaml
    /// </summary>
    public partial class BlueFace : UserControl
    {
        /// <summary>
        /// Maps indexes 1 to 7: 1 is the CPUFAN pair, 2 to 4 are three groups that each include
        /// BackControl, 5 is M2F, 6 is SATA78F and 7 is three X1PCIE elements. status true sets
        /// every element of the chosen group to Visible, and false sets them all to Hidden. Any
        /// index outside 1 to 7, including 0 or a negative value, falls through the switch and
        /// changes nothing.
        /// </summary>
        private void MS7916ELSet(int index, bool status)
        {
            // The switch has no default branch, so a caller gets no signal when an index is not
            // mapped and must know each method's valid range itself.
            switch (index)
            {
                case 1:
                    // status is the only choice between the two branches, and no method in this
                    // file ever produces Collapsed.
                    if (status)
                    {
                        // These assignments set WPF dependency properties, so they must run on the
                        // thread that owns the control; a call from another thread throws
                        // InvalidOperationException.
                        this.CPUFAN1F.Visibility = Visibility.Visible;
                        this.CPUFAN2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.CPUFAN1F.Visibility = Visibility.Hidden;
                        this.CPUFAN2F.Visibility = Visibility.Hidden;
                    }
                    break;

                // BackControl is shared with cases 3 and 4. For example, MS7916ELSet(2, true)
                // followed by MS7916ELSet(4, false) leaves RLANUSB30F and RLANUSB30BF Visible but
                // BackControl Hidden, because the later call writes it last.
                case 2:
                    if (status)
                    {
                        this.RLANUSB30F.Visibility = Visibility.Visible;
                        this.BackControl.Visibility = Visibility.Visible;
                        this.RLANUSB30BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.RLANUSB30F.Visibility = Visibility.Hidden;
                        this.BackControl.Visibility = Visibility.Hidden;
                        this.RLANUSB30BF.Visibility = Visibility.Hidden;
                    }
                    break;

                // Same three-element pattern as case 2: the front element, BackControl, then its
                // BF counterpart. Each assignment is independent, so their order inside the block
                // does not change the final state.
                case 3:
                    if (status)
                    {
                        this.USB31F.Visibility = Visibility.Visible;
                        this.BackControl.Visibility = Visibility.Visible;
                        this.USB31BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.USB31F.Visibility = Visibility.Hidden;
                        this.BackControl.Visibility = Visibility.Hidden;
                        this.USB31BF.Visibility = Visibility.Hidden;
                    }
                    break;

                case 4:
                    if (status)
                    {
                        this.RUSB30F.Visibility = Visibility.Visible;
                        this.BackControl.Visibility = Visibility.Visible;
                        this.RUSB30BF.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.RUSB30F.Visibility = Visibility.Hidden;
                        this.BackControl.Visibility = Visibility.Hidden;
                        this.RUSB30BF.Visibility = Visibility.Hidden;
                    }
                    break;

                case 5:
                    if (status)
                    {
                        this.M2F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.M2F.Visibility = Visibility.Hidden;
                    }
                    break;

                case 6:
                    if (status)
                    {
                        this.SATA78F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.SATA78F.Visibility = Visibility.Hidden;
                    }
                    break;

                // Index 7 sets three X1PCIE elements at once. X1PCIE4F is not among them; in this
                // file only MS7923ELSet writes it.
                case 7:
                    if (status)
                    {
                        this.X1PCIE1F.Visibility = Visibility.Visible;
                        this.X1PCIE2F.Visibility = Visibility.Visible;
                        this.X1PCIE3F.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.X1PCIE1F.Visibility = Visibility.Hidden;
                        this.X1PCIE2F.Visibility = Visibility.Hidden;
                        this.X1PCIE3F.Visibility = Visibility.Hidden;
                    }
                    break;

            }

        }

        /// <summary>
        /// Valid indexes are 1 to 6: 1 is the CPUFAN pair, 2 to 4 are one SYSFAN element each, 5 is
        /// the RUSB30 group with BackControl, and 6 is M2F. Index 2 here means SYSFAN1F, not the
        /// RLANUSB30 group it means in MS7916ELSet, so the same index stands for different elements
        /// in each method and a caller must pick the right method before the index means anything.
        /// </summary>
        private void MS7917ELSet(int index, bool status)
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
				        this.CPUFAN1F.Visibility = Visibility.Hidden;
				        this.CPUFAN2F.Visibility = Visibility.Hidden;
			        }
			        break;

		        // Cases 2, 3 and 4 each drive a single SYSFAN element, so the three can be shown
		        // or hidden independently of one another.
		        case 2:
			        if (status)
			        {
				        this.SYSFAN1F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.SYSFAN1F.Visibility = Visibility.Hidden;
			        }
			        break;

		        case 3:
			        if (status)
			        {
				        this.SYSFAN2F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.SYSFAN2F.Visibility = Visibility.Hidden;
			        }
			        break;

		        case 4:
			        if (status)
			        {
				        this.SYSFAN3F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.SYSFAN3F.Visibility = Visibility.Hidden;
			        }
			        break;

		        // This is the only case in this method that writes BackControl, so within this
		        // method its state follows index 5 alone.
		        case 5:
			        if (status)
			        {
				        this.RUSB30F.Visibility = Visibility.Visible;
				        this.BackControl.Visibility = Visibility.Visible;
				        this.RUSB30BF.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.RUSB30F.Visibility = Visibility.Hidden;
				        this.BackControl.Visibility = Visibility.Hidden;
				        this.RUSB30BF.Visibility = Visibility.Hidden;
			        }
			        break;

		        case 6:
			        if (status)
			        {
				        this.M2F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.M2F.Visibility = Visibility.Hidden;
			        }
			        break;

	        }
        }

        /// <summary>
        /// Maps every index exactly as MS7917ELSet does, case for case and element for element, so
        /// both methods give the same result for the same arguments. Keeping them alike means
        /// editing both whenever one mapping changes.
        /// </summary>
        private void MS7917_2ELSet(int index, bool status)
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
				        this.CPUFAN1F.Visibility = Visibility.Hidden;
				        this.CPUFAN2F.Visibility = Visibility.Hidden;
			        }
			        break;

		        case 2:
			        if (status)
			        {
				        this.SYSFAN1F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.SYSFAN1F.Visibility = Visibility.Hidden;
			        }
			        break;

		        case 3:
			        if (status)
			        {
				        this.SYSFAN2F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.SYSFAN2F.Visibility = Visibility.Hidden;
			        }
			        break;

		        case 4:
			        if (status)
			        {
				        this.SYSFAN3F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.SYSFAN3F.Visibility = Visibility.Hidden;
			        }
			        break;

		        case 5:
			        if (status)
			        {
				        this.RUSB30F.Visibility = Visibility.Visible;
				        this.BackControl.Visibility = Visibility.Visible;
				        this.RUSB30BF.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.RUSB30F.Visibility = Visibility.Hidden;
				        this.BackControl.Visibility = Visibility.Hidden;
				        this.RUSB30BF.Visibility = Visibility.Hidden;
			        }
			        break;

		        // Index 6 is the highest mapped value here; 7 and above leave every element
		        // untouched.
		        case 6:
			        if (status)
			        {
				        this.M2F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.M2F.Visibility = Visibility.Hidden;
			        }
			        break;

	        }
        }

        /// <summary>
        /// Valid indexes are 1 to 5: the CPUFAN pair, the RLANUSB30 group, the USB31 group, M2F,
        /// then the RUSB30 group. Indexes 2, 3 and 5 all write BackControl, so, for example,
        /// MS7919ELSet(3, true) followed by MS7919ELSet(5, false) leaves USB31F and USB31BF Visible
        /// while BackControl ends Hidden.
        /// </summary>
        private void MS7919ELSet(int index, bool status)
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
				        this.CPUFAN1F.Visibility = Visibility.Hidden;
				        this.CPUFAN2F.Visibility = Visibility.Hidden;
			        }
			        break;

		        case 2:
			        if (status)
			        {
				        this.RLANUSB30F.Visibility = Visibility.Visible;
				        this.BackControl.Visibility = Visibility.Visible;
				        this.RLANUSB30BF.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.RLANUSB30F.Visibility = Visibility.Hidden;
				        this.BackControl.Visibility = Visibility.Hidden;
				        this.RLANUSB30BF.Visibility = Visibility.Hidden;
			        }
			        break;

		        case 3:
			        if (status)
			        {
				        this.USB31F.Visibility = Visibility.Visible;
				        this.BackControl.Visibility = Visibility.Visible;
				        this.USB31BF.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.USB31F.Visibility = Visibility.Hidden;
				        this.BackControl.Visibility = Visibility.Hidden;
				        this.USB31BF.Visibility = Visibility.Hidden;
			        }
			        break;

		        // M2F sits at index 4, between two BackControl groups, so the numbering is not
		        // grouped by kind of element and cannot be inferred from neighbouring methods.
		        case 4:
			        if (status)
			        {
				        this.M2F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.M2F.Visibility = Visibility.Hidden;
			        }
			        break;

		        case 5:
			        if (status)
			        {
				        this.RUSB30F.Visibility = Visibility.Visible;
				        this.BackControl.Visibility = Visibility.Visible;
				        this.RUSB30BF.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.RUSB30F.Visibility = Visibility.Hidden;
				        this.BackControl.Visibility = Visibility.Hidden;
				        this.RUSB30BF.Visibility = Visibility.Hidden;
			        }
			        break;
	        }
        }

        /// <summary>
        /// Valid indexes are 1 to 5: the CPUFAN pair, the USB31 group with BackControl, M2F,
        /// SATA78F, and at 5 the first two X16PCIE elements. Index 2 is the only case here that
        /// writes BackControl, so within this method BackControl matches the status last passed
        /// with index 2.
        /// </summary>
        private void MS7930ELSet(int index, bool status)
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
				        this.CPUFAN1F.Visibility = Visibility.Hidden;
				        this.CPUFAN2F.Visibility = Visibility.Hidden;
			        }
			        break;

		        case 2:
			        if (status)
			        {
				        this.USB31F.Visibility = Visibility.Visible;
				        this.BackControl.Visibility = Visibility.Visible;
				        this.USB31BF.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.USB31F.Visibility = Visibility.Hidden;
				        this.BackControl.Visibility = Visibility.Hidden;
				        this.USB31BF.Visibility = Visibility.Hidden;
			        }
			        break;

		        case 3:
			        if (status)
			        {
				        this.M2F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.M2F.Visibility = Visibility.Hidden;
			        }
			        break;

		        case 4:
			        if (status)
			        {
				        this.SATA78F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.SATA78F.Visibility = Visibility.Hidden;
			        }
			        break;

		        // X16PCIE3F is not part of this group; only MS7918ELSet and MS7922ELSet set it.
		        case 5:
			        if (status)
			        {
				        this.X16PCIE1F.Visibility = Visibility.Visible;
				        this.X16PCIE2F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.X16PCIE1F.Visibility = Visibility.Hidden;
				        this.X16PCIE2F.Visibility = Visibility.Hidden;
			        }
			        break;

	        }
        }

        /// <summary>
        /// Valid indexes are 1 to 8: the CPUFAN pair, SYSFAN1F to SYSFAN3F, the USB31 group, a
        /// four-element RUSB30 group, M2F, and X16PCIE1F. Cases 5 and 6 both write BackControl. For
        /// example, MS7921ELSet(6, true) followed by MS7921ELSet(5, false) ends with RUSB30F,
        /// RUSB30BF and RLANUSB30BF Visible and BackControl Hidden.
        /// </summary>
        private void MS7921ELSet(int index, bool status)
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
				        this.CPUFAN1F.Visibility = Visibility.Hidden;
				        this.CPUFAN2F.Visibility = Visibility.Hidden;
			        }
			        break;

		        case 2:
			        if (status)
			        {
				        this.SYSFAN1F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.SYSFAN1F.Visibility = Visibility.Hidden;
			        }
			        break;

		        case 3:
			        if (status)
			        {
				        this.SYSFAN2F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.SYSFAN2F.Visibility = Visibility.Hidden;
			        }
			        break;

		        case 4:
			        if (status)
			        {
				        this.SYSFAN3F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.SYSFAN3F.Visibility = Visibility.Hidden;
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
				        this.USB31F.Visibility = Visibility.Hidden;
				        this.BackControl.Visibility = Visibility.Hidden;
				        this.USB31BF.Visibility = Visibility.Hidden;
			        }
			        break;

		        // This group has four elements: besides RUSB30F, BackControl and RUSB30BF it also
		        // sets RLANUSB30BF. It leaves RLANUSB30F untouched, so RLANUSB30F keeps whatever
		        // state an earlier call gave it.
		        case 6:
			        if (status)
			        {
				        this.RUSB30F.Visibility = Visibility.Visible;
				        this.BackControl.Visibility = Visibility.Visible;
				        this.RUSB30BF.Visibility = Visibility.Visible;
				        this.RLANUSB30BF.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.RUSB30F.Visibility = Visibility.Hidden;
				        this.BackControl.Visibility = Visibility.Hidden;
				        this.RUSB30BF.Visibility = Visibility.Hidden;
				        this.RLANUSB30BF.Visibility = Visibility.Hidden;
			        }
			        break;

		        case 7:
			        if (status)
			        {
				        this.M2F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.M2F.Visibility = Visibility.Hidden;
			        }
			        break;

		        // Index 8 sets only X16PCIE1F. In MS7930ELSet, MS7918ELSet and MS7922ELSet the
		        // X16PCIE elements move as a group instead.
		        case 8:
			        if (status)
			        {
				        this.X16PCIE1F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.X16PCIE1F.Visibility = Visibility.Hidden;
			        }
			        break;

	        }
        }

        /// <summary>
        /// The widest mapping in this file, with indexes 1 to 13: the CPUFAN pair, SYSFAN1F to
        /// SYSFAN3F at 2 to 4, OTPFAN1F and OTPFAN2F at 5 and 6, three BackControl groups at 7 to
        /// 9, M2F at 10, SATA78F and SATA910F at 11 and 12, and at 13 two X1PCIE elements with
        /// WIFIF. Cases 7, 8 and 9 all write BackControl, so with all three groups shown, hiding
        /// any one of them hides BackControl for all three.
        /// </summary>
        private void MS7914ELSet(int index, bool status)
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
				        this.CPUFAN1F.Visibility = Visibility.Hidden;
				        this.CPUFAN2F.Visibility = Visibility.Hidden;
			        }
			        break;

		        case 2:
			        if (status)
			        {
				        this.SYSFAN1F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.SYSFAN1F.Visibility = Visibility.Hidden;
			        }
			        break;

		        case 3:
			        if (status)
			        {
				        this.SYSFAN2F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.SYSFAN2F.Visibility = Visibility.Hidden;
			        }
			        break;

		        case 4:
			        if (status)
			        {
				        this.SYSFAN3F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.SYSFAN3F.Visibility = Visibility.Hidden;
			        }
			        break;

		        // OTPFAN1F and OTPFAN2F are written only by this method, each on an index of its
		        // own.
		        case 5:
			        if (status)
			        {
				        this.OTPFAN1F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.OTPFAN1F.Visibility = Visibility.Hidden;
			        }
			        break;

		        case 6:
			        if (status)
			        {
				        this.OTPFAN2F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.OTPFAN2F.Visibility = Visibility.Hidden;
			        }
			        break;

		        // Indexes 7, 8 and 9 each pair a front element and its BF counterpart with
		        // BackControl; only BackControl is shared between them.
		        case 7:
			        if (status)
			        {
				        this.USB31F.Visibility = Visibility.Visible;
				        this.BackControl.Visibility = Visibility.Visible;
				        this.USB31BF.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.USB31F.Visibility = Visibility.Hidden;
				        this.BackControl.Visibility = Visibility.Hidden;
				        this.USB31BF.Visibility = Visibility.Hidden;
			        }
			        break;

		        case 8:
			        if (status)
			        {
				        this.RUSB30F.Visibility = Visibility.Visible;
				        this.BackControl.Visibility = Visibility.Visible;
				        this.RUSB30BF.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.RUSB30F.Visibility = Visibility.Hidden;
				        this.BackControl.Visibility = Visibility.Hidden;
				        this.RUSB30BF.Visibility = Visibility.Hidden;
			        }
			        break;

		        case 9:
			        if (status)
			        {
				        this.RLANUSB30F.Visibility = Visibility.Visible;
				        this.BackControl.Visibility = Visibility.Visible;
				        this.RLANUSB30BF.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.RLANUSB30F.Visibility = Visibility.Hidden;
				        this.BackControl.Visibility = Visibility.Hidden;
				        this.RLANUSB30BF.Visibility = Visibility.Hidden;
			        }
			        break;

		        case 10:
			        if (status)
			        {
				        this.M2F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.M2F.Visibility = Visibility.Hidden;
			        }
			        break;

		        case 11:
			        if (status)
			        {
				        this.SATA78F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.SATA78F.Visibility = Visibility.Hidden;
			        }
			        break;

		        // SATA910F is set only here; every other method that touches a SATA element uses
		        // SATA78F.
		        case 12:
			        if (status)
			        {
				        this.SATA910F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.SATA910F.Visibility = Visibility.Hidden;
			        }
			        break;

		        // Index 13 bundles WIFIF with X1PCIE1F and X1PCIE2F, so this method cannot toggle
		        // WIFIF on its own; MS7926ELSet gives WIFIF a separate index.
		        case 13:
			        if (status)
			        {
				        this.X1PCIE1F.Visibility = Visibility.Visible;
				        this.X1PCIE2F.Visibility = Visibility.Visible;
				        this.WIFIF.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.X1PCIE1F.Visibility = Visibility.Hidden;
				        this.X1PCIE2F.Visibility = Visibility.Hidden;
				        this.WIFIF.Visibility = Visibility.Hidden;
			        }
			        break;

	        }
        }

        /// <summary>
        /// Valid indexes are 1 to 7: the CPUFAN pair, SYSFAN1F to SYSFAN3F at 2 to 4, the RLANUSB30
        /// group with BackControl at 5, M2F at 6, and all three X16PCIE elements at 7. Index 5 is
        /// the only case here that writes BackControl.
        /// </summary>
        private void MS7918ELSet(int index, bool status)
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
				        this.CPUFAN1F.Visibility = Visibility.Hidden;
				        this.CPUFAN2F.Visibility = Visibility.Hidden;
			        }
			        break;

		        case 2:
			        if (status)
			        {
				        this.SYSFAN1F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.SYSFAN1F.Visibility = Visibility.Hidden;
			        }
			        break;

		        case 3:
			        if (status)
			        {
				        this.SYSFAN2F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.SYSFAN2F.Visibility = Visibility.Hidden;
			        }
			        break;

		        case 4:
			        if (status)
			        {
				        this.SYSFAN3F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.SYSFAN3F.Visibility = Visibility.Hidden;
			        }
			        break;

		        case 5:
			        if (status)
			        {
				        this.RLANUSB30F.Visibility = Visibility.Visible;
				        this.BackControl.Visibility = Visibility.Visible;
				        this.RLANUSB30BF.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.RLANUSB30F.Visibility = Visibility.Hidden;
				        this.BackControl.Visibility = Visibility.Hidden;
				        this.RLANUSB30BF.Visibility = Visibility.Hidden;
			        }
			        break;

		        case 6:
			        if (status)
			        {
				        this.M2F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.M2F.Visibility = Visibility.Hidden;
			        }
			        break;

		        // All three X16PCIE elements change in one step, so this method has no way to show
		        // only some of them.
		        case 7:
			        if (status)
			        {
				        this.X16PCIE1F.Visibility = Visibility.Visible;
				        this.X16PCIE2F.Visibility = Visibility.Visible;
				        this.X16PCIE3F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.X16PCIE1F.Visibility = Visibility.Hidden;
				        this.X16PCIE2F.Visibility = Visibility.Hidden;
				        this.X16PCIE3F.Visibility = Visibility.Hidden;
			        }
			        break;

	        }
        }

        /// <summary>
        /// Valid indexes are 1 to 4, so a few cases reach many elements: the CPUFAN pair at 1, one
        /// large group at 2, M2F at 3 and three X16PCIE elements at 4.
        /// </summary>
        private void MS7922ELSet(int index, bool status)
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
				        this.CPUFAN1F.Visibility = Visibility.Hidden;
				        this.CPUFAN2F.Visibility = Visibility.Hidden;
			        }
			        break;

		        // Index 2 writes six elements in one step: RUSB30F, RLANUSB30F, BackControl,
		        // USB31BF, RUSB30BF and RLANUSB30BF. USB31F is not among them, so it keeps its
		        // previous state while USB31BF follows status.
		        case 2:
			        if (status)
			        {
				        this.RUSB30F.Visibility = Visibility.Visible;
				        this.RLANUSB30F.Visibility = Visibility.Visible;
				        this.BackControl.Visibility = Visibility.Visible;
				        this.USB31BF.Visibility = Visibility.Visible;
				        this.RUSB30BF.Visibility = Visibility.Visible;
				        this.RLANUSB30BF.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.RUSB30F.Visibility = Visibility.Hidden;
				        this.RLANUSB30F.Visibility = Visibility.Hidden;
				        this.BackControl.Visibility = Visibility.Hidden;
				        this.USB31BF.Visibility = Visibility.Hidden;
				        this.RUSB30BF.Visibility = Visibility.Hidden;
				        this.RLANUSB30BF.Visibility = Visibility.Hidden;
			        }
			        break;

		        case 3:
			        if (status)
			        {
				        this.M2F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.M2F.Visibility = Visibility.Hidden;
			        }
			        break;

		        case 4:
			        if (status)
			        {
				        this.X16PCIE1F.Visibility = Visibility.Visible;
				        this.X16PCIE2F.Visibility = Visibility.Visible;
				        this.X16PCIE3F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.X16PCIE1F.Visibility = Visibility.Hidden;
				        this.X16PCIE2F.Visibility = Visibility.Hidden;
				        this.X16PCIE3F.Visibility = Visibility.Hidden;
			        }
			        break;

	        }
        }

        /// <summary>
        /// Valid indexes are 1 to 11: the CPUFAN pair, SYSFAN1F to SYSFAN3F, three BackControl
        /// groups at 5 to 7, WIFIF, M2F, SATA78F and three X1PCIE elements. For example, calls with
        /// (5, true), then (6, true), then (7, false) leave RLANUSB30F, RLANUSB30BF, USB31F and
        /// USB31BF Visible, but RUSB30F, RUSB30BF and BackControl Hidden.
        /// </summary>
        private void MS7926ELSet(int index, bool status)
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
				        this.CPUFAN1F.Visibility = Visibility.Hidden;
				        this.CPUFAN2F.Visibility = Visibility.Hidden;
			        }
			        break;

		        case 2:
			        if (status)
			        {
				        this.SYSFAN1F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.SYSFAN1F.Visibility = Visibility.Hidden;
			        }
			        break;

		        case 3:
			        if (status)
			        {
				        this.SYSFAN2F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.SYSFAN2F.Visibility = Visibility.Hidden;
			        }
			        break;

		        case 4:
			        if (status)
			        {
				        this.SYSFAN3F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.SYSFAN3F.Visibility = Visibility.Hidden;
			        }
			        break;

		        case 5:
			        if (status)
			        {
				        this.RLANUSB30F.Visibility = Visibility.Visible;
				        this.BackControl.Visibility = Visibility.Visible;
				        this.RLANUSB30BF.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.RLANUSB30F.Visibility = Visibility.Hidden;
				        this.BackControl.Visibility = Visibility.Hidden;
				        this.RLANUSB30BF.Visibility = Visibility.Hidden;
			        }
			        break;

		        case 6:
			        if (status)
			        {
				        this.USB31F.Visibility = Visibility.Visible;
				        this.BackControl.Visibility = Visibility.Visible;
				        this.USB31BF.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.USB31F.Visibility = Visibility.Hidden;
				        this.BackControl.Visibility = Visibility.Hidden;
				        this.USB31BF.Visibility = Visibility.Hidden;
			        }
			        break;

		        case 7:
			        if (status)
			        {
				        this.RUSB30F.Visibility = Visibility.Visible;
				        this.BackControl.Visibility = Visibility.Visible;
				        this.RUSB30BF.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.RUSB30F.Visibility = Visibility.Hidden;
				        this.BackControl.Visibility = Visibility.Hidden;
				        this.RUSB30BF.Visibility = Visibility.Hidden;
			        }
			        break;

		        // WIFIF has its own index here, so it can be toggled without moving any X1PCIE
		        // element.
		        case 8:
			        if (status)
			        {
				        this.WIFIF.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.WIFIF.Visibility = Visibility.Hidden;
			        }
			        break;

		        case 9:
			        if (status)
			        {
				        this.M2F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.M2F.Visibility = Visibility.Hidden;
			        }
			        break;

		        case 10:
			        if (status)
			        {
				        this.SATA78F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.SATA78F.Visibility = Visibility.Hidden;
			        }
			        break;

		        // Index 11 moves X1PCIE1F to X1PCIE3F together, the same group that index 7 of
		        // MS7916ELSet moves.
		        case 11:
			        if (status)
			        {
				        this.X1PCIE1F.Visibility = Visibility.Visible;
				        this.X1PCIE2F.Visibility = Visibility.Visible;
				        this.X1PCIE3F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.X1PCIE1F.Visibility = Visibility.Hidden;
				        this.X1PCIE2F.Visibility = Visibility.Hidden;
				        this.X1PCIE3F.Visibility = Visibility.Hidden;
			        }
			        break;

	        }
        }

        /// <summary>
        /// The smallest mapping, with only indexes 1 and 2. Index 1 sets CPUFAN2F alone and never
        /// CPUFAN1F, so CPUFAN1F stays in whatever state it already had. Index 2 sets M2F, and no
        /// case writes BackControl.
        /// </summary>
        private void MS7924ELSet(int index, bool status)
        {
	        switch (index)
	        {
		        case 1:
			        if (status)
			        {
				        this.CPUFAN2F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.CPUFAN2F.Visibility = Visibility.Hidden;
			        }
			        break;

		        case 2:
			        if (status)
			        {
				        this.M2F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.M2F.Visibility = Visibility.Hidden;
			        }
			        break;

	        }
        }

        /// <summary>
        /// Indexes 1 and 2 match MS7924ELSet: CPUFAN2F alone, then M2F. Index 3 adds four X1PCIE
        /// elements, including X1PCIE4F, which no other method in this file sets. No case here
        /// writes BackControl.
        /// </summary>
        private void MS7923ELSet(int index, bool status)
        {
	        switch (index)
	        {
		        case 1:
			        if (status)
			        {
				        this.CPUFAN2F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.CPUFAN2F.Visibility = Visibility.Hidden;
			        }
			        break;

		        case 2:
			        if (status)
			        {
				        this.M2F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.M2F.Visibility = Visibility.Hidden;
			        }
			        break;

		        // All four X1PCIE elements change in one step; there is no index that shows only
		        // some of them.
		        case 3:
			        if (status)
			        {
				        this.X1PCIE1F.Visibility = Visibility.Visible;
				        this.X1PCIE2F.Visibility = Visibility.Visible;
				        this.X1PCIE3F.Visibility = Visibility.Visible;
				        this.X1PCIE4F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.X1PCIE1F.Visibility = Visibility.Hidden;
				        this.X1PCIE2F.Visibility = Visibility.Hidden;
				        this.X1PCIE3F.Visibility = Visibility.Hidden;
				        this.X1PCIE4F.Visibility = Visibility.Hidden;
			        }
			        break;

	        }
        }

        /// <summary>
        /// Valid indexes are 1 to 5: the CPUFAN pair, SYSFAN1F to SYSFAN3F at 2 to 4, and the USB31
        /// group with BackControl at 5. Any other index, including 0, leaves every element as it
        /// was.
        /// </summary>
        private void MS7885ELSet(int index, bool status)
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
				        this.CPUFAN1F.Visibility = Visibility.Hidden;
				        this.CPUFAN2F.Visibility = Visibility.Hidden;
			        }
			        break;

		        case 2:
			        if (status)
			        {
				        this.SYSFAN1F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.SYSFAN1F.Visibility = Visibility.Hidden;
			        }
			        break;

		        case 3:
			        if (status)
			        {
				        this.SYSFAN2F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.SYSFAN2F.Visibility = Visibility.Hidden;
			        }
			        break;

		        case 4:
			        if (status)
			        {
				        this.SYSFAN3F.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.SYSFAN3F.Visibility = Visibility.Hidden;
			        }
			        break;

		        // Index 5 is the only case here that writes BackControl. A call with status false
		        // therefore hides BackControl even if another method showed it earlier for a
		        // different group.
		        case 5:
			        if (status)
			        {
				        this.USB31F.Visibility = Visibility.Visible;
				        this.BackControl.Visibility = Visibility.Visible;
				        this.USB31BF.Visibility = Visibility.Visible;
			        }
			        else
			        {
				        this.USB31F.Visibility = Visibility.Hidden;
				        this.BackControl.Visibility = Visibility.Hidden;
				        this.USB31BF.Visibility = Visibility.Hidden;
			        }
			        break;

	        }
        }
    }
}
