/*
 * A press picks a mode from the button, stores the press point and captures the mouse. Each move
 * then acts on that mode using the offset from the previous move. The release clears the mode and
 * capture, and after a left press it decides between a click and a selection. View changes all go
 * through one method that sets Configuration3D before raising Configuration3DChange, so handlers
 * read the new value.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace General.DesktopControls.ModelImage
{
    /// <summary>
    /// Shows the rendered model image and turns the mouse into view changes: the wheel zooms about
    /// the pointer, a middle drag pans, a right drag rotates, a left drag draws a selection
    /// rectangle (Select) and a left click without drag is a click (ImageMouseClick); a middle
    /// double click asks for a Reset. The image is not redrawn here: the owner receives
    /// Configuration3DChange and renders the new ImageSource.
    /// </summary>
    public partial class ImageControlView
    {
        private const double ANGLE_STEP = 1.0;
        private const double WHEEL_ZOOM_FACTOR = 1.2;

        /// <summary>
        /// None while no handled button is held; a press sets it, the release clears it, and
        /// MouseMove switches on it.
        /// </summary>
        private ImageControlStatus mStatus = ImageControlStatus.None;
        private Point mStartPoint;
        /// <summary>
        /// Updated on every move, so pan and rotate get the step since the last move rather than
        /// the total offset from the press.
        /// </summary>
        private Point mLastPoint;

        public ImageControlView()
        {
            InitializeComponent();
        }

        #region Mouse

        private void ImageArea_MouseDown(object sender, MouseButtonEventArgs e)
        {
            Point point = e.GetPosition(ImageArea);

            // Checked before the mode switch so the second press of a middle double click starts
            // no pan; the pan begun by the first press already ended with its release.
            if (e.ChangedButton == MouseButton.Middle && e.ClickCount == 2)
            {
                RaiseEvent(new RoutedEventArgs(ResetEvent));
                return;
            }

            switch (e.ChangedButton)
            {
                case MouseButton.Left:
                    mStatus = ImageControlStatus.Select;
                    break;
                case MouseButton.Middle:
                    mStatus = ImageControlStatus.Pan;
                    break;
                case MouseButton.Right:
                    mStatus = ImageControlStatus.Rotate;
                    break;
                default:
                    // Other buttons, such as the side buttons, leave the mode, points and capture
                    // unchanged.
                    return;
            }

            mStartPoint = point;
            mLastPoint = point;
            // Capture keeps moves and the release coming to the image area when the pointer leaves
            // it mid-drag, so the mode is not left set.
            ImageArea.CaptureMouse();
        }

        private void ImageArea_MouseMove(object sender, MouseEventArgs e)
        {
            Point point = e.GetPosition(ImageArea);

            switch (mStatus)
            {
                case ImageControlStatus.Pan:
                    // Subtracting points gives a vector; a move from (10, 10) to (13, 8) pans by
                    // (3, -2).
                    ChangeConfiguration(Configuration3D.Pan(point - mLastPoint));
                    break;
                case ImageControlStatus.Rotate:
                    ChangeConfiguration(Configuration3D.Rotate(point - mLastPoint, ANGLE_STEP));
                    break;
                case ImageControlStatus.Select:
                    // A Rect built from two corner points spans them in either order, so dragging
                    // up or left still gives a positive width and height.
                    ShowSelectionRectangle(new Rect(mStartPoint, point));
                    break;
                default:
                    // With no button held the move is only reported. A handler that finds an
                    // element under the point sets IsMouseOverAnyElement, which shows a hand
                    // cursor, and null restores the inherited cursor.
                    var args = new MouseMoveEventArgs(point, ImageMouseMoveEvent);
                    RaiseEvent(args);
                    Cursor = args.IsMouseOverAnyElement ? Cursors.Hand : null;
                    break;
            }

            mLastPoint = point;
        }

        private void ImageArea_MouseUp(object sender, MouseButtonEventArgs e)
        {
            Point point = e.GetPosition(ImageArea);
            // Copied before the reset because the mode is cleared and capture released on every
            // button release.
            ImageControlStatus status = mStatus;

            mStatus = ImageControlStatus.None;
            ImageArea.ReleaseMouseCapture();
            SelectionRectangle.Visibility = Visibility.Collapsed;

            // Pan and rotate applied their changes while moving, so their release raises nothing.
            if (status != ImageControlStatus.Select)
                return;

            // A press released where it started is a click; anything else is a selection.
            var rectangle = new Rect(mStartPoint, point);
            // Both sides must be under the system drag distances; a drag that is long in only one
            // direction, such as a flat horizontal sweep, is still a selection.
            if (rectangle.Width < SystemParameters.MinimumHorizontalDragDistance && rectangle.Height < SystemParameters.MinimumVerticalDragDistance)
                RaiseEvent(new RoutedEventArgs(ImageMouseClickEvent));
            else
                RaiseEvent(new SelectEventArgs(rectangle, SelectEvent));
        }

        private void ImageArea_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            // Delta is 120 per standard notch, so one notch forward zooms by 1.2, two notches in
            // one event by 1.44, and one notch back by 1/1.2, about 0.83; finer wheels give
            // fractional powers. The pointer position is the point zoomed about.
            double factor = Math.Pow(WHEEL_ZOOM_FACTOR, e.Delta / 120.0);
            ChangeConfiguration(Configuration3D.ZoomAt(e.GetPosition(ImageArea), factor));
        }

        #endregion

        private void ShowSelectionRectangle(Rect rectangle)
        {
            Canvas.SetLeft(SelectionRectangle, rectangle.X);
            Canvas.SetTop(SelectionRectangle, rectangle.Y);
            SelectionRectangle.Width = rectangle.Width;
            SelectionRectangle.Height = rectangle.Height;
            SelectionRectangle.Visibility = Visibility.Visible;
        }

        private void ChangeConfiguration(Configuration3D configuration)
        {
            // SetCurrentValue changes the value without replacing a binding, so the two-way
            // binding carries the change to its source; the event comes after so its handlers see
            // the new value.
            SetCurrentValue(Configuration3DProperty, configuration);
            RaiseEvent(new Configuration3DEventArgs(configuration, Configuration3DChangeEvent));
        }

        #region Dependency properties

        /// <summary>
        /// The rendered model image
        /// </summary>
        public ImageSource ImageSource
        {
            get { return (ImageSource)GetValue(ImageSourceProperty); }
            set { SetValue(ImageSourceProperty, value); }
        }

        public static readonly DependencyProperty ImageSourceProperty = DependencyProperty.Register("ImageSource", typeof(ImageSource), typeof(ImageControlView));

        /// <summary>
        /// Pan, rotation and zoom of the shown image; the mouse changes start from it.
        /// </summary>
        public Configuration3D Configuration3D
        {
            get { return (Configuration3D)GetValue(Configuration3DProperty); }
            set { SetValue(Configuration3DProperty, value); }
        }

        /// <summary>
        /// The default, built from a zero vector, the identity matrix and 1.0, is one instance
        /// shared by every control that has no value of its own.
        /// </summary>
        public static readonly DependencyProperty Configuration3DProperty = DependencyProperty.Register("Configuration3D", typeof(Configuration3D), typeof(ImageControlView),
                                                                                                        new FrameworkPropertyMetadata(new Configuration3D(new Bentley.GeometryNET.DVector2d(0, 0), Bentley.GeometryNET.DMatrix3d.Identity, 1.0),
                                                                                                                                      FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        #endregion

        #region Events

        /// <summary>
        /// Raised after each pan, rotate and zoom step, carrying the configuration already stored
        /// in Configuration3D.
        /// </summary>
        public event RoutedPropertyConfiguration3DChangeEventHandler Configuration3DChange
        {
            add { AddHandler(Configuration3DChangeEvent, value); }
            remove { RemoveHandler(Configuration3DChangeEvent, value); }
        }

        public static readonly RoutedEvent Configuration3DChangeEvent = EventManager.RegisterRoutedEvent("Configuration3DChange", RoutingStrategy.Bubble,
                                                                                                         typeof(RoutedPropertyConfiguration3DChangeEventHandler), typeof(ImageControlView));

        /// <summary>
        /// Raised only by a middle double click and carries no data; resetting the view is up to
        /// the handler.
        /// </summary>
        public event RoutedPropertyClickEventHandler Reset
        {
            add { AddHandler(ResetEvent, value); }
            remove { RemoveHandler(ResetEvent, value); }
        }

        public static readonly RoutedEvent ResetEvent = EventManager.RegisterRoutedEvent("Reset", RoutingStrategy.Bubble,
                                                                                         typeof(RoutedPropertyClickEventHandler), typeof(ImageControlView));

        /// <summary>
        /// Carries the dragged rectangle in image-area coordinates, already normalised to a
        /// positive size.
        /// </summary>
        public event RoutedPropertySelectEventHandler Select
        {
            add { AddHandler(SelectEvent, value); }
            remove { RemoveHandler(SelectEvent, value); }
        }

        public static readonly RoutedEvent SelectEvent = EventManager.RegisterRoutedEvent("Select", RoutingStrategy.Bubble,
                                                                                          typeof(RoutedPropertySelectEventHandler), typeof(ImageControlView));

        /// <summary>
        /// Raised only while no drag mode is active; handlers answer through IsMouseOverAnyElement
        /// on the arguments.
        /// </summary>
        public event RoutedPropertyMouseMoveEventHandler ImageMouseMove
        {
            add { AddHandler(ImageMouseMoveEvent, value); }
            remove { RemoveHandler(ImageMouseMoveEvent, value); }
        }

        public static readonly RoutedEvent ImageMouseMoveEvent = EventManager.RegisterRoutedEvent("ImageMouseMove", RoutingStrategy.Bubble,
                                                                                                  typeof(RoutedPropertyMouseMoveEventHandler), typeof(ImageControlView));

        /// <summary>
        /// Plain RoutedEventArgs, so the event carries no position for the click.
        /// </summary>
        public event RoutedMouseClickEventHandler ImageMouseClick
        {
            add { AddHandler(ImageMouseClickEvent, value); }
            remove { RemoveHandler(ImageMouseClickEvent, value); }
        }

        public static readonly RoutedEvent ImageMouseClickEvent = EventManager.RegisterRoutedEvent("ImageMouseClick", RoutingStrategy.Bubble,
                                                                                                   typeof(RoutedMouseClickEventHandler), typeof(ImageControlView));

        #endregion
    }
}
