// Stand-in for the ChartPlotter of Microsoft.Research.DynamicDataDisplay (no registry serves that
// library). It holds only the members SmartFanControlMain calls, and really draws: each graph maps
// its points from the visible data rectangle to the plotter's area and redraws when they change.
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Microsoft.Research.DynamicDataDisplay.Charts;
using Microsoft.Research.DynamicDataDisplay.Charts.Axes;
using Microsoft.Research.DynamicDataDisplay.DataSources;
using Microsoft.Research.DynamicDataDisplay.PointMarkers;

namespace Microsoft.Research.DynamicDataDisplay
{
    public class ChartPlotter : Canvas
    {
        private UIElement mainHorizontalAxis;
        private UIElement mainVerticalAxis;

        public ChartPlotter()
        {
            ClipToBounds = true;
            Viewport = new Viewport2D(this);
            MouseNavigation = new MouseNavigation();
            Children.Add(MouseNavigation);
            ContextMenu = new ContextMenu();
            DefaultContextMenu = new DefaultContextMenu(this);
            MainHorizontalAxis = new HorizontalAxis();
            MainVerticalAxis = new VerticalAxis();
            SizeChanged += (s, e) => Redraw();
        }

        public Viewport2D Viewport { get; private set; }

        public MouseNavigation MouseNavigation { get; private set; }

        public DefaultContextMenu DefaultContextMenu { get; private set; }

        public UIElement MainHorizontalAxis
        {
            get { return mainHorizontalAxis; }
            set { mainHorizontalAxis = ReplaceChild(mainHorizontalAxis, value); }
        }

        public UIElement MainVerticalAxis
        {
            get { return mainVerticalAxis; }
            set { mainVerticalAxis = ReplaceChild(mainVerticalAxis, value); }
        }

        public LineGraph AddLineGraph(IPointDataSource pointSource, Color lineColor, double lineThickness)
        {
            LineGraph line = new LineGraph(this, pointSource, new Pen(new SolidColorBrush(lineColor), lineThickness));
            Children.Add(line);
            return line;
        }

        /// <summary>
        /// The description is ignored in this stub; in the library it names the graph in the
        /// plotter's legend, which this stub does not draw.
        /// </summary>
        public LineAndMarker<ElementMarkerPointsGraph> AddLineGraph(IPointDataSource pointSource, Pen linePen, ElementPointMarker marker, string description)
        {
            LineGraph line = new LineGraph(this, pointSource, linePen);
            ElementMarkerPointsGraph markers = new ElementMarkerPointsGraph(this, pointSource, marker);
            Children.Add(line);
            Children.Add(markers);
            return new LineAndMarker<ElementMarkerPointsGraph> { LineGraph = line, MarkerGraph = markers };
        }

        /// <summary>
        /// Maps a data point into the plotter's area: the visible rectangle's left edge is x 0 and
        /// its bottom edge is the plotter's bottom.
        /// </summary>
        public Point DataToScreen(Point data)
        {
            Rect visible = Viewport.Visible;
            if (visible.Width <= 0 || visible.Height <= 0)
                return new Point(double.NaN, double.NaN);
            return new Point((data.X - visible.X) / visible.Width * ActualWidth,
                ActualHeight - (data.Y - visible.Y) / visible.Height * ActualHeight);
        }

        internal void Redraw()
        {
            foreach (UIElement child in Children)
            {
                child.InvalidateVisual();
            }
        }

        private UIElement ReplaceChild(UIElement oldChild, UIElement newChild)
        {
            if (oldChild != null)
                Children.Remove(oldChild);
            if (newChild != null)
                Children.Add(newChild);
            return newChild;
        }
    }

    /// <summary>
    /// The data rectangle the plotter shows. Setting it redraws every graph.
    /// </summary>
    public class Viewport2D
    {
        private readonly ChartPlotter plotter;
        private Rect visible = new Rect(0, 0, 1, 1);

        internal Viewport2D(ChartPlotter plotter)
        {
            this.plotter = plotter;
        }

        public Rect Visible
        {
            get { return visible; }
            set { visible = value; plotter.Redraw(); }
        }

        /// <summary>
        /// This stub stores the value but never reads it, so the visible rectangle never follows
        /// the data. In the library, setting it to true makes the viewport fit the plotted data.
        /// </summary>
        public bool AutoFitToView { get; set; }
    }

    /// <summary>
    /// Drag-to-pan and wheel-to-zoom of the library; callers only remove it, so it does nothing.
    /// </summary>
    public class MouseNavigation : FrameworkElement
    {
    }

    /// <summary>
    /// The plotter's context menu; Remove takes it off the plotter.
    /// </summary>
    public class DefaultContextMenu
    {
        private readonly ChartPlotter plotter;

        internal DefaultContextMenu(ChartPlotter plotter)
        {
            this.plotter = plotter;
        }

        public void Remove()
        {
            plotter.ContextMenu = null;
        }
    }

