/*
 * WPF window code-behind with no logic beyond building its XAML content in the constructor.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Interop;

namespace ECO
{
    /// <summary>
    /// LoadingPage.xaml 的互動邏輯
    /// </summary>
    public partial class LoadingPage : Window
    {
        public LoadingPage()
        {
            InitializeComponent();
        }

      
    }
}
