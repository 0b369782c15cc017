/*
 * A WPF user control that draws a fan curve as two or four draggable ball images on an inner
 * DragCanvas, joined by line paths, with one more line from BG1's left edge to the first ball and
 * one from the last ball to BG1's right edge. The constructor places the balls and calls
 * SetDragLayout, which reads their positions to build the lines. On a press, the mouse handlers
 * capture a ball; on each move they hold it between its neighbours and move the line ends that
 * touch it; on release they let it go. Callers place points with the SetPosition methods and read
 * them back with the GetCurrent methods, which turn pixels into °C and fan percent on a CPU or a
 * SYS scale. UpdateUIRepresentation turns every ball position into text held in read-only
 * dependency properties, which ShowValueTip shows beside a ball, and it invokes the data-context
 * callback after each update.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;
using System.Windows.Media;

using System;
using System.Windows.Input;

namespace ECO.Toolkit
{
    /// <summary>
    /// Class <b>SmartFanControl</b>.
    /// 
    /// Smart fan control panel with draggable fan curve points.
    /// </summary>
    /// <remarks>
    /// Shows the smart fan curve for the CPU or system fan.
    /// </remarks>
    public partial class SmartFanControl : UserControl
    {
        #region Variables

        /// <summary>
        /// Cursor position, relative to this control, taken at mouse-down; rect1_MouseMove measures
        /// each move as the difference from it.
        /// </summary>
        private Point origCursorLocation;
        /// <summary>
        /// Canvas offsets of the ball at mouse-down, from ResolveOffset; during a drag the new
        /// offset is this value plus or minus the cursor's travel.
        /// </summary>
        private double origHorizOffset, origVertOffset;
        /// <summary>
        /// True from mouse-down to mouse-up; rect1_MouseMove ignores moves while it is false, and
        /// the value is republished as MouseStatus.
        /// </summary>
        private bool isDragInProgress;
        /// <summary>
        /// Whether the drag works on Left/Top or on Right/Bottom. The constructor and the
        /// SetPosition methods set Left and Top on each ball, so for these balls ResolveOffset
        /// makes both flags true, and the line-end math in rect1_MouseMove treats the offsets as
        /// Left and Top.
        /// </summary>
        private bool modifyLeftOffset, modifyTopOffset;
        /// <summary>
        /// Backing field for ElementBeingDragged; a ball stored here holds the mouse capture.
        /// </summary>
        private UIElement elementBeingDragged;

        /// <summary>
        /// Copied from the motherboard variable in the constructor. When false, ellipse2 and
        /// ellipse3 are never added to DragCanvas, pPath3 and pPath4 are never created, and pPath2
        /// joins ellipse1 straight to ellipse4.
        /// </summary>
        private bool bSmartFanControl_4_Points = false;
        /// <summary>
        /// pPath1 and pPath5 are children of BG1, so their geometries use BG1 coordinates with
        /// DragCanvas's offset added; pPath2 to pPath4 are children of DragCanvas and use its
        /// coordinates as they are.
        /// </summary>
        private Path pPath1;
        /// <summary>
        /// Geometry of the line from BG1's left edge to ellipse1's centre; it is kept so that drag
        /// and SetPosition code can move its end point in place.
        /// </summary>
        private LineGeometry link_pPath1;
        private Path pPath2;
        /// <summary>
        /// Starts at ellipse1's centre and ends at ellipse2's centre in four-point mode, or at
        /// ellipse4's centre in two-point mode.
        /// </summary>
        private LineGeometry link_pPath2;
        private Path pPath3;
        /// <summary>
        /// Line from ellipse2 to ellipse3; it exists only in four-point mode.
        /// </summary>
        private LineGeometry link_pPath3;
        private Path pPath4;
        /// <summary>
        /// Line from ellipse3 to ellipse4; it exists only in four-point mode.
        /// </summary>
        private LineGeometry link_pPath4;
        private Path pPath5;
        /// <summary>
        /// Line from ellipse4's centre to BG1's right edge at height 20.
        /// </summary>
        private LineGeometry link_pPath5;
        /// <summary>
        /// Taken from the motherboard variable's Image_Path and placed into every pack URI that
        /// loads a ball image.
        /// </summary>
        private string sPath;
        /// <summary>
        /// Scale selector. GetCurrent…Degree uses the SYS factor only for "SYS" and the CPU factor
        /// for any other value, while ShowValueTip shows CPU text only for "CPU" and SYS text for
        /// any other value.
        /// </summary>
        private string sTag;
        /// <summary>
        /// Load flags stored by the SetPosition methods and read back through SmartFanLoad and
        /// SmartFanLoadEnd; nothing else in this class reads them.
        /// </summary>
        private bool bLOAD = false;
        private bool bLOADEND = false;
        
        /// <summary>
        /// Invoked at mouse-down, at mouse-up and at the end of each UpdateUIRepresentation; its
        /// return value is not used.
        /// </summary>
        private Func<object> customDataContextCallback = null;
        /// <summary>
        /// Invoked only at mouse-up, after the first callback.
        /// </summary>
        private Func<object> customDataContextCallback2 = null;
        /// <summary>
        /// MouseStatus's Read-Only Dependency Property key
        /// </summary>
        private static readonly DependencyPropertyKey MouseStatusPropertyKey
            = DependencyProperty.RegisterReadOnly("MouseStatus",
            typeof(bool), typeof(SmartFanControl),
            new PropertyMetadata(false));

        /// <summary>
        /// MouseStatus's Read-Only Dependency Property
        /// </summary>
        public static readonly DependencyProperty MouseStatusProperty
            = MouseStatusPropertyKey.DependencyProperty;

        /// <summary>
        /// Text for ellipse1 on the CPU scale, rewritten by each UpdateUIRepresentation call; the
        /// key is private, so only this class can set the value, while outside code reads it
        /// through MoveCPUPointMin.
        /// </summary>
        private static readonly DependencyPropertyKey MoveCPUPointMinPropertyKey
            = DependencyProperty.RegisterReadOnly("MoveCPUPointMin",
            typeof(string), typeof(SmartFanControl),
            new PropertyMetadata(""));

        /// <summary>
        /// MoveCPUPointMin's Read-Only Dependency Property
        /// </summary>
        public static readonly DependencyProperty MoveCPUPointMinProperty
            = MoveCPUPointMinPropertyKey.DependencyProperty;

        /// <summary>
        /// Text for ellipse2 on the CPU scale, set by UpdateUIRepresentation through this private
        /// key.
        /// </summary>
        private static readonly DependencyPropertyKey MoveCPUPointMin_2PropertyKey
            = DependencyProperty.RegisterReadOnly("MoveCPUPointMin_2",
            typeof(string), typeof(SmartFanControl),
            new PropertyMetadata(""));

        /// <summary>
        /// MoveCPUPointMin_2's Read-Only Dependency Property
        /// </summary>
        public static readonly DependencyProperty MoveCPUPointMin_2Property
            = MoveCPUPointMin_2PropertyKey.DependencyProperty;

        /// <summary>
        /// Text for ellipse1 on the SYS scale, set by UpdateUIRepresentation through this private
        /// key.
        /// </summary>
        private static readonly DependencyPropertyKey MoveSYSPointMinPropertyKey
            = DependencyProperty.RegisterReadOnly("MoveSYSPointMin",
            typeof(string), typeof(SmartFanControl),
            new PropertyMetadata(""));

        /// <summary>
        /// MoveSYSPointMin's Read-Only Dependency Property
        /// </summary>
        public static readonly DependencyProperty MoveSYSPointMinProperty
            = MoveSYSPointMinPropertyKey.DependencyProperty;

        /// <summary>
        /// Text for ellipse2 on the SYS scale, set by UpdateUIRepresentation through this private
        /// key.
        /// </summary>
        private static readonly DependencyPropertyKey MoveSYSPointMin_2PropertyKey
            = DependencyProperty.RegisterReadOnly("MoveSYSPointMin_2",
            typeof(string), typeof(SmartFanControl),
            new PropertyMetadata(""));

        /// <summary>
        /// MoveSYSPointMin_2's Read-Only Dependency Property
        /// </summary>
        public static readonly DependencyProperty MoveSYSPointMin_2Property
            = MoveSYSPointMin_2PropertyKey.DependencyProperty;

        /// <summary>
        /// Text for ellipse4, the right-hand end point, on the CPU scale.
        /// </summary>
        private static readonly DependencyPropertyKey MoveCPUPointMaxPropertyKey
            = DependencyProperty.RegisterReadOnly("MoveCPUPointMax",
            typeof(string), typeof(SmartFanControl),
            new PropertyMetadata(""));

        /// <summary>
        /// MoveCPUPointMax's Read-Only Dependency Property
        /// </summary>
        public static readonly DependencyProperty MoveCPUPointMaxProperty
            = MoveCPUPointMaxPropertyKey.DependencyProperty;

        /// <summary>
        /// Text for ellipse3 on the CPU scale; the _2 pair of Max names goes with ellipse3, just as
        /// the _2 pair of Min names goes with ellipse2.
        /// </summary>
        private static readonly DependencyPropertyKey MoveCPUPointMax_2PropertyKey
            = DependencyProperty.RegisterReadOnly("MoveCPUPointMax_2",
            typeof(string), typeof(SmartFanControl),
            new PropertyMetadata(""));

        /// <summary>
        /// MoveCPUPointMax_2's Read-Only Dependency Property
        /// </summary>
        public static readonly DependencyProperty MoveCPUPointMax_2Property
            = MoveCPUPointMax_2PropertyKey.DependencyProperty;

        /// <summary>
        /// Text for ellipse4 on the SYS scale.
        /// </summary>
        private static readonly DependencyPropertyKey MoveSYSPointMaxPropertyKey
            = DependencyProperty.RegisterReadOnly("MoveSYSPointMax",
            typeof(string), typeof(SmartFanControl),
            new PropertyMetadata(""));

        /// <summary>
        /// MoveSYSPointMax's Read-Only Dependency Property
        /// </summary>
        public static readonly DependencyProperty MoveSYSPointMaxProperty
            = MoveSYSPointMaxPropertyKey.DependencyProperty;

        /// <summary>
        /// Text for ellipse3 on the SYS scale.
        /// </summary>
        private static readonly DependencyPropertyKey MoveSYSPointMax_2PropertyKey
            = DependencyProperty.RegisterReadOnly("MoveSYSPointMax_2",
            typeof(string), typeof(SmartFanControl),
            new PropertyMetadata(""));

        /// <summary>
        /// MoveSYSPointMax_2's Read-Only Dependency Property
        /// </summary>
        public static readonly DependencyProperty MoveSYSPointMax_2Property
            = MoveSYSPointMax_2PropertyKey.DependencyProperty;
           
        /// <summary>
        /// Gets/sets whether the user control should allow dragging.
        /// This is a dependency property.
        /// </summary>
        public bool AllowDragging
        {
            get { return (bool)GetValue(AllowDraggingProperty); }
            set { SetValue(AllowDraggingProperty, value); }
        }
        /// <summary>
        /// Defaults to true; when false, the ElementBeingDragged setter stores null and its getter
        /// returns null, so a mouse-down starts no drag.
        /// </summary>
        public static readonly DependencyProperty AllowDraggingProperty =
            DependencyProperty.Register(
            "AllowDragging",
            typeof(bool),
            typeof(SmartFanControl),
            new PropertyMetadata(true));

        #region Methods for DP's "CanBeDragged" attached property

        /// <summary>
        /// Gets the value of the CanBeDragged property
        /// for the specified UIElement.
        /// </summary>
        public static bool GetCanBeDragged(UIElement uiElement)
        {
            // A null element counts as not draggable, which makes the ElementBeingDragged setter
            // clear its field when given null.
            if (uiElement == null)
                return false;

            // The attached property defaults to true, so any element on which it was never set may
            // be dragged.
            return (bool)uiElement.GetValue(CanBeDraggedProperty);
        }

        /// <summary>
        /// Sets the CanBeDragged property for the specified UIElement.
        /// </summary>
        public static void SetCanBeDragged(UIElement uiElement, bool value)
        {
            // A null element is ignored rather than raising an error.
            if (uiElement != null)
                uiElement.SetValue(CanBeDraggedProperty, value);
        }

        /// <summary>
        /// Gets/sets whether the user control should allow dragging elements
        /// out of view.  Normally this is not allowed, but setting this to
        /// true can allow this user control to work with an unlimited area.
        /// This is a dependency property.
        /// </summary>
        public bool AllowDragOutOfView
        {
            get { return (bool)GetValue(AllowDragOutOfViewProperty); }
            set { SetValue(AllowDragOutOfViewProperty, value); }
        }
        /// <summary>
        /// Defaults to false, which turns on the per-ball limits, the text refresh and the tip in
        /// rect1_MouseMove; when true, a ball follows the cursor with no limits and only its line
        /// ends move.
        /// </summary>
        public static readonly DependencyProperty AllowDragOutOfViewProperty =
            DependencyProperty.Register("AllowDragOutOfView",
            typeof(bool), typeof(SmartFanControl),
            new UIPropertyMetadata(false));

        /// <summary>
        /// Identifies the CanBeDragged attached property.  This field is read-only.
        /// </summary>
        public static readonly DependencyProperty CanBeDraggedProperty =
            DependencyProperty.RegisterAttached("CanBeDragged",
            typeof(bool), typeof(SmartFanControl),
            new UIPropertyMetadata(true));
         
        /// <summary>
        /// Gets/sets the UIElement that is currently being dragged.
        /// </summary>
        public UIElement ElementBeingDragged
        {
            get
            {
                // With dragging disabled, any stored element is hidden from callers.
                if (!this.AllowDragging)
                    return null;

                return elementBeingDragged;
            }
            protected set
            {
                // Capture of the previous ball is released first, so only the newly stored ball,
                // if any, holds the mouse capture afterwards.
                if (elementBeingDragged != null)
                    elementBeingDragged.ReleaseMouseCapture();

                if (!this.AllowDragging)
                {
                    elementBeingDragged = null;
                    return;
                }

                // GetCanBeDragged returns false for null, so assigning null (as mouse-up does)
                // takes the else branch and clears the field. A draggable element captures the
                // mouse, so its move and button-up events keep arriving after the cursor leaves
                // it.
                if (GetCanBeDragged(value))
                {
                    elementBeingDragged = value;
                    elementBeingDragged.CaptureMouse();
                }
                else
                {
                    elementBeingDragged = null;
                }
            }
        }
        #endregion

        #endregion Variables

        #region Constructors
        /// <summary>
        /// The four balls. ellipse1 and ellipse4 are the end points and are always shown; ellipse2
        /// and ellipse3 are the middle points and are added to DragCanvas only in four-point mode.
        /// </summary>
        Image ellipse1 = new Image();
        Image ellipse2 = new Image();
        Image ellipse3 = new Image();
        Image ellipse4 = new Image();
        /// <summary>
        /// Inner canvas that holds the balls, pPath2 to pPath4 and the value tip; all ball offsets
        /// are relative to it.
        /// </summary>
        Canvas DragCanvas = new Canvas();
                                                  
        /// <summary>
        /// Box for the value text. It is a child of DragCanvas, so ShowValueTip places it in the
        /// same coordinates as the balls.
        /// </summary>
        Border tipBorder = new Border();
        TextBlock textTip = new TextBlock();

        /// <summary>
        /// Side length of each ball in pixels. iBallWidth / 2 is integer division and gives 10, the
        /// offset from a ball's corner to its centre.
        /// </summary>
        int iBallWidth = 20;

        /// <summary>
        /// Builds the panel from the motherboard settings: sizes BG1 and DragCanvas, places
        /// ellipse1 at the bottom-left and ellipse4 at the top-right of the track, adds ellipse2
        /// and ellipse3 in four-point mode, wires the mouse handlers, then draws the lines. _sTag
        /// chooses the scale that later readings and the tip use.
        /// </summary>
        public SmartFanControl(MOTHERBOARD_VARIABLE motherboard_variable, string _sTag)
        {
            // Runs before BG1 is used below, since it connects the elements declared in the
            // control's markup.
            InitializeComponent();

            sPath = motherboard_variable.Image_Path;
            sTag = _sTag;
            bSmartFanControl_4_Points = motherboard_variable.bSmartFanControl_4_Points;

            BG1.Width = 510;
            BG1.Height = 216;
            // 312 + 20 = 332 px wide, so a ball's left offset can run from 0 to 332 - 20 = 312.
            DragCanvas.Width = 312 + iBallWidth;
            // 216 - 20 + 10 = 206 px high, so a ball resting at the bottom has top 206 - 20 = 186.
            DragCanvas.Height = BG1.Height - iBallWidth + iBallWidth / 2;
            // Places DragCanvas at left 119 - 10 = 109 and top 10 inside BG1; these two offsets
            // are added wherever a point in DragCanvas must be given in BG1 coordinates.
            Canvas.SetLeft(DragCanvas, 119 - (iBallWidth / 2));
            Canvas.SetTop(DragCanvas, (iBallWidth / 2));
            BG1.Children.Add(DragCanvas);

            ellipse1.Width = iBallWidth;
            ellipse1.Height = iBallWidth;
            ellipse1.Name = "ellipse1";

            Canvas.SetLeft(ellipse1, 0);
            // Bottom-left of the track: left 0, top 186.
            Canvas.SetTop(ellipse1, DragCanvas.Height - ellipse1.Width);
            DragCanvas.Children.Add(ellipse1);
            // Images load from a pack URI built from sPath and a fixed folder. _default is the
            // idle look, which is swapped for _over on hover and for Fanball_disable when the
            // control is disabled.
            ellipse1.Source = new BitmapImage(new Uri("Pack://application:,,," + sPath + "Green" + "\\HardwareMonitor\\Fan Control\\Smart\\Fanball-1_default.png"));
            // All balls share these handlers, which tell the balls apart by Name; that is why each
            // ball's Name is set.
            ellipse1.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(rect1_MouseLeftButtonUp);
            ellipse1.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(rect_MouseLeftButtonDown);
            ellipse1.PreviewMouseMove += new MouseEventHandler(rect1_MouseMove);
            ellipse1.MouseEnter += new MouseEventHandler(rect1_MouseEnter);
            ellipse1.MouseLeave += new MouseEventHandler(rect1_MouseLeave);

            ellipse4.Width = iBallWidth;
            ellipse4.Height = iBallWidth;
            ellipse4.Name = "ellipse4";
            // Top-right of the track: left 312, top 0.
            Canvas.SetLeft(ellipse4, DragCanvas.Width - (iBallWidth));
            Canvas.SetTop(ellipse4, 0);
            DragCanvas.Children.Add(ellipse4);
            ellipse4.Source = new BitmapImage(new Uri("Pack://application:,,," + sPath + "Green" + "\\HardwareMonitor\\Fan Control\\Smart\\Fanball-4_default.png"));
            ellipse4.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(rect1_MouseLeftButtonUp);
            ellipse4.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(rect_MouseLeftButtonDown);
            ellipse4.PreviewMouseMove += new MouseEventHandler(rect1_MouseMove);
            ellipse4.MouseEnter += new MouseEventHandler(rect1_MouseEnter);
            ellipse4.MouseLeave += new MouseEventHandler(rect1_MouseLeave);

           
            // The end balls draw above the middle balls (10) and above DragCanvas's inner lines
            // until a drag reorders them.
            Panel.SetZIndex(ellipse1, 20);
            Panel.SetZIndex(ellipse4, 20);


            // The middle balls start at fixed spots between the ends and stay there until a
            // SetPosition method or a drag moves them.
            if (motherboard_variable.bSmartFanControl_4_Points == true)
            {
                ellipse2.Width = iBallWidth;
                ellipse2.Height = iBallWidth;
                ellipse2.Name = "ellipse2";
                ellipse2.Source = new BitmapImage(new Uri("Pack://application:,,," + sPath + "Green" + "\\HardwareMonitor\\Fan Control\\Smart\\Fanball-2_default.png"));
                Canvas.SetLeft(ellipse2, 52);
                Canvas.SetTop(ellipse2, 95);
                DragCanvas.Children.Add(ellipse2);
                ellipse2.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(rect1_MouseLeftButtonUp);
                ellipse2.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(rect_MouseLeftButtonDown);
                ellipse2.PreviewMouseMove += new MouseEventHandler(rect1_MouseMove);
                ellipse2.MouseEnter += new MouseEventHandler(rect1_MouseEnter);
                ellipse2.MouseLeave += new MouseEventHandler(rect1_MouseLeave);

                ellipse3.Width = iBallWidth;
                ellipse3.Height = iBallWidth;
                ellipse3.Name = "ellipse3";
                ellipse3.Source = new BitmapImage(new Uri("Pack://application:,,," + sPath + "Green" + "\\HardwareMonitor\\Fan Control\\Smart\\Fanball-3_default.png"));
                Canvas.SetLeft(ellipse3, 70);
                Canvas.SetTop(ellipse3, 43);
                DragCanvas.Children.Add(ellipse3);
                ellipse3.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(rect1_MouseLeftButtonUp);
                ellipse3.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(rect_MouseLeftButtonDown);
                ellipse3.PreviewMouseMove += new MouseEventHandler(rect1_MouseMove);
                ellipse3.MouseEnter += new MouseEventHandler(rect1_MouseEnter);
                ellipse3.MouseLeave += new MouseEventHandler(rect1_MouseLeave);

                Panel.SetZIndex(ellipse3, 10) ;
                Panel.SetZIndex(ellipse2, 10);
            }

            // Must follow the ball placement, because SetDragLayout reads the balls' Canvas
            // positions to build the first line geometries.
            SetDragLayout(motherboard_variable);
            Panel.SetZIndex(DragCanvas, 10);
        }

        /// <summary>
        /// Picks the tip border colour by board type, builds the hidden value tip, and creates the
        /// line paths from the balls' current positions: a line from BG1's left edge to ellipse1,
        /// the links between balls inside DragCanvas, and a line from ellipse4 to BG1's right edge.
        /// </summary>
        private void SetDragLayout(MOTHERBOARD_VARIABLE _motherboard_variable)
        {
            // Black stays the border colour for any board type not handled in the switch below.
            Color highlight_color = Color.FromArgb(255, 0, 0, 0);
            Color ShareColor = Color.FromArgb(255, 165, 165, 165);
            Color LineColor = Color.FromArgb(255, 165, 165, 165);
            
            //Base on the Model to Know the Color to use for the tip border
            switch (_motherboard_variable.mb_type)
            {
                case SPECIAL_MB_TYPE.Common:
                    highlight_color = Color.FromArgb(255, 124, 237, 45); break;

                case SPECIAL_MB_TYPE.Gaming_Series:
                    highlight_color = Color.FromArgb(255, 255, 0, 0); break;

                case SPECIAL_MB_TYPE.Gaming_MPower:
                    highlight_color = Color.FromArgb(255, 255, 255, 0); break;
            }

            //Text Value for each Point Dimension, use textTip to refer to this Element
            textTip.Margin = new Thickness(1);

            //For Tip Border
            tipBorder.BorderBrush = new SolidColorBrush(highlight_color);
            tipBorder.BorderThickness = new Thickness(1);
            tipBorder.Background = System.Windows.Media.Brushes.Black;
            tipBorder.Child = textTip;

            // 99 puts the tip above the balls (10 to 20) and the lines inside DragCanvas.
            Panel.SetZIndex(tipBorder, 99);

            // Starting spot 78 - 10 - 21 = 47 and 0.8 × 20 + 1 - 10 = 7; ShowValueTip moves the
            // tip beside a ball before showing it.
            Canvas.SetLeft(tipBorder, 78 - (iBallWidth / 2) - 21);
            Canvas.SetTop(tipBorder, 0.8 * iBallWidth + 1 - (iBallWidth / 2));

            DragCanvas.Children.Add(tipBorder);

            // Stays hidden until MouseEnter or a drag calls ShowValueTip; MouseLeave hides it
            // again.
            tipBorder.Visibility = Visibility.Hidden;

            //Link Between Ball
            Point point1;
            Point point2;
            Point point3;
            Point point4;
            Point point5;
            Point point6;
            Point point7;

            // Only this branch reads the positions of ellipse2 and ellipse3, which are placed only
            // in four-point mode.
            if (_motherboard_variable.bSmartFanControl_4_Points)
            {
                //Line (1,2)
                //Line Drawing, for Left to Ball-1. MINDEGREE_LINE
                link_pPath1 = null;
                // Starts at BG1's left edge, level with ellipse1's centre: with the constructor
                // layout, 10 + 186 + 10 = 206.
                point1 = new Point(0, Canvas.GetTop(DragCanvas) + Canvas.GetTop(ellipse1) + (iBallWidth / 2));

                // ellipse1's centre in BG1 coordinates: 0 + 10 + 109 = 119 and 186 + 10 + 10 =
                // 206, so the first line starts out level.
                point2 = new Point(Canvas.GetLeft(ellipse1) + (ellipse1.Width / 2) + Canvas.GetLeft(DragCanvas),
                    Canvas.GetTop(ellipse1) + (ellipse1.Height / 2) + Canvas.GetTop(DragCanvas));

                link_pPath1 = new LineGeometry(point1, point2);

                pPath1 = new Path();
                pPath1.Stroke = new SolidColorBrush(LineColor);
                pPath1.StrokeThickness = 2;
                pPath1.Data = link_pPath1;
                BG1.Children.Add(pPath1);

                //Line (2,3)
                link_pPath2 = null;
                // The same centre in DragCanvas coordinates, because pPath2 is added to DragCanvas
                // rather than BG1.
                point3 = new Point(Canvas.GetLeft(ellipse1) + (ellipse1.Width / 2), Canvas.GetTop(ellipse1) + (ellipse1.Height / 2));
                point4 = new Point(Canvas.GetLeft(ellipse2) + (ellipse2.Width / 2), Canvas.GetTop(ellipse2) + (ellipse2.Height / 2));
                link_pPath2 = new LineGeometry(point3, point4);

                pPath2 = new Path();
                pPath2.Stroke = new SolidColorBrush(ShareColor);
                pPath2.StrokeThickness = 2;
                pPath2.Data = link_pPath2;
                DragCanvas.Children.Add(pPath2);

                //Line (3,4)
                link_pPath3 = null;
                point5 = new Point(Canvas.GetLeft(ellipse3) + (ellipse3.Width / 2), Canvas.GetTop(ellipse3) + (ellipse3.Height / 2));
                link_pPath3 = new LineGeometry(point4, point5);

                pPath3 = new Path();
                pPath3.Stroke = new SolidColorBrush(LineColor);
                pPath3.StrokeThickness = 2;
                pPath3.Data = link_pPath3;
                DragCanvas.Children.Add(pPath3);

                //Line (4,5)
                link_pPath4 = null;
                point6 = new Point(Canvas.GetLeft(ellipse4) + (ellipse4.Width / 2), Canvas.GetTop(ellipse4) + (ellipse4.Height / 2));
                link_pPath4 = new LineGeometry(point5, point6);

                pPath4 = new Path();
                pPath4.Stroke = new SolidColorBrush(LineColor);
                pPath4.StrokeThickness = 2;
                pPath4.Data = link_pPath4;
                DragCanvas.Children.Add(pPath4);
                //Line Drawing, for Right Out. MAXDEGREE_LINE
                link_pPath5 = null;
                // BG1's right edge at height 10 + 10 = 20, level with ellipse4's starting centre.
                point7 = new Point(BG1.Width, Canvas.GetTop(DragCanvas) + (iBallWidth / 2));
                // point6 is recomputed in BG1 coordinates for pPath5: 312 + 109 + 10 = 431 and 0 +
                // 10 + 10 = 20.
                point6 = new Point((Canvas.GetLeft(ellipse4) + Canvas.GetLeft(DragCanvas)) + (iBallWidth / 2),
                    (Canvas.GetTop(ellipse4) + Canvas.GetTop(DragCanvas)) + (iBallWidth / 2));
                link_pPath5 = new LineGeometry(point6, point7);
                pPath5 = new Path();
                pPath5.Stroke = new SolidColorBrush(LineColor);
                pPath5.StrokeThickness = 2;
                pPath5.Data = link_pPath5;
                BG1.Children.Add(pPath5);

            }
            else
            {
                //Line Drawing, for Left to Ball-1. MINDEGREE_LINE
                link_pPath1 = null;
                point1 = new Point(0, Canvas.GetTop(DragCanvas) + Canvas.GetTop(ellipse1) + (iBallWidth / 2));

                point2 = new Point(Canvas.GetLeft(ellipse1) + (ellipse1.Width / 2) + Canvas.GetLeft(DragCanvas),
                    Canvas.GetTop(ellipse1) + (ellipse1.Height / 2) + Canvas.GetTop(DragCanvas));

                link_pPath1 = new LineGeometry(point1, point2);

                pPath1 = new Path();
                pPath1.Stroke = new SolidColorBrush(LineColor);
                pPath1.StrokeThickness = 2;
                pPath1.Data = link_pPath1;
                BG1.Children.Add(pPath1);

                // In two-point mode pPath2 joins ellipse1 directly to ellipse4, and pPath3 and
                // pPath4 are left unset.
                link_pPath2 = null;
                point3 = new Point(Canvas.GetLeft(ellipse1) + (ellipse1.Width / 2), Canvas.GetTop(ellipse1) + (ellipse1.Height / 2));
                point4 = new Point(Canvas.GetLeft(ellipse4) + (ellipse4.Width / 2), Canvas.GetTop(ellipse4) + (ellipse4.Height / 2));
                link_pPath2 = new LineGeometry(point3, point4);

                pPath2 = new Path();
                pPath2.Stroke = new SolidColorBrush(ShareColor);
                pPath2.StrokeThickness = 2;
                pPath2.Data = link_pPath2;
                DragCanvas.Children.Add(pPath2);

                //Line Drawing, for Right Out. MAXDEGREE_LINE
                link_pPath5 = null;
                // BG1's right edge at height 20, as in four-point mode.
                point5 = new Point(BG1.Width, Canvas.GetTop(DragCanvas) + (iBallWidth / 2));
                // In two-point mode this start is ellipse4's centre in BG1 coordinates, as in
                // four-point mode.
                point4 = new Point(Canvas.GetLeft(ellipse4) + Canvas.GetLeft(DragCanvas) + (iBallWidth / 2),
                    Canvas.GetTop(ellipse4) + Canvas.GetTop(DragCanvas) + (iBallWidth / 2));
                link_pPath5 = new LineGeometry(point4, point5);
                pPath5 = new Path();
                pPath5.Stroke = new SolidColorBrush(LineColor);
                pPath5.StrokeThickness = 2;
                pPath5.Data = link_pPath5;
                BG1.Children.Add(pPath5);
            }
        }

        /// <summary>
        /// 判斷拖移點在最左或最右而設定dragging控制上的偏移值
        /// </summary>
        /// <param name="side1">Left offset.</param>
        /// <param name="side2">Right offset.</param>
        /// <param name="useSide1">Indicates which offset to modify.</param>
        /// <returns>Returns 拖移控制偏移值(left或right)值</returns>
        private static double ResolveOffset(double side1, double side2, out bool useSide1)
        {
            useSide1 = true;
            double result;
            if (double.IsNaN(side1))
            {
                if (double.IsNaN(side2))
                {
                    result = 0;
                }
                else
                {
                    result = side2;
                    useSide1 = false;
                }
            }
            else
            {
                result = side1;
            }
            return result;
        }
         
        /// <summary>
        /// 取得Rectangle方塊4個點之座標。
        /// </summary>
        /// <param name="newVertOffset">left或right的偏移量for dragging的控制項上.</param>
        /// <returns>Returns 拖移控制偏移值(四個座標tuple)值</returns>
        private Rect CalculateDragElementRect(object sender,
            double newHorizOffset, double newVertOffset)
        {
            // Builds the ball's rectangle in DragCanvas coordinates from proposed offsets; it
            // needs an active drag and throws otherwise.
            if (ElementBeingDragged == null)
                throw new InvalidOperationException(
                    "ElementBeingDragged is null.");

            Size elementSize = ElementBeingDragged.RenderSize;

            double x, y;

            if (modifyLeftOffset)
            {
                x = newHorizOffset;
            }
            else
            {
                // A Right offset counts from the canvas's right edge: a right offset of 30 on the
                // 332-wide canvas with a 20-wide ball gives x = 332 - 30 - 20 = 282.
                x = (DragCanvas.Width) - newHorizOffset - elementSize.Width;
            }

            if (modifyTopOffset)
            {
                y = newVertOffset;
            }
            else
            {
                y = (DragCanvas.Height) - newVertOffset - elementSize.Height;
            }

            Point elementLoc = new Point(x, y);
            return new Rect(elementLoc, elementSize);
        }

        /// <summary>
        /// 滑鼠左鍵拖移開始。
        /// </summary>
        /// <param name="sender">  Sender 事件原件.</param>
        /// <param name="e">  MouseButtonEventArgs 滑鼠左鍵事件args.</param>
        private void rect_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Runs the control's base preview handling with these args, then starts a drag on the
            // pressed ball.
            base.OnPreviewMouseLeftButtonDown(e);
            // e.Source is the pressed ball. The setter captures the mouse for it, or stores null
            // when dragging is off or the element may not be dragged, in which case the method
            // returns on the next line.
            ElementBeingDragged = e.Source as Image;
             
            if (ElementBeingDragged == null)
                return;

            // Cache the mouse cursor location.
            origCursorLocation = e.GetPosition(this);

            // Cache these values for, to determine
            // which corner of the control to measure offsets from.
            double left = Canvas.GetLeft(ElementBeingDragged);
            double right = Canvas.GetRight(ElementBeingDragged);
            double top = Canvas.GetTop(ElementBeingDragged);
            double bottom = Canvas.GetBottom(ElementBeingDragged);
            // For balls placed by this class, Left and Top are both set, so both flags come out
            // true and the offsets are the ball's Left and Top.
            origHorizOffset = ResolveOffset(
                left, right, out modifyLeftOffset);
            origVertOffset = ResolveOffset(
                top, bottom, out modifyTopOffset);

            // Marks the press as handled so it is not routed further.
            e.Handled = true;

            isDragInProgress = true;

            // MouseStatus becomes true before the callback runs, so a listener sees a drag in
            // progress.
            SetValue(MouseStatusPropertyKey, isDragInProgress);
            
            //更新binding的variable
            if (customDataContextCallback != null) customDataContextCallback.Invoke();
        }

        /// <summary>
        /// 滑鼠左鍵拖移結束。
        /// </summary>
        /// <param name="sender">  Sender 事件原件.</param>
        /// <param name="e">  MouseButtonEventArgs 滑鼠左鍵事件args.</param>
        private void rect1_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Ends a drag: clears the flag and MouseStatus, invokes both callbacks so that
            // listeners can read the final positions, then releases the ball.
            base.OnPreviewMouseLeftButtonUp(e);
            isDragInProgress = false;
             
            SetValue(MouseStatusPropertyKey, isDragInProgress);

            //更新binding的variable
            if (customDataContextCallback != null) customDataContextCallback.Invoke();
            
            //更新binding的variable
            if (customDataContextCallback2 != null) customDataContextCallback2.Invoke();
            
            // Done last, after the listeners ran; the setter releases the capture and clears the
            // field.
            ElementBeingDragged = null;
        }

        /// <summary>
        /// 滑鼠左鍵住著時拖移事件。
        /// </summary>
        /// <param name="sender">  Sender 事件原件.</param>
        /// <param name="e">  MouseEventArgs 滑鼠事件args.</param>
        private void rect1_MouseMove(object sender, MouseEventArgs e)
        {
            // Runs for every pointer move over a ball, but works only between a mouse-down that
            // stored a ball and the following mouse-up.
            base.OnPreviewMouseMove(e);
            if (ElementBeingDragged == null ||
                !isDragInProgress)
                return;

            // The ball that raised the event; its Name chooses the limits and which line ends
            // move.
            Image ellipse = sender as Image;

            // Get the position of the mouse cursor,
            // relative to the Canvas.
            Point cursorLocation = e.GetPosition(this);
             
            // These values will store the new offsets of the drag element.
            double newHorizontalOffset, newVerticalOffset;

            // Determine the horizontal offset.
            if (modifyLeftOffset)
            {
                // Left and Top offsets grow with the cursor's travel, while Right and Bottom
                // offsets shrink because they count from the other side. Example: left 100 at
                // mouse-down with the cursor moved 15 px right gives 115.
                newHorizontalOffset = origHorizOffset +
                    (cursorLocation.X - origCursorLocation.X);
            }
            else
            {
                newHorizontalOffset = origHorizOffset -
                    (cursorLocation.X - origCursorLocation.X);
            }

            // Determine the vertical offset.
            if (modifyTopOffset)
            {
                newVerticalOffset = origVertOffset +
                    (cursorLocation.Y - origCursorLocation.Y);
            }
            else
            {
                newVerticalOffset = origVertOffset -
                    (cursorLocation.Y - origCursorLocation.Y);
            }

            // With the default false, each ball is held on the track and in order with its
            // neighbours before it is moved.
            if (AllowDragOutOfView == false)
            {
                Rect elementRect = CalculateDragElementRect(
                ellipse, newHorizontalOffset, newVerticalOffset);
                // Its right neighbour is ellipse2 in four-point mode and ellipse4 otherwise. The
                // dragged ball is drawn above that neighbour, its left may not pass the
                // neighbour's left minus one ball width, and a left of 0 or less becomes 0.
                if (ellipse.Name == "ellipse1")             //Left drag point
                {
                    Panel.SetZIndex(ellipse1, 11);
                    Panel.SetZIndex((bSmartFanControl_4_Points == true) ? ellipse2 : ellipse4, 10);
                    // Example: with ellipse2 at left 52, a requested left of 40 becomes 52 - 20 =
                    // 32, and a requested left of -5 becomes 0.
                    if (newHorizontalOffset > (DragCanvas.Width) - iBallWidth)
                    {
                        newHorizontalOffset = (bSmartFanControl_4_Points == true) ? Canvas.GetLeft(ellipse2) - iBallWidth :
                            Canvas.GetLeft(ellipse4) - iBallWidth;
                    }
                    else if (newHorizontalOffset > ((bSmartFanControl_4_Points == true) ?
                                                Canvas.GetLeft(ellipse2) - iBallWidth :
                                                Canvas.GetLeft(ellipse4) - iBallWidth))
                    {
                        newHorizontalOffset = (bSmartFanControl_4_Points == true)
                                                ? Canvas.GetLeft(ellipse2) - iBallWidth
                                                : Canvas.GetLeft(ellipse4) - iBallWidth;
                    }
                    else if (newHorizontalOffset <= 0)
                    {
                        newHorizontalOffset = 0;
                    }

                    // A top smaller than the neighbour's, including any top of 0 or less, is
                    // raised to the neighbour's top, so ellipse1 never sits higher on screen than
                    // it; the largest allowed top is 206 - 20 = 186.
                    if (newVerticalOffset <= 0)
                    {
                        newVerticalOffset = ((bSmartFanControl_4_Points == true) ?
                                                Canvas.GetTop(ellipse2) : Canvas.GetTop(ellipse4));
                    }
                    else if (newVerticalOffset < ((bSmartFanControl_4_Points == true) ? Canvas.GetTop(ellipse2) : Canvas.GetTop(ellipse4)))
                    {
                        newVerticalOffset = (bSmartFanControl_4_Points == true) ? Canvas.GetTop(ellipse2) : Canvas.GetTop(ellipse4);
                    }
                    else if (newVerticalOffset > (DragCanvas.Height) - iBallWidth)
                    {
                        newVerticalOffset = (DragCanvas.Height) - iBallWidth;
                    }
                    // Moves the tip beside ellipse1 and fills it with the point's text.
                    ShowValueTip(ellipse);
                }
                else if (ellipse.Name == "ellipse4")             //Right drag point
                {
                    // Its left neighbour is ellipse3 in four-point mode and ellipse1 otherwise.
                    // The new left is capped at 312 and floored at the neighbour's left plus 20;
                    // the new top is floored at 0 and capped at the neighbour's top, so ellipse4
                    // never sits lower on screen than its neighbour.
                    Panel.SetZIndex((bSmartFanControl_4_Points == true) ? ellipse3 : ellipse1, 10);
                    Panel.SetZIndex(ellipse4, 11);
                    if (newHorizontalOffset > ((DragCanvas.Width) - iBallWidth))
                    {
                        newHorizontalOffset = (DragCanvas.Width) - iBallWidth;
                    }
                    else if (newHorizontalOffset < ((bSmartFanControl_4_Points == true) ?
                                                Canvas.GetLeft(ellipse3) + iBallWidth :
                                                Canvas.GetLeft(ellipse1) + iBallWidth))
                    {
                        newHorizontalOffset = (bSmartFanControl_4_Points == true) ?
                                                Canvas.GetLeft(ellipse3) + iBallWidth :
                                                Canvas.GetLeft(ellipse1) + iBallWidth;
                    }
                    else if (newHorizontalOffset <= 0)
                    {
                        newHorizontalOffset = (bSmartFanControl_4_Points == true) ?
                                                Canvas.GetLeft(ellipse3) + iBallWidth :
                                                Canvas.GetLeft(ellipse1) + iBallWidth;
                    }

                    if (newVerticalOffset <= 0)
                    {
                        newVerticalOffset = 0;
                    }
                    else if (newVerticalOffset > ((bSmartFanControl_4_Points == true) ?
                                                Canvas.GetTop(ellipse3) : Canvas.GetTop(ellipse1)))
                    {
                        newVerticalOffset = (bSmartFanControl_4_Points == true) ?
                                                Canvas.GetTop(ellipse3) : Canvas.GetTop(ellipse1);
                    }
                    ShowValueTip(ellipse);
                }
                else if (ellipse.Name == "ellipse2")
                {
                    // ellipse2 is held between ellipse1 and ellipse3: its left runs from
                    // ellipse1's left + 20 to ellipse3's left - 20. A top smaller than ellipse3's
                    // top plus 20 is set to ellipse3's top, and a top larger than ellipse1's top
                    // is set to ellipse1's top.
                    Panel.SetZIndex(ellipse1, 10);
                    Panel.SetZIndex(ellipse2, 11);
                    Panel.SetZIndex(ellipse3, 10);
                    if (newHorizontalOffset > (DragCanvas.Width) - iBallWidth)
                    {
                        newHorizontalOffset = Canvas.GetLeft(ellipse3) - iBallWidth;
                    }
                    else if (newHorizontalOffset > Canvas.GetLeft(ellipse3) - iBallWidth)
                    {
                        newHorizontalOffset = Canvas.GetLeft(ellipse3) - iBallWidth;
                    }
                    else if (newHorizontalOffset < Canvas.GetLeft(ellipse1) + iBallWidth)
                    {
                        newHorizontalOffset = Canvas.GetLeft(ellipse1) + iBallWidth;
                    }
                    else if (newHorizontalOffset <= 0)
                    {
                        newHorizontalOffset = Canvas.GetLeft(ellipse1) + iBallWidth;
                    }

                    if (newVerticalOffset <= 0)
                    {
                        newVerticalOffset = Canvas.GetTop(ellipse3);
                    }
                    else if (newVerticalOffset < Canvas.GetTop(ellipse3) + iBallWidth)
                    {
                        newVerticalOffset = Canvas.GetTop(ellipse3);
                    }
                    else if (newVerticalOffset > Canvas.GetTop(ellipse1))
                    {
                        newVerticalOffset = Canvas.GetTop(ellipse1);
                    }
                    else if (newVerticalOffset > (DragCanvas.Height) - iBallWidth)
                    {
                        newVerticalOffset = Canvas.GetTop(ellipse1) + iBallWidth;
                    }
                    ShowValueTip(ellipse);
                }
                else if (ellipse.Name == "ellipse3")
                {
                    // ellipse3 is held between ellipse2 and ellipse4: its left runs from
                    // ellipse2's left + 20 to ellipse4's left - 20. A top smaller than ellipse4's
                    // top plus 20 is set to ellipse4's top, and a top larger than ellipse2's top
                    // is set to ellipse2's top.
                    Panel.SetZIndex(ellipse2, 10);
                    Panel.SetZIndex(ellipse3, 11);
                    Panel.SetZIndex(ellipse4, 10);
                    if (newHorizontalOffset > ((DragCanvas.Width) - iBallWidth))
                    {
                        newHorizontalOffset = Canvas.GetLeft(ellipse4) - iBallWidth;
                    }
                    else if (newHorizontalOffset > (Canvas.GetLeft(ellipse4) - iBallWidth))
                    {
                        newHorizontalOffset = Canvas.GetLeft(ellipse4) - iBallWidth;
                    }
                    else if (newHorizontalOffset < Canvas.GetLeft(ellipse2) + iBallWidth)
                    {
                        newHorizontalOffset = Canvas.GetLeft(ellipse2) + iBallWidth;
                    }
                    else if (newHorizontalOffset <= 0)
                    {
                        newHorizontalOffset = Canvas.GetLeft(ellipse2) + iBallWidth;
                    }

                    if (newVerticalOffset <= 0)
                    {
                        newVerticalOffset = Canvas.GetTop(ellipse4);
                    }
                    else if (newVerticalOffset < Canvas.GetTop(ellipse4) + iBallWidth)
                    {
                        newVerticalOffset = Canvas.GetTop(ellipse4);
                    }
                    else if (newVerticalOffset > Canvas.GetTop(ellipse2))
                    {
                        newVerticalOffset = Canvas.GetTop(ellipse2);
                    }
                    else if (newVerticalOffset > (DragCanvas.Height) - iBallWidth)
                    {
                        newVerticalOffset = Canvas.GetTop(ellipse2) + iBallWidth;
                    }
                    ShowValueTip(ellipse);
                }
                // Republishes the text of every point and invokes the data-context callback on
                // each move while limits are on.
                UpdateUIRepresentation();
            }

            // The offset is written back to the same side it was read from, so a ball positioned
            // by Right would keep using Right.
            if (modifyLeftOffset)
                Canvas.SetLeft(ElementBeingDragged, newHorizontalOffset);
            else
                Canvas.SetRight(ElementBeingDragged, newHorizontalOffset);

            if (modifyTopOffset)
                Canvas.SetTop(ElementBeingDragged, newVerticalOffset);
            else
                Canvas.SetBottom(ElementBeingDragged, newVerticalOffset);

            // Moves the ends of the lines that touch the dragged ball to its new centre. Lines in
            // BG1 get DragCanvas's offset added and lines in DragCanvas do not. ellipse1.Width / 2
            // serves as the half-size of every ball, since all balls are iBallWidth wide.
            if (ellipse.Name == "ellipse1")
            {
                link_pPath1.EndPoint = new Point(
                    newHorizontalOffset + (ellipse1.Width / 2) + Canvas.GetLeft(DragCanvas), 
                    newVerticalOffset + (ellipse1.Width / 2) + Canvas.GetTop(DragCanvas));

                link_pPath2.StartPoint = new Point(
                    newHorizontalOffset + (ellipse1.Width / 2), 
                    newVerticalOffset + (ellipse1.Width / 2));
            }
            else if (ellipse.Name == "ellipse4")
            {
                // ellipse4 meets pPath4 in four-point mode and pPath2 in two-point mode; pPath5,
                // which runs to the right edge, follows it in both modes.
                if (bSmartFanControl_4_Points == true)
                {
                    link_pPath5.StartPoint = new Point(
                        (newHorizontalOffset + (ellipse1.Width / 2) + Canvas.GetLeft(DragCanvas)), 
                        (newVerticalOffset + (ellipse1.Width / 2) + Canvas.GetTop(DragCanvas)));

                    link_pPath4.EndPoint = new Point(
                        newHorizontalOffset + (ellipse1.Width / 2), 
                        newVerticalOffset + (ellipse1.Width / 2));
                }
                else
                {
                    link_pPath5.StartPoint = new Point(
                        (newHorizontalOffset + (ellipse1.Width / 2) + Canvas.GetLeft(DragCanvas)), 
                        (newVerticalOffset + (ellipse1.Width / 2) + Canvas.GetTop(DragCanvas)));

                    link_pPath2.EndPoint = new Point(
                        newHorizontalOffset + (ellipse1.Width / 2), 
                        newVerticalOffset + (ellipse1.Width / 2));
                }
            }
            else if (ellipse.Name == "ellipse2")
            {
                link_pPath3.StartPoint = new Point(
                    (newHorizontalOffset + (ellipse1.Width / 2)),
                    newVerticalOffset + (ellipse1.Width / 2));

                link_pPath2.EndPoint = new Point(
                    (newHorizontalOffset + (ellipse1.Width / 2)),
                    newVerticalOffset + (ellipse1.Width / 2));
            }
            else if (ellipse.Name == "ellipse3")
            {
                link_pPath4.StartPoint = new Point(
                    newHorizontalOffset + (ellipse1.Width / 2),
                    newVerticalOffset + (ellipse1.Width / 2));

                link_pPath3.EndPoint = new Point(
                    newHorizontalOffset + (ellipse1.Width / 2),
                    newVerticalOffset + (ellipse1.Width / 2));
            }
        }

        /// <summary>
        /// Swaps the ball to its hover image and shows its tip with the text from the last
        /// UpdateUIRepresentation.
        /// </summary>
        private void rect1_MouseEnter(object sender, MouseEventArgs e)
        {
            Image ellipse = sender as Image;
            if (ellipse.Name == "ellipse1")
            {
                ellipse.Source = new BitmapImage(new Uri("Pack://application:,,," + sPath + "Green" + "\\HardwareMonitor\\Fan Control\\Smart\\Fanball-1_over.png"));
            }
            else if (ellipse.Name == "ellipse2")
            {
                ellipse.Source = new BitmapImage(new Uri("Pack://application:,,," + sPath + "Green" + "\\HardwareMonitor\\Fan Control\\Smart\\Fanball-2_over.png"));
            }
            else if (ellipse.Name == "ellipse3")
            {
                ellipse.Source = new BitmapImage(new Uri("Pack://application:,,," + sPath + "Green" + "\\HardwareMonitor\\Fan Control\\Smart\\Fanball-3_over.png"));
            }
            else if (ellipse.Name == "ellipse4")
            {
                ellipse.Source = new BitmapImage(new Uri("Pack://application:,,," + sPath + "Green" + "\\HardwareMonitor\\Fan Control\\Smart\\Fanball-4_over.png"));
            }
            ShowValueTip(ellipse);
        }

        /// <summary>
        /// Restores the ball's idle image and hides the tip.
        /// </summary>
        private void rect1_MouseLeave(object sender, MouseEventArgs e)
        {
            Image ellipse = sender as Image;
            if (ellipse.Name == "ellipse1")
            {
                ellipse.Source = new BitmapImage(new Uri("Pack://application:,,," + sPath + "Green" + "\\HardwareMonitor\\Fan Control\\Smart\\Fanball-1_default.png"));
            }
            else if (ellipse.Name == "ellipse2")
            {
                ellipse.Source = new BitmapImage(new Uri("Pack://application:,,," + sPath + "Green" + "\\HardwareMonitor\\Fan Control\\Smart\\Fanball-2_default.png"));
            }
            else if (ellipse.Name == "ellipse3")
            {
                ellipse.Source = new BitmapImage(new Uri("Pack://application:,,," + sPath + "Green" + "\\HardwareMonitor\\Fan Control\\Smart\\Fanball-3_default.png"));
            }
            else if (ellipse.Name == "ellipse4")
            {
                ellipse.Source = new BitmapImage(new Uri("Pack://application:,,," + sPath + "Green" + "\\HardwareMonitor\\Fan Control\\Smart\\Fanball-4_default.png"));
            }
            tipBorder.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Places ellipse1 from a temperature and a fan percentage. CPU scale: left = (°C - 40) ×
        /// 7.8 and top = (100 - %) × 2.325; SYS scale: factors 4.8 and 3.2. Example CPU 60 °C at 50
        /// %: left 156, top 116.25. No limits apply here, and a tag other than CPU or SYS leaves
        /// the ball in place but still updates the flags, lines and text.
        /// </summary>
        public void SetPositionForMinValue(int iDegree,
            int iPercentage, string tag, bool load = false, bool loadend = false)
        {
            if (tag == "CPU")
            {

                Canvas.SetLeft(ellipse1, (iDegree - 40) * 7.8);
                Canvas.SetTop(ellipse1, (((iPercentage - 100)) * -2.325));
            }
            else if (tag == "SYS")
            {

                Canvas.SetLeft(ellipse1, (iDegree - 40) * 4.8);
                Canvas.SetTop(ellipse1, (((iPercentage - 100)) * -3.2));
            }

            // Stored for SmartFanLoad and SmartFanLoadEnd.
            bLOAD = load;
            bLOADEND = loadend;
             

            // The line ends are moved by hand because the geometries are separate objects and do
            // not follow the ball.
            link_pPath1.EndPoint = new Point(
                 Canvas.GetLeft(ellipse1) + (ellipse1.Width / 2) + Canvas.GetLeft(DragCanvas), 
                 Canvas.GetTop(ellipse1) + (ellipse1.Width / 2) + Canvas.GetTop(DragCanvas));

            link_pPath2.StartPoint = new Point((Canvas.GetLeft(ellipse1) + (ellipse1.Width / 2)),
                     (Canvas.GetTop(ellipse1) + (ellipse1.Width / 2)));
              
            UpdateUIRepresentation();
        }

        /// <summary>
        /// Same as SetPositionForMinValue, but for ellipse2. In two-point mode it returns at once,
        /// before the flags are touched, since pPath3 exists only in four-point mode.
        /// </summary>
        public void SetPositionForMin_2Value(int iDegree,
            int iPercentage, string tag, bool load = false, bool loadend = false)
        {
            if (bSmartFanControl_4_Points == false)
            {
                return;
            }
            if (tag == "CPU")
            {
                Canvas.SetLeft(ellipse2, (iDegree - 40) * 7.8);
                Canvas.SetTop(ellipse2, (((iPercentage - 100)) * -2.325));
            }
            else if (tag == "SYS")
            {
                Canvas.SetLeft(ellipse2, (iDegree - 40) * 4.8);
                Canvas.SetTop(ellipse2, (((iPercentage - 100)) * -3.2));
            }

            bLOAD = load;
            bLOADEND = loadend;
             
            link_pPath2.EndPoint = new Point(Canvas.GetLeft(ellipse2) + (ellipse1.Width / 2),
                        Canvas.GetTop(ellipse2) + (ellipse1.Width / 2));

            link_pPath3.StartPoint = new Point((Canvas.GetLeft(ellipse2) + (ellipse1.Width / 2)),
                        (Canvas.GetTop(ellipse2) + (ellipse1.Width / 2)));
             
            UpdateUIRepresentation();
        }
        /// <summary>
        /// Places ellipse4 and moves pPath5's start; the other line ending there is pPath4 in
        /// four-point mode and pPath2 in two-point mode. On the CPU scale, 80 °C gives left 312,
        /// the right end of the track.
        /// </summary>
        public void SetPositionForMaxValue(int iDegree,
            int iPercentage, string tag, bool load = false, bool loadend = false)
        {
            if (tag == "CPU")
            {
                Canvas.SetLeft(ellipse4, (iDegree - 40) * 7.8);
                Canvas.SetTop(ellipse4, (((iPercentage - 100)) * -2.325));
            }
            else if (tag == "SYS")
            {
                Canvas.SetLeft(ellipse4, (iDegree - 40) * 4.8);
                Canvas.SetTop(ellipse4, (((iPercentage - 100)) * -3.2));
            }
             
            link_pPath5.StartPoint = new Point((Canvas.GetLeft(ellipse4) + (ellipse1.Width / 2) + Canvas.GetLeft(DragCanvas)),
                 Canvas.GetTop(ellipse4) + (ellipse1.Width / 2) + Canvas.GetTop(DragCanvas));

            if (bSmartFanControl_4_Points == true)
            {
                link_pPath4.EndPoint = new
                    Point(Canvas.GetLeft(ellipse4) + (ellipse1.Width / 2),
                        Canvas.GetTop(ellipse4) + (ellipse1.Width / 2));
            }
            else
            {
                link_pPath2.EndPoint = new
                    Point(Canvas.GetLeft(ellipse4) + (ellipse1.Width / 2),
                        Canvas.GetTop(ellipse4) + (ellipse1.Width / 2));
            }   
            
            bLOAD = load;
            bLOADEND = loadend;

            UpdateUIRepresentation();
        }

        /// <summary>
        /// Places ellipse3 and moves the shared end of pPath3 and pPath4; in two-point mode it
        /// returns at once, since neither line exists there.
        /// </summary>
        public void SetPositionForMax_2Value(int iDegree,
            int iPercentage, string tag, bool load = false, bool loadend = false)
        {
            if (bSmartFanControl_4_Points == false)
            {
                return;
            }
            if (tag == "CPU")
            {
                Canvas.SetLeft(ellipse3, (iDegree - 40) * 7.8);
                Canvas.SetTop(ellipse3, (((iPercentage - 100)) * -2.325));
            }
            else if (tag == "SYS")
            {
                Canvas.SetLeft(ellipse3, (iDegree - 40) * 4.8);
                Canvas.SetTop(ellipse3, (((iPercentage - 100)) * -3.2));
            }
             
            link_pPath4.StartPoint = new Point(
                Canvas.GetLeft(ellipse3) + (ellipse1.Width / 2),
                Canvas.GetTop(ellipse3) + (ellipse1.Width / 2));

            link_pPath3.EndPoint = new Point(
                Canvas.GetLeft(ellipse3) + (ellipse1.Width / 2),
                Canvas.GetTop(ellipse3) + (ellipse1.Width / 2));

            bLOAD = load;
            bLOADEND = loadend;

            UpdateUIRepresentation();
        }
        /// <summary>
        /// Load flag from the last SetPosition call that got past its early return.
        /// </summary>
        public bool SmartFanLoad
        {
            get { return bLOAD; }
        }

        /// <summary>
        /// Load-end flag, stored by the same SetPosition calls as SmartFanLoad.
        /// </summary>
        public bool SmartFanLoadEnd
        {
            get { return bLOADEND; }
        }

        /// <summary>
        /// Reads ellipse1's temperature back from its left offset, the reverse of the placement in
        /// SetPositionForMinValue apart from truncation.
        /// </summary>
        public int GetCurrentMinDegree()
        {
            int min_degree = 0;
            // The degree is read on the scale of the panel's tag, as the SetPosition methods place
            // it: 4.8 px per °C for "SYS", else 7.8. The cast truncates the whole sum. Example:
            // left 100 on the CPU scale gives 100 / 7.8 + 40 = 52.82, returned as 52.
            min_degree = (int)(Canvas.GetLeft(ellipse1) / (sTag == "SYS" ? 4.8 : 7.8) + 40);

            return min_degree;

        }

        /// <summary>
        /// The same conversion for ellipse2.
        /// </summary>
        public int GetCurrentMin_2Degree()
        {
            int min_degree = 0;
            min_degree = (int)(Canvas.GetLeft(ellipse2) / (sTag == "SYS" ? 4.8 : 7.8) + 40);

            return min_degree;

        }

        /// <summary>
        /// Reads ellipse1's fan percentage from its top. The parameter sTag hides the field of the
        /// same name, so here the caller chooses the scale. CPU example: top 116.25 gives 116.25 /
        /// 2.325 = 50 and so 50 %. A tag other than CPU or SYS returns 0.
        /// </summary>
        public int GetCurrentMinPercentage(string sTag)
        {
            int min_percentage = 0;
            switch (sTag)
            {
                case "CPU":
                    // The quotient is truncated before it is subtracted, so top 117 gives 50.32,
                    // then 50, and still reads 50 %. Top 0 reads 100 % and top 186 reads 100 - 80
                    // = 20 %.
                    min_percentage = 100 - (int)(Canvas.GetTop(ellipse1) / 2.325);
                    break;
                case "SYS":
                    // SYS scale: top 186 gives 58.125, which truncates to 58 and reads 42 %.
                    min_percentage = 100 - (int)(Canvas.GetTop(ellipse1) / 3.2);
                    break;

            }
            return min_percentage;
        }

        /// <summary>
        /// The same percentage reading for ellipse2.
        /// </summary>
        public int GetCurrentMin_2Percentage(string sTag)
        {
            int min_percentage = 0;
            
            switch (sTag)
            {
                case "CPU":
                    min_percentage = 100 - (int)(Canvas.GetTop(ellipse2) / 2.325);
                    break;
                case "SYS":
                    min_percentage = 100 - (int)(Canvas.GetTop(ellipse2) / 3.2);
                    break;

            }
            return min_percentage;
        }

        /// <summary>
        /// Reads ellipse4's temperature on the field sTag's scale.
        /// </summary>
        public int GetCurrentMaxDegree()
        {
            int max_degree = 0;
            // On the CPU scale, left 312 reads 312 / 7.8 + 40 = 80 °C; on the SYS scale, 312 / 4.8
            // + 40 = 105 °C.
            max_degree = (int)(Canvas.GetLeft(ellipse4) / (sTag == "SYS" ? 4.8 : 7.8) + 40);

            return max_degree;

        }

        /// <summary>
        /// The same conversion for ellipse3.
        /// </summary>
        public int GetCurrentMax_2Degree()
        {
            int max_degree = 0;
            max_degree = (int)(Canvas.GetLeft(ellipse3) / (sTag == "SYS" ? 4.8 : 7.8) + 40);

            return max_degree;

        }

        /// <summary>
        /// Reads ellipse4's percentage; top 0 reads 100 % on either scale.
        /// </summary>
        public int GetCurrentMaxPercentage(string sTag)
        {
            int max_percentage = 0;
            switch (sTag)
            {
                case "CPU":
                    max_percentage = 100 - (int)(Canvas.GetTop(ellipse4) / 2.325);
                    break;
                case "SYS":
                    max_percentage = 100 - (int)(Canvas.GetTop(ellipse4) / 3.2);
                    break;

            }
            return max_percentage;
        }

        /// <summary>
        /// The same percentage reading for ellipse3.
        /// </summary>
        public int GetCurrentMax_2Percentage(string sTag)
        {
            int max_percentage = 0;
            switch (sTag)
            {
                case "CPU":
                    max_percentage = 100 - (int)(Canvas.GetTop(ellipse3) / 2.325);
                    break;
                case "SYS":
                    max_percentage = 100 - (int)(Canvas.GetTop(ellipse3) / 3.2);
                    break;

            }
            return max_percentage;
        }

        /// <summary>
        /// Sets the callback run at mouse-down, at mouse-up and after every UpdateUIRepresentation.
        /// </summary>
        public Func<object> CustomDataContextCallback
        {
            get { return customDataContextCallback; }
            set { customDataContextCallback = value; }
        }

        /// <summary>
        /// Sets the callback run only at mouse-up.
        /// </summary>
        public Func<object> CustomDataContextCallback2
        {
            get { return customDataContextCallback2; }
            set { customDataContextCallback2 = value; }
        }

        /// <summary>
        /// True while a ball is being dragged; it can be set only through the private key.
        /// </summary>
        public bool MouseStatus
        {
            get
            {
                return (bool)GetValue(MouseStatusProperty);
            }
        }

        /// <summary>
        /// ellipse1's text on the CPU scale, as built by UpdateUIRepresentation.
        /// </summary>
        public string MoveCPUPointMin
        {
            get
            {
                return (string)GetValue(MoveCPUPointMinProperty);
            }
        }

        public string MoveCPUPointMin_2
        {
            get
            {
                return (string)GetValue(MoveCPUPointMin_2Property);
            }
        }

        public string MoveSYSPointMin
        {
            get
            {
                return (string)GetValue(MoveSYSPointMinProperty);
            }
        }

        public string MoveSYSPointMin_2
        {
            get
            {
                return (string)GetValue(MoveSYSPointMin_2Property);
            }
        }

        public string MoveCPUPointMax
        {
            get
            {
                return (string)GetValue(MoveCPUPointMaxProperty);
            }
        }

        public string MoveCPUPointMax_2
        {
            get
            {
                return (string)GetValue(MoveCPUPointMax_2Property);
            }
        }

        public string MoveSYSPointMax
        {
            get
            {
                return (string)GetValue(MoveSYSPointMaxProperty);
            }
        }

        public string MoveSYSPointMax_2
        {
            get
            {
                return (string)GetValue(MoveSYSPointMax_2Property);
            }
        }

        /// <summary>
        /// For each of the four balls, turns its offsets into a temperature and a percentage on
        /// both the CPU and the SYS scale, and stores text such as "50%  52°C/125.6°F" in the
        /// read-only properties. It then republishes MouseStatus and invokes the data-context
        /// callback.
        /// </summary>
        private void UpdateUIRepresentation()
        {
            #region MIN-POINT
            char ch = '°';
            //MIN-POINT
            int iTemp = (int)(Canvas.GetLeft(ellipse1) / 7.8 + 40);
            // Fahrenheit is computed from the already truncated Celsius value: 52 °C gives 52 × 9
            // / 5 + 32 = 125.6. ToString uses the current culture for the decimal separator.
            double fTemp = (iTemp) * 9.0 / 5.0 + 32;

            int iPercentage = 100 - (int)(Canvas.GetTop(ellipse1) / 2.325);

            // Two spaces separate the percentage from the temperatures.
            String str = iPercentage + "%  " + iTemp.ToString() + ch + "C/" + fTemp.ToString() + ch + "F";
            // CPU and SYS texts are both written for every point, each on its own scale.
            // ShowValueTip picks one of them by sTag.
            SetValue(MoveCPUPointMinPropertyKey, str);


            // SYS scale for the same ball: left 156 gives 156 / 4.8 + 40 = 72.5, shown as 72 °C.
            iTemp = (int)(Canvas.GetLeft(ellipse1) / 4.8 + 40);
            fTemp = (iTemp) * 9.0 / 5.0 + 32;

            iPercentage = 100 - (int)(Canvas.GetTop(ellipse1) / 3.2);

            str = iPercentage + "%  " + iTemp.ToString() + ch + "C/" + fTemp.ToString() + ch + "F";
            SetValue(MoveSYSPointMinPropertyKey, str);
            #endregion

            #region MIN-2-POINT
            //MIN_2-POINT
            iTemp = (int)(Canvas.GetLeft(ellipse2) / 7.8 + 40);
            fTemp = (iTemp) * 9.0 / 5.0 + 32;

            iPercentage = 100 - (int)(Canvas.GetTop(ellipse2) / 2.325);

            str = iPercentage + "%  " + iTemp.ToString() + ch + "C/" + fTemp.ToString() + ch + "F";
            SetValue(MoveCPUPointMin_2PropertyKey, str);


            // Middle points are converted in the same way, first on the CPU scale and then on the
            // SYS scale.
            iTemp = (int)(Canvas.GetLeft(ellipse2) / 4.8 + 40);
            fTemp = (iTemp) * 9.0 / 5.0 + 32;

            iPercentage = 100 - (int)(Canvas.GetTop(ellipse2) / 3.2);

            str = iPercentage + "%  " + iTemp.ToString() + ch + "C/" + fTemp.ToString() + ch + "F";
            SetValue(MoveSYSPointMin_2PropertyKey, str);


            //MAX_2-POINT
            iTemp = (int)(Canvas.GetLeft(ellipse3) / 7.8 + 40);
            iPercentage = 100 - (int)(Canvas.GetTop(ellipse3) / 2.325);

            fTemp = (iTemp) * 9.0 / 5.0 + 32;
            str = iPercentage + "%  " + iTemp.ToString() + ch + "C/" + fTemp.ToString() + ch + "F";
            SetValue(MoveCPUPointMax_2PropertyKey, str);


            iTemp = (int)(Canvas.GetLeft(ellipse3) / 4.8 + 40);
            iPercentage = 100 - (int)(Canvas.GetTop(ellipse3) / 3.2);

            fTemp = (iTemp) * 9.0 / 5.0 + 32;
            str = iPercentage + "%  " + iTemp.ToString() + ch + "C/" + fTemp.ToString() + ch + "F";
            SetValue(MoveSYSPointMax_2PropertyKey, str);
            #endregion

            #region MAX-POINT
            //MAX-POINT
            iTemp = (int)(Canvas.GetLeft(ellipse4) / 7.8 + 40);
            iPercentage = 100 - (int)(Canvas.GetTop(ellipse4) / 2.325);

            fTemp = (iTemp) * 9.0 / 5.0 + 32;
            str = iPercentage + "%  " + iTemp.ToString() + ch + "C/" + fTemp.ToString() + ch + "F";
            SetValue(MoveCPUPointMaxPropertyKey, str);


            iTemp = (int)(Canvas.GetLeft(ellipse4) / 4.8 + 40);
            iPercentage = 100 - (int)(Canvas.GetTop(ellipse4) / 3.2);

            fTemp = (iTemp) * 9.0 / 5.0 + 32;
            str = iPercentage + "%  " + iTemp.ToString() + ch + "C/" + fTemp.ToString() + ch + "F";
            SetValue(MoveSYSPointMaxPropertyKey, str);
            #endregion

            // Keeps MouseStatus in step with isDragInProgress after each refresh.
            SetValue(MouseStatusPropertyKey, isDragInProgress);
            //更新binding的variable
            if (customDataContextCallback != null) customDataContextCallback.Invoke();
        }

        /// <summary>
        /// Fills the tip from the published text for the given ball, using CPU text when sTag is
        /// "CPU" and SYS text otherwise. It places the tip 40 px left of and 28 px below the ball's
        /// top-left corner, then shows it.
        /// </summary>
        private void ShowValueTip(Image ellipse)
        {
            textTip.FontSize = 11;
            textTip.FontFamily = new FontFamily("Calibri");
            if (ellipse.Name == "ellipse1")
            {
                if (sTag == "CPU")
                { textTip.Text = MoveCPUPointMin; }
                else
                { textTip.Text = MoveSYSPointMin; }

                // Example: a ball at left 156, top 116.25 puts the tip at left 116 and top 144.25
                // in DragCanvas.
                Canvas.SetLeft(tipBorder, Canvas.GetLeft(ellipse) - 40);
                Canvas.SetTop(tipBorder, Canvas.GetTop(ellipse) + (iBallWidth + 8));
            }
            else if (ellipse.Name == "ellipse4")
            {
                if (sTag == "CPU")
                { textTip.Text = MoveCPUPointMax; }
                else
                { textTip.Text = MoveSYSPointMax; }

                Canvas.SetLeft(tipBorder, Canvas.GetLeft(ellipse) - 40);
                Canvas.SetTop(tipBorder, Canvas.GetTop(ellipse) + (iBallWidth + 8));
            }
            else if (ellipse.Name == "ellipse2")
            {
                if (sTag == "CPU")
                { textTip.Text = MoveCPUPointMin_2; }
                else
                { textTip.Text = MoveSYSPointMin_2; }

                Canvas.SetLeft(tipBorder, Canvas.GetLeft(ellipse) - 40);
                Canvas.SetTop(tipBorder, Canvas.GetTop(ellipse) + (iBallWidth + 8));
            }
            else if (ellipse.Name == "ellipse3")
            {
                if (sTag == "CPU")
                { textTip.Text = MoveCPUPointMax_2; }
                else
                { textTip.Text = MoveSYSPointMax_2; }

                Canvas.SetLeft(tipBorder, Canvas.GetLeft(ellipse) - 40);
                Canvas.SetTop(tipBorder, Canvas.GetTop(ellipse) + (iBallWidth + 8));
            }

            textTip.Foreground = System.Windows.Media.Brushes.LightGray;


            tipBorder.Visibility = Visibility.Visible;
        }
        #endregion

        /// <summary>
        /// When enabled, all four balls get their idle images; when disabled, they all share one
        /// disabled image. ellipse2 and ellipse3 get images even in two-point mode, where they are
        /// not on screen.
        /// </summary>
        private void UserControl_IsEnabledChanged_1(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (this.IsEnabled)
            {
                ellipse1.Source = new BitmapImage(new Uri("Pack://application:,,," + sPath + "Green" + "\\HardwareMonitor\\Fan Control\\Smart\\Fanball-1_default.png"));
                ellipse2.Source = new BitmapImage(new Uri("Pack://application:,,," + sPath + "Green" + "\\HardwareMonitor\\Fan Control\\Smart\\Fanball-2_default.png"));
                ellipse3.Source = new BitmapImage(new Uri("Pack://application:,,," + sPath + "Green" + "\\HardwareMonitor\\Fan Control\\Smart\\Fanball-3_default.png"));
                ellipse4.Source = new BitmapImage(new Uri("Pack://application:,,," + sPath + "Green" + "\\HardwareMonitor\\Fan Control\\Smart\\Fanball-4_default.png")); 
            }
            else
            {
                ellipse1.Source = new BitmapImage(new Uri("Pack://application:,,," + sPath + "Green" + "\\HardwareMonitor\\Fan Control\\Smart\\Fanball_disable.png"));
                ellipse2.Source = new BitmapImage(new Uri("Pack://application:,,," + sPath + "Green" + "\\HardwareMonitor\\Fan Control\\Smart\\Fanball_disable.png"));
                ellipse3.Source = new BitmapImage(new Uri("Pack://application:,,," + sPath + "Green" + "\\HardwareMonitor\\Fan Control\\Smart\\Fanball_disable.png"));
                ellipse4.Source = new BitmapImage(new Uri("Pack://application:,,," + sPath + "Green" + "\\HardwareMonitor\\Fan Control\\Smart\\Fanball_disable.png")); 
            }
        }
    }
}
