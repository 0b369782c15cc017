/*
 * Merges a language resource dictionary chosen by the system default language ID, then creates the
 * main window, passes it this application object, centers it and shows it.
 */
using System;
using System.Windows;
using System.Runtime.InteropServices;

namespace ECO
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        MainWindow main;
        public string Current_LCID = "";
        
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            SetLanguageDictionary();

            main = new MainWindow(this);
            main.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            main.Show();
            
        }

        // 取得目前系統程式使用的語系
        [DllImport("kernel32.dll")]
        public static extern short GetSystemDefaultLangID();

        public void SetLanguageDictionary()
        {
            // The ID is kept as decimal text in Current_LCID, so US English (1033) selects
            // Langs\1033.xaml. Any exception while setting Source falls back to that English file.
            short iCurLocalID = GetSystemDefaultLangID();

            Current_LCID = iCurLocalID.ToString();

            ResourceDictionary dict = new ResourceDictionary();
            try
            {
                dict.Source = new Uri(@"Langs\" + Current_LCID + ".xaml", UriKind.Relative);
            }
            catch (Exception)
            {
                dict.Source = new Uri(@"Langs\1033.xaml", UriKind.Relative);
            }

            if (dict.Source != null)
                this.Resources.MergedDictionaries.Add(dict);
        }
    }
}
