/*
 * Draws 2D DXF views of a bolted connection made of two angle cleats on either side of a central
 * division plate. The views can be top, lateral or front, with optional filler plates. The
 * constructor stores the geometry, the three bolt groups and an optional variable callback.
 * DrawDXF then picks a view, draws its geometry and then its dimensions into the shared IDxf. Each
 * drawing helper brackets its work with PushMatrix/PopMatrix (and usually PushAttrib/PopAttrib),
 * so flips and translations made for one part do not leak into the next. The edge-distance helpers
 * feed the dimension and leader positions, so geometry and annotations stay consistent.
 */
using System;
using System.Linq;
using Bentley.Structural;
using ConnectionDesignFramework.Framework;
using General.Core;
using General.Core.Drawing;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.BoltedPlate;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Drawing._3D;
using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Holds one connection's drawing inputs and renders them on demand; instances keep no state
    /// between DrawDXF calls besides the injected IDxf's own stacks.
    /// </summary>
    public class WebAngleCleatsDXF
    {
        /// <summary>
        /// Drawing target shared by every method; its matrix and attribute stacks carry the current
        /// transform, colour and line width, so each helper must leave them as it found them.
        /// </summary>
        private readonly IDxf mDxf;

        /// <summary>
        /// Cleat on the positive-Y side of the plate; the top view draws both of its sides from
        /// this cleat alone, and the top-view connection-bolt dimensions also use its length and
        /// legs.
        /// </summary>
        private readonly AngleCleatDrawingInfo mTopAngleCleatInfo;
        private readonly AngleCleatDrawingInfo mBottomAngleCleatInfo;
        /// <summary>
        /// Supplies Thickness (the gap between the two cleats' long legs in front and lateral
        /// views) plus Width and Length for the plate outlines.
        /// </summary>
        private readonly DivisionPlateDrawingInfo mDivisionPlateInfo;

        /// <summary>
        /// Only element 0 of each bolt-group array is ever read, so every array must hold at least
        /// one element or the indexers throw.
        /// </summary>
        private readonly RBoltsGroup[] mTopBoltGroup;
        private readonly RBoltsGroup[] mBottomBoltGroup;
        private readonly RBoltsGroup[] mConnectionBoltGroup;

        /// <summary>
        /// Optional callback; the Pon... helpers test it for null, while the dimension and leader
        /// calls receive it as is.
        /// </summary>
        private readonly TOnDxfVariable mOnDXFVariable;

        /// <summary>
        /// A filler is drawn only when this is greater than zero according to MathEx.IsGreaterThan;
        /// zero or negative values draw nothing.
        /// </summary>
        private readonly double mTopFillerThickness;
        private readonly double mBottomFillerThickness;

        /// <summary>
        /// When true, the lateral view annotates only the top angle's section and bolts, because
        /// the bottom ones would repeat the same values.
        /// </summary>
        private readonly bool mSymmetricalAngles;

        #region Métodos Privados
        /// <summary>
        /// Half the thickness difference between the two cleats, used to shift the connection bolts
        /// off the plate centre line; e.g. top 10 and bottom 8 give 1, and equal cleats give 0.
        /// </summary>
        private double GetAngleCleatsDeltaThickness()
        {
            return 0.5d * (mTopAngleCleatInfo.Thickness - mBottomAngleCleatInfo.Thickness);
        }

        /// <summary>
        /// Clear distance from the angle's end to the first bolt row when the group is centred
        /// along the angle. Half the length minus half the group span gives it: length 300, spacing
        /// 75, 3 rows gives 150 - 75 = 75. It is clamped at 0 when the group is longer than the
        /// angle.
        /// </summary>
        private double GetBoltEdgeDistanceX(double AngleLength, double Spacing, int RowCount)
        {
            double vLv = AngleLength / 2;
            double vLvToCenter = 0.5d * (RowCount - 1) * Spacing;
            return Math.Max(0, vLv - vLvToCenter);
        }

        /// <summary>
        /// Distance from the outer edge of a leg to the farthest bolt column: half the separation
        /// plus the leg, minus the column pitch and the absolute centroid offset. For example,
        /// separation 20, leg 150, 2 columns at 60 and centroid 40 give 10 + 150 - 60 - 40 = 60.
        /// Negative results are clamped to 0.
        /// </summary>
        private double GetBoltEdgeDistanceY(double AngleLegDimension, double BoltGroupCentroidY, double Spacing, double AngleSeparation, int ColCount)
        {
            double vPitch = (ColCount - 1) * Spacing;
            return Math.Max(0, AngleSeparation / 2 + AngleLegDimension - vPitch - Math.Abs(BoltGroupCentroidY));
        }

        /// <summary>
        /// Edge distance along the top cleat's length for the top column bolts, as shown in the
        /// lateral view.
        /// </summary>
        private double GetTopBoltLateralViewEdgeDistanceX()
        {
            return GetBoltEdgeDistanceX(mTopAngleCleatInfo.Length, mTopBoltGroup[0].VerticalSpacing, mTopBoltGroup[0].RowCount);
        }

        /// <summary>
        /// InsertionPoint.x is passed as the centroid's Y, matching how the front view offsets this
        /// group vertically by InsertionPoint.x; the separation used is the division plate
        /// thickness.
        /// </summary>
        private double GetTopBoltLateralViewEdgeDistanceY()
        {
            return GetBoltEdgeDistanceY(mTopAngleCleatInfo.LongLeg, mTopBoltGroup[0].InsertionPoint.x, mTopBoltGroup[0].HorizontalSpacing, mDivisionPlateInfo.Thickness, mTopBoltGroup[0].ColumnCount);
        }

        private double GetBottomBoltLateralViewEdgeDistanceX()
        {
            return GetBoltEdgeDistanceX(mBottomAngleCleatInfo.Length, mBottomBoltGroup[0].VerticalSpacing, mBottomBoltGroup[0].RowCount);
        }

        private double GetBottomBoltLateralViewEdgeDistanceY()
        {
            return GetBoltEdgeDistanceY(mBottomAngleCleatInfo.LongLeg, mBottomBoltGroup[0].InsertionPoint.x, mBottomBoltGroup[0].HorizontalSpacing, mDivisionPlateInfo.Thickness, mBottomBoltGroup[0].ColumnCount);
        }

        /// <summary>
        /// Measured along the top cleat, because the top view draws both cleats from the top
        /// cleat's data.
        /// </summary>
        private double GetConnectionBoltTopViewEdgeDistanceX()
        {
            return GetBoltEdgeDistanceX(mTopAngleCleatInfo.Length, mConnectionBoltGroup[0].VerticalSpacing, mConnectionBoltGroup[0].RowCount);
        }

        /// <summary>
        /// Unlike the column bolts, this uses the short leg and the gap between the two cleats
        /// (Spacing) instead of the plate thickness, since these bolts pass through the short legs.
        /// </summary>
        private double GetConnectionBoltTopViewEdgeDistanceY()
        {
            return GetBoltEdgeDistanceY(mTopAngleCleatInfo.ShortLeg, mConnectionBoltGroup[0].InsertionPoint.x, mConnectionBoltGroup[0].HorizontalSpacing, mTopAngleCleatInfo.Spacing, mConnectionBoltGroup[0].ColumnCount);
        }

        /// <summary>
        /// Bound as a TOnDxfVariablesBoltInfo callback for the top-view bolt leader. It forwards
        /// three labelled values, each with an empty second string, through mOnDXFVariable, and
        /// does nothing when no callback was supplied. Sender and BoltsCount are not read.
        /// </summary>
        private void PonDxfVariablesForConnectionBoltsInfo(object Sender, int BoltsCount)
        {
            if (mOnDXFVariable == null)
                return;

            mOnDXFVariable(0, 30, LanguageDXF.Bolts, String.Empty);
            mOnDXFVariable(0, 33, LanguageDXF.ConnectorHoleType, String.Empty);
            mOnDXFVariable(0, 34, LanguageDXF.DirectionSlot, String.Empty);
        }

        /// <summary>
        /// Same pattern as the connection-bolt version, but with its own set of variable indices;
        /// the lateral-view top bolt leader uses it.
        /// </summary>
        private void PonDxfVariablesForTopBoltsInfo(object Sender, int BoltsCount)
        {
            if (mOnDXFVariable == null)
                return;

            mOnDXFVariable(0, 6, LanguageDXF.Bolts, String.Empty);
            mOnDXFVariable(0, 9, LanguageDXF.ConnectorHoleType, String.Empty);
            mOnDXFVariable(0, 10, LanguageDXF.DirectionSlot, String.Empty);
        }

        /// <summary>
        /// Used by the lateral-view bottom bolt leader; it sends the same indices and labels as the
        /// top-bolt version.
        /// </summary>
        private void PonDxfVariablesForBottomBoltsInfo(object Sender, int BoltsCount)
        {
            if (mOnDXFVariable == null)
                return;

            mOnDXFVariable(0, 6, LanguageDXF.Bolts, String.Empty);
            mOnDXFVariable(0, 9, LanguageDXF.ConnectorHoleType, String.Empty);
            mOnDXFVariable(0, 10, LanguageDXF.DirectionSlot, String.Empty);
        }

        /// <summary>
        /// Draws a cleat pair seen end-on, one angle in each side quadrant of the gap between the
        /// cleats and beside the plate. VerticalMirror places the pair below the plate instead of
        /// above.
        /// </summary>
        private void DrawFrontViewAngles(AngleCleatDrawingInfo AngleCleatInfo, bool VerticalMirror)
        {
            // This push is closed by the PopMatrix inside the try, while the one pushed after it
            // is closed in finally; together they keep the pushes and pops balanced.
            mDxf.PushMatrix();

            try
            {
                mDxf.PushAttrib();
                mDxf.Color(dxfConnectionConstants.DXF_COLOR_CONNECTIONS);
                mDxf.LineWidth((LineWidth)1);

                if (VerticalMirror)
                    mDxf.FlipVertical();

                // Moves the angle's origin to half the cleat spacing sideways and half the plate
                // thickness up, so the angle sits against the plate face at the edge of the gap.
                mDxf.Translate(AngleCleatInfo.Spacing / 2, mDivisionPlateInfo.Thickness / 2);
                mDxf.dxfAngleL(AngleCleatInfo.ShortLeg, AngleCleatInfo.LongLeg, AngleCleatInfo.Thickness, AngleCleatInfo.ShortLeg, 0);

                // Dropping the first angle's transform before the second angle is drawn means the
                // horizontal flip and translation start again from the caller's frame instead of
                // stacking onto the first offset.
                mDxf.PopMatrix();

                mDxf.PushMatrix();
                // Mirroring about the vertical axis draws the second angle on the opposite side of
                // the gap with the same dimensions.
                mDxf.FlipHorizontal();

                if (VerticalMirror)
                    mDxf.FlipVertical();

                mDxf.Translate(AngleCleatInfo.Spacing / 2, mDivisionPlateInfo.Thickness / 2);
                mDxf.dxfAngleL(AngleCleatInfo.ShortLeg, AngleCleatInfo.LongLeg, AngleCleatInfo.Thickness, AngleCleatInfo.ShortLeg, 0);

                mDxf.PopAttrib();
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws one column group end-on in the front view as a row of bolt shanks, one per column,
        /// spaced by HorizontalSpacing and offset vertically by InsertionPoint.x.
        /// </summary>
        private void DrawFrontViewColumnBoltGroup(RBoltsGroup[] Group)
        {
            mDxf.PushMatrix();

            try
            {
                mDxf.PushAttrib();
                mDxf.Color(dxfConnectionConstants.DXF_COLOR_BOLTS);
                mDxf.LineWidth(LineWidth.Normal);

                mDxf.Translate(0, Group[0].InsertionPoint.x);

                TDxfBolted vTDxfBolted = new TDxfBolted(mDxf);
                vTDxfBolted.dxfRectangularBolts(Group[0].ColumnCount, Group[0].HorizontalSpacing, Group[0].Diameter, Group[0].BoltLength);

                mDxf.PopAttrib();
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws the connection bolts in the front view turned 90 degrees, so they pass across the
        /// gap between the cleats, shifted by the cleat thickness difference.
        /// </summary>
        private void DrawFrontViewConnectionBoltGroup(RBoltsGroup[] Group)
        {
            mDxf.PushMatrix();

            try
            {
                mDxf.PushAttrib();
                mDxf.Color(dxfConnectionConstants.DXF_COLOR_BOLTS);
                mDxf.LineWidth(LineWidth.Normal);

                mDxf.Rotate(90);
                // The negative half thickness difference centres the bolts between cleats of
                // unequal thickness; with equal cleats the shift is zero.
                mDxf.Translate(-GetAngleCleatsDeltaThickness(), Group[0].InsertionPoint.x);

                TDxfBolted vTDxfBolted = new TDxfBolted(mDxf);
                vTDxfBolted.dxfRectangularBolts(Group[0].ColumnCount, Group[0].HorizontalSpacing, Group[0].Diameter, Group[0].BoltLength);

                mDxf.PopAttrib();
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// The order of flips is significant: the top group is drawn unflipped, and the vertical
        /// flip then applies to the bottom group and to both connection-bolt copies. The extra
        /// horizontal flip puts the second connection copy on the other side. All flips are undone
        /// by the final PopMatrix.
        /// </summary>
        private void DrawFrontViewBolts()
        {
            mDxf.PushMatrix();

            try
            {
                DrawFrontViewColumnBoltGroup(mTopBoltGroup);

                mDxf.FlipVertical();
                DrawFrontViewColumnBoltGroup(mBottomBoltGroup);

                DrawFrontViewConnectionBoltGroup(mConnectionBoltGroup);
                mDxf.FlipHorizontal();
                DrawFrontViewConnectionBoltGroup(mConnectionBoltGroup);
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws the plate's cross-section centred on the origin, Width by Thickness.
        /// </summary>
        private void DrawFrontViewDivisionPlate()
        {
            mDxf.PushMatrix();

            try
            {
                mDxf.PushAttrib();
                mDxf.Color(dxfConnectionConstants.DXF_COLOR_CONNECTION_PLATE);
                mDxf.LineWidth(LineWidth.Normal);

                mDxf.cdxfGeneralPlate(mDivisionPlateInfo.Width, mDivisionPlateInfo.Thickness);

                mDxf.PopAttrib();
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws one filler plate beside a cleat leg in the front view, or nothing when Thickness
        /// is not greater than zero. Length is accepted but not used for the outline.
        /// </summary>
        private void DrawFrontFillerPlates(double Thickness, double LegDimension, double Length, double Spacing)
        {
            if (!MathEx.IsGreaterThan(Thickness, 0))
                return;

            mDxf.PushMatrix();

            try
            {
                mDxf.PushAttrib();
                mDxf.Color(dxfConnectionConstants.DXF_COLOR_REFERENCE_LINES);
                mDxf.LineWidth(LineWidth.Normal);

                // After the 90-degree rotation, the translation places the filler's centre half a
                // leg out from the plate face and half a filler thickness inside the cleat gap,
                // next to the leg it packs.
                mDxf.Rotate(90);
                mDxf.Translate(mDivisionPlateInfo.Thickness / 2 + LegDimension / 2, Spacing / 2 - Thickness / 2);
                mDxf.cdxfGeneralPlate(LegDimension, Thickness);

                mDxf.PopAttrib();
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws the filler on both sides of the gap; the second call reuses the same placement
        /// under a horizontal mirror, and PopMatrix removes that mirror afterwards.
        /// </summary>
        private void DrawFrontViewFillerPlates(double Thickness, double LegDimension, double Length, double Spacing)
        {
            mDxf.PushMatrix();

            try
            {
                DrawFrontFillerPlates(Thickness, LegDimension, Length, Spacing);

                mDxf.FlipHorizontal();
                DrawFrontFillerPlates(Thickness, LegDimension, Length, Spacing);
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Dimensions the column pitch of the top bolt group in the front view. The start point is
        /// the top edge of the leg less the edge distance and one spacing, and vTo holds only the
        /// span's length. It is drawn only when there are at least two columns.
        /// </summary>
        private void DrawFrontViewTopAngleBoltsSpaHDim()
        {
            mDxf.PushMatrix();

            try
            {
                xyz vFrom = new xyz(mTopAngleCleatInfo.Thickness + mTopAngleCleatInfo.Spacing, mTopAngleCleatInfo.LongLeg + mTopAngleCleatInfo.Spacing / 2 - GetTopBoltLateralViewEdgeDistanceY() - mTopBoltGroup[0].HorizontalSpacing);
                xyz vTo = new xyz(0, mTopBoltGroup[0].HorizontalSpacing);
                mDxf.dxfConnectionDim(mOnDXFVariable, -1, 0, 2, vFrom, vTo, 3 * GlobalUnitSystem.Length.In);
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Mirror image of the top pitch dimension below the plate: Y values and the offset change
        /// sign, and the span runs downward.
        /// </summary>
        private void DrawFrontViewBottomAngleBoltsSpaHDim()
        {
            mDxf.PushMatrix();

            try
            {
                xyz vFrom = new xyz(mBottomAngleCleatInfo.Thickness + mBottomAngleCleatInfo.Spacing, -mBottomAngleCleatInfo.LongLeg - mBottomAngleCleatInfo.Spacing / 2 + GetBottomBoltLateralViewEdgeDistanceY() + mBottomBoltGroup[0].HorizontalSpacing);
                xyz vTo = new xyz(0, -mBottomBoltGroup[0].HorizontalSpacing);

                mDxf.dxfConnectionDim(mOnDXFVariable, -1, 0, 2, vFrom, vTo, -3 * GlobalUnitSystem.Length.In);
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Dimensions the plate thickness, starting at the plate's lower-left corner and spanning
        /// upward by the thickness, with the dimension placed on the negative side.
        /// </summary>
        private void DrawFrontViewDivisionPlateThicknessDim()
        {
            mDxf.PushMatrix();

            try
            {
                xyz vFrom = new xyz(-mDivisionPlateInfo.Width / 2, -mDivisionPlateInfo.Thickness / 2);
                xyz vTo = new xyz(0, mDivisionPlateInfo.Thickness);
                mDxf.dxfConnectionDim(mOnDXFVariable, -1, 0, 50, vFrom, vTo, -3 * GlobalUnitSystem.Length.In);
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws one angle in the lateral view as two rectangles centred on the current origin: the
        /// full leg outline, then a strip one thickness wide along its lower edge for the other leg
        /// seen edge-on. Flipping the frame vertically moves that strip to the upper edge.
        /// </summary>
        private void DrawLateralViewSingleAngle(double Length, double LegDimension, double Thickness)
        {
            mDxf.PushMatrix();

            try
            {
                mDxf.PushAttrib();
                mDxf.Color(dxfConnectionConstants.DXF_COLOR_CONNECTIONS);
                mDxf.LineWidth(LineWidth.Normal);

                mDxf.cdxfGeneralPlate(Length, LegDimension);
                mDxf.Translate(0, -(LegDimension / 2 - Thickness / 2));
                mDxf.cdxfGeneralPlate(Length, Thickness);

                mDxf.PopAttrib();
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        private void DrawLateralViewDivisionPlate()
        {
            mDxf.PushMatrix();

            try
            {
                mDxf.PushAttrib();
                mDxf.Color(dxfConnectionConstants.DXF_COLOR_CONNECTION_PLATE);
                mDxf.LineWidth(LineWidth.Normal);

                mDxf.cdxfGeneralPlate(mDivisionPlateInfo.Length, mDivisionPlateInfo.Thickness);

                mDxf.PopAttrib();
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws the column bolts face-on as a grid of circles, RowCount by ColumnCount, positioned
        /// by the group's insertion point in a frame rotated 90 degrees.
        /// </summary>
        private void DrawLateralViewColumnBolts(RBoltsGroup[] Group)
        {
            mDxf.PushMatrix();

            try
            {
                mDxf.PushAttrib();
                mDxf.Color(dxfConnectionConstants.DXF_COLOR_BOLTS);
                mDxf.LineWidth(LineWidth.Normal);

                mDxf.Rotate(90);
                mDxf.Translate(Group[0].InsertionPoint.x, Group[0].InsertionPoint.y);

                TDxfBolted vTDxfBolted = new TDxfBolted(mDxf);
                vTDxfBolted.dxfCircularBolts(Group[0].RowCount, Group[0].ColumnCount, Group[0].VerticalSpacing, Group[0].HorizontalSpacing, Group[0].Diameter);

                mDxf.PopAttrib();
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Shows the connection bolts side-on, one shank per row along the angle length. It uses
        /// RowCount and VerticalSpacing, while the front view uses the column values, and applies
        /// the same thickness-difference shift.
        /// </summary>
        private void DrawLateralViewConnectionBolts(RBoltsGroup[] Group)
        {
            mDxf.PushMatrix();

            try
            {
                mDxf.PushAttrib();
                mDxf.Color(dxfConnectionConstants.DXF_COLOR_BOLTS);
                mDxf.LineWidth(LineWidth.Normal);

                mDxf.Rotate(90);
                mDxf.Translate(-GetAngleCleatsDeltaThickness(), Group[0].InsertionPoint.y);

                TDxfBolted vTDxfBolted = new TDxfBolted(mDxf);
                vTDxfBolted.dxfRectangularBolts(Group[0].RowCount, Group[0].VerticalSpacing, Group[0].Diameter, Group[0].BoltLength);

                mDxf.PopAttrib();
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Places a section leader at the top edge of the top angle's leg, which sits one leg plus
        /// half the plate thickness above the plate centre; the index array { 53, 54 } is passed
        /// through to the leader.
        /// </summary>
        private void DrawLateralViewTopAngleSectionLeaderInfo()
        {
            mDxf.PushMatrix();

            try
            {
                xyz vDimFirstPoint = new xyz(0, mTopAngleCleatInfo.LongLeg + mDivisionPlateInfo.Thickness / 2, 0);
                mDxf.cdxfLeaderHyphen(-1, vDimFirstPoint, 3 * GlobalUnitSystem.Length.In, 3 * GlobalUnitSystem.Length.In, mOnDXFVariable, new int[2], new int[] { 53, 54 });
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Bottom counterpart, drawn with negative leader offsets so the leader runs down and away
        /// from the bottom angle.
        /// </summary>
        private void DrawLateralViewBottomAngleSectionLeaderInfo()
        {
            mDxf.PushMatrix();

            try
            {
                xyz vDimFirstPoint = new xyz(0, -mBottomAngleCleatInfo.LongLeg - mDivisionPlateInfo.Thickness / 2, 0);
                mDxf.cdxfLeaderHyphen(-1, vDimFirstPoint, -4 * GlobalUnitSystem.Length.In, -4 * GlobalUnitSystem.Length.In, mOnDXFVariable, new int[2], new int[] { 53, 54 });
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Starts the top bolt leader at the outermost top bolt. X is half the length minus the
        /// edge distance, and Y is the top edge of the leg minus the Y edge distance. For length
        /// 300, edge 75, leg 150, plate 20 and edge Y 60, that gives (75, 100).
        /// </summary>
        private void DrawLateralViewTopBoltsInfo()
        {
            mDxf.PushMatrix();

            try
            {
                xyz vDimFirstPoint = new xyz(mTopAngleCleatInfo.Length / 2 - GetTopBoltLateralViewEdgeDistanceX(), mTopAngleCleatInfo.LongLeg + mDivisionPlateInfo.Thickness / 2 - GetTopBoltLateralViewEdgeDistanceY());
                mDxf.cdxfLeaderWithBoltInformation(-1, vDimFirstPoint, 2 * GlobalUnitSystem.Length.In, 2 * GlobalUnitSystem.Length.In, 0, new TOnDxfVariablesBoltInfo(PonDxfVariablesForTopBoltsInfo));
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Uses the same construction as the top leader with both coordinates negated, so it points
        /// at the opposite corner bolt of the bottom group.
        /// </summary>
        private void DrawLateralViewBottomBoltsInfo()
        {
            mDxf.PushMatrix();

            try
            {
                xyz vDimFirstPoint = new xyz(-mBottomAngleCleatInfo.Length / 2 + GetBottomBoltLateralViewEdgeDistanceX(), -mBottomAngleCleatInfo.LongLeg - mDivisionPlateInfo.Thickness / 2 + GetBottomBoltLateralViewEdgeDistanceY());
                mDxf.cdxfLeaderWithBoltInformation(-1, vDimFirstPoint, -3 * GlobalUnitSystem.Length.In, -3 * GlobalUnitSystem.Length.In, 0, new TOnDxfVariablesBoltInfo(PonDxfVariablesForBottomBoltsInfo));
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Dimensions the end distance from the right end of the top angle back to the first bolt
        /// row, at the height of the outermost bolt line.
        /// </summary>
        private void DrawLateralViewTopAngleBoltsLevDim()
        {
            mDxf.PushMatrix();

            try
            {
                xyz vDimFirstPoint = new xyz(mTopAngleCleatInfo.Length / 2, mTopAngleCleatInfo.LongLeg + mDivisionPlateInfo.Thickness / 2 - GetTopBoltLateralViewEdgeDistanceY());
                RDimensionValues vDimensions = new RDimensionValues(mDxf, -1, vDimFirstPoint.x, vDimFirstPoint.y);
                vDimensions.DrawInX(-GetTopBoltLateralViewEdgeDistanceX(), 2 * GlobalUnitSystem.Length.In);
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Dimensions the edge distance from the leg's outer edge down to the outermost bolt line,
        /// measured at the angle's left end.
        /// </summary>
        private void DrawLateralViewTopAngleBoltsLehDim()
        {
            mDxf.PushMatrix();

            try
            {
                xyz vFrom = new xyz(-mTopAngleCleatInfo.Length / 2, mTopAngleCleatInfo.LongLeg + mDivisionPlateInfo.Thickness / 2 - GetTopBoltLateralViewEdgeDistanceY());
                xyz vTo = new xyz(0, GetTopBoltLateralViewEdgeDistanceY());
                mDxf.dxfConnectionDim(mOnDXFVariable, -1, 0, 5, vFrom, vTo, -2.5 * GlobalUnitSystem.Length.In);
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Starts from the bottom angle's outer leg edge itself without subtracting the Y edge
        /// distance, unlike the top version; only the X end distance is dimensioned.
        /// </summary>
        private void DrawLateralViewBottomAngleBoltsLevDim()
        {
            mDxf.PushMatrix();

            try
            {
                xyz vDimFirstPoint = new xyz(mBottomAngleCleatInfo.Length / 2, -mBottomAngleCleatInfo.LongLeg - mDivisionPlateInfo.Thickness / 2);
                RDimensionValues vDimensions = new RDimensionValues(mDxf, -1, vDimFirstPoint.x, vDimFirstPoint.y);
                vDimensions.DrawInX(-GetBottomBoltLateralViewEdgeDistanceX(), 2.5 * GlobalUnitSystem.Length.In);
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        private void DrawLateralViewBottomAngleBoltsLehDim()
        {
            mDxf.PushMatrix();

            try
            {
                xyz vFrom = new xyz(-mBottomAngleCleatInfo.Length / 2, -mBottomAngleCleatInfo.LongLeg - mDivisionPlateInfo.Thickness / 2);
                xyz vTo = new xyz(0, GetBottomBoltLateralViewEdgeDistanceY());
                mDxf.dxfConnectionDim(mOnDXFVariable, -1, 0, 5, vFrom, vTo, -2.5 * GlobalUnitSystem.Length.In);
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Dimensions one row pitch, starting at the first row inset from the left end by the edge
        /// distance; it is called only when the group has more than one row.
        /// </summary>
        private void DrawLateralViewTopAngleBoltsSpaVDim()
        {
            mDxf.PushMatrix();

            try
            {
                xyz vFrom = new xyz(-mTopAngleCleatInfo.Length / 2 + GetTopBoltLateralViewEdgeDistanceX(), mTopAngleCleatInfo.LongLeg + mDivisionPlateInfo.Thickness / 2);
                xyz vTo = new xyz(mTopBoltGroup[0].VerticalSpacing, 0);
                mDxf.dxfConnectionDim(mOnDXFVariable, -1, 0, 1, vFrom, vTo, -4 * GlobalUnitSystem.Length.In);
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Same as the top pitch dimension but on the bottom leg's outer edge, with a positive
        /// offset so it falls below the bottom angle.
        /// </summary>
        private void DrawLateralViewBottomAngleBoltsSpaVDim()
        {
            mDxf.PushMatrix();

            try
            {
                xyz vFrom = new xyz(-mBottomAngleCleatInfo.Length / 2 + GetBottomBoltLateralViewEdgeDistanceX(), -mBottomAngleCleatInfo.LongLeg - mDivisionPlateInfo.Thickness / 2);
                xyz vTo = new xyz(mBottomBoltGroup[0].VerticalSpacing, 0);
                mDxf.dxfConnectionDim(mOnDXFVariable, -1, 0, 1, vFrom, vTo, 4 * GlobalUnitSystem.Length.In);
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws one cleat seen from above: the short-leg outline centred half the gap plus half a
        /// leg from the origin, then a thickness strip along the leg's edge nearest the gap. The
        /// caller flips the frame to get the opposite cleat.
        /// </summary>
        private void DrawTopViewAngles(double Length, double LegDimension, double Thickness)
        {
            mDxf.PushMatrix();

            try
            {
                mDxf.Translate(0, mTopAngleCleatInfo.Spacing / 2 + mTopAngleCleatInfo.ShortLeg / 2);
                mDxf.cdxfGeneralPlate(Length, LegDimension);
                mDxf.Translate(0, -(LegDimension / 2 - Thickness / 2));
                mDxf.cdxfGeneralPlate(Length, Thickness);
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws the plate outline from above, Length by Width, centred on the origin.
        /// </summary>
        private void DrawTopViewDivisionPlate()
        {
            mDxf.PushMatrix();

            try
            {
                mDxf.PushAttrib();
                mDxf.Color(dxfConnectionConstants.DXF_COLOR_CONNECTION_PLATE);
                mDxf.LineWidth(LineWidth.Normal);

                mDxf.cdxfGeneralPlate(mDivisionPlateInfo.Length, mDivisionPlateInfo.Width);

                mDxf.PopAttrib();
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws the top column bolts from above as a row of shanks turned 90 degrees, one per row
        /// along the length, offset by the group's InsertionPoint.y.
        /// </summary>
        private void DrawTopViewColumnBolts(RBoltsGroup[] Group)
        {
            mDxf.PushMatrix();

            try
            {
                mDxf.PushAttrib();
                mDxf.Color(dxfConnectionConstants.DXF_COLOR_BOLTS);
                mDxf.LineWidth(LineWidth.Normal);

                mDxf.Rotate(90);
                mDxf.Translate(0, Group[0].InsertionPoint.y);

                TDxfBolted vTDxfBolted = new TDxfBolted(mDxf);
                vTDxfBolted.dxfRectangularBolts(Group[0].RowCount, Group[0].VerticalSpacing, Group[0].Diameter, Group[0].BoltLength);

                mDxf.PopAttrib();
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws the connection bolts from above as a circle grid, placed by the group's insertion
        /// point in a rotated frame.
        /// </summary>
        private void DrawTopViewConnectionBolts(RBoltsGroup[] Group)
        {
            mDxf.PushMatrix();

            try
            {
                mDxf.PushAttrib();
                mDxf.Color(dxfConnectionConstants.DXF_COLOR_BOLTS);
                mDxf.LineWidth(LineWidth.Normal);

                mDxf.Rotate(90);
                mDxf.Translate(Group[0].InsertionPoint.x, Group[0].InsertionPoint.y);

                TDxfBolted vTDxfBolted = new TDxfBolted(mDxf);
                vTDxfBolted.dxfCircularBolts(Group[0].RowCount, Group[0].ColumnCount, Group[0].VerticalSpacing, Group[0].HorizontalSpacing, Group[0].Diameter);

                mDxf.PopAttrib();
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws a filler of the top filler thickness, the full cleat length, against the inside of
        /// the gap, or nothing when the thickness is not greater than zero; the top view uses this
        /// for both sides.
        /// </summary>
        private void DrawTopViewFillerPlates()
        {
            if (!MathEx.IsGreaterThan(mTopFillerThickness, 0))
                return;

            mDxf.PushMatrix();

            try
            {
                mDxf.PushAttrib();
                mDxf.Color(dxfConnectionConstants.DXF_COLOR_REFERENCE_LINES);
                mDxf.LineWidth(LineWidth.Normal);

                mDxf.Translate(0, mTopAngleCleatInfo.Spacing / 2 - mTopFillerThickness / 2);
                mDxf.cdxfGeneralPlate(mTopAngleCleatInfo.Length, mTopFillerThickness);

                mDxf.PopAttrib();
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws two overall plate dimensions: the length along the lower edge, then the width up
        /// the right edge, both offset outward by 4 inches.
        /// </summary>
        private void DrawTopViewDivisionPlateDim()
        {
            mDxf.PushMatrix();

            try
            {
                xyz vFrom = new xyz(-mDivisionPlateInfo.Length / 2, -mDivisionPlateInfo.Width / 2);
                xyz vTo = new xyz(mDivisionPlateInfo.Length / 2, -mDivisionPlateInfo.Width / 2);
                RDimensionValues vDimensions = new RDimensionValues(mDxf, -1, vFrom.x, vFrom.y);
                vDimensions.DrawInX(vTo.x - vFrom.x, -4 * GlobalUnitSystem.Length.In);

                vFrom = new xyz(mDivisionPlateInfo.Length / 2, -mDivisionPlateInfo.Width / 2);
                vTo = new xyz(mDivisionPlateInfo.Length / 2, mDivisionPlateInfo.Width / 2);
                vDimensions = new RDimensionValues(mDxf, -1, vFrom.x, vFrom.y);
                vDimensions.DrawInY(vTo.y - vFrom.y, -4 * GlobalUnitSystem.Length.In);
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Dimensions the end distance of the connection bolts from the left end, along the outer
        /// edge of the lower cleat's short leg.
        /// </summary>
        private void DrawTopViewConnectionAngleBoltsLevDim()
        {
            mDxf.PushMatrix();

            try
            {
                xyz vFrom = new xyz(-mTopAngleCleatInfo.Length / 2, -mTopAngleCleatInfo.ShortLeg - mTopAngleCleatInfo.Spacing / 2);
                RDimensionValues vDimensions = new RDimensionValues(mDxf, -1, vFrom.x, vFrom.y);
                vDimensions.DrawInX(GetConnectionBoltTopViewEdgeDistanceX(), -2 * GlobalUnitSystem.Length.In);
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Dimensions the edge distance of the connection bolts at the right end, measured up from
        /// the lower short leg's outer edge.
        /// </summary>
        private void DrawTopViewConnectionAngleBoltsLehDim()
        {
            mDxf.PushMatrix();

            try
            {
                xyz vFrom = new xyz(mTopAngleCleatInfo.Length / 2, -mTopAngleCleatInfo.ShortLeg - mTopAngleCleatInfo.Spacing / 2);
                RDimensionValues vDimensions = new RDimensionValues(mDxf, -1, vFrom.x, vFrom.y);
                vDimensions.DrawInY(GetConnectionBoltTopViewEdgeDistanceY(), -2 * GlobalUnitSystem.Length.In);
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Dimensions one connection-bolt row pitch, leftward from the row nearest the right end;
        /// it is called only when there are two or more rows.
        /// </summary>
        private void DrawTopViewConnectionAngleBoltsSpaVDim()
        {
            mDxf.PushMatrix();

            try
            {
                xyz vFrom = new xyz(mTopAngleCleatInfo.Length / 2 - GetConnectionBoltTopViewEdgeDistanceX(), -mTopAngleCleatInfo.ShortLeg - mTopAngleCleatInfo.Spacing / 2);
                xyz vTo = new xyz(-mConnectionBoltGroup[0].VerticalSpacing, 0);
                mDxf.dxfConnectionDim(mOnDXFVariable, -1, 0, 25, vFrom, vTo, -3.5 * GlobalUnitSystem.Length.In);
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Dimensions one column pitch of the connection bolts, starting one spacing below the
        /// outermost column on the upper short leg; it is called only when there are two or more
        /// columns.
        /// </summary>
        private void DrawTopViewConnectionAngleBoltsSpaHDim()
        {
            mDxf.PushMatrix();

            try
            {
                xyz vFrom = new xyz(mTopAngleCleatInfo.Length / 2 - GetConnectionBoltTopViewEdgeDistanceX(), mTopAngleCleatInfo.ShortLeg + mTopAngleCleatInfo.Spacing / 2 - GetConnectionBoltTopViewEdgeDistanceY() - mConnectionBoltGroup[0].HorizontalSpacing);
                xyz vTo = new xyz(0, mConnectionBoltGroup[0].HorizontalSpacing);
                mDxf.dxfConnectionDim(mOnDXFVariable, -1, 0, 26, vFrom, vTo, 3 * GlobalUnitSystem.Length.In);
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Points the connection bolt leader at the bolt nearest the upper-left corner, with
        /// PonDxfVariablesForConnectionBoltsInfo supplying the text values.
        /// </summary>
        private void DrawTopViewConnectionBoltsInfo()
        {
            mDxf.PushMatrix();

            try
            {
                xyz vDimFirstPoint = new xyz(-mTopAngleCleatInfo.Length / 2 + GetConnectionBoltTopViewEdgeDistanceX(), mTopAngleCleatInfo.ShortLeg + mTopAngleCleatInfo.Spacing / 2 - GetConnectionBoltTopViewEdgeDistanceY());
                mDxf.cdxfLeaderWithBoltInformation(-1, vDimFirstPoint, 1 * GlobalUnitSystem.Length.In, 4 * GlobalUnitSystem.Length.In, 0, new TOnDxfVariablesBoltInfo(PonDxfVariablesForConnectionBoltsInfo));
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Dimensions the cleat length along the upper short leg's outer edge, offset 6 inches so
        /// it clears the other top-view dimensions.
        /// </summary>
        private void DrawTopViewConnectionAngleLengthDim()
        {
            mDxf.PushMatrix();

            try
            {
                xyz vFrom = new xyz(-mTopAngleCleatInfo.Length / 2, mTopAngleCleatInfo.ShortLeg + mTopAngleCleatInfo.Spacing / 2);
                xyz vTo = new xyz(mTopAngleCleatInfo.Length / 2, mTopAngleCleatInfo.ShortLeg + mTopAngleCleatInfo.Spacing / 2);
                RDimensionValues vDimensions = new RDimensionValues(mDxf, -1, vFrom.x, vFrom.y);
                vDimensions.DrawInX(vTo.x - vFrom.x, 6 * GlobalUnitSystem.Length.In);
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws geometry in two separate transform blocks. The first draws one cleat, its filler
        /// and the plate, then flips vertically and redraws the cleat and filler; the plate is
        /// drawn only once because it is centred. The second draws the column bolts once and the
        /// connection bolts on both sides.
        /// </summary>
        private void DrawTopView()
        {
            mDxf.PushMatrix();

            try
            {
                DrawTopViewAngles(mTopAngleCleatInfo.Length, mTopAngleCleatInfo.ShortLeg, mTopAngleCleatInfo.Thickness);
                DrawTopViewFillerPlates();
                DrawTopViewDivisionPlate();

                mDxf.FlipVertical();
                DrawTopViewAngles(mTopAngleCleatInfo.Length, mTopAngleCleatInfo.ShortLeg, mTopAngleCleatInfo.Thickness);
                DrawTopViewFillerPlates();
            }
            finally
            {
                mDxf.PopMatrix();
            }

            mDxf.PushMatrix();

            try
            {
                DrawTopViewColumnBolts(mTopBoltGroup);
                DrawTopViewConnectionBolts(mConnectionBoltGroup);

                mDxf.FlipVertical();
                DrawTopViewConnectionBolts(mConnectionBoltGroup);
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws the top cleat pair above the plate and the bottom pair mirrored below it, then the
        /// plate, the bolts and the fillers. The vertical flip before the bottom fillers stays in
        /// effect until the final PopMatrix.
        /// </summary>
        private void DrawFrontView()
        {
            mDxf.PushMatrix();

            try
            {
                DrawFrontViewAngles(mTopAngleCleatInfo, false);
                DrawFrontViewAngles(mBottomAngleCleatInfo, true);

                DrawFrontViewDivisionPlate();
                DrawFrontViewBolts();

                DrawFrontViewFillerPlates(mTopFillerThickness, mTopAngleCleatInfo.LongLeg, mTopAngleCleatInfo.Length, mTopAngleCleatInfo.Spacing);

                mDxf.FlipVertical();
                DrawFrontViewFillerPlates(mBottomFillerThickness, mBottomAngleCleatInfo.LongLeg, mBottomAngleCleatInfo.Length, mBottomAngleCleatInfo.Spacing);
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Each angle is centred on its own leg: for top leg 150 and plate 20, the origin first
        /// moves to +85. With an equal bottom leg it then moves by -(20 + 75 + 75) to -85. The flip
        /// comes after the move, so the position stays below the plate while the angle's outline is
        /// mirrored toward it.
        /// </summary>
        private void DrawLateralView()
        {
            mDxf.PushMatrix();

            try
            {
                mDxf.Translate(0, mTopAngleCleatInfo.LongLeg / 2 + mDivisionPlateInfo.Thickness / 2);
                DrawLateralViewSingleAngle(mTopAngleCleatInfo.Length, mTopAngleCleatInfo.LongLeg, mTopAngleCleatInfo.Thickness);
                mDxf.Translate(0, -mDivisionPlateInfo.Thickness - mTopAngleCleatInfo.LongLeg / 2 - mBottomAngleCleatInfo.LongLeg / 2);

                mDxf.FlipVertical();
                DrawLateralViewSingleAngle(mBottomAngleCleatInfo.Length, mBottomAngleCleatInfo.LongLeg, mBottomAngleCleatInfo.Thickness);
            }
            finally
            {
                mDxf.PopMatrix();
            }

            // Plate and bolts are drawn in a fresh frame. The vertical flip after the top bolts
            // applies to both the bottom bolts and the connection bolts.
            mDxf.PushMatrix();

            try
            {
                DrawLateralViewDivisionPlate();
                DrawLateralViewColumnBolts(mTopBoltGroup);
                mDxf.FlipVertical();
                DrawLateralViewColumnBolts(mBottomBoltGroup);
                DrawLateralViewConnectionBolts(mConnectionBoltGroup);
            }
            finally
            {
                mDxf.PopMatrix();
            }
        }

        /// <summary>
        /// Sets the dimension colour once for all top-view annotations and restores the attributes
        /// in finally. Pitch dimensions are skipped for a single row or column, since there is no
        /// spacing to show.
        /// </summary>
        private void DrawTopViewDim()
        {
            mDxf.PushAttrib();

            try
            {
                mDxf.Color(dxfConnectionConstants.DXF_COLOR_DIMS);
                mDxf.LineWidth(LineWidth.Normal);

                DrawTopViewDivisionPlateDim();
                DrawTopViewConnectionAngleBoltsLevDim();
                DrawTopViewConnectionAngleBoltsLehDim();

                if (mConnectionBoltGroup[0].RowCount > 1)
                    DrawTopViewConnectionAngleBoltsSpaVDim();
                if (mConnectionBoltGroup[0].ColumnCount > 1)
                    DrawTopViewConnectionAngleBoltsSpaHDim();

                DrawTopViewConnectionBoltsInfo();
                DrawTopViewConnectionAngleLengthDim();
            }
            finally
            {
                mDxf.PopAttrib();
            }
        }

        /// <summary>
        /// Top annotations are always drawn. Bottom leaders are skipped for symmetrical angles,
        /// while edge-distance dimensions are drawn for both angles, and each pitch dimension needs
        /// more than one row in its group.
        /// </summary>
        private void DrawLateralViewDim()
        {
            mDxf.PushAttrib();

            try
            {
                mDxf.Color(dxfConnectionConstants.DXF_COLOR_DIMS);
                mDxf.LineWidth(LineWidth.Normal);

                DrawLateralViewTopAngleSectionLeaderInfo();

                if (!mSymmetricalAngles)
                    DrawLateralViewBottomAngleSectionLeaderInfo();

                DrawLateralViewTopBoltsInfo();
                
                if(!mSymmetricalAngles)
                    DrawLateralViewBottomBoltsInfo();
                
                DrawLateralViewTopAngleBoltsLevDim();
                DrawLateralViewTopAngleBoltsLehDim();
                DrawLateralViewBottomAngleBoltsLevDim();
                DrawLateralViewBottomAngleBoltsLehDim();
                
                if (mTopBoltGroup[0].RowCount > 1)
                    DrawLateralViewTopAngleBoltsSpaVDim();
                
                if (mBottomBoltGroup[0].RowCount > 1)
                    DrawLateralViewBottomAngleBoltsSpaVDim();
            }
            finally
            {
                mDxf.PopAttrib();
            }
        }

        /// <summary>
        /// Front-view pitch dimensions depend on the column counts of the top and bottom groups;
        /// the plate thickness dimension is always drawn.
        /// </summary>
        private void DrawFrontViewDim()
        {
            mDxf.PushAttrib();

            try
            {
                mDxf.Color(dxfConnectionConstants.DXF_COLOR_DIMS);
                mDxf.LineWidth(LineWidth.Normal);

                if (mTopBoltGroup[0].ColumnCount > 1)
                    DrawFrontViewTopAngleBoltsSpaHDim();
                
                if (mBottomBoltGroup[0].ColumnCount > 1)
                    DrawFrontViewBottomAngleBoltsSpaHDim();
                
                DrawFrontViewDivisionPlateThicknessDim();
            }
            finally
            {
                mDxf.PopAttrib();
            }
        }
        #endregion

        #region Métodos Públicos
        /// <summary>
        /// Stores the references as given, without copying or checks. The bolt-group arrays must be
        /// non-empty before any view is drawn, and OnDXFVariable may be null.
        /// </summary>
        public WebAngleCleatsDXF(IDxf Dxf, AngleCleatDrawingInfo TopAngleCleatInfo, AngleCleatDrawingInfo BottomAngleCleatInfo, DivisionPlateDrawingInfo DivisionPlateInfo, RBoltsGroup[] TopBoltGroup, RBoltsGroup[] BottomBoltGroup, RBoltsGroup[] ConnectionBoltGroup, TOnDxfVariable OnDXFVariable, double TopFillerThickness, double BottomFillerThickness, bool SymmetricalAngles)
        {
            mDxf = Dxf;
            mTopAngleCleatInfo = TopAngleCleatInfo;
            mBottomAngleCleatInfo = BottomAngleCleatInfo;
            mDivisionPlateInfo = DivisionPlateInfo;
            mTopBoltGroup = TopBoltGroup;
            mBottomBoltGroup = BottomBoltGroup;
            mConnectionBoltGroup = ConnectionBoltGroup;
            mOnDXFVariable = OnDXFVariable;
            mTopFillerThickness = TopFillerThickness;
            mBottomFillerThickness = BottomFillerThickness;
            mSymmetricalAngles = SymmetricalAngles;
        }

        /// <summary>
        /// Draws geometry first and then its dimensions in the caller's current frame and
        /// attributes; a ViewType other than Top, Lateral or Front draws nothing.
        /// </summary>
        public void DrawDXF(ViewType View)
        {
            switch (View)
            {
                case ViewType.Top:
                    DrawTopView();
                    DrawTopViewDim();
                    break;
                case ViewType.Lateral:
                    DrawLateralView();
                    DrawLateralViewDim();
                    break;
                case ViewType.Front:
                    DrawFrontView();
                    DrawFrontViewDim();
                    break;
            }
        }
        #endregion
    }
}
