/*
 * Draws the DXF plan, lateral and front views of a connection where the beam is welded directly to
 * the support, along with its weld symbols and dimensions. The overrides supply view offsets,
 * empty titles and per-view drawing, and private helpers build point lists in the current local
 * frame. Each drawing step brackets its transforms with PushMatrix/PopMatrix on the shared m_dxf,
 * and attribute changes with PushAttrib/PopAttrib, so offsets and layers do not carry over to
 * later steps. Extension plates appear only for a beam-to-column-web joint on an X-section
 * support. The front view and its dimensions are skipped when the beam has slope or skew, and the
 * lateral weld dimensions are drawn only in that case.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.WeldedPlate;
using System;
using General.Core.Drawing;
using static SteelFrameConnectionElements.LanguageStrings.LanguageDXF;
using System.Linq;
using static MathExtensions.MathEx;
using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.Connector
{
    internal class DirectlyWeldedConnectorDXF : TConnectorTemplateDXF
    {
        readonly IDxf m_dxf;
        readonly SteelFrameConnectionElements.Definitions.Graphics.RViewPositionsDXF m_viewPositions;
        readonly DirectlyWeldedMembersDrawingInfo m_membersInfo;
        readonly DirectlyWeldedDrawingInfo m_weldInfo;
        readonly DirectlyWeldedExtentionPlateAndStiffenerDrawingInfo m_extentionPlateInfo;
        readonly TDxfWelded m_dxfWelded;
        readonly int m_location;

        /// <summary>
        /// Offsets a per-drawing command id by the connector location so ids stay distinct per
        /// location; for example, Id 35 with m_location 100 gives 135.
        /// </summary>
        int GetCompleteCommandID(int Id)
        {
           return Id + m_location;
        }

        /// <summary>
        /// Switches m_dxf to the geometry group, the weld layer and the weld dimension color. The
        /// change persists on m_dxf, so callers that need the previous state back must wrap this
        /// call in PushAttrib/PopAttrib.
        /// </summary>
        private void SetWeldedProperties()
        {
            m_dxf.GroupLayer(DxfLayerGeometry);
            m_dxf.Layer(DxfLayerWelds);
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_WELD_DIMS);
        }

        /// <summary>
        /// Creates a fresh TDxfWelded for the given symbol on every call and draws a fillet weld
        /// leader through Points, with variable values reported through OnDxfVariable.
        /// </summary>
        void DrawDxfWeldFilletBasic(MathExtensions.XYZ.xyz[] Points, int Location, int VarName, int Symbol)
        {
            TDxfWelded m_dxf = new TDxfWelded(this.m_dxf, Symbol, OnDxfVariable);
            m_dxf.dxfWeldFilletWithLeader(Points, Location, VarName);
        }


        /// <summary>
        /// Draws only the butt weld symbol at StartPoint. Only FullPenetration and
        /// PartialPenetration draw anything; any other type just pushes and pops the attributes.
        /// </summary>
        void DrawDxfButtWeldBasic(MathExtensions.XYZ.xyz StartPoint, bool RightSide, int Location, int VarName, WeldTypeDraw WeldType)
        {
            m_dxf.PushAttrib();
            SetWeldedProperties();
            switch (WeldType)
            {
                case WeldTypeDraw.FullPenetration:
                    m_dxf.dxfWeldFullPenetration(StartPoint, RightSide);
                    break;
                case WeldTypeDraw.PartialPenetration:
                    m_dxf.dxfWeldPartialPenetration(StartPoint, RightSide, Location, VarName, OnDxfVariable);
                    break;
            }
            m_dxf.PopAttrib();
        }

        /// <summary>
        /// Draws the leader through Points, then places the symbol at the last point, facing right
        /// when the leader runs left to right. For example, a first x of 0 and a last x of 3 gives
        /// RightSide true.
        /// </summary>
        void DrawDxfButtWeldBasic(MathExtensions.XYZ.xyz[] Points, int Location, int VarName, WeldTypeDraw WeldType)
        {
            m_dxf.cdxfLeader(Points);
            DrawDxfButtWeldBasic(Points[Points.GetUpperBound(0)], Points[Points.GetLowerBound(0)].x < Points[Points.GetUpperBound(0)].x,
                Location, VarName, WeldType);
        }

        /// <summary>
        /// Points for the front-view web weld leader: starts one web thickness left of the origin
        /// and ends left and below, at 0.7 of the top flange width and half the beam depth down.
        /// </summary>
        private MathExtensions.XYZ.xyz[] GetFrontViewWeldsDimBeamWebPoints()
        {
            return new MathExtensions.XYZ.xyz[] {
                new MathExtensions.XYZ.xyz(-m_membersInfo.SectionBeam.tw, 0.0),
                new MathExtensions.XYZ.xyz(-0.7 * m_membersInfo.SectionBeam.bfTop,
                -m_membersInfo.SectionBeam.d / 2)};
        }

        /// <summary>
        /// Builds the front-view flange weld leader. The start sits a quarter flange width right of
        /// the origin, at ±d/2 measured along the slope, and the bottom flange start is raised by
        /// tfTop. The end is shifted right by half the support width and lifted 5 in. For example,
        /// with d = 20, slope 0 and the top flange, the start is (bfTop/4, 10) and the end is
        /// (bfTop/4 + w/2, 10 + 5 in).
        /// </summary>
        private MathExtensions.XYZ.xyz[] GetFrontViewWeldsDimBeamFlangePoints(bool topFlange)
        {
            double supportShapeWidth;
            if (m_membersInfo.SectionSupport.Shape == SectionShapes.Shape_XSection)
            {
                supportShapeWidth = m_membersInfo.SectionSupport.bfTop;
            }
            else if (m_membersInfo.SectionSupport.Shape == SectionShapes.I)
            {
                if (m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb)
                {
                    supportShapeWidth = m_membersInfo.SectionSupport.a;
                }
                else
                {
                    supportShapeWidth = m_membersInfo.SectionSupport.b;
                }
            }
            else
            {
                supportShapeWidth = 0.0;
            }

            // The 5 in lift on the end point is added for both flanges, so even the bottom flange
            // leader ends above its start point.
            return new MathExtensions.XYZ.xyz[] {
                new MathExtensions.XYZ.xyz(
                m_membersInfo.SectionBeam.bfTop / 4 ,
                (topFlange ? 1.0 : -1.0) * m_membersInfo.SectionBeam.d / 2 / CosDeg(m_membersInfo.SlopeAngle) +
                (topFlange? 0.0 : m_membersInfo.SectionBeam.tfTop)),
                new MathExtensions.XYZ.xyz(m_membersInfo.SectionBeam.bfTop / 4 + supportShapeWidth / 2.0,
                (topFlange ? 1.0 :-1.0) * m_membersInfo.SectionBeam.d / 2 / CosDeg(m_membersInfo.SlopeAngle) +
                GlobalUnitSystem.Length.In * 5.0)};
        }

        /// <summary>
        /// Lateral-view version of the flange leader. It starts at x = 0, and its horizontal reach
        /// uses the full support width rather than half. Any non-X-section shape uses Depth for a
        /// web joint and Width otherwise.
        /// </summary>
        private MathExtensions.XYZ.xyz[] GetLateralViewWeldsDimBeamFlangePoints(bool topFlange)
        {
            double supportShapeWidth;
            if (m_membersInfo.SectionSupport.Shape == SectionShapes.Shape_XSection)
            {
                supportShapeWidth = m_membersInfo.SectionSupport.bfTop / 2.0;
            }
            else
            {
                if (m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb)
                {
                    supportShapeWidth = m_membersInfo.SectionSupport.Depth;
                }
                else
                {
                    supportShapeWidth = m_membersInfo.SectionSupport.Width;
                }
            }

            return new MathExtensions.XYZ.xyz[] {
                new MathExtensions.XYZ.xyz(
                0.0 ,
                (topFlange ? 1.0 : -1.0) * m_membersInfo.SectionBeam.d / 2 / CosDeg(m_membersInfo.SlopeAngle) +
                (topFlange? 0.0 : m_membersInfo.SectionBeam.tfTop)),
                new MathExtensions.XYZ.xyz(m_membersInfo.SectionBeam.bfTop / 4 + supportShapeWidth,
                (topFlange ? 1.0 :-1.0) * m_membersInfo.SectionBeam.d / 2 / CosDeg(m_membersInfo.SlopeAngle) +
                GlobalUnitSystem.Length.In * 5.0)};
        }

        /// <summary>
        /// Lateral-view web weld leader from the origin, going left by 0.7 of the support's top
        /// flange width and up by half the beam depth.
        /// </summary>
        private MathExtensions.XYZ.xyz[] GetLateralViewWeldsDimBeamWebPoints()
        {
            return new MathExtensions.XYZ.xyz[] {
                new MathExtensions.XYZ.xyz(0.0, 0.0),
                new MathExtensions.XYZ.xyz(-0.7 * m_membersInfo.SectionSupport.bfTop,
                m_membersInfo.SectionBeam.d / 2)};
        }

        /// <summary>
        /// Shared end point of the two plan-view weld leaders in DrawTopDimension, half the support
        /// flange width left of the origin.
        /// </summary>
        private MathExtensions.XYZ.xyz GetTopViewSupportSideCommonPoint()
        {
            return new MathExtensions.XYZ.xyz(-m_membersInfo.SectionSupport.bfTop / 2, 0.0);
        }

        /// <summary>
        /// Arrow point of the plan-view fillet leader, inside the support's top flange: 0.2 of
        /// bfTop right of the origin, at d/2 - tfTop.
        /// </summary>
        private MathExtensions.XYZ.xyz GetTopViewSupportSideArrowPointTop()
        {
            return new MathExtensions.XYZ.xyz(0.2 * m_membersInfo.SectionSupport.bfTop,
                m_membersInfo.SectionSupport.d / 2 - m_membersInfo.SectionSupport.tfTop);
        }

        private bool IsValidExtentionPlate()
        {
            return m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb &&
                   m_membersInfo.SectionSupport.Shape == SectionShapes.Shape_XSection;
        }

        /// <summary>
        /// A non-null column web weld marks a plate welded to the column web. That choice selects
        /// between a rotated, corner-clipped plan outline and a plain plate shifted by k1 - tw/2.
        /// </summary>
        private bool IsExtentionPlateWeldedToColumnWeb()
        {
            return m_weldInfo.ExtentionPlateColumnWebWeld != null;
        }

        /// <summary>
        /// Slope or skew larger than ZERO in absolute value counts as slanted. That switches
        /// drawing from the front view to the lateral weld dimensions.
        /// </summary>
        private bool ExistSlantedBeam()
        {
            return Math.Abs(m_membersInfo.SlopeAngle) > ZERO || Math.Abs(m_membersInfo.SkewAngle) > ZERO;
        }

        /// <summary>
        /// Offset from the column web to the plate start, k1 - tw/2. It is non-zero only for a web
        /// joint where the beam section has the X-section shape, and 0 in every other case.
        /// </summary>
        private double GetExtentionInitialDistance()
        {
            if(m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb)
            {
                if(m_membersInfo.SectionBeam.Shape == SectionShapes.Shape_XSection)
                {
                    return m_membersInfo.SectionSupport.k1 - m_membersInfo.SectionSupport.tw / 2;
                }
            }

            return 0.0;
        }

        /// <summary>
        /// Clear height left for the vertical stiffener. Both branches reduce to (d - tfTop -
        /// thickness)/cos(slope). For example, with d = 20, tfTop = tfBot = 1 and slope 0, a 1.5
        /// plate gives 17.5 and a 0.75 plate gives 18.25.
        /// </summary>
        private double GetDepthForVerticalStiffener()
        {
            if(IsGreaterThan(m_extentionPlateInfo.Thickness, m_membersInfo.SectionBeam.tfBot))
            {
                return (m_membersInfo.SectionBeam.d - m_membersInfo.SectionBeam.tfTop - m_membersInfo.SectionBeam.tfBot)
                    / CosDeg(m_membersInfo.SlopeAngle) -
                    (m_extentionPlateInfo.Thickness - m_membersInfo.SectionBeam.tfBot) / CosDeg(m_membersInfo.SlopeAngle);
            }

            return (m_membersInfo.SectionBeam.d - m_membersInfo.SectionBeam.tfTop - m_membersInfo.SectionBeam.tfBot)
                    / CosDeg(m_membersInfo.SlopeAngle) +
                    (m_membersInfo.SectionBeam.tfBot - m_extentionPlateInfo.Thickness) / CosDeg(m_membersInfo.SlopeAngle);

        }

        /// <summary>
        /// Width of the step cut in the stiffener's right edge, capped at 1.25 in. For example, dc1
        /// = 2 in gives 1.25 in.
        /// </summary>
        private double GetLateralPlateMaxCopedCt()
        {
            return Math.Min(m_membersInfo.CopeData.dc1, 1.25 * GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// Height of the lower notch in the stiffener outline. When tfTop + BevelDepth is below the
        /// plate thickness, it stays at Point1Y (the outline's bottom). Otherwise it is BevelDepth
        /// + tfTop/cos - thickness; for example, tfTop 1, bevel 0.5 and thickness 1.25 at slope 0
        /// give 0.25.
        /// </summary>
        private double GetDepthForVerticalStiffener1(double Point1Y, double BevelDepth)
        {
            if (m_membersInfo.SectionBeam.tfTop + BevelDepth < m_extentionPlateInfo.Thickness)
            {
                return Point1Y;
            }

            return BevelDepth + m_membersInfo.SectionBeam.tfTop / CosDeg(m_membersInfo.SlopeAngle) -
                m_extentionPlateInfo.Thickness;
        }

        /// <summary>
        /// Routes by weld type. Fillet uses symbol 3 through the fillet path. Every other type,
        /// including None, goes to the butt path, which always draws the leader and adds a symbol
        /// only for the two penetration types.
        /// </summary>
        private void DrawWeldsDim(MathExtensions.XYZ.xyz[] mainPoints, int VarName,
            WeldTypeDraw WeldType)
        {
            m_dxf.PushMatrix();
            if (WeldType == WeldTypeDraw.Fillet)
            {
                DrawDxfWeldFilletBasic(mainPoints, m_location, VarName, 3);
            }
            else
            {
                DrawDxfButtWeldBasic(mainPoints, m_location, VarName, WeldType);
            }

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Front-view weld callouts: both flanges always get a leader, and the web only when its
        /// weld type is not None. The weld layer and color set here remain on m_dxf after the
        /// matrix pop.
        /// </summary>
        private void DrawFrontWeldDimension()
        {
            m_dxf.PushMatrix();
            SetWeldedProperties();
            DrawWeldsDim(GetFrontViewWeldsDimBeamFlangePoints(true),
                40, m_weldInfo.BeamTopFlangeWeldType);
            DrawWeldsDim(GetFrontViewWeldsDimBeamFlangePoints(false),
                40, m_weldInfo.BeamBottomFlangeWeldType);
            if (m_weldInfo.BeamWebWeldType != WeldTypeDraw.None)
            {
                DrawWeldsDim(GetFrontViewWeldsDimBeamWebPoints(),
                    43, m_weldInfo.BeamWebWeldType);
            }
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Lateral-view counterpart of DrawFrontWeldDimension, using the lateral point sets with
        /// the same variable ids and the same web condition.
        /// </summary>
        private void DrawLateralWeldDimension()
        {
            m_dxf.PushMatrix();
            SetWeldedProperties();
            DrawWeldsDim(GetLateralViewWeldsDimBeamFlangePoints(true),
                40, m_weldInfo.BeamTopFlangeWeldType);
            DrawWeldsDim(GetLateralViewWeldsDimBeamFlangePoints(false),
                40, m_weldInfo.BeamBottomFlangeWeldType);
            if (m_weldInfo.BeamWebWeldType != WeldTypeDraw.None)
            {
                DrawWeldsDim(GetLateralViewWeldsDimBeamWebPoints(),
                    43, m_weldInfo.BeamWebWeldType);
            }
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Plan view of the extension plate, centered by a shift of half its length. A plate not
        /// welded to the web is drawn as a plain rectangle pushed out by k1 - tw/2. A plate welded
        /// to the web is rotated 90 degrees and drawn with both corners clipped.
        /// </summary>
        private void DrawTopViewExtentionPlate()
        {
            if (!IsValidExtentionPlate())
            {
                return;
            }
            m_dxf.PushMatrix();

            m_dxf.Translate(m_extentionPlateInfo.Length / 2.0, 0.0);

            if (!IsExtentionPlateWeldedToColumnWeb())
            {
                /// Vertical straight extention plate
                m_dxf.Translate(m_membersInfo.SectionSupport.k1 -
                    m_membersInfo.SectionSupport.tw / 2, 0.0);
            }
            else
            {
                m_dxf.Rotate(90.0);
            }

            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);

            if (IsExtentionPlateWeldedToColumnWeb())
            {
                m_dxf.cdxfGeneralPlateWithCornerTop(
                    m_extentionPlateInfo.Width,
                    m_extentionPlateInfo.Length,
                    m_extentionPlateInfo.CornerClip,
                    m_extentionPlateInfo.CornerClip,
                    CornerClipType.Both);
            }
            else
            {
                m_dxf.cdxfGeneralPlate(m_extentionPlateInfo.Length,
                    m_extentionPlateInfo.Width, 0.0, false);
            }

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Plan view of the vertical stiffener as a dashed rectangle, Length long by
        /// VerticalStiffenerThickness wide, centered by the same half-length shift as the plate.
        /// </summary>
        private void DrawTopViewVerticalStiffener()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(m_extentionPlateInfo.Length / 2.0, 0.0);
            m_dxf.LineStyle(LineStyles.Dashed);
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
            m_dxf.cdxfGeneralPlate(m_extentionPlateInfo.Length,
                m_extentionPlateInfo.VerticalStiffenerThickness, 0.0, false);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws one plate in side view with its right end and lower face on the current origin:
        /// the left shift of a half length and the upward shift of a half thickness turn the
        /// centered rectangle into one anchored at that corner.
        /// </summary>
        private void DrawLateralPlate()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(-m_extentionPlateInfo.Length / 2.0, m_extentionPlateInfo.Thickness / 2.0);
            m_dxf.cdxfGeneralPlate(m_extentionPlateInfo.Length,
                m_extentionPlateInfo.Thickness, 0.0, false);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Side view of the top and bottom extension plates. The origin first moves along the beam
        /// slope by the plate length (dy = dx·tan(slope)), then by the initial web distance when
        /// the plate is not welded to the web. For example, a 6 length at 10 degrees rises about
        /// 1.06.
        /// </summary>
        private void DrawLateralViewExtentionPlate()
        {
            if (!IsValidExtentionPlate())
            {
                return;
            }
            m_dxf.PushMatrix();

            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);

            ///Go to the end of the oriented plate.
            m_dxf.Translate(m_extentionPlateInfo.Length,
                m_extentionPlateInfo.Length * SinDeg(m_membersInfo.SlopeAngle) /
                CosDeg(m_membersInfo.SlopeAngle));

            if (!IsExtentionPlateWeldedToColumnWeb())
            {
                 m_dxf.Translate(GetExtentionInitialDistance(),
                    GetExtentionInitialDistance() * SinDeg(m_membersInfo.SlopeAngle) /
                    CosDeg(m_membersInfo.SlopeAngle));
            }

            ///Plot the cornering plate using its lower end as reference.
            m_dxf.PushMatrix();
            // Raises to the underside of the top flange, (d/2 - tfTop)/cos(slope), which is where
            // the top plate's lower face rests.
            m_dxf.Translate(0.0, (m_membersInfo.SectionBeam.d / 2 -
                m_membersInfo.SectionBeam.tfTop) / CosDeg(m_membersInfo.SlopeAngle));
            DrawLateralPlate();
            // The tfBot terms cancel, so the drop is (d - tfTop)/cos(slope). With d = 20, tfTop =
            // 1 and slope 0, the reference goes from 9 to -10, the underside of the beam.
            m_dxf.Translate(0.0, -(m_membersInfo.SectionBeam.d - m_membersInfo.SectionBeam.tfTop -
                m_membersInfo.SectionBeam.tfBot + m_membersInfo.SectionBeam.tfBot) /
                CosDeg(m_membersInfo.SlopeAngle));
            DrawLateralPlate();

            m_dxf.PopMatrix();
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Side view of the vertical stiffener as a ten-point outline. The two left corners are
        /// clipped by CornerClip. The right edge is recessed by the cope width everywhere except a
        /// middle band between the two notch heights. CopeTop is the cope depth below the top
        /// flange, measured along the slope.
        /// </summary>
        private void DrawLateralViewVerticalStiffener()
        {
            double CopeTop = (m_membersInfo.CopeData.dc1 - m_membersInfo.SectionBeam.tfTop) / CosDeg(m_membersInfo.SlopeAngle);
            double Point3Y;
            // Starting height of the outline's bottom edge, which depends on whether the plate is
            // thicker than the bottom flange. For example, with d = 20, tfTop = tfBot = 1 and
            // slope 0, a 1.5 plate gives -8.5 and a 0.75 plate gives -9.25.
            if (IsGreaterThan(m_extentionPlateInfo.Thickness, m_membersInfo.SectionBeam.tfBot))
            {
                /// Go down to calculate the initial Y point in the drawing
                Point3Y = -(m_membersInfo.SectionBeam.d - m_membersInfo.SectionBeam.tfTop - m_membersInfo.SectionBeam.tfBot) / 2.0 +
                   ((m_extentionPlateInfo.Thickness - m_membersInfo.SectionBeam.tfBot) / CosDeg(m_membersInfo.SlopeAngle));
            }
            else
            {
                Point3Y = -(m_membersInfo.SectionBeam.d / 2.0 - m_membersInfo.SectionBeam.tfBot) +
                    (-(m_membersInfo.SectionBeam.tfBot - m_extentionPlateInfo.Thickness) / CosDeg(m_membersInfo.SlopeAngle));
            }

            m_dxf.PushMatrix();
            m_dxf.Translate(-m_extentionPlateInfo.Length, Point3Y);
            // Order matters: cdxfPlate traces these points in sequence. Bottom-left clip, bottom
            // edge, lower notch, right edge, upper notch, top edge, then top-left clip.
            MathExtensions.XYZ.xyz[] pts = new MathExtensions.XYZ.xyz[10];
            pts[0] = new MathExtensions.XYZ.xyz(0.0, m_extentionPlateInfo.CornerClip);
            pts[1] = new MathExtensions.XYZ.xyz(m_extentionPlateInfo.CornerClip, 0.0);
            pts[2] = new MathExtensions.XYZ.xyz(m_extentionPlateInfo.Length - GetLateralPlateMaxCopedCt(), pts[1].y);
            pts[3] = new MathExtensions.XYZ.xyz(pts[2].x, GetDepthForVerticalStiffener1(pts[1].y, CopeTop));
            pts[4] = new MathExtensions.XYZ.xyz(m_extentionPlateInfo.Length, pts[3].y);
            pts[5] = new MathExtensions.XYZ.xyz(pts[4].x, GetDepthForVerticalStiffener() - CopeTop);
            pts[6] = new MathExtensions.XYZ.xyz(pts[2].x, pts[5].y);
            pts[7] = new MathExtensions.XYZ.xyz(pts[6].x, GetDepthForVerticalStiffener());
            pts[8] = new MathExtensions.XYZ.xyz(m_extentionPlateInfo.CornerClip, pts[7].y);
            pts[9] = new MathExtensions.XYZ.xyz(0.0, GetDepthForVerticalStiffener() - m_extentionPlateInfo.CornerClip);
            m_dxf.cdxfPlate(pts);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Front-view plate cross-section of full width, raised by half its thickness so its lower
        /// face sits on the current origin.
        /// </summary>
        private void DrawFrontPlate()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(0.0, m_extentionPlateInfo.Thickness / 2);
            m_dxf.cdxfGeneralPlate(m_extentionPlateInfo.Width, m_extentionPlateInfo.Thickness, 0.0, false);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Front view of both extension plates. The only horizontal offset is none, so the plates
        /// are just raised by Length·tan(slope). They are then placed with the same top-then-bottom
        /// steps as the lateral view.
        /// </summary>
        private void DrawFrontViewExtentionPlate()
        {
            if (!IsValidExtentionPlate())
            {
                return;
            }
            m_dxf.PushMatrix();

            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);

            ///Go to the end of the slanted plate.
            m_dxf.Translate(0.0, m_extentionPlateInfo.Length *
                SinDeg(m_membersInfo.SlopeAngle) / CosDeg(m_membersInfo.SlopeAngle));

            ///Plot the cornering plate using its lower end as reference.
            m_dxf.Translate(0.0,
                (m_membersInfo.SectionBeam.d / 2 - m_membersInfo.SectionBeam.tfTop) /
                CosDeg(m_membersInfo.SlopeAngle));
            DrawFrontPlate();
            m_dxf.Translate(0.0, -(m_membersInfo.SectionBeam.d - m_membersInfo.SectionBeam.tfTop -
                m_membersInfo.SectionBeam.tfBot + m_membersInfo.SectionBeam.tfBot) /
                CosDeg(m_membersInfo.SlopeAngle));
            DrawFrontPlate();

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Front view of the vertical stiffener. The origin is shifted by the difference between
        /// plate thickness and bottom flange thickness along the slope, up when the plate is
        /// thicker and down otherwise. The stiffener is then drawn VerticalStiffenerThickness wide
        /// and GetDepthForVerticalStiffener tall.
        /// </summary>
        private void DrawFrontViewVerticalStiffener()
        {
            m_dxf.PushMatrix();
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
            double DistanceToMoveY;
            if (IsGreaterThan(m_extentionPlateInfo.Thickness, m_membersInfo.SectionBeam.tfBot))
            {
                DistanceToMoveY = (m_extentionPlateInfo.Thickness -
                    m_membersInfo.SectionBeam.tfBot) / CosDeg(m_membersInfo.SlopeAngle);
            }
            else
            {
                DistanceToMoveY = -(m_membersInfo.SectionBeam.tfBot -
                    m_extentionPlateInfo.Thickness) / CosDeg(m_membersInfo.SlopeAngle);
            }
            m_dxf.Translate(0.0, DistanceToMoveY);
            m_dxf.cdxfGeneralPlate(m_extentionPlateInfo.VerticalStiffenerThickness,
                GetDepthForVerticalStiffener(), 0.0, true);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Dimensions the extension plate thickness in Y from the underside of the top flange at
        /// the plate's left edge, with a 5 in offset. It uses command id 35 plus the location.
        /// </summary>
        private void DrawFrontViewDimensionExtentionTP()
        {
            m_dxf.PushMatrix();
            RDimensionValues dim = new RDimensionValues(m_dxf, GetCompleteCommandID(35), -m_extentionPlateInfo.Width / 2,
                m_membersInfo.SectionBeam.d / 2 - m_membersInfo.SectionBeam.tfTop);
            dim.DrawInY(m_extentionPlateInfo.Thickness, GlobalUnitSystem.Length.In * 5, OnDxfVariable, m_location, 63);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Vertical dimension from the origin to the underside of the top flange, placed left of
        /// the support by half its depth plus 3 in. It uses command id 36 plus the location.
        /// </summary>
        private void DrawFrontViewOriginToExtentionDimension()
        {
            m_dxf.PushMatrix();
            RDimensionValues dim = new RDimensionValues(m_dxf, GetCompleteCommandID(36), 0.0, 0.0);
            dim.EndOffset = m_membersInfo.SectionSupport.d / 2;
            dim.DrawInY(m_membersInfo.SectionBeam.d / 2 -
                m_membersInfo.SectionBeam.tfTop, -m_membersInfo.SectionSupport.d / 2 -
                3 * GlobalUnitSystem.Length.In);
            m_dxf.PopMatrix();
        }

        #region Override Members

        /// <summary>
        /// A directly welded connector contributes no vertical eccentricity.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity()
        {
            return 0.0;
        }

        /// <summary>
        /// No view titles are produced; every title override returns an empty string.
        /// </summary>
        protected override string GetTopConnectorTitle()
        {
            return String.Empty;
        }

        protected override string GetLateralConnectorTitle()
        {
            return String.Empty;
        }

        protected override string GetFrontConnectorTitle()
        {
            return String.Empty;
        }

        protected override string GetBottomConnectorTitle()
        {
            return String.Empty;
        }

        protected override string GetConnectorNameTitle()
        {
            return String.Empty;
        }

        /// <summary>
        /// View offsets come straight from the supplied view positions, one pair per view.
        /// </summary>
        protected override void  GetDxfEccentricityTopView(out double X, out double Y)
        {
            X = m_viewPositions.TopViewX;
            Y = m_viewPositions.TopViewY;
        }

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

        /// <summary>
        /// Plan view: the extension plate only for a web joint (further filtered by
        /// IsValidExtentionPlate), and the stiffener when the members report one.
        /// </summary>
        protected override void DrawTopConnectorView()
        {
            m_dxf.PushMatrix();

            if (m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb)
            {
                DrawTopViewExtentionPlate();
            }

            if (m_membersInfo.HasVerticalStiffener)
            {
                DrawTopViewVerticalStiffener();
            }

            m_dxf.PopMatrix();
        }

        protected override void DrawTopCustomView()
        {
        }

        /// <summary>
        /// Plan-view weld callout, drawn only for a valid extension plate. It is a plain leader
        /// from the far side of the support flange plus a fillet leader from the near side, both
        /// meeting at the common point. The attribute push/pop undoes SetWeldedProperties.
        /// </summary>
        protected override void DrawTopDimension()
        {
            if (!IsValidExtentionPlate())
            {
                return;
            }

            m_dxf.PushAttrib();
            SetWeldedProperties();
            m_dxf.cdxfLeader(new MathExtensions.XYZ.xyz[] {
                new MathExtensions.XYZ.xyz(0.2 * m_membersInfo.SectionSupport.bfTop,
                -m_membersInfo.SectionSupport.d / 2 + m_membersInfo.SectionSupport.tfTop),
                GetTopViewSupportSideCommonPoint()});
            DrawDxfWeldFilletBasic(new MathExtensions.XYZ.xyz[] {
                GetTopViewSupportSideArrowPointTop(),
                GetTopViewSupportSideCommonPoint()}, m_location,
                560, 3);
            m_dxf.PopAttrib();
        }

        /// <summary>
        /// Side view: extension plates for a web joint and the stiffener when present, all under
        /// one matrix push.
        /// </summary>
        protected override void DrawLateralConnectorView()
        {
            m_dxf.PushMatrix();

            if(m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb)
            {
                DrawLateralViewExtentionPlate();
            }

            if(m_membersInfo.HasVerticalStiffener)
            {
                DrawLateralViewVerticalStiffener();
            }

            m_dxf.PopMatrix();
        }

        protected override void DrawLateralCustomView()
        {
        }

        /// <summary>
        /// Lateral weld dimensions are drawn only for a slanted beam. The origin moves to the plate
        /// end first by the initial web distance and then by the plate length, both along the
        /// slope, so the leaders start at the end of the plate.
        /// </summary>
        protected override void DrawLateralDimension()
        {
            if (!ExistSlantedBeam())
            {
                /// Fron view will exist if the slop and the skew are zero
                return;
            }

            m_dxf.PushMatrix();

            if (!IsExtentionPlateWeldedToColumnWeb())
            {
                m_dxf.Translate(GetExtentionInitialDistance(),
                    GetExtentionInitialDistance() * SinDeg(m_membersInfo.SlopeAngle) /
                    CosDeg(m_membersInfo.SlopeAngle));
            }

            if (IsValidExtentionPlate())
            {
                m_dxf.Translate(m_extentionPlateInfo.Length,
                    m_extentionPlateInfo.Length * SinDeg(m_membersInfo.SlopeAngle) /
                    CosDeg(m_membersInfo.SlopeAngle));
            }

            DrawLateralWeldDimension();

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// The front view is drawn only for a beam with no slope and no skew. It shows the
        /// extension plates for a web joint and the stiffener when present.
        /// </summary>
        protected override void DrawFrontConnectorView()
        {
            if (ExistSlantedBeam())
            {
                return;
            }

            m_dxf.PushMatrix();

            if (m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb)
            {
                DrawFrontViewExtentionPlate();
            }

            if (m_membersInfo.HasVerticalStiffener)
            {
                DrawFrontViewVerticalStiffener();
            }

            m_dxf.PopMatrix();
        }

        protected override void DrawFrontCustomView()
        {
        }

        /// <summary>
        /// Weld callouts come first. The plate dimensions follow only for a valid extension plate,
        /// and the early exit pops the matrix itself so the push stays balanced.
        /// </summary>
        protected override void DrawFrontDimension()
        {
            if (ExistSlantedBeam())
            {
                return;
            }

            m_dxf.PushMatrix();
            DrawFrontWeldDimension();

            /// The extension plate dimensions 
            /// We have to check the cases when the slope and rotation are zero.
            if (!IsValidExtentionPlate())
            {
                // Pop before returning; otherwise the transform pushed above would stay on m_dxf
                // for later views.
                m_dxf.PopMatrix();
                return;
            }
            DrawFrontViewDimensionExtentionTP();
            DrawFrontViewOriginToExtentionDimension();
            m_dxf.PopMatrix();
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
        #endregion

        /// <summary>
        /// Stores the drawing inputs and builds a welded-symbol helper with symbol 3 over the same
        /// IDxf. The location is added to the dimension command ids and passed to the weld drawing
        /// calls.
        /// </summary>
        public DirectlyWeldedConnectorDXF(IDxf dxf, 
            SteelFrameConnectionElements.Definitions.Graphics.RViewPositionsDXF viewPositions,
            DirectlyWeldedMembersDrawingInfo membersInfo,
            DirectlyWeldedDrawingInfo weldInfo,
            DirectlyWeldedExtentionPlateAndStiffenerDrawingInfo extentionPlateInfo,
            int location) : base(dxf)
        {
            m_dxf = dxf;
            m_viewPositions = viewPositions;
            m_membersInfo = membersInfo;
            m_weldInfo = weldInfo;
            m_extentionPlateInfo = extentionPlateInfo;
            m_location = location;
            m_dxfWelded = new TDxfWelded(m_dxf, 3, OnDxfVariable);
        }
    }
}
