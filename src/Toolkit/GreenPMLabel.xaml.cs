/*
 * Displays one caller-supplied text in its label, set once when the control is constructed.
 */
using System.Windows;
using System.Windows.Controls;

namespace ECO.Toolkit
{
    /// <summary>
    /// GreenPMLabel.xaml 的互動邏輯
    /// </summary>
    public partial class GreenPMLabel : UserControl
    {
        public GreenPMLabel(string text)
        {
            InitializeComponent();

            m_lblItem.Content = text;
        }
    }
}
