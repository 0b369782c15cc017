#pragma warning disable 1591

namespace ECO.Toolkit {
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Imaging;
    
    
    /// <summary>
    /// BottomInfo.xaml 的互動邏輯
    /// </summary>
    public class BottomInfo : System.Windows.Controls.UserControl, System.Windows.Markup.IComponentConnector
    {
        internal Canvas Canvas_Control;
        private bool _contentLoaded;

        public BottomInfo(string m_OS, string m_Market, string m_MBV, string m_VGA, string m_VGAV, LanguageCenterGreen langCenterG)
        {
            InitializeComponent();

            Image infoImage = new Image();
            infoImage.Source = new BitmapImage(new Uri("pack://application:,,,/Image/Green/info.png"));
            infoImage.Width = 183;
            infoImage.Height = 99;
            Canvas.SetLeft(infoImage, 5);
            Canvas.SetTop(infoImage, 2);
            Canvas_Control.Children.Add(infoImage);

            GreenInfoRTB infoText = new GreenInfoRTB(m_OS, m_Market, m_MBV, m_VGA, m_VGAV, langCenterG);
            Canvas.SetLeft(infoText, 183);
            Canvas.SetTop(infoText, 8);
            Canvas_Control.Children.Add(infoText);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent()
        {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/ECO Center Pro;component/toolkit/bottominfo.xaml", System.UriKind.Relative);

#line 1 "..\..\..\Toolkit\BottomInfo.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);

#line default
#line hidden
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.Canvas_Control = ((System.Windows.Controls.Canvas)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}
