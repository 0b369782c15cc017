/*
 * Runs a panel of twelve on/off switches whose pending choices live in m_listchecked, plus an
 * Apply button that pushes those choices to a service through cli. Each switch has three handlers:
 * enter and leave repaint it from its pending flag and call ELSet, while a left click asks
 * DeviceOnCheck first, confirms before turning an on switch off, flips the flag and calls
 * ImageSet. m_apply_Click compares each flag with the CTRL_STATUS values read through inip and
 * sends one message per changed switch, after a board-specific firmware command chosen by
 * SetBIOSCheck. It can finish with a reboot through DoExitWin. Handler N always uses list index
 * N-1 and passes N to ImageSet and ELSet.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

// Internal namespace

namespace ECO.Toolkit
{
    public partial class BlueFace: UserControl
    {
        // Mainboard include
        bool SetBIOSCheck()
        {
            // Picks the board-specific firmware check by an exact, case-sensitive match of m_MB
            // against the listed model strings. A value not listed, or a null m_MB, matches no
            // case, so b stays false and Apply skips the firmware command.
            bool b = false;
            switch (this.m_MB)
            {
                case "MS-7888":
                    b = this.MS7888SetBIOSCheck();
                    break;
                case "MS-7915":
                    b = this.MS7915SetBIOSCheck();
                    break;
                case "MS-7916":
                    b = this.MS7916SetBIOSCheck();
                    break;
                case "MS-7917":
                    b = this.MS7917SetBIOSCheck();
                    break;
                // MS-7917 and MS-7917_2 are separate entries with separate methods, so m_MB must
                // carry the suffix exactly as written here.
                case "MS-7917_2":
                    b = this.MS7917_2SetBIOSCheck();
                    break;
                case "MS-7919":
                    b = this.MS7919SetBIOSCheck();
                    break;
                case "MS-7930":
                    b = this.MS7930SetBIOSCheck();
                    break;
                case "MS-7921":
                    b = this.MS7921SetBIOSCheck();
                    break;
                case "MS-7914":
                    b = this.MS7914SetBIOSCheck();
                    break;
                case "MS-7918":
                    b = this.MS7918SetBIOSCheck();
                    break;
                case "MS-7922":
                    b = this.MS7922SetBIOSCheck();
                    break;
                case "MS-7926":
                    b = this.MS7926SetBIOSCheck();
                    break;
                case "MS-7924":
                    b = this.MS7924SetBIOSCheck();
                    break;
                case "MS-7923":
                    b = this.MS7923SetBIOSCheck();
                    break;
                // The suffix is dropped in the call: "MS-7885_1" runs MS7885SetBIOSCheck, while
                // "MS-7885_3", "_4" and "_5" each have a method of their own.
                case "MS-7885_1":
                    b = this.MS7885SetBIOSCheck();
                    break;
                case "MS-7885_3":
                    b = this.MS7885_3SetBIOSCheck();
                    break;
                case "MS-7885_4":
                    b = this.MS7885_4SetBIOSCheck();
                    break;
                case "MS-7885_5":
                    b = this.MS7885_5SetBIOSCheck();
                    break;
                case "MS-7882":
                    b = this.MS7882SetBIOSCheck();
                    break;
                case "MS-7882_2":
                    b = this.MS7882_2SetBIOSCheck();
                    break;
                case "MS-7881":
                    b = this.MS7881SetBIOSCheck();
                    break;
                case "MS-7881_2":
                    b = this.MS7881_2SetBIOSCheck();
                    break;
                case "MS-7966":
                    b = this.MS7966SetBIOSCheck();
                    break;
                // "MS-7968_3" is the only MS-7968 key here and calls the method without the
                // suffix.
                case "MS-7968_3":
                    b = this.MS7968SetBIOSCheck();
                    break;
                case "MS-7976":
                    b = this.MS7976SetBIOSCheck();
                    break;
            }

            // The result is whatever the matched method returned; only true makes m_apply_Click
            // send WM_SET_BIOS.
            return b;
        }

        /// <summary>
        /// Apply handler. The order is what keeps it consistent: the restart question comes before
        /// anything is sent, the firmware command goes before the per-switch messages, the button
        /// is disabled, and the reboot is the very last step, so every cli.Execute call has been
        /// made before the shutdown request.
        /// </summary>
        private void m_apply_Click(object sender, RoutedEventArgs e)
        {
            // Asks about a restart if one is needed, then sends the firmware settings and one
            // message per switch whose state differs from the stored CTRL_STATUS value.
            bool isReboot = false;
            // When RestartCheck returns false no question is asked, isReboot stays false, and the
            // changes are sent without a reboot.
            if (RestartCheck() == true)
            {
                // The box offers only Yes and No; Yes only marks the reboot, which waits until all
                // messages have gone out.
                if (System.Windows.MessageBox.Show(restartMsg, "", System.Windows.MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                {
                    isReboot = true;
                }
                else
                {
                    // Declining returns here. Neither the firmware command nor any device message
                    // goes out, Apply stays enabled, and the toggles keep their pending state.
                    return;
                }
            }

            // The board-specific firmware command goes out only once the apply goes ahead.
            if (SetBIOSCheck() == true)
            {
                // Sent at most once per Apply and ahead of every per-switch message.
                cli.Execute(ServiceCommand.WM_SET_BIOS);
            }

            // The loop bound is m_listchecked.Count, so m_listMessage needs at least that many
            // entries, entry i belonging to switch i.
            for (int i = 0; i < m_listchecked.Count; i++)
            {
                bool m_checked = false;
                // Stored state uses 1-based keys: for i = 0 the key read is Control1. Only the
                // exact text "1" counts as on; a missing key falls back to "0", and any other text
                // is also treated as off.
                if(inip.getKeyValue("CTRL_STATUS", "Control"+(i+1).ToString(),"0")=="1")
                    m_checked=true;
                else
                    m_checked=false;

                // A message goes out only when the pending flag differs from the stored state, and
                // the same m_listMessage[i] is sent whether the switch is going on or off.
                // Example: Control3 = "1" with m_listchecked[2] false sends m_listMessage[2];
                // equal values send nothing. This method does not write CTRL_STATUS.
                if (m_checked != m_listchecked[i]) cli.Execute(m_listMessage[i]);
            }

            // Disabling Apply marks the batch as sent; none of the switch handlers below enable it
            // again.
            m_apply.IsEnabled = false;

            // Reached only after a Yes to the restart question, with all messages already handed
            // to cli.
            if(isReboot) DoExitWin(2);   // 2: reboot
        }

        /// <summary>
        /// Ends the Windows session with the ExitWindowsEx flag flg. ExitWindowsEx needs the
        /// shutdown privilege enabled in the caller's token, so the method opens this process's
        /// token, looks up the LUID for SE_SHUTDOWN_NAME, enables it and only then makes the exit
        /// call.
        /// </summary>
        void DoExitWin(int flg)
        {
            // tp holds exactly one privilege entry; Count = 1 tells AdjustTokenPrivileges to read
            // that single entry.
            TokPriv1Luid tp;
            // GetCurrentProcess gives a pseudo-handle for this process; OpenProcessToken writes
            // the real token handle into htok.
            IntPtr hproc = GetCurrentProcess();
            IntPtr htok = IntPtr.Zero;
            OpenProcessToken(hproc, 40, ref htok);
            tp.Count = 1;
            // Luid starts at 0 and is filled in through the ref argument of LookupPrivilegeValue.
            tp.Luid = 0L;
            tp.Attr = 2;
            // A null system name makes the lookup use the local machine.
            LookupPrivilegeValue(null, SE_SHUTDOWN_NAME, ref tp.Luid);
            // Passing false for the disable-all argument changes only the listed privilege; no
            // previous-state buffer is given, so its length is 0.
            AdjustTokenPrivileges(htok, false, ref tp, 0, IntPtr.Zero, IntPtr.Zero);
            // The second argument, the shutdown reason, is passed as 0.
            ExitWindowsEx(flg, 0);
        }

        /// <summary>
        /// Takes the 0-based switch index used by m_listchecked. Example: index 0 reads Control1
        /// and index 11 reads Control12; only the exact value "1" gives true, and a missing key
        /// defaults to "0" and gives false.
        /// </summary>
        private bool DeviceOnCheck(int index)
        {
            bool isOn = false;
            // Detection reads the state the service reports ([GPIO_STATUS] Control index + 1), not
            // the button's Foreground, which the hover handlers overwrite.
            if (inip.getKeyValue("GPIO_STATUS", "Control" + (index + 1).ToString(), "0") == "1")
            {
                isOn = true;
            }

            return isOn;
        }

        /// <summary>
        /// Left click on switch 1 (index 0, number 1). The device check runs before the pending
        /// flag is read, so while GPIO_STATUS Control1 is "1" the click changes nothing in either
        /// direction. Turning an on switch off needs a Yes to cutPowerMsg; turning it on asks
        /// nothing. Only the pending flag and the button change here; nothing is sent until Apply.
        /// </summary>
        private void m_control1_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (DeviceOnCheck(0))
            {
                // Returning here leaves the pending flag, the button look and the image untouched.
                MessageBox.Show("Detect Device! Not allowed off!");
                return;
            }
            if (m_listchecked[0])
            {
                // Only No cancels, and the flag stays on.
                if(MessageBox.Show(cutPowerMsg, "Warning", System.Windows.MessageBoxButton.YesNo) == MessageBoxResult.No) return;
            }

            // Flipping makes the flag differ from CTRL_STATUS Control1, which is what Apply looks
            // for; two flips before Apply bring it back to equal and send nothing.
            m_listchecked[0] = !m_listchecked[0];
            if (m_listchecked[0])
            {
                // The pointer is still over the button after a click, so an on switch gets the
                // enter image, the same look MouseEnter draws.
                m_listButton[0].Background = new ImageBrush(tbxCheckEnter);
                m_listButton[0].Foreground = m_OverDown;
                // ImageSet takes the 1-based number, so list index 0 passes 1.
                ImageSet(1, true);
            }
            else
            {
                // An off switch gets the leave image and white text at once, not the hover look
                // MouseEnter gives an off switch, until the pointer next enters.
                m_listButton[0].Background = new ImageBrush(tbxUncheckLeave);
                m_listButton[0].Foreground = Brushes.White; ;
                ImageSet(1, false);
            }
        }

        /// <summary>
        /// Hover look for switch 1: the pending flag picks the checked or unchecked enter image,
        /// and the text takes m_OverDown either way.
        /// </summary>
        private void m_control1_MouseEnter(object sender, MouseEventArgs e)
        {
            if (m_listchecked[0])
            {
                m_listButton[0].Background = new ImageBrush(tbxCheckEnter);
                // Assigning Foreground here hides the red mark until the next status poll;
                // DeviceOnCheck does not read it.
                m_listButton[0].Foreground = m_OverDown;
            }
            else
            {
                m_listButton[0].Background = new ImageBrush(tbxUncheckEnter);
                m_listButton[0].Foreground = m_OverDown;
            }
            // ELSet also takes the 1-based number; MouseLeave makes the matching ELSet(1, false)
            // call.
            ELSet(1, true);
        }

        /// <summary>
        /// Resting look for switch 1: the leave image follows the pending flag and the text goes
        /// white in both cases.
        /// </summary>
        private void m_control1_MouseLeave(object sender, MouseEventArgs e)
        {
            if (m_listchecked[0])
            {
                m_listButton[0].Background = new ImageBrush(tbxCheckLeave);
                m_listButton[0].Foreground = Brushes.White; ;
            }
            else
            {
                m_listButton[0].Background = new ImageBrush(tbxUncheckLeave);
                m_listButton[0].Foreground = Brushes.White; ;
            }
            ELSet(1, false);
        }

        /// <summary>
        /// Switch 2 follows the switch 1 rules with index 1 and number 2: GPIO_STATUS Control2
        /// blocks the click, and only an on-to-off change asks for confirmation.
        /// </summary>
        private void m_control2_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (DeviceOnCheck(1))
            {
                MessageBox.Show("Detect Device! Not allowed off!");
                return;
            }
            if (m_listchecked[1])
            {
                if (MessageBox.Show(cutPowerMsg, "Warning", System.Windows.MessageBoxButton.YesNo) == MessageBoxResult.No) return;
            }

            // Apply later compares this flag with CTRL_STATUS Control2 and sends m_listMessage[1]
            // if they differ.
            m_listchecked[1] = !m_listchecked[1];
            if (m_listchecked[1])
            {
                m_listButton[1].Background = new ImageBrush(tbxCheckEnter);
                m_listButton[1].Foreground = m_OverDown;
                ImageSet(2, true);
            }
            else
            {
                m_listButton[1].Background = new ImageBrush(tbxUncheckLeave);
                m_listButton[1].Foreground = Brushes.White; ;
                ImageSet(2, false);
            }
        }

        /// <summary>
        /// Hover for switch 2; m_listchecked[1] picks the checked or unchecked enter image.
        /// </summary>
        private void m_control2_MouseEnter(object sender, MouseEventArgs e)
        {
            if (m_listchecked[1])
            {
                m_listButton[1].Background = new ImageBrush(tbxCheckEnter);
                m_listButton[1].Foreground = m_OverDown;
            }
            else
            {
                m_listButton[1].Background = new ImageBrush(tbxUncheckEnter);
                m_listButton[1].Foreground = m_OverDown;
            }
            ELSet(2, true);
        }

        /// <summary>
        /// Leave for switch 2 pairs with the enter handler's ELSet(2, true) by calling ELSet(2,
        /// false).
        /// </summary>
        private void m_control2_MouseLeave(object sender, MouseEventArgs e)
        {
            if (m_listchecked[1])
            {
                m_listButton[1].Background = new ImageBrush(tbxCheckLeave);
                m_listButton[1].Foreground = Brushes.White; ;
            }
            else
            {
                m_listButton[1].Background = new ImageBrush(tbxUncheckLeave);
                m_listButton[1].Foreground = Brushes.White; ;
            }
            ELSet(2, false);
        }

        /// <summary>
        /// Switch 3: DeviceOnCheck(2) reads GPIO_STATUS Control3, and ImageSet receives 3 whichever
        /// way the flag flips.
        /// </summary>
        private void m_control3_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (DeviceOnCheck(2))
            {
                MessageBox.Show("Detect Device! Not allowed off!");
                return;
            }
            if (m_listchecked[2])
            {
                if (MessageBox.Show(cutPowerMsg, "Warning", System.Windows.MessageBoxButton.YesNo) == MessageBoxResult.No) return;
            }
            // Reached only when no device is reported and, for an on switch, the user said Yes.
            m_listchecked[2] = !m_listchecked[2];
            if (m_listchecked[2])
            {
                m_listButton[2].Background = new ImageBrush(tbxCheckEnter);
                m_listButton[2].Foreground = m_OverDown;
                ImageSet(3, true);
            }
            else
            {
                m_listButton[2].Background = new ImageBrush(tbxUncheckLeave);
                m_listButton[2].Foreground = Brushes.White; ;
                ImageSet(3, false);
            }
        }

        /// <summary>
        /// Hover for switch 3 repaints from m_listchecked[2] and calls ELSet(3, true).
        /// </summary>
        private void m_control3_MouseEnter(object sender, MouseEventArgs e)
        {
            if (m_listchecked[2])
            {
                m_listButton[2].Background = new ImageBrush(tbxCheckEnter);
                m_listButton[2].Foreground = m_OverDown;
            }
            else
            {
                m_listButton[2].Background = new ImageBrush(tbxUncheckEnter);
                m_listButton[2].Foreground = m_OverDown;
            }
            ELSet(3, true);
        }

        /// <summary>
        /// Leave for switch 3 always ends with white text, whatever the pending flag.
        /// </summary>
        private void m_control3_MouseLeave(object sender, MouseEventArgs e)
        {
            if (m_listchecked[2])
            {
                m_listButton[2].Background = new ImageBrush(tbxCheckLeave);
                m_listButton[2].Foreground = Brushes.White;
            }
            else
            {
                m_listButton[2].Background = new ImageBrush(tbxUncheckLeave);
                m_listButton[2].Foreground = Brushes.White;
            }
            ELSet(3, false);
        }

        /// <summary>
        /// Switch 4 uses index 3 for the flag, the button and DeviceOnCheck, and number 4 for
        /// ImageSet and ELSet.
        /// </summary>
        private void m_control4_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (DeviceOnCheck(3))
            {
                MessageBox.Show("Detect Device! Not allowed off!");
                return;
            }
            if (m_listchecked[3])
            {
                if (MessageBox.Show(cutPowerMsg, "Warning", System.Windows.MessageBoxButton.YesNo) == MessageBoxResult.No) return;
            }
            // Apply sends m_listMessage[3] when this flag no longer matches CTRL_STATUS Control4.
            m_listchecked[3] = !m_listchecked[3];
            if (m_listchecked[3])
            {
                m_listButton[3].Background = new ImageBrush(tbxCheckEnter);
                m_listButton[3].Foreground = m_OverDown;
                ImageSet(4, true);
            }
            else
            {
                m_listButton[3].Background = new ImageBrush(tbxUncheckLeave);
                m_listButton[3].Foreground = Brushes.White; ;
                ImageSet(4, false);
            }
        }

        /// <summary>
        /// Hover for switch 4; the text colour is m_OverDown in both branches, only the background
        /// differs.
        /// </summary>
        private void m_control4_MouseEnter(object sender, MouseEventArgs e)
        {
            if (m_listchecked[3])
            {
                m_listButton[3].Background = new ImageBrush(tbxCheckEnter);
                m_listButton[3].Foreground = m_OverDown;
            }
            else
            {
                m_listButton[3].Background = new ImageBrush(tbxUncheckEnter);
                m_listButton[3].Foreground = m_OverDown;
            }
            ELSet(4, true);
        }

        /// <summary>
        /// Leave for switch 4 picks tbxCheckLeave or tbxUncheckLeave from m_listchecked[3].
        /// </summary>
        private void m_control4_MouseLeave(object sender, MouseEventArgs e)
        {
            if (m_listchecked[3])
            {
                m_listButton[3].Background = new ImageBrush(tbxCheckLeave);
                m_listButton[3].Foreground = Brushes.White;
            }
            else
            {
                m_listButton[3].Background = new ImageBrush(tbxUncheckLeave);
                m_listButton[3].Foreground = Brushes.White;
            }
            ELSet(4, false);
        }

        /// <summary>
        /// Switch 5 (index 4): blocked while GPIO_STATUS Control5 is "1"; an on-to-off flip needs a
        /// Yes to cutPowerMsg.
        /// </summary>
        private void m_control5_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (DeviceOnCheck(4))
            {
                MessageBox.Show("Detect Device! Not allowed off!");
                return;
            }
            if (m_listchecked[4])
            {
                if (MessageBox.Show(cutPowerMsg, "Warning", System.Windows.MessageBoxButton.YesNo) == MessageBoxResult.No) return;
            }
            // After this flip, ImageSet gets 5 with the new flag value.
            m_listchecked[4] = !m_listchecked[4];
            if (m_listchecked[4])
            {
                m_listButton[4].Background = new ImageBrush(tbxCheckEnter);
                m_listButton[4].Foreground = m_OverDown;
                ImageSet(5, true);
            }
            else
            {
                m_listButton[4].Background = new ImageBrush(tbxUncheckLeave);
                m_listButton[4].Foreground = Brushes.White; ;
                ImageSet(5, false);
            }
        }

        /// <summary>
        /// Hover for switch 5 ends with ELSet(5, true).
        /// </summary>
        private void m_control5_MouseEnter(object sender, MouseEventArgs e)
        {
            if (m_listchecked[4])
            {
                m_listButton[4].Background = new ImageBrush(tbxCheckEnter);
                m_listButton[4].Foreground = m_OverDown;
            }
            else
            {
                m_listButton[4].Background = new ImageBrush(tbxUncheckEnter);
                m_listButton[4].Foreground = m_OverDown;
            }
            ELSet(5, true);
        }

        /// <summary>
        /// Leave for switch 5 ends with ELSet(5, false).
        /// </summary>
        private void m_control5_MouseLeave(object sender, MouseEventArgs e)
        {
            if (m_listchecked[4])
            {
                m_listButton[4].Background = new ImageBrush(tbxCheckLeave);
                m_listButton[4].Foreground = Brushes.White; ;
            }
            else
            {
                m_listButton[4].Background = new ImageBrush(tbxUncheckLeave);
                m_listButton[4].Foreground = Brushes.White; ;
            }
            ELSet(5, false);
        }

        /// <summary>
        /// Switch 6 (index 5): the device check comes first, the confirmation second, and both can
        /// end the click without a change.
        /// </summary>
        private void m_control6_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (DeviceOnCheck(5))
            {
                MessageBox.Show("Detect Device! Not allowed off!");
                return;
            }
            if (m_listchecked[5])
            {
                if (MessageBox.Show(cutPowerMsg, "Warning", System.Windows.MessageBoxButton.YesNo) == MessageBoxResult.No) return;
            }
            // The new flag decides the background: tbxCheckEnter when on, tbxUncheckLeave when
            // off.
            m_listchecked[5] = !m_listchecked[5];
            if (m_listchecked[5])
            {
                m_listButton[5].Background = new ImageBrush(tbxCheckEnter);
                m_listButton[5].Foreground = m_OverDown;
                ImageSet(6, true);
            }
            else
            {
                m_listButton[5].Background = new ImageBrush(tbxUncheckLeave);
                m_listButton[5].Foreground = Brushes.White;
                ImageSet(6, false);
            }
        }

        /// <summary>
        /// Hover for switch 6 repaints from m_listchecked[5].
        /// </summary>
        private void m_control6_MouseEnter(object sender, MouseEventArgs e)
        {
            if (m_listchecked[5])
            {
                m_listButton[5].Background = new ImageBrush(tbxCheckEnter);
                m_listButton[5].Foreground = m_OverDown;
            }
            else
            {
                m_listButton[5].Background = new ImageBrush(tbxUncheckEnter);
                m_listButton[5].Foreground = m_OverDown;
            }
            ELSet(6, true);
        }

        /// <summary>
        /// Leave for switch 6 restores white text and the leave image.
        /// </summary>
        private void m_control6_MouseLeave(object sender, MouseEventArgs e)
        {
            if (m_listchecked[5])
            {
                m_listButton[5].Background = new ImageBrush(tbxCheckLeave);
                m_listButton[5].Foreground = Brushes.White;
            }
            else
            {
                m_listButton[5].Background = new ImageBrush(tbxUncheckLeave);
                m_listButton[5].Foreground = Brushes.White;
            }
            ELSet(6, false);
        }

        /// <summary>
        /// Switch 7 uses index 6 and number 7; DeviceOnCheck(6) reads GPIO_STATUS Control7.
        /// </summary>
        private void m_control7_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (DeviceOnCheck(6))
            {
                MessageBox.Show("Detect Device! Not allowed off!");
                return;
            }
            if (m_listchecked[6])
            {
                if (MessageBox.Show(cutPowerMsg, "Warning", System.Windows.MessageBoxButton.YesNo) == MessageBoxResult.No) return;
            }
            // Apply compares this flag with CTRL_STATUS Control7.
            m_listchecked[6] = !m_listchecked[6];
            if (m_listchecked[6])
            {
                m_listButton[6].Background = new ImageBrush(tbxCheckEnter);
                m_listButton[6].Foreground = m_OverDown;
                ImageSet(7, true);
            }
            else
            {
                m_listButton[6].Background = new ImageBrush(tbxUncheckLeave);
                m_listButton[6].Foreground = Brushes.White; ;
                ImageSet(7, false);
            }
        }

        /// <summary>
        /// Hover for switch 7 passes 7 to ELSet.
        /// </summary>
        private void m_control7_MouseEnter(object sender, MouseEventArgs e)
        {
            if (m_listchecked[6])
            {
                m_listButton[6].Background = new ImageBrush(tbxCheckEnter);
                m_listButton[6].Foreground = m_OverDown;
            }
            else
            {
                m_listButton[6].Background = new ImageBrush(tbxUncheckEnter);
                m_listButton[6].Foreground = m_OverDown;
            }
            ELSet(7, true);
        }

        /// <summary>
        /// Leave for switch 7 passes 7 to ELSet with false.
        /// </summary>
        private void m_control7_MouseLeave(object sender, MouseEventArgs e)
        {
            if(m_listchecked[6])
            {
                m_listButton[6].Background = new ImageBrush(tbxCheckLeave);
                m_listButton[6].Foreground = Brushes.White;
            }
            else
            {
                m_listButton[6].Background = new ImageBrush(tbxUncheckLeave);
                m_listButton[6].Foreground = Brushes.White;
            }
            ELSet(7, false);
        }

        /// <summary>
        /// Switch 8 (index 7): turning it on needs no confirmation, but a reported device still
        /// blocks it.
        /// </summary>
        private void m_control8_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (DeviceOnCheck(7))
            {
                MessageBox.Show("Detect Device! Not allowed off!");
                return;
            }
            if (m_listchecked[7])
            {
                if (MessageBox.Show(cutPowerMsg, "Warning", System.Windows.MessageBoxButton.YesNo) == MessageBoxResult.No) return;
            }
            // ImageSet gets 8 after the flip, true for on and false for off.
            m_listchecked[7] = !m_listchecked[7];
            if (m_listchecked[7])
            {
                m_listButton[7].Background = new ImageBrush(tbxCheckEnter);
                m_listButton[7].Foreground = m_OverDown;
                ImageSet(8, true);
            }
            else
            {
                m_listButton[7].Background = new ImageBrush(tbxUncheckLeave);
                m_listButton[7].Foreground = Brushes.White; ;
                ImageSet(8, false);
            }
        }

        /// <summary>
        /// Hover for switch 8 shows the enter image chosen by m_listchecked[7].
        /// </summary>
        private void m_control8_MouseEnter(object sender, MouseEventArgs e)
        {
            if (m_listchecked[7])
            {
                m_listButton[7].Background = new ImageBrush(tbxCheckEnter);
                m_listButton[7].Foreground = m_OverDown;
            }
            else
            {
                m_listButton[7].Background = new ImageBrush(tbxUncheckEnter);
                m_listButton[7].Foreground = m_OverDown;
            }
            ELSet(8, true);
        }

        /// <summary>
        /// Leave for switch 8 shows the leave image chosen by m_listchecked[7].
        /// </summary>
        private void m_control8_MouseLeave(object sender, MouseEventArgs e)
        {
            if (m_listchecked[7])
            {
                m_listButton[7].Background = new ImageBrush(tbxCheckLeave);
                m_listButton[7].Foreground = Brushes.White; ;
            }
            else
            {
                m_listButton[7].Background = new ImageBrush(tbxUncheckLeave);
                m_listButton[7].Foreground = Brushes.White; ;
            }
            ELSet(8, false);
        }

        /// <summary>
        /// Switch 9 (index 8): GPIO_STATUS Control9 blocks the click; a No to cutPowerMsg keeps it
        /// on.
        /// </summary>
        private void m_control9_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (DeviceOnCheck(8))
            {
                MessageBox.Show("Detect Device! Not allowed off!");
                return;
            }
            if (m_listchecked[8])
            {
                if (MessageBox.Show(cutPowerMsg, "Warning", System.Windows.MessageBoxButton.YesNo) == MessageBoxResult.No) return;
            }
            // A changed flag here makes Apply send m_listMessage[8].
            m_listchecked[8] = !m_listchecked[8];
            if (m_listchecked[8])
            {
                m_listButton[8].Background = new ImageBrush(tbxCheckEnter);
                m_listButton[8].Foreground = m_OverDown;
                ImageSet(9, true);
            }
            else
            {
                m_listButton[8].Background = new ImageBrush(tbxUncheckLeave);
                m_listButton[8].Foreground = Brushes.White; ;
                ImageSet(9, false);
            }
        }

        /// <summary>
        /// Hover for switch 9 calls ELSet(9, true) after the repaint.
        /// </summary>
        private void m_control9_MouseEnter(object sender, MouseEventArgs e)
        {
            if (m_listchecked[8])
            {
                m_listButton[8].Background = new ImageBrush(tbxCheckEnter);
                m_listButton[8].Foreground = m_OverDown;
            }
            else
            {
                m_listButton[8].Background = new ImageBrush(tbxUncheckEnter);
                m_listButton[8].Foreground = m_OverDown;
            }
            ELSet(9, true);
        }

        /// <summary>
        /// Leave for switch 9 calls ELSet(9, false) after the repaint.
        /// </summary>
        private void m_control9_MouseLeave(object sender, MouseEventArgs e)
        {
            if (m_listchecked[8])
            {
                m_listButton[8].Background = new ImageBrush(tbxCheckLeave);
                m_listButton[8].Foreground = Brushes.White; ;
            }
            else
            {
                m_listButton[8].Background = new ImageBrush(tbxUncheckLeave);
                m_listButton[8].Foreground = Brushes.White; ;
            }
            ELSet(9, false);
        }

        /// <summary>
        /// Switch 10 uses index 9 for the flag and button and number 10 for ImageSet and ELSet.
        /// </summary>
        private void m_control10_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (DeviceOnCheck(9))
            {
                MessageBox.Show("Detect Device! Not allowed off!");
                return;
            }
            if (m_listchecked[9])
            {
                if (MessageBox.Show(cutPowerMsg, "Warning", System.Windows.MessageBoxButton.YesNo) == MessageBoxResult.No) return;
            }
            // Apply later reads CTRL_STATUS Control10 for this flag.
            m_listchecked[9] = !m_listchecked[9];
            if (m_listchecked[9])
            {
                m_listButton[9].Background = new ImageBrush(tbxCheckEnter);
                m_listButton[9].Foreground = m_OverDown;
                ImageSet(10, true);
            }
            else
            {
                m_listButton[9].Background = new ImageBrush(tbxUncheckLeave);
                m_listButton[9].Foreground = Brushes.White;
                ImageSet(10, false);
            }
        }

        /// <summary>
        /// Hover for switch 10; the enter image follows m_listchecked[9].
        /// </summary>
        private void m_control10_MouseEnter(object sender, MouseEventArgs e)
        {
            if (m_listchecked[9])
            {
                m_listButton[9].Background = new ImageBrush(tbxCheckEnter);
                m_listButton[9].Foreground = m_OverDown;
            }
            else
            {
                m_listButton[9].Background = new ImageBrush(tbxUncheckEnter);
                m_listButton[9].Foreground = m_OverDown;
            }
            ELSet(10, true);
        }

        /// <summary>
        /// Leave for switch 10 returns to white text whatever the flag.
        /// </summary>
        private void m_control10_MouseLeave(object sender, MouseEventArgs e)
        {
            if (m_listchecked[9])
            {
                m_listButton[9].Background = new ImageBrush(tbxCheckLeave);
                m_listButton[9].Foreground = Brushes.White;
            }
            else
            {
                m_listButton[9].Background = new ImageBrush(tbxUncheckLeave);
                m_listButton[9].Foreground = Brushes.White;
            }
            ELSet(10, false);
        }

        /// <summary>
        /// Switch 11 (index 10): DeviceOnCheck(10) reads GPIO_STATUS Control11 before anything
        /// else.
        /// </summary>
        private void m_control11_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (DeviceOnCheck(10))
            {
                MessageBox.Show("Detect Device! Not allowed off!");
                return;
            }
            if (m_listchecked[10])
            {
                if (MessageBox.Show(cutPowerMsg, "Warning", System.Windows.MessageBoxButton.YesNo) == MessageBoxResult.No) return;
            }
            // ImageSet receives 11 with the new flag value.
            m_listchecked[10] = !m_listchecked[10];
            if (m_listchecked[10])
            {
                m_listButton[10].Background = new ImageBrush(tbxCheckEnter);
                m_listButton[10].Foreground = m_OverDown;
                ImageSet(11, true);
            }
            else
            {
                m_listButton[10].Background = new ImageBrush(tbxUncheckLeave);
                m_listButton[10].Foreground = Brushes.White; ;
                ImageSet(11, false);
            }
        }

        /// <summary>
        /// Hover for switch 11 passes 11 to ELSet.
        /// </summary>
        private void m_control11_MouseEnter(object sender, MouseEventArgs e)
        {
            if (m_listchecked[10])
            {
                m_listButton[10].Background = new ImageBrush(tbxCheckEnter);
                m_listButton[10].Foreground = m_OverDown;
            }
            else
            {
                m_listButton[10].Background = new ImageBrush(tbxUncheckEnter);
                m_listButton[10].Foreground = m_OverDown;
            }
            ELSet(11, true);
        }

        /// <summary>
        /// Leave for switch 11 passes 11 to ELSet with false.
        /// </summary>
        private void m_control11_MouseLeave(object sender, MouseEventArgs e)
        {
            if (m_listchecked[10])
            {
                m_listButton[10].Background = new ImageBrush(tbxCheckLeave);
                m_listButton[10].Foreground = Brushes.White;
            }
            else
            {
                m_listButton[10].Background = new ImageBrush(tbxUncheckLeave);
                m_listButton[10].Foreground = Brushes.White;
            }
            ELSet(11, false);
        }

        /// <summary>
        /// Switch 12 is the last handler set, index 11 and number 12; m_listchecked needs at least
        /// twelve entries for these handlers.
        /// </summary>
        private void m_control12_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (DeviceOnCheck(11))
            {
                MessageBox.Show("Detect Device! Not allowed off!");
                return;
            }
            if (m_listchecked[11])
            {
                if (MessageBox.Show(cutPowerMsg, "Warning", System.Windows.MessageBoxButton.YesNo) == MessageBoxResult.No) return;
            }
            // Apply compares this flag with CTRL_STATUS Control12 and sends m_listMessage[11] when
            // they differ.
            m_listchecked[11] = !m_listchecked[11];
            if (m_listchecked[11])
            {
                m_listButton[11].Background = new ImageBrush(tbxCheckEnter);
                m_listButton[11].Foreground = m_OverDown;
                ImageSet(12, true);
            }
            else
            {
                m_listButton[11].Background = new ImageBrush(tbxUncheckLeave);
                m_listButton[11].Foreground = Brushes.White; ;
                ImageSet(12, false);
            }
        }

        /// <summary>
        /// Hover for switch 12 repaints from m_listchecked[11] and calls ELSet(12, true).
        /// </summary>
        private void m_control12_MouseEnter(object sender, MouseEventArgs e)
        {
            if (m_listchecked[11])
            {
                m_listButton[11].Background = new ImageBrush(tbxCheckEnter);
                m_listButton[11].Foreground = m_OverDown;
            }
            else
            {
                m_listButton[11].Background = new ImageBrush(tbxUncheckEnter);
                m_listButton[11].Foreground = m_OverDown;
            }
            ELSet(12, true);
        }

        /// <summary>
        /// Leave for switch 12 restores the resting look and calls ELSet(12, false).
        /// </summary>
        private void m_control12_MouseLeave(object sender, MouseEventArgs e)
        {
            if (m_listchecked[11])
            {
                m_listButton[11].Background = new ImageBrush(tbxCheckLeave);
                m_listButton[11].Foreground = Brushes.White;
            }
            else
            {
                m_listButton[11].Background = new ImageBrush(tbxUncheckLeave);
                m_listButton[11].Foreground = Brushes.White;
            }
            ELSet(12, false);
        }
    }
}
