/*
 * Builds and drives a small 3D navigation gizmo in MainViewport: three colored axis arrows and a
 * translucent cube, seen through a camera and point light that follow the ViewMatrix dependency
 * property. Mouse moves hit-test the viewport, and hovering plays grow-and-recolor storyboards
 * through AnimationObject. Dragging with the left button on an axis pointer turns the mouse
 * movement into a rotation of ViewMatrix about that axis, reported through the bubbling
 * RotationChange event. Clicking the cube toggles five buttons (button00 to button04), and the
 * rotation handlers request preset views, or their opposites after the invert handler runs. Zoom
 * and perspective controls either re-raise their clicks as routed events or mirror their state
 * from dependency properties, and the constructor must build every visual, storyboard and
 * animation slot before any mouse handler runs.
 */
#region Usings

using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Media3D;
using System;
using System.Linq;
using Bentley.GeometryNET;
using General.ControlsBuilder.Resources;
using Transform3D = System.Windows.Media.Media3D.Transform3D;
using Vector3D = System.Windows.Media.Media3D.Vector3D;

#endregion

namespace General.DesktopControls.ModelImage
    {
    /// <summary>
    /// Interaction logic for NavigationControlView.xaml
    /// </summary>
    public partial class NavigationControlView
        {
        #region Auxiliar Methods

        /// <summary>
        /// Get a GeometryViews from current View Vectors
        /// </summary>
        /// <returns>GeometryViews in Actual Axis Direction</returns>
        private GeometryViews GetGeometryViews()
            {
            // A new GeometryViews is built on each call, so the preset matrices always reflect the
            // current AxisYUp value; callers read a single preset such as Top or Isometric from
            // it.
            return new GeometryViews( AxisYUp );
            }

        /// <summary>
        /// Returns The Object that match a X Y Coordinates
        /// </summary>
        /// <param name="Location">X Y Coordinates System</param>
        /// <returns>The ModelVisual3D Result or a null reference</returns>
        private ModelVisual3D GetHitTestResult(Point Location)
            {
            // VisualTreeHelper.HitTest on the viewport returns the nearest visual under the 2D
            // point, or null when the point hits nothing.
            HitTestResult testResult = VisualTreeHelper.HitTest(MainViewport, Location);

            // Any hit that is not a ModelVisual3D counts as a miss, so callers receive either a
            // ModelVisual3D or null and only compare it with m_cube or the m_axis entries.
            if (testResult != null && testResult.VisualHit is ModelVisual3D)
                {
                return testResult.VisualHit as ModelVisual3D;
                }

            return null;
            }

        /// <summary>
        /// Converts DPoint3d to Point3D
        /// </summary>
        /// <param name="point">A DPoint3d object reference</param>
        /// <returns>A new instance of Point3D</returns>
        private static Point3D CreatePoint3D( DPoint3d point )
            {
            // The three components are copied as they are; this is how GeometryNET results are
            // turned into the WPF camera and light positions.
            return new Point3D( point.X, point.Y, point.Z );
            }

        /// <summary>
        /// Converts DVector3d to Vector3D
        /// </summary>
        /// <param name="vector">A DVector3 object reference</param>
        /// <returns>A new instance of Vector3D</returns>
        private static Vector3D CreateVector3D( DVector3d vector )
            {
            return new Vector3D( vector.X, vector.Y, vector.Z );
            }

        /// <summary>
        /// Creates Material for Solid colors
        /// </summary>
        /// <param name="BrushAxisName">Registered Name</param>
        /// <param name="ColorAxis">The color of the material</param>
        /// <returns>A new instance of Material</returns>
        private Material CreateMaterial( string BrushAxisName, Color ColorAxis )
            {
            SolidColorBrush brush = new SolidColorBrush( ColorAxis );
            // The brush is registered under BrushAxisName so the axis storyboards can find it by
            // name when they are begun on this control; RegisterName throws if the name is already
            // taken, so each axis needs its own name.
            this.RegisterName( BrushAxisName, brush );

            return new DiffuseMaterial( brush );
            }

        /// <summary>
        /// Create a Group Transform Object
        /// </summary>
        /// <param name="ScaleAxisName">Registered Name</param>
        /// <param name="Transform">Inner Transformation</param>
        /// <returns></returns>
        private Transform3DGroup CreateTransformGroups( string ScaleAxisName, Transform3D Transform )
            {
            Transform3DGroup groups = new Transform3DGroup();

            // The transform starts at unit scale, and the hover storyboards animate it through its
            // registered name.
            ScaleTransform3D scale = new ScaleTransform3D( 1, 1, 1 );
            this.RegisterName( ScaleAxisName, scale );

            groups.Children.Add( scale );
            // Children apply in order, so the scale acts in the arrow's own frame before the
            // rotation places it; scaling X and Z by 2 thickens an arrow whose local direction is
            // Y without making it longer, whichever axis it finally points along.
            groups.Children.Add( Transform );

            return groups;
            }
        #endregion

        /// <summary>
        /// Overall arrow length; CreateAxis derives the shaft and head sizes from it.
        /// </summary>
        private const double ARROW_SIZE = 50.0;
        /// <summary>
        /// Edge size passed to Cube for the central cube.
        /// </summary>
        private const double CUBE_SIZE = 25.0;

        /// <summary>
        /// Degrees of rotation per unit of mouse movement in Rotate, so a 5-unit drag turns the
        /// view by 5 degrees.
        /// </summary>
        private const double ANGLE_STEP = 1.0;

        /// <summary>
        /// Row 0 holds the visible colored shafts and row 1 the transparent pointers used for hover
        /// and drag; the column is the axis, with 0 = X, 1 = Y and 2 = Z.
        /// </summary>
        private readonly ModelVisual3D[,] m_axis = new ModelVisual3D[2, 3];
        /// <summary>
        /// Slots 0 to 2 animate the X, Y and Z pointers and slot 3 the cube; all four are filled in
        /// the constructor, and Animate and ResetAnimation dereference every slot.
        /// </summary>
        private readonly AnimationObject[] mAnimations = new AnimationObject[4];
        /// <summary>
        /// Last position seen by Grid_MouseMove, in MainViewport coordinates; drag deltas are
        /// measured from it.
        /// </summary>
        private Point m_currentPoint; // Mouse current point
        /// <summary>
        /// True while the view buttons are open; DisplayViewOptions flips it after each toggle.
        /// </summary>
        private bool m_viewOptionsVisible;

        /// <summary>
        /// The visual hit at mouse down; mouse up sets it back to null, and RotateAboutAxis does
        /// nothing while it is null.
        /// </summary>
        private ModelVisual3D m_clickedObject;
        /// <summary>
        /// When true, the preset-view handlers request the opposite views: Bottom, Back, Left and
        /// the inverted isometric.
        /// </summary>
        private bool m_rotationButtonsInverted;
        /// <summary>
        /// The translucent cube visual; a left-button press on it toggles the view buttons.
        /// </summary>
        private ModelVisual3D m_cube;

        /// <summary>
        /// Methods to create GeometryItems
        /// </summary>
        private void CreateCube()
            {
            // At rest the alpha is 150 of 255, which keeps the cube see-through; on hover the
            // alpha rises to 200 and the color shifts to white.
            const byte brushTransparency = 150;
            const byte hoverTransparency = 200;

            Color brushColor = Color.FromArgb( brushTransparency, 192, 192, 192 );
            Color hoverColor = Color.FromArgb( hoverTransparency, 255, 255, 255 );

            const string scaleCubeName = "ScaleCube";
            const string brushCubeName = "BrushCube";

            Cube cube = new Cube( CUBE_SIZE );

            Brush brush = new SolidColorBrush( brushColor );
            // The brush and scale are registered by name so the cube storyboards can target them,
            // and these names must not clash with the axis names.
            this.RegisterName( brushCubeName, brush );

            ScaleTransform3D scaleCube = new ScaleTransform3D( 1, 1, 1 );
            this.RegisterName( scaleCubeName, scaleCube );

            m_cube = cube.ModelVisual( new DiffuseMaterial( brush ),
                                       scaleCube );

            // Slot 3: hovering grows the cube from 1 to 1.1 on every axis and fades it from grey
            // to white in 0.1 s, and leaving reverses both changes.
            mAnimations[3] =
                    new AnimationObject( m_cube,
                                         CreateCubeStoryboard( scaleCubeName, 1, 1.1, brushCubeName, brushColor, hoverColor ),
                                         CreateCubeStoryboard( scaleCubeName, 1.1, 1, brushCubeName, hoverColor, brushColor ) );
            }

        private void CreateAxis()
            {
            const double arrowBodyHeight = ARROW_SIZE - 10.0; // 40
            const double arrowHeadHeight = arrowBodyHeight * 0.25; // 10
            const double arrowShaftRadius = arrowHeadHeight / 2.0; // 5
            const double arrowPointRadius = arrowShaftRadius / 2.0; // 2.5

            // The shaft uses 36 divisions so its round body looks smooth; the pointer uses only 6
            // because it is drawn with a transparent material.
            int diviBody = 36; // Dividions in Body
            int diviHead = 6; // Dividions in Head

            Arrow3D arrowShaft = new Arrow3D( arrowHeadHeight, arrowShaftRadius, arrowBodyHeight, arrowPointRadius, diviBody );
            // The pointer reuses the shaft's heights but triples both radii read back from the
            // shaft, giving a wider invisible shape around each arrow.
            Arrow3D arrowPointer = new Arrow3D( arrowShaft.HeadHeight, 3.0 * arrowShaft.HeadRadius, arrowShaft.BodyHeight, 3.0 * arrowShaft.BodyRadius, diviHead );

            RotateTransform3D[] rotateTransforms = {
                                                           // Using the rotation direction to point coordinate axes
                                                           // (x = -90d, y = 0d, z = 90d) in a left-handed coordinate system
                                                           new RotateTransform3D( new AxisAngleRotation3D( new Vector3D( 0d, 0d, 1d ), -90d ) ),
                                                           new RotateTransform3D(),
                                                           new RotateTransform3D( new AxisAngleRotation3D( new Vector3D( 1d, 0d, 0d ), 90d ) )
                                                   };

            Color[] colorAxis = { Colors.Red, Colors.Lime, Colors.Blue };
            Color[] colorAxisWhenMouseOver = {
                                                     Color.FromRgb( 250, 100, 100 ),
                                                     Color.FromRgb( 100, 255, 100 ),
                                                     Color.FromRgb( 100, 100, 255 )
                                             };

            String[] nameScaleAxis = { "ScaleAxisX", "ScaleAxisY", "ScaleAxisZ" };
            String[] nameBrushAxis = { "BrushAxisX", "BrushAxisY", "BrushAxisZ" };

            // All three pointers share one transparent material; the color changes are applied to
            // the shafts' named brushes instead.
            Material transpMaterial = new DiffuseMaterial( Brushes.Transparent );

            for (int axisPosition = 0; axisPosition < 3; axisPosition++)
                {
                // Only the shaft gets the named brush and the scale group, so the hover storyboard
                // reshapes and recolors the visible arrow.
                m_axis[0, axisPosition] = arrowShaft.ModelVisual( CreateMaterial( nameBrushAxis[axisPosition], colorAxis[axisPosition] ),
                                                                  CreateTransformGroups( nameScaleAxis[axisPosition], rotateTransforms[axisPosition] ) );

                // The pointer reuses the same rotation but has no scale group, so it keeps its
                // size while the shaft grows.
                m_axis[1, axisPosition] = arrowPointer.ModelVisual( transpMaterial, rotateTransforms[axisPosition] );

                // The animation is tied to the pointer rather than the shaft because Animate
                // compares the hovered visual with this object; hovering widens the shaft from
                // scale 1 to 2 and brightens its color, and leaving reverses both.
                mAnimations[axisPosition] =
                        new AnimationObject( m_axis[1, axisPosition],
                                             CreateAxisStoryboard( nameScaleAxis[axisPosition], 1, 2, nameBrushAxis[axisPosition], colorAxis[axisPosition],
                                                                   colorAxisWhenMouseOver[axisPosition] ),
                                             CreateAxisStoryboard( nameScaleAxis[axisPosition], 2, 1, nameBrushAxis[axisPosition],
                                                                   colorAxisWhenMouseOver[axisPosition], colorAxis[axisPosition] ) );
                }
            }

        /// <summary>
        /// Creates a Storyboard for Axis
        /// </summary>
        /// <param name="ScaleAxisName">Scale Target Name</param>
        /// <param name="StartScale">Start Scale</param>
        /// <param name="EndScale">End Scale</param>
        /// <param name="BrushAxisName">Brush Target Name</param>
        /// <param name="StartColor">Start Color</param>
        /// <param name="EndColor">End Color</param>
        /// <returns>Animation Storyboard</returns>
        private Storyboard CreateAxisStoryboard( string ScaleAxisName, double StartScale, double EndScale, string BrushAxisName, Color StartColor, Color EndColor )
            {
            Storyboard storyboard = new Storyboard();
            // Every animation lasts 0.1 s, so hovering responds almost at once.
            Duration duration = new Duration( TimeSpan.FromSeconds( 0.1 ) );

            // Only X and Z are animated; in the arrow's local frame these give its width, so the
            // length stays fixed.
            DoubleAnimation animationX = new DoubleAnimation( StartScale, EndScale, duration );
            Storyboard.SetTargetName( animationX, ScaleAxisName );
            Storyboard.SetTargetProperty( animationX, new PropertyPath( ScaleTransform3D.ScaleXProperty ) );

            DoubleAnimation animationZ = new DoubleAnimation( StartScale, EndScale, duration );
            Storyboard.SetTargetName( animationZ, ScaleAxisName );
            Storyboard.SetTargetProperty( animationZ, new PropertyPath( ScaleTransform3D.ScaleZProperty ) );

            // The color animation targets the registered SolidColorBrush by name, and the name is
            // resolved only when the storyboard is begun on this control, as AnimationObject does.
            ColorAnimation animationColor = new ColorAnimation( StartColor, EndColor, duration );
            Storyboard.SetTargetName( animationColor, BrushAxisName );
            Storyboard.SetTargetProperty( animationColor, new PropertyPath( SolidColorBrush.ColorProperty ) );

            storyboard.Children.Add( animationX );
            storyboard.Children.Add( animationZ );
            storyboard.Children.Add( animationColor );

            return storyboard;
            }

        /// <summary>
        /// Creates a Storyboard for Cube
        /// Will work as a generic Storyboard, wont work as Axises, it uses 1 more Scale Target
        /// </summary>
        /// <param name="ScaleCubeName">Scale Target Name</param>
        /// <param name="StartScale">Start Scale</param>
        /// <param name="EndScale">End Scale</param>
        /// <param name="BrushCubeName">Brush Target Name</param>
        /// <param name="StartColor">Start Color</param>
        /// <param name="EndColor">End Color</param>
        /// <returns>Animation Storyboard</returns>
        private Storyboard CreateCubeStoryboard( string ScaleCubeName, double StartScale, double EndScale, string BrushCubeName, Color StartColor, Color EndColor )
            {
            Storyboard storyboard = new Storyboard();
            Duration duration = new Duration( TimeSpan.FromSeconds( 0.1 ) );

            // Unlike the axis storyboard, this one also animates Y, so the cube grows evenly in
            // every direction.
            DoubleAnimation animationX = new DoubleAnimation( StartScale, EndScale, duration );
            Storyboard.SetTargetName( animationX, ScaleCubeName );
            Storyboard.SetTargetProperty( animationX, new PropertyPath( ScaleTransform3D.ScaleXProperty ) );

            DoubleAnimation animationY = new DoubleAnimation( StartScale, EndScale, duration );
            Storyboard.SetTargetName( animationY, ScaleCubeName );
            Storyboard.SetTargetProperty( animationY, new PropertyPath( ScaleTransform3D.ScaleYProperty ) );

            DoubleAnimation animationZ = new DoubleAnimation( StartScale, EndScale, duration );
            Storyboard.SetTargetName( animationZ, ScaleCubeName );
            Storyboard.SetTargetProperty( animationZ, new PropertyPath( ScaleTransform3D.ScaleZProperty ) );

            ColorAnimation animationColor = new ColorAnimation( StartColor, EndColor, duration );
            Storyboard.SetTargetName( animationColor, BrushCubeName );
            Storyboard.SetTargetProperty( animationColor, new PropertyPath( SolidColorBrush.ColorProperty ) );

            storyboard.Children.Add( animationX );
            storyboard.Children.Add( animationY );
            storyboard.Children.Add( animationZ );
            storyboard.Children.Add( animationColor );

            return storyboard;
            }

        private void MoveButtonsToRight()
            {
            // Each of the five buttons has its own OnX storyboard among the control's resources;
            // TryFindResource returns null when a key is missing.
            BeginStoryboard( TryFindResource( "But00OnX" ) as Storyboard );
            BeginStoryboard( TryFindResource( "But01OnX" ) as Storyboard );
            BeginStoryboard( TryFindResource( "But02OnX" ) as Storyboard );
            BeginStoryboard( TryFindResource( "But03OnX" ) as Storyboard );
            BeginStoryboard( TryFindResource( "But04OnX" ) as Storyboard );
            }

        private void MoveButtonsUp()
            {
            // Starts the OnY storyboard of each button; DisplayViewOptions calls this right after
            // the horizontal move, so both motions play together.
            BeginStoryboard( TryFindResource( "But00OnY" ) as Storyboard );
            BeginStoryboard( TryFindResource( "But01OnY" ) as Storyboard );
            BeginStoryboard( TryFindResource( "But02OnY" ) as Storyboard );
            BeginStoryboard( TryFindResource( "But03OnY" ) as Storyboard );
            BeginStoryboard( TryFindResource( "But04OnY" ) as Storyboard );
            }

        private void MoveButtonsDown()
            {
            // The vertical counterpart of MoveButtonsUp, using the OnYInv storyboards.
            BeginStoryboard( TryFindResource( "But00OnYInv" ) as Storyboard );
            BeginStoryboard( TryFindResource( "But01OnYInv" ) as Storyboard );
            BeginStoryboard( TryFindResource( "But02OnYInv" ) as Storyboard );
            BeginStoryboard( TryFindResource( "But03OnYInv" ) as Storyboard );
            BeginStoryboard( TryFindResource( "But04OnYInv" ) as Storyboard );
            }

        private void MoveButtonsToLeft()
            {
            // DisplayViewOptions uses this instead of MoveButtonsToRight when
            // ControlLocatedAtBottomLeft is false.
            BeginStoryboard( TryFindResource( "But00OnXInv" ) as Storyboard );
            BeginStoryboard( TryFindResource( "But01OnXInv" ) as Storyboard );
            BeginStoryboard( TryFindResource( "But02OnXInv" ) as Storyboard );
            BeginStoryboard( TryFindResource( "But03OnXInv" ) as Storyboard );
            BeginStoryboard( TryFindResource( "But04OnXInv" ) as Storyboard );
            }

        private void DisplayViewOptions()
            {
            // When the buttons are closed, they are made Visible before the fade-in starts. When
            // they are open, the fade-out and position-reset storyboards play, and this branch
            // leaves Visibility alone; OnUnClickCompleted is what sets the buttons to Hidden.
            if (!m_viewOptionsVisible)
                {
                button00.Visibility = Visibility.Visible;
                button01.Visibility = Visibility.Visible;
                button02.Visibility = Visibility.Visible;
                button03.Visibility = Visibility.Visible;
                button04.Visibility = Visibility.Visible;

                BeginStoryboard( TryFindResource( "ButtonsFadeIn" ) as Storyboard );

                // Must to move :( to avoid some kind of remove and show when Animation ends
                if (ControlLocatedAtBottomLeft) // move buttons to right
                    {
                    MoveButtonsToRight();
                    }
                else //move buttons to left
                    {
                    MoveButtonsToLeft();
                    }

                // In both placements the vertical move starts after the horizontal one.
                MoveButtonsUp();
                }
            else
                {
                BeginStoryboard( TryFindResource( "ButtonsFadeOut" ) as Storyboard );
                BeginStoryboard( TryFindResource( "ButtonsResetPositions" ) as Storyboard );
                }

            // The flag flips after either branch, so successive calls alternate between opening
            // and closing.
            m_viewOptionsVisible = !m_viewOptionsVisible;
            }

        private void RotateAboutAxis(DVector2d delta)
            {
            // No rotation happens unless the mouse-down hit landed on a visual.
            if (m_clickedObject == null)
                {
                return;
                }

            // Only the row-1 pointers start a rotation; a drag that began on the cube or any other
            // visual matches no branch and is ignored.
            if (m_axis[1, 0].Equals( m_clickedObject )) //Rotate around the X axis
                {
                // The new matrix is only raised through RotationChange; ViewMatrix and the camera
                // stay as they are until ViewMatrix itself is set, and Rotate always starts from
                // the current ViewMatrix.
                OnRotationChange( new ViewMatrixEventArgs( Rotate( RotateAbout.X, delta ), RotationChangeEvent ) );
                }
            else if (m_axis[1, 1].Equals( m_clickedObject )) //Rotate around the Y axis
                {
                OnRotationChange( new ViewMatrixEventArgs( Rotate( RotateAbout.Y, delta ), RotationChangeEvent ) );
                }
            else if (m_axis[1, 2].Equals( m_clickedObject )) //Rotate around the Z axis
                {
                OnRotationChange( new ViewMatrixEventArgs( Rotate( RotateAbout.Z, delta ), RotationChangeEvent ) );
                }
            }

        private DMatrix3d Rotate(RotateAbout rotateAbout, DVector2d delta)
            {
            DMatrix3d m = ViewMatrix;

            // The larger of the two delta components is used and negated: a drag of (3, -7) uses
            // -7 and gives +7 degrees, and a drag of (-4, 2) gives +4 degrees; when both have the
            // same size, Y is used.
            var angle = Angle.FromDegrees( -(Math.Abs( delta.X ) > Math.Abs( delta.Y ) ? delta.X : delta.Y) * ANGLE_STEP );

            // The index passed to DMatrix3d.Rotation follows the m_axis column order (0 for X, 1
            // for Y, 2 for Z); any value not listed returns ViewMatrix unrotated.
            switch (rotateAbout)
                {
                case RotateAbout.X:
                    // Post-multiply
                    m = m * DMatrix3d.Rotation( 0, angle );

                    break;
                case RotateAbout.Y:
                    // Post-multiply
                    m = m * DMatrix3d.Rotation( 1, angle );

                    break;
                case RotateAbout.Z:
                    // Post-multiply
                    m = m * DMatrix3d.Rotation( 2, angle );
                    break;
                }

            return m;
            }

        private void Animate(ModelVisual3D SelectedObject)
            {
            // Null means the mouse is over nothing; in Grid_MouseMove, ResetAnimation has already
            // played out whatever was hovered before.
            if (SelectedObject == null)
                {
                return;
                }

            // Where is lazy, so PlayIn runs slot by slot only until one of them starts its
            // storyboard; the break then ends the loop, so at most one hover animation starts per
            // move.
            foreach (var anim in mAnimations.Where( anim => anim.PlayIn( this, SelectedObject ) ))
                {
                break;
                }
            }

        private void ResetAnimation(ModelVisual3D SelectedObject)
            {
            // Every slot is asked, but a slot plays out only if its in-storyboard ran and its
            // object is no longer the hovered one, so the hovered object keeps its enlarged state.
            foreach (AnimationObject anim in mAnimations)
                {
                anim.PlayOut( this, SelectedObject );
                }
            }

        private void OnUnClickCompleted(object sender, EventArgs e)
            {
            // Hidden elements take no mouse input, so once the fade-out has finished the invisible
            // buttons cannot be clicked; the next DisplayViewOptions makes them Visible again.
            button00.Visibility = Visibility.Hidden;
            button01.Visibility = Visibility.Hidden;
            button02.Visibility = Visibility.Hidden;
            button03.Visibility = Visibility.Hidden;
            button04.Visibility = Visibility.Hidden;
            }

        /// <summary>
        /// Constructor
        /// </summary>
        public NavigationControlView()
            {
            // InitializeComponent must run first so that MainViewport and the other named elements
            // exist before they are used.
            this.InitializeComponent();

            m_viewOptionsVisible = false;
            m_rotationButtonsInverted = false;

            // CreateAxis and CreateCube fill m_axis, m_cube and all four mAnimations slots before
            // any mouse handler can run.
            CreateAxis();
            CreateCube();

            // The children are added in this order: opaque shafts, then the translucent cube, then
            // the transparent pointers; WPF draws viewport children in order, so the see-through
            // items come after the shapes they must blend over.
            for (int i = 0; i < 3; i++)
                {
                MainViewport.Children.Add( m_axis[0, i] );
                }

            MainViewport.Children.Add( m_cube );

            for (int i = 0; i < 3; i++)
                {
                MainViewport.Children.Add( m_axis[1, i] );
                }
            }

        #region Events

        private void Viewport3D_MouseDown(object sender, MouseButtonEventArgs e)
            {
            // Capture the mouse
            if (!MainViewport.CaptureMouse())
                {
                return;
                }

            m_clickedObject = GetHitTestResult( e.GetPosition( MainViewport ) );

            if (m_clickedObject == null)
                {
                return;
                }

            // Only a left-button press on the cube toggles the buttons; a press on an axis pointer
            // is just recorded for dragging.
            if (m_cube.Equals( m_clickedObject ) && e.LeftButton == MouseButtonState.Pressed)
                {
                DisplayViewOptions();
                }
            }

        private void Viewport3D_MouseUp(object sender, MouseButtonEventArgs e)
            {
            MainViewport.ReleaseMouseCapture();

            // Clearing this ends the drag: later moves with the button held find nothing in
            // RotateAboutAxis until the next mouse down.
            m_clickedObject = null;
            }

        private void Grid_MouseMove(object sender, MouseEventArgs e)
            {
            Point currentPoint = e.GetPosition( MainViewport );
            ModelVisual3D hitTest = GetHitTestResult( currentPoint );

            // Playing out before playing in means that moving straight from one object to another
            // shrinks the old one and grows the new one in the same move; for example, going from
            // the X pointer to the cube plays slot 0 out and then slot 3 in.
            ResetAnimation( hitTest );

            // While the left button is held, the move counts as a drag and no hover animation
            // starts, but ResetAnimation has still run, so dragging off a pointer shrinks it.
            if (e.LeftButton == MouseButtonState.Pressed)
                {
                // The delta is measured from the previous move, not from the mouse-down point, so
                // each move applies a small step of rotation.
                RotateAboutAxis( (currentPoint - m_currentPoint).ToDVector2d() );
                }
            else
                {
                Animate( hitTest );
                }
            // This is updated on every move, pressed or not, so the first drag delta is measured
            // from the last hover position.
            m_currentPoint = currentPoint;
            }

        private void OnZoomWindow(object sender, RoutedEventArgs e)
            {
            // The event args are built with the current value, read before the assignment, so they
            // carry the real old value and true as the new one; the setter then runs
            // OnIsZoomWindowActiveChange when the value changes.
            OnPropertyChanged( new DependencyPropertyChangedEventArgs( IsZoomWindowActiveProperty, IsZoomWindowActive, true ) );
            IsZoomWindowActive = true;
            }

        private void OnUnZoomWindow(object sender, RoutedEventArgs e)
            {
            OnPropertyChanged( new DependencyPropertyChangedEventArgs( IsZoomWindowActiveProperty, IsZoomWindowActive, false ) );
            IsZoomWindowActive = false;
            }

        private void OnRotateTop(object sender, RoutedEventArgs e) //Top/Bottom
            {
            // The same button requests Top or Bottom depending on m_rotationButtonsInverted; the
            // preset is only sent out through RotationChange, and ViewMatrix is not set here.
            if (!m_rotationButtonsInverted)
                {
                OnRotationChange( new ViewMatrixEventArgs( GetGeometryViews().Top, RotationChangeEvent ) );
                }
            else
                {
                OnRotationChange( new ViewMatrixEventArgs( GetGeometryViews().Bottom, RotationChangeEvent ) );
                }
            }

        private void OnRotateFront(object sender, RoutedEventArgs e) //Front/Back
            {
            if (!m_rotationButtonsInverted)
                {
                OnRotationChange( new ViewMatrixEventArgs( GetGeometryViews().Front, RotationChangeEvent ) );
                }
            else
                {
                OnRotationChange( new ViewMatrixEventArgs( GetGeometryViews().Back, RotationChangeEvent ) );
                }
            }

        private void OnRotateLateral(object sender, RoutedEventArgs e) //Right/Left
            {
            if (!m_rotationButtonsInverted)
                {
                OnRotationChange( new ViewMatrixEventArgs( GetGeometryViews().Right, RotationChangeEvent ) );
                }
            else
                {
                OnRotationChange( new ViewMatrixEventArgs( GetGeometryViews().Left, RotationChangeEvent ) );
                }
            }

        private void OnRotateIsometric(object sender, RoutedEventArgs e) //Iso/IsoInv
            {
            // The same pattern as the other preset handlers, written as a conditional:
            // IsometricInverted when inverted, Isometric otherwise.
            OnRotationChange( m_rotationButtonsInverted
                                      ? new ViewMatrixEventArgs( GetGeometryViews().IsometricInverted, RotationChangeEvent )
                                      : new ViewMatrixEventArgs( GetGeometryViews().Isometric, RotationChangeEvent ) );
            }

        private void OnRotateInvert(object sender, RoutedEventArgs e) //Inv/No Inv
            {
            // The icons are swapped before the flag flips because InvertButtonsContent reads the
            // old value; when not yet inverted, it puts up the Back, BLateral and Bottom icons.
            InvertButtonsContent();

            m_rotationButtonsInverted = !m_rotationButtonsInverted;
            }

        #region Auxiliar

        private void InvertButtonsContent()
            {
            // Each branch sets the icon and tooltip of button01 to button03 and leaves button00
            // and button04 alone; if a resource is missing or is not a Canvas, that button's
            // Content becomes null.
            if (!m_rotationButtonsInverted)
                {
                // Front/Back
                button01.Content = TryFindResource( "Back" ) as Canvas;
                button01.ToolTip = LanguageStrings.TOOLTIP_SWITCH_TO_LATERAL_VIEW;

                // Right/Left
                button02.Content = TryFindResource( "BLateral" ) as Canvas;
                button02.ToolTip = LanguageStrings.TOOLTIP_SWITCH_TO_BACK_VIEW;

                // Top/Bottom
                button03.Content = TryFindResource( "Bottom" ) as Canvas;
                button03.ToolTip = LanguageStrings.TOOLTIP_SWITCH_TO_BOTTOM_VIEW;
                }
            else
                {
                // Front/Back
                button01.Content = TryFindResource( "Front" ) as Canvas;
                button01.ToolTip = LanguageStrings.TOOLTIP_SWITCH_TO_LATERAL_VIEW;

                // Right/Left
                button02.Content = TryFindResource( "Lateral" ) as Canvas;
                button02.ToolTip = LanguageStrings.TOOLTIP_SWITCH_TO_FRONT_VIEW;

                // Top/Bottom
                button03.Content = TryFindResource( "Top" ) as Canvas;
                button03.ToolTip = LanguageStrings.TOOLTIP_SWITCH_TO_TOP_VIEW;
                }
            }

        #endregion

        #region Dependency property
        #region Properties

        /// <summary>
        /// Click to show the visual aids
        /// </summary>
        public bool IsButtonExpanded
            {
            get { return (bool)GetValue( IsButtonExpandedProperty ); }
            set { SetValue( IsButtonExpandedProperty, value ); }
            }

        /// <summary>
        /// Identifies the IsButtonExpanded DependencyProperty
        /// </summary>
        public static readonly DependencyProperty IsButtonExpandedProperty = DependencyProperty.Register(
                                                                                                          "IsButtonExpanded", typeof(bool),
                                                                                                          typeof(NavigationControlView),
                                                                                                          new PropertyMetadata( UpdateButtonExpanded ) );

        private static void UpdateButtonExpanded(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
            NavigationControlView navigationcontrolview = d as NavigationControlView;

            // Only a change to true does anything, and it calls DisplayViewOptions, which toggles;
            // setting true while the buttons are already open therefore closes them, and setting
            // false changes nothing.
            if ((bool)e.NewValue)
                {
                navigationcontrolview.DisplayViewOptions();
                }
            }

        /// <summary>
        /// Depending where this Control will be, change the visual aids position
        /// </summary>
        public bool ControlLocatedAtBottomLeft
            {
            // This is read only when the buttons open, and it has no change callback, so changing
            // it while they are open moves nothing until the next open.
            get { return (bool)GetValue( ControlLocatedAtBottomLeftProperty ); }
            set { SetValue( ControlLocatedAtBottomLeftProperty, value ); }
            }

        /// <summary>
        /// Identifies the ControlLocatedAtBottomLeft DependencyProperty
        /// </summary>
        public static readonly DependencyProperty ControlLocatedAtBottomLeftProperty = DependencyProperty.Register( "ControlLocatedAtBottomLeft", typeof(bool),
                                                                                                                    typeof(NavigationControlView) );

        /// <summary>
        /// View Matrix
        /// </summary>
        public DMatrix3d ViewMatrix
            {
            // Setting this property is what moves the camera and light, through the static
            // OnRotationChange callback registered with it.
            get { return (DMatrix3d)GetValue( VectorsProperty ); }
            set { SetValue( VectorsProperty, value ); }
            }

        /// <summary>
        /// Identifies the ViewMatrix DependencyProperty
        /// </summary>
        public static readonly DependencyProperty VectorsProperty = DependencyProperty.Register( "ViewMatrix", typeof(DMatrix3d), typeof(NavigationControlView),
                                                                                                 new FrameworkPropertyMetadata( OnRotationChange ) );

        private static void OnRotationChange(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
            NavigationControlView navigationControlView = d as NavigationControlView;

            // This static overload is the property-change callback; the instance overload with the
            // same name raises RotationChange.
            DMatrix3d matrix = navigationControlView.ViewMatrix;

            // MultiplyTranspose applies the transpose, which for a pure rotation is its inverse,
            // carrying view-frame vectors into model space; with the identity matrix the camera
            // sits at (0, -150, 0), looks along +Y toward the origin, and has +Z as up.
            navigationControlView.m_camera.Position = CreatePoint3D(
                                                                    (DPoint3d)matrix.MultiplyTranspose( new DVector3d( 0.0, -150.0, 0.0 ) ) );
            navigationControlView.m_camera.LookDirection = CreateVector3D( matrix.MultiplyTranspose( DVector3d.UnitY ) );
            navigationControlView.m_camera.UpDirection = CreateVector3D( matrix.MultiplyTranspose( DVector3d.UnitZ ) );

            // The light sits dist units along -X, -Y and +Z of the view frame, so it keeps the
            // same position relative to the camera as the view turns.
            const double dist = 55.00000000000001;
            navigationControlView.m_pointLight.Position = CreatePoint3D(
                                                                        (DPoint3d)matrix.MultiplyTranspose( new DVector3d( -dist, -dist, dist ) ) );
            }

        /// <summary>
        /// ZoomWindow is Active in front .Net
        /// </summary>
        public bool IsZoomWindowActive
            {
            get { return (bool)GetValue( IsZoomWindowActiveProperty ); }
            set { SetValue( IsZoomWindowActiveProperty, value ); }
            }

        /// <summary>
        /// Identifies the IsZoomWindowActive DependencyProperty
        /// </summary>
        public static readonly DependencyProperty IsZoomWindowActiveProperty = DependencyProperty.Register( "IsZoomWindowActive", typeof(bool),
                                                                                                            typeof(NavigationControlView),
                                                                                                            new FrameworkPropertyMetadata( OnIsZoomWindowActiveChange ) );

        /// <summary>
        /// Mirrors the property onto the m_zoomWindow toggle, so setting it from code updates the
        /// button's checked state.
        /// </summary>
        private static void OnIsZoomWindowActiveChange(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
            (d as NavigationControlView).m_zoomWindow.IsChecked = (bool)e.NewValue;
            }

        /// <summary>
        /// Is Perspective Active?
        /// </summary>
        public bool IsPerspectiveActive
            {
            get { return (bool)GetValue( IsPerspectiveActiveProperty ); }
            set { SetValue( IsPerspectiveActiveProperty, value ); }
            }

        /// <summary>
        /// Identifies the IsPerspectiveActive DependencyProperty
        /// </summary>
        public static readonly DependencyProperty IsPerspectiveActiveProperty = DependencyProperty.Register( "IsPerspectiveActive", typeof(bool),
                                                                                                             typeof(NavigationControlView),
                                                                                                             new FrameworkPropertyMetadata( OnIsPerspectiveActiveChange ) );

        /// <summary>
        /// Mirrors the property onto m_perspectiveCheck, so setting it from code updates the check
        /// box.
        /// </summary>
        private static void OnIsPerspectiveActiveChange(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
            (d as NavigationControlView).m_perspectiveCheck.IsChecked = (bool)e.NewValue;
            }

        /// <summary>
        /// Perspective factor to use
        /// </summary>
        public double PerspectiveFactor
            {
            get { return (double)GetValue( PerspectiveFactorProperty ); }
            set { SetValue( PerspectiveFactorProperty, value ); }
            }

        /// <summary>
        /// Identifies the PerspectiveFactor DependencyProperty
        /// </summary>
        public static readonly DependencyProperty PerspectiveFactorProperty = DependencyProperty.Register( "PerspectiveFactor", typeof(double),
                                                                                                           typeof(NavigationControlView),
                                                                                                           new FrameworkPropertyMetadata( OnPerspectiveFactorChange ) );

        /// <summary>
        /// Pushes the factor into m_perspectiveSlider; no limit is applied here, so the slider's
        /// own Minimum and Maximum coerce the value.
        /// </summary>
        private static void OnPerspectiveFactorChange(DependencyObject d, DependencyPropertyChangedEventArgs e)
            {
            (d as NavigationControlView).m_perspectiveSlider.Value = (double)e.NewValue;
            }

        /// <summary>
        /// Show or hide perspective options
        /// </summary>
        public bool ShowPerspectiveOption
            {
            get { return (bool)GetValue( ShowPerspectiveOptionProperty ); }
            set { SetValue( ShowPerspectiveOptionProperty, value ); }
            }

        /// <summary>
        /// Identifies the ShowPerspectiveOption DependencyProperty
        /// </summary>
        public static readonly DependencyProperty ShowPerspectiveOptionProperty = DependencyProperty.Register( "ShowPerspectiveOption", typeof(bool),
                                                                                                               typeof(NavigationControlView),
                                                                                                               new PropertyMetadata( false ) );

        /// <summary>
        /// Tell if the Axis is YUp
        /// </summary>
        public bool AxisYUp
            {
            // Read each time a preset view is requested, through GetGeometryViews; it has no
            // callback, so changing it does not move the current view.
            get { return (bool)GetValue( AxisYUpProperty ); }
            set { SetValue( AxisYUpProperty, value ); }
            }

        /// <summary>
        /// Identifies the AxisYUp DependencyProperty
        /// </summary>
        public static readonly DependencyProperty AxisYUpProperty = DependencyProperty.Register( "AxisYUp", typeof(bool), typeof(NavigationControlView) );

        #endregion
        #region Event

        /// <summary>
        /// Event Called when A Rotation Occurs
        /// </summary>
        public event RoutedPropertyRotationChangeEventHandler RotationChange
            {
            // RotationChange uses the bubble strategy, so handlers on ancestor elements also
            // receive the matrix.
            add { AddHandler( RotationChangeEvent, value ); }
            remove { RemoveHandler( RotationChangeEvent, value ); }
            }

        /// <summary>
        /// Identifies the RotationChange DependencyEvent
        /// </summary>
        public static readonly RoutedEvent RotationChangeEvent = EventManager.RegisterRoutedEvent( "RotationChange", RoutingStrategy.Bubble,
                                                                                                   typeof(RoutedPropertyRotationChangeEventHandler),
                                                                                                   typeof(NavigationControlView) );

        /// <summary>
        /// Raise a RotationChange event
        /// </summary>
        /// <param name="e">Event arguments.</param>
        private void OnRotationChange(ViewMatrixEventArgs e)
            {
            // Raises RotationChange with the computed matrix in the args; both the drag rotation
            // and every preset-view handler use it.
            RaiseEvent( e );
            }

        /// <summary>
        /// Event Called when ZoomIn button us clicked
        /// </summary>
        public event RoutedPropertyClickEventHandler ZoomIn
            {
            add { AddHandler( ZoomInEvent, value ); }
            remove { RemoveHandler( ZoomInEvent, value ); }
            }

        /// <summary>
        /// Identifies the ZoomIn DependencyEvent
        /// </summary>
        public static readonly RoutedEvent ZoomInEvent = EventManager.RegisterRoutedEvent( "ZoomIn", RoutingStrategy.Bubble,
                                                                                           typeof(RoutedPropertyClickEventHandler),
                                                                                           typeof(NavigationControlView) );

        private void OnZoomIn(object sender, RoutedEventArgs e)
            {
            // ZoomIn, ZoomOut and ResetZoom carry no data; the button click is simply raised again
            // as this control's own bubbling event.
            RaiseEvent( new RoutedEventArgs( ZoomInEvent ) );
            }

        /// <summary>
        /// Event Called when ZoomOut button us clicked
        /// </summary>
        public event RoutedPropertyClickEventHandler ZoomOut
            {
            add { AddHandler( ZoomOutEvent, value ); }
            remove { RemoveHandler( ZoomOutEvent, value ); }
            }

        /// <summary>
        /// Identifies the ZoomOut DependencyEvent
        /// </summary>
        public static readonly RoutedEvent ZoomOutEvent = EventManager.RegisterRoutedEvent( "ZoomOut", RoutingStrategy.Bubble,
                                                                                            typeof(RoutedPropertyClickEventHandler),
                                                                                            typeof(NavigationControlView) );

        private void OnZoomOut(object sender, RoutedEventArgs e)
            {
            RaiseEvent( new RoutedEventArgs( ZoomOutEvent ) );
            }

        /// <summary>
        /// Event Called when ReserZoom button us clicked
        /// </summary>
        public event RoutedPropertyClickEventHandler ResetZoom
            {
            add { AddHandler( ResetZoomEvent, value ); }
            remove { RemoveHandler( ResetZoomEvent, value ); }
            }

        /// <summary>
        /// Identifies the ResetZoom DependencyEvent
        /// </summary>
        public static readonly RoutedEvent ResetZoomEvent = EventManager.RegisterRoutedEvent( "ResetZoom", RoutingStrategy.Bubble,
                                                                                              typeof(RoutedPropertyClickEventHandler),
                                                                                              typeof(NavigationControlView) );

        private void OnResetZoom(object sender, RoutedEventArgs e)
            {
            RaiseEvent( new RoutedEventArgs( ResetZoomEvent ) );
            }

        #endregion
        #endregion
        #endregion

        private void OnPerspective(object sender, RoutedEventArgs e)
            {
            // This only opens the popup; nothing here closes it.
            PerspectivePopup.IsOpen = true;
            }

        private void m_perspectiveCheck_Checked(object sender, RoutedEventArgs e)
            {
            // The comparison is with true because IsChecked is a nullable bool.
            if (m_perspectiveCheck.IsChecked == true)
                {
                // FindResource throws when the key is missing, unlike the TryFindResource used
                // elsewhere in this control.
                PerspectiveToggle.Content = FindResource( "PerspectiveOn" ) as Canvas;

                m_perspectiveCheck.Content = FindResource( "PerspectiveContextOn" ) as Canvas;
                m_perspectiveCheck.ToolTip = LanguageStrings.TOOLTIP_PERSPECTIVE_OFF;

                // The slider is enabled only while perspective is on; the Unchecked handler
                // disables it again.
                m_perspectiveSlider.IsEnabled = true;
                }
            }

        private void m_perspectiveCheck_Unchecked(object sender, RoutedEventArgs e)
            {
            // The mirror of the Checked handler: it puts up the off icons, sets the tooltip
            // offering to turn perspective on, and disables the slider.
            if (m_perspectiveCheck.IsChecked == false)
                {
                PerspectiveToggle.Content = FindResource( "PerspectiveOff" ) as Canvas;

                m_perspectiveCheck.Content = FindResource( "PerspectiveContextOff" ) as Canvas;
                m_perspectiveCheck.ToolTip = LanguageStrings.TOOLTIP_PERSPECTIVE_ON;

                m_perspectiveSlider.IsEnabled = false;
                }
            }

        /// <summary>
        /// Couples a 3D object with the storyboards played when the mouse enters and leaves it
        /// </summary>
        private class AnimationObject
            {
            private readonly ModelVisual3D m_modelObject;
            private readonly Storyboard m_inStoryboard;
            private readonly Storyboard m_outStoryboard;
            /// <summary>
            /// True from a PlayIn that started the in-storyboard until the next PlayOut; it stops
            /// either storyboard from restarting on every mouse move.
            /// </summary>
            private bool m_played;

            public AnimationObject( ModelVisual3D ModelObject, Storyboard InStoryboard, Storyboard OutStoryboard )
                {
                m_modelObject = ModelObject;
                m_inStoryboard = InStoryboard;
                m_outStoryboard = OutStoryboard;
                m_played = false;
                }

            /// <summary>
            /// Starts the in-storyboard only when it has not already played and the hovered visual
            /// is this object, and returns true so Animate can stop searching.
            /// </summary>
            public bool PlayIn( FrameworkElement ContainingObject, ModelVisual3D SelectedObject )
                {
                if (m_played || !m_modelObject.Equals( SelectedObject ))
                    {
                    return false;
                    }

                // Beginning the storyboard on the containing control resolves its target names in
                // that control's name scope, where CreateMaterial, CreateTransformGroups and
                // CreateCube registered them.
                m_inStoryboard.Begin( ContainingObject );
                m_played = true;

                return true;
                }

            public bool PlayOut( FrameworkElement ContainingObject, ModelVisual3D SelectedObject )
                {
                // Plays out only after a PlayIn, and only once the hovered visual is something
                // else, including null; while the mouse stays on the object, it stays enlarged.
                if (!m_played || m_modelObject.Equals( SelectedObject ))
                    {
                    return false;
                    }

                m_outStoryboard.Begin( ContainingObject );
                m_played = false;

                return true;
                }
            }
        }
    }
