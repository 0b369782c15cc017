/*
 * Hosts one board view chosen by name and forwards per-index status calls to it. The constructor
 * maps the name to one of three board controls. It places that control at the top-left of
 * Canvas_Main at 560 by 540 and sizes this control to match. SetDown and SetEL then switch on the
 * same stored name to reach that view. An unknown name adds nothing, and both setters then do
 * nothing.
 */
using System.Windows;
using System.Windows.Controls;

namespace ECO.Toolkit.MB
{
    /// <summary>
    /// Shared static state; being internal, the product name can only be read or set by code in
    /// this assembly.
    /// </summary>
    public static class MOTHERBOARD_VARIABLE
    {
        internal static string strProductName { get; set; }
    }
    /// <summary>
    /// Interaction logic for Mainboard.xaml
    /// </summary>
    public partial class Mainboard : UserControl
    {
        /// <summary>
        /// Kept from the constructor so the setters pick the same case; only the board field
        /// matching this name is ever assigned, and the other two stay null.
        /// </summary>
        string m_MBname;
        MS_7817 ms7817 ;
        MS_7817_7 ms7817_7;
        MS_7994 ms7994;

        public Mainboard(string MBname)
        {
            InitializeComponent();
            m_MBname = MBname;
            // The case strings here must match those in SetDown and SetEL exactly, or a setter
            // would call through a field that was never assigned.
            switch (m_MBname)
            {
                case "MS-7817_5":
                    ms7817 = new MS_7817();
                    ms7817.Width = 560;
                    ms7817.Height = 540;
                    Canvas.SetLeft(ms7817, 0);
                    Canvas.SetTop(ms7817, 0);
                    this.Width = 560;
                    this.Height = 540;
                    Canvas_Main.Children.Add(ms7817);
                    break;
                case "MS-7817_7": 
                    ms7817_7 = new MS_7817_7();
                    ms7817_7.Width = 560;
                    ms7817_7.Height = 540;
                    Canvas.SetLeft(ms7817_7, 0);
                    Canvas.SetTop(ms7817_7, 0);
                    this.Width = 560;
                    this.Height = 540;
                    Canvas_Main.Children.Add(ms7817_7);
                    break;
                case "MS-7994":
                    ms7994 = new MS_7994();
                    ms7994.Width = 560;
                    ms7994.Height = 540;
                    Canvas.SetLeft(ms7994, 0);
                    Canvas.SetTop(ms7994, 0);
                    this.Width = 560;
                    this.Height = 540;
                    Canvas_Main.Children.Add(ms7994);
                    break;
                default:
                    break;

            }
        }

        /// <summary>
        /// Passes index and status unchanged to the board view; what an index means is decided by
        /// that view.
        /// </summary>
        public void SetDown(int index, bool status)
        {
            switch (m_MBname)
            {
                case "MS-7817_5":
                    ms7817.SetDown(index, status);
                    break;
                case "MS-7817_7":
                    ms7817_7.SetDown(index, status);
                    break;
                case "MS-7994":
                    ms7994.SetDown(index, status);
                    break;
                default:
                    break;
            }
        }

        public void SetEL(int index, bool status)
        {
            switch (m_MBname)
            {
                case "MS-7817_5":
                    ms7817.SetEL(index, status);
                    break;
                case "MS-7817_7":
                    ms7817_7.SetEL(index, status);
                    break;
                case "MS-7994":
                    ms7994.SetEL(index, status);
                    break;
                default:
                    break;
            }
        }

    }
}
