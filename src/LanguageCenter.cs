/*
 * Builds one set of user-interface strings in a single language when it is constructed. The
 * constructor first fills every public string field with English text. It then picks a language
 * code: the Langs value stored under the program's registry key or, when that is missing or empty,
 * the Windows system default language ID written as hex. A switch on that code overwrites the
 * fields with a translation, and an unknown code keeps the English. Callers read the public fields
 * afterwards, and nothing in this class changes them again.
 */
using System;
using Microsoft.Win32;
using System.Runtime.InteropServices;

namespace ECO
{
    /// <summary>
    /// All work happens in the constructor, so each new instance reflects the registry and system
    /// language at the moment it is created.
    /// </summary>
    public class LanguageCenter//語言管理
    {
        /// <summary>
        /// Win32 call that returns the system default language identifier as a 16-bit value; it is
        /// consulted only when the registry gives no language.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern Int16 GetSystemDefaultLangID();

        /// <summary>
        /// Power cut-off confirmation text; in every language shown it contains embedded \n line
        /// breaks.
        /// </summary>
        public string ECO_CutPower;
        /// <summary>
        /// Restart prompt in the chosen language; like the power text, it holds a \n break in every
        /// translation.
        /// </summary>
        public string NeedRestart;
        /// <summary>
        /// Not-supported notice; of the three messages, it is the only one with no \n in any
        /// language shown.
        /// </summary>
        public string NotSupport;

