/*
 * Shows system details in a rich text box as a single paragraph of label / value lines: operating
 * system, motherboard model, motherboard BIOS and graphics card model, plus graphics BIOS when it
 * is known.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace ECO.Toolkit
{
    /// <summary>
    /// GreenInfoRTB.xaml 的互動邏輯
    /// </summary>
    public partial class GreenInfoRTB : UserControl
    {
        public GreenInfoRTB(String m_OS, String m_Market, String m_MBV, String m_VGA, String m_VGAV, LanguageCenterGreen langCenterG)
        {
            InitializeComponent();

            String info = langCenterG.OperatingSystem + "　/　" + m_OS +
                "\n" + langCenterG.MotherboardModel + "　/　" + m_Market +
                "\n" + langCenterG.MotherboardBIOS + "　/　" + m_MBV +
                "\n" + langCenterG.GraphicsCardModel + "　/　" + m_VGA;
            // Equals is exact and case-sensitive, so only the string "UNKNOWN" hides this line. A
            // null m_VGAV throws here.
            if (!m_VGAV.Equals("UNKNOWN"))
            {
                info += "\n" + langCenterG.GraphicsCardBIOS + "　/　" + m_VGAV;
            }

            // Clearing first leaves exactly one paragraph holding all the lines.
            m_rtbInfo.Document.Blocks.Clear();
            m_rtbInfo.Document.Blocks.Add(new Paragraph(new Run(info)));
            m_rtbInfo.Document.LineHeight = 16;
        }
    }
}
