/*
 * Shows voltage, temperature and fan-speed readings that a service writes as string values under a
 * registry key. The constructor builds a label and a named value block for each item and starts a
 * background thread. Every two seconds that thread has the UI thread run UpdateInfo, which reopens
 * the key and fills each value block, found by its item's tag name. SetThreadStatus(false) stops
 * polling by clearing the field the thread compares itself against.
 */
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
            // On a 64-bit system the key is read under Wow6432Node, where the 32-bit registry view
            // keeps it.
            bOS = Environment.Is64BitOperatingSystem;
            if (bOS)
                regPath = @"SOFTWARE\Wow6432Node\PELRAVEL\ECO Center Pro";
            else
                regPath = @"SOFTWARE\PELRAVEL\ECO Center Pro";
            // A name scope of its own lets RegisterName and FindName work for blocks created in
            // code; names must be unique across all three lists, since RegisterName rejects a
            // duplicate.
            System.Windows.NameScope.SetNameScope(this, new NameScope());

            m_vlist = new List<BIOSItemType>(vlist);
            m_tlist = new List<BIOSItemType>(tlist);
            m_rlist = new List<BIOSItemType>(rlist);
            byte[] bytes = new byte[] { 0x95 };
            // Every label starts with the single code page 1252 character for this byte, followed
            // by three spaces.
            string prefix = Encoding.GetEncoding(1252).GetString(bytes);
            prefix += "   ";
            for (int i = 0; i < m_vlist.Count; i++)
            {
                TextBlock label = new TextBlock();
                label.Text = prefix + m_vlist[i].itemName;
                label.Foreground = System.Windows.Media.Brushes.White;
                TextBlock valueBlock = new TextBlock();
                valueBlock.Foreground = System.Windows.Media.Brushes.White;
                valueBlock.Text = "";
                valueBlock.Name = m_vlist[i].tagName;
                RegisterName(valueBlock.Name, valueBlock);
                Canvas.SetLeft(label, 160);
                // Voltage rows go down the left column 18 pixels apart, so row 2 sits at 19 + 36 =
                // 55.
                Canvas.SetTop(label, 19 + 18 * i);
                Canvas.SetLeft(valueBlock, 327);
                Canvas.SetTop(valueBlock, 19 + 18 * i);
                Canvas_Main.Children.Add(label);
                Canvas_Main.Children.Add(valueBlock);
            }

            for (int i = 0; i < m_tlist.Count; i++)
            {
                TextBlock label = new TextBlock();
                label.Text = prefix + m_tlist[i].itemName;
                label.Foreground = System.Windows.Media.Brushes.White;
                TextBlock valueBlock = new TextBlock();
                valueBlock.Foreground = System.Windows.Media.Brushes.White;
                valueBlock.Text = "";
                valueBlock.Name = m_tlist[i].tagName;
                RegisterName(valueBlock.Name, valueBlock);
                Canvas.SetLeft(label, 526);
                Canvas.SetTop(label, 19 + 18 * i);
                Canvas.SetLeft(valueBlock, 641);
                Canvas.SetTop(valueBlock, 19 + 18 * i);
                Canvas_Main.Children.Add(label);
                Canvas_Main.Children.Add(valueBlock);
            }

            for (int i = 0; i < m_rlist.Count; i++)
            {
                TextBlock label = new TextBlock();
                label.Text = prefix + m_rlist[i].itemName;
                label.Foreground = System.Windows.Media.Brushes.White;
                TextBlock valueBlock = new TextBlock();
                valueBlock.Foreground = System.Windows.Media.Brushes.White;
                valueBlock.Text = "";
                valueBlock.Name = m_rlist[i].tagName;
                RegisterName(valueBlock.Name, valueBlock);
                Canvas.SetLeft(label, 526);
                // Fan-speed rows share the temperature column and start at 88, below the
                // temperature rows.
                Canvas.SetTop(label, 88 + 18 * i);
                Canvas.SetLeft(valueBlock, 641);
                Canvas.SetTop(valueBlock, 88 + 18 * i);
                Canvas_Main.Children.Add(label);
                Canvas_Main.Children.Add(valueBlock);
            }
            SetThreadStatus(true);
        }

        /// <summary>
        /// A live thread is reused rather than doubled. Stopping only clears the field; the running
        /// thread notices on its next check and exits.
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
            // The field is checked before each sleep, so a stop during the sleep still allows one
            // more update before the thread exits.
            while (t == m_runThread)
            {
                Thread.Sleep(2000);
                this.Dispatcher.Invoke(new UpdateUI(UpdateInfo));
            }
        }
        public void UpdateInfo()
        {
            TextBlock valueBlock;
            string reading;
            RegistryKey reg = Registry.LocalMachine.OpenSubKey(regPath);

            // Until the service has written its readings (no key, or a temperature that is not a
            // number yet), a tick stops there and the next one reads again.
            try
            {
                for (int i = 0; i < m_vlist.Count; i++)
                {
                    valueBlock = this.FindName(m_vlist[i].tagName) as TextBlock;
                    reading = (string)reg.GetValue(m_vlist[i].tagName);
                    valueBlock.Text = reading;
                    valueBlock.Text = valueBlock.Text + "V";
                }
                for (int i = 0; i < m_tlist.Count; i++)
                {
                    valueBlock = this.FindName(m_tlist[i].tagName) as TextBlock;
                    reading = (string)reg.GetValue(m_tlist[i].tagName);
                    valueBlock.Text = reading + "℃" + "/";
                    // Celsius is converted with integer arithmetic that truncates: 40 gives 40 * 9
                    // / 5 + 32 = 104, shown as 40℃/104℉, and 41 gives 369 / 5 = 73, plus 32 = 105.
                    reading = (Convert.ToInt32(reading) * 9 / 5 + 32).ToString();
                    valueBlock.Text = valueBlock.Text + reading + "℉";
                }
                for (int i = 0; i < m_rlist.Count; i++)
                {
                    valueBlock = this.FindName(m_rlist[i].tagName) as TextBlock;
                    reading = (string)reg.GetValue(m_rlist[i].tagName);
                    valueBlock.Text = reading;
                    // Fan readings end with the unit text from the language center.
                    valueBlock.Text += m_langCenterG.RPM;
                }
            }
            catch { }
            finally
            {
                // The key is closed on every tick, including one that stopped early.
                if (reg != null)
                    reg.Close();
            }
        }
    }
}