        /// <summary>
        /// Labels for system information and hardware items. Each holds display text only, and
        /// some, such as SATA, read the same in every case below.
        /// </summary>
        public string OperatingSystem;
        public string MotherboardModel;
        public string MotherboardBIOS;
        public string GraphicsCardModel;
        public string GraphicsCardBIOS;
        public string CPUF;
        public string SYSF;
        public string USBPorts;
        public string WIFI_BT;
        public string M2SSD;
        public string SATA;
        public string PCIeX1;
        public string PCIeX16;
        public string PCI_Slot;
        public string OPTF;
        /// <summary>
        /// No field is ever left null: English defaults are assigned before any lookup, so every
        /// outcome below, including a failed read, still has text.
        /// </summary>
        public LanguageCenter()
        {
            // These English values survive only when no case matches, because every matching case
            // reassigns all eighteen fields.
            this.ECO_CutPower = "The device connected will not be able to work after the power is cut off, \ndo you want to cut off the power now?\nCutting off the power with device still connected under ECO Center will affect the system shutdown speed.";
            this.NeedRestart  = "System restart is needed for this function to work properly, \ndo you want to restart your system now?";
            this.NotSupport = "The platform does not support this application.";

            this.OperatingSystem = "Operating system";
            this.MotherboardModel = "Motherboard model";
            this.MotherboardBIOS = "Motherboard BIOS version";
            this.GraphicsCardModel = "Graphics card model";
            this.GraphicsCardBIOS = "Graphics card BIOS version";
            this.CPUF = "CPU fan";
            this.SYSF = "System fan";
            this.USBPorts = "USB ports";
            this.WIFI_BT = "WIFI + Bluetooth";
            this.M2SSD = "M.2 SSD";
            this.SATA = "SATA";
            this.PCIeX1 = "PCIe x1";
            this.PCIeX16 = "PCIe x16";
            this.PCI_Slot = "PCI slot";
            this.OPTF = "OPT fan";

            // OpenSubKey opens the key read-only and returns null when it does not exist. On
            // 64-bit Windows the path goes through Wow6432Node, the branch where a 32-bit
            // program's HKLM\SOFTWARE entries are stored.
            RegistryKey key;
            //讀取安裝程式時使用的語系設定
            if (Environment.Is64BitOperatingSystem)
            { key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Wow6432Node\\PELRAVEL\\ECO Center"); }
            else
		     { key = Registry.LocalMachine.OpenSubKey("SOFTWARE\\PELRAVEL\\ECO Center"); }
            // Null or empty when there is no Langs value or reading fails. Any non-empty value
            // decides the language directly, even one that matches no case and so ends in English.
            String langText;

            // If the key does not exist, key is null and the GetValue call throws, so this catch
            // also covers a missing key and leaves langText empty.
            try
            {
                // GetValue returns null for a missing value. The cast throws when Langs is stored
                // as a non-string type such as a DWORD, and the catch turns that into an empty
                // string.
                langText = (string)key.GetValue("Langs");
            }
            catch
            {
                // An empty string, not null, is stored here; the IsNullOrEmpty check below treats
                // both the same way.
                langText = "";
            }
            // The null check is needed because the key may not exist. Close releases the handle
            // whether or not the read succeeded.
            if (key != null)
            {
                key.Close();
            }

            // A missing or empty value triggers the system-language fallback.
            if (string.IsNullOrEmpty(langText))
            {
                // X2 formats the Int16 as uppercase hex with at least two digits and no padding to
                // four. For example, 0x0404 becomes "404" and 0x0C0A becomes "C0A". A stored Langs
                // value must use this exact form, so "0404" or "1028" would match no case.
                langText = GetSystemDefaultLangID().ToString("X2");
            }
            // Matching is an exact, case-sensitive string comparison, so a lowercase "c0a" from
            // the registry falls through to English.
            switch (langText)
            {
                // Traditional Chinese text; 404 is the hex form of language ID 0x0404, produced
                // either by the registry or by the X2 formatting above.
                case "404": //Chinese
                    this.ECO_CutPower = "切斷電源後，連接的設備將不能運作。確定關閉電源?\n切斷電源後，仍連接在系統的裝置會影響系統關機速度。";
                    this.NeedRestart  = "系統需要重新啟動，此功能才能正常運作，\n確定重新啟動系統?";
                    this.NotSupport = "本平台不支援此應用程式。";
                    this.OperatingSystem = "操作系統";
                    this.MotherboardModel = "主機板型號";
                    this.MotherboardBIOS = "主機板BIOS版本";
                    this.GraphicsCardModel = "顯示卡型號";
                    this.GraphicsCardBIOS = "顯示卡 BIOS 版本";
                    this.CPUF = "CPU風扇";
                    this.SYSF = "系統風扇";
                    this.USBPorts = "USB連接埠";
                    this.WIFI_BT = "WIFI + 藍芽電源";
                    this.M2SSD = "M.2 SSD插槽";
                    this.SATA = "SATA";
                    this.PCIeX1 = "PCIe x1插槽";
                    this.PCIeX16 = "PCIe x16插槽";
                    this.PCI_Slot = "PCI插槽";
                    this.OPTF = "OPT風扇";
                    // Each case ends with break, so exactly one translation is applied.
                    break;
                // 0x0407 formats as "407". Like the others, this case reassigns all eighteen
                // fields, so no English text remains after it.
                case "407": //German
                    this.ECO_CutPower = "Dieses Gerät ist nach dem abschalten nicht mehr verfügbar. Wollen Sie es wirklich abschalten?\nDas Abschalten des Gerätes über das ECO Center beeinflusst die Geschwindigkeit mit der das System herunterfährt.";
                    this.NeedRestart = "Damit diese Funktion richtig arbeitet ist ein Neustart erforderlich. \nNeustart durchführen?";
                    this.NotSupport = "Das System wird nicht von diesem Programm unterstützt.";
                    this.OperatingSystem = "Betriebssystem";
                    this.MotherboardModel = "Motherboard Modell";
                    this.MotherboardBIOS = "Motherboard BIOS";
                    this.GraphicsCardModel = "Grafikkartenmodell";
                    this.GraphicsCardBIOS = "Grafikkarte BIOS version";
                    this.CPUF = "CPU Lüfter";
                    this.SYSF = "System Lüfter";
                    this.USBPorts = "USB Anschlüsse";
                    this.WIFI_BT = "WIFI + Bluetooth";
                    this.M2SSD = "M.2 SSD";
                    this.SATA = "SATA";
                    this.PCIeX1 = "PCIe x1";
                    this.PCIeX16 = "PCIe x16";
                    this.PCI_Slot = "PCI slot";
                    this.OPTF = "OPT Lüfter";
                    break;

                // The letter C must be uppercase to match the X2 output for 0x040C.
                case "40C": // French(Canada)	
                    this.ECO_CutPower = "Le périphérique connecté ne sera pas en mesure de fonctionner lorsque l'alimentation sera coupé Voulez-vous couper l'alimentation maintenant?\nCouper l'alimentation d'un dispositif toujours connecté sous l'application ECO Center aura une incidence sur la vitesse d'execution du système";
                    this.NeedRestart  = "Le redémarrage du système est nécessaire pour le bon fonctionnement de cette fonction\nVoulez vous redémarrer votre système maintenant?";
                    this.NotSupport = "Cette plateforme ne supporte pas cette application.";
                    this.OperatingSystem = "Système d'exploitation";
                    this.MotherboardModel = "Model de carte mère";
                    this.MotherboardBIOS = "Bios de la carte mère";
                    this.GraphicsCardModel = "Model de la carte graphique";
                    this.GraphicsCardBIOS = "Carte graphique Version BIOS";
                    this.CPUF = "Ventilateur processeur";
                    this.SYSF = "Ventilateur System";
                    this.USBPorts = "Ports USB";
                    this.WIFI_BT = "WIFI + Bluetooth";
                    this.M2SSD = "M.2 SSD";
                    this.SATA = "SATA";
                    this.PCIeX1 = "PCIe x1";
                    this.PCIeX16 = "PCIe x16";
                    this.PCI_Slot = "PCI slot";
                    this.OPTF = "Ventilateur Optionnel";
                    break;
                // Reached from a registry value of "410" or a system language ID of 0x0410.
                case "410": //Italian
                    this.ECO_CutPower = "Il dispositivo collegato non sarà in grado di operare senza alimentazione, vuoi spegnere l'alimentazione?\nDisabilitare l'alimentazione tramite ECO Center con il dispositivo collegato impatterà sulla velocità di spegnimento del sistema";
                    this.NeedRestart = "Il riavvio del sistema è necessario perché questa funzione lavori correttamente, \nVuoi riavviare il sistema ora?";
                    this.NotSupport = "La piattaforma non supporta questa applicazione.";
                    this.OperatingSystem = "Sistema Operativo";
                    this.MotherboardModel = "Modello Scheda Madre";
                    this.MotherboardBIOS = "BIOS Scheda Madre";
                    this.GraphicsCardModel = "Modello Scheda Video";
                    this.GraphicsCardBIOS = "Scheda video Versione bios";
                    this.CPUF = "Ventola CPU";
                    this.SYSF = "Ventola Sistema";
                    this.USBPorts = "Porte USB";
                    this.WIFI_BT = "WIFI + Bluetooth";
                    this.M2SSD = "M.2 SSD";
                    this.SATA = "SATA";
                    this.PCIeX1 = "PCIe x1";
                    this.PCIeX16 = "PCIe x16";
                    this.PCI_Slot = "PCI slot";
                    this.OPTF = "Ventola OPT";
                    break;
                // Reached with "411". The power message here uses two \n breaks, splitting the
                // question onto its own line.
                case "411": //Japanese
                    this.ECO_CutPower = "電力が切断された後、接続されたデバイスは動作しません。\n今電力を切断しますか？\nECO Centerのもとでまだ接続されているデバイスの電力を切断すると、シャットダウンの速度に影響を及ぼします。";
                    this.NeedRestart = "この機能を適切に動作させるにはPCの再起動が必要です。\n今再起動させますか？";
                    this.NotSupport = "このアプリケーションは今お使いのマザーボードでは動作しません。";
                    this.OperatingSystem = "オペレーティングシステム";
                    this.MotherboardModel = "マザーボードのモデル名";
                    this.MotherboardBIOS = "マザーボードのBIOS";
                    this.GraphicsCardModel = "グラフィックカードのモデル名";
                    this.GraphicsCardBIOS = "グラフィックスカード のBIOSバージョン";
                    this.CPUF = "CPUファン";
                    this.SYSF = "システムファン";
                    this.USBPorts = "USBポート";
                    this.WIFI_BT = "WIFI + Bluetooth";
                    this.M2SSD = "M.2 SSD";
                    this.SATA = "SATA";
                    this.PCIeX1 = "PCIe x1";
                    this.PCIeX16 = "PCIe x16";
                    this.PCI_Slot = "PCI slot";
                    this.OPTF = "オプションファン";
                    break;
                // Reached with "412"; it overwrites the English defaults completely, as every case
                // does.
                case "412": // Korean
                    this.ECO_CutPower = "연결된 장치는 전원을 차단해도 작동 안됩니다.\n전원을 차단하시겠습니까?\nECO Center 의 전원을 차단하시면 다음 부팅시스템속도에 영향을 줄 수 있습니다.";
                    this.NeedRestart  = "이기능을 정상적으로 작동시키려면 시스템 재부팅이 필요합니다.\n시스템을 재부팅하시겠습니까?";
                    this.NotSupport = "이 어플은 이 플레이밖에서 지원하지 않습니다.";
                    this.OperatingSystem = "운영체제";
                    this.MotherboardModel = "메인보드 모델";
                    this.MotherboardBIOS = "메인보드 BIOS버전";
                    this.GraphicsCardModel = "그래픽카드 모델";
                    this.GraphicsCardBIOS = "그래픽카드 BIOS버전";
                    this.CPUF = "CPU 팬";
                    this.SYSF = "시스템 팬";
                    this.USBPorts = "USB 포트";
                    this.WIFI_BT = "WIFI + 블루투스";
                    this.M2SSD = "M.2 SSD 슬롯";
                    this.SATA = "SATA";
                    this.PCIeX1 = "PCIe x1 슬롯";
                    this.PCIeX16 = "PCIe x16 슬롯";
                    this.PCI_Slot = "PCI 슬롯";
                    this.OPTF = "OPT 팬";
                    break;
                // Reached only by an exact "413", whether it comes from the registry or from
                // formatting 0x0413.
                case "413": //Dutch
                    this.ECO_CutPower = "Connected apparaat zal na het uitschakelen niet meer werken. Weet u zeker dat u het wilt uitschakelen?\nUitschakelen van ECO Center met een apparaat aangesloten zal de snelheid van uw systeem vertragen.";
                    this.NeedRestart = "Het herstarten van uw systeem is vereist om deze functie te kunnen gebruiken.\nWilt u herstarten?";
                    this.NotSupport = "Dit platform ondersteunt deze applicatie niet.";
                    this.OperatingSystem = "Besturingssysteem";
                    this.MotherboardModel = "Bord model";
                    this.MotherboardBIOS = "Bord BIOS versie";
                    this.GraphicsCardModel = "Videokaart model";
                    this.GraphicsCardBIOS = "Videokaart BIOS versie";
                    this.CPUF = "CPU koeler";
                    this.SYSF = "Kast koeler";
                    this.USBPorts = "USB poort(en)";
                    this.WIFI_BT = "WIFI + Bluetooth";
                    this.M2SSD = "M.2 SSD";
                    this.SATA = "SATA";
                    this.PCIeX1 = "PCIe x1";
                    this.PCIeX16 = "PCIe x16";
                    this.PCI_Slot = "PCI slot";
                    this.OPTF = "OPT koeler";
                    break;
                // 0x0415 formats as "415"; the hardware labels other than the fan names stay close
                // to the English spelling.
                case "415": //Polish
                    this.ECO_CutPower = "Urządzenie podłączone nie będzie działać po odłaczeniu zasilania, \nczy chcesz odłączyć zasilanie teraz? \nOdcięcie zasilania urządzenia podłączonego pod ECO Center wpłynie na prędkość zamykania systemu.";
                    this.NeedRestart = "Aby funkcja działała poprawnie należy zrestartować system. \nCzy chcesz zrestartować system teraz?";
                    this.NotSupport = "Platforma nie obsługuje tej aplikacji.";
                    this.OperatingSystem = "System operacyjny";
                    this.MotherboardModel = "Model płyty głównej";
                    this.MotherboardBIOS = "BIOS płyty głównej";
                    this.GraphicsCardModel = "Model karty graficznej";
                    this.GraphicsCardBIOS = "Wersja BIOSU karty graficznej";
                    this.CPUF = "Wentylator procesora";
                    this.SYSF = "Wentylator systemowy";
                    this.USBPorts = "Porty USB";
                    this.WIFI_BT = "WIFI + Bluetooth";
                    this.M2SSD = "M.2 SSD";
                    this.SATA = "SATA";
                    this.PCIeX1 = "PCIe x1";
                    this.PCIeX16 = "PCIe x16";
                    this.PCI_Slot = "PCI slot";
                    this.OPTF = "Wentylator OPT";
                    break;
                // The trailing F is uppercase, matching the X2 format of 0x041F.
                case "41F": //Turkish
                    this.ECO_CutPower = "Bağlı cihaz güç kesikdikten sonra çalışamayacaktır, gücü şimdi kesmek istiyor musunuz?\nECO merkez altında bağlı olan cihazın gücünü kesmek, sistemin kapanma hızını etkileyecektir.";
                    this.NeedRestart = "Bu fonksiyonun düzgün çalışabilmesi için sistem yeniden başlatılmalıdır, \nsisteminizi şimdi baştan başlatmak ister misiniz?";
                    this.NotSupport = "Platform bu uygulamayı desteklemiyor.";
                    this.OperatingSystem = "İşletim Sistemi";
                    this.MotherboardModel = "Anakart modeli";
                    this.MotherboardBIOS = "Anakart BIOS";
                    this.GraphicsCardModel = "Ekran kartı modeli";
                    this.GraphicsCardBIOS = "Grafik kartı BIOS versiyonu";
                    this.CPUF = "CPU fan";
                    this.SYSF = "System fan";
                    this.USBPorts = "Usb Portlar";
                    this.WIFI_BT = "WIFI + Bluetooth";
                    this.M2SSD = "M.2 SSD";
                    this.SATA = "SATA";
                    this.PCIeX1 = "PCIe x1";
                    this.PCIeX16 = "PCIe x16";
                    this.PCI_Slot = "PCI slot";
                    this.OPTF = "OPT fan";
                    break;
                // Differs from the 404 case only in its leading digit, so the two Chinese variants
                // are told apart by the full code, not by a prefix.
                case "804": //Chinese
                    this.ECO_CutPower = "切断电源后，连接的设备不能工作。\n你现在要切断电源？\n切断电源后，仍连接在ECO center的设备会影响系统关机速度。";
                    this.NeedRestart = "系统需要重新启动此功能才能正常工作，\n你想现在重新启动您的系统？";
                    this.NotSupport = "本平台不支持该应用。";
                    this.OperatingSystem = "操作系统";
                    this.MotherboardModel = "主板型号";
                    this.MotherboardBIOS = "主板bios";
                    this.GraphicsCardModel = "显卡型号";
                    this.GraphicsCardBIOS = "图形卡 BIOS 版本";
                    this.CPUF = "CPU风扇";
                    this.SYSF = "系统风扇";
                    this.USBPorts = "USB口";
                    this.WIFI_BT = "WIFI + 蓝牙电源";
                    this.M2SSD = "M.2 SSD槽";
                    this.SATA = "SATA";
                    this.PCIeX1 = "PCIe x1槽";
                    this.PCIeX16 = "PCIe x16槽";
                    this.PCI_Slot = "PCI slot";
                    this.OPTF = "OPT风扇";
                    break;
                // 0x0C0A also yields three characters, "C0A", because X2 drops the leading zero
                // just as it does for 0x0404.
                case "C0A": //Spanish
                    this.ECO_CutPower = "El dispositivo conectado no funcionará una vez se corte la alimentación, quiere apagarlo ahora?\nCortando la alimentación con el dispositivo aún conectado bajo ECO Center afectará a la velocidad de apagado del sistema.";
                    this.NeedRestart = "Reinicio del sistema requerido para poder funcionar correctamente, \nquiere reiniciar el sistema ahora?";
                    this.NotSupport = "La plataforma no soporta esta aplicación.";
                    this.OperatingSystem = "Sistema operativo";
                    this.MotherboardModel = "Modelo de placa base";
                    this.MotherboardBIOS = "BIOS de placa base";
                    this.GraphicsCardModel = "Modelo de tarjeta gráfica";
                    this.GraphicsCardBIOS = "Versión BIOS tarjeta gráfica";
                    this.CPUF = "Ventilador del Procesador";
                    this.SYSF = "Ventilador del sistema";
                    this.USBPorts = "Puertos USB";
                    this.WIFI_BT = "WIFI + Bluetooth";
                    this.M2SSD = "M.2 SSD";
                    this.SATA = "SATA";
                    this.PCIeX1 = "PCIe x1";
                    this.PCIeX16 = "PCIe x16";
                    this.PCI_Slot = "PCI slot";
                    this.OPTF = "OPT ventilador";
                    break;
                // Any other code keeps the English defaults set at the top. That includes English
                // IDs such as 0x0409 ("409") and any unrecognised registry text.
                default: //English
                    break;         
            }

        }// Constructor End

    }
}
