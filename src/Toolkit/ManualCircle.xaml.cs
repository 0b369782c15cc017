/*
 * Places a draggable marker on a circular arc and turns its position into a fan-speed percentage
 * in 25% steps. The constructor picks an arc for the style, builds one point per degree with
 * CreateCirclePath and records the path index of each stage in ManualCircle4Stage. Drags, button
 * releases, the mouse leaving and wheel turns each choose a stage, move the marker onto that
 * stage's point and publish the percentage text through the read-only MoveSYSCircle property, then
 * call CustomDataContextCallback. Style 1 offers 100/75/50/25% and style 3 offers 100/75/50%;
 * style 2 builds no path, and its branches do nothing.
 */
namespace ECO.Toolkit
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Media.Animation;


    public partial class ManualCircle : UserControl
    {
        /// <summary>
        /// Holds the last published percentage text, such as "75%". Outside code can only read it,
        /// because only this class holds the key. It starts as an empty string.
        /// </summary>
        private static readonly DependencyPropertyKey MoveSYSCirclePropertyKey = DependencyProperty.RegisterReadOnly("MoveSYSCircle", typeof(string), typeof(ManualCircle), new PropertyMetadata(""));
        public static readonly DependencyProperty MoveSYSCircleProperty = MoveSYSCirclePropertyKey.DependencyProperty;

        /// <summary>
        /// Read-only flag that starts false and changes only through IsEnableApply. Style-1 drags
        /// set it to true.
        /// </summary>
        private static readonly DependencyPropertyKey EnableApplyBtnPropertyKey = DependencyProperty.RegisterReadOnly("EnableApplyBtn", typeof(bool), typeof(ManualCircle), new PropertyMetadata(false));
        public static readonly DependencyProperty EnableApplyBtnProperty = EnableApplyBtnPropertyKey.DependencyProperty;
        /// <summary>
        /// Path index of each stage's marker point, filled by CreateCirclePath. Slot 0 is 100% and
        /// each later slot is 25% less. Style 1 fills four slots and style 3 fills three.
        /// </summary>
        int[] ManualCircle4Stage = new int[4];
        /// <summary>
        /// One point per whole degree from iStartAngle to iEndAngle inclusive, in this control's
        /// coordinates. Style 2 leaves it null.
        /// </summary>
        List<Point> allowedWheelMarkerPositions;
        /// <summary>
        /// Set when the marker is pressed and cleared on button-up or when the mouse leaves.
        /// MouseMove only moves the marker while it is set.
        /// </summary>
        bool isDraggingMarker = false;
        /// <summary>
        /// Angles are in degrees. iStage 0 means 100% and each step is 25% less. The start value 3
        /// matches the style-1 marker being placed on the last arc point.
        /// </summary>
        int iStartAngle = 0, iEndAngle = 360, iMiniNumber, iMaxNumber = 100, iDotCount, iStyle = 1, iStage = 3;
        /// <summary>
        /// Path index reached by the last drag move, not a percentage. MouseLeave reads it to pick
        /// a band, and it stays 0 until a drag has moved.
        /// </summary>
        double iCurrentValue;
        Label labelTemp;
        /// <summary>
        /// One "moved" flag per style, read and written through getbMove and setbMove.
        /// </summary>
        bool bFanMove, bSysFanMove, bCPUVolMove, bcpufan2;
        String sPath;
        System.Windows.Media.Color label_color;
        /// <summary>
        /// The style picks the arc and behaviour. The minimum, maximum and dot count are only
        /// stored and returned by the getters.
        /// </summary>
        public ManualCircle(MOTHERBOARD_VARIABLE motherboard_variable , int iStyle, int iMiniNumber, int iMaxNumber, int iDotCount, double _warningMin = 0, double _warningMax = 0 , bool _bcpufan2 = false)
        {
            this.iStyle = iStyle;
            this.iMiniNumber = iMiniNumber;
            this.iMaxNumber = iMaxNumber;
            this.iDotCount = iDotCount;
            this.bcpufan2 = _bcpufan2;
  
            sPath = motherboard_variable.Image_Path;
            label_color = motherboard_variable.Label_title_color;
            labelTemp = new Label();
            // Creates Marker from the XAML. The switch below uses Marker, so this call must come
            // first.
            InitializeComponent();

            switch (iStyle)
            {
                case 1:
                    // 120 to 230 degrees inclusive gives 111 path points.
                    iStartAngle = 120;
                    iEndAngle = 230;

                    Marker.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("Pack://application:,,," + sPath + "Green\\HardwareMonitor\\Fan Control\\Manual\\Manual FanSB_default.png"));
                    // Only style 1 also runs the control's button-up handler for releases over the
                    // marker.
                    Marker.MouseLeftButtonUp += UserControl_MouseLeftButtonUp;
                    Point center1 = new Point(92, 92);
                    // With a 92,92 centre the radius is 72, so every arc point lies between 20 and
                    // 164 on each axis.
                    double radius2 = Math.Min(center1.X, center1.Y) - 20; // Adjust the radius as needed
                    allowedWheelMarkerPositions = CreateCirclePath(center1, radius2, iStyle);
                    // The last point is ManualCircle4Stage[3], the 25% stage, which matches iStage
                    // starting at 3. Nothing is published here, so MoveSYSCircle stays empty until
                    // the first change.
                    SetMarkerPosition(allowedWheelMarkerPositions.Last());
                    break;

                case 2:
                    break;

                case 3:
                    // 115 to 235 degrees inclusive gives 121 path points.
                    iStartAngle = 115;
                    iEndAngle = 235;
                    Marker.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("Pack://application:,,," + sPath + "Green\\HardwareMonitor\\Fan Control\\Manual\\Manual FanSB_default.png"));

                    Point center3 = new Point(92, 92);
                    double radius3 = Math.Min(center3.X, center3.Y) - 20; // Adjust the radius as needed
                    allowedWheelMarkerPositions = CreateCirclePath(center3, radius3, iStyle);
                    SetMarkerPosition(allowedWheelMarkerPositions.Last());
                    // An object initializer only runs after the constructor returns, so
                    // CustomDataContextCallback is still null here and only the property is set.
                    UpdateUIRepresentation("50%");
                    break;
            }
        }


        #region Properties
        /// <summary>
        /// Invoked, with its return value discarded, after every change to MoveSYSCircle or
        /// EnableApplyBtn, so a host can refresh its bindings.
        /// </summary>
        public Func<Object> CustomDataContextCallback { get; set; }
        /// <summary>
        /// Returns the moved flag that belongs to the current style. Any style other than 1, 2 or 3
        /// gives false.
        /// </summary>
        public bool getbMove()
        {
            bool bsuccess = false;
            switch (this.iStyle)
            {
                case 1:
                    bsuccess = this.bFanMove;
                    break;
                case 2:
                    bsuccess = this.bCPUVolMove;
                    break;
                case 3:
                    bsuccess = this.bSysFanMove;
                    break;
            }
            return bsuccess;
        }
        /// <summary>
        /// Writes only the current style's moved flag, for example so a caller can clear it after
        /// applying a setting.
        /// </summary>
        public void setbMove(bool bvalue)
        {
            switch (this.iStyle)
            {
                case 1:
                    this.bFanMove = bvalue;
                    break;
                case 2:
                    this.bCPUVolMove = bvalue;
                    break;
                case 3:
                    this.bSysFanMove = bvalue;
                    break;
            }
        }
        /// <summary>
        /// Takes a single double, so it overloads the inherited SetValue instead of replacing it.
        /// The value is compared exactly: in style 1, 100, 75 and 50 pick their stages and anything
        /// else, such as 60, shows 25%. In style 3, values other than those three leave the marker
        /// where it is.
        /// </summary>
        public void SetValue(double iValue)
        {
            switch (iStyle)
            {
                case 1:
                    if (iValue == 100)
                    {
                        SetMarkerPosition(allowedWheelMarkerPositions[ManualCircle4Stage[0]]);
                        labelTemp.Content = "100%";
                        UpdateUIRepresentation("100%");
                    }
                    else if (iValue == 75)
                    {
                        SetMarkerPosition(allowedWheelMarkerPositions[ManualCircle4Stage[1]]);
                        labelTemp.Content = "75%";
                        UpdateUIRepresentation("75%");
                    }
                    else if (iValue == 50)
                    {
                        SetMarkerPosition(allowedWheelMarkerPositions[ManualCircle4Stage[2]]);
                        labelTemp.Content = "50%";
                        UpdateUIRepresentation("50%");
                    }
                    else
                    {
                        SetMarkerPosition(allowedWheelMarkerPositions[ManualCircle4Stage[3]]);
                        labelTemp.Content = "25%";
                        UpdateUIRepresentation("25%");
                    }
                    break;
                case 2:
                    break;
                case 3:
                    if (iValue == 100)
                    {
                        SetMarkerPosition(allowedWheelMarkerPositions[ManualCircle4Stage[0]]);
                        labelTemp.Content = "100%";
                        UpdateUIRepresentation("100%");
                    }
                    else if (iValue == 75)
                    {
                        SetMarkerPosition(allowedWheelMarkerPositions[ManualCircle4Stage[1]]);
                        labelTemp.Content = "75%";
                        UpdateUIRepresentation("75%");
                    }
                    else if (iValue == 50)
                    {
                        SetMarkerPosition(allowedWheelMarkerPositions[ManualCircle4Stage[2]]);
                        labelTemp.Content = "50%";
                        UpdateUIRepresentation("50%");
                    }
                    break;
            }
        }
        /// <summary>
        /// The three getters return the constructor arguments widened to long.
        /// </summary>
        public long GetMinValue()
        {
            return this.iMiniNumber;
        }
        public long GetMaxValue()
        {
            return this.iMaxNumber;
        }
        public long GetDotValue()
        {
            return this.iDotCount;
        }
        #endregion

        #region Method
        /// <summary>
        /// Walks whole degrees from iStartAngle to iEndAngle and adds one point per degree, so a
        /// point's list index equals its angle minus iStartAngle. For styles 1 and 3 it also fills
        /// ManualCircle4Stage.
        /// </summary>
        private List<Point> CreateCirclePath(Point center, double radius, int iStyle)
        {
            List<Point> path = new List<Point>();
            double angle;
            double radians;

            switch (iStyle)
            {
                case 1:
                    for (angle = iStartAngle; angle <= iEndAngle; angle++)
                    {
                        // Converts degrees to radians. The y offset is subtracted because screen y
                        // grows downward. For style 1, index 0 at 120° lands at about (56, 29.6)
                        // and index 110 at 230° at about (45.7, 147.2), so the arc runs down the
                        // left side.
                        radians = angle * (2.0 * Math.PI / 360);
                        double xPos = center.X + Math.Cos(radians) * radius;
                        double yPos = center.Y - Math.Sin(radians) * radius;
                        path.Add(new Point(xPos, yPos));
                    }

                    // With 111 points, Count / 3 is 37, giving stage indices 0, 36, 73 and 110 at
                    // 120°, 156°, 193° and 230°. Index 110 is the final point.
                    ManualCircle4Stage[0] = 0;
                    ManualCircle4Stage[1] = (path.Count / 3) - 1;
                    ManualCircle4Stage[2] = (path.Count / 3) * 2 - 1;
                    ManualCircle4Stage[3] = (path.Count / 3) * 3 - 1;
                    break;
                case 2:
                    // Here angle 0 lies straight below the centre and larger angles move clockwise
                    // on screen: bottom, then left, then top.
                    for (angle = iStartAngle; angle <= iEndAngle; angle++)
                    {
                        radians = angle * (2.0 * Math.PI / 360);
                        double xPos = center.X - Math.Sin(radians) * radius;
                        double yPos = center.Y + Math.Cos(radians) * radius;
                        path.Add(new Point(xPos, yPos));
                    }

                    break;

                case 3:
                    for (angle = iStartAngle; angle <= iEndAngle; angle++)
                    {
                        radians = angle * (2.0 * Math.PI / 360);
                        double xPos = center.X + Math.Cos(radians) * radius;
                        double yPos = center.Y - Math.Sin(radians) * radius;

                        path.Add(new Point(xPos, yPos));
                    }

                    // With 121 points, Count / 2 is 60, giving stage indices 0, 59 and 119 at
                    // 115°, 174° and 234°.
                    ManualCircle4Stage[0] = 0;
                    ManualCircle4Stage[1] = (path.Count / 2) - 1;
                    ManualCircle4Stage[2] = (path.Count / 2) * 2 - 1;

                    break;
            }

            return path;
        }
        /// <summary>
        /// Margin offsets the marker's top-left corner, so half of Width and Height is subtracted
        /// to centre it on the point. This uses the declared Width and Height, not the rendered
        /// size.
        /// </summary>
        private void SetMarkerPosition(Point closest)
        {
            Marker.Margin = new Thickness(closest.X - Marker.Width / 2, closest.Y - Marker.Height / 2, 0, 0);
        }
        /// <summary>
        /// Straight-line distance, used to rank path points against the mouse position.
        /// </summary>
        private double GetDistance(Point a, Point b)
        {
            return Math.Sqrt(Math.Pow((a.X - b.X), 2) + Math.Pow((a.Y - b.Y), 2));
        }
        /// <summary>
        /// Treats "AUTO" in any letter case as 0, then returns the absolute difference of the two
        /// parsed numbers. For example, "1.2" and "auto" give 1.2. float.Parse follows the current
        /// culture and throws on text it cannot read.
        /// </summary>
        private double GetVoltageDiscount(string a, string b)
        {
            if (b.ToUpper() == "AUTO")
                b = "0";

            
            float difference = float.Parse(a) - float.Parse(b);
            
            return Math.Sqrt(Math.Pow(difference, 2));
        }
        #endregion

        #region Event
        /// <summary>
        /// While dragging, the marker jumps to the nearest path point with no snapping. Snapping to
        /// a stage happens on button-up or when the mouse leaves.
        /// </summary>
        private void UserControl_MouseMove(object sender, MouseEventArgs e)
        {
            if (!isDraggingMarker)
                return;

            if (isDraggingMarker)
            {
                Point mousePosition = e.GetPosition(this);
                // Sorts the whole path, 111 or 121 points, on every move and takes the nearest
                // one.
                var closest = allowedWheelMarkerPositions.OrderBy(p => GetDistance(mousePosition, p)).First();
                SetMarkerPosition(closest);
                switch (iStyle)
                {
                    case 1:
                        bFanMove = true;
                        // Only style 1 enables the Apply button during a drag.
                        IsEnableApply(true);

                        // Records the index so MouseLeave can snap from it if the mouse leaves
                        // mid-drag.
                        iCurrentValue = allowedWheelMarkerPositions.IndexOf(closest);
                        break;
                    case 2:
                        break;
                    case 3:
                        bSysFanMove = true;
                        iCurrentValue = allowedWheelMarkerPositions.IndexOf(closest);
                        break;
                }
            }
        }
        /// <summary>
        /// If a drag is still active, leaving the control snaps the marker by the index last stored
        /// in iCurrentValue, because the pointer is already outside, then ends the drag.
        /// </summary>
        private void UserControl_MouseLeave(object sender, MouseEventArgs e)
        {
            Point mousePosition = e.GetPosition(this);
            // Style 2 builds no path list, so there is nothing to sort.
            var closest = allowedWheelMarkerPositions?.OrderBy(p => GetDistance(mousePosition, p)).Last();
            
            if (isDraggingMarker)
            {
                switch (iStyle)
                {
                    case 1:
                        // The thresholds use integer division. With 111 points Count / 6 is 18, so
                        // indices up to 18 snap to 100%, 19 to 54 snap to 75%, 55 to 90 snap to
                        // 50% and those above 90 snap to 25%. Each band surrounds its own stage
                        // point, and a threshold index joins the stage nearer to it.
                        if (iCurrentValue <= allowedWheelMarkerPositions.Count / 6)
                        {
                            
                            iStage = 0;
                            SetMarkerPosition(allowedWheelMarkerPositions[ManualCircle4Stage[0]]);
                            labelTemp.Content = "100%";
                            UpdateUIRepresentation("100%");
                        }
                        else if (iCurrentValue > allowedWheelMarkerPositions.Count / 6 & iCurrentValue <= allowedWheelMarkerPositions.Count / 6 * 3)
                        {
                            iStage = 1;
                            SetMarkerPosition(allowedWheelMarkerPositions[ManualCircle4Stage[1]]);
                            labelTemp.Content = "75%";
                            UpdateUIRepresentation("75%");
                        }
                        else if (iCurrentValue > allowedWheelMarkerPositions.Count / 6 * 3 & iCurrentValue <= allowedWheelMarkerPositions.Count / 6 * 5)
                        {
                            iStage = 2;
                            SetMarkerPosition(allowedWheelMarkerPositions[ManualCircle4Stage[2]]);
                            labelTemp.Content = "50%";
                            UpdateUIRepresentation("50%");
                        }
                        else if (iCurrentValue > allowedWheelMarkerPositions.Count / 6 * 5)
                        {
                            iStage = 3;
                            SetMarkerPosition(allowedWheelMarkerPositions[ManualCircle4Stage[3]]);
                            labelTemp.Content = "25%";
                            UpdateUIRepresentation("25%");
                        }
                        break;
                    case 3:
                        // With 121 points Count / 4 is 30, so indices below 30 snap to 100%, 30 to
                        // 89 snap to 75% and those from 90 snap to 50%; a threshold index joins the
                        // stage nearer to it.
                        if (iCurrentValue < allowedWheelMarkerPositions.Count / 4)
                        {
                            iStage = 0;
                            SetMarkerPosition(allowedWheelMarkerPositions[ManualCircle4Stage[0]]);
                            labelTemp.Content = "100%";
                            UpdateUIRepresentation("100%");
                        }
                        else if (iCurrentValue >= allowedWheelMarkerPositions.Count / 4 & iCurrentValue < allowedWheelMarkerPositions.Count / 4 * 3)
                        {
                            iStage = 1;
                            SetMarkerPosition(allowedWheelMarkerPositions[ManualCircle4Stage[1]]);
                            labelTemp.Content = "75%";
                            UpdateUIRepresentation("75%");
                        }
                        else if (iCurrentValue >= allowedWheelMarkerPositions.Count / 4 * 3)
                        {
                            iStage = 2;
                            SetMarkerPosition(allowedWheelMarkerPositions[ManualCircle4Stage[2]]);
                            labelTemp.Content = "50%";
                            UpdateUIRepresentation("50%");
                        }
                        break;
                }
            }

            // Runs even when no drag was active, so a drag can never outlive the pointer leaving
            // the control.
            isDraggingMarker = false;
        }
        /// <summary>
        /// Snaps using the release position, not iCurrentValue. It does not check isDraggingMarker,
        /// so any release it receives picks the band of the point nearest the pointer.
        /// </summary>
        private void UserControl_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            isDraggingMarker = false;
            Point mousePosition = e.GetPosition(this);
            var closest = allowedWheelMarkerPositions.OrderBy(p => GetDistance(mousePosition, p)).First();
            // IndexOf finds the first equal point. Each degree gives a distinct point, so this is
            // the nearest point's position on the arc.
            int index = allowedWheelMarkerPositions.IndexOf(closest);
            switch (iStyle)
            {
                case 1:
                    // Same bands as MouseLeave: a threshold index joins the stage nearer to it.
                    if (index <= allowedWheelMarkerPositions.Count / 6)
                    {
                        iStage = 0;
                        SetMarkerPosition(allowedWheelMarkerPositions[ManualCircle4Stage[0]]);
                        labelTemp.Content = "100%";
                        UpdateUIRepresentation("100%");
                        bFanMove = true;
                    }
                    else if (index > allowedWheelMarkerPositions.Count / 6 & index <= allowedWheelMarkerPositions.Count / 6 * 3)
                    {
                        
                        iStage = 1;
                        SetMarkerPosition(allowedWheelMarkerPositions[ManualCircle4Stage[1]]);
                        labelTemp.Content = "75%";
                        UpdateUIRepresentation("75%");
                        bFanMove = true;
                    }
                    else if (index > allowedWheelMarkerPositions.Count / 6 * 3 & index <= allowedWheelMarkerPositions.Count / 6 * 5)
                    {
                        iStage = 2;
                        SetMarkerPosition(allowedWheelMarkerPositions[ManualCircle4Stage[2]]);
                        labelTemp.Content = "50%";
                        UpdateUIRepresentation("50%");
                        bFanMove = true;
                    }
                    else if (index > allowedWheelMarkerPositions.Count / 6 * 5)
                    {
                        iStage = 3;
                        SetMarkerPosition(allowedWheelMarkerPositions[ManualCircle4Stage[3]]);
                        labelTemp.Content = "25%";
                        UpdateUIRepresentation("25%");
                        bFanMove = true;
                    }
                    break;
                case 2:
                    break;
                case 3:
                    // The stage points 0, 59 and 119 fall inside the bands below 30, from 30 to
                    // 89, and from 90 up.
                    int quarter = allowedWheelMarkerPositions.Count / 4; 

                    if (index < quarter)
                    {
                        iStage = 0;
                        SetMarkerPosition(allowedWheelMarkerPositions[ManualCircle4Stage[0]]);
                        labelTemp.Content = "100%";
                        UpdateUIRepresentation("100%");
                        bSysFanMove = true;
                    }
                    else if (index >= quarter & index < quarter * 3)
                    {
                        iStage = 1;
                        SetMarkerPosition(allowedWheelMarkerPositions[ManualCircle4Stage[1]]);
                        labelTemp.Content = "75%";
                        UpdateUIRepresentation("75%");
                        bSysFanMove = true;
                    }
                    else if (index >= quarter * 3)
                    {
                        iStage = 2;
                        SetMarkerPosition(allowedWheelMarkerPositions[ManualCircle4Stage[2]]);
                        labelTemp.Content = "50%";
                        UpdateUIRepresentation("50%");
                        bSysFanMove = true;
                    }
                    break;
            }
        }
        /// <summary>
        /// Pressing the marker starts a drag and shows the pressed image. Dragging continues
        /// through the control's MouseMove handler.
        /// </summary>
        private void Marker_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Marker.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("Pack://application:,,," + sPath + "Green\\HardwareMonitor\\Fan Control\\Manual\\Manual FanSB_down.png"));

            isDraggingMarker = true;
        }
        /// <summary>
        /// Restores the default image. Ending the drag is left to the control's button-up and leave
        /// handlers.
        /// </summary>
        private void Marker_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Marker.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("Pack://application:,,," + sPath + "Green\\HardwareMonitor\\Fan Control\\Manual\\Manual FanSB_default.png"));
        }
        /// <summary>
        /// Hover image. The marker's mouse-leave handler below restores the default image.
        /// </summary>
        private void Marker_MouseEnter(object sender, MouseEventArgs e)
        {
            Marker.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("Pack://application:,,," + sPath + "Green\\HardwareMonitor\\Fan Control\\Manual\\Manual FanSB_over.png"));
        }
        private void Marker_MouseLeave(object sender, MouseEventArgs e)
        {
            Marker.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("Pack://application:,,," + sPath + "Green\\HardwareMonitor\\Fan Control\\Manual\\Manual FanSB_default.png"));
        }
        /// <summary>
        /// Shows the disabled image while the control is disabled and the default image once it is
        /// enabled again.
        /// </summary>
        private void UserControl_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (this.IsEnabled)
            {
                Marker.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("Pack://application:,,," + sPath + "Green\\HardwareMonitor\\Fan Control\\Manual\\Manual FanSB_default.png"));
            }
            else
            {
                Marker.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("Pack://application:,,," + sPath + "Green\\HardwareMonitor\\Fan Control\\Manual\\Manual FanSB_disable.png"));
            }
        }
        private void UserControl_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {

        }
        /// <summary>
        /// Steps one stage per wheel notch, not by delta size.
        /// </summary>
        private void UserControl_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            base.OnMouseWheel(e);

            // A forward turn (positive delta) lowers iStage, which raises the percentage. A zero
            // or negative delta takes the else branch and lowers the percentage.
            if (e.Delta > 0)
            {
                switch (iStyle)
                {
                    case 1:
                        bFanMove = true;
                        if (iStage > 0)
                        {
                            iStage = iStage - 1;
                        }
                        else
                            iStage = 0;
                        SetMarkerPosition(allowedWheelMarkerPositions[ManualCircle4Stage[iStage]]);
                        // The text is 100 minus 25 per stage: stage 2 gives "50%" and stage 3
                        // gives "25%".
                        labelTemp.Content = (100 - (iStage * 25)) + "%";
                        UpdateUIRepresentation((100 - (iStage * 25)).ToString() + "%");
                        break;
                    case 2:
                        break;
                    case 3:
                        bSysFanMove = true;
                        if (iStage > 0)
                        {
                            iStage = iStage - 1;
                        }
                        else
                            iStage = 0;
                        SetMarkerPosition(allowedWheelMarkerPositions[ManualCircle4Stage[iStage]]);
                        // Style 3 publishes the percentage without touching labelTemp.
                        UpdateUIRepresentation(((100 - (iStage * 25))).ToString() + "%");
                        break;
                }
            }
            else
            {
                switch (iStyle)
                {
                    case 1:
                        bFanMove = true;
                        if (iStage < 3)
                        {
                            iStage = iStage + 1;
                        }
                        else
                            iStage = 3;
                        SetMarkerPosition(allowedWheelMarkerPositions[ManualCircle4Stage[iStage]]);
                        labelTemp.Content = (100 - (iStage * 25)) + "%";
                        UpdateUIRepresentation((100 - (iStage * 25)).ToString() + "%");
                        break;
                    case 2:
                        break;
                    case 3:
                        bSysFanMove = true;
                        // Style 3 stops at stage 2 (50%), because its stage table fills only three
                        // slots.
                        if (iStage < 2)
                        {
                            iStage = iStage + 1;
                        }
                        else
                            iStage = 2;
                        SetMarkerPosition(allowedWheelMarkerPositions[ManualCircle4Stage[iStage]]);
                        UpdateUIRepresentation((100 - (iStage * 25)).ToString() + "%");
                        break;
                }
            }
        }
        #endregion

        #region Get Set

        /// <summary>
        /// Read-only percentage text, set only through UpdateUIRepresentation.
        /// </summary>
        public string MoveSYSCircle 
        {
            get { return (string)this.GetValue(MoveSYSCircleProperty); }
        }
        /// <summary>
        /// Sets the percentage through the private key, then notifies the host through the callback
        /// if one is set.
        /// </summary>
        private void UpdateUIRepresentation(string sPercentage)
        {
            SetValue(MoveSYSCirclePropertyKey, sPercentage);
            
            if (CustomDataContextCallback != null)
            {
                CustomDataContextCallback();
            }
        }
        /// <summary>
        /// Read-only state of the Apply button, set only through IsEnableApply.
        /// </summary>
        public bool EnableApplyBtn
        {
            get { return (bool)this.GetValue(EnableApplyBtnProperty); }
        }
        /// <summary>
        /// Sets EnableApplyBtn and, like UpdateUIRepresentation, calls CustomDataContextCallback if
        /// one is set.
        /// </summary>
        public void IsEnableApply(bool bAble)
        {
            SetValue(EnableApplyBtnPropertyKey, bAble);



            if (CustomDataContextCallback != null)
            {
                CustomDataContextCallback();
            }
        }
        #endregion

    }
}
