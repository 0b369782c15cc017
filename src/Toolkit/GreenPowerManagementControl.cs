/*
 * Builds the power-management tab: it turns each item from PowerManagementList into a label and an
 * input (a switch, a list or a text box), lays them out in columns and fills them from inip's BIOS
 * keys. ShowValues loads the kept values, with a mode's presets over them if given, and m_loading
 * makes the change handlers ignore that filling. A later user edit enables Apply and reports mode
 * "none" through ModeChange and the callback. Apply reads every input back, writes the valid
 * values, sends WM_SET_BIOS, reloads the kept values and offers a restart. Callers use SetPMbyMode
 * to show a mode's values and ModePMApply to show and apply them at once.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace ECO.Toolkit
{
    /// <summary>
    /// The power-management tab: one row per BIOS item of PowerManagementList, with its label and
    /// its switch, list of choices or number. The values are kept in ECO_Service.cfg [BIOS] under
    /// each tag name ("1"/"0" for a switch, the choice's index for a list, a number for a text
    /// row, 0 meaning Auto), which the service reads when it gets WM_SET_BIOS.
    /// </summary>
    public class GreenPowerManagementControl : UserControl
    {
        // The preset values of each mode, by tag name; other items keep their values.
        private static readonly Dictionary<string, Dictionary<string, string>> ModePresets = new Dictionary<string, Dictionary<string, string>>
        {
            { "eco", new Dictionary<string, string> { { "CState", "1" }, { "C1E", "1" }, { "Package", "5" }, { "thermal", "1" }, { "LakeTiny", "1" } } },
            { "lounge", new Dictionary<string, string> { { "CState", "1" }, { "C1E", "1" }, { "Package", "3" }, { "thermal", "1" }, { "LakeTiny", "0" } } },
            { "server", new Dictionary<string, string> { { "CState", "2" }, { "C1E", "0" }, { "Package", "1" }, { "thermal", "1" }, { "LakeTiny", "0" } } }
        };

        /// <summary>
        /// Holds the mode this tab now matches. It starts empty and becomes "none" on the first
        /// user edit.
        /// </summary>
        private static readonly DependencyPropertyKey ModeChangePropertyKey = DependencyProperty.RegisterReadOnly("ModeChange", typeof(string), typeof(GreenPowerManagementControl), new PropertyMetadata(""));
        public static readonly DependencyProperty ModeChangeProperty = ModeChangePropertyKey.DependencyProperty;

        private Canvas Canvas_Main = new Canvas();
        private List<PMControl> m_listPM = new List<PMControl>();
        /// <summary>
        /// Index-aligned with m_listPM: input i belongs to item i. Its concrete type follows that
        /// item's Type, which ShowValues and Apply rely on when they cast it.
        /// </summary>
        private List<FrameworkElement> m_listInput = new List<FrameworkElement>();
        private Button m_apply;
        private IniProcessor inip;
        private ServiceClient cli;
        private LanguageCenterGreen m_langCenterG;
        /// <summary>
        /// True while ShowValues fills the inputs, so the change events raised by that filling are
        /// not taken as user edits.
        /// </summary>
        private bool m_loading;

        public GreenPowerManagementControl(string mb, LanguageCenterGreen langCenterG)
        {
            m_langCenterG = langCenterG;
            inip = new IniProcessor();
            cli = new ServiceClient("PELRAVEL_ECOSERVICE");
            Content = Canvas_Main;

            List<BIOSItemType> listItem;
            // PowerManagementList fills listItem through its out parameter, and the object itself
            // is not kept.
            new PowerManagementList(mb, langCenterG, out listItem);

            // Nine rows a column, 48 px apart.
            for (int i = 0; i < listItem.Count; i++)
            {
                PMControl pm = new PMControl(listItem[i].itemName, listItem[i].type, listItem[i].tagName);
                // GetDefault runs first because, for text items, it also sets the Min and Max that
                // Apply checks.
                pm.Default = GetDefault(pm);
                GreenPMLabel label = new GreenPMLabel(pm.Title);
                label.m_lblItem.Foreground = Brushes.White;
                FrameworkElement input = CreateInput(pm);
                // For example, i = 10 falls in column 1, row 1: the label goes at (440, 68) and
                // the input at (690, 70).
                Canvas.SetLeft(label, 20 + 420 * (i / 9));
                Canvas.SetTop(label, 20 + 48 * (i % 9));
                Canvas.SetLeft(input, 270 + 420 * (i / 9));
                Canvas.SetTop(input, 22 + 48 * (i % 9));
                Canvas_Main.Children.Add(label);
                Canvas_Main.Children.Add(input);
                m_listPM.Add(pm);
                m_listInput.Add(input);
            }

            m_apply = new Button();
            m_apply.Width = 110;
            m_apply.Height = 23;
            m_apply.Click += new RoutedEventHandler(m_apply_Click);
            m_apply.Style = Application.Current.FindResource("Style_Button_ApplyGreen") as Style;
            Canvas.SetLeft(m_apply, 720);
            Canvas.SetTop(m_apply, 490);
            Canvas_Main.Children.Add(m_apply);

            // Fills every input with its kept value; with no mode given, Apply starts disabled.
            ShowValues(null);
        }

        /// <summary>
        /// The default is used when a tag is missing from BIOS: switches default to on, and lists
        /// and numbers to "0". A text item accepts 0 to 255 if it is CPUcurrentlimit and 0 to 4095
        /// otherwise.
        /// </summary>
        private string GetDefault(PMControl pm)
        {
            switch (pm.Type)
            {
                case ControlType.CKB:
                    return "1";
                case ControlType.TEXT:
                    pm.Min = 0;
                    pm.Max = pm.TagName == "CPUcurrentlimit" ? 255 : 4095;
                    return "0";
                default:
                    return "0";
            }
        }

        /// <summary>
        /// The saved value is the selected index, so the order is fixed: index 0 is always the All
        /// or Auto entry, and Package "3" means "C3". Any other list tag gets the last set.
        /// </summary>
        private string[] GetChoices(string tagName)
        {
            switch (tagName)
            {
                case "Active":
                    return new string[] { m_langCenterG.All, "1", "2", "3" };
                case "CState":
                    return new string[] { m_langCenterG.Auto, m_langCenterG.Enabled, m_langCenterG.Disabled };
                case "Package":
                    return new string[] { m_langCenterG.Auto, "C0/C1", "C2", "C3", "C6", "C7" };
                default:
                    return new string[] { m_langCenterG.Auto, "1", "2", "4", "8", "16", "32", "64", "128" };
            }
        }

        /// <summary>
        /// Every input reports edits through ValueChanged: a switch on a left press, a list on a
        /// selection change, and a text box on any text change.
        /// </summary>
        private FrameworkElement CreateInput(PMControl pm)
        {
            switch (pm.Type)
            {
                case ControlType.CKB:
                    GreenSwitchCKB ckb = new GreenSwitchCKB();
                    ckb.m_control.Width = 60;
                    ckb.m_control.Height = 24;
                    ckb.MouseLeftButtonDown += (s, e) => ValueChanged();
                    return ckb;
                case ControlType.COMBO:
                    ComboBox combo = new ComboBox();
                    combo.Width = 120;
                    combo.ItemsSource = GetChoices(pm.TagName);
                    combo.SelectionChanged += (s, e) => ValueChanged();
                    return combo;
                default:
                    TextBox text = new TextBox();
                    text.Width = 120;
                    text.TextChanged += (s, e) => ValueChanged();
                    return text;
            }
        }

        /// <summary>
        /// Shows the kept values, or with a mode the mode's preset values over them.
        /// </summary>
        private void ShowValues(string mode)
        {
            m_loading = true;
            for (int i = 0; i < m_listPM.Count; i++)
            {
                PMControl pm = m_listPM[i];
                // The preset overrides the kept value only when the given mode has an entry for
                // this tag, so a null or unknown mode shows the kept values alone.
                pm.SetValue = inip.getKeyValue("BIOS", pm.TagName, pm.Default);
                if (mode != null && ModePresets.ContainsKey(mode) && ModePresets[mode].ContainsKey(pm.TagName))
                    pm.SetValue = ModePresets[mode][pm.TagName];
                switch (pm.Type)
                {
                    case ControlType.CKB:
                        (m_listInput[i] as GreenSwitchCKB).SetStatus(pm.SetValue == "1");
                        break;
                    case ControlType.COMBO:
                        int index;
                        // A value that does not parse selects the first choice.
                        pm.Index = int.TryParse(pm.SetValue, out index) ? index : 0;
                        (m_listInput[i] as ComboBox).SelectedIndex = pm.Index;
                        break;
                    default:
                        (m_listInput[i] as TextBox).Text = pm.SetValue;
                        break;
                }
            }
            // After a mode preset is shown, the inputs can differ from the kept values until
            // applied, so Apply is enabled; after plain loading it is disabled.
            m_apply.IsEnabled = mode != null;
            m_loading = false;
        }

        private void ValueChanged()
        {
            if (m_loading)
                return;
            m_apply.IsEnabled = true;
            // An edit means the inputs no longer match a mode, so ModeChange becomes "none" and
            // the callback runs.
            ModeSelectChange("none");
        }

        public Func<object> CustomDataContextCallback { get; set; }
        public string ModeChange { get { return (string)GetValue(ModeChangeProperty); } }
        private void ModeSelectChange(string mode)
        {
            // The property is set before the callback runs, so the callback reads the new value.
            SetValue(ModeChangePropertyKey, mode);
            if (CustomDataContextCallback != null)
                CustomDataContextCallback();
        }

        public void SetPMbyMode(string mode)
        {
            ShowValues(mode);
        }

        public void ModePMApply(string mode)
        {
            ShowValues(mode);
            // The handler uses neither sender nor args, so null is passed for both. This path also
            // shows the restart dialog.
            m_apply_Click(null, null);
        }

        /// <summary>
        /// Keeps the shown values, sends them, then asks whether to restart now. A number outside
        /// its row's range is not kept, and the row shows its kept value again.
        /// </summary>
        private void m_apply_Click(object sender, RoutedEventArgs e)
        {
            for (int i = 0; i < m_listPM.Count; i++)
            {
                PMControl pm = m_listPM[i];
                switch (pm.Type)
                {
                    case ControlType.CKB:
                        pm.SetValue = (m_listInput[i] as GreenSwitchCKB).IsCheck ? "1" : "0";
                        break;
                    case ControlType.COMBO:
                        // When nothing is selected, SelectedIndex is -1, and that value is written
                        // as it is.
                        pm.Index = (m_listInput[i] as ComboBox).SelectedIndex;
                        pm.SetValue = pm.Index.ToString();
                        break;
                    default:
                        int value;
                        // An empty, non-numeric or out-of-range text skips the write for this row
                        // only. The other rows are still kept and the command is still sent; for
                        // example, CPUcurrentlimit "300" is above 255 and is skipped.
                        if (!int.TryParse((m_listInput[i] as TextBox).Text, out value) || value < pm.Min || value > pm.Max)
                            continue;
                        pm.SetValue = value.ToString();
                        break;
                }
                inip.setKeyValue("BIOS", pm.TagName, pm.SetValue);
            }
            cli.Execute(ServiceCommand.WM_SET_BIOS);
            // The reload shows the kept values, so any skipped text reverts, and it disables
            // Apply.
            ShowValues(null);

            MessageBoxEx msg = new MessageBoxEx();
            msg.Title = m_langCenterG.ManagementNeed;
            msg.m_rdbRestart.Content = m_langCenterG.ManagementRestart;
            msg.m_rdbNotRestart.Content = m_langCenterG.ManagementNoRestart;
            msg.initial();
            msg.ShowDialog();
            // Only a result of 1 restarts, and it does so at once (/r with no delay); any other
            // result just closes the dialog.
            if (msg.result == 1)
                System.Diagnostics.Process.Start("shutdown.exe", "/r /t 0");
            msg.Close();
        }
    }
}
