/*
 * Main window that checks the board and operating system over WMI and quits unless the board is in
 * the support list. It then builds the tabbed panels, a tray icon and the title-bar buttons. When
 * a second copy starts, it broadcasts a registered message to wake the first copy and exits. The
 * hook installed in Window_SourceInitialized_1 routes that message and device-change notices to
 * WndProc. In the green layout, CallBackSetting wires the panels' mode callbacks to each other and
 * to the title-bar mode badge. Every exit path sends WM_SET_THREAD_STOP to the service before the
 * process ends.
 */
using System;
using System.Collections.Generic;
using System.Windows; 

using System.Windows.Controls; 



using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Interop;
using System.Windows.Input;

using System.Management;
using System.Linq;
using ECO.Toolkit;
using ECO.Toolkit.MB;
using System.ComponentModel;

namespace ECO
{
    /// <summary>
    /// MainWindow.xaml 的互動邏輯
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Window handle that makes PostMessage deliver to every top-level window, so the running
        /// copy gets the wake-up message without its handle being looked up.
        /// </summary>
        internal const int HWND_BROADCAST = 0xffff;

        /// <summary>
        /// RegisterWindowMessage returns the same ID for the same string in every process, so a new
        /// copy and the running copy agree on this value.
        /// </summary>
        internal static readonly int WM_SHOWAPP = RegisterWindowMessage("WM_SHOWAPP_ECO_Center");

        [DllImport("user32")]
        internal static extern bool PostMessage(IntPtr hwnd, int msg, IntPtr wparam, IntPtr lparam);

        [DllImport("user32")]
        internal static extern int RegisterWindowMessage(string message);

        private App App_Content;   
        System.Windows.Forms.NotifyIcon notifyIcon;    

        /// <summary>
        /// Built by checkSupport from an OS name and a bitness suffix, for example "Windows 10
        /// 64-bit"; it is static, so every instance shares it.
        /// </summary>
        internal static string m_OS;
        /// <summary>
        /// Board code cut from the first seven characters inside the parentheses of the baseboard
        /// product string; the constructor may add a revision suffix to it.
        /// </summary>
        private string m_MB;
        private string m_Market;
        private string m_MBV;
        private string m_VGA;
        private string m_VGAV;
        /// <summary>
        /// Baseboard version string without its last character; the constructor searches it for
        /// revision prefixes such as "3.".
        /// </summary>
        private string m_PCB;
        /// <summary>
        /// Image file-name prefix for the top bar and the info window: "Green", "" or "White".
        /// </summary>
        private string col;
        private string m_MBColor;
        /// <summary>
        /// Set by checkSupport when any Plug and Play device ID contains either of the two
        /// vendor/device pairs it tests.
        /// </summary>
        private bool m_WFBT;
        private bool m_SATA;
        private BlueFace bMain;
        private GreenCutPower gCutPower;
        private GreenPowerManagement gPowerManagement;
        private GreenHardwareMonitor gHardwareMonitor;
        private GreenTabBTN m_cutPower;
        private GreenTabBTN m_powerManagement;
        private GreenTabBTN m_hardwareMonitor;
        private System.Windows.Controls.Button m_info;
        private System.Windows.Controls.Button m_min;
        private System.Windows.Controls.Button m_close;
        private Image top_mode;
        /// <summary>
        /// Client for the background service; WM_SET_THREAD_START is sent in the constructor and
        /// WM_SET_THREAD_STOP on each exit path.
        /// </summary>
        private ServiceClient cli;
        private IniProcessor inip;
        /// <summary>
        /// Reads the cfg file that holds the saved BTN_Mode and Save_Mode keys, as opposed to inip,
        /// which uses the default constructor.
        /// </summary>
        private IniProcessor inip2;
        private InfoWindow info;
        private LanguageCenter langCenter;
        private LanguageCenterGreen langCenterG;
        private bool bAPStart;

