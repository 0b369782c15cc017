#pragma warning disable 1591

namespace ECO.Toolkit {
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Interop;
    using System.ComponentModel;
    using System.Net.NetworkInformation;
    using System.ServiceProcess;
    using System.Management;
    using System.Runtime.InteropServices;


    /// <summary>
    /// BlueFace_Page.xaml 的互動邏輯
    /// </summary>
    public partial class BlueFace : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector
    {                    
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.canvas = ((System.Windows.Controls.Canvas)(target));
            return;
            case 2:
            this.BG = ((System.Windows.Controls.Image)(target));
            return;
            case 3:
            this.CPUFAN1D = ((System.Windows.Controls.Image)(target));
            return;
            case 4:
            this.CPUFAN1L = ((System.Windows.Controls.Image)(target));
            return;
            case 5:
            this.CPUFAN1F = ((System.Windows.Controls.Frame)(target));
            return;
            case 6:
            this.CPUFAN2D = ((System.Windows.Controls.Image)(target));
            return;
            case 7:
            this.CPUFAN2L = ((System.Windows.Controls.Image)(target));
            return;
            case 8:
            this.CPUFAN2F = ((System.Windows.Controls.Frame)(target));
            return;
            case 9:
            this.USB31D = ((System.Windows.Controls.Image)(target));
            return;
            case 10:
            this.USB31L = ((System.Windows.Controls.Image)(target));
            return;
            case 11:
            this.L_USB31D = ((System.Windows.Controls.Image)(target));
            return;
            case 12:
            this.L_USB31L = ((System.Windows.Controls.Image)(target));
            return;
            case 13:
            this.USB31F = ((System.Windows.Controls.Frame)(target));
            return;
            case 14:
            this.X16PCIE1D = ((System.Windows.Controls.Image)(target));
            return;
            case 15:
            this.X16PCIE1L = ((System.Windows.Controls.Image)(target));
            return;
            case 16:
            this.X16PCIE2D = ((System.Windows.Controls.Image)(target));
            return;
            case 17:
            this.X16PCIE2L = ((System.Windows.Controls.Image)(target));
            return;
            case 18:
            this.X16PCIE3D = ((System.Windows.Controls.Image)(target));
            return;
            case 19:
            this.X16PCIE3L = ((System.Windows.Controls.Image)(target));
            return;
            case 20:
            this.L_X16PCIED = ((System.Windows.Controls.Image)(target));
            return;
            case 21:
            this.L_X16PCIEL = ((System.Windows.Controls.Image)(target));
            return;
            case 22:
            this.X16PCIE1F = ((System.Windows.Controls.Frame)(target));
            return;
            case 23:
            this.X16PCIE2F = ((System.Windows.Controls.Frame)(target));
            return;
            case 24:
            this.X16PCIE3F = ((System.Windows.Controls.Frame)(target));
            return;
            case 25:
            this.X1PCIE1D = ((System.Windows.Controls.Image)(target));
            return;
            case 26:
            this.X1PCIE1L = ((System.Windows.Controls.Image)(target));
            return;
            case 27:
            this.X1PCIE2D = ((System.Windows.Controls.Image)(target));
            return;
            case 28:
            this.X1PCIE2L = ((System.Windows.Controls.Image)(target));
            return;
            case 29:
            this.X1PCIE3D = ((System.Windows.Controls.Image)(target));
            return;
            case 30:
            this.X1PCIE3L = ((System.Windows.Controls.Image)(target));
            return;
            case 31:
            this.X1PCIE4D = ((System.Windows.Controls.Image)(target));
            return;
            case 32:
            this.X1PCIE4L = ((System.Windows.Controls.Image)(target));
            return;
            case 33:
            this.L_X1PCIED = ((System.Windows.Controls.Image)(target));
            return;
            case 34:
            this.L_X1PCIEL = ((System.Windows.Controls.Image)(target));
            return;
            case 35:
            this.X1PCIE1F = ((System.Windows.Controls.Frame)(target));
            return;
            case 36:
            this.X1PCIE2F = ((System.Windows.Controls.Frame)(target));
            return;
            case 37:
            this.X1PCIE3F = ((System.Windows.Controls.Frame)(target));
            return;
            case 38:
            this.X1PCIE4F = ((System.Windows.Controls.Frame)(target));
            return;
            case 39:
            this.M2D = ((System.Windows.Controls.Image)(target));
            return;
            case 40:
            this.M2L = ((System.Windows.Controls.Image)(target));
            return;
            case 41:
            this.L_M2D = ((System.Windows.Controls.Image)(target));
            return;
            case 42:
            this.L_M2L = ((System.Windows.Controls.Image)(target));
            return;
            case 43:
            this.M2F = ((System.Windows.Controls.Frame)(target));
            return;
            case 44:
            this.SATA78D = ((System.Windows.Controls.Image)(target));
            return;
            case 45:
            this.SATA78L = ((System.Windows.Controls.Image)(target));
            return;
            case 46:
            this.L_SATA78D = ((System.Windows.Controls.Image)(target));
            return;
            case 47:
            this.L_SATA78L = ((System.Windows.Controls.Image)(target));
            return;
            case 48:
            this.SATA78F = ((System.Windows.Controls.Frame)(target));
            return;
            case 49:
            this.SATA910D = ((System.Windows.Controls.Image)(target));
            return;
            case 50:
            this.SATA910L = ((System.Windows.Controls.Image)(target));
            return;
            case 51:
            this.L_SATA910D = ((System.Windows.Controls.Image)(target));
            return;
            case 52:
            this.L_SATA910L = ((System.Windows.Controls.Image)(target));
            return;
            case 53:
            this.SATA910F = ((System.Windows.Controls.Frame)(target));
            return;
            case 54:
            this.RUSB30D = ((System.Windows.Controls.Image)(target));
            return;
            case 55:
            this.RUSB30L = ((System.Windows.Controls.Image)(target));
            return;
            case 56:
            this.L_RUSB30D = ((System.Windows.Controls.Image)(target));
            return;
            case 57:
            this.L_RUSB30L = ((System.Windows.Controls.Image)(target));
            return;
            case 58:
            this.RUSB30F = ((System.Windows.Controls.Frame)(target));
            return;
            case 59:
            this.RLANUSB30D = ((System.Windows.Controls.Image)(target));
            return;
            case 60:
            this.RLANUSB30L = ((System.Windows.Controls.Image)(target));
            return;
            case 61:
            this.L_RLANUSB30D = ((System.Windows.Controls.Image)(target));
            return;
            case 62:
            this.L_RLANUSB30L = ((System.Windows.Controls.Image)(target));
            return;
            case 63:
            this.RLANUSB30F = ((System.Windows.Controls.Frame)(target));
            return;
            case 64:
            this.RLANUSB302D = ((System.Windows.Controls.Image)(target));
            return;
            case 65:
            this.RLANUSB302L = ((System.Windows.Controls.Image)(target));
            return;
            case 66:
            this.L_RLANUSB302D = ((System.Windows.Controls.Image)(target));
            return;
            case 67:
            this.L_RLANUSB302L = ((System.Windows.Controls.Image)(target));
            return;
            case 68:
            this.RLANUSB302F = ((System.Windows.Controls.Frame)(target));
            return;
            case 69:
            this.WIFID = ((System.Windows.Controls.Image)(target));
            return;
            case 70:
            this.WIFIL = ((System.Windows.Controls.Image)(target));
            return;
            case 71:
            this.L_WIFID = ((System.Windows.Controls.Image)(target));
            return;
            case 72:
            this.L_WIFIL = ((System.Windows.Controls.Image)(target));
            return;
            case 73:
            this.WIFIF = ((System.Windows.Controls.Frame)(target));
            return;
            case 74:
            this.SYSFAN1D = ((System.Windows.Controls.Image)(target));
            return;
            case 75:
            this.SYSFAN1L = ((System.Windows.Controls.Image)(target));
            return;
            case 76:
            this.SYSFAN2D = ((System.Windows.Controls.Image)(target));
            return;
            case 77:
            this.SYSFAN2L = ((System.Windows.Controls.Image)(target));
            return;
            case 78:
            this.SYSFAN3D = ((System.Windows.Controls.Image)(target));
            return;
            case 79:
            this.SYSFAN3L = ((System.Windows.Controls.Image)(target));
            return;
            case 80:
            this.SYSFAN1F = ((System.Windows.Controls.Frame)(target));
            return;
            case 81:
            this.SYSFAN2F = ((System.Windows.Controls.Frame)(target));
            return;
            case 82:
            this.SYSFAN3F = ((System.Windows.Controls.Frame)(target));
            return;
            case 83:
            this.OTPFAN1D = ((System.Windows.Controls.Image)(target));
            return;
            case 84:
            this.OTPFAN1L = ((System.Windows.Controls.Image)(target));
            return;
            case 85:
            this.OTPFAN2D = ((System.Windows.Controls.Image)(target));
            return;
            case 86:
            this.OTPFAN2L = ((System.Windows.Controls.Image)(target));
            return;
            case 87:
            this.OTPFAN1F = ((System.Windows.Controls.Frame)(target));
            return;
            case 88:
            this.OTPFAN2F = ((System.Windows.Controls.Frame)(target));
            return;
            case 89:
            this.BackControl = ((System.Windows.Controls.Image)(target));
            return;
            case 90:
            this.USB31BF = ((System.Windows.Controls.Frame)(target));
            return;
            case 91:
            this.RUSB30BF = ((System.Windows.Controls.Frame)(target));
            return;
            case 92:
            this.RLANUSB30BF = ((System.Windows.Controls.Frame)(target));
            return;
            case 93:
            this.RLANUSB302BF = ((System.Windows.Controls.Frame)(target));
            return;
            case 94:
            this.m_control1 = ((System.Windows.Controls.TextBlock)(target));
            
