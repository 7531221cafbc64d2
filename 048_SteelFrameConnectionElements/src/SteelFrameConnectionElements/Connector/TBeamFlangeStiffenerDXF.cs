/*
 * Draws beam flange stiffener plates into a DXF drawing for the front, lateral and top connector
 * views; the detailing, custom and dimension hooks draw nothing and every title is empty. The
 * constructor fixes the geometry, the location, the separation, the plate thickness and the
 * inversion. AssignVerticalEccentricity and AssignRotation set state that later drawing reads, so
 * they must be called before the views are drawn to take effect. Until AssignRotation runs, the
 * plate alignment holds its enum's default value. Each view brackets its transforms in push/pop
 * pairs, and each bottom plate is the top plate's placement mirrored through the origin.
 */
using DxfDrawing;
using General.Core.Drawing;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Definitions.Graphics;
using ConnectionDesignFramework.Framework;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Fills in the view hooks of TConnectorTemplateDXF for one pair of flange stiffeners.
    /// </summary>
    public class TBeamFlangeStiffenerDXF : TConnectorTemplateDXF
    {
        /// <summary>
        /// Same drawing target handed to the base constructor; every drawing call in this class
        /// goes through it.
        /// </summary>
        private readonly Drawing.Dxf.IDxf m_dxf;
        /// <summary>
        /// Supplies the per-view offsets returned by the GetDxfEccentricity overrides.
        /// </summary>
        private RViewPositionsDXF m_viewPositions;
        private TOnDxfVariable m_onDXFVariable;

        // Eccentricity properties
        private double m_verticalEccentricity = 0;

        // Assignable properties
        private RCroppedTriangleGeometryInfo m_topBeamStiffener; // Top beam flange stiffener geometry
        /// <summary>
        /// Read only when the location is Bottom or Both.
        /// </summary>
        private RCroppedTriangleGeometryInfo m_bottomBeamStiffener; // Bottom beam flange stiffener geometry
        private readonly BeamFlangeStiffenerLocation m_location; // Beam flange stiffener location
        /// <summary>
        /// Half of this is applied on each side of the origin, so the two plates sit mirrored with
        /// this full gap between them.
        /// </summary>
        private readonly double m_separation; // Separation between stiffener plates
        /// <summary>
        /// Shifts the plates sideways in the lateral and top views by this amount.
        /// </summary>
        private readonly double m_plateThickness; // Stiffeners plate thickness
        /// <summary>
        /// Mirrors the lateral and top views horizontally and suppresses the front view entirely.
        /// </summary>
        private readonly bool m_inverted; // Variable to invert drawings

        // Floating angle cleats properties
        private bool m_hasRotation = false;
        /// <summary>
        /// These offsets, the angle and the alignment are written only by AssignRotation.
        /// </summary>
        private double m_horizontalOffset;
        private double m_verticalOffset;
        private double m_angle;
        private PlateDirection m_plateAlignment;

        /// <summary>
        /// Connects consecutive points with one line strip, using only their x and y values, in the
        /// current transform.
        /// </summary>
        private void DrawStiffenerLateralView(xyz[] Points)
        {
            m_dxf.Begin(DxfDrawing.EElement.LineStrip);
            for (int i = 0; i < Points.Length; i++)
            {
                m_dxf.Vertex(Points[i].x, Points[i].y);
            }
            m_dxf.End();
        }

        // Boolean function to handle if the stiffener has one or two plates
        private bool HasTopStiffener()
        {
            // Both counts as having a top plate, just as it counts as having a bottom plate below.
            return m_location == BeamFlangeStiffenerLocation.Top || m_location == BeamFlangeStiffenerLocation.Both;
        }
        
        private bool HasBottomStiffener()
        {
            return m_location == BeamFlangeStiffenerLocation.Bottom || m_location == BeamFlangeStiffenerLocation.Both;
        }

        // Rotation method for the different plate alignments
        private void DrawLateralConnectorViewRotateStiffeners()
        {
            // Vertical and NotConsidered leave the transform unchanged; the other two cases first
            // move to the assigned offsets, then flip and turn by -90 degrees or turn by the
            // assigned angle.
            switch (m_plateAlignment)
            {
                case PlateDirection.Vertical:
                case PlateDirection.NotConsidered:
                    return;

                case PlateDirection.Horizontal:
                    m_dxf.Translate(m_horizontalOffset, m_verticalOffset);
                    m_dxf.FlipHorizontal();
                    m_dxf.Rotate(-90);
                    break;

                case PlateDirection.BeamAligned:
                    m_dxf.Translate(m_horizontalOffset, m_verticalOffset);
                    m_dxf.Rotate(m_angle);
                    break;
            }
        }

        #region TConnectorTemplateDXF Methods (Implemented)
        /// <summary>
        /// Returns 0 whatever was assigned; the stored vertical eccentricity is applied inside
        /// DrawLateralConnectorView instead.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity()
        {
            return 0;
        }

        protected override string GetBottomConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetFrontConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetLateralConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetTopConnectorTitle()
        {
            return string.Empty;
        }

        /// <summary>
        /// The three eccentricity hooks copy the matching view's X and Y straight from the view
        /// positions.
        /// </summary>
        protected override void GetDxfEccentricityFrontView(out double X, out double Y)
        {
            X = m_viewPositions.FrontViewX;
            Y = m_viewPositions.FrontViewY;
        }

        protected override void GetDxfEccentricityLateralView(out double X, out double Y)
        {
            X = m_viewPositions.LateralViewX;
            Y = m_viewPositions.LateralViewY;
        }

        protected override void GetDxfEccentricityTopView(out double X, out double Y)
        {
            X = m_viewPositions.TopViewX;
            Y = m_viewPositions.TopViewY;
        }

        protected override void DrawDetailingConnectorView()
        {
        }

        protected override void DrawDetailingCustomView()
        {
        }

        protected override void DrawDetailingDimension()
        {
        }

        // Draw front connector view (Implemented)
        protected override void DrawFrontConnectorView()
        {
            // If flange stiffeners are inverted there is no easy way to show the flanges width on this connector view
            // And since the plate is only visible in the lateral connector view when it's rotated, the horizontal plate alignment is ignored here
            if (m_inverted || m_plateAlignment == PlateDirection.Horizontal)
            {
                // Nothing is drawn in this case, not even the non-inverted plates.
                return;
            }

            if (HasTopStiffener())
            {
                m_dxf.PushMatrix();
                // Centre offset is half the gap plus half the plate height: with Separation 20 and
                // Height 100, the plate is moved up 10 + 50 = 60.
                m_dxf.Translate(0, m_separation / 2 + m_topBeamStiffener.Height / 2);
                m_dxf.cdxfGeneralPlate(m_topBeamStiffener.Thickness, m_topBeamStiffener.Height, 0, false);
                m_dxf.PopMatrix();
            }

            if (HasBottomStiffener())
            {
                m_dxf.PushMatrix();
                // Flipping before the same upward translation places the bottom plate at the
                // mirrored height below the origin.
                m_dxf.FlipVertical();
                m_dxf.Translate(0, m_separation / 2 + m_bottomBeamStiffener.Height / 2);
                m_dxf.cdxfGeneralPlate(m_bottomBeamStiffener.Thickness, m_bottomBeamStiffener.Height, 0, false);
                m_dxf.PopMatrix();
            }
        }

        protected override void DrawFrontCustomView()
        {
        }

        protected override void DrawFrontDimension()
        {
        }

        protected override void DrawLateralConnectorView()
        {
            m_dxf.PushMatrix();
            // Applied first, so the shift moves the rotated and inverted drawing as a whole.
            m_dxf.Translate(0, m_verticalEccentricity);
            
            // Only after AssignRotation has been called; otherwise the plates keep their unrotated
            // placement.
            if(m_hasRotation)
            {
                DrawLateralConnectorViewRotateStiffeners();
            }

            // The flip comes after any rotation transform, so the inversion happens within the
            // rotated frame.
            if (m_inverted)
            {
                m_dxf.FlipHorizontal();
            }

            if (HasTopStiffener())
            {
                m_dxf.PushMatrix();
                // Moves the plate outline off the origin by the plate thickness sideways and half
                // the separation upward.
                m_dxf.Translate(m_plateThickness, m_separation / 2);
                DrawStiffenerLateralView(m_topBeamStiffener.Points);
                m_dxf.PopMatrix();
            }

            if (HasBottomStiffener())
            {
                m_dxf.PushMatrix();
                // Same offsets as the top plate, mirrored below the origin by the preceding flip.
                m_dxf.FlipVertical();
                m_dxf.Translate(m_plateThickness, m_separation / 2);
                DrawStiffenerLateralView(m_bottomBeamStiffener.Points);
                m_dxf.PopMatrix();
            }
            
            // Restores the transform saved before the eccentricity shift, so later views start
            // unaffected.
            m_dxf.PopMatrix();
        }

        protected override void DrawLateralCustomView()
        {
        }

        protected override void DrawLateralDimension()
        {
        }

        // Draw the top view (Implemented)
        protected override void DrawTopConnectorView()
        {
            // With these alignments the plates are not drawn in the top view.
            if (m_plateAlignment == PlateDirection.Horizontal || m_plateAlignment == PlateDirection.BeamAligned)
            {
                return;
            }

            m_dxf.PushMatrix();
           
            if (m_inverted)
            {
                m_dxf.FlipHorizontal();
            }

            if (HasTopStiffener())
            {
                m_dxf.PushMatrix();
                // Places the plate's centre half a length plus the plate thickness away: Length
                // 150 and thickness 10 give 75 + 10 = 85.
                m_dxf.Translate(m_topBeamStiffener.Length / 2 + m_plateThickness, 0);
                m_dxf.cdxfGeneralPlate(m_topBeamStiffener.Length, m_topBeamStiffener.Thickness, 0, false);
                m_dxf.PopMatrix();
            }

            if (HasBottomStiffener())
            {
                // Uses PushAll and PopAll instead of PushMatrix because the line style also
                // changes, so the dashed style is restored afterwards.
                m_dxf.PushAll();
                m_dxf.LineStyle(LineStyles.Dashed);
                m_dxf.Translate(m_bottomBeamStiffener.Length / 2 + m_plateThickness, 0);
                m_dxf.cdxfGeneralPlate(m_bottomBeamStiffener.Length, m_bottomBeamStiffener.Thickness, 0, false);
                m_dxf.PopAll();
            }

            m_dxf.PopMatrix();
        }

        protected override void DrawTopCustomView()
        {
        }

        protected override void DrawTopDimension()
        {
        }
        #endregion

        #region Constructors
        // Constructor
        public TBeamFlangeStiffenerDXF(Drawing.Dxf.IDxf Dxf, RCroppedTriangleGeometryInfo TopBeamStiffener, RCroppedTriangleGeometryInfo BottomBeamStiffener, double Separation,
            double PlateThickness, BeamFlangeStiffenerLocation Location, RViewPositionsDXF viewPositions, TOnDxfVariable OnDXFVariable, bool Inverted) : base(Dxf)
        {
            // Kept alongside the base class's copy so this class can call the drawing API
            // directly.
            m_dxf = Dxf;
            m_viewPositions = viewPositions;
            m_onDXFVariable = OnDXFVariable;

            m_topBeamStiffener = TopBeamStiffener;
            m_bottomBeamStiffener = BottomBeamStiffener;
            m_location = Location;
            m_separation = Separation;
            m_plateThickness = PlateThickness;
            m_inverted = Inverted;
        }
        #endregion

        #region Methods
        // Assing vertical presentation eccentricity
        public void AssignVerticalEccentricity(double Eccentricity)
        {
            // Read only by DrawLateralConnectorView, where it shifts the whole lateral view
            // vertically.
            m_verticalEccentricity = Eccentricity;
        }

        // Method for external assing of parameters related to floating angle cleats rotation
        public void AssignRotation(double HorizontalOffset, double VerticalOffset, double Angle, PlateDirection PlateAlignment)
        {
            // Nothing resets this flag, so later calls only overwrite the offsets, angle and
            // alignment; the alignment also decides whether the front and top views draw.
            m_hasRotation = true;
            m_horizontalOffset = HorizontalOffset;
            m_verticalOffset = VerticalOffset;
            m_angle = Angle;
            m_plateAlignment = PlateAlignment;
        }
        #endregion
    }
}
