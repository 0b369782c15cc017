/*
 * Power management page. It places the power management control at y=40 and a bottom information
 * strip at y=584 on its canvas. SetPMbyMode and ModePMApply pass the mode string straight through
 * to that control.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace ECO.Toolkit
{
    /// <summary>
    /// GreenPowerManagement.xaml 的互動邏輯
    /// </summary>
    public partial class GreenPowerManagement : UserControl
    {
        /// <summary>
        /// This field is public, so the owner can also reach the inner control directly.
        /// </summary>
        public GreenPowerManagementControl m_PMControl;

        public GreenPowerManagement(String m_OS, String m_MB, String m_Market, String m_MBV, String m_VGA, String m_VGAV, LanguageCenterGreen langCenterG)
        {
            InitializeComponent();

            // m_MB goes only to the power management control. The remaining system strings feed
            // BottomInfo.
            m_PMControl = new GreenPowerManagementControl(m_MB, langCenterG);
            Canvas.SetLeft(m_PMControl, 0);
            Canvas.SetTop(m_PMControl, 40);
            Canvas_Main.Children.Add(m_PMControl);

            BottomInfo bottomInfo = new BottomInfo(m_OS, m_Market, m_MBV, m_VGA, m_VGAV, langCenterG);
            Canvas.SetLeft(bottomInfo, 0);
            Canvas.SetTop(bottomInfo, 584);
            Canvas_Main.Children.Add(bottomInfo);
        }

        public void SetPMbyMode(string mode)
        {
            m_PMControl.SetPMbyMode(mode);
        }

        public void ModePMApply(string mode)
        {
            m_PMControl.ModePMApply(mode);
        }
    }
}