        /// <summary>
        /// The order of steps matters: the single-instance check runs before any hardware query,
        /// inip must exist before checkSupport reads it, and m_MB must carry its revision suffix
        /// before the support list is looked up.
        /// </summary>
        public MainWindow(App App_Content)
        {
            InitializeComponent();
            this.App_Content = App_Content;

            // This process is counted too, so more than one match means another copy is already
            // running; the new copy asks it to show itself and then ends.
            System.Diagnostics.Process[] process = System.Diagnostics.Process.GetProcessesByName("ECO Center Pro");
            if (process.Length > 1)
            {
                PostMessage((IntPtr)HWND_BROADCAST, WM_SHOWAPP, IntPtr.Zero, IntPtr.Zero);
                Environment.Exit(0);
            }

            // Created before checkSupport, which reads the VGA BIOSVer key through it.
            inip = new IniProcessor();

            checkSupport();
            
            // Receives the full product string, not the shortened board code.
            Toolkit.MB.MOTHERBOARD_VARIABLE.strProductName = m_Market;
            
            // The support check below ends the program unless the list's Type equals this value,
            // so only the green layout continues past it.
            m_MBColor = "green";
            // The board code gets a revision suffix from the PCB version string, and the branches
            // are tried in order. For example, for the second board code, a version of "3.0" trims
            // to "3.", which matches the "3." test and appends "_3". A string that matches none of
            // a board's tests leaves the code unchanged.
            if (m_MB == "MS-7817")
            {
                if (m_PCB.IndexOf("5.") >= 0)
                {
                    m_MB += "_5";
                }
                else if (m_PCB.IndexOf("7.") >= 0)
                {
                    m_MB += "_7";
                }
            }
            else if (m_MB == "MS-7885") 
            {
                if (m_PCB.IndexOf("1.") >= 0)
                {
                    m_MB += "_1";
                }
                else if (m_PCB.IndexOf("3.") >= 0)
                {
                    m_MB += "_3";
                }
                else if (m_PCB.IndexOf("4.") >= 0)
                {
                    m_MB += "_4";
                }
                else if (m_PCB.IndexOf("5.") >= 0)
                {
                    m_MB += "_5";
                }
            } 
            else if (m_MB == "MS-7917") 
            {
                if (m_PCB.IndexOf("2.") >= 0)
                {
                    m_MB += "_2";
                }
            }
            else if (m_MB == "MS-7881")
            {
                if (m_PCB.IndexOf("2.") >= 0)
                {
                    m_MB += "_2";
                }
            }
            else if (m_MB == "MS-7882")
            {
                if (m_PCB.IndexOf("2.") >= 0)
                {
                    m_MB += "_2";
                }
            }
            else if (m_MB == "MS-7968")
            {
                if (m_PCB.IndexOf("3.") >= 0)
                {
                    m_MB += "_3";
                }
            }
            else
            {
                // Any other board keeps its plain code only when its version contains "1.";
                // otherwise "_XX" is appended, so the support list is searched with that key.
                if (m_PCB.IndexOf("1.") < 0)
                {
                    m_MB += "_XX";
                }
            }

            List<string> m_SupportList = new List<string>();
            // Fills m_SupportList through the out parameter; an empty list means the suffixed
            // board code was not found.
            MBSupportList sup = new MBSupportList(m_MB, out m_SupportList, m_Market);

            langCenter = new LanguageCenter();
            // Either an empty list or a type other than m_MBColor shows the not-supported message
            // and ends the process before any panel is built.
            if (m_SupportList.Count <= 0 || m_MBColor!= sup.Type)
            {
                MessageBox.Show(langCenter.NotSupport);
                Environment.Exit(0);
            }
            // Added first so that it sits behind the panels placed at the same offset of 54.
            Image image_bg = new Image();
            image_bg.Source = new BitmapImage(new Uri("pack://application:,,,/Image/Green/bg_bottom.png"));
            image_bg.Width = 850;
            image_bg.Height = 696;
            Canvas.SetLeft(image_bg, 0);
            Canvas.SetTop(image_bg, 54);            
            Canvas_Main.Children.Add(image_bg);

            cli = new ServiceClient("PELRAVEL_ECOSERVICE");
            // Starts the service-side worker; the close, tray-exit and window-closing paths each
            // send the matching stop command.
            cli.Execute(ServiceCommand.WM_SET_THREAD_START);
            
            if (m_MBColor == "green")
            {
                langCenterG = new LanguageCenterGreen();
                inip2 = new IniProcessor(@"C:\PELRAVEL\MSIECO\MSIECO.cfg");

                this.Title = "PELRAVEL ECO Center Pro";
                // Must exist before CallBackSetting, which assigns callbacks on its m_CPControl.
                gCutPower = new GreenCutPower(m_OS, m_MB, m_Market, m_MBV, m_VGA, m_VGAV, m_SupportList, langCenterG);
                // Also creates the hidden power-management and hardware-monitor panels, so the tab
                // handlers later find them already built.
                CallBackSetting();

                Canvas.SetLeft(gCutPower, 0);
                Canvas.SetTop(gCutPower, 54);
                Canvas_Main.Children.Add(gCutPower);
                // The first tab starts in the "down" state because its panel is the visible one.
                m_cutPower = new GreenTabBTN(langCenterG.ECOPower, 50, 13);
                m_cutPower.SetBackground("down");
                m_cutPower.MouseLeftButtonDown += m_cutPower_MouseLeftButtonDown;
                Canvas.SetLeft(m_cutPower, 10);
                Canvas.SetTop(m_cutPower, 53);
                Canvas_Main.Children.Add(m_cutPower);

                m_powerManagement = new GreenTabBTN(langCenterG.PowerManagement, 20, 13);
                m_powerManagement.SetBackground("default");
                m_powerManagement.MouseLeftButtonDown += m_powerManagement_MouseLeftButtonDown;
                Canvas.SetLeft(m_powerManagement, 176);
                Canvas.SetTop(m_powerManagement, 53);
                Canvas_Main.Children.Add(m_powerManagement);

                m_hardwareMonitor = new GreenTabBTN(langCenterG.HardwareMonitor, 20, 13);
                m_hardwareMonitor.SetBackground("default");
                m_hardwareMonitor.MouseLeftButtonDown += m_hardwareMonitor_MouseLeftButtonDown;
                Canvas.SetLeft(m_hardwareMonitor, 342);
                Canvas.SetTop(m_hardwareMonitor, 53);
                Canvas_Main.Children.Add(m_hardwareMonitor);

                col = "Green";
            }
            else
            {
                this.Title = "PELRAVEL ECO Center";
                bMain = new BlueFace(m_OS, m_MB, m_Market, m_MBV, m_VGA, m_VGAV, m_WFBT, m_SATA, m_SupportList, m_MBColor, langCenter);
                Canvas.SetLeft(bMain, 0);
                Canvas.SetTop(bMain, 0);
                Canvas_Main.Children.Add(bMain);
                if (m_MBColor == "blue")
                {
                    col = "";
                }
                else if (m_MBColor == "white")
                {
                    col = "White";
                }
            }

            // The info window uses the same prefix as the top bar.
            info = new InfoWindow(col);
            Image bgtop= new Image();
            bgtop.MouseLeftButtonDown += bg_top_MouseLeftButtonDown;
            // The prefix is inserted directly before the file name, so "Green" resolves to
            // Image/Greenbg_top.png.
            bgtop.Source = new BitmapImage(new Uri("pack://application:,,,/Image/"+col+"bg_top.png"));                      
            bgtop.Width = 850;
            bgtop.Height = 54;
            Canvas.SetLeft(bgtop, 0);
            Canvas.SetTop(bgtop, 0);
            Canvas_Main.Children.Add(bgtop);

            top_mode = new Image();
            top_mode.MouseLeftButtonDown += top_mode_MouseLeftButtonDown;
            top_mode.Source = new BitmapImage(new Uri("pack://application:,,,/Image/Green/top mode_eco.png"));
            top_mode.Width = 349;
            top_mode.Height = 54;
            Canvas.SetLeft(top_mode, 501);
            Canvas.SetTop(top_mode, 0);
            Canvas_Main.Children.Add(top_mode);
            // Stays hidden unless the green block below finds a saved mode.
            top_mode.Visibility = System.Windows.Visibility.Hidden;


            // The three 25-pixel buttons sit 30 pixels apart at x 744, 774 and 804 along the top
            // bar.
            m_info = new System.Windows.Controls.Button();
            m_info.Width = 25;
            m_info.Height = 25;            
            m_info.Click+=new RoutedEventHandler(m_info_Click);
            m_info.Style = System.Windows.Application.Current.FindResource("Style_Button_Info") as Style;
            Canvas.SetLeft(m_info, 744);
            Canvas.SetTop(m_info, 16);
            Canvas_Main.Children.Add(m_info);

            m_min = new System.Windows.Controls.Button();
            m_min.Width = 25;
            m_min.Height = 25;
            m_min.Click += new RoutedEventHandler(m_min_Click);
            m_min.Style = System.Windows.Application.Current.FindResource("Style_Button_Mini") as Style;
            Canvas.SetLeft(m_min, 774);
            Canvas.SetTop(m_min, 16);
            Canvas_Main.Children.Add(m_min);

            m_close = new System.Windows.Controls.Button();
            m_close.Width = 25;
            m_close.Height = 25;
            m_close.Click += new RoutedEventHandler(m_close_Click);
            m_close.Style = System.Windows.Application.Current.FindResource("Style_Button_Close") as Style;
            Canvas.SetLeft(m_close, 804);
            Canvas.SetTop(m_close, 16);
            Canvas_Main.Children.Add(m_close);
            
            
            if (m_MBColor == "green")
            {
                // The cut-power thread runs only while its tab is the one shown; the tab handlers
                // switch it on and off.
                gCutPower.SetThreadState(true);
                gCutPower.m_CPControl.initSaveMode();
                top_mode.Visibility = System.Windows.Visibility.Visible;
                // The saved button mode picks the badge: "1" shows eco, "2" lounge and "3" server.
                // Any other value, including the "0" that m_close_Click can write, hides the
                // badge.
                switch (inip2.getKeyValue("BTN_Mode", "mode", ""))
                {
                    case "1":
                        top_mode.Source = new BitmapImage(new Uri("pack://application:,,,/Image/Green/top mode_eco.png"));
                        break;
                    case "2":
                        top_mode.Source = new BitmapImage(new Uri("pack://application:,,,/Image/Green/top mode_lounge.png"));
                        break;
                    case "3":
                        top_mode.Source = new BitmapImage(new Uri("pack://application:,,,/Image/Green/top mode_server.png"));
                        break;
                    default:
                        top_mode.Visibility = System.Windows.Visibility.Hidden;
                        break;
                }
               
            }
            
            InitialTray();
        }

