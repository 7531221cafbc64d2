using ConnectionDesignFramework.Database;
using MathExtensions;
using MathExtensions.XYZ;
using System;
using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.Drawing._3D
{
	internal class FlangePlateConnectorDraw3D
    {
        #region Private attributes definition

        /// <summary>
        /// Member geometry read by nearly every method: beam and support sections, joint type,
        /// connector types, slope and skew trigonometry, eccentricities, setback and splice flags.
        /// </summary>
        private readonly FlangePlateMembersDrawingInfo m_membersInfo;
        /// <summary>
        /// Plate dimensions for the top, bottom, column-splice and HSS extension plates, plus
        /// filler thickness and the double-plate flag.
        /// </summary>
        private readonly FlangePlateDrawingInfo m_plateInfo;
        /// <summary>
        /// Bolt layout for the beam side: column and row counts, spacings, diameter, edge distances
        /// and bolt lengths for each plate.
        /// </summary>
        private readonly FlangePlateBoltDrawingInfo m_boltInfo;
        /// <summary>
        /// Weld sizes, setbacks, the fillet arrangement and the weld type of each plate. Top and
        /// bottom plates use separate size fields throughout.
        /// </summary>
        private readonly FlangePlateWeldDrawingInfo m_weldInfo;
        /// <summary>
        /// Starts false and is set only by LateralWeldAtSides. It is read only in
        /// DrawBeamWeldsTopFlangePlateBCF, where it forces a longitudinal fillet setback and can
        /// suppress the transverse fillet.
        /// </summary>
        private bool m_lateralWeldAtSides = false;

        #endregion

        #region Dimensions methods

        /// <summary>
        /// Both predicates are read only by DrawSupportWeldsIBCF. They decide whether
        /// DrawFlangeWelds draws a fillet or a full-penetration weld for that plate.
        /// </summary>
        private Boolean IsTopFlangePlateFullPenetration()
        {
            return (m_weldInfo.TopFlangePlateWeldType == WeldTypeDraw.FullPenetration);
        }

        private Boolean IsBottomFlangePlateFullPenetration()
        {
            return (m_weldInfo.BottomFlangePlateWeldType == WeldTypeDraw.FullPenetration);
        }

        /// <summary>
        /// Returns the length removed from the top-plate transverse fillet, which the caller also
        /// uses to shift the weld by half that amount so the weld stays centred. The result is 0
        /// when the reduction is off. Otherwise it is 2 in, plus however much the plate is wider
        /// than the beam flange. Example: a 10 in plate on an 8 in flange gives 10 - 8 + 2 = 4 in;
        /// a 7 in plate gives 2 in.
        /// </summary>
        private double SeismicWeldReduction(bool topFlange)
        {
            double result = 0;
            if (!m_weldInfo.ConsiderWeldReduction) return result;
            result = 2 * GlobalUnitSystem.Length.In;
            // When the plate width equals the flange width, both branches yield 2 in, so adding
            // MathEx.ZERO to the width cannot change the result at that boundary.
            if ( (topFlange? m_plateInfo.TopFlangePlateWidth+ MathEx.ZERO : m_plateInfo.BottomFlangePlateWidth + MathEx.ZERO) > (topFlange? GetBeamSectionBfTop() : GetBeamSectionBfBot()))
            {
                result = (topFlange ? m_plateInfo.TopFlangePlateWidth : m_plateInfo.BottomFlangePlateWidth) - (topFlange? GetBeamSectionBfTop() : GetBeamSectionBfBot()) + 2 * GlobalUnitSystem.Length.In;
            }
            return result;
        }

        private double GetBeamSectionBfTop()
        {
            if (m_membersInfo.BeamSection.Shape != SectionShapes.I)
                return m_membersInfo.BeamSection.bf;

            return m_membersInfo.BeamSection.bfTop;
        }

        private double GetBeamSectionBfBot()
        {
            if (m_membersInfo.BeamSection.Shape != SectionShapes.I)
                return m_membersInfo.BeamSection.bf;
            
            return m_membersInfo.BeamSection.bfBot;
        }

        private double GetBeamSectionTfTop()
        {
            if (m_membersInfo.BeamSection.Shape != SectionShapes.I)
                return m_membersInfo.BeamSection.tf;
            
            return m_membersInfo.BeamSection.tfTop;
        }

        private double GetBeamSectionTfBot()
        {
            if (m_membersInfo.BeamSection.Shape != SectionShapes.I)
                return m_membersInfo.BeamSection.tf;
            
            return m_membersInfo.BeamSection.tfBot;
        }

        private double GetBeamSectionK1()
        {
            if (m_membersInfo.BeamSection.Shape != SectionShapes.I)
                return m_membersInfo.BeamSection.tw;

            return m_membersInfo.BeamSection.k1;
        }

        /// <summary>
        /// Distance from mid-depth to the inner face of a flange: half the depth minus one flange
        /// thickness. The bottom splice column takes tfBot. Other joints also take tfBot when
        /// MemberFlangePosition is TopFlange, and tfTop otherwise. Example: d = 20, tfBot = 1 gives
        /// 9.
        /// </summary>
        private double GetDistanceToTopInnerFlange()
        {
            if (m_membersInfo.IsBottomColumnForSplice)
                return m_membersInfo.BeamSection.d / 2.0 - GetBeamSectionTfBot();
            else
                return m_membersInfo.BeamSection.d / 2.0 - (m_membersInfo.MemberFlangePosition == BuiltUpIFlangePosition.TopFlange ? GetBeamSectionTfBot() : GetBeamSectionTfTop());
        }

        /// <summary>
        /// Mirror of the method above with top and bottom thicknesses swapped, so the two always
        /// measure opposite flanges.
        /// </summary>
        private double GetDistanceToBotInnerFlange()
        {
            if (m_membersInfo.IsBottomColumnForSplice)
                return m_membersInfo.BeamSection.d / 2.0 - GetBeamSectionTfTop();
            else
                return m_membersInfo.BeamSection.d / 2.0 - (m_membersInfo.MemberFlangePosition == BuiltUpIFlangePosition.TopFlange ? GetBeamSectionTfTop() : GetBeamSectionTfBot());
        }

        /// <summary>
        /// Width of one internal plate on each side of the web: half the flange-plate width minus
        /// k1. Example: a 10 in plate with k1 = 1.25 gives 3.75 in. The bottom version uses the
        /// bottom plate width in the same way.
        /// </summary>
        private double GetInnerPlateTopWidth()
        {
            return m_plateInfo.TopFlangePlateWidth / 2.0 - GetBeamSectionK1();
        }
        
        private double GetInnerPlateBottomWidth()
        {
            return m_plateInfo.BottomFlangePlateWidth / 2.0 - GetBeamSectionK1();
        }
        
        /// <summary>
        /// Centres an internal plate of thickness t just inside the top flange. Example: a 9 in
        /// distance and a 1 in plate give 8.5.
        /// </summary>
        private double GetTopInnerPlateOffsetY()
        {
            return GetDistanceToTopInnerFlange() - (m_plateInfo.TopFlangePlateThickness / 2);
        }

        /// <summary>
        /// k1 plus half the internal plate width puts the plate centreline midway between k1 and
        /// the plate edge. Example: 1.25 + 3.75 / 2 = 3.125, so the plate spans 1.25 to 5, which is
        /// half of a 10 in plate.
        /// </summary>
        private double GetTopInnerPlateOffsetZ()
        {
            return GetBeamSectionK1() + (GetInnerPlateTopWidth() / 2.0);
        }

        /// <summary>
        /// Negated so the bottom internal plate sits below mid-depth, just inside the bottom
        /// flange.
        /// </summary>
        private double GetBottomInnerPlateOffsetY()
        {
            return -(GetDistanceToBotInnerFlange() - (m_plateInfo.BottomFlangePlateThickness / 2));
        }

        private double GetBottomInnerPlateOffsetZ()
        {
            return GetBeamSectionK1() + (GetInnerPlateBottomWidth() / 2.0);
        }

        /// <summary>
        /// Fixed 0.5 in thickness, used only for the small auxiliary bar drawn under the beam in
        /// DrawFlangePlateIBG.
        /// </summary>
        private double GetBarThickness()
        {
            return 0.5 * GlobalUnitSystem.Length.In;
        }

        /// <summary>
        /// Length drawn for the girder splice plate: plate length plus half the support web
        /// thickness, plus the top cope length when the beam side is bolted, or half the support
        /// top flange width otherwise. Example: L = 12, tw = 0.5, welded, bfTop = 8 gives 12 + 0.25
        /// + 4 = 16.25.
        /// </summary>
        private double GetGraphicalTopFlangePlateLength()
        {
            double t_extraPlateLength = m_plateInfo.TopFlangePlateLength + m_membersInfo.SupportSection.tw / 2;
            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                t_extraPlateLength += m_membersInfo.CopeData.TopCopeLength;
            }
            else
            {
                t_extraPlateLength += m_membersInfo.SupportSection.bfTop / 2;
            }
            return t_extraPlateLength;
        }
        #endregion

        #region Drawing methods

        /// <summary>
        /// Scale factor applied to the filler plate width and length. ConsiderPackingThickness is
        /// checked first and forces 1. Otherwise the factor is 1.3 for welded beams or bolted beams
        /// with developed fillers, and 1 for everything else.
        /// </summary>
        private double GetValueComp()
        {
            if (m_membersInfo.ConsiderPackingThickness)
                return 1;
            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Welded || (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted && m_membersInfo.DevelopedFillers))
                return 1.3;
            
            return 1.0;
        }
        
        /// <summary>
        /// Z offset of each filler from the plate centre: half the beam depth plus half the filler
        /// thickness, less 0.0625 in. Example: Depth 12 and filler 0.5 give 6 + 0.25 - 0.0625 =
        /// 6.1875.
        /// </summary>
        private double GetDistanceToFillPlateEdge()
        {
            return m_membersInfo.BeamSection.Depth / 2.0 + m_plateInfo.FillerThickness / 2 - 0.0625 * GlobalUnitSystem.Length.In;
        }

        /// <summary>
        /// Welds for a welded column splice. The frame is turned into the column orientation and
        /// moved to mid-thickness of the first plate, which lies half the plate separation plus
        /// half a plate thickness from the centre. A transverse fillet is drawn across
        /// FlangePlateWidthCS at the plate end. The second block turns 180° about Y and shifts by
        /// the full separation plus thickness to repeat the same welds on the opposite plate.
        /// </summary>
        private void DrawWeldsColumnSplice(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.RotateAboutZ(-90);
            d3d.RotateAboutY(90);
            d3d.Translate(0, 0, -m_plateInfo.UserPlatesSeparation / 2 - m_plateInfo.TopFlangePlateThickness / 2);
            d3d.PushMatrix();
            d3d.Translate(-(m_plateInfo.FlangePlateWidthCS / 2), m_plateInfo.TopFlangePlateLength, m_plateInfo.TopFlangePlateThickness / 2);
            d3d.DrawWeldFillet(m_weldInfo.FlangePlateBeamWeldSize, m_plateInfo.FlangePlateWidthCS, 0, true);
            // Longitudinal fillets are added only for the Full arrangement. Their length is the
            // plate length minus the beam weld setback, and the plate width is passed as the
            // separation.
            if (m_weldInfo.WeldsBeamArrangeF == FilletArrangeType.Full)
            {
                d3d.RotateAboutZ(-90);
                d3d.RotateAboutX(-90);
                d3d.Translate(0, 0, m_plateInfo.FlangePlateWidthCS);
                d3d.DrawWeldFillet(m_weldInfo.FlangePlateBeamWeldSize,
                    m_plateInfo.TopFlangePlateLength - m_weldInfo.TopFlangePlateBeamWeldSetback, m_plateInfo.FlangePlateWidthCS, true);
            }
            // Restoring here is required: the second plate's transforms must start from the shared
            // splice frame, not from the rotated frame of the longitudinal weld.
            d3d.PopMatrix();
            d3d.PushMatrix();
            d3d.RotateAboutY(180);
            d3d.Translate(0, 0, -m_plateInfo.UserPlatesSeparation - m_plateInfo.TopFlangePlateThickness);
            d3d.Translate(-m_plateInfo.FlangePlateWidthCS / 2, m_plateInfo.TopFlangePlateLength, m_plateInfo.TopFlangePlateThickness / 2);
            d3d.DrawWeldFillet(m_weldInfo.FlangePlateBeamWeldSize,m_plateInfo.FlangePlateWidthCS, 0, true);
            if (m_weldInfo.WeldsBeamArrangeF == FilletArrangeType.Full)
            {
                d3d.RotateAboutZ(-90);
                d3d.RotateAboutX(-90);
                d3d.Translate(0, 0, m_plateInfo.FlangePlateWidthCS);
                d3d.DrawWeldFillet(m_weldInfo.FlangePlateBeamWeldSize,

                    m_plateInfo.TopFlangePlateLength - m_weldInfo.TopFlangePlateBeamWeldSetback, m_plateInfo.FlangePlateWidthCS, true);
            }
            d3d.PopMatrix();
            d3d.PopMatrix();
        }
        
        /// <summary>
        /// Places a bolt group on a plate. Without Invert the group is lifted by the plate
        /// thickness. With Invert it is moved below the plate, turned 180° about Y, and shifted
        /// along X by 2(width - leH) - spaH. Example: width 10, leH 1.5, spaH 3 gives 14.
        /// </summary>
        private void DrawBolts(Id3d d3d, RBoltsGroup[] boltsGroup, double plateWidth, double plateThickness,
                                      double plateLeH, double plateSpaH, Boolean Invert)
        {
            d3d.PushMatrix();
            if (Invert)
            {
                d3d.Translate(2 * (plateWidth - plateLeH) - plateSpaH, 0, -plateThickness);
                d3d.RotateAboutY(180);
            }
            else
                d3d.Translate(0, 0, plateThickness);
            d3d.DrawBoltsGroups(boltsGroup);
            d3d.PopMatrix();
        }

        /// <summary>
        /// HSS web fillet across the tube face for one plate. The half-span is (b - 3T) / 2, so the
        /// weld runs from -length to +length. Example: b = 8, T = 0.5 gives 3.25 each way. The
        /// height ±(d + t) / 2 sets it at the plate mid-thickness, and the top and bottom plates
        /// use their own support weld sizes.
        /// </summary>
        private void DrawHSSWebWeld(Id3d d3d, double plateThickness, double sign, bool isTopSupportWeld)
        {
            double length = (m_membersInfo.SupportSection.b - 3 * m_membersInfo.SupportSection.T) / 2;
            double height = sign * (m_membersInfo.BeamSection.d + plateThickness) / 2;
            d3d.PushMatrix();
            d3d.RotateAboutY(90);
            if(isTopSupportWeld)
                d3d.DrawFilletWeld(new xyz(-length, height), new xyz(length, height), m_weldInfo.FlangePlateSupportWeldSize,
                                    plateThickness, m_membersInfo.RightTransformer);
            else
                d3d.DrawFilletWeld(new xyz(-length, height), new xyz(length, height), m_weldInfo.BottomFlangePlateSupportWeldSize,
                                    plateThickness, m_membersInfo.RightTransformer);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Draws two fillets per plate along the HSS extension plates, one at each side of the long
        /// face (±long side / 2). The second fillet is turned 180° about X to mirror the first. Y
        /// offsets are divided by CosSlope so they follow a sloped beam. X starts behind the face
        /// by the extension length, corrected by ±1.5T·tan(slope) in opposite senses on the two
        /// sides.
        /// </summary>
        private void DrawExtraHSSWebWeld(Id3d d3d, double length, double separation, bool isTopSupportWeld)
        {
            // HSS wrap welds
            if (isTopSupportWeld)
            {
                d3d.PushMatrix();
                // The top plate's first fillet sits at the plate's outer face (thickness + d / 2)
                // and its second at the flange line d / 2. For the bottom plate the order is
                // reversed: d / 2 first, then thickness + d / 2.
                d3d.Translate(0, (m_plateInfo.TopFlangePlateThickness + m_membersInfo.BeamSection.d / 2.0) / m_membersInfo.CosSlope, GetHSSLongSide() / 2);
                d3d.RotateAboutZ(m_membersInfo.SlopeAngle);
                d3d.Translate(-m_plateInfo.FlangePlateExtraLength - 1.5 * m_membersInfo.SupportSection.T * m_membersInfo.SinSlope / m_membersInfo.CosSlope, 0, 0);
                d3d.DrawWeldFillet(m_weldInfo.FlangePlateSupportWeldSize, length, separation, true);
                d3d.PopMatrix();
                d3d.PushMatrix();
                d3d.Translate(0, m_membersInfo.BeamSection.d / 2.0 / m_membersInfo.CosSlope, -GetHSSLongSide() / 2);
                d3d.RotateAboutZ(m_membersInfo.SlopeAngle);
                d3d.Translate(-m_plateInfo.FlangePlateExtraLength + 1.5 * m_membersInfo.SupportSection.T * m_membersInfo.SinSlope / m_membersInfo.CosSlope, 0, 0);
                d3d.RotateAboutX(180);
                d3d.DrawWeldFillet(m_weldInfo.FlangePlateSupportWeldSize, length, separation, true);
                d3d.PopMatrix();
            }
            else
            {
                d3d.PushMatrix();
                d3d.Translate(0, - (m_membersInfo.BeamSection.d / 2.0) / m_membersInfo.CosSlope, GetHSSLongSide() / 2);
                d3d.RotateAboutZ(m_membersInfo.SlopeAngle);
                d3d.Translate(-m_plateInfo.FlangePlateExtraLength - 1.5 * m_membersInfo.SupportSection.T * m_membersInfo.SinSlope / m_membersInfo.CosSlope, 0, 0);
                d3d.DrawWeldFillet(m_weldInfo.BottomFlangePlateSupportWeldSize, length, separation, true);
                d3d.PopMatrix();
                d3d.PushMatrix();
                d3d.Translate(0, -(m_plateInfo.BottomFlangePlateThickness + m_membersInfo.BeamSection.d / 2.0) / m_membersInfo.CosSlope, - GetHSSLongSide() / 2);
                d3d.RotateAboutZ(m_membersInfo.SlopeAngle);
                d3d.Translate(-m_plateInfo.FlangePlateExtraLength + 1.5 * m_membersInfo.SupportSection.T * m_membersInfo.SinSlope / m_membersInfo.CosSlope, 0, 0);
                d3d.RotateAboutX(180);
                d3d.DrawWeldFillet(m_weldInfo.BottomFlangePlateSupportWeldSize, length, separation, true);
                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Weld on the column-web side spanning ±T/2 at the plate mid-thickness height. The top
        /// plate uses WeldColumnWebWeldSize and TopFlangePlateThickness; the bottom plate uses
        /// BottomWeldColumnWebWeldSize and the thickness argument.
        /// </summary>
        private void DrawWebWeld(Id3d d3d, double plateThickness, double sign, Boolean isTopFlangeWeld)
        {
            d3d.PushMatrix();
            d3d.RotateAboutY(90);
            if (isTopFlangeWeld)
                d3d.DrawFilletWeld(new xyz(-m_membersInfo.SupportSection.T / 2, sign * (m_membersInfo.BeamSection.d + plateThickness) / 2),
                    new xyz(m_membersInfo.SupportSection.T / 2, sign * (m_membersInfo.BeamSection.d + plateThickness) / 2), m_weldInfo.WeldColumnWebWeldSize,
                    m_plateInfo.TopFlangePlateThickness, m_membersInfo.RightTransformer);
            else
                d3d.DrawFilletWeld(new xyz(-m_membersInfo.SupportSection.T / 2, sign * (m_membersInfo.BeamSection.d + plateThickness) / 2),
                    new xyz(m_membersInfo.SupportSection.T / 2, sign * (m_membersInfo.BeamSection.d + plateThickness) / 2), m_weldInfo.BottomWeldColumnWebWeldSize,
                    plateThickness, m_membersInfo.RightTransformer);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Plate-to-support weld across the plate width, turned 90° - SkewAngle about Y so it
        /// follows a skewed support face. A fillet is drawn at the plate mid-height. A
        /// full-penetration weld is drawn on the line height + t/2, with its ends reversed and the
        /// plate thickness as its size. Example: d = 20, t = 1, sign = -1 gives height -10.5, so
        /// the line sits at -10.
        /// </summary>
        private void DrawFlangeWelds(Id3d d3d, double width, double thickness, double sign,
                                    Boolean isFullPenetration, Boolean isTopFlangeWeld)
        {
            double height = sign * (m_membersInfo.BeamSection.d + thickness) / 2;
            if (!isFullPenetration)
            {
                d3d.PushMatrix();
                d3d.RotateAboutY(90 - m_membersInfo.SkewAngle);
                if(isTopFlangeWeld)
                    d3d.DrawFilletWeld(new xyz(-width/ 2, height),
                        new xyz(width/ 2, height), m_weldInfo.FlangePlateSupportWeldSize,
                        thickness, m_membersInfo.RightTransformer);
                else
                    d3d.DrawFilletWeld(new xyz(-width / 2, height),
                        new xyz(width / 2, height), m_weldInfo.BottomFlangePlateSupportWeldSize,
                        thickness, m_membersInfo.RightTransformer);
                d3d.PopMatrix();
            }
            else
            {
                d3d.PushMatrix();
                d3d.RotateAboutY(90 - m_membersInfo.SkewAngle);
                d3d.DrawWeld(new xyz(width / 2, height + thickness / 2),
                    new xyz(-width / 2, height + thickness / 2), thickness,
                    WeldTypeDraw.FullPenetration, m_membersInfo.RightTransformer);
                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Places one plate above or below the beam. Column splices use ±(separation + t) / 2 and
        /// FlangePlateWidthCS as the width. Other joints use ±(d + t) / (2·CosSlope), so the plate
        /// stays on the flange of a sloped beam. Example: d = 20, t = 1, no slope gives 10.5.
        /// </summary>
        private void DrawFlangePlateBCF(Id3d d3d, double plateLength, double plateWidth,
                                        double plateThickness, Boolean isTopPlate)
        {
            d3d.PushMatrix();
            if(m_membersInfo.SupportPositionType == JointType.ColumnSplice)
                d3d.Translate(0, (isTopPlate ? 1 : -1) * (m_plateInfo.UserPlatesSeparation + plateThickness) / 2, 0);
            else
                d3d.Translate(0, (isTopPlate ? 1 : -1) * 0.5 * (m_membersInfo.BeamSection.d + plateThickness) / m_membersInfo.CosSlope);
            d3d.DrawSlantedBox(m_membersInfo.SupportPositionType == JointType.ColumnSplice ? m_plateInfo.FlangePlateWidthCS : plateWidth, plateThickness,
                               plateLength, m_membersInfo.SlopeAngle, m_membersInfo.SkewAngle);
            
            d3d.PopMatrix();
        }

        private void DrawFlangePlateIBCF(Id3d d3d)
        {
            d3d.PushMatrix();
            // The eccentricity shift applies to both main plates. The internal plates are drawn
            // after the pop, so they are not shifted by it.
            d3d.Translate(0, 0, m_membersInfo.HorizontalEccentricity);
            DrawFlangePlateBCF(d3d, m_plateInfo.TopFlangePlateLength,
                            m_plateInfo.TopFlangePlateWidth, m_plateInfo.TopFlangePlateThickness, true);
            DrawFlangePlateBCF(d3d, m_plateInfo.BottomFlangePlateLength,
                           m_plateInfo.BottomFlangePlateWidth, m_plateInfo.BottomFlangePlateThickness, false);
            d3d.PopMatrix();
            if (m_plateInfo.HasDoublePlate)
                DrawInternalPlates(d3d);
        }

        /// <summary>
        /// Lays out the beam bolts on one plate. The frame is lifted to the flange line, then
        /// turned ±90° about X and by the slope about Y, with the sign flipped for the bottom plate
        /// so bolts point into the beam. The Y offset -(Ncol - 1)·SpaH / 2 centres the columns.
        /// Example: 3 columns at 3 in spacing give -3, so bolts fall at -3, 0 and +3.
        /// </summary>
        private void DrawBeamBoltsBCF(Id3d d3d, double plateDistToBeamEdge, double plateThickness,
                                      double plateBoltLength, Boolean isTopPlate)
        {
            d3d.PushMatrix();
            double correctionFactor = 0.0;
            if (m_membersInfo.SupportPositionType == JointType.ColumnSplice)
                d3d.Translate(0, (isTopPlate ? 1 : -1) * m_plateInfo.UserPlatesSeparation / 2, 0);
            else
                d3d.Translate(0, (isTopPlate? 1 : -1) * m_membersInfo.BeamSection.d / 2 / m_membersInfo.CosSlope, 0);
            d3d.RotateAboutX((isTopPlate? -1 : 1)*90);
            d3d.RotateAboutY((isTopPlate ? -1 : 1) * m_membersInfo.SlopeAngle);
            d3d.Translate(m_membersInfo.Setback + correctionFactor / m_membersInfo.CosSkew + plateDistToBeamEdge
                          + (isTopPlate ? 1 : -1) * (m_plateInfo.TopFlangePlateThickness / 2) * m_membersInfo.SinSlope / m_membersInfo.CosSlope, 
                          -((m_boltInfo.FlangePlateBeamNcol - 1) * m_boltInfo.FlangePlateBeamSpaH)/2,
                          plateThickness);
            d3d.RotateAboutZ(90);
            // Rows use a negative vertical spacing, so they are laid out toward the negative local
            // axis after the 90° turn about Z.
            d3d.DrawBoltsGroups(new RBoltsGroup(new xyz(), m_boltInfo.FlangePlateBeamNcol, m_boltInfo.FlangePlateBeamNrow,
                              m_boltInfo.Diameter, m_boltInfo.FlangePlateBeamSpaH, -m_boltInfo.FlangePlateBeamSpaV, plateBoltLength));
            d3d.PopMatrix();
        }

        /// <summary>
        /// Draws beam Boltss for IBCF members.
        /// </summary>
        /// <param name="d3d">Drawing class</param>
        private void DrawBeamBoltsIBCF(Id3d d3d)
        {
            // Eccentricity and skew are applied once here, so the top and bottom bolt groups share
            // the same rotated frame.
            d3d.PushMatrix();
            d3d.Translate(0, 0, m_membersInfo.HorizontalEccentricity);
            d3d.RotateAboutY(m_membersInfo.SkewAngle);
            DrawBeamBoltsBCF(d3d, m_boltInfo.TopFlangePlateDistToBeamEdge, m_plateInfo.TopFlangePlateThickness,
                             m_boltInfo.TopFlangePlateBoltLength, true);
            DrawBeamBoltsBCF(d3d, m_boltInfo.BottomFlangePlateDistToBeamEdge, m_plateInfo.BottomFlangePlateThickness,
                             m_boltInfo.BottomFlangePlateBoltLength, false);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Bottom-plate longitudinal fillets start at the weld setback and run along the plate for
        /// its remaining length, at the bfBot/2 edge with bfBot passed as the separation. Example:
        /// a 12 in plate with a 2 in setback gives a 10 in fillet starting at 2.
        /// </summary>
        private void DrawBeamWeldsBottomFlangePlateBCF(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.Translate(0, -m_membersInfo.BeamSection.d / 2.0 / m_membersInfo.CosSlope, GetBeamSectionBfBot() / 2);
            d3d.RotateAboutZ(m_membersInfo.SlopeAngle);
            d3d.Translate(m_weldInfo.BottomFlangePlateBeamWeldSetback, 0, 0);
            d3d.DrawWeldFillet(m_weldInfo.BottomFlangePlateBeamWeldSize,
                    m_plateInfo.BottomFlangePlateLength - m_weldInfo.BottomFlangePlateBeamWeldSetback,
                    GetBeamSectionBfBot(), true);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Works out where the top-plate welds go. With the flag clear and the Lateral arrangement,
        /// the setback stays 0, so only the transverse fillet at the plate end is drawn. In every
        /// other case the longitudinal length is L - setback / CosSlope. Example: L = 12, setback
        /// 2, no slope gives a 10 in fillet whose start is translated to 12 - 10 = 2.
        /// </summary>
        private void DrawBeamWeldsTopFlangePlateBCF(Id3d d3d)
        {
            double t_topLongFilletSetback = 0; // Do not consider welds reductions in case of full penetration weld; if extra welds exist it should consider setback 
            double t_topFilletTotalWeldLength;
            
            if (!m_lateralWeldAtSides)
            {
                if (m_weldInfo.WeldsBeamArrangeF == FilletArrangeType.Lateral)
                {
                    t_topFilletTotalWeldLength = m_plateInfo.TopFlangePlateLength;
                }
                else
                {
                    t_topLongFilletSetback = m_plateInfo.TopFlangePlateLength - m_weldInfo.TopFlangePlateBeamWeldSetback / m_membersInfo.CosSlope;
                    t_topFilletTotalWeldLength = m_plateInfo.TopFlangePlateLength;
                }
            }
            else
            {
                t_topLongFilletSetback = m_plateInfo.TopFlangePlateLength - m_weldInfo.TopFlangePlateBeamWeldSetback / m_membersInfo.CosSlope;
                t_topFilletTotalWeldLength = m_plateInfo.TopFlangePlateLength;
            }

            d3d.PushMatrix();
            d3d.Translate(0, m_membersInfo.BeamSection.d / 2.0 / m_membersInfo.CosSlope, m_plateInfo.TopFlangePlateWidth / 2);
            d3d.RotateAboutY(90);
            d3d.RotateAboutX(-m_membersInfo.SlopeAngle);
            // The start is shifted by half the seismic reduction, and the length below loses the
            // full reduction, so the shortened weld stays centred on the plate width.
            d3d.Translate(SeismicWeldReduction(true) / 2, 0, t_topFilletTotalWeldLength
                          + (m_plateInfo.TopFlangePlateThickness / 2) * m_membersInfo.SinSlope / m_membersInfo.CosSlope);
            // This reduces to: draw the transverse fillet unless the flag is set and the
            // arrangement is not Full.
            if (!m_lateralWeldAtSides || (m_lateralWeldAtSides && m_weldInfo.WeldsBeamArrangeF == FilletArrangeType.Full))
            {
                d3d.DrawWeldFillet(m_weldInfo.FlangePlateBeamWeldSize, m_plateInfo.TopFlangePlateWidth - SeismicWeldReduction(true), 0, false);
            }
            d3d.PopMatrix();
            d3d.PushMatrix();
            d3d.Translate(0, m_membersInfo.BeamSection.d / 2.0 / m_membersInfo.CosSlope, m_plateInfo.TopFlangePlateWidth / 2);
            d3d.RotateAboutZ(m_membersInfo.SlopeAngle);
            d3d.Translate(t_topFilletTotalWeldLength - t_topLongFilletSetback, 0, 0);
            // A zero setback means no longitudinal fillet. The slope term extends the weld to the
            // plate's mid-thickness end on a sloped beam.
            if (t_topLongFilletSetback > 0)
            {
                d3d.DrawWeldFillet(m_weldInfo.FlangePlateBeamWeldSize,
                    (t_topLongFilletSetback + (m_plateInfo.TopFlangePlateThickness / 2) * m_membersInfo.SinSlope / m_membersInfo.CosSlope),
                    m_plateInfo.TopFlangePlateWidth, true);
            }
            d3d.PopMatrix();
        }

        private void DrawBeamWeldsIBCF(Id3d d3d)
        {
            // Only welded column splices take the dedicated splice routine. Every other caller
            // uses the eccentric, skewed frame for the top and bottom plate welds.
            if (m_membersInfo.SupportPositionType == JointType.ColumnSplice && m_membersInfo.BeamConnectorType == ConnectionTypes.Welded)
            {
                DrawWeldsColumnSplice(d3d);
            }
            else
            {
                d3d.PushMatrix();
                d3d.Translate(0, 0, m_membersInfo.HorizontalEccentricity);
                d3d.RotateAboutY(m_membersInfo.SkewAngle);
                DrawBeamWeldsTopFlangePlateBCF(d3d);
                DrawBeamWeldsBottomFlangePlateBCF(d3d);
                d3d.PopMatrix();
            }
        }

        private void DrawSupportWeldsIBCF(Id3d d3d)
        {
            d3d.PushMatrix();
            // The signs +1 and -1 select the plate above or below mid-depth. Each plate uses its
            // own full-penetration test.
            DrawFlangeWelds(d3d, m_plateInfo.TopFlangePlateWidth, m_plateInfo.TopFlangePlateThickness, 1,
                IsTopFlangePlateFullPenetration(), true);
            DrawFlangeWelds(d3d, m_plateInfo.BottomFlangePlateWidth, m_plateInfo.BottomFlangePlateThickness, -1,
                IsBottomFlangePlateFullPenetration(), false);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Each plate gets its own Push/PopMatrix because DrawSlantedFlangePlateBCW changes the
        /// current matrix and does not restore it.
        /// </summary>
        private void DrawBoltedFlangePlateIBCW(Id3d d3d, double baseL)
        {
            d3d.PushMatrix();
            DrawSlantedFlangePlateBCW(d3d, baseL, m_plateInfo.TopFlangePlateLength, m_plateInfo.TopFlangePlateWidth, m_plateInfo.TopFlangePlateThickness, true);
            d3d.PopMatrix();
            d3d.PushMatrix();
            DrawSlantedFlangePlateBCW(d3d, baseL, m_plateInfo.BottomFlangePlateLength, m_plateInfo.BottomFlangePlateWidth, m_plateInfo.BottomFlangePlateThickness, false);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Bottom welded plate. A trapezoid fills the clear depth between the column flanges (d -
        /// tfTop - tfBot) over the outstand baseL, with the weld setback as its length argument. A
        /// box of length plateLength + baseL is then drawn in the same sloped frame.
        /// </summary>
        private void DrawBottomFlangePlateWeldedIBCW(Id3d d3d, double baseL,
                                             double plateLength, double plateWidth, double plateThickness,
                                             double plateWeldSetback, Boolean isTopPlate)
        {
            d3d.PushMatrix();
            d3d.Translate(0, -0.5 * (m_membersInfo.BeamSection.d + plateThickness) / m_membersInfo.CosSlope);
            d3d.RotateAboutZ(m_membersInfo.SlopeAngle);
            d3d.DrawSlantedTrapecio(m_membersInfo.SupportSection.d - m_membersInfo.SupportSection.tfTop - m_membersInfo.SupportSection.tfBot,
                plateWidth, baseL, plateWeldSetback, plateThickness, m_membersInfo.SkewAngle, m_membersInfo.HorizontalEccentricity);
            d3d.DrawSlantedBox(plateWidth, plateThickness, plateLength + baseL,0, m_membersInfo.SkewAngle);
            d3d.PopMatrix();
        }

        /// <summary>
        /// With the Lateral arrangement the whole plate is one trapezoid of full plate length.
        /// Otherwise the trapezoid only spans the weld setback and a box of plateLength + baseL is
        /// added, drawn in the frame left by DrawSlantedFlangePlateBCW.
        /// </summary>
        private void DrawTopFlangePlateWeldedIBCW(Id3d d3d, double baseL,
                                             double plateLength, double plateWidth, double plateThickness,
                                             double plateWeldSetback, Boolean isTopPlate)
        {
            d3d.PushMatrix();
            if(m_weldInfo.WeldsBeamArrangeF == FilletArrangeType.Lateral)
                DrawSlantedFlangePlateBCW(d3d, baseL, plateLength, plateWidth, plateThickness, isTopPlate);
            else
            {
                DrawSlantedFlangePlateBCW(d3d, baseL, plateWeldSetback, plateWidth, plateThickness, isTopPlate);
                d3d.DrawSlantedBox(plateWidth, plateThickness, plateLength + baseL, 0, m_membersInfo.SkewAngle);
            }
            d3d.PopMatrix();
        }

        /// <summary>
        /// Changes the caller's matrix without pushing, so callers must wrap it in Push/PopMatrix.
        /// Example of the clear depth: d = 14 with 0.7 flanges gives 12.6.
        /// </summary>
        private void DrawSlantedFlangePlateBCW(Id3d d3d, double baseL,
                                             double plateLength, double plateWidth, double plateThickness,
                                             Boolean isTopPlate)
        {
            d3d.Translate(0, (isTopPlate?1:-1) * 0.5 * (m_membersInfo.BeamSection.d + plateThickness) / m_membersInfo.CosSlope);
            d3d.RotateAboutZ(m_membersInfo.SlopeAngle);
            d3d.DrawSlantedTrapecio(m_membersInfo.SupportSection.d - m_membersInfo.SupportSection.tfTop - m_membersInfo.SupportSection.tfBot,
                 plateWidth, baseL, plateLength, plateThickness, m_membersInfo.SkewAngle, m_membersInfo.HorizontalEccentricity);
        }
        
        private void DrawWeldedFlangePlateIBCW(Id3d d3d, double baseL)
        {
            DrawTopFlangePlateWeldedIBCW(d3d, baseL, m_plateInfo.TopFlangePlateLength, m_plateInfo.TopFlangePlateWidth,
                                      m_plateInfo.TopFlangePlateThickness, m_weldInfo.TopFlangePlateBeamWeldSetback, true);
            DrawBottomFlangePlateWeldedIBCW(d3d, baseL, m_plateInfo.BottomFlangePlateLength, m_plateInfo.BottomFlangePlateWidth,
                                      m_plateInfo.BottomFlangePlateThickness, m_weldInfo.BottomFlangePlateBeamWeldSetback, false);
        }

        private void DrawFlangePlateIBCW(Id3d d3d)
        {
            // Flange outstand on one side of the web. Example: bfTop = bfBot = 10 and tw = 0.5
            // give 4.75.
            double baseL = (Math.Max(m_membersInfo.SupportSection.bfTop, m_membersInfo.SupportSection.bfBot) - m_membersInfo.SupportSection.tw) / 2;
            
            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Welded)
                DrawWeldedFlangePlateIBCW(d3d, baseL);
            else
                DrawBoltedFlangePlateIBCW(d3d, baseL);
        }

        /// <summary>
        /// Draws bolts only for bolted beams. The start along the beam adds baseL / CosSkew, so the
        /// first bolt lies beyond the column flange outstand measured along a skewed beam. The
        /// -SpaH/2 offset moves the first column by half a spacing.
        /// </summary>
        private void DrawBoltsBCW(Id3d d3d, double baseL, double plateDistToBeamEdge, double plateThickness, 
            double plateBoltLength, Boolean isTopPlate)
        {
            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                d3d.PushMatrix();
                d3d.Translate(0, (isTopPlate ? 1 : -1) * m_membersInfo.BeamSection.d / 2 / m_membersInfo.CosSlope, 0);
                d3d.RotateAboutX((isTopPlate ? -1 : 1) * 90);
                d3d.RotateAboutY((isTopPlate ? -1 : 1) * m_membersInfo.SlopeAngle);
                d3d.Translate(m_membersInfo.Setback + baseL / m_membersInfo.CosSkew + plateDistToBeamEdge
                              + (isTopPlate ? 1 : -1) * (plateThickness / 2) * m_membersInfo.SinSlope / m_membersInfo.CosSlope,
                              -m_boltInfo.FlangePlateBeamSpaH / 2,
                              plateThickness);
                d3d.RotateAboutZ(90);
                d3d.DrawBoltsGroups(new RBoltsGroup(new xyz(), m_boltInfo.FlangePlateBeamNcol, m_boltInfo.FlangePlateBeamNrow,
                              m_boltInfo.Diameter, m_boltInfo.FlangePlateBeamSpaH, -m_boltInfo.FlangePlateBeamSpaV, plateBoltLength));
                d3d.PopMatrix();
            }
        }
        
        private void DrawBeamBoltsIBCW(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.Translate(0, 0, m_membersInfo.HorizontalEccentricity);
            d3d.RotateAboutY(m_membersInfo.SkewAngle);
            // This baseL comes from bfBot alone. It also feeds the start position of the bolts.
            double baseL = (m_membersInfo.SupportSection.bfBot - m_membersInfo.SupportSection.tw) / 2;
            DrawBoltsBCW(d3d, baseL, m_boltInfo.TopFlangePlateDistToBeamEdge, m_plateInfo.TopFlangePlateThickness,
                         m_boltInfo.TopFlangePlateBoltLength, true);
            DrawBoltsBCW(d3d, baseL,  m_boltInfo.BottomFlangePlateDistToBeamEdge, m_plateInfo.BottomFlangePlateThickness,
                        m_boltInfo.BottomFlangePlateBoltLength, false);
            d3d.PopMatrix();
        }

        /// <summary>
        /// The fillet starts at setback + baseL. Its length, baseL + L - (setback + baseL),
        /// simplifies to L - setback. Example: L = 12, setback 2 gives a 10 in weld starting 2 in
        /// past the outstand.
        /// </summary>
        private void DrawBottomWeldsIBCW(Id3d d3d)
        {
            d3d.PushMatrix();
            double baseL = (m_membersInfo.SupportSection.bfBot - m_membersInfo.SupportSection.tw) / 2;
            d3d.Translate(0, -m_membersInfo.BeamSection.d / 2.0 / m_membersInfo.CosSlope, GetBeamSectionBfBot() / 2);
            d3d.RotateAboutZ(m_membersInfo.SlopeAngle);
            d3d.Translate(m_weldInfo.BottomFlangePlateBeamWeldSetback + baseL, 0, 0);
            d3d.DrawWeldFillet(m_weldInfo.BottomFlangePlateBeamWeldSize,
                    baseL + m_plateInfo.BottomFlangePlateLength - (m_weldInfo.BottomFlangePlateBeamWeldSetback + baseL)
                    , GetBeamSectionBfBot(), true);
            d3d.PopMatrix();
        }
        
        /// <summary>
        /// Top-plate welds at a column web. The Lateral arrangement puts the transverse fillet at L
        /// + outstand / CosSkew, with no longitudinal fillet. Otherwise the longitudinal length is
        /// L - setback and the end is L + outstand. Example: L = 12, setback 2, outstand 4.75 gives
        /// a 10 in fillet from 6.75 to 16.75.
        /// </summary>
        private void DrawTopWeldsIBCW(Id3d d3d)
        {
            double t_topFilletTotalWeldLength;
            double t_topLongFilletSetback = 0; // Do not consider welds reductions in case of full penetration weld; if extra welds exist it should consider setback 
            d3d.PushMatrix();

            if (m_weldInfo.WeldsBeamArrangeF == FilletArrangeType.Lateral)
            {
                t_topFilletTotalWeldLength = m_plateInfo.TopFlangePlateLength + (m_membersInfo.SupportSection.bfBot - m_membersInfo.SupportSection.tw) / 2 / m_membersInfo.CosSkew;
            }
            else
            {
                t_topLongFilletSetback =  m_plateInfo.TopFlangePlateLength -  m_weldInfo.TopFlangePlateBeamWeldSetback;
                t_topFilletTotalWeldLength = m_plateInfo.TopFlangePlateLength + (m_membersInfo.SupportSection.bfBot - m_membersInfo.SupportSection.tw) / 2;
            }
            d3d.Translate(0, m_membersInfo.BeamSection.d / 2.0 / m_membersInfo.CosSlope, m_plateInfo.TopFlangePlateWidth / 2);
            d3d.RotateAboutY(90);
            d3d.RotateAboutX(-m_membersInfo.SlopeAngle);
            d3d.Translate(0, 0, t_topFilletTotalWeldLength
                             + (m_plateInfo.TopFlangePlateThickness / 2) * m_membersInfo.SinSlope / m_membersInfo.CosSlope);
            d3d.DrawWeldFillet(m_weldInfo.FlangePlateBeamWeldSize,m_plateInfo.TopFlangePlateWidth, 0, false);
            d3d.PopMatrix();
            d3d.PushMatrix();
            d3d.Translate(0, m_membersInfo.BeamSection.d / 2.0 / m_membersInfo.CosSlope, m_plateInfo.TopFlangePlateWidth / 2);
            d3d.RotateAboutZ(m_membersInfo.SlopeAngle);
            d3d.Translate(t_topFilletTotalWeldLength - t_topLongFilletSetback, 0);
            if (t_topLongFilletSetback > 0)
                d3d.DrawWeldFillet(m_weldInfo.FlangePlateBeamWeldSize, t_topLongFilletSetback,
                                                m_plateInfo.TopFlangePlateWidth, true);
            d3d.PopMatrix();
        }

        private void DrawBeamWeldsIBCW(Id3d d3d)
        {
            DrawTopWeldsIBCW(d3d);
            DrawBottomWeldsIBCW(d3d);
        }
        
        /// <summary>
        /// Welds a plate to the inner faces of both column flanges. The first fillet starts at the
        /// bottom flange's inner face (-d/2 + tfBot). The frame then moves up by the clear depth
        /// and turns 180° about X to mirror the weld onto the top flange. Each weld is one
        /// top-flange outstand long, and the bottom plate is first lowered by its thickness /
        /// CosSlope.
        /// </summary>
        private void DrawSupportFlangesWeldsIBCW(Id3d d3d, double plateThickness, double supportWeldSize, Boolean isTopPlate)
        {
            d3d.PushMatrix();
            if(!isTopPlate)
                d3d.Translate(0, -plateThickness / m_membersInfo.CosSlope );
            d3d.RotateAboutX(90);
            d3d.Translate(0, -m_membersInfo.SupportSection.d / 2 + m_membersInfo.SupportSection.tfBot,
                (isTopPlate ? -1 : 1) * m_membersInfo.BeamSection.d / 2.0 / m_membersInfo.CosSlope);
            d3d.RotateAboutY(m_membersInfo.SlopeAngle);
            d3d.Translate(plateThickness / 2 * m_membersInfo.SinSlope / m_membersInfo.CosSlope, 0, 0);
            d3d.DrawWeldFillet(supportWeldSize, (m_membersInfo.SupportSection.bfTop - m_membersInfo.SupportSection.tw) / 2,
                                                           plateThickness, false);
            d3d.Translate(0, m_membersInfo.SupportSection.d - m_membersInfo.SupportSection.tfTop - 
                      m_membersInfo.SupportSection.tfBot, -plateThickness);
            d3d.RotateAboutX(180);
            d3d.DrawWeldFillet(supportWeldSize, (m_membersInfo.SupportSection.bfTop - m_membersInfo.SupportSection.tw) / 2,
                                                            plateThickness, false);
            d3d.PopMatrix();
        }
        
        private void DrawSupportWeldsIBCW(Id3d d3d)
        {
            // Web welds come first, then the flange-face welds, each drawn for both plates with
            // their own sizes.
            DrawWebWeld(d3d, m_plateInfo.TopFlangePlateThickness, 1, true);
            DrawWebWeld(d3d, m_plateInfo.BottomFlangePlateThickness, -1, false);
            DrawSupportFlangesWeldsIBCW(d3d, m_plateInfo.TopFlangePlateThickness, m_weldInfo.FlangePlateSupportWeldSize, true);
            DrawSupportFlangesWeldsIBCW(d3d, m_plateInfo.BottomFlangePlateThickness, m_weldInfo.BottomFlangePlateSupportWeldSize, false);
        }

        /// <summary>
        /// Draws splice flange plates for IBG members.
        /// </summary>
        /// <param name="d3d">Drawing class</param>
        private void DrawFlangePlateIBG(Id3d d3d)
        {
            // Splice plate
            d3d.PushMatrix();
            // The splice plate starts half a support web thickness back from the origin and sits
            // on top of the beam at half the depth plus half its thickness.
            d3d.Translate(-m_membersInfo.SupportSection.tw / 2, 0.5 * (m_membersInfo.BeamSection.d + m_plateInfo.TopFlangePlateThickness), 0);// Translate to top end                            
            d3d.DrawSlantedBox(m_plateInfo.TopFlangePlateWidth, m_plateInfo.TopFlangePlateThickness, GetGraphicalTopFlangePlateLength(), 0, m_membersInfo.SkewAngle);
            d3d.PopMatrix();

            // Bottom member connection plate
            d3d.PushMatrix();
            // Auxiliary bar under the bottom flange, bfBot wide, 0.5 in thick and twice that long,
            // centred half a bar thickness below the flange line.
            d3d.Translate(0, -m_membersInfo.BeamSection.d / 2.0 - GetBarThickness() / 2, 0);
            d3d.DrawSlantedPiece(GetBeamSectionBfBot(), GetBarThickness(), GetBarThickness() * 2, 0, m_membersInfo.SkewAngle,PiceType.Auxiliar);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Draws beam bolts for IBG members.
        /// </summary>
        /// <param name="d3d">Drawing class</param>
        private void DrawBeamBoltsIBG(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.RotateAboutY(m_membersInfo.SkewAngle);
            // The first bolt is set beyond the top cope length divided by CosSkew, plus the
            // plate's edge distance taken from the plate info.
            double t_topLongPlateLenght = m_membersInfo.CopeData.TopCopeLength;
            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                d3d.Translate(0, m_membersInfo.BeamSection.d / 2.0 / m_membersInfo.CosSlope, 0);
                d3d.RotateAboutX(-90);
                d3d.RotateAboutY(-m_membersInfo.SlopeAngle);
                d3d.Translate(m_membersInfo.Setback + t_topLongPlateLenght / m_membersInfo.CosSkew + m_plateInfo.TopFlangePlateDistToBeamEdge
                              + (m_plateInfo.TopFlangePlateThickness / 2.0) * m_membersInfo.SinSlope / m_membersInfo.CosSlope,
                              - m_boltInfo.FlangePlateBeamSpaH /2, m_plateInfo.TopFlangePlateThickness);
                d3d.RotateAboutZ(90);
                d3d.DrawBoltsGroups(new RBoltsGroup(new xyz(), m_boltInfo.FlangePlateBeamNcol, m_boltInfo.FlangePlateBeamNrow,
                        m_boltInfo.Diameter, m_boltInfo.FlangePlateBeamSpaH,
                        - m_boltInfo.FlangePlateBeamSpaV, m_boltInfo.TopFlangePlateBoltLength));
            }
            d3d.PopMatrix();
        }

        /// <summary>
        /// Draws beam welds for IBG members.
        /// </summary>
        /// <param name="d3d">Drawing class</param>
        private void DrawBeamWeldsIBG(Id3d d3d)
        {                        
            // The frame is turned by the skew and then 90° about Y. The transverse fillet is
            // placed at the plate length plus half the support top flange width, and longitudinal
            // fillets are added for the Full arrangement.
            d3d.RotateAboutY(m_membersInfo.SkewAngle);            
            d3d.RotateAboutY(90);
            d3d.Translate(-m_plateInfo.TopFlangePlateWidth / 2, m_membersInfo.BeamSection.d / 2, m_plateInfo.TopFlangePlateLength + m_membersInfo.SupportSection.bfTop / 2);
            d3d.DrawWeldFillet(m_weldInfo.FlangePlateBeamWeldSize, m_plateInfo.TopFlangePlateWidth, 0, false);
            if (m_weldInfo.WeldsBeamArrangeF == FilletArrangeType.Full)
            {
                d3d.RotateAboutY(90);
                d3d.Translate(0, 0, m_plateInfo.TopFlangePlateWidth);
                d3d.DrawWeldFillet(m_weldInfo.FlangePlateBeamWeldSize,
                    m_plateInfo.TopFlangePlateLength - m_weldInfo.TopFlangePlateBeamWeldSetback, m_plateInfo.TopFlangePlateWidth, true);
            }
        }

        /// <summary>
        /// Draws support welds for IBG members.
        /// </summary>
        /// <param name="d3d">Drawing class</param>
        private void DrawSupportWeldsIBG(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.PopMatrix();
        }
        
        /// <summary>
        /// Picks the HSS dimension facing the beam: a for web joints, b for flange joints. Any
        /// other joint type throws, so HSS drawers reached with, for example, a girder joint fail
        /// here.
        /// </summary>
        private double GetHSSLongSide()
        {
            switch (m_membersInfo.SupportPositionType)
            {
                case JointType.BeamToColumnWeb:
                    return m_membersInfo.SupportSection.a;
                case JointType.BeamToColumnFlange:
                    return m_membersInfo.SupportSection.b;
            }

            throw new ArgumentException("Invalid joint type");
        }

        /// <summary>
        /// Main HSS plate, drawn as a trapezoid whose width is the long side plus two extension
        /// widths. Two extension plates are then placed on either side. Example: long side 8 and
        /// extension 1 put the first at +4.5. The move by -(8 + 1) puts the second at -4.5.
        /// </summary>
        private void DrawHSSPlate(Id3d d3d, double length, double plateWidth, double plateThickness, Boolean isTopPlate)
        {
            d3d.PushMatrix();
            d3d.Translate(0, (isTopPlate ? 1 : -1) * 0.5 * (m_membersInfo.BeamSection.d + plateThickness) / m_membersInfo.CosSlope);
            d3d.RotateAboutZ(m_membersInfo.SlopeAngle);
            d3d.DrawSlantedTrapecio(GetHSSLongSide() + 2 * m_plateInfo.FlangePlateExtraWidth , plateWidth, m_plateInfo.FlangePlateExtraWidth, length,
              plateThickness, m_membersInfo.SkewAngle, 0);
            d3d.Translate(-m_plateInfo.FlangePlateExtraLength,  0, m_plateInfo.FlangePlateExtraWidth / 2 + GetHSSLongSide() / 2);
            d3d.DrawPlateXZPlane(m_plateInfo.FlangePlateExtraLength, plateThickness, m_plateInfo.FlangePlateExtraWidth, PlateTypes.Standard);
            d3d.Translate(0, 0, -GetHSSLongSide() - m_plateInfo.FlangePlateExtraWidth);
            d3d.DrawPlateXZPlane(m_plateInfo.FlangePlateExtraLength, plateThickness, m_plateInfo.FlangePlateExtraWidth, PlateTypes.Standard);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Draws flange plates for IBHSS members.
        /// </summary>
        /// <param name="d3d">Drawing class</param>
        private void DrawFlangePlateHSS(Id3d d3d)
        {
            double t_topLongPlateLenght = m_plateInfo.TopFlangePlateLength;
            double t_bottomLongPlateLenght = m_plateInfo.BottomFlangePlateLength;
            d3d.PushMatrix();            
            // The top and bottom plates share the same builder; the flag passed sets the side of
            // mid-depth.
            DrawHSSPlate(d3d, t_topLongPlateLenght, m_plateInfo.TopFlangePlateWidth, m_plateInfo.TopFlangePlateThickness,true);
            DrawHSSPlate(d3d, t_bottomLongPlateLenght, m_plateInfo.BottomFlangePlateWidth, m_plateInfo.BottomFlangePlateThickness,false);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Draws beam bolts for IBHSS members.
        /// </summary>
        /// <param name="d3d">Drawing class</param>
        private void DrawBeamBoltsHSS(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.RotateAboutY(m_membersInfo.SkewAngle);
            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                d3d.PushMatrix();                
                // The top group is raised by VerticalEccentricity. The bottom group further down
                // is not.
                d3d.Translate(0, m_membersInfo.BeamSection.d / 2.0 / m_membersInfo.CosSlope + m_membersInfo.VerticalEccentricity, 0);
                d3d.RotateAboutX(-90);
                d3d.RotateAboutY(-m_membersInfo.SlopeAngle);
                d3d.Translate(m_membersInfo.Setback + m_plateInfo.TopFlangePlateDistToBeamEdge
                              + (m_plateInfo.TopFlangePlateThickness / 2.0) * m_membersInfo.SinSlope / m_membersInfo.CosSlope,
                              -m_boltInfo.FlangePlateBeamSpaH / 2, m_plateInfo.TopFlangePlateThickness);
                d3d.RotateAboutZ(90);
                d3d.DrawBoltsGroups(new RBoltsGroup(new xyz(), m_boltInfo.FlangePlateBeamNcol, m_boltInfo.FlangePlateBeamNrow,
                        m_boltInfo.Diameter, m_boltInfo.FlangePlateBeamSpaH,
                        -m_boltInfo.FlangePlateBeamSpaV, m_boltInfo.TopFlangePlateBoltLength));
                d3d.PopMatrix();
                d3d.PushMatrix();
                // The bottom group is turned about X first, so the following Z move by d /
                // (2·CosSlope) reaches the bottom flange. The slope term is subtracted here and
                // added for the top plate.
                d3d.RotateAboutX(90);
                d3d.Translate(0, 0, m_membersInfo.BeamSection.d / 2.0 / m_membersInfo.CosSlope);
                d3d.RotateAboutY(m_membersInfo.SlopeAngle);
                d3d.Translate(m_plateInfo.BottomFlangePlateDistToBeamEdge + m_membersInfo.Setback + 
                                                - (m_plateInfo.BottomFlangePlateThickness / 2.0) * m_membersInfo.SinSlope / m_membersInfo.CosSlope,
                                                - m_boltInfo.FlangePlateBeamSpaH / 2, m_plateInfo.BottomFlangePlateThickness);
                d3d.RotateAboutZ(90);
                d3d.DrawBoltsGroups(new RBoltsGroup(new xyz(), m_boltInfo.FlangePlateBeamNcol, m_boltInfo.FlangePlateBeamNrow,
                        m_boltInfo.Diameter, m_boltInfo.FlangePlateBeamSpaH,
                        -m_boltInfo.FlangePlateBeamSpaV, m_boltInfo.BottomFlangePlateBoltLength));
                d3d.PopMatrix();
            }
            d3d.PopMatrix();
        }

        /// <summary>
        /// Draws welds of flange plates for HSS members.
        /// </summary>
        /// <param name="d3d">Drawing class</param>
        private void DrawBeamWeldsHSS(Id3d d3d)
        {
            d3d.PushMatrix();
            double t_topLongFilletSetback;
            double t_topFilletTotalWeldLength;
            t_topLongFilletSetback = 0; // Do not consider welds reductions in case of full penetration weld; if extra welds exist it should consider setback 
            // The transverse top fillet sits at the plate length plus the extension width /
            // CosSkew, plus the slope correction. No longitudinal top fillet is drawn here.
            t_topFilletTotalWeldLength = m_plateInfo.TopFlangePlateLength + m_plateInfo.FlangePlateExtraWidth / m_membersInfo.CosSkew;
            
            d3d.Translate(0, m_membersInfo.BeamSection.d / 2.0 / m_membersInfo.CosSlope, m_plateInfo.TopFlangePlateWidth / 2);
            d3d.RotateAboutY(90);
            d3d.RotateAboutX(-m_membersInfo.SlopeAngle);
            d3d.Translate(0, 0, t_topFilletTotalWeldLength
                             + (m_plateInfo.TopFlangePlateThickness / 2) * m_membersInfo.SinSlope / m_membersInfo.CosSlope);
            d3d.DrawWeldFillet(m_weldInfo.FlangePlateBeamWeldSize, m_plateInfo.TopFlangePlateWidth, 0, false);
            
            d3d.PopMatrix();
            d3d.PushMatrix();
            d3d.Translate(0, -m_membersInfo.BeamSection.d / 2.0 / m_membersInfo.CosSlope, GetBeamSectionBfBot() / 2);
            d3d.RotateAboutZ(m_membersInfo.SlopeAngle);
            d3d.Translate(m_weldInfo.BottomFlangePlateBeamWeldSetback, 0, 0);
            // The bottom fillets use the total length stored in the weld info rather than a value
            // derived from the plate length.
            d3d.DrawWeldFillet(m_weldInfo.BottomFlangePlateBeamWeldSize, m_weldInfo.BottomFlangePlateTotalWeldLength, GetBeamSectionBfBot(), false);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Draws support welds for HSS members.
        /// </summary>
        /// <param name="d3d">Drawing class</param>
        private void DrawSupportWeldsHSS(Id3d d3d)
        {
            // Each extension weld is (extension length - 1.5T)·CosSlope long, with the HSS long
            // side as the separation. Example: extension 3, T = 0.5, no slope gives 2.25.
            DrawExtraHSSWebWeld(d3d, (m_plateInfo.FlangePlateExtraLength - 1.5 * m_membersInfo.SupportSection.T) * m_membersInfo.CosSlope,
                GetHSSLongSide(), true);
            DrawExtraHSSWebWeld(d3d, (m_plateInfo.FlangePlateExtraLength - 1.5 * m_membersInfo.SupportSection.T) * m_membersInfo.CosSlope,
                GetHSSLongSide(), false);
            DrawHSSWebWeld(d3d, m_plateInfo.TopFlangePlateThickness,1, true);
            DrawHSSWebWeld(d3d, m_plateInfo.BottomFlangePlateThickness, -1, false);
        }

        /// <summary>
        /// Draws support welds for joints.
        /// </summary>
        /// <param name="d3d">Drawing class</param>
        private void DrawSupportWelds(Id3d d3d)
        {
            // A null support section draws nothing. The I-section branches are mutually exclusive
            // by joint type. The HSS branch ignores joint type and relies on GetHSSLongSide to
            // reject unsupported ones.
            if (m_membersInfo.SupportSection != null)
            {
                if (m_membersInfo.SupportSection.Shape == SectionShapes.I &&
                    m_membersInfo.SupportPositionType == JointType.BeamToColumnFlange)
                    DrawSupportWeldsIBCF(d3d);
                if (m_membersInfo.SupportSection.Shape == SectionShapes.I &&
                    m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb)
                    DrawSupportWeldsIBCW(d3d);
                if (m_membersInfo.SupportSection.Shape == SectionShapes.I &&
                    m_membersInfo.SupportPositionType == JointType.BeamToGirder)
                    DrawSupportWeldsIBG(d3d);
                if (m_membersInfo.SupportSection.Shape == SectionShapes.HSS_RECT)
                    DrawSupportWeldsHSS(d3d);
            }
        }

        /// <summary>
        /// Draws beam welds for joints.
        /// </summary>
        /// <param name="d3d">Drawing class</param>
        private void DrawBeamWelds(Id3d d3d)
        {
            // Splices are handled before the null check, so they draw even without a support
            // section. Beam and column splices both use the flange-joint routines.
            if (m_membersInfo.SupportPositionType == JointType.BeamSplice ||
                m_membersInfo.SupportPositionType == JointType.ColumnSplice)
                DrawBeamWeldsIBCF(d3d);
            if (m_membersInfo.SupportSection != null)
            {
                if (m_membersInfo.SupportSection.Shape == SectionShapes.I &&
                    m_membersInfo.SupportPositionType == JointType.BeamToColumnFlange)
                    DrawBeamWeldsIBCF(d3d);
                if (m_membersInfo.SupportSection.Shape == SectionShapes.I &&
                    m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb)
                    DrawBeamWeldsIBCW(d3d);
                if (m_membersInfo.SupportSection.Shape == SectionShapes.I &&
                    m_membersInfo.SupportPositionType == JointType.BeamToGirder)
                    DrawBeamWeldsIBG(d3d);
                if (m_membersInfo.SupportSection.Shape == SectionShapes.HSS_RECT)
                    DrawBeamWeldsHSS(d3d);
            }
        }

        /// <summary>
        /// Draws beam bolts for joints.
        /// </summary>
        /// <param name="d3d">Drawing class</param>
        private void DrawBeamBolts(Id3d d3d)
        {
            if (m_membersInfo.SupportPositionType == JointType.BeamSplice ||
                m_membersInfo.SupportPositionType == JointType.ColumnSplice)
                DrawBeamBoltsIBCF(d3d);
            if (m_membersInfo.SupportSection != null)
            {
                if (m_membersInfo.SupportSection.Shape == SectionShapes.I &&
                    m_membersInfo.SupportPositionType == JointType.BeamToColumnFlange)
                    DrawBeamBoltsIBCF(d3d);
                if (m_membersInfo.SupportSection.Shape == SectionShapes.I &&
                    m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb)
                    DrawBeamBoltsIBCW(d3d);
                if (m_membersInfo.SupportSection.Shape == SectionShapes.I &&
                    m_membersInfo.SupportPositionType == JointType.BeamToGirder)
                    DrawBeamBoltsIBG(d3d);
                if (m_membersInfo.SupportSection.Shape == SectionShapes.HSS_RECT)
                    DrawBeamBoltsHSS(d3d);
            }
        }

        /// <summary>
        /// Draws joint support side connection.
        /// </summary>
        /// <param name="d3d">Drawing class</param>
        private void DrawSupportSideConnection(Id3d d3d)
        {
            // Only welded supports draw anything; other support connector types add no geometry.
            if (m_membersInfo.SupportConnectorType == ConnectionTypes.Welded)
                DrawSupportWelds(d3d);
        }

        /// <summary>
        /// Draws joint beam side connection.
        /// </summary>
        /// <param name="d3d">Drawing class</param>
        private void DrawBeamSideConnection(Id3d d3d)
        {
            // Bolted and welded beam sides are tested separately; any other connector type draws
            // nothing.
            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
                DrawBeamBolts(d3d);
            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Welded)
                DrawBeamWelds(d3d);
        }
        
        /// <summary>
        /// Draws one internal plate per flange on the +Z side. For I-shaped beams the frame moves
        /// by -2·offsetZ to mirror it to the other side of the web. Example: offset 3.125 moves to
        /// -3.125. Other shapes get a single plate per flange.
        /// </summary>
        private void DrawInternalPlates(Id3d d3d)
        {
            //Top plate
            d3d.PushMatrix();
            d3d.Translate(0, GetTopInnerPlateOffsetY(), GetTopInnerPlateOffsetZ());
            d3d.DrawPlateXZPlane(m_plateInfo.TopFlangePlateLength, m_plateInfo.TopFlangePlateThickness,
                                  GetInnerPlateTopWidth(), PlateTypes.Standard);
            if (m_membersInfo.BeamSection.Shape == SectionShapes.I)
            {
                d3d.Translate(0, 0, -2 * GetTopInnerPlateOffsetZ());
                d3d.DrawPlateXZPlane(m_plateInfo.TopFlangePlateLength, m_plateInfo.TopFlangePlateThickness,
                    GetInnerPlateTopWidth(), PlateTypes.Standard);
            }
            d3d.PopMatrix();
            //Bottom plate
            d3d.PushMatrix();
            d3d.Translate(0, GetBottomInnerPlateOffsetY(), GetBottomInnerPlateOffsetZ());
            d3d.DrawPlateXZPlane(m_plateInfo.BottomFlangePlateLength, m_plateInfo.BottomFlangePlateThickness,
                GetInnerPlateBottomWidth(), PlateTypes.Standard);
            if (m_membersInfo.BeamSection.Shape == SectionShapes.I)
            {
                d3d.Translate(0, 0, -2 * GetBottomInnerPlateOffsetZ());
                d3d.DrawPlateXZPlane(m_plateInfo.BottomFlangePlateLength, m_plateInfo.BottomFlangePlateThickness,
                    GetInnerPlateBottomWidth(), PlateTypes.Standard);
            }

            d3d.PopMatrix();
        }
               
        /// <summary>
        /// The top filler sits at -distance and the bottom filler at +distance along Z. The values
        /// passed are min(factor·user width, beam width), factor·plate length - setback, and filler
        /// thickness - 0.0625 in. Example: factor 1.3, width 8, beam width 10 gives min(10.4, 10) =
        /// 10.
        /// </summary>
        private void DrawColumnsFillers(Id3d d3d, Boolean topColumnFiller)
        {
            d3d.PushMatrix();
            d3d.Translate(0, 0, (topColumnFiller ? -1 : 1) * GetDistanceToFillPlateEdge());
            d3d.DrawPlateXZPlane(Math.Min(GetValueComp() * m_membersInfo.UserPlatesWidth, m_membersInfo.BeamSection.Width), 
                GetValueComp()*m_plateInfo.TopFlangePlateLength- m_membersInfo.Setback,
                m_plateInfo.FillerThickness - 0.0625 * GlobalUnitSystem.Length.In, PlateTypes.Filler);
            d3d.PopMatrix();
        }
        
        /// <summary>
        /// Turns into the same column frame as the splice welds. The fillers are centred across the
        /// width, limited by bfTop, then moved by half the scaled plate length and half the setback
        /// before both fillers are drawn.
        /// </summary>
        private void DrawFillPlate(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.RotateAboutZ(-90);
            d3d.RotateAboutY(90);
            d3d.Translate(-(Math.Min(GetValueComp()*m_membersInfo.UserPlatesWidth, GetBeamSectionBfTop())) / 2, 0, 0);
            d3d.Translate(0, GetValueComp() * m_plateInfo.TopFlangePlateLength / 2, 0);
            d3d.Translate(0, m_membersInfo.Setback / 2);
            DrawColumnsFillers(d3d, true);
            DrawColumnsFillers(d3d, false);
            d3d.PopMatrix();
        }
        
        private void DrawFlangePlate(Id3d d3d)
        {
            // Same dispatch as the bolt and weld drawers. Splices draw before and independently of
            // the support section checks.
            if (m_membersInfo.SupportPositionType == JointType.BeamSplice ||
                m_membersInfo.SupportPositionType == JointType.ColumnSplice)
                DrawFlangePlateIBCF(d3d);
            if(m_membersInfo.SupportSection != null)
            {
                if (m_membersInfo.SupportSection.Shape == SectionShapes.I &&
                    m_membersInfo.SupportPositionType == JointType.BeamToColumnFlange)
                    DrawFlangePlateIBCF(d3d);
                if (m_membersInfo.SupportSection.Shape == SectionShapes.I &&
                    m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb)
                    DrawFlangePlateIBCW(d3d);
                if (m_membersInfo.SupportSection.Shape == SectionShapes.I &&
                    m_membersInfo.SupportPositionType == JointType.BeamToGirder)
                    DrawFlangePlateIBG(d3d);
                if (m_membersInfo.SupportSection.Shape == SectionShapes.HSS_RECT)
                    DrawFlangePlateHSS(d3d);
            }
        }

        #endregion
        #region public methods

        /// <summary>
        /// Stores the four info objects as given, without checking them. The lateral-weld flag
        /// stays false until LateralWeldAtSides is called.
        /// </summary>
        public FlangePlateConnectorDraw3D(FlangePlateMembersDrawingInfo membersInfo, FlangePlateDrawingInfo plateInfo,
            FlangePlateBoltDrawingInfo boltInfo, FlangePlateWeldDrawingInfo weldInfo)
        {
            m_membersInfo = membersInfo;
            m_plateInfo = plateInfo;
            m_boltInfo = boltInfo;
            m_weldInfo = weldInfo;
        }

        /// <summary>
        /// Entry point. It draws the origin marker and orients the frame: a left splice beam turns
        /// 180° about Y; a column splice turns 90° about Z, and the bottom column also 180° about
        /// Y. It then draws plates, beam side, support side and, for column splices with fillers,
        /// the fillers. The outer Push/PopMatrix restores the caller's transform after all drawers
        /// run.
        /// </summary>
        public void DrawSupportPointView(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.DrawOrigin();
            if(m_membersInfo.SupportPositionType == JointType.BeamSplice)
                if (m_membersInfo.HasLeftBeamForSplice)
                    d3d.RotateAboutY(180);
            if(m_membersInfo.SupportPositionType == JointType.ColumnSplice)
                if (m_membersInfo.IsBottomColumnForSplice)
                {
                    d3d.RotateAboutZ(90);
                    d3d.RotateAboutY(180);
                }
            if (m_membersInfo.SupportPositionType == JointType.ColumnSplice)
                if (!m_membersInfo.IsBottomColumnForSplice)
                    d3d.RotateAboutZ(90);
            DrawFlangePlate(d3d);
            DrawBeamSideConnection(d3d);
            DrawSupportSideConnection(d3d);
            if (m_membersInfo.SupportPositionType == JointType.ColumnSplice)
            {
                if (m_membersInfo.FillerExists)
                {
                    DrawFillPlate(d3d);
                }
            }
            d3d.PopMatrix();
        }

        /// <summary>
        /// A one-way switch with no reset. It must be called before DrawSupportPointView, and it
        /// only changes the top-plate beam welds drawn by the flange and splice routines.
        /// </summary>
        public void LateralWeldAtSides()
        {
            m_lateralWeldAtSides = true;
        }

        public Boolean FlipBeamHorizontally { get; set; }
        
        #endregion
    }
}
