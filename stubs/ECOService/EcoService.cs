// Stand-in for the PELRAVEL_ECOSERVICE Windows service (not part of this project), so that the app
// starts and runs on Windows. It takes every ServiceCommand and logs it to ECOService.log beside
// its exe; it drives no hardware. While its thread runs (WM_SET_THREAD_START to
// WM_SET_THREAD_STOP) it writes every two seconds a plain reading for each value the hardware
// monitor reads: fixed voltages and temperatures, and per fan the duty the app last set in
// MSIECO.cfg (0 for a fan whose power is cut in ECO_Service.cfg) with 20 rpm per percent.
// Automatic fan tuning ends after five seconds, by clearing [AutoFan] Run.
using System;
using System.IO;
using System.ServiceProcess;
using System.Threading;
using Microsoft.Win32;

namespace ECO
{
    public class EcoService : ServiceBase
    {
        private const int FanCount = 5;
        private readonly string m_folder = AppDomain.CurrentDomain.BaseDirectory;
        private Thread m_runThread;

        public EcoService()
        {
            ServiceName = "PELRAVEL_ECOSERVICE";
        }

        public static void Main()
        {
            Run(new EcoService());
        }

        protected override void OnCustomCommand(int command)
        {
            string name = Enum.GetName(typeof(ServiceCommand), command) ?? command.ToString();
            File.AppendAllText(Path.Combine(m_folder, "ECOService.log"), DateTime.Now.ToString("s") + " " + name + Environment.NewLine);

            switch ((ServiceCommand)command)
            {
                case ServiceCommand.WM_SET_THREAD_START:
                    if (m_runThread == null)
                    {
                        m_runThread = new Thread(RunThread);
                        m_runThread.Start();
                    }
                    break;
                case ServiceCommand.WM_SET_THREAD_STOP:
                    m_runThread = null;
                    break;
                case ServiceCommand.WM_SET_NAUTO_FAN:
                    new Thread(() =>
                    {
                        Thread.Sleep(5000);
                        new IniProcessor(@"C:\PELRAVEL\MSIECO\MSIECO.cfg").setKeyValue("AutoFan", "Run", "");
                    }).Start();
                    break;
            }
        }

        protected override void OnStop()
        {
            m_runThread = null;
        }

        private void RunThread()
        {
            Thread t = Thread.CurrentThread;
            while (t == m_runThread)
            {
                WriteReadings();
                Thread.Sleep(2000);
            }
        }

        /// <summary>
        /// Written to the 32-bit view, which the app reads under Wow6432Node on 64-bit Windows.
        /// Fan 1 is the CPU fan (cut-power item 1); fan N is system fan N - 1 (item N).
        /// </summary>
        private void WriteReadings()
        {
            IniProcessor fans = new IniProcessor(@"C:\PELRAVEL\MSIECO\MSIECO.cfg");
            IniProcessor status = new IniProcessor(Path.Combine(m_folder, "ECO_Service.cfg"));
            using (RegistryKey key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).CreateSubKey(@"SOFTWARE\PELRAVEL\ECO Center Pro"))
            {
                int temperature = 40;
                key.SetValue("vcore", "1.05");
                key.SetValue("ddrvolt", "1.35");
                key.SetValue("cpuiovolt", "0.95");
                key.SetValue("cputemp", temperature.ToString());
                key.SetValue("systemp", "35");
                for (int i = 1; i <= FanCount; i++)
                {
                    int duty = status.getKeyValue("CTRL_STATUS", "Control" + i, "1") == "1" ? FanDuty(fans, "Fan" + i, temperature) : 0;
                    key.SetValue("fanduty" + i, duty.ToString());
                    key.SetValue(i == 1 ? "cpuspeed" : "sysspeed" + (i - 1), (duty * 20).ToString());
                }
            }
        }

        /// <summary>
        /// Manual mode ("m") runs at its percent; otherwise the smart curve's four points
        /// (low/min, slow/smin, shigh/smax, high/max: degrees/percent) are joined by lines.
        /// </summary>
        private static int FanDuty(IniProcessor fans, string section, int temperature)
        {
            if (fans.getKeyValue(section, "mode", "s") == "m")
                return Convert.ToInt32(fans.getKeyValue(section, "percent", "25"));
            int[] degree = { Convert.ToInt32(fans.getKeyValue(section, "low", "20")), Convert.ToInt32(fans.getKeyValue(section, "slow", "40")), Convert.ToInt32(fans.getKeyValue(section, "shigh", "60")), Convert.ToInt32(fans.getKeyValue(section, "high", "80")) };
            int[] percent = { Convert.ToInt32(fans.getKeyValue(section, "min", "20")), Convert.ToInt32(fans.getKeyValue(section, "smin", "40")), Convert.ToInt32(fans.getKeyValue(section, "smax", "60")), Convert.ToInt32(fans.getKeyValue(section, "max", "80")) };
            if (temperature <= degree[0])
                return percent[0];
            for (int i = 1; i < 4; i++)
            {
                if (temperature <= degree[i])
                    return percent[i - 1] + (percent[i] - percent[i - 1]) * (temperature - degree[i - 1]) / Math.Max(1, degree[i] - degree[i - 1]);
            }
            return percent[3];
        }
    }
}