        /// <summary>
        /// Hooked in Window_SourceInitialized_1. It always returns zero and never sets handled, so
        /// every message still reaches the default processing.
        /// </summary>
        private IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (msg == 536) //WM_DEVICECHANGE
            {
                if ((int)wParam == 7) // DBT_DEVNODES_CHANGED
                {
                    // Only the non-green face has GPIO state to refresh, and bMain is null in the
                    // green layout.
                    if (bMain != null)
                    {
                        bMain.GetGPIOControl();
                    }
                }
                
            }

            // Sent by a second copy at startup. It brings this window and the info window back
            // from the hidden state that m_min_Click leaves them in.
            if (msg == WM_SHOWAPP)
            {
                this.WindowState = System.Windows.WindowState.Normal;
                this.Visibility = System.Windows.Visibility.Visible;
                info.Topmost = true;
                info.ShowInTaskbar = true;
                info.WindowState = System.Windows.WindowState.Normal;

            }

            return IntPtr.Zero;
        }

        /// <summary>
        /// The tray icon is the only way back to the window after m_min_Click hides it, apart from
        /// WM_SHOWAPP.
        /// </summary>
        private void InitialTray()
        {
            notifyIcon = new System.Windows.Forms.NotifyIcon();
            if (m_MBColor == "green")
            {
                notifyIcon.Text = "PELRAVEL ECO Center Pro";
                // The icon file sits beside the exe, whatever the working directory is.
                notifyIcon.Icon = new System.Drawing.Icon(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ECO Center Pro.ico"));
            }
            else
            {
                notifyIcon.Text = "PELRAVEL ECO Center";
                notifyIcon.Icon = new System.Drawing.Icon(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ECO Center.ico"));
            }
               
            notifyIcon.Visible = true;
            notifyIcon.MouseDoubleClick += this.notifyIcon_MouseDoubleClick;

            // The single context-menu item ends the program the same way the close button does,
            // but without the Save_Mode reset.
            System.Windows.Forms.MenuItem menuItem = new System.Windows.Forms.MenuItem("Exit");
            menuItem.Click += new EventHandler(exit_Click);

            System.Windows.Forms.MenuItem[] children = new System.Windows.Forms.MenuItem[] { menuItem };
            notifyIcon.ContextMenu = new System.Windows.Forms.ContextMenu(children);
        }

        /// <summary>
        /// Stops the service thread before disposing the tray icon and exiting.
        /// </summary>
        void exit_Click(object sender, EventArgs e)
        {
            cli.Execute(ServiceCommand.WM_SET_THREAD_STOP);
            notifyIcon.Dispose();
            Environment.Exit(0);
        }
        /// <summary>
        /// Reverses m_min_Click; unlike the WM_SHOWAPP branch, it leaves this window's WindowState
        /// unchanged.
        /// </summary>
        void notifyIcon_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.Visibility = System.Windows.Visibility.Visible;
            info.Topmost = true;
            info.ShowInTaskbar = true;
            info.WindowState = System.Windows.WindowState.Normal;
        }
        /// <summary>
        /// Runs five WMI queries in turn. For every query except the Plug and Play scan, which sets
        /// a flag on any match, each loop overwrites its field, so the last returned instance wins.
        /// </summary>
        void checkSupport()
        {
            string m_MBLine = string.Empty;
            string strValue = string.Empty;
            string strValue2 = string.Empty;
            int int_ShortName_Start = -1;
            int int_ShortName_End;

            SelectQuery searchQuery = new SelectQuery("Win32_BaseBoard");

            ManagementObjectSearcher searcher = new ManagementObjectSearcher(searchQuery);

            ManagementObjectCollection queryCollection = searcher.Get();

            foreach (ManagementObject m in queryCollection)
            {
                // The whole product string is kept as the market name before it is cut down.
                strValue = m["Product"].ToString();
                m_Market = strValue;
                // (7871-006)
                int_ShortName_Start = strValue.IndexOf("(");
                int_ShortName_End = strValue.IndexOf(")");
                if (int_ShortName_Start >= 0)
                {
                    // The text between the first "(" and the first ")" is taken, and then its
                    // first seven characters; the inner text must have at least seven. When there
                    // is no "(", m_MBLine stays empty, so m_MB ends up empty.
                    strValue = strValue.Substring(int_ShortName_Start + 1, int_ShortName_End - int_ShortName_Start - 1);
                    m_MBLine = strValue.Substring(0, 7);
                }

                strValue2 = m["Version"].ToString();
                // Drops the last character, so "2.0" becomes "2.", which the constructor's IndexOf
                // tests match.
                m_PCB = strValue2.Substring(0, strValue2.Length - 1);
            }
            m_MB = m_MBLine;
            // Check OS
            searchQuery = new SelectQuery("Win32_OperatingSystem");
            searcher = new ManagementObjectSearcher(searchQuery);
            queryCollection = searcher.Get();
            string m_OSMajor = string.Empty;
            string m_OSMinor = string.Empty;
            
            foreach (ManagementObject m in queryCollection)
            {
                strValue = m["OSArchitecture"].ToString();
                strValue2 = m["Version"].ToString();
                // The major part is everything before the first dot, and the minor part is the
                // single character after it, so "6.1.7601" gives "6" and "1" (Windows 7) and
                // "10.0.19041" gives "10" and "0".
                m_OSMajor = strValue2.Substring(0, strValue2.IndexOf("."));
                m_OSMinor = strValue2.Substring(strValue2.IndexOf(".") + 1, 1);
            }

            if (m_OSMajor == "5" && m_OSMinor == "1")
                m_OS = "WindowsXP ";

            if (m_OSMajor == "6" && m_OSMinor == "1")
                m_OS = "Windows 7 ";

            if (m_OSMajor == "6" && m_OSMinor == "2")
                m_OS = "Windows 8 ";

            if (m_OSMajor == "6" && m_OSMinor == "3")
                m_OS = "Windows 8.1 ";

            if (m_OSMajor == "10" && m_OSMinor == "0")
                m_OS = "Windows 10 ";

            // If no version test matched, m_OS is still null, and concatenating with null yields
            // just "64-bit" or "32-bit".
            if (strValue.IndexOf("64") >= 0)
                m_OS += "64-bit";
            else
                m_OS += "32-bit";

            // Check MB Bios Version
            searchQuery = new SelectQuery("Win32_BIOS");
            searcher = new ManagementObjectSearcher(searchQuery);
            queryCollection = searcher.Get();
            foreach (ManagementObject m in queryCollection)
            {
                m_MBV = m["SMBIOSBIOSVersion"].ToString();
            }

            // Check VGA Chip Name
            searchQuery = new SelectQuery("Win32_VideoController");
            searcher = new ManagementObjectSearcher(searchQuery);
            queryCollection = searcher.Get();
            foreach (ManagementObject m in queryCollection)
            {
                // When there are several video controllers, only the last caption is kept.
                m_VGA = m["Caption"].ToString();
            }
            // Read from the ini file rather than from WMI, defaulting to "UNKNOWN".
            m_VGAV = inip.getKeyValue("VGA", "BIOSVer", "UNKNOWN");

            m_WFBT = false;
            searchQuery = new SelectQuery("Win32_PnPEntity");
            searcher = new ManagementObjectSearcher(searchQuery);
            queryCollection = searcher.Get();
            string strdeviceID;
            foreach (ManagementObject m in queryCollection)
            {
                strdeviceID = m["DeviceID"].ToString();
                // Set once any matching device is found and never cleared inside the loop.
                if (strdeviceID.IndexOf("VEN_168C&DEV_003E") >= 0
                    || strdeviceID.IndexOf("VEN_8086&DEV_08B1") >= 0)
                    m_WFBT = true;
            }

            m_SATA = false;

        }

        /// <summary>
        /// Rewrites m_MBV in place from the V&lt;major&gt;.&lt;minor&gt;B&lt;last&gt; pattern. For
        /// "V12.10B2" the major part is "12", which becomes (char)(12+55) = 'C'; the minor part
        /// "10" becomes hex "A"; the last part "2" stays "2". The result is "C.A2".
        /// </summary>
        void TransBIOSVer()
        {
            try
            {
                if (m_MBV.IndexOf("V") != -1)
                {
                    // The major part is read from index 1, so the "V" is expected as the first
                    // character.
                    string Major = m_MBV.Substring(1, m_MBV.IndexOf(".") - m_MBV.IndexOf("V") - 1);
                    
                    string Minor = m_MBV.Substring(m_MBV.IndexOf(".") + 1, m_MBV.IndexOf("B") - m_MBV.IndexOf(".") - 1);
                    
                    string Last = m_MBV.Substring(m_MBV.IndexOf("B") + 1);
                    
                    int intMajor = Convert.ToInt32(Major);
                    // Values of 10 and above are mapped to letters from 'A' by adding 55 to the
                    // number.
                    if (intMajor > 9) Major = Convert.ToChar(intMajor + 55).ToString();

                    // Minor and last parts are rendered as uppercase hexadecimal, so "15" becomes
                    // "F".
                    Minor = Convert.ToString(Convert.ToInt32(Minor), 16).ToUpper();
                    Last = Convert.ToString(Convert.ToInt32(Last), 16).ToUpper();

                    m_MBV = Major + "." + Minor + Last;

                }
            }
            catch
            {
                // Any parse failure leaves m_MBV unchanged, since it is assigned only at the end
                // of the try block.
                return;
            }
        }

        /********************GREEN CONTROL ***********************/

        void m_cutPower_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Each tab handler marks its own tab "down" and the others "default", shows its own
            // panel and hides the rest.
            m_cutPower.SetBackground("down");
            m_powerManagement.SetBackground("default");
            m_hardwareMonitor.SetBackground("default");
            gCutPower.Visibility = Visibility.Visible;
            // The cut-power thread runs and the hardware-monitor thread stops, so only the visible
            // panel polls.
            gCutPower.SetThreadState(true);
            if (gPowerManagement != null)
            {
                gPowerManagement.Visibility = Visibility.Hidden;
            }
            if (gHardwareMonitor != null)
            {
                gHardwareMonitor.Visibility = Visibility.Hidden;

                gHardwareMonitor.SetThreadState(false);
            }
        }

        void m_powerManagement_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            m_cutPower.SetBackground("default");
            m_powerManagement.SetBackground("down");
            m_hardwareMonitor.SetBackground("default");
            gCutPower.Visibility = Visibility.Hidden;
            // The power-management panel has no thread state, so only the other two panels'
            // threads are switched off here.
            gCutPower.SetThreadState(false);
            if (gHardwareMonitor != null)
            {
                gHardwareMonitor.Visibility = Visibility.Hidden;
                gHardwareMonitor.SetThreadState(false);
            }
            if (gPowerManagement != null)
            {
                gPowerManagement.Visibility = Visibility.Visible;
            }
            else
            {
                // Fallback creation, placed at the same offset as the other panels.
                gPowerManagement = new GreenPowerManagement(m_OS, m_MB, m_Market, m_MBV, m_VGA, m_VGAV, langCenterG);
                gPowerManagement.Visibility = Visibility.Visible;
                Canvas.SetLeft(gPowerManagement, 0);
                Canvas.SetTop(gPowerManagement, 54);
                Canvas_Main.Children.Add(gPowerManagement);
            }
        }

        /// <summary>
        /// Shows the hardware monitor, starts its thread when the panel already exists, and then
        /// reapplies the control switches from the ini file.
        /// </summary>
        void m_hardwareMonitor_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            m_cutPower.SetBackground("default");
            m_powerManagement.SetBackground("default");
            m_hardwareMonitor.SetBackground("down");
            gCutPower.Visibility = Visibility.Hidden;
            gCutPower.SetThreadState(false);
            if (gPowerManagement != null)
            {
                gPowerManagement.Visibility = Visibility.Hidden;
            }
            if (gHardwareMonitor != null)
            {
                gHardwareMonitor.Visibility = Visibility.Visible;
                gHardwareMonitor.SetThreadState(true);
            }
            else
            {
                gHardwareMonitor = new GreenHardwareMonitor(m_MB, langCenterG);
                gHardwareMonitor.Visibility = Visibility.Visible;
                Canvas.SetLeft(gHardwareMonitor, 0);
                Canvas.SetTop(gHardwareMonitor, 54);
                Canvas_Main.Children.Add(gHardwareMonitor);
            }

            // Indexes 0 to 4 map to the keys Control1 to Control5; only the value "1" enables a
            // control, and a missing key counts as "0".
            for (int i = 0; i < 5; i++)
            {
                if (inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "1")
                {
                    gHardwareMonitor.SetEnabled(i, true);
                }
                else
                {
                    gHardwareMonitor.SetEnabled(i, false);
                }
                
            }
        }

        /// <summary>
        /// Builds any missing panel, hidden, so that the lambdas below can reach all three panels.
        /// Those lambdas keep the mode badge and the panels in step.
        /// </summary>
        void CallBackSetting()
        {
            if (gPowerManagement == null)
            {
                gPowerManagement = new GreenPowerManagement(m_OS, m_MB, m_Market, m_MBV, m_VGA, m_VGAV, langCenterG);
                Canvas.SetLeft(gPowerManagement, 0);
                Canvas.SetTop(gPowerManagement, 54);
                Canvas_Main.Children.Add(gPowerManagement);
                gPowerManagement.Visibility = Visibility.Hidden;
            }

            if (gHardwareMonitor == null)
            {
                gHardwareMonitor = new GreenHardwareMonitor(m_MB, langCenterG);
                Canvas.SetLeft(gHardwareMonitor, 0);
                Canvas.SetTop(gHardwareMonitor, 54);
                Canvas_Main.Children.Add(gHardwareMonitor);
                gHardwareMonitor.Visibility = Visibility.Hidden;
            }

            // Runs when the cut-power mode changes. "none" hides the badge. Any other mode loads
            // the matching image, so "lounge" loads "top mode_lounge.png", and passes the mode on
            // to power management.
            gCutPower.m_CPControl.CustomDataContextCallback = () =>
            {

                if (gCutPower.m_CPControl.ModeChange == "none")
                {
                    top_mode.Visibility = Visibility.Hidden;
                }
                else
                {
                    top_mode.Source =
                                    new BitmapImage(
                                        new
                            Uri("pack://application:,,,/Image/Green/top mode_" + gCutPower.m_CPControl.ModeChange +
                                ".png"));
                    top_mode.Visibility = Visibility.Visible;
                    gPowerManagement.SetPMbyMode(gCutPower.m_CPControl.ModeChange);
                    
                }

                return null;
            };

            // Applies a chosen mode: the power plan goes to power management, and a fan preset
            // goes to the hardware monitor.
            gCutPower.m_CPControl.CustomDataContextCallback2 = () =>
            {

                if (gCutPower.m_CPControl.ModeChangeApply != "none")
                {
                    gPowerManagement.ModePMApply(gCutPower.m_CPControl.ModeChangeApply);
                }

                if (gCutPower.m_CPControl.ModeChangeFanApply != "none")
                {
                    // The presets differ only in the first four values for fan 0; fans 1 and 2 get
                    // the same values in every mode. Fan 2 is set only for the board code checked
                    // here.
                    switch (gCutPower.m_CPControl.ModeChangeFanApply)
                    {
                        case "eco":
                            gHardwareMonitor.ModeSetFan(0, 25, 38, 63, 100, 40, 50, 60, 70);
                            if (m_MB.Equals("MS-7994"))
                            {
                                gHardwareMonitor.ModeSetFan(2, 50, 60, 80, 100, 40, 50, 60, 70);
                            }
                            gHardwareMonitor.ModeSetFan(1, 50, 60, 80, 100, 40, 50, 60, 70);
                            break;
                        case "lounge":
                            gHardwareMonitor.ModeSetFan(0, 13, 25, 50, 100, 40, 50, 60, 70);
                            if (m_MB.Equals("MS-7994"))
                            {
                                gHardwareMonitor.ModeSetFan(2, 50, 60, 80, 100, 40, 50, 60, 70);
                            }
                            gHardwareMonitor.ModeSetFan(1, 50, 60, 80, 100, 40, 50, 60, 70);
                            break;
                        case "server":
                            gHardwareMonitor.ModeSetFan(0, 13, 38, 63, 100, 40, 50, 60, 70);
                            if (m_MB.Equals("MS-7994"))
                            {
                                gHardwareMonitor.ModeSetFan(2, 50, 60, 80, 100, 40, 50, 60, 70);
                            }
                            gHardwareMonitor.ModeSetFan(1, 50, 60, 80, 100, 40, 50, 60, 70);
                            break;
                    }
                }
                return null;
            };

            // Same fan presets as the second callback, but without the power-plan step.
            gCutPower.m_CPControl.CustomDataContextCallback3 = () =>
            {
                if (gCutPower.m_CPControl.ModeChangeFanApply != "none")
                {
                    switch (gCutPower.m_CPControl.ModeChangeFanApply)
                    {
                        case "eco":
                            gHardwareMonitor.ModeSetFan(0, 25, 38, 63, 100, 40, 50, 60, 70);
                            if (m_MB.Equals("MS-7994"))
                            {
                                gHardwareMonitor.ModeSetFan(2, 50, 60, 80, 100, 40, 50, 60, 70);
                            }
                            gHardwareMonitor.ModeSetFan(1, 50, 60, 80, 100, 40, 50, 60, 70);
                            break;
                        case "lounge":
                            gHardwareMonitor.ModeSetFan(0, 13, 25, 50, 100, 40, 50, 60, 70);
                            if (m_MB.Equals("MS-7994"))
                            {
                                gHardwareMonitor.ModeSetFan(2, 50, 60, 80, 100, 40, 50, 60, 70);
                            }
                            gHardwareMonitor.ModeSetFan(1, 50, 60, 80, 100, 40, 50, 60, 70);
                            break;
                        case "server":
                            gHardwareMonitor.ModeSetFan(0, 13, 38, 63, 100, 40, 50, 60, 70);
                            if (m_MB.Equals("MS-7994"))
                            {
                                gHardwareMonitor.ModeSetFan(2, 50, 60, 80, 100, 40, 50, 60, 70);
                            }
                            gHardwareMonitor.ModeSetFan(1, 50, 60, 80, 100, 40, 50, 60, 70);
                            break;
                    }
                }
                return null;
            };

            // When power settings are changed by hand and the mode becomes "none", the badge is
            // hidden and cut power is reset, so no preset is still shown as active.
            gPowerManagement.m_PMControl.CustomDataContextCallback = () =>
            {

                if (gPowerManagement.m_PMControl.ModeChange == "none")
                {
                    top_mode.Visibility = Visibility.Hidden;
                    gCutPower.m_CPControl.SetModeToNone();
                }

                return null;
            };

            // Same reset as the power-management callback, triggered from the hardware monitor.
            gHardwareMonitor.m_control.CustomDataContextCallback = () =>
            {

                if (gHardwareMonitor.m_control.ModeChange == "none")
                {
                    top_mode.Visibility = Visibility.Hidden;
                    gCutPower.m_CPControl.SetModeToNone();
                }

                return null;
            };
        }

        void m_close_Click(object sender, RoutedEventArgs e)
        {
            // When the saved mode is "3", both keys are reset to "0", so the next start finds no
            // badge mode and keeps top_mode hidden.
            if (inip2.getKeyValue("Save_Mode", "mode").Equals("3"))
            {
                inip2.setKeyValue("Save_Mode", "mode", "0");
                inip2.setKeyValue("BTN_Mode", "mode", "0");
            }
            // The stop command goes out before the process exits, since Environment.Exit skips the
            // window's closing handler.
            cli.Execute(ServiceCommand.WM_SET_THREAD_STOP);
            notifyIcon.Dispose();
            Environment.Exit(0);
        }

        void m_info_Click(object sender, RoutedEventArgs e)
        {
            info.Show();
        }

        /// <summary>
        /// Hides the window rather than minimizing it, so it leaves the taskbar; the tray
        /// double-click or WM_SHOWAPP brings it back.
        /// </summary>
        void m_min_Click(object sender, RoutedEventArgs e)
        {
            this.Visibility = System.Windows.Visibility.Hidden;
            info.WindowState = System.Windows.WindowState.Minimized;
            info.ShowInTaskbar = false;
        }

        /// <summary>
        /// The top bar and the mode badge act as the title bar; DragMove is only called from a
        /// left-button-down handler.
        /// </summary>
        void bg_top_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }
        void top_mode_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
        }
	
	 /// <summary>
	 /// Stops the service and every panel thread that exists before exiting; panels that were never
	 /// created are skipped through the null checks.
	 /// </summary>
	 private void Window_Closing_1(object sender, System.ComponentModel.CancelEventArgs e)
        {
            cli.Execute(ServiceCommand.WM_SET_THREAD_STOP);
            notifyIcon.Dispose();
            if (gCutPower != null)
            {
                gCutPower.SetThreadState(false);
            }
            if (gHardwareMonitor != null)
            {
                gHardwareMonitor.SetThreadState(false);
            }
            if (bMain != null)
            {
                // The blue face's thread reference is cleared rather than stopped through a call.
                bMain.m_runThread = null;
            }
            Environment.Exit(0);
        }

        private void Window_SourceInitialized_1(object sender, EventArgs e)
        {
            // The HWND exists only from this event on, so the hook cannot be added in the
            // constructor. Until it is added, WndProc does not see WM_SHOWAPP.
            HwndSource source = PresentationSource.FromVisual((Visual)sender) as HwndSource;
            source.AddHook(WndProc);
        }
    }
}