            #line 3265 "..\..\BlueFace_Page.xaml"
            this.m_control1.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.m_control1_MouseLeftButtonDown);
            
            #line default
            
            #line 3265 "..\..\BlueFace_Page.xaml"
            this.m_control1.MouseEnter += new System.Windows.Input.MouseEventHandler(this.m_control1_MouseEnter);
            
            #line default
            
            #line 3265 "..\..\BlueFace_Page.xaml"
            this.m_control1.MouseLeave += new System.Windows.Input.MouseEventHandler(this.m_control1_MouseLeave);
            
            #line default
            return;
            case 95:
            this.m_control2 = ((System.Windows.Controls.TextBlock)(target));
            
            #line 3284 "..\..\BlueFace_Page.xaml"
            this.m_control2.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.m_control2_MouseLeftButtonDown);
            
            #line default
            
            #line 3284 "..\..\BlueFace_Page.xaml"
            this.m_control2.MouseEnter += new System.Windows.Input.MouseEventHandler(this.m_control2_MouseEnter);
            
            #line default
            
            #line 3284 "..\..\BlueFace_Page.xaml"
            this.m_control2.MouseLeave += new System.Windows.Input.MouseEventHandler(this.m_control2_MouseLeave);
            
            #line default
            return;
            case 96:
            this.m_control3 = ((System.Windows.Controls.TextBlock)(target));
            
            #line 3303 "..\..\BlueFace_Page.xaml"
            this.m_control3.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.m_control3_MouseLeftButtonDown);
            
            #line default
            
            #line 3303 "..\..\BlueFace_Page.xaml"
            this.m_control3.MouseEnter += new System.Windows.Input.MouseEventHandler(this.m_control3_MouseEnter);
            
            #line default
            
            #line 3303 "..\..\BlueFace_Page.xaml"
            this.m_control3.MouseLeave += new System.Windows.Input.MouseEventHandler(this.m_control3_MouseLeave);
            
            #line default
            return;
            case 97:
            this.m_control4 = ((System.Windows.Controls.TextBlock)(target));
            
            #line 3322 "..\..\BlueFace_Page.xaml"
            this.m_control4.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.m_control4_MouseLeftButtonDown);
            
            #line default
            
            #line 3322 "..\..\BlueFace_Page.xaml"
            this.m_control4.MouseEnter += new System.Windows.Input.MouseEventHandler(this.m_control4_MouseEnter);
            
            #line default
            
            #line 3322 "..\..\BlueFace_Page.xaml"
            this.m_control4.MouseLeave += new System.Windows.Input.MouseEventHandler(this.m_control4_MouseLeave);
            
            #line default
            return;
            case 98:
            this.m_control5 = ((System.Windows.Controls.TextBlock)(target));
            
            #line 3341 "..\..\BlueFace_Page.xaml"
            this.m_control5.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.m_control5_MouseLeftButtonDown);
            
            #line default
            
            #line 3341 "..\..\BlueFace_Page.xaml"
            this.m_control5.MouseEnter += new System.Windows.Input.MouseEventHandler(this.m_control5_MouseEnter);
            
            #line default
            
            #line 3341 "..\..\BlueFace_Page.xaml"
            this.m_control5.MouseLeave += new System.Windows.Input.MouseEventHandler(this.m_control5_MouseLeave);
            
            #line default
            return;
            case 99:
            this.m_control6 = ((System.Windows.Controls.TextBlock)(target));
            
            #line 3360 "..\..\BlueFace_Page.xaml"
            this.m_control6.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.m_control6_MouseLeftButtonDown);
            
            #line default
            
            #line 3360 "..\..\BlueFace_Page.xaml"
            this.m_control6.MouseEnter += new System.Windows.Input.MouseEventHandler(this.m_control6_MouseEnter);
            
            #line default
            
            #line 3360 "..\..\BlueFace_Page.xaml"
            this.m_control6.MouseLeave += new System.Windows.Input.MouseEventHandler(this.m_control6_MouseLeave);
            
            #line default
            return;
            case 100:
            this.m_control7 = ((System.Windows.Controls.TextBlock)(target));
            
            #line 3379 "..\..\BlueFace_Page.xaml"
            this.m_control7.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.m_control7_MouseLeftButtonDown);
            
            #line default
            
            #line 3379 "..\..\BlueFace_Page.xaml"
            this.m_control7.MouseEnter += new System.Windows.Input.MouseEventHandler(this.m_control7_MouseEnter);
            
            #line default
            
            #line 3379 "..\..\BlueFace_Page.xaml"
            this.m_control7.MouseLeave += new System.Windows.Input.MouseEventHandler(this.m_control7_MouseLeave);
            
            #line default
            return;
            case 101:
            this.m_control8 = ((System.Windows.Controls.TextBlock)(target));
            
            #line 3398 "..\..\BlueFace_Page.xaml"
            this.m_control8.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.m_control8_MouseLeftButtonDown);
            
            #line default
            
            #line 3398 "..\..\BlueFace_Page.xaml"
            this.m_control8.MouseEnter += new System.Windows.Input.MouseEventHandler(this.m_control8_MouseEnter);
            
            #line default
            
            #line 3398 "..\..\BlueFace_Page.xaml"
            this.m_control8.MouseLeave += new System.Windows.Input.MouseEventHandler(this.m_control8_MouseLeave);
            
            #line default
            return;
            case 102:
            this.m_control9 = ((System.Windows.Controls.TextBlock)(target));
            
            #line 3417 "..\..\BlueFace_Page.xaml"
            this.m_control9.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.m_control9_MouseLeftButtonDown);
            
            #line default
            
            #line 3417 "..\..\BlueFace_Page.xaml"
            this.m_control9.MouseEnter += new System.Windows.Input.MouseEventHandler(this.m_control9_MouseEnter);
            
            #line default
            
            #line 3417 "..\..\BlueFace_Page.xaml"
            this.m_control9.MouseLeave += new System.Windows.Input.MouseEventHandler(this.m_control9_MouseLeave);
            
            #line default
            return;
            case 103:
            this.m_control10 = ((System.Windows.Controls.TextBlock)(target));
            
            #line 3436 "..\..\BlueFace_Page.xaml"
            this.m_control10.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.m_control10_MouseLeftButtonDown);
            
            #line default
            
            #line 3436 "..\..\BlueFace_Page.xaml"
            this.m_control10.MouseEnter += new System.Windows.Input.MouseEventHandler(this.m_control10_MouseEnter);
            
            #line default
            
            #line 3436 "..\..\BlueFace_Page.xaml"
            this.m_control10.MouseLeave += new System.Windows.Input.MouseEventHandler(this.m_control10_MouseLeave);
            
            #line default
            return;
            case 104:
            this.m_control11 = ((System.Windows.Controls.TextBlock)(target));
            
            #line 3455 "..\..\BlueFace_Page.xaml"
            this.m_control11.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.m_control11_MouseLeftButtonDown);
            
            #line default
            
            #line 3455 "..\..\BlueFace_Page.xaml"
            this.m_control11.MouseEnter += new System.Windows.Input.MouseEventHandler(this.m_control11_MouseEnter);
            
            #line default
            
            #line 3455 "..\..\BlueFace_Page.xaml"
            this.m_control11.MouseLeave += new System.Windows.Input.MouseEventHandler(this.m_control11_MouseLeave);
            
            #line default
            return;
            case 105:
            this.m_control12 = ((System.Windows.Controls.TextBlock)(target));
            
            #line 3474 "..\..\BlueFace_Page.xaml"
            this.m_control12.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.m_control12_MouseLeftButtonDown);
            
            #line default
            
            #line 3474 "..\..\BlueFace_Page.xaml"
            this.m_control12.MouseEnter += new System.Windows.Input.MouseEventHandler(this.m_control12_MouseEnter);
            
            #line default
            
            #line 3474 "..\..\BlueFace_Page.xaml"
            this.m_control12.MouseLeave += new System.Windows.Input.MouseEventHandler(this.m_control12_MouseLeave);
            
            #line default
            return;
            case 106:
            this.m_control13 = ((System.Windows.Controls.TextBlock)(target));
            
            #line 3493 "..\..\BlueFace_Page.xaml"
            this.m_control13.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.m_control13_MouseLeftButtonDown);
            
            #line default
            
            #line 3493 "..\..\BlueFace_Page.xaml"
            this.m_control13.MouseEnter += new System.Windows.Input.MouseEventHandler(this.m_control13_MouseEnter);
            
            #line default
            
            #line 3493 "..\..\BlueFace_Page.xaml"
            this.m_control13.MouseLeave += new System.Windows.Input.MouseEventHandler(this.m_control13_MouseLeave);
            
            #line default
            return;
            case 107:
            this.m_apply = ((System.Windows.Controls.Button)(target));
            
            #line 3510 "..\..\BlueFace_Page.xaml"
            this.m_apply.Click += new System.Windows.RoutedEventHandler(this.m_apply_Click);
            
            #line default
            return;
            case 108:
            this.m_rtbInfo = ((System.Windows.Controls.RichTextBox)(target));
            return;
            }
            this._contentLoaded = true;
        }
        
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        internal struct TokPriv1Luid
        { 
            public int Count; 
            public long Luid; 
            public int Attr; 
        } 

        private delegate void UpdateUI();
    }
}