    public class LineAndMarker<T>
    {
        public LineGraph LineGraph { get; set; }
        public T MarkerGraph { get; set; }
    }
}

namespace Microsoft.Research.DynamicDataDisplay.Charts
{
    /// <summary>
    /// Base of the graphs: spans the plotter and redraws whenever its point collection changes.
    /// </summary>
    public abstract class PointsGraphBase : FrameworkElement
    {
        protected readonly ChartPlotter Plotter;
        protected readonly IPointDataSource DataSource;

        protected PointsGraphBase(ChartPlotter plotter, IPointDataSource dataSource)
        {
            Plotter = plotter;
            DataSource = dataSource;
            IsHitTestVisible = false;
            dataSource.CollectionChanged += OnPointsChanged;
            SetBinding(WidthProperty, new System.Windows.Data.Binding("ActualWidth") { Source = plotter });
            SetBinding(HeightProperty, new System.Windows.Data.Binding("ActualHeight") { Source = plotter });
        }

        private void OnPointsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            InvalidateVisual();
        }
    }

    public class LineGraph : PointsGraphBase
    {
        private readonly Pen pen;

        public LineGraph(ChartPlotter plotter, IPointDataSource dataSource, Pen pen) : base(plotter, dataSource)
        {
            this.pen = pen;
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            Point previous = default(Point);
            bool first = true;
            foreach (Point data in DataSource.GetPoints())
            {
                Point screen = Plotter.DataToScreen(data);
                if (!first)
                    drawingContext.DrawLine(pen, previous, screen);
                previous = screen;
                first = false;
            }
        }
    }

    public class ElementMarkerPointsGraph : PointsGraphBase
    {
        private readonly ElementPointMarker marker;

        public ElementMarkerPointsGraph(ChartPlotter plotter, IPointDataSource dataSource, ElementPointMarker marker) : base(plotter, dataSource)
        {
            this.marker = marker;
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            foreach (Point data in DataSource.GetPoints())
            {
                marker.Render(drawingContext, Plotter.DataToScreen(data));
            }
        }
    }
}

namespace Microsoft.Research.DynamicDataDisplay.Charts.Axes
{
    /// <summary>
    /// Plain axis lines along the bottom and the left edge; callers replace them with null.
    /// </summary>
    public class HorizontalAxis : FrameworkElement
    {
        /// <summary>
        /// This stub draws a single line; the library's axes also draw ticks and number labels.
        /// </summary>
        protected override void OnRender(DrawingContext drawingContext)
        {
            FrameworkElement plotter = (FrameworkElement)VisualTreeHelper.GetParent(this);
            drawingContext.DrawLine(new Pen(Brushes.Black, 1), new Point(0, plotter.ActualHeight), new Point(plotter.ActualWidth, plotter.ActualHeight));
        }
    }

    public class VerticalAxis : FrameworkElement
    {
        protected override void OnRender(DrawingContext drawingContext)
        {
            FrameworkElement plotter = (FrameworkElement)VisualTreeHelper.GetParent(this);
            drawingContext.DrawLine(new Pen(Brushes.Black, 1), new Point(0, 0), new Point(0, plotter.ActualHeight));
        }
    }
}

namespace Microsoft.Research.DynamicDataDisplay.PointMarkers
{
    public abstract class ElementPointMarker
    {
        public abstract void Render(DrawingContext drawingContext, Point screenPoint);
    }

    /// <summary>
    /// A circle of diameter Size, outlined with Brush and filled with Fill.
    /// </summary>
    public class CircleElementPointMarker : ElementPointMarker
    {
        public double Size { get; set; }
        public Brush Brush { get; set; }
        public Brush Fill { get; set; }

        public override void Render(DrawingContext drawingContext, Point screenPoint)
        {
            drawingContext.DrawEllipse(Fill, new Pen(Brush, 1), screenPoint, Size / 2, Size / 2);
        }
    }
}

namespace Microsoft.Research.DynamicDataDisplay.DataSources
{
    public interface IPointDataSource : INotifyCollectionChanged
    {
        System.Collections.Generic.IEnumerable<Point> GetPoints();
    }

    /// <summary>
    /// Wraps a point collection, and passes its changes on so the graphs redraw.
    /// </summary>
    public class ObservableDataSource : IPointDataSource
    {
        private readonly System.Collections.ObjectModel.ObservableCollection<Point> points;

        public ObservableDataSource(System.Collections.ObjectModel.ObservableCollection<Point> points)
        {
            this.points = points;
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged
        {
            add { points.CollectionChanged += value; }
            remove { points.CollectionChanged -= value; }
        }

        public System.Collections.Generic.IEnumerable<Point> GetPoints()
        {
            return points;
        }
    }

    public static class DataSourceExtensions
    {
        public static IPointDataSource AsDataSource(this System.Collections.ObjectModel.ObservableCollection<Point> points)
        {
            return new ObservableDataSource(points);
        }
    }
}
