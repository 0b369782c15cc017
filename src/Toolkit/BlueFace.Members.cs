/*
 * Sets up the blue-themed hardware switch page. The constructor loads the page markup and picks a
 * set of board delegates from the board model string. It then builds up to thirteen on/off
 * switches from the support list and the states stored in the INI reader, and fills an info box.
 * Picture, frame and restart behaviour all run through those stored delegates, which stay null for
 * an unknown model, so those calls do nothing. A worker thread then wakes every two seconds and,
 * through the dispatcher, recolours each switch red or white by the state DeviceOnCheck reports.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace ECO.Toolkit
{
    /// <summary>
    /// What the BlueFace pieces call and none of them holds: the constructor, the named elements
    /// that BlueFace_Page's Connect fills, the switch state and the per-board dispatch. MainWindow
    /// shows BlueFace only for a face colour other than green, which it never sets.
    /// </summary>
    public partial class BlueFace
    {
        /// <summary>
        /// Holds the board pictures and frames that ClearAllItems walks; BG and BackControl are the
        /// two children it always leaves visible.
        /// </summary>
        internal System.Windows.Controls.Canvas canvas;
        internal System.Windows.Controls.Image BG;
        internal System.Windows.Controls.Image CPUFAN1D;
        internal System.Windows.Controls.Image CPUFAN1L;
        internal System.Windows.Controls.Frame CPUFAN1F;
        internal System.Windows.Controls.Image CPUFAN2D;
        internal System.Windows.Controls.Image CPUFAN2L;
        internal System.Windows.Controls.Frame CPUFAN2F;
        internal System.Windows.Controls.Image USB31D;
        internal System.Windows.Controls.Image USB31L;
        internal System.Windows.Controls.Image L_USB31D;
        internal System.Windows.Controls.Image L_USB31L;
        internal System.Windows.Controls.Frame USB31F;
        internal System.Windows.Controls.Image X16PCIE1D;
        internal System.Windows.Controls.Image X16PCIE1L;
        internal System.Windows.Controls.Image X16PCIE2D;
        internal System.Windows.Controls.Image X16PCIE2L;
        internal System.Windows.Controls.Image X16PCIE3D;
        internal System.Windows.Controls.Image X16PCIE3L;
        internal System.Windows.Controls.Image L_X16PCIED;
        internal System.Windows.Controls.Image L_X16PCIEL;
        internal System.Windows.Controls.Frame X16PCIE1F;
        internal System.Windows.Controls.Frame X16PCIE2F;
        internal System.Windows.Controls.Frame X16PCIE3F;
        internal System.Windows.Controls.Image X1PCIE1D;
        internal System.Windows.Controls.Image X1PCIE1L;
        internal System.Windows.Controls.Image X1PCIE2D;
        internal System.Windows.Controls.Image X1PCIE2L;
        internal System.Windows.Controls.Image X1PCIE3D;
        internal System.Windows.Controls.Image X1PCIE3L;
        internal System.Windows.Controls.Image X1PCIE4D;
        internal System.Windows.Controls.Image X1PCIE4L;
        internal System.Windows.Controls.Image L_X1PCIED;
        internal System.Windows.Controls.Image L_X1PCIEL;
        internal System.Windows.Controls.Frame X1PCIE1F;
        internal System.Windows.Controls.Frame X1PCIE2F;
        internal System.Windows.Controls.Frame X1PCIE3F;
        internal System.Windows.Controls.Frame X1PCIE4F;
        internal System.Windows.Controls.Image M2D;
        internal System.Windows.Controls.Image M2L;
        internal System.Windows.Controls.Image L_M2D;
        internal System.Windows.Controls.Image L_M2L;
        internal System.Windows.Controls.Frame M2F;
        internal System.Windows.Controls.Image SATA78D;
        internal System.Windows.Controls.Image SATA78L;
        internal System.Windows.Controls.Image L_SATA78D;
        internal System.Windows.Controls.Image L_SATA78L;
        internal System.Windows.Controls.Frame SATA78F;
        internal System.Windows.Controls.Image SATA910D;
        internal System.Windows.Controls.Image SATA910L;
        internal System.Windows.Controls.Image L_SATA910D;
        internal System.Windows.Controls.Image L_SATA910L;
        internal System.Windows.Controls.Frame SATA910F;
        internal System.Windows.Controls.Image RUSB30D;
        internal System.Windows.Controls.Image RUSB30L;
        internal System.Windows.Controls.Image L_RUSB30D;
        internal System.Windows.Controls.Image L_RUSB30L;
        internal System.Windows.Controls.Frame RUSB30F;
        internal System.Windows.Controls.Image RLANUSB30D;
        internal System.Windows.Controls.Image RLANUSB30L;
        internal System.Windows.Controls.Image L_RLANUSB30D;
        internal System.Windows.Controls.Image L_RLANUSB30L;
        internal System.Windows.Controls.Frame RLANUSB30F;
        internal System.Windows.Controls.Image RLANUSB302D;
        internal System.Windows.Controls.Image RLANUSB302L;
        internal System.Windows.Controls.Image L_RLANUSB302D;
        internal System.Windows.Controls.Image L_RLANUSB302L;
        internal System.Windows.Controls.Frame RLANUSB302F;
        internal System.Windows.Controls.Image WIFID;
        internal System.Windows.Controls.Image WIFIL;
        internal System.Windows.Controls.Image L_WIFID;
        internal System.Windows.Controls.Image L_WIFIL;
        internal System.Windows.Controls.Frame WIFIF;
        internal System.Windows.Controls.Image SYSFAN1D;
        internal System.Windows.Controls.Image SYSFAN1L;
        internal System.Windows.Controls.Image SYSFAN2D;
        internal System.Windows.Controls.Image SYSFAN2L;
        internal System.Windows.Controls.Image SYSFAN3D;
        internal System.Windows.Controls.Image SYSFAN3L;
        internal System.Windows.Controls.Frame SYSFAN1F;
        internal System.Windows.Controls.Frame SYSFAN2F;
        internal System.Windows.Controls.Frame SYSFAN3F;
        internal System.Windows.Controls.Image OTPFAN1D;
        internal System.Windows.Controls.Image OTPFAN1L;
        internal System.Windows.Controls.Image OTPFAN2D;
        internal System.Windows.Controls.Image OTPFAN2L;
        internal System.Windows.Controls.Frame OTPFAN1F;
        internal System.Windows.Controls.Frame OTPFAN2F;
        internal System.Windows.Controls.Image BackControl;
        internal System.Windows.Controls.Frame USB31BF;
        internal System.Windows.Controls.Frame RUSB30BF;
        internal System.Windows.Controls.Frame RLANUSB30BF;
        internal System.Windows.Controls.Frame RLANUSB302BF;
        /// <summary>
        /// The thirteen switch labels, gathered in this order into m_listButton, so m_control1 is
        /// index 0 and pairs with INI key Control1.
        /// </summary>
        internal System.Windows.Controls.TextBlock m_control1;
        internal System.Windows.Controls.TextBlock m_control2;
        internal System.Windows.Controls.TextBlock m_control3;
        internal System.Windows.Controls.TextBlock m_control4;
        internal System.Windows.Controls.TextBlock m_control5;
        internal System.Windows.Controls.TextBlock m_control6;
        internal System.Windows.Controls.TextBlock m_control7;
        internal System.Windows.Controls.TextBlock m_control8;
        internal System.Windows.Controls.TextBlock m_control9;
        internal System.Windows.Controls.TextBlock m_control10;
        internal System.Windows.Controls.TextBlock m_control11;
        internal System.Windows.Controls.TextBlock m_control12;
        internal System.Windows.Controls.TextBlock m_control13;
        internal System.Windows.Controls.Button m_apply;
        /// <summary>
        /// Filled once by the constructor with one paragraph of four "label / value" lines.
        /// </summary>
        internal System.Windows.Controls.RichTextBox m_rtbInfo;
        /// <summary>
        /// Set by InitializeComponent so a second call does not load the markup again.
        /// </summary>
        private bool _contentLoaded;

        /// <summary>
        /// Board model string that SetBoardMethods switches on; it must be stored before that call.
        /// </summary>
        private string m_MB;
        private ServiceClient cli;
        private IniProcessor inip;
        private string cutPowerMsg;
        private string restartMsg;
        /// <summary>
        /// Parallel to m_listButton: entry i is the on state of switch i+1, and it is false for
        /// every switch beyond the support list.
        /// </summary>
        private List<bool> m_listchecked = new List<bool>();
        // The command sent for each switch whose state changed; no blue board has one yet.
        private List<ServiceCommand> m_listMessage = new List<ServiceCommand>();
        /// <summary>
        /// Built in the constructor; GetGPIOControl and RunThread rely on it being non-null, so
        /// GetGPIOControl must not run before construction reaches that point.
        /// </summary>
        private List<TextBlock> m_listButton;
        private Brush m_OverDown = new SolidColorBrush(Color.FromArgb(255, 0, 150, 255));
        /// <summary>
        /// Checkbox backgrounds for checked and unchecked switches, with pointer over (Enter) or
        /// not (Leave); the constructor sets only the Leave pictures.
        /// </summary>
        private ImageSource tbxCheckEnter, tbxCheckLeave, tbxUncheckEnter, tbxUncheckLeave;
        /// <summary>
        /// The polling loop in RunThread runs only while this field still refers to the running
        /// thread, so assigning any other value, null included, ends it.
        /// </summary>
        public Thread m_runThread;
        /// <summary>
        /// These three delegates are chosen per board by SetBoardMethods; all stay null when m_MB
        /// matches no case.
        /// </summary>
        private Action<int, bool> m_uiSet;
        private Action<int, bool> m_elSet;
        private Func<bool> m_restartCheck;

        /// <summary>
        /// The privilege name given to LookupPrivilegeValue; ExitWindowsEx can only shut down or
        /// restart Windows once this privilege is enabled in the process token.
        /// </summary>
        private const string SE_SHUTDOWN_NAME = "SeShutdownPrivilege";

        [DllImport("kernel32.dll", ExactSpelling = true)]
        internal static extern IntPtr GetCurrentProcess();

        /// <summary>
        /// Opens the token of a process, such as the handle from GetCurrentProcess, with the access
        /// mask in acc, so that its privileges can be adjusted.
        /// </summary>
        [DllImport("advapi32.dll", ExactSpelling = true, SetLastError = true)]
        internal static extern bool OpenProcessToken(IntPtr h, int acc, ref IntPtr phtok);

        [DllImport("advapi32.dll", SetLastError = true)]
        internal static extern bool LookupPrivilegeValue(string host, string name, ref long pluid);

        /// <summary>
        /// Enables or disables the privileges described in newst on the token; len is the size of
        /// that structure.
        /// </summary>
        [DllImport("advapi32.dll", ExactSpelling = true, SetLastError = true)]
        internal static extern bool AdjustTokenPrivileges(IntPtr htok, bool disall, ref TokPriv1Luid newst, int len, IntPtr prev, IntPtr relen);

        /// <summary>
        /// Logs off, shuts down or restarts Windows according to the flag bits in flg; rea is the
        /// recorded reason code.
        /// </summary>
        [DllImport("user32.dll", ExactSpelling = true, SetLastError = true)]
        internal static extern bool ExitWindowsEx(int flg, int rea);

        /// <summary>
        /// Parameters m_OS, m_Market, m_MBV and m_VGA feed the info box; m_SupportList sets how
        /// many switches appear and their captions.
        /// </summary>
        public BlueFace(string m_OS, string m_MB, string m_Market, string m_MBV, string m_VGA, string m_VGAV, bool m_WFBT, bool m_SATA, List<string> m_SupportList, string m_MBColor, LanguageCenter langCenter)
        {
            // Must come first: the named elements are null until the markup load connects them,
            // and every later step uses them.
            InitializeComponent();
            this.m_MB = m_MB;
            cli = new ServiceClient("PELRAVEL_ECOSERVICE");
            inip = new IniProcessor();
            cutPowerMsg = langCenter.ECO_CutPower;
            restartMsg = langCenter.NeedRestart;

            tbxUncheckLeave = new BitmapImage(new Uri("pack://application:,,,/Image/Green/CutPower/checkbox_default.png"));
            tbxUncheckEnter = new BitmapImage(new Uri("pack://application:,,,/Image/Green/CutPower/checkbox_over.png"));
            tbxCheckLeave = new BitmapImage(new Uri("pack://application:,,,/Image/Green/CutPower/checkbox_down.png"));
            tbxCheckEnter = new BitmapImage(new Uri("pack://application:,,,/Image/Green/CutPower/checkbox_down_over.png"));

            // Must run before the switch loop: ImageSet inside the loop calls the board's
            // delegate, and a board's initial-items action runs here, before any switch picture is
            // shown.
            SetBoardMethods();

            // One switch per support-list item, in the order of the keys Control1, Control2, ...
            m_listButton = new List<TextBlock> { m_control1, m_control2, m_control3, m_control4, m_control5, m_control6, m_control7, m_control8, m_control9, m_control10, m_control11, m_control12, m_control13 };
            for (int i = 0; i < m_listButton.Count; i++)
            {
                // Short-circuit: with a three-item support list, i = 0..2 read Control1..Control3,
                // where only the text "1" means on and a missing key reads "0". For i = 3..12 the
                // INI file is not read at all and the state is false.
                bool on = i < m_SupportList.Count && inip.getKeyValue("CTRL_STATUS", "Control" + (i + 1).ToString(), "0") == "1";
                m_listchecked.Add(on);
                // Hidden rather than collapsed, so unused switches keep their place in the layout.
                m_listButton[i].Visibility = i < m_SupportList.Count ? Visibility.Visible : Visibility.Hidden;
                if (i < m_SupportList.Count)
                {
                    m_listButton[i].Text = m_SupportList[i];
                    m_listButton[i].Background = new ImageBrush(on ? tbxCheckLeave : tbxUncheckLeave);
                    m_listButton[i].Foreground = Brushes.White;
                    // The board delegates count switches from 1, hence i + 1.
                    ImageSet(i + 1, on);
                }
            }
            // Starts disabled, since at this point every switch matches its stored state.
            m_apply.IsEnabled = false;

            // Cleared so the document holds only the single info paragraph added next.
            m_rtbInfo.Document.Blocks.Clear();
            m_rtbInfo.Document.Blocks.Add(new Paragraph(new Run(langCenter.OperatingSystem + " / " + m_OS + "\n" + langCenter.MotherboardModel + " / " + m_Market
                + "\n" + langCenter.MotherboardBIOS + " / " + m_MBV + "\n" + langCenter.GraphicsCardModel + " / " + m_VGA)));

            // Runs after the loop because the loop sets every shown switch to white; calling it
            // first would leave present devices white until the first poll two seconds later.
            GetGPIOControl();
            m_runThread = new Thread(RunThread);
            // A new Thread is a foreground thread by default, and this one loops until m_runThread
            // is reassigned.
            m_runThread.Start();
        }

        /// <summary>
        /// Loads the page markup from the assembly's resources into this instance, which connects
        /// the named fields above.
        /// </summary>
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/ECO Center Pro;component/toolkit/blueface_page.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        /// <summary>
        /// Picks the board's picture layout, switch images, highlight frames and restart check.
        /// </summary>
        private void SetBoardMethods()
        {
            // Some model strings carry a suffix that selects a variant method set; for example
            // "MS-7885_3" uses the MS7885_3 methods, while "MS-7885_1" uses the plain MS7885 ones.
            // Only some boards pass an initial-items action.
            switch (m_MB)
            {
                case "MS-7888":
                    SetBoardMethods(MS7888UISet, MS7888ELSet, MS7888RestartCheck, MS7888InitialItems);
                    break;
                case "MS-7915":
                    SetBoardMethods(MS7915UISet, MS7915ELSet, MS7915RestartCheck, MS7915InitialItems);
                    break;
                case "MS-7916":
                    SetBoardMethods(MS7916UISet, MS7916ELSet, MS7916RestartCheck, null);
                    break;
                case "MS-7917":
                    SetBoardMethods(MS7917UISet, MS7917ELSet, MS7917RestartCheck, null);
                    break;
                case "MS-7917_2":
                    SetBoardMethods(MS7917_2UISet, MS7917_2ELSet, MS7917_2RestartCheck, null);
                    break;
                case "MS-7919":
                    SetBoardMethods(MS7919UISet, MS7919ELSet, MS7919RestartCheck, null);
                    break;
                case "MS-7930":
                    SetBoardMethods(MS7930UISet, MS7930ELSet, MS7930RestartCheck, null);
                    break;
                case "MS-7921":
                    SetBoardMethods(MS7921UISet, MS7921ELSet, MS7921RestartCheck, null);
                    break;
                case "MS-7914":
                    SetBoardMethods(MS7914UISet, MS7914ELSet, MS7914RestartCheck, null);
                    break;
                case "MS-7918":
                    SetBoardMethods(MS7918UISet, MS7918ELSet, MS7918RestartCheck, null);
                    break;
                case "MS-7922":
                    SetBoardMethods(MS7922UISet, MS7922ELSet, MS7922RestartCheck, null);
                    break;
                case "MS-7926":
                    SetBoardMethods(MS7926UISet, MS7926ELSet, MS7926RestartCheck, null);
                    break;
                case "MS-7924":
                    SetBoardMethods(MS7924UISet, MS7924ELSet, MS7924RestartCheck, null);
                    break;
                case "MS-7923":
                    SetBoardMethods(MS7923UISet, MS7923ELSet, MS7923RestartCheck, null);
                    break;
                case "MS-7885_1":
                    SetBoardMethods(MS7885UISet, MS7885ELSet, MS7885RestartCheck, null);
                    break;
                case "MS-7885_3":
                    SetBoardMethods(MS7885_3UISet, MS7885_3ELSet, MS7885_3RestartCheck, null);
                    break;
                case "MS-7885_4":
                    SetBoardMethods(MS7885_4UISet, MS7885_4ELSet, MS7885_4RestartCheck, null);
                    break;
                case "MS-7885_5":
                    SetBoardMethods(MS7885_5UISet, MS7885_5ELSet, MS7885_5RestartCheck, null);
                    break;
                case "MS-7882":
                    SetBoardMethods(MS7882UISet, MS7882ELSet, MS7882RestartCheck, null);
                    break;
                case "MS-7882_2":
                    SetBoardMethods(MS7882_2UISet, MS7882_2ELSet, MS7882_2RestartCheck, null);
                    break;
                case "MS-7881":
                    SetBoardMethods(MS7881UISet, MS7881ELSet, MS7881RestartCheck, null);
                    break;
                case "MS-7881_2":
                    SetBoardMethods(MS7881_2UISet, MS7881_2ELSet, MS7881_2RestartCheck, MS7881_2InitialItems);
                    break;
                case "MS-7966":
                    SetBoardMethods(MS7966UISet, MS7966ELSet, MS7966RestartCheck, MS7966InitialItems);
                    break;
                case "MS-7968_3":
                    SetBoardMethods(MS7968UISet, MS7968ELSet, MS7968RestartCheck, MS7968InitialItems);
                    break;
                case "MS-7976":
                    SetBoardMethods(MS7976UISet, MS7976ELSet, MS7976RestartCheck, MS7976InitialItems);
                    break;
            }
        }

        /// <summary>
        /// Stores the three delegates, then runs initialItems once at once when one is given. With
        /// null, nothing runs and the pictures keep their markup state.
        /// </summary>
        private void SetBoardMethods(Action<int, bool> uiSet, Action<int, bool> elSet, Func<bool> restartCheck, Action initialItems)
        {
            m_uiSet = uiSet;
            m_elSet = elSet;
            m_restartCheck = restartCheck;
            if (initialItems != null)
                initialItems();
        }

        /// <summary>
        /// Shows the lit (true) or dark (false) picture of switch index, counted from 1.
        /// </summary>
        private void ImageSet(int index, bool status)
        {
            // With no board delegate, the call does nothing and the picture keeps its current
            // visibility.
            if (m_uiSet != null)
                m_uiSet(index, status);
        }

        /// <summary>
        /// Shows or hides the highlight frame of switch index, counted from 1.
        /// </summary>
        private void ELSet(int index, bool status)
        {
            if (m_elSet != null)
                m_elSet(index, status);
        }

        private bool RestartCheck()
        {
            // False when no board matched; otherwise it is the board's own answer.
            return m_restartCheck != null && m_restartCheck();
        }

        /// <summary>
        /// Hides every part picture and frame of the board, keeping the board and back-panel
        /// pictures.
        /// </summary>
        private void ClearAllItems()
        {
            // Covers only direct children of the canvas. Buttons, text blocks and other element
            // types are left as they are, and BG and BackControl are excluded by reference.
            foreach (UIElement item in canvas.Children)
            {
                if (item != BG && item != BackControl && (item is Image || item is Frame))
                    item.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// Marks in red each switch whose device the service reports present ([GPIO_STATUS]
        /// ControlN "1" in ECO_Service.cfg); such a switch cannot be turned off.
        /// </summary>
        public void GetGPIOControl()
        {
            // Walks all thirteen labels, including hidden ones, and passes DeviceOnCheck the
            // zero-based index i, not the INI key number.
            for (int i = 0; i < m_listButton.Count; i++)
            {
                m_listButton[i].Foreground = DeviceOnCheck(i) ? Brushes.Red : Brushes.White;
            }
        }

        private void RunThread()
        {
            // Captured once so each loop test compares this thread against whatever the field
            // holds now.
            Thread t = Thread.CurrentThread;
            while (t == m_runThread)
            {
                // Sleeps first, so the first poll comes two seconds after the constructor's own
                // GetGPIOControl call. Ending the loop therefore takes up to two seconds.
                Thread.Sleep(2000);
                // Invoke marshals the call to the UI thread, which owns the labels, and blocks
                // this thread until the recolouring is done.
                this.Dispatcher.Invoke(new UpdateUI(GetGPIOControl));
            }
        }
    }
}
