using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using System.Text;

namespace ECO.Toolkit
{
	/// <summary>
	/// Interaction logic for GreenHardwareMonitorInfo.xaml
	/// </summary>
	public partial class GreenHardwareMonitorInfo : UserControl
	{
        delegate void UpdateUI();
        List<BIOSItemType> m_vlist, m_tlist, m_rlist;
        Thread m_runThread = null;
        bool bOS;
        string regPath;
        private LanguageCenterGreen m_langCenterG;

        public GreenHardwareMonitorInfo(List<BIOSItemType> vlist, List<BIOSItemType> tlist, List<BIOSItemType> rlist, LanguageCenterGreen langCenterG)
        {
            this.InitializeComponent();
            m_langCenterG = langCenterG;
            bOS = Environment.Is64BitOperatingSystem;
            // On 64-bit Windows the key is read from Wow6432Node, where the 32-bit registry view
            // of SOFTWARE is stored.
            if (bOS)
                regPath = @"SOFTWARE\Wow6432Node\PELRAVEL\ECO Center Pro";
            else
                regPath = @"SOFTWARE\PELRAVEL\ECO Center Pro";
            // FindName in UpdateInfo resolves the value blocks through this scope. Tag names must
            // be unique across all three lists, since RegisterName throws on a duplicate.
            System.Windows.NameScope.SetNameScope(this, new NameScope());

            m_vlist = new List<BIOSItemType>(vlist);
            m_tlist = new List<BIOSItemType>(tlist);
            m_rlist = new List<BIOSItemType>(rlist);
            // A prefix built once from a single code-page 1252 byte plus three spaces, shared by
            // every label.
            byte[] bytes = new byte[] { 0x95 };
            string tempStr = Encoding.GetEncoding(1252).GetString(bytes);
            tempStr += "   ";
            for (int i = 0; i < m_vlist.Count; i++)
            {
                TextBlock t2 = new TextBlock();
                t2.Text = tempStr + m_vlist[i].itemName;
                t2.Foreground = System.Windows.Media.Brushes.White;
                TextBlock t3 = new TextBlock();
                t3.Foreground = System.Windows.Media.Brushes.White;
                t3.Text = "";
                t3.Name = m_vlist[i].tagName;
                RegisterName(t3.Name, t3);
                Canvas.SetLeft(t2, 160);
                // Rows are 18 px apart: the third voltage is at 19 + 18 * 2 = 55.
                Canvas.SetTop(t2, 19 + 18 * i);
                Canvas.SetLeft(t3, 327);
                Canvas.SetTop(t3, 19 + 18 * i);
                Canvas_Main.Children.Add(t2);
                Canvas_Main.Children.Add(t3);
            }

            for (int i = 0; i < m_tlist.Count; i++)
            {
                TextBlock t2 = new TextBlock();
                t2.Text = tempStr + m_tlist[i].itemName;
                t2.Foreground = System.Windows.Media.Brushes.White;
                TextBlock t3 = new TextBlock();
                t3.Foreground = System.Windows.Media.Brushes.White;
                t3.Text = "";
                t3.Name = m_tlist[i].tagName;
                RegisterName(t3.Name, t3);
                Canvas.SetLeft(t2, 526);
                Canvas.SetTop(t2, 19 + 18 * i);
                Canvas.SetLeft(t3, 641);
                Canvas.SetTop(t3, 19 + 18 * i);
                Canvas_Main.Children.Add(t2);
                Canvas_Main.Children.Add(t3);
            }

            for (int i = 0; i < m_rlist.Count; i++)
            {
                TextBlock t2 = new TextBlock();
                t2.Text = tempStr + m_rlist[i].itemName;
                t2.Foreground = System.Windows.Media.Brushes.White;
                TextBlock t3 = new TextBlock();
                t3.Foreground = System.Windows.Media.Brushes.White;
                t3.Text = "";
                t3.Name = m_rlist[i].tagName;
                RegisterName(t3.Name, t3);
                Canvas.SetLeft(t2, 526);
                // Fans share the temperature columns but start at y 88, below the temperature
                // rows.
                Canvas.SetTop(t2, 88 + 18 * i);
                Canvas.SetLeft(t3, 641);
                Canvas.SetTop(t3, 88 + 18 * i);
                Canvas_Main.Children.Add(t2);
                Canvas_Main.Children.Add(t3);
            }
            SetThreadStatus(true);
        }

        /// <summary>
        /// Starts a poller only when none is alive. Passing false stops the current poller after
        /// its ongoing sleep and update.
        /// </summary>
        public void SetThreadStatus(bool status)
        {
            if (status)
            {
                if (m_runThread == null || !m_runThread.IsAlive)
                {
                    m_runThread = new Thread(RunThread);
                    m_runThread.Start();
                }
            }
            else
            {
                m_runThread = null;
            }
        }
        private void RunThread()
        {
            Thread t = Thread.CurrentThread;
            // Loops only while this thread is still the registered poller, so clearing or
            // replacing m_runThread ends it.
            while (t == m_runThread)
            {
                Thread.Sleep(2000);
                // Invoke is synchronous, so an update finishes before the next 2-second sleep
                // starts.
                this.Dispatcher.Invoke(new UpdateUI(UpdateInfo));
            }
        }
        /// <summary>
        /// Runs on the UI thread. Every tag name must have a value under regPath.
        /// </summary>
        public void UpdateInfo()
        {
            TextBlock t1;
            string voltage;
            RegistryKey reg = Registry.LocalMachine.OpenSubKey(regPath);

            // Until the service has written its readings (no key, or a temperature that is not a
            // number yet), a tick stops there and the next one reads again.
            try
            {
                for (int i = 0; i < m_vlist.Count; i++)
                {
                    t1 = this.FindName(m_vlist[i].tagName) as TextBlock;
                    voltage = (string)reg.GetValue(m_vlist[i].tagName);
                    t1.Text = voltage;
                    t1.Text = t1.Text + "V";
                }
                for (int i = 0; i < m_tlist.Count; i++)
                {
                    t1 = this.FindName(m_tlist[i].tagName) as TextBlock;
                    voltage = (string)reg.GetValue(m_tlist[i].tagName);
                    t1.Text = voltage + "℃" + "/";
                    // Integer arithmetic truncates: 21 gives 189 / 5 = 37, plus 32 = 69 °F. A missing
                    // value converts to 0 and shows 32 °F.
                    voltage = (Convert.ToInt32(voltage) * 9 / 5 + 32).ToString();
                    t1.Text = t1.Text + voltage + "℉";
                }
                for (int i = 0; i < m_rlist.Count; i++)
                {
                    t1 = this.FindName(m_rlist[i].tagName) as TextBlock;
                    voltage = (string)reg.GetValue(m_rlist[i].tagName);
                    t1.Text = voltage;
                    t1.Text += m_langCenterG.RPM;
                }
            }
            catch { }
            finally
            {
                if (reg != null)
                    reg.Close();
            }
        }
    }
}
