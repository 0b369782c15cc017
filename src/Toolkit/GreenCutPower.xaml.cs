/*
 * Builds a canvas page from two children. A GreenCutPowerControl, made from the mainboard name,
 * the control name list and the language centre, sits 40 units from the top. A BottomInfo strip,
 * made from the remaining system strings, sits at 584.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace ECO.Toolkit
{
    /// <summary>
    /// GreenCutPower.xaml 的交互逻辑
    /// </summary>
    public partial class GreenCutPower : UserControl
    {
        public GreenCutPowerControl m_CPControl;

        public GreenCutPower(string m_OS, string m_MB, string m_Market, string m_MBV, string m_VGA, string m_VGAV, List<string> listControlName, LanguageCenterGreen langCenterG)
        {
            InitializeComponent();

            m_CPControl = new GreenCutPowerControl(m_MB, listControlName , langCenterG);
            Canvas.SetLeft(m_CPControl, 0);
            Canvas.SetTop(m_CPControl,40);
            this.Canvas_Main.Children.Add(m_CPControl);

            BottomInfo info = new BottomInfo(m_OS, m_Market, m_MBV, m_VGA, m_VGAV,langCenterG);         
            Canvas.SetLeft(info, 0);
            Canvas.SetTop(info,584);
            this.Canvas_Main.Children.Add(info);
        }        

        /// <summary>
        /// Passes the state straight to the cut-power control's SetThreadStatus.
        /// </summary>
        public void SetThreadState(bool state)
        {
            m_CPControl.SetThreadStatus(state);
        }
    }
}
