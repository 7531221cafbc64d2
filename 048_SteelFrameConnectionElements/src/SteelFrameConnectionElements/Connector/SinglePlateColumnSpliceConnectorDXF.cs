/*
 * Draws the DXF views and dimensions of a column splice made of one side plate, or a mirrored
 * pair, joining a bottom and a top column. The overridden template hooks are the entry points: the
 * top, lateral and front connector views draw plates, fillers and bolts, and the matching
 * dimension hooks add dimensions, leaders and weld symbols. Each column is handled on its own: its
 * connector type (bolted or welded) picks the branch, and its location number offsets every
 * command ID and tags every DXF variable sent through OnDxfVariable. Nearly every helper wraps its
 * work in PushMatrix/PopMatrix, so translations, rotations and flips end inside the helper that
 * set them.
 */
using System;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.BoltedPlate;
using SteelFrameConnectionElements.Drawing.BoltInfo;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.WeldedPlate;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;
using MathExtensions.XYZ;
using Bentley.Structural.Units;
using MathExtensions;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Gets all geometry from the drawing-info objects passed to the constructor and keeps no state
    /// of its own beyond them. Bottom-column geometry lies at negative Y and top-column geometry at
    /// positive Y, with the splice line at Y = 0.
    /// </summary>
    internal class SinglePlateColumnSpliceConnectorDXF : TConnectorTemplateDXF
    {
        /// <summary>
        /// Drawing target shared by this class, the base template and the bolt and weld helper
        /// drawers built in the constructor.
        /// </summary>
        readonly IDxf                                       m_dxf;
        readonly RViewPositionsDXF                          m_viewPositions;
        readonly SinglePlateSpliceMembersDrawingInfo        m_membersInfo;
        readonly SinglePlateColumnSpliceDrawingInfo         m_singlePlateCSInfo;
        readonly SinglePlateColumnSpliceBoltDrawingInfo     m_boltInfoCS;
        readonly SinglePlateColumnSpliceWeldDrawingInfo     m_weldInfoCS;
        /// <summary>
        /// Offsets added to base command IDs, and location tags for DXF variables. For example,
        /// location 1000 turns base ID 108 into 1108.
        /// </summary>
        readonly int                                        m_bottomColumnLocation;
        readonly int                                        m_topColumnLocation;
        /// <summary>
        /// Helper drawers built once over m_dxf. The bolt-info drawers are fixed to one column
        /// location each.
        /// </summary>
        readonly TDxfBolted                                 m_dxfBolted;
        readonly TDxfBoltedInfo                             m_dxfBoltedBottomInfo;
        readonly TDxfBoltedInfo                             m_dxfBoltedTopInfo;
        readonly TDxfWelded                                 m_dxfWelded;
        /// <summary>
        /// When set, the front-view long edge-distance dimensions are moved by half the column
        /// setback, away from the splice line.
        /// </summary>
        readonly bool                                       m_measureInternalTransversallDistanceToEdgeOnly;

        /// <summary>
        /// Larger of the two column web thicknesses. The plates are placed against this web so that
        /// they clear both columns.
        /// </summary>
        double GetBiggerColumnWebThickness()
        {
            return MathEx.Max(m_membersInfo.SectionBottomColumn.tw, m_membersInfo.SectionTopColumn.tw);
        }

        /// <summary>
        /// Adds the bottom column location to a base command ID, so the same base ID stays distinct
        /// for each column.
        /// </summary>
        int GetBottomColumnCompleteCommandID(int Id)
        {
            return Id + m_bottomColumnLocation;
        }

        int GetTopColumnCompleteCommandID(int Id)
        {
            return Id + m_topColumnLocation;
        }

        /// <summary>
        /// Callback that TDxfBoltedInfo uses for the bottom column. It writes five text variables
        /// under m_bottomColumnLocation and does nothing when no OnDxfVariable handler is attached.
        /// A bolt count of 6 becomes "6" followed by LanguageDXF.Bolts.
        /// </summary>
        void PonDxfVariablesForInfoBoltBottomColumn(object Sender, int BoltsCount)
        {
            if (OnDxfVariable == null) return;

            OnDxfVariable(m_bottomColumnLocation, 6, BoltsCount + LanguageDXF.Bolts, string.Empty);
            OnDxfVariable(m_bottomColumnLocation, 9, LanguageDXF.ConnectorHoleType, string.Empty);
            OnDxfVariable(m_bottomColumnLocation, 10, LanguageDXF.DirectionSlot, string.Empty);
            OnDxfVariable(m_bottomColumnLocation, 7, LanguageDXF.BeamHoleType, string.Empty);
            OnDxfVariable(m_bottomColumnLocation, 8, LanguageDXF.DirectionSlot, string.Empty);
        }

        /// <summary>
        /// Same as the bottom-column callback, but it tags the variables with m_topColumnLocation.
        /// </summary>
        void PonDxfVariablesForInfoBoltTopColumn(object Sender, int BoltsCount)
        {
            if (OnDxfVariable == null) return;

            OnDxfVariable(m_topColumnLocation, 6, BoltsCount + LanguageDXF.Bolts, string.Empty);
            OnDxfVariable(m_topColumnLocation, 9, LanguageDXF.ConnectorHoleType, string.Empty);
            OnDxfVariable(m_topColumnLocation, 10, LanguageDXF.DirectionSlot, string.Empty);
            OnDxfVariable(m_topColumnLocation, 7, LanguageDXF.BeamHoleType, string.Empty);
            OnDxfVariable(m_topColumnLocation, 8, LanguageDXF.DirectionSlot, string.Empty);
        }

        /// <summary>
        /// Reference width for placing dimensions, taken from the bottom column depth.
        /// </summary>
        double GetHorizontalSizeForDims()
        {
            double minSection = m_membersInfo.SectionBottomColumn.d;

            // Depths below MathEx.ZERO fall back to 10 inches in the global unit system.
            if (minSection < MathEx.ZERO) minSection = 10 * GlobalUnitSystem.Length.In;

            return minSection;
        }

        /// <summary>
        /// Reference height for placing dimensions: the largest of depth, top flange width and
        /// bottom flange width. For example, d = 10 with flanges of 8 gives 10.
        /// </summary>
        double GetVerticalSizeForDims()
        {
            if (m_membersInfo.SectionBottomColumn != null)
                return MathEx.Max(m_membersInfo.SectionBottomColumn.d, m_membersInfo.SectionBottomColumn.bfTop, m_membersInfo.SectionBottomColumn.bfBot);

            // Without a bottom section this is half the horizontal size.
            return GetHorizontalSizeForDims() / 2;
        }

        /// <summary>
        /// Sets the weld geometry layer and colour. Callers wrap this in PushAttrib/PopAttrib so
        /// the settings don't stay active after the weld is drawn.
        /// </summary>
        void SetWeldedProperties()
        {
            m_dxf.GroupLayer(LanguageDXF.DxfLayerGeometry);
            m_dxf.Layer(LanguageDXF.DxfLayerWelds);
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_WELD_DIMS);
        }

        /// <summary>
        /// Draws a butt weld symbol at StartPoint. Only the full- and partial-penetration types
        /// draw anything, and only the partial type reports a DXF variable.
        /// </summary>
        void DrawDxfButtWeldBasic(xyz StartPoint, bool TopSide, int Location, int VarName, WeldTypeDraw WeldType)
        {
            m_dxf.PushAttrib();
            SetWeldedProperties();
            switch (WeldType)
            {
                case WeldTypeDraw.FullPenetration:
                    m_dxf.dxfWeldFullPenetration(StartPoint, TopSide); break;
                case WeldTypeDraw.PartialPenetration:
                    m_dxf.dxfWeldPartialPenetration(StartPoint, TopSide, Location, VarName, OnDxfVariable); break;
                default: break;
            }
            m_dxf.PopAttrib();
        }

        /// <summary>
        /// Builds a new TDxfWelded for each call so that each call can use its own Symbol value. It
        /// then draws a fillet weld leader through Points.
        /// </summary>
        void DrawDxfWeldFilletBasic(xyz[] Points, int Location, int VarName, int Symbol)
        {
            TDxfWelded dxfWelded = new TDxfWelded(m_dxf, Symbol, OnDxfVariable);
            dxfWelded.dxfWeldFilletWithLeader(Points, Location, VarName);
        }

        /// <summary>
        /// Point on the outer face of the bottom plate in the top view: half the web plus the plate
        /// thickness, measured from the web centre.
        /// </summary>
        xyz GetTopViewBottomColumnDistWeldedToBoltedStartPositionDimension()
        {
            double PX = 0;
            double PY = m_membersInfo.SectionBottomColumn.tw / 2 + m_singlePlateCSInfo.Thickness;

            return new xyz(PX, PY);
        }

        /// <summary>
        /// X of the last bolt column from the plate's far end. For example, width 12, LeH 2 and
        /// three columns at 3 give -12 + 2 + 6 = -4.
        /// </summary>
        xyz GetTopViewBottomColumnDistWeldedToBoltedTopViewPositionTwoDimension()
        {
            double PX = -m_singlePlateCSInfo.PlateWidth + m_singlePlateCSInfo.SinglePlateBottomLeH + (m_boltInfoCS.SinglePlateBottomNCols - 1) * m_boltInfoCS.SinglePlateBottomTransverseSpacing;
            double PY = 0;

            return new xyz(PX, PY);
        }

        /// <summary>
        /// Mirror of the bottom-column start point, placed below the web centre line.
        /// </summary>
        xyz GetTopViewTopColumnDistWeldedToBoltedStartPositionDimension()
        {
            double PX = 0;
            double PY = -(m_membersInfo.SectionTopColumn.tw / 2 + m_singlePlateCSInfo.Thickness);

            return new xyz(PX, PY);
        }

        /// <summary>
        /// Mirror of the bottom-column formula with its signs reversed. For example, width 12, LeH
        /// 2 and three columns at 3 give 4.
        /// </summary>
        xyz GetTopViewTopColumnDistWeldedToBoltedTopViewPositionTwoDimension()
        {
            double PX = m_singlePlateCSInfo.PlateWidth - m_singlePlateCSInfo.SinglePlateTopLeH - (m_boltInfoCS.SinglePlateTopNCols - 1) * m_boltInfoCS.SinglePlateTopTransverseSpacing;
            double PY = 0;

            return new xyz(PX, PY);
        }

        /// <summary>
        /// Top-view bolt shanks for the bottom column. The -90 rotation turns the bolt line drawn
        /// by dxfRectangularBolts to run along the plate width.
        /// </summary>
        void DrawTopViewBottomColumnBolts()
        {
            m_dxf.PushMatrix();

            m_dxf.Rotate(-90);
            // A single plate moves the bolts to its mid-thickness; a double plate keeps them on
            // the web centre line. Along the plate, the bolts start LeV in from its edge.
            m_dxf.Translate((m_singlePlateCSInfo.DoublePlate) ? 0 : m_singlePlateCSInfo.Thickness / 2, - m_singlePlateCSInfo.PlateWidth / 2 + m_singlePlateCSInfo.SinglePlateBottomLeV);
            m_dxfBolted.dxfRectangularBolts(m_boltInfoCS.SinglePlateBottomNCols, m_boltInfoCS.SinglePlateBottomLongitudinalSpacing, m_boltInfoCS.SinglePlateBottomBoltDiameter, m_membersInfo.ConnectedMembersThickness);

            m_dxf.PopMatrix();
        }

        void DrawTopViewTopColumnBolts()
        {
            m_dxf.PushMatrix();

            m_dxf.Rotate(-90);
            m_dxf.Translate((m_singlePlateCSInfo.DoublePlate) ? 0 : m_singlePlateCSInfo.Thickness / 2, - m_singlePlateCSInfo.PlateWidth / 2 + m_singlePlateCSInfo.SinglePlateTopLeV);
            m_dxfBolted.dxfRectangularBolts(m_boltInfoCS.SinglePlateTopNCols, m_boltInfoCS.SinglePlateTopLongitudinalSpacing, m_boltInfoCS.SinglePlateTopBoltDiameter, m_membersInfo.ConnectedMembersThickness);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws one filler strip in the stiffener colour. Callers draw it twice, with a flip
        /// between, to get both sides of the web.
        /// </summary>
        void DrawTopViewTopFiller()
        {
            m_dxf.PushMatrix();

            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
            // Centre offset = (max(top web, user beam thickness) + filler) / 2. For example, (0.75
            // + 0.25) / 2 = 0.5 below the centre line.
            m_dxf.Translate(0, - (MathEx.Max(m_membersInfo.SectionTopColumn.tw, m_membersInfo.UserBeamThickness) + m_singlePlateCSInfo.FillerThickness) / 2);
            m_dxf.FlipHorizontal();
            m_dxf.cdxfGeneralPlate(m_singlePlateCSInfo.PlateWidth, m_singlePlateCSInfo.FillerThickness);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws one plate in plan. DrawTopViewSinglePlate mirrors it for the second plate of a
        /// double splice.
        /// </summary>
        void DrawTopViewTopSinglePlate()
        {
            m_dxf.PushMatrix();

            // Offset = (max(bigger web, user beam thickness) + plate thickness) / 2. For example,
            // max(0.6, 0.5) = 0.6 with a 0.375 plate gives 0.4875 below the centre line.
            m_dxf.Translate(0, - (MathEx.Max(GetBiggerColumnWebThickness(), m_membersInfo.UserBeamThickness) + m_singlePlateCSInfo.Thickness) / 2);
            m_dxf.cdxfGeneralPlate(m_singlePlateCSInfo.PlateWidth, m_singlePlateCSInfo.Thickness);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Top-view thickness dimension of the plate, based at the plate's left end on its outer
        /// face. Its value is reported as variable 50 of the top column.
        /// </summary>
        void DrawTopViewPlateThicknessDimension()
        {
            m_dxf.PushMatrix();

            RDimensionValues dimValues = new RDimensionValues(m_dxf, GetTopColumnCompleteCommandID(108), - m_singlePlateCSInfo.PlateWidth / 2, - m_membersInfo.SectionTopColumn.tw / 2 - m_singlePlateCSInfo.Thickness);
            dimValues.DrawInY(m_singlePlateCSInfo.Thickness, GetVerticalSizeForDims(), OnDxfVariable, m_topColumnLocation, 50);

            m_dxf.PopMatrix();
        }
        
        /// <summary>
        /// Bolt-info callout for the top column in the top view. Attributes are pushed so that
        /// ConnectorDimension styling doesn't stay active after the callout.
        /// </summary>
        void DrawTopViewTopColumnBoltInfoDimension()
        {
            m_dxf.PushMatrix();

            xyz startPos = new xyz(m_singlePlateCSInfo.PlateWidth / 2 - m_singlePlateCSInfo.SinglePlateTopLeV, -m_membersInfo.SectionTopColumn.tw / 2 - m_singlePlateCSInfo.Thickness);

            m_dxf.PushAttrib();
            m_dxf.ConnectorDimension();

            // The callback is assigned before each Draw so the callout's texts go to the top
            // column's location.
            m_dxfBoltedTopInfo.OnDxfVariablesInfo = new TOnDxfVariablesBoltInfo(PonDxfVariablesForInfoBoltTopColumn);
            // The total bolt count is rows times columns. For example, 2 × 3 = 6 reaches
            // PonDxfVariablesForInfoBoltTopColumn as BoltsCount.
            m_dxfBoltedTopInfo.Draw(26, startPos, 3 * GlobalUnitSystem.Length.In, 5 * GlobalUnitSystem.Length.In, m_boltInfoCS.SinglePlateTopNRows * m_boltInfoCS.SinglePlateTopNCols);

            m_dxf.PopAttrib();
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Top-view plate width dimension for the top column. It spans from +PlateWidth/2 to
        /// -PlateWidth/2.
        /// </summary>
        void DrawTopViewTopColumnPlateWidthDimension()
        {
            m_dxf.PushMatrix();

		    double bpY;
            // A user beam thicker than the web pushes the baseline out by half the difference. For
            // example, beam 0.75, web 0.5 and plate 0.5 give -(0.5 + 0.125) = -0.625.
            if (m_membersInfo.UserBeamThickness > m_membersInfo.SectionTopColumn.tw)
                bpY = -(m_singlePlateCSInfo.Thickness + (m_membersInfo.UserBeamThickness - m_membersInfo.SectionTopColumn.tw) / 2);

            else
                bpY = -(m_singlePlateCSInfo.Thickness + m_membersInfo.SectionTopColumn.tw / 2);

		    RDimensionValues dimValues = new RDimensionValues(m_dxf, GetTopColumnCompleteCommandID(108), m_singlePlateCSInfo.PlateWidth / 2, bpY);
            // Offset clears the flange: -(bfTop/2 - (tw/2 + t) + 2 in). For example, bf 8, tw 0.5
            // and t 0.5 give -(4 - 0.75 + 2) = -5.25 in.
            dimValues.DrawInX(-m_singlePlateCSInfo.PlateWidth, - (m_membersInfo.SectionTopColumn.bfTop / 2 - (m_membersInfo.SectionTopColumn.tw / 2 + m_singlePlateCSInfo.Thickness) + 2 * GlobalUnitSystem.Length.In));

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Same as the top-column width dimension but tied to the bottom column. It starts at
        /// -PlateWidth and spans +PlateWidth, ending at 0.
        /// </summary>
        void DrawTopViewBottomColumnPlateWidthDimension()
        {
            m_dxf.PushMatrix();

		    double bpY;
            if (m_membersInfo.UserBeamThickness > m_membersInfo.SectionBottomColumn.tw)
                bpY = -(m_singlePlateCSInfo.Thickness + (m_membersInfo.UserBeamThickness - m_membersInfo.SectionBottomColumn.tw) / 2);
            
            else
                bpY = -(m_singlePlateCSInfo.Thickness + m_membersInfo.SectionBottomColumn.tw / 2);

		    RDimensionValues dimValues = new RDimensionValues(m_dxf, GetBottomColumnCompleteCommandID(108), -m_singlePlateCSInfo.PlateWidth, bpY);
            dimValues.DrawInX(m_singlePlateCSInfo.PlateWidth, - (m_membersInfo.SectionBottomColumn.bfTop / 2 - (m_membersInfo.SectionBottomColumn.tw / 2 + m_singlePlateCSInfo.Thickness) + 2 * GlobalUnitSystem.Length.In));

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Top-view bolts. Top-column bolts are drawn whenever that column is bolted. Bottom-column
        /// bolts are drawn only when the bottom is bolted and the top is welded, so at most one
        /// column's bolts appear in this view.
        /// </summary>
        void DrawTopViewBolts()
        {
            m_dxf.PushMatrix();

            if (m_membersInfo.TopColumnConnectorType == ConnectionTypes.Bolted)
            {
                DrawTopViewTopColumnBolts();
            }
            if (m_membersInfo.BottomColumnConnectorType == ConnectionTypes.Bolted)
            {
                if (m_membersInfo.TopColumnConnectorType == ConnectionTypes.Welded)
                    DrawTopViewBottomColumnBolts();
            }

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the first plate, and for a double plate flips vertically and draws it again on the
        /// other side of the web. The flip ends at PopMatrix.
        /// </summary>
        void DrawTopViewSinglePlate()
        {
            m_dxf.PushMatrix();

            DrawTopViewTopSinglePlate();
            if (m_singlePlateCSInfo.DoublePlate)
            {
                m_dxf.FlipVertical();
                DrawTopViewTopSinglePlate();
            }

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Fillers always come in pairs on both sides of the web when HasTopFiller is set. The
        /// top-view fillers use top-column geometry only.
        /// </summary>
        void DrawTopViewFillers()
        {
            m_dxf.PushMatrix();

            if (m_singlePlateCSInfo.HasTopFiller)
            {
                DrawTopViewTopFiller();
                m_dxf.FlipVertical();
                DrawTopViewTopFiller();
            }

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Lateral-view bolt heads for the bottom column as a grid of circles.
        /// </summary>
        void DrawLateralViewBottomColumnBolts()
        {
            m_dxf.PushMatrix();

            // The first bolt is LeV in from the plate's left edge and LeH up from the plate's
            // lower end. For example, width 10, LeV 1.5, length 12 and LeH 1.5 give (-3.5, -10.5).
            m_dxf.Translate( - m_singlePlateCSInfo.PlateWidth / 2 + m_singlePlateCSInfo.SinglePlateBottomLeV, - m_singlePlateCSInfo.BottomPlateLength + m_singlePlateCSInfo.SinglePlateBottomLeH);
            m_dxfBolted.dxfCircularBolts(m_boltInfoCS.SinglePlateBottomNRows, m_boltInfoCS.SinglePlateBottomNCols, 
                                         m_boltInfoCS.SinglePlateBottomTransverseSpacing, m_boltInfoCS.SinglePlateBottomLongitudinalSpacing,
                                         m_boltInfoCS.SinglePlateBottomBoltDiameter);
            m_dxf.PopMatrix();
        }

        void DrawLateralViewTopColumnBolts()
        {
            m_dxf.PushMatrix();

            m_dxf.Translate( - m_singlePlateCSInfo.PlateWidth / 2 + m_singlePlateCSInfo.SinglePlateTopLeV, m_singlePlateCSInfo.TopPlateLength - m_singlePlateCSInfo.SinglePlateTopLeH);
            // The transverse spacing is negated so the rows of the top column step down from its
            // first row, which sits LeH below the plate's upper end.
            m_dxfBolted.dxfCircularBolts(m_boltInfoCS.SinglePlateTopNRows, m_boltInfoCS.SinglePlateTopNCols,
                                         -m_boltInfoCS.SinglePlateTopTransverseSpacing, m_boltInfoCS.SinglePlateTopLongitudinalSpacing,
                                         m_boltInfoCS.SinglePlateTopBoltDiameter);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Edge-distance dimension from the lower plate end up to the first bolt row (LeH),
        /// reported as variable 5 of the bottom column.
        /// </summary>
        void DrawLateralViewBottomColumnVerticalEdgeDimension()
        {
            m_dxf.PushMatrix();

            xyz startPos = new xyz(m_singlePlateCSInfo.PlateWidth / 2 - m_singlePlateCSInfo.SinglePlateBottomLeV, -m_singlePlateCSInfo.BottomPlateLength);
            xyz p = new xyz(0, m_singlePlateCSInfo.SinglePlateBottomLeH);
            m_dxf.dxfConnectionDim(OnDxfVariable, GetBottomColumnCompleteCommandID(199), m_bottomColumnLocation, 5, startPos, p, GetVerticalSizeForDims() / 4);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Horizontal edge distance (LeV) for the bottom column at the first bolt row, reported as
        /// variable 4.
        /// </summary>
        void DrawLateralViewBottomColumnHorizontalEdgeDimension()
        {
            m_dxf.PushMatrix();

            xyz startPos = new xyz(m_singlePlateCSInfo.PlateWidth / 2 - m_singlePlateCSInfo.SinglePlateBottomLeV, -m_singlePlateCSInfo.BottomPlateLength + m_singlePlateCSInfo.SinglePlateBottomLeH);
            xyz p = new xyz(m_singlePlateCSInfo.SinglePlateBottomLeV, 0);
            m_dxf.dxfConnectionDim(OnDxfVariable, GetBottomColumnCompleteCommandID(199), m_bottomColumnLocation, 4, startPos, p, GetVerticalSizeForDims() / 4);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Vertical edge distance for the top column. It starts at the first bolt row and spans LeH
        /// up to the plate's upper end.
        /// </summary>
        void DrawLateralViewTopColumnVerticalEdgeDimension()
        {
            m_dxf.PushMatrix();

            xyz startPos = new xyz(m_singlePlateCSInfo.PlateWidth / 2 - m_singlePlateCSInfo.SinglePlateTopLeV, m_singlePlateCSInfo.TopPlateLength - m_singlePlateCSInfo.SinglePlateTopLeH);
            xyz p = new xyz(0, m_singlePlateCSInfo.SinglePlateTopLeH);
            m_dxf.dxfConnectionDim(OnDxfVariable, GetTopColumnCompleteCommandID(199), m_topColumnLocation, 5, startPos, p, GetVerticalSizeForDims() / 4);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Horizontal edge distance for the top column, drawn leftward from the plate's right edge
        /// by LeV.
        /// </summary>
        void DrawLateralViewTopColumnHorizontalEdgeDimension()
        {
            m_dxf.PushMatrix();

            xyz startPos = new xyz(m_singlePlateCSInfo.PlateWidth / 2, m_singlePlateCSInfo.TopPlateLength - m_singlePlateCSInfo.SinglePlateTopLeH);
            xyz p = new xyz(-m_singlePlateCSInfo.SinglePlateTopLeV, 0);
            m_dxf.dxfConnectionDim(OnDxfVariable, GetTopColumnCompleteCommandID(199), m_topColumnLocation, 4, startPos, p, GetVerticalSizeForDims() / 4);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Bottom half of the plate in the lateral view: the plate is centred at
        /// -BottomPlateLength/2 and turned -90 degrees. With the top half turned +90 degrees and
        /// centred above, the two halves meet at Y = 0.
        /// </summary>
        void DrawLateralViewBottomSinglePlate()
        {
            m_dxf.PushMatrix();

            m_dxf.Translate(0, -m_singlePlateCSInfo.BottomPlateLength / 2);
            m_dxf.Rotate(-90);
            m_dxf.cdxfGeneralPlateWithoutLeftSide(m_singlePlateCSInfo.BottomPlateLength, m_singlePlateCSInfo.PlateWidth);

            m_dxf.PopMatrix();
        }

        void DrawLateralViewTopSinglePlate()
        {
            m_dxf.PushMatrix();

            m_dxf.Translate(0, m_singlePlateCSInfo.TopPlateLength / 2);
            m_dxf.Rotate(90);
            m_dxf.cdxfGeneralPlateWithoutLeftSide(m_singlePlateCSInfo.TopPlateLength, m_singlePlateCSInfo.PlateWidth);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Shared end point for all fillet weld leaders of one column, so the leaders meet at one
        /// spot. It sits 2 in beyond half the column depth and 5 in above the plate's mid-length.
        /// For example, d = 10 in and a 12 in plate give (-7, -1) in.
        /// </summary>
        xyz GetLateralViewCommonPoint(bool BottomColumn)
        {
            if (BottomColumn) return new xyz(-(m_membersInfo.SectionBottomColumn.d / 2 + 2 * GlobalUnitSystem.Length.In),
                                             - m_singlePlateCSInfo.BottomPlateLength / 2 + 5 * GlobalUnitSystem.Length.In);

            else return new xyz(-(m_membersInfo.SectionTopColumn.d / 2 + 2 * GlobalUnitSystem.Length.In),
                                - m_singlePlateCSInfo.TopPlateLength / 2 + 5 * GlobalUnitSystem.Length.In);
        }

        /// <summary>
        /// Bottom-column fillet weld symbol and leaders, drawn from the lower plate end.
        /// </summary>
        void DrawLateralViewBottomWeldDimension()
        {
            m_dxf.PushMatrix();

            // Moving to the plate's lower end, then rotating 180 degrees and flipping, gives one
            // reflection. The leader coordinates, written like those of the top weld, therefore
            // land mirrored onto the bottom plate.
            m_dxf.Translate(0, -m_singlePlateCSInfo.BottomPlateLength);
            m_dxf.Rotate(180);
            m_dxf.FlipHorizontal();
            DrawDxfWeldFilletBasic(new xyz[] { xyz.ZERO, GetLateralViewCommonPoint(true) }, m_bottomColumnLocation, 11, 1);

            // A Full arrangement adds two more leaders, from each long edge at mid-length, to the
            // same common point.
            if (m_weldInfoCS.BottomArrangeType == FilletArrangeType.Full)
            {
                m_dxf.cdxfLeader(new xyz[] { new xyz(- m_singlePlateCSInfo.PlateWidth / 2, - m_singlePlateCSInfo.BottomPlateLength / 2), GetLateralViewCommonPoint(true) });
                m_dxf.cdxfLeader(new xyz[] { new xyz(m_singlePlateCSInfo.PlateWidth / 2, - m_singlePlateCSInfo.BottomPlateLength / 2), GetLateralViewCommonPoint(true) });
            }

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Top-column fillet weld symbol, drawn from the plate's upper end with no reflection.
        /// </summary>
        void DrawLateralViewTopWeldDimension()
        {
            m_dxf.PushMatrix();

            m_dxf.Translate(0, m_singlePlateCSInfo.TopPlateLength);
            DrawDxfWeldFilletBasic(new xyz[] { xyz.ZERO, GetLateralViewCommonPoint(false) }, m_topColumnLocation, 11, 2);

            if (m_weldInfoCS.TopArrangeType == FilletArrangeType.Full)
            {
                m_dxf.cdxfLeader(new xyz[] { new xyz(-m_singlePlateCSInfo.PlateWidth / 2, -m_singlePlateCSInfo.TopPlateLength / 2), GetLateralViewCommonPoint(false) });
                m_dxf.cdxfLeader(new xyz[] { new xyz(m_singlePlateCSInfo.PlateWidth / 2, -m_singlePlateCSInfo.TopPlateLength / 2), GetLateralViewCommonPoint(false) });
            }

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Start point and offset of the material leader, anchored at the plate's lower right
        /// corner.
        /// </summary>
        void GetLateralViewLeaderPlateSectionMaterial(out xyz startPos, out xyz p1)
        {
            startPos = new xyz(m_singlePlateCSInfo.PlateWidth / 2, - m_singlePlateCSInfo.BottomPlateLength);
            // The Y offset is 1.5 times half the vertical reference size. For example, 10 gives
            // -7.5.
            p1 = new xyz(GetHorizontalSizeForDims() / 3, - GetLateralViewLeaderPlateSectionMaterialPositionPY() * 1.5);
        }

        double GetLateralViewLeaderPlateSectionMaterialPositionPY()
        {
            return GetVerticalSizeForDims() / 2;
        }

        /// <summary>
        /// Full length of the bottom plate half, drawn upward from its lower end on the right side.
        /// </summary>
        void DrawLateralViewBottomPlateLengthDimension()
        {
            m_dxf.PushMatrix();

            RDimensionValues dimValues = new RDimensionValues(m_dxf, GetBottomColumnCompleteCommandID(105), m_singlePlateCSInfo.PlateWidth / 2, -m_singlePlateCSInfo.BottomPlateLength);
            dimValues.DrawInY(m_singlePlateCSInfo.BottomPlateLength, -GetVerticalSizeForDims() * 0.5);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Top plate half length, drawn downward from its upper end to the splice line.
        /// </summary>
        void DrawLateralViewTopPlateLengthDimension()
        {
            m_dxf.PushMatrix();

            RDimensionValues dimValues = new RDimensionValues(m_dxf, GetTopColumnCompleteCommandID(105), m_singlePlateCSInfo.PlateWidth / 2, m_singlePlateCSInfo.TopPlateLength);
            dimValues.DrawInY(-m_singlePlateCSInfo.TopPlateLength, GetVerticalSizeForDims() * 0.5);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Material leader naming the whole plate. Its description uses the sum of both plate
        /// lengths, for example 9 + 12 = 21, with the width and thickness.
        /// </summary>
        void DrawLateralViewLeaderSectionMaterial()
        {
            m_dxf.PushMatrix();

            GetLateralViewLeaderPlateSectionMaterial(out xyz startPos, out xyz p1);

            m_dxf.TextColor(dxfConnectionConstants.DXF_COLOR_FIXED_SECTION);
            // The command ID uses the top column offset, while the variable (54) is sent under the
            // bottom column location.
            m_dxf.cdxfLeaderHyphen(GetTopColumnCompleteCommandID(9), startPos, p1.x, p1.y, OnDxfVariable,
                new []{ m_bottomColumnLocation }, new [] { 54 },
                PlateTools.BuildPlateDescription(m_singlePlateCSInfo.TopPlateLength + m_singlePlateCSInfo.BottomPlateLength, m_singlePlateCSInfo.PlateWidth, m_singlePlateCSInfo.Thickness));

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Total vertical bolt pitch of the bottom column in the lateral view.
        /// </summary>
        void DrawLateralViewBottomColumnSpaVDimension()
        {
            // Fewer than two rows leave no spacing to dimension.
            if (m_boltInfoCS.SinglePlateBottomNRows < 2) return;

            m_dxf.PushMatrix();

            RDimensionValues dimValues = new RDimensionValues(m_dxf, GetBottomColumnCompleteCommandID(42),
                - m_singlePlateCSInfo.PlateWidth / 2 + m_singlePlateCSInfo.SinglePlateBottomLeV, - m_singlePlateCSInfo.BottomPlateLength + m_singlePlateCSInfo.SinglePlateBottomLeH);
            // The text shows count × spacing. For example, 4 rows at 3 give 3 spaces totalling 9.
            dimValues.AssignTextForSectionDimension(m_boltInfoCS.SinglePlateBottomNRows - 1, (m_boltInfoCS.SinglePlateBottomNRows - 1) * m_boltInfoCS.SinglePlateBottomTransverseSpacing);
            dimValues.DrawInY((m_boltInfoCS.SinglePlateBottomNRows - 1) * m_boltInfoCS.SinglePlateBottomTransverseSpacing, 8 * GlobalUnitSystem.Length.In, OnDxfVariable, m_bottomColumnLocation, 2);
            
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Total horizontal pitch of the bottom column's bolt columns. It is skipped for a single
        /// column and drawn 8 in below.
        /// </summary>
        void DrawLateralViewBottomColumnSpaHDimension()
        {
            if (m_boltInfoCS.SinglePlateBottomNCols < 2) return;
            
            m_dxf.PushMatrix();

            RDimensionValues dimValues = new RDimensionValues(m_dxf, GetBottomColumnCompleteCommandID(42),
                - m_singlePlateCSInfo.PlateWidth / 2 + m_singlePlateCSInfo.SinglePlateBottomLeV, - m_singlePlateCSInfo.BottomPlateLength + m_singlePlateCSInfo.SinglePlateBottomLeH);
            dimValues.AssignTextForSectionDimension(m_boltInfoCS.SinglePlateBottomNCols - 1, (m_boltInfoCS.SinglePlateBottomNCols - 1) * m_boltInfoCS.SinglePlateBottomLongitudinalSpacing);
            dimValues.DrawInX((m_boltInfoCS.SinglePlateBottomNCols - 1) * m_boltInfoCS.SinglePlateBottomLongitudinalSpacing, -8 * GlobalUnitSystem.Length.In, OnDxfVariable, m_bottomColumnLocation, 1);

            m_dxf.PopMatrix();
        }

        void DrawLateralViewTopColumnSpaVDimension()
        {
            if (m_boltInfoCS.SinglePlateTopNRows < 2) return;

            m_dxf.PushMatrix();

            // Base is the lowest bolt row of the top column: plate length minus LeH minus (rows -
            // 1) × spacing. For example, 12 - 1.5 - 2 × 3 = 4.5.
            double p = m_singlePlateCSInfo.TopPlateLength - m_singlePlateCSInfo.SinglePlateTopLeH - (m_boltInfoCS.SinglePlateTopNRows - 1) * m_boltInfoCS.SinglePlateTopTransverseSpacing;
            RDimensionValues dimValues = new RDimensionValues(m_dxf, GetTopColumnCompleteCommandID(42), - m_singlePlateCSInfo.PlateWidth / 2 + m_singlePlateCSInfo.SinglePlateTopLeV, p);
            dimValues.AssignTextForSectionDimension(m_boltInfoCS.SinglePlateTopNRows - 1, (m_boltInfoCS.SinglePlateTopNRows - 1) * m_boltInfoCS.SinglePlateTopTransverseSpacing);
            dimValues.DrawInY((m_boltInfoCS.SinglePlateTopNRows - 1) * m_boltInfoCS.SinglePlateTopTransverseSpacing, 8 * GlobalUnitSystem.Length.In, OnDxfVariable, m_topColumnLocation, 2);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Horizontal pitch for the top column, based at its first bolt row and offset 8 in.
        /// </summary>
        void DrawLateralViewTopColumnSpaHDimension()
        {
            if (m_boltInfoCS.SinglePlateTopNCols < 2) return;

            m_dxf.PushMatrix();

            RDimensionValues dimValues = new RDimensionValues(m_dxf, GetTopColumnCompleteCommandID(42), - m_singlePlateCSInfo.PlateWidth / 2 + m_singlePlateCSInfo.SinglePlateTopLeV, m_singlePlateCSInfo.TopPlateLength - m_singlePlateCSInfo.SinglePlateTopLeH);
            dimValues.AssignTextForSectionDimension(m_boltInfoCS.SinglePlateTopNCols - 1, (m_boltInfoCS.SinglePlateTopNCols - 1) * m_boltInfoCS.SinglePlateTopLongitudinalSpacing);
            dimValues.DrawInX((m_boltInfoCS.SinglePlateTopNCols - 1) * m_boltInfoCS.SinglePlateTopLongitudinalSpacing, 8 * GlobalUnitSystem.Length.In, OnDxfVariable, m_topColumnLocation, 1);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Weld setback dimension above the splice line. It is skipped when the weld setback is
        /// less than the column setback by more than MathEx.ZERO.
        /// </summary>
        void DrawLateralViewTopWeldSetbackDimension()
        {
            if (m_weldInfoCS.WeldSetback - m_membersInfo.Setback < MathEx.ZERO)
                return;

            m_dxf.PushMatrix();

            // Starts at Setback/2 + WeldSetback and spans down by WeldSetback. It uses the bottom
            // column's ID and location. The offset (d - W)/2 + 2 in gives 4 in for d = 10 and W =
            // 6.
            RDimensionValues dimValues = new RDimensionValues(m_dxf, GetBottomColumnCompleteCommandID(113), m_singlePlateCSInfo.PlateWidth / 2, m_membersInfo.Setback / 2 + m_weldInfoCS.WeldSetback);
            dimValues.DrawInY(-m_weldInfoCS.WeldSetback, (m_membersInfo.SectionBottomColumn.d - m_singlePlateCSInfo.PlateWidth) / 2 + 2 * GlobalUnitSystem.Length.In, OnDxfVariable, m_bottomColumnLocation, 82);

            m_dxf.PopMatrix();
        }

        void DrawLateralViewBottomWeldSetbackDimension()
        {
            if (m_weldInfoCS.WeldSetback - m_membersInfo.Setback < MathEx.ZERO)
                return;

            m_dxf.PushMatrix();

            // Bottom counterpart: it starts at the splice line and spans WeldSetback downward,
            // under the same skip rule.
            RDimensionValues dimValues = new RDimensionValues(m_dxf, GetBottomColumnCompleteCommandID(113), m_singlePlateCSInfo.PlateWidth / 2, 0);
            dimValues.DrawInY(-m_weldInfoCS.WeldSetback, (m_membersInfo.SectionBottomColumn.d - m_singlePlateCSInfo.PlateWidth) / 2 + 2 * GlobalUnitSystem.Length.In, OnDxfVariable, m_bottomColumnLocation, 82);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Weld branch of the top column's lateral dimensions: the setback first, then the fillet
        /// symbol.
        /// </summary>
        void DrawLateralViewTopColumnWeldsDimensions()
        {
            DrawLateralViewTopWeldSetbackDimension();
            DrawLateralViewTopWeldDimension();
        }

        void DrawLateralViewTopColumnBoltsDimensions()
        {
            DrawLateralViewTopColumnVerticalEdgeDimension();
            DrawLateralViewTopColumnHorizontalEdgeDimension();
            DrawLateralViewTopColumnSpaVDimension();
            DrawLateralViewTopColumnSpaHDimension();
        }

        void DrawLateralViewBottomColumnWeldsDimensions()
        {
            DrawLateralViewBottomWeldSetbackDimension();
            DrawLateralViewBottomWeldDimension();
        }

        void DrawLateralViewBottomColumnBoltsDimensions()
        {
            DrawLateralViewBottomColumnVerticalEdgeDimension();
            DrawLateralViewBottomColumnHorizontalEdgeDimension();
            DrawLateralViewBottomColumnSpaVDimension();
            DrawLateralViewBottomColumnSpaHDimension();
        }

        /// <summary>
        /// Front-view bolts for the bottom column, starting at the first row LeH above the plate's
        /// lower end.
        /// </summary>
        void DrawFrontViewBottomColumnBolts()
        {
            m_dxf.PushMatrix();

            m_dxf.Translate(0, - m_singlePlateCSInfo.BottomPlateLength + m_singlePlateCSInfo.SinglePlateBottomLeH);
            m_dxf.Rotate(180);
            m_dxf.Translate((m_singlePlateCSInfo.DoublePlate) ? 0 : m_singlePlateCSInfo.Thickness / 2, 0);
            // After the 180-degree turn, the negative transverse spacing steps the bolt rows away
            // from the lower plate end.
            m_dxfBolted.dxfRectangularBolts(m_boltInfoCS.SinglePlateBottomNRows, - m_boltInfoCS.SinglePlateBottomTransverseSpacing, m_boltInfoCS.SinglePlateBottomBoltDiameter, m_membersInfo.ConnectedMembersThickness);

            m_dxf.PopMatrix();
        }

        void DrawFrontViewTopColumnBolts()
        {
            m_dxf.PushMatrix();

            m_dxf.Translate(0, m_singlePlateCSInfo.TopPlateLength - m_singlePlateCSInfo.SinglePlateTopLeH);
            m_dxf.Rotate(180);
            m_dxf.Translate((m_singlePlateCSInfo.DoublePlate) ? 0 : m_singlePlateCSInfo.Thickness / 2, 0);
            m_dxfBolted.dxfRectangularBolts(m_boltInfoCS.SinglePlateTopNRows, m_boltInfoCS.SinglePlateTopTransverseSpacing, m_boltInfoCS.SinglePlateTopBoltDiameter, m_membersInfo.ConnectedMembersThickness);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Each column's bolts are drawn when that column is bolted. Unlike the top view, both sets
        /// can appear here.
        /// </summary>
        void DrawFrontViewBolts()
        {
            m_dxf.PushMatrix();

            if (m_membersInfo.BottomColumnConnectorType == ConnectionTypes.Bolted)
            {
                DrawFrontViewBottomColumnBolts();
            }

            if (m_membersInfo.TopColumnConnectorType == ConnectionTypes.Bolted)
            {
                DrawFrontViewTopColumnBolts();
            }

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// One top filler beside the web, centred at tw/2 + filler/2 and running the top plate
        /// length.
        /// </summary>
        void DrawFrontViewTopInsideOutsideFillers()
        {
            m_dxf.PushMatrix();

            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
            m_dxf.Translate(m_membersInfo.SectionTopColumn.tw / 2 + m_singlePlateCSInfo.FillerThickness / 2, m_singlePlateCSInfo.TopPlateLength / 2);
            m_dxf.Rotate(90);
            m_dxf.cdxfGeneralPlateWithDashed(m_singlePlateCSInfo.TopPlateLength, m_singlePlateCSInfo.FillerThickness, m_singlePlateCSInfo.TopPlateLength);

            m_dxf.PopMatrix();
        }

        void DrawFrontViewBottomInsideOutsideFillers()
        {
            m_dxf.PushMatrix();

            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
            m_dxf.Translate(m_membersInfo.SectionBottomColumn.tw / 2 + m_singlePlateCSInfo.FillerThickness / 2, -m_singlePlateCSInfo.BottomPlateLength / 2);
            m_dxf.Rotate(-90);
            m_dxf.cdxfGeneralPlateWithDashed(m_singlePlateCSInfo.BottomPlateLength, m_singlePlateCSInfo.FillerThickness, m_singlePlateCSInfo.BottomPlateLength);
         
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Flips add up within this method. When both fillers exist, the bottom pair starts
        /// flipped, but it still ends up with one filler on each side.
        /// </summary>
        void DrawFrontViewFillers()
        {
            m_dxf.PushMatrix();

            if (m_singlePlateCSInfo.HasTopFiller)
            {
                DrawFrontViewTopInsideOutsideFillers();
                m_dxf.FlipHorizontal();
                DrawFrontViewTopInsideOutsideFillers();
            }

            if(m_singlePlateCSInfo.HasBottomFiller)
            {
                DrawFrontViewBottomInsideOutsideFillers();
                m_dxf.FlipHorizontal();
                DrawFrontViewBottomInsideOutsideFillers();
            }

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Bottom plate half in section, placed on the far side of the bigger web.
        /// </summary>
        void DrawFrontViewBottomSinglePlate()
        {
            m_dxf.PushMatrix();

            // Centre X = -(t/2 + bigger web/2). For example, plate 0.5 and web 0.6 give -0.55.
            m_dxf.Translate(-(m_singlePlateCSInfo.Thickness / 2 + GetBiggerColumnWebThickness() / 2), -m_singlePlateCSInfo.BottomPlateLength / 2);
            m_dxf.Rotate(-90);
            m_dxf.cdxfGeneralPlateWithDashed(m_singlePlateCSInfo.BottomPlateLength, m_singlePlateCSInfo.Thickness, m_singlePlateCSInfo.BottomPlateLength);

            m_dxf.PopMatrix();
        }

        void DrawFrontViewTopSinglePlate()
        {
            m_dxf.PushMatrix();

            m_dxf.Translate(-(m_singlePlateCSInfo.Thickness / 2 + GetBiggerColumnWebThickness() / 2), m_singlePlateCSInfo.TopPlateLength / 2);
            m_dxf.Rotate(90);
            m_dxf.cdxfGeneralPlateWithDashed(m_singlePlateCSInfo.TopPlateLength, m_singlePlateCSInfo.Thickness, m_singlePlateCSInfo.TopPlateLength);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Dimension from the web face to the first bolt. It spans DistTopEdge +
        /// SinglePlateBottomLeV, drawn 8 in to the side.
        /// </summary>
        void DrawFrontViewStartBoltToColumnDimension()
        {
            m_dxf.PushMatrix();

            RDimensionValues dimValues = new RDimensionValues(m_dxf, GetBottomColumnCompleteCommandID(104),
                m_membersInfo.SectionBottomColumn.tw / 2, 0 + m_singlePlateCSInfo.TopPlateLength / 2 - m_singlePlateCSInfo.SinglePlateBottomLeV);
            dimValues.DrawInY(m_singlePlateCSInfo.DistTopEdge + m_singlePlateCSInfo.SinglePlateBottomLeV, -8 * GlobalUnitSystem.Length.In);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Plate thickness dimension in the front view, reported as variable 50 of the top column.
        /// </summary>
        void DrawFrontViewSinglePlateThickness()
        {
            m_dxf.PushMatrix();

            // With a top filler, the dimension moves outward by the filler thickness.
            m_dxf.Translate(-(m_singlePlateCSInfo.HasTopFiller ? m_singlePlateCSInfo.FillerThickness : 0), 0);
            GetFrontViewSinglePlateThicknessDimension(out xyz startPos, out xyz p);
            m_dxf.dxfConnectionDim(OnDxfVariable, GetTopColumnCompleteCommandID(173), m_topColumnLocation, 50, startPos, p, GetVerticalSizeForDims() / 3);

            m_dxf.PopMatrix();
        }

        void GetFrontViewSinglePlateThicknessDimension(out xyz startPos, out xyz p)
        {
            startPos = new xyz(-(m_singlePlateCSInfo.Thickness + m_membersInfo.SectionTopColumn.tw / 2), -m_singlePlateCSInfo.TopPlateLength / 2);
            p = new xyz(m_singlePlateCSInfo.Thickness, 0);
        }

        /// <summary>
        /// Bolt-info callout for the bottom column in the front view. The -5 in offset puts it on
        /// the opposite side from the top-view callout.
        /// </summary>
        void DrawFrontViewBottomColumnBoltInfoDimension()
        {
            m_dxf.PushMatrix();

            xyz startPos = new xyz(0, -m_singlePlateCSInfo.BottomPlateLength + m_singlePlateCSInfo.SinglePlateBottomLeH);

            m_dxf.PushAttrib();
            m_dxf.ConnectorDimension();

            // Points the bottom-column bolt-info drawer at this column's variable callback before
            // drawing.
            m_dxfBoltedBottomInfo.OnDxfVariablesInfo = new TOnDxfVariablesBoltInfo(PonDxfVariablesForInfoBoltBottomColumn);
            m_dxfBoltedBottomInfo.Draw(26, startPos, 3 * GlobalUnitSystem.Length.In, -5 * GlobalUnitSystem.Length.In, m_boltInfoCS.SinglePlateBottomNRows * m_boltInfoCS.SinglePlateBottomNCols);

            m_dxf.PopAttrib();
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Edge distance of the top plate from the splice side to the first bolt, reported as
        /// variable 84 of the top column.
        /// </summary>
        void DrawFrontViewTopLongDistToEdge()
        {
            m_dxf.PushMatrix();

            double temp = 0;
            // With the flag set, the dimension moves up by half the setback. For example, edge 1.5
            // and setback 0.5 give a span from 1.75 down to 0.25.
            if (m_measureInternalTransversallDistanceToEdgeOnly) temp = m_membersInfo.Setback / 2;
            RDimensionValues dimValues = new RDimensionValues(m_dxf, GetTopColumnCompleteCommandID(105), -m_singlePlateCSInfo.PlateWidth / 2 + m_singlePlateCSInfo.TopLongDistToEdge,m_singlePlateCSInfo.TopLongDistToEdge + temp);
            dimValues.DrawInY(-m_singlePlateCSInfo.TopLongDistToEdge, -GetVerticalSizeForDims() * 0.5, OnDxfVariable, m_topColumnLocation, 84);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Bottom counterpart. Its base is at -temp, and it spans BottomLongDistToEdge downward.
        /// </summary>
        void DrawFrontViewBottomLongDistToEdge()
        {
            m_dxf.PushMatrix();

            double temp = 0;
            if (m_measureInternalTransversallDistanceToEdgeOnly) temp = m_membersInfo.Setback / 2;
            RDimensionValues dimValues = new RDimensionValues(m_dxf, GetBottomColumnCompleteCommandID(105), - m_singlePlateCSInfo.PlateWidth / 2 + m_singlePlateCSInfo.BottomLongDistToEdge, - temp);
            dimValues.DrawInY(-m_singlePlateCSInfo.BottomLongDistToEdge, -GetVerticalSizeForDims() * 0.25, OnDxfVariable, m_bottomColumnLocation, 84);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Top plate half length, beside the outer plate face from the splice line upward.
        /// </summary>
        void DrawFrontViewTopPlateLength()
        {
            m_dxf.PushMatrix();

            RDimensionValues dimValues = new RDimensionValues(m_dxf, GetTopColumnCompleteCommandID(105),
                GetBiggerColumnWebThickness() / 2 + m_singlePlateCSInfo.Thickness, 0);
            dimValues.DrawInY(m_singlePlateCSInfo.TopPlateLength, -GetHorizontalSizeForDims() * 0.5);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Bottom plate half length, from its lower end up to the splice line.
        /// </summary>
        void DrawFrontViewBottomPlateLength()
        {
            m_dxf.PushMatrix();

            RDimensionValues dimValues = new RDimensionValues(m_dxf, GetBottomColumnCompleteCommandID(105), 
                GetBiggerColumnWebThickness() / 2 +  m_singlePlateCSInfo.Thickness, -m_singlePlateCSInfo.BottomPlateLength);
            dimValues.DrawInY(m_singlePlateCSInfo.BottomPlateLength, -GetHorizontalSizeForDims() * 0.5);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Gap between the column ends. It is skipped when its size is below MathEx.ZERO.
        /// </summary>
        void DrawFrontViewColumnsSetback()
        {
            if (Math.Abs(m_membersInfo.Setback) < MathEx.ZERO)
                return;

            m_dxf.PushMatrix();

            // Uses fixed ID 159 and location 0 rather than a column offset, and stands at the
            // larger half depth. For example, setback 0.5 spans from -0.25 to 0.25.
            RDimensionValues dimValues = new RDimensionValues(m_dxf, 159, 
                MathEx.Max(m_membersInfo.SectionBottomColumn.d / 2, m_membersInfo.SectionTopColumn.d / 2), -m_membersInfo.Setback / 2);
            dimValues.DrawInY(m_membersInfo.Setback, -5 * GlobalUnitSystem.Length.In, OnDxfVariable, 0, 14);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// The connector is centred vertically, so its eccentricity is zero.
        /// </summary>
        protected override double GeConnectorVerticalEccentricity()
        {
            return 0;
        }

        /// <summary>
        /// All view titles are empty strings, so no title text comes from this connector.
        /// </summary>
        protected override string GetTopConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetLateralConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetFrontConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetBottomConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetConnectorNameTitle()
        {
            return string.Empty;
        }

        /// <summary>
        /// The view offsets come straight from the positions passed to the constructor.
        /// </summary>
        protected override void GetDxfEccentricityTopView(out double X, out double Y)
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
        /// Top view: plates, then fillers, then bolts, drawn in that order under one matrix.
        /// </summary>
        protected override void DrawTopConnectorView()
        {
            m_dxf.PushMatrix();
            
            DrawTopViewSinglePlate();
            DrawTopViewFillers();
            DrawTopViewBolts();
            
            m_dxf.PopMatrix();
        }

        protected override void DrawTopCustomView()
        {
        }

        /// <summary>
        /// The plate thickness and top-column width dimensions are always drawn. The bolt callout
        /// is drawn only for a bolted top column.
        /// </summary>
        protected override void DrawTopDimension()
        {
            m_dxf.PushMatrix();

            DrawTopViewPlateThicknessDimension();
            DrawTopViewTopColumnPlateWidthDimension();
            if (m_membersInfo.TopColumnConnectorType == ConnectionTypes.Bolted)
            {
                DrawTopViewTopColumnBoltInfoDimension();
            }

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Both plate halves are always drawn. Bolts are added per column when that column is
        /// bolted.
        /// </summary>
        protected override void DrawLateralConnectorView()
        {
            m_dxf.PushMatrix();

            DrawLateralViewTopSinglePlate();
            DrawLateralViewBottomSinglePlate();

            if (m_membersInfo.TopColumnConnectorType == ConnectionTypes.Bolted)
            {
                DrawLateralViewTopColumnBolts();
            }
            
            if (m_membersInfo.BottomColumnConnectorType == ConnectionTypes.Bolted)
            {
                DrawLateralViewBottomColumnBolts();
            }

            m_dxf.PopMatrix();
        }

        protected override void DrawLateralCustomView()
        {
        }

        /// <summary>
        /// Each column gets bolt dimensions when bolted. Any other connector type takes the weld
        /// branch.
        /// </summary>
        protected override void DrawLateralDimension()
        {
            m_dxf.PushMatrix();

            DrawLateralViewTopPlateLengthDimension();
            DrawLateralViewBottomPlateLengthDimension();
            DrawLateralViewLeaderSectionMaterial();

            if (m_membersInfo.TopColumnConnectorType == ConnectionTypes.Bolted)
            {
                DrawLateralViewTopColumnBoltsDimensions();
            }
            else
            {
                DrawLateralViewTopColumnWeldsDimensions();
            }

            if (m_membersInfo.BottomColumnConnectorType == ConnectionTypes.Bolted)
            {
                DrawLateralViewBottomColumnBoltsDimensions();
            }
            else
            {
                DrawLateralViewBottomColumnWeldsDimensions();
            }
            
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws plates and bolts on one side of the web. For a double plate it flips and redraws
        /// only the plates, so the bolts are drawn once.
        /// </summary>
        protected override void DrawFrontConnectorView()
        {
            m_dxf.PushMatrix();

            DrawFrontViewBottomSinglePlate();
            DrawFrontViewTopSinglePlate();
            DrawFrontViewBolts();

            if (m_singlePlateCSInfo.DoublePlate)
            {
                m_dxf.FlipHorizontal();
                DrawFrontViewBottomSinglePlate();
                DrawFrontViewTopSinglePlate();
            }

            // The flip from the double-plate case is still in effect here, but fillers are drawn
            // as mirrored pairs, so they cover both sides either way.
            DrawFrontViewFillers();

            m_dxf.PopMatrix();
        }

        protected override void DrawFrontCustomView()
        {
        }

        /// <summary>
        /// Setback and both plate lengths are always drawn. Edge distances are drawn for bolted
        /// columns, and the bottom bolt callout only when the plate is not symmetrical.
        /// </summary>
        protected override void DrawFrontDimension()
        {
            m_dxf.PushMatrix();

            DrawFrontViewColumnsSetback();
            DrawFrontViewBottomPlateLength();
            DrawFrontViewTopPlateLength();
            
            if (m_membersInfo.BottomColumnConnectorType == ConnectionTypes.Bolted)
            {
                DrawFrontViewBottomLongDistToEdge();
                if (!m_singlePlateCSInfo.Symmetrical)
                {
                    DrawFrontViewBottomColumnBoltInfoDimension();
                }
            }

            if (m_membersInfo.TopColumnConnectorType == ConnectionTypes.Bolted)
            {
                DrawFrontViewTopLongDistToEdge();
            }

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

        /// <summary>
        /// Stores the drawing inputs and builds the helper drawers. Each bolt-info drawer is tied
        /// to its own column location.
        /// </summary>
        public SinglePlateColumnSpliceConnectorDXF(IDxf dxf, RViewPositionsDXF viewPositions,
            SinglePlateSpliceMembersDrawingInfo membersInfo, SinglePlateColumnSpliceDrawingInfo singlePlateCSInfo, SinglePlateColumnSpliceBoltDrawingInfo boltInfoCS,
            SinglePlateColumnSpliceWeldDrawingInfo weldInfoCS, int bottomColumnLocation, int topColumnLocation, bool measureInternalTransversallDistanceToEdgeOnly)
            :base(dxf)
        {
            m_dxf                                               = dxf;
            m_viewPositions                                     = viewPositions;
            m_membersInfo                                       = membersInfo;
            m_singlePlateCSInfo                                 = singlePlateCSInfo;
            m_boltInfoCS                                        = boltInfoCS;
            m_weldInfoCS                                        = weldInfoCS;
            m_bottomColumnLocation                              = bottomColumnLocation;
            m_topColumnLocation                                 = topColumnLocation;
            m_dxfBolted                                         = new TDxfBolted(m_dxf);
            m_dxfBoltedBottomInfo                               = new TDxfBoltedInfo(m_dxf, m_bottomColumnLocation);
            m_dxfBoltedTopInfo                                  = new TDxfBoltedInfo(m_dxf, m_topColumnLocation);
            // The weld helper is built with symbol 3 and the current OnDxfVariable handler.
            m_dxfWelded                                         = new TDxfWelded(m_dxf, 3, OnDxfVariable);
            m_measureInternalTransversallDistanceToEdgeOnly     = measureInternalTransversallDistanceToEdgeOnly;
        }
    }
}
