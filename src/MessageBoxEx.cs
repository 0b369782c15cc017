/*
 * A restart dialog whose choice is read from the public result field after the window hides: 1
 * means restart, 2 no restart and 3 cancel. initial preselects restart before the dialog is shown.
 * Hiding instead of closing lets one instance be shown again.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using System.Windows.Interop;

namespace ECO
{
    /// <summary>
    /// MessageBoxEx.xaml 的互動邏輯
    /// </summary>
    public partial class MessageBoxEx : Window
    {
        [DllImport("user32.dll")]
        static extern int SetWindowLong(IntPtr hwnd, int index, int value);
     
        [DllImport("user32.dll")]
        static extern int GetWindowLong(IntPtr hwnd, int index);

        const int GWL_STYLE = -16;
        const int WS_SYSMENU = 0x00080000;

        public int result;

        public MessageBoxEx()
        {
            this.SourceInitialized += MessageBoxEx_SourceInitialized;
            InitializeComponent();
        }

        /// <summary>
        /// Runs once the native handle exists. It clears WS_SYSMENU, so the title bar shows no
        /// system menu or close button and the user must pick a button.
        /// </summary>
        void MessageBoxEx_SourceInitialized(object sender, EventArgs e)
        {
            WindowInteropHelper wih = new WindowInteropHelper(this);
            int style = GetWindowLong(wih.Handle, GWL_STYLE);
            SetWindowLong(wih.Handle, GWL_STYLE, style & ~WS_SYSMENU);
        }

        public void initial()
        {
            this.m_rdbRestart.IsChecked = true;
            this.m_rdbNotRestart.IsChecked = false;
        }

        private void m_btnYes_Click(object sender, RoutedEventArgs e)
        {
            // If neither option is checked, result keeps its previous value.
            if (m_rdbRestart.IsChecked == true)
            {
                result = 1;
            }
            else if (m_rdbNotRestart.IsChecked == true)
            {
                result = 2;
            }
            this.Hide();
        }

        private void m_btnNo_Click(object sender, RoutedEventArgs e)
        {
            result = 2;
            this.Hide();
        }

        private void m_btnCancel_Click(object sender, RoutedEventArgs e)
        {
            result = 3;
            this.Hide();
        }

        /// <summary>
        /// The two radio handlers clear each other, keeping at most one option checked.
        /// </summary>
        private void m_rdbRestart_Checked(object sender, RoutedEventArgs e)
        {
            this.m_rdbNotRestart.IsChecked = false;
        }

        private void m_rdbNotRestart_Checked(object sender, RoutedEventArgs e)
        {
            this.m_rdbRestart.IsChecked = false;
        }
    }
}
