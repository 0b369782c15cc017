#pragma warning disable 1591

namespace ECO {
    using System;
    using System.Diagnostics;
    using System.Reflection;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Media.Imaging;
    
    
    /// <summary>
    /// InfoWindow
    /// </summary>
    public class InfoWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector
    { 
        private Button m_close;
        private string m_col;

        internal Canvas Canvas_Main;
        internal Image AA;
        internal TextBlock TextBlock_Information;
        internal TextBlock m_lblUrl;
        private bool _contentLoaded;

        public InfoWindow(string col)
        {
            InitializeComponent();

            m_col = col;
            AA.Source = new BitmapImage(new Uri("pack://application:,,,/Image/info_bg.png"));

            m_close = new Button();
            m_close.Width = 25;
            m_close.Height = 25;
            m_close.Click += new RoutedEventHandler(m_close_Click);
            m_close.Style = Application.Current.FindResource("Style_Button_Close") as Style;
            Canvas.SetLeft(m_close, 414);
            Canvas.SetTop(m_close, 11);
            Canvas_Main.Children.Add(m_close);

            string title = (m_col == "Green") ? "ECO CENTER PRO Information" : "ECO CENTER Information";
            string version = Assembly.GetExecutingAssembly().GetName().Version.ToString();

            InlineCollection lines = TextBlock_Information.Inlines;
            lines.Add(new Run(title));
            lines.Add(new LineBreak());
            lines.Add(new LineBreak());
            lines.Add(new Run("Version\u00A0 " + version));
            lines.Add(new LineBreak());
            lines.Add(new Run("Copyright © 2015 Example Vendor Inc."));
            lines.Add(new LineBreak());
            lines.Add(new Run("All Rights Reserved."));
        }

        private void m_close_Click(object sender, RoutedEventArgs e)
        {
            Hide();
        }

        private void ThumbTop_Move(object sender, MouseButtonEventArgs e)
        {
            DragMove();
        }

        private void m_lblUrl_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Process.Start("explorer.exe", "http://www.vendor.example/");
        }

        private void m_lblUrl_MouseEnter(object sender, MouseEventArgs e)
        {
            Color hoverColor;

            if (m_col == "Green")
            {
                hoverColor = Color.FromArgb(255, 124, 237, 45);
            }
            else if (m_col == "White")
            {
                hoverColor = Color.FromArgb(255, 150, 150, 150);
            }
            else
            {
                hoverColor = Color.FromArgb(255, 0, 150, 255);
            }

            m_lblUrl.Foreground = new SolidColorBrush(hoverColor);
            this.Cursor = Cursors.Hand;
        }

        private void m_lblUrl_MouseLeave(object sender, MouseEventArgs e)
        {
            m_lblUrl.Foreground = Brushes.White;
            this.Cursor = Cursors.Arrow;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent()
        {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/ECO Center Pro;component/infowindow.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.Canvas_Main = ((System.Windows.Controls.Canvas)(target));
            return;
            case 2:
            this.AA = ((System.Windows.Controls.Image)(target));
            return;
            case 3:
            this.TextBlock_Information = ((System.Windows.Controls.TextBlock)(target));
            return;
            case 4:
            
            #line 4692 "..\..\infoWindow.xaml"
            ((System.Windows.Controls.Primitives.Thumb)(target)).PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.ThumbTop_Move);
            
            #line default
            return;
            case 5:
            this.m_lblUrl = ((System.Windows.Controls.TextBlock)(target));
            
            #line 4717 "..\..\infoWindow.xaml"
            this.m_lblUrl.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.m_lblUrl_MouseLeftButtonDown);
            
            #line default
            
            #line 4717 "..\..\infoWindow.xaml"
            this.m_lblUrl.MouseEnter += new System.Windows.Input.MouseEventHandler(this.m_lblUrl_MouseEnter);
            
            #line default
            
            #line 4717 "..\..\infoWindow.xaml"
            this.m_lblUrl.MouseLeave += new System.Windows.Input.MouseEventHandler(this.m_lblUrl_MouseLeave);
            
            #line default
            return;
            }
            this._contentLoaded = true;
        }
    }
}
