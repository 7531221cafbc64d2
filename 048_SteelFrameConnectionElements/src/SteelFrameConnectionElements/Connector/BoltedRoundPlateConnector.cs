/*
 * Models the bolted end of a hollow-section brace joined to a gusset. Callers pick one end detail:
 * a tee, a slotted plate, either of those with fork or cover plates, or a flattened end. Callers
 * set the detail, thicknesses, welds and setback through the public properties. The helpers then
 * derive plate widths, lengths, grip stacks and eccentricities from the brace section and the bolt
 * layout. On first read these values are frozen into the DrawingInfo snapshot, which the 3D
 * routines use when DrawSupportPointView renders the detail, while AddBasicPlatesElement lists the
 * plates and weld groups for the chosen detail. Because the snapshot is built only once, every
 * dimension it depends on must be set before DrawingInfo is first read.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using MathExtensions;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.LanguageStrings;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Abstract connector built on TDirectlyBoltedConnectorDXF. Its bolt layout values (LeH, LeV,
    /// SpaH, SpaV, BoltsNCol, BoltsNRow) and the GetBeamSection, GetSupportPlate and GetBeamPlate
    /// accessors are not declared here but are used throughout for the end connector geometry.
    /// </summary>
    public abstract class BoltedRoundPlateConnector : TDirectlyBoltedConnectorDXF
    {
        #region Variables
        /// <summary>
        /// Chooses the end detail. Nearly every switch below branches on it, and several throw for
        /// a value outside the seven known detail types.
        /// </summary>
        private HollowSectionEndConnectionType m_ConnectionType;

        /// <summary>
        /// Rolled means one rolled tee section whose tf and d are read from m_TeeSection; Builtup
        /// means separate stem and flange plates whose thicknesses come from the plate-thickness
        /// fields.
        /// </summary>
        private EndTeeConnectorType m_TeeConnectorType;
        /// <summary>
        /// Read as a rolled tee. DrawingInfo receives it through an "as SectionT" cast, so a
        /// section of any other type reaches the snapshot as null.
        /// </summary>
        private Section m_TeeSection;
        private double m_TeeStemPlateThickness;
        private double m_TeeFlangePlateThickness;

        /// <summary>
        /// Weld material; its Name and Fexx label every weld group this class adds to the element
        /// list.
        /// </summary>
        private Weld m_Weld;
        /// <summary>
        /// Fillet size of the welds between the brace and the connector plate. When
        /// TeeConnectionBehavior is not AS it also serves as the brace weld clearance.
        /// </summary>
        private double m_WeldSize;
        /// <summary>
        /// Size of the weld joining a built-up tee's stem to its flange. It is used only when the
        /// tee is built up or the detail has fork or cover plates.
        /// </summary>
        private double m_TeeStemFlangeWeldSize;
        private int m_WeldD;

        private double m_EndPlateThickness;

        /// <summary>
        /// Only an exact value of 90 swaps the roles of a rectangular brace's a and b dimensions.
        /// Every other angle, including 0 and 45, uses the default pairing.
        /// </summary>
        private double m_BraceRotation;
        /// <summary>
        /// Gap along the brace axis between the brace end and the connector. It shifts tee
        /// drawings, lengthens built-up stems and reduces the depth available in a rolled tee.
        /// </summary>
        private double m_ConnectedMemberSetback;

        /// <summary>
        /// Nullable cache of the drawing snapshot. It is filled once by the DrawingInfo getter and
        /// is assigned nowhere else in this class.
        /// </summary>
        private HollowSectionBoltedConnectorInfo? m_DrawingInfo;

        /// <summary>
        /// Length of one weld line along the slot. The weld groups multiply it by 4 for one slotted
        /// plate and by 2 for each plate of a forked pair.
        /// </summary>
        private double m_SlottedPlateWeldLength;

        /// <summary>
        /// A value of Fillet draws fillet welds between stem and flange; any other value draws a
        /// full-penetration weld instead.
        /// </summary>
        private WeldTypeDraw m_teeStemFlangeWeldType;
        #endregion

        #region Private methods
        /// <summary>
        /// True only when the beam (brace) section is a SectionHSSRect. Circular and all other
        /// sections give false, which sends them to the d-based branches.
        /// </summary>
        private bool IsRectBrace()
        {
            return GetBeamSection() as SectionHSSRect != null;
        }

        /// <summary>
        /// Paired with BraceWidth, which uses the opposite choice, so depth and width together
        /// always cover both a and b. Example: a=200, b=100 with rotation 90 gives depth 200 and
        /// width 100; with rotation 0 it gives depth 100 and width 200. A circular brace uses d for
        /// both.
        /// </summary>
        private double BraceDepth()
        {
            if (IsRectBrace())
            {
                if (m_BraceRotation == 90)
                    return GetBeamSection().a;
                else
                    return GetBeamSection().b;
            }
            else
            {
                return GetBeamSection().d;
            }
        }

        /// <summary>
        /// With AS design behaviour the configured EndConnectorBraceWeldClearance is used.
        /// Otherwise the weld size doubles as the clearance, so a 6 mm weld leaves a 6 mm clearance
        /// on each side.
        /// </summary>
        private double GetBraceWeldClearance()
        {
            if (TeeConnectionBehavior == TeeConnectionDesignType.AS)
            {
                return EndConnectorBraceWeldClearance;
            }
            else
            {
                return m_WeldSize;
            }
        }

        /// <summary>
        /// For a flattened end the width is half the mid-wall circumference plus two wall
        /// thicknesses. Example: d=100, T=5 gives π·47.5 ≈ 149.2, plus 10, about 159.2. For other
        /// details the width is the larger of (brace width + 2·weld + 2·clearance) and (bolt row
        /// span + 2·LeV). Example: brace 100, weld 6, clearance 6 gives 124, while 3 rows at 75
        /// with LeV 40 give 230, so the width is 230.
        /// </summary>
        private double GetBoltedPlateWidth()
        {
            if (m_ConnectionType == HollowSectionEndConnectionType.Flattened)
            {
                return (Math.PI * (0.5 * GetBeamSection().d - 0.5 * GetBeamSection().T)) + 2 * GetBeamSection().T;
            }
            else
            {
                return Math.Max(BraceWidth() + (2 * m_WeldSize) + (2 * GetBraceWeldClearance()), ((BoltsNRow - 1) * SpaV) + (2 * LeV));
            }
        }

        /// <summary>
        /// Same build-up as the plate width, but across the brace depth instead of its width. It
        /// sizes the tee flange plate in the element list and is passed into the DrawingInfo
        /// snapshot.
        /// </summary>
        private double GetBoltedTeePlateTransversalWidth()
        {
            return BraceDepth() + (2 * m_WeldSize) + (2 * GetBraceWeldClearance());
        }

        /// <summary>
        /// The unbraced tab length runs from the first bolt line (LeH from the edge) across the
        /// setback to the brace end. Example: LeH 40 and setback 25 give 65.
        /// </summary>
        private double GetBoltedTabPlateBucklingLength()
        {
            return LeH + m_ConnectedMemberSetback;
        }

        /// <summary>
        /// A flattened tube end presses two walls together, so its thickness is twice the wall
        /// thickness T.
        /// </summary>
        private double GetHSSFlattenedEndThickness()
        {
            return 2 * GetBeamSection().T;
        }

        /// <summary>
        /// π/2·(depth − T), which is half of the mid-wall circumference. Example: depth 100, T 5
        /// gives about 149.2.
        /// </summary>
        private double GetHSSFlattenedEndWidth()
        {
            return Math.PI / 2 * (BraceDepth() - GetBeamSection().T);
        }

        /// <summary>
        /// Total length of the weld all round the brace end. A rectangle gives 2·(depth + width),
        /// for example 2·(200 + 100) = 600; a circle gives π·depth. Any other section shape throws
        /// ArgumentException.
        /// </summary>
        private double GetBraceSectionPerimeter()
        {
            switch (GetBeamSection().Shape)
            {
                case SectionShapes.HSS_RECT:
                    return 2 * (BraceDepth() + BraceWidth());

                case SectionShapes.HSS_CIRC:
                    return Math.PI * BraceDepth();

                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Bgu is the total thickness of the fork pack: two connector plates around the support
        /// plate. The result is half the chord where that pack cuts a circle of diameter
        /// BraceWidth. Example: width 200 and Bgu = 2·12 + 20 = 44 give √(40000 − 1936) ≈ 195.1, so
        /// 97.6. It throws when the pack is wider than the brace by more than the MathEx.ZERO
        /// tolerance.
        /// </summary>
        private double GetForkPlateWeldYLocation()
        {
            double Bgu = 2 * DrawingInfo.GussetConnectedThickness + GetSupportPlate().tp;
            if (Math.Pow(BraceWidth(), 2) - Math.Pow(Bgu, 2) < -MathEx.ZERO)
                throw new InvalidOperationException("Invalid math operation");

            return 0.5 * Math.Sqrt(Math.Pow(BraceWidth(), 2) - Math.Pow(Bgu, 2));
        }

        /// <summary>
        /// All tee parts and their welds are drawn inside one pushed frame shifted along Y by the
        /// setback. Their offsets are therefore measured from the brace-side face, and the pop
        /// restores the caller's frame. Only Rolled and Builtup tee types are accepted.
        /// </summary>
        private void DrawTeeTypeConnector(Id3d d3d)
        {
            //Reference axis at the left side of the brace (X-Y at the middle of the stem)
            d3d.PushMatrix();
            d3d.Translate(0.0, TeeLongitudinalEccentricity(), 0.0);

            switch (DrawingInfo.TeeConnectorType)
            {
                case EndTeeConnectorType.Rolled:
                    DrawRolledTeeConnector(d3d);
                    break;

                case EndTeeConnectorType.Builtup:
                    DrawBuiltupTeeConnector(d3d);
                    break;
                default:
                    throw new InvalidOperationException("TeeConnectorType should be Rolled or builtup");
            }

            //Draw welds
            DrawTeeTypeWelds(d3d);

            d3d.PopMatrix();
        }

        /// <summary>
        /// Shifts by −(d − tf) along Y before drawing the rolled tee. Example: d=200, tf=15 moves
        /// the section 185 back. The tee is drawn with the bolted plate width as its length, so it
        /// matches the plate width used elsewhere.
        /// </summary>
        private void DrawRolledTeeConnector(Id3d d3d)
        {
            //Rotate coord system 180 degrees to keep Bolt gage distances
            d3d.PushMatrix();
            d3d.Translate(0.0, -DrawingInfo.TeeSection.d + DrawingInfo.TeeSection.tf, 0.0);
            d3d.DrawSectionT(DrawingInfo.TeeSection.d, DrawingInfo.TeeSection.bf, DrawingInfo.TeeSection.tw, DrawingInfo.TeeSection.tf, DrawingInfo.TeeSection.k, DrawingInfo.BoltedPlateWidth, SectionType.Connector);
            d3d.PopMatrix();
        }

        /// <summary>
        /// The stem is rotated 90° about Z and offset by half its thickness. The flange is centred
        /// half its length behind the origin, so both plates meet at the origin line.
        /// </summary>
        private void DrawBuiltupTeeConnector(Id3d d3d)
        {   //Tee stem
            d3d.PushMatrix();
            d3d.RotateAboutZ(90);
            d3d.Translate(DrawingInfo.MemberConnectedThickness / 2.0, 0.0, 0.0);
            d3d.DrawPlateCenter(DrawingInfo.MemberConnectedThickness, DrawingInfo.MemberConnectedLength, DrawingInfo.BoltedPlateWidth, PlateTypes.Standard);
            d3d.PopMatrix();

            //Tee flange
            d3d.PushMatrix();
            d3d.Translate(0.0, -DrawingInfo.BoltedPlateLength / 2.0, 0.0);
            d3d.DrawPlateCenter(DrawingInfo.GussetConnectedThickness, DrawingInfo.BoltedPlateLength, DrawingInfo.BoltedPlateWidth, PlateTypes.Standard);
            d3d.PopMatrix();
        }

        /// <summary>
        /// The slotted plate is centred at SlottedPlateLongitudinalEccentricity. Two fillet welds
        /// run along the slot, one on each face of the brace. After drawing the first, the frame is
        /// turned 180° about Z and moved back by the weld length and across by the brace width, so
        /// the second weld lands on the opposite wall with the same orientation.
        /// </summary>
        private void DrawSlottedPlateConnector(Id3d d3d)
        {
            //Slotted plate
            d3d.PushMatrix();
            //Transpaso
            d3d.Translate(0.0, SlottedPlateLongitudinalEccentricity(), 0.0);
            d3d.DrawPlateCenter(DrawingInfo.GussetConnectedThickness, DrawingInfo.BoltedPlateLength, DrawingInfo.BoltedPlateWidth, PlateTypes.Standard);
            d3d.PopMatrix();

            //Weld
            d3d.PushMatrix();
            //Set the origin of the brace depth, change the origin to the Gusset side, cut of the wp and return Z and Y to original position
            d3d.Translate(DrawingInfo.GussetConnectedThickness / 2.0, m_ConnectedMemberSetback, BraceWidth() / 2.0);
            d3d.RotateAboutX(90);
            d3d.RotateAboutY(90);
            d3d.DrawWeldFillet(DrawingInfo.WeldSize, DrawingInfo.MemberWeldLength, DrawingInfo.GussetConnectedThickness, false);

            d3d.RotateAboutZ(180);
            d3d.Translate(-DrawingInfo.MemberWeldLength, BraceWidth(), 0.0);
            d3d.DrawWeldFillet(DrawingInfo.WeldSize, DrawingInfo.MemberWeldLength, DrawingInfo.GussetConnectedThickness, false);
            d3d.PopMatrix();
        }

        /// <summary>
        /// The stem is centred between the two flange plates by an offset of (tp + connected
        /// thickness)/2. The second flange plate is shifted −(tp + connected thickness) in X, which
        /// puts it on the far side of the support plate. The stem-flange and brace welds for both
        /// plates are then drawn together.
        /// </summary>
        private void DrawTeeWithForkPlatesConnector(Id3d d3d)
        {
            //Tee stem
            d3d.PushMatrix();
            d3d.RotateAboutZ(90);
            d3d.Translate(DrawingInfo.MemberConnectedThickness / 2.0, (GetSupportPlate().tp + DrawingInfo.GussetConnectedThickness) / 2.0, 0.0);
            d3d.DrawPlateCenter(DrawingInfo.MemberConnectedThickness, DrawingInfo.MemberConnectedLength, DrawingInfo.BoltedPlateWidth, PlateTypes.Standard);
            d3d.PopMatrix();

            //Tee flange
            d3d.PushMatrix();
            d3d.Translate(0.0, -DrawingInfo.BoltedPlateLength / 2.0, 0.0);
            d3d.DrawPlateCenter(DrawingInfo.GussetConnectedThickness, DrawingInfo.BoltedPlateLength, DrawingInfo.BoltedPlateWidth, PlateTypes.Standard);
            d3d.PopMatrix();
            d3d.PushMatrix();
            d3d.Translate(-(GetSupportPlate().tp + DrawingInfo.GussetConnectedThickness), -DrawingInfo.BoltedPlateLength / 2.0, 0.0);
            d3d.DrawPlateCenter(DrawingInfo.GussetConnectedThickness, DrawingInfo.BoltedPlateLength, DrawingInfo.BoltedPlateWidth, PlateTypes.Standard);
            d3d.PopMatrix();

            //Fork plates weld
            DrawTeeWithDoublePlateWelds(d3d);
        }

        /// <summary>
        /// Cover-plate tee: the stem sits past the bolted length, the splice gap and the setback,
        /// and the flange is centred half a stem length beyond the gap.
        /// </summary>
        private void DrawTeeWithCoverPlatesConnector(Id3d d3d)
        {
            //Tee stem
            d3d.PushMatrix();
            d3d.RotateAboutZ(90);
            d3d.Translate(GetBoltedLength() + CoverPlatesSpliceGap + (DrawingInfo.MemberConnectedThickness / 2.0) + ConnectedMemberSetback, 0.0, 0.0);
            d3d.DrawPlateCenter(DrawingInfo.MemberConnectedThickness, DrawingInfo.MemberConnectedLength, DrawingInfo.BoltedPlateWidth, PlateTypes.Standard);
            d3d.PopMatrix();

            //Tee flange
            d3d.PushMatrix();
            d3d.Translate(0.0, (GetBuiltUpTeeStemLength() / 2.0) + CoverPlatesSpliceGap, 0.0);
            d3d.DrawPlateCenter(DrawingInfo.GussetConnectedThickness, GetBuiltUpTeeStemLength(), DrawingInfo.BoltedPlateWidth, PlateTypes.Standard);
            d3d.PopMatrix();

            //Left cover
            double Xoffset = Math.Max((GetSupportPlate().tp / 2.0) + CoverPlatesThickness + GetFillerThicknessCoverPlatesGussetSide(), (DrawingInfo.GussetConnectedThickness / 2.0) + CoverPlatesThickness + GetFillerThicknessCoverPlatesBraceSide());
            d3d.PushMatrix();
            // Subtracting half the cover thickness puts the cover's outer face exactly at Xoffset.
            d3d.Translate(Xoffset - (CoverPlatesThickness / 2.0), SlottedCoverPlateLongitudinalEccentricity(), 0.0);
            d3d.DrawPlateCenter(CoverPlatesThickness, GetBoltedCoverPlateLength(), DrawingInfo.BoltedPlateWidth, PlateTypes.AuxiliarStiffener);
            d3d.PopMatrix();

            //Right cover
            d3d.PushMatrix();
            d3d.Translate(-(Xoffset - (CoverPlatesThickness / 2.0)), SlottedCoverPlateLongitudinalEccentricity(), 0.0);
            d3d.DrawPlateCenter(CoverPlatesThickness, GetBoltedCoverPlateLength(), DrawingInfo.BoltedPlateWidth, PlateTypes.AuxiliarStiffener);
            d3d.PopMatrix();

            //Filler plate on brace side
            if (GetFillerThicknessCoverPlatesBraceSide() > MathEx.ZERO)
            {
                d3d.PushMatrix();
                d3d.Translate(DrawingInfo.GussetConnectedThickness / 2.0 + GetFillerThicknessCoverPlatesBraceSide() / 2.0, FillerPlateLongitudinalEccentricity() + GetBoltedLength() + CoverPlatesSpliceGap, 0.0);
                d3d.DrawPlateCenter(GetFillerThicknessCoverPlatesBraceSide(), GetBoltedLength(), DrawingInfo.BoltedPlateWidth, PlateTypes.Filler);
                d3d.PopMatrix();
                d3d.PushMatrix();
                d3d.Translate(-(DrawingInfo.GussetConnectedThickness / 2.0 + GetFillerThicknessCoverPlatesBraceSide() / 2.0), FillerPlateLongitudinalEccentricity() + GetBoltedLength() + CoverPlatesSpliceGap, 0.0);
                d3d.DrawPlateCenter(GetFillerThicknessCoverPlatesBraceSide(), GetBoltedLength(), DrawingInfo.BoltedPlateWidth, PlateTypes.Filler);
                d3d.PopMatrix();
            }
            //Filler plate on gusset side
            else if (GetFillerThicknessCoverPlatesGussetSide() > MathEx.ZERO)
            {
                d3d.PushMatrix();
                d3d.Translate(GetSupportPlate().tp / 2.0 + GetFillerThicknessCoverPlatesGussetSide() / 2.0, -FillerPlateLongitudinalEccentricity() + -GetBoltedLength(), 0.0);
                d3d.DrawPlateCenter(GetFillerThicknessCoverPlatesGussetSide(), GetBoltedLength(), DrawingInfo.BoltedPlateWidth, PlateTypes.Filler);
                d3d.PopMatrix();
                d3d.PushMatrix();
                d3d.Translate(-(GetSupportPlate().tp / 2.0 + GetFillerThicknessCoverPlatesGussetSide() / 2.0), -FillerPlateLongitudinalEccentricity() + -GetBoltedLength(), 0.0);
                d3d.DrawPlateCenter(GetFillerThicknessCoverPlatesGussetSide(), GetBoltedLength(), DrawingInfo.BoltedPlateWidth, PlateTypes.Filler);
                d3d.PopMatrix();
            }

            //Weld
            d3d.PushMatrix();
            // The brace welds are moved past the full stem length and the splice gap, so they meet
            // the end of the stem.
            d3d.Translate(0.0, GetBuiltUpTeeStemLength() + CoverPlatesSpliceGap, 0.0);
            DrawTeeTypeWelds(d3d);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Forked slotted plate: one plate at the origin and a twin shifted to the far side of the
        /// support plate, both at the same longitudinal eccentricity. The slot welds are placed
        /// where the pack meets the round brace wall, at ±WeldYLocation, instead of at half the
        /// brace width.
        /// </summary>
        private void DrawSlottedWithForkPlateConnector(Id3d d3d)
        {
            //Slotted plate
            d3d.PushMatrix();
            d3d.Translate(0.0, SlottedPlateLongitudinalEccentricity(), 0.0);
            d3d.DrawPlateCenter(DrawingInfo.GussetConnectedThickness, DrawingInfo.BoltedPlateLength, DrawingInfo.BoltedPlateWidth, PlateTypes.Standard);
            d3d.PopMatrix();

            //Slotted plate fork
            d3d.PushMatrix();
            d3d.Translate(-(GetSupportPlate().tp + DrawingInfo.GussetConnectedThickness), SlottedPlateLongitudinalEccentricity(), 0.0);
            d3d.DrawPlateCenter(DrawingInfo.GussetConnectedThickness, DrawingInfo.BoltedPlateLength, DrawingInfo.BoltedPlateWidth, PlateTypes.Standard);
            d3d.PopMatrix();

            //Weld
            double WeldYLocation = GetForkPlateWeldYLocation();

            d3d.PushMatrix();
            //Set the origin of the brace depth, change the origin to the Y' axis, cut of the wp and return Z and Y to original position
            d3d.Translate(DrawingInfo.GussetConnectedThickness / 2.0, m_ConnectedMemberSetback, WeldYLocation);
            d3d.RotateAboutX(90);
            d3d.RotateAboutY(90);
            d3d.DrawWeldFillet(DrawingInfo.WeldSize, DrawingInfo.MemberWeldLength, 0.0, false);

            d3d.RotateAboutZ(180);
            d3d.Translate(-DrawingInfo.MemberWeldLength, 2 * WeldYLocation, 0.0);
            d3d.DrawWeldFillet(DrawingInfo.WeldSize, DrawingInfo.MemberWeldLength, 0.0, false);
            d3d.PopMatrix();

            // The second pair of welds sits on the outer face of the twin plate, at 1.5 plate
            // thickness plus tp from the origin. It passes true as the last argument, which the
            // first pair does not.
            d3d.PushMatrix();
            //Set the origin to the other slotted plate, change origin to Z" axis, cut the weld length and return Z and Y to original position
            d3d.Translate(-(1.5 * DrawingInfo.GussetConnectedThickness + GetSupportPlate().tp), m_ConnectedMemberSetback, WeldYLocation);
            d3d.RotateAboutX(90);
            d3d.RotateAboutY(90);
            d3d.DrawWeldFillet(DrawingInfo.WeldSize, DrawingInfo.MemberWeldLength, 0.0, true);

            d3d.RotateAboutZ(180);
            d3d.Translate(-DrawingInfo.MemberWeldLength, 2 * WeldYLocation, 0.0);
            d3d.DrawWeldFillet(DrawingInfo.WeldSize, DrawingInfo.MemberWeldLength, 0.0, true);
            d3d.PopMatrix();
        }

        /// <summary>
        /// Same layout as the tee with cover plates, but a single slotted plate replaces the tee.
        /// Both the plate and its welds are pushed past the bolted length and the splice gap so
        /// they start beyond the splice.
        /// </summary>
        private void DrawSlottedWithCoverPlateConnector(Id3d d3d)
        {
            //Slotted plate
            d3d.PushMatrix();
            d3d.Translate(0.0, SlottedPlateLongitudinalEccentricity() + GetBoltedLength() + CoverPlatesSpliceGap, 0.0);
            d3d.DrawPlateCenter(DrawingInfo.GussetConnectedThickness, DrawingInfo.BoltedPlateLength, DrawingInfo.BoltedPlateWidth, PlateTypes.Standard);
            d3d.PopMatrix();

            //Left cover
            double CoverPlatexOffset = Math.Max((GetSupportPlate().tp / 2.0) + CoverPlatesThickness + GetFillerThicknessCoverPlatesGussetSide(), (DrawingInfo.GussetConnectedThickness / 2.0) + CoverPlatesThickness + GetFillerThicknessCoverPlatesBraceSide());
            d3d.PushMatrix();
            d3d.Translate(CoverPlatexOffset - (CoverPlatesThickness / 2.0), SlottedCoverPlateLongitudinalEccentricity(), 0.0);
            d3d.DrawPlateCenter(CoverPlatesThickness, GetBoltedCoverPlateLength(), DrawingInfo.BoltedPlateWidth, PlateTypes.AuxiliarStiffener);
            d3d.PopMatrix();

            //Right cover
            d3d.PushMatrix();
            d3d.Translate(-(CoverPlatexOffset - (CoverPlatesThickness / 2.0)), SlottedCoverPlateLongitudinalEccentricity(), 0.0);
            d3d.DrawPlateCenter(CoverPlatesThickness, GetBoltedCoverPlateLength(), DrawingInfo.BoltedPlateWidth, PlateTypes.AuxiliarStiffener);
            d3d.PopMatrix();

            //Filler plate on brace side
            if (GetFillerThicknessCoverPlatesBraceSide() > MathEx.ZERO)
            {
                d3d.PushMatrix();
                d3d.Translate(DrawingInfo.GussetConnectedThickness / 2.0 + GetFillerThicknessCoverPlatesBraceSide() / 2.0, FillerPlateLongitudinalEccentricity() + GetBoltedLength() + CoverPlatesSpliceGap, 0.0);
                d3d.DrawPlateCenter(GetFillerThicknessCoverPlatesBraceSide(), GetBoltedLength(), DrawingInfo.BoltedPlateWidth, PlateTypes.Filler);
                d3d.PopMatrix();
                d3d.PushMatrix();
                d3d.Translate(-(DrawingInfo.GussetConnectedThickness / 2.0 + GetFillerThicknessCoverPlatesBraceSide() / 2.0), FillerPlateLongitudinalEccentricity() + GetBoltedLength() + CoverPlatesSpliceGap, 0.0);
                d3d.DrawPlateCenter(GetFillerThicknessCoverPlatesBraceSide(), GetBoltedLength(), DrawingInfo.BoltedPlateWidth, PlateTypes.Filler);
                d3d.PopMatrix();
            }
            //Filler plate on gusset side
            else if (GetFillerThicknessCoverPlatesGussetSide() > MathEx.ZERO)
            {
                d3d.PushMatrix();
                d3d.Translate(GetSupportPlate().tp / 2.0 + GetFillerThicknessCoverPlatesGussetSide() / 2.0, -FillerPlateLongitudinalEccentricity() + -GetBoltedLength(), 0.0);
                d3d.DrawPlateCenter(GetFillerThicknessCoverPlatesGussetSide(), GetBoltedLength(), DrawingInfo.BoltedPlateWidth, PlateTypes.Filler);
                d3d.PopMatrix();
                d3d.PushMatrix();
                d3d.Translate(-(GetSupportPlate().tp / 2.0 + GetFillerThicknessCoverPlatesGussetSide() / 2.0), -FillerPlateLongitudinalEccentricity() + -GetBoltedLength(), 0.0);
                d3d.DrawPlateCenter(GetFillerThicknessCoverPlatesGussetSide(), GetBoltedLength(), DrawingInfo.BoltedPlateWidth, PlateTypes.Filler);
                d3d.PopMatrix();
            }

            //Weld
            d3d.PushMatrix();
            d3d.Translate(DrawingInfo.GussetConnectedThickness / 2.0, m_ConnectedMemberSetback + GetBoltedLength() + CoverPlatesSpliceGap, BraceWidth() / 2.0);
            d3d.RotateAboutX(90);
            d3d.RotateAboutY(90);
            d3d.DrawWeldFillet(DrawingInfo.WeldSize, DrawingInfo.MemberWeldLength, DrawingInfo.GussetConnectedThickness, false);

            d3d.RotateAboutZ(180);
            d3d.Translate(-DrawingInfo.MemberWeldLength, BraceWidth(), 0.0);
            d3d.DrawWeldFillet(DrawingInfo.WeldSize, DrawingInfo.MemberWeldLength, DrawingInfo.GussetConnectedThickness, false);
            d3d.PopMatrix();
        }

        private void DrawFlattenedConnector(Id3d d3d)
        {
        }

        /// <summary>
        /// Two identical bolt groups sit on either side of the splice gap. The first starts LeH in
        /// from −GetBoltedLength on the support side, and the second starts LeH beyond the gap. The
        /// rows are centred on zero: 3 rows at 75 start at −75. Both groups sit at half the bolt
        /// length in Z and are drawn in one call.
        /// </summary>
        private void DrawBoltGroupsForConnectorWithCoverPlates(Id3d d3d)
        {
            //bolts group connected to outer member
            MathExtensions.XYZ.xyz OriginBoltGroup = new MathExtensions.XYZ.xyz(-GetBoltedLength() + LeH, -((BoltsNRow - 1) * SpaV / 2.0), GetBoltLength() / 2.0);
            List<RBoltsGroup> BoltsGroup = new List<RBoltsGroup>();
            RBoltsGroup L1BoltLayout = new RBoltsGroup(OriginBoltGroup, BoltsNCol, BoltsNRow, GetSupportPlate().Bolt.Diameter, SpaH, SpaV, GetBoltLength());
            MathExtensions.XYZ.xyz OriginBoltGroup2 = new MathExtensions.XYZ.xyz(CoverPlatesSpliceGap + LeH, -((BoltsNRow - 1) * SpaV / 2.0), GetBoltLength() / 2.0);
            RBoltsGroup L2BoltLayout = new RBoltsGroup(OriginBoltGroup2, BoltsNCol, BoltsNRow, GetSupportPlate().Bolt.Diameter, SpaH, SpaV, GetBoltLength());
            BoltsGroup.Add(L1BoltLayout);
            BoltsGroup.Add(L2BoltLayout);
            d3d.DrawBoltsGroups(BoltsGroup.ToArray());
        }

        /// <summary>
        /// Rotates −90° about X so welds are drawn in the brace's cross-section plane. Only
        /// non-rolled tees get a stem-flange weld, because a rolled tee is a single section. The
        /// frame then steps by the stem thickness before the all-round brace weld, which follows
        /// the rectangular or circular outline.
        /// </summary>
        private void DrawTeeTypeWelds(Id3d d3d)
        {
            RWeldInfo weldInfo = new RWeldInfo(DrawingInfo.Weld, WeldTypeDraw.Fillet, DrawingInfo.WeldSize);
            d3d.PushMatrix();
            d3d.RotateAboutX(-90);
            switch (DrawingInfo.ConnectorType)
            {
                case HollowSectionEndConnectionType.Tee:
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    if (DrawingInfo.TeeConnectorType != EndTeeConnectorType.Rolled)
                    {
                        d3d.PushMatrix();
                        d3d.RotateAboutY(90);
                        d3d.RotateAboutZ(-90);
                        // A fillet is drawn on the face half a plate thickness out. Any other weld
                        // type is drawn as a full-penetration weld across the plate thickness,
                        // starting from the opposite face.
                        if (TeeStemFlangeWeldType == WeldTypeDraw.Fillet)
                        {
                            d3d.Translate(-DrawingInfo.BoltedPlateWidth / 2.0, 0.0, DrawingInfo.GussetConnectedThickness / 2.0);
                            d3d.DrawWeldFillet(DrawingInfo.TeeStemFlangeWeldSize, DrawingInfo.BoltedPlateWidth, DrawingInfo.GussetConnectedThickness, false);
                        }
                        else
                        {
                            d3d.Translate(-DrawingInfo.BoltedPlateWidth / 2.0, 0.0, -DrawingInfo.GussetConnectedThickness / 2.0);
                            d3d.DrawWeld(MathExtensions.XYZ.xyz.ZERO, new MathExtensions.XYZ.xyz(DrawingInfo.BoltedPlateWidth, 0), DrawingInfo.GussetConnectedThickness, WeldTypeDraw.FullPenetration);
                        }
                        d3d.PopMatrix();
                    }
                    break;

                default:
                    break;
            }

            d3d.Translate(0.0, 0.0, DrawingInfo.MemberConnectedThickness);
            if (IsRectBrace())
            {
                d3d.SectionHSSRectWelded(new RSectionHssRect(BraceDepth(), BraceWidth(), GetBeamPlate().Section.T), weldInfo);
            }
            else
            {
                d3d.SectionHSSCircWelded(GetBeamPlate().Section.d, weldInfo);
            }
            d3d.PopMatrix();
        }
        /// <summary>
        /// Draws one stem-flange weld per flange plate: one at +half the plate thickness and one at
        /// −(1.5 plate thickness + tp), with the second mirrored. The brace weld comes last.
        /// </summary>
        private void DrawTeeWithDoublePlateWelds(Id3d d3d)
        {
            RWeldInfo weldInfo = new RWeldInfo(DrawingInfo.Weld, WeldTypeDraw.Fillet, DrawingInfo.WeldSize);
            d3d.PushMatrix();
            d3d.RotateAboutX(-90);
            d3d.PushMatrix();
            d3d.RotateAboutY(90);
            d3d.RotateAboutZ(-90);
            if (TeeStemFlangeWeldType == WeldTypeDraw.Fillet)
            {
                d3d.Translate(-DrawingInfo.BoltedPlateWidth / 2.0, 0.0, DrawingInfo.GussetConnectedThickness / 2.0);
                d3d.DrawWeldFillet(DrawingInfo.TeeStemFlangeWeldSize, DrawingInfo.BoltedPlateWidth, 0, false);
            }
            else
            {
                d3d.Translate(-DrawingInfo.BoltedPlateWidth / 2.0, 0.0, -DrawingInfo.GussetConnectedThickness / 2.0);
                d3d.DrawWeld(MathExtensions.XYZ.xyz.ZERO, new MathExtensions.XYZ.xyz(DrawingInfo.BoltedPlateWidth, 0), DrawingInfo.GussetConnectedThickness, WeldTypeDraw.FullPenetration);
            }
            d3d.PopMatrix();

            d3d.PushMatrix();
            d3d.RotateAboutY(90);
            d3d.RotateAboutZ(-90);
            if (TeeStemFlangeWeldType == WeldTypeDraw.Fillet)
            {
                d3d.Translate(-DrawingInfo.BoltedPlateWidth / 2.0, 0.0, -(1.5 * DrawingInfo.GussetConnectedThickness + GetSupportPlate().tp));
                d3d.DrawWeldFillet(DrawingInfo.TeeStemFlangeWeldSize, DrawingInfo.BoltedPlateWidth, 0, true);
            }
            else
            {
                d3d.Translate(-DrawingInfo.BoltedPlateWidth / 2.0, 0.0, -(1.5 * DrawingInfo.GussetConnectedThickness + GetSupportPlate().tp));
                d3d.DrawWeld(MathExtensions.XYZ.xyz.ZERO, new MathExtensions.XYZ.xyz(DrawingInfo.BoltedPlateWidth, 0), DrawingInfo.GussetConnectedThickness, WeldTypeDraw.FullPenetration);
            }
            d3d.PopMatrix();

            // Non-Tee details move the brace weld back by (tp + plate thickness)/2 so it is
            // centred between the two plates. For a plain Tee the offset stays 0.
            double stemOffset = 0;
            if (m_ConnectionType != HollowSectionEndConnectionType.Tee)
            {
                stemOffset = -GetSupportPlate().tp / 2.0 - DrawingInfo.GussetConnectedThickness / 2.0;
            }
            d3d.Translate(stemOffset, 0.0, DrawingInfo.MemberConnectedThickness);
            if (IsRectBrace())
            {
                d3d.SectionHSSRectWelded(new RSectionHssRect(BraceDepth(), BraceWidth(), GetBeamPlate().Section.T), weldInfo);
            }
            else
            {
                d3d.SectionHSSCircWelded(GetBeamPlate().Section.d, weldInfo);
            }
            d3d.PopMatrix();
        }
        
        /// <summary>
        /// Adds the connector plates for the current detail, each tagged as beam side. A rolled Tee
        /// and a Flattened end add nothing. The other counts are: built-up Tee 2, Slotted 1,
        /// SlottedWithForkPlates 2 identical plates, SlottedWithCoverPlates 3, TeeWithForkPlates 3
        /// and TeeWithCoverPlates 4. Any unknown detail throws ArgumentException. Each description
        /// is built from the same three dimensions passed alongside it.
        /// </summary>
        private void AddEndPlatesElements(TConnectionElementList ConnectionElementList)
        {
            switch (m_ConnectionType)
            {
                case HollowSectionEndConnectionType.Tee:
                    if (m_TeeConnectorType == EndTeeConnectorType.Builtup)
                    {
                        ConnectionElementList.AddPlate(EndTeeConnectorMaterial.Name,
                                                PlateTools.BuildPlateDescription(new double[] { DrawingInfo.BoltedPlateLength, BoltedPlateWidth, EndPlateThickness }),
                                                DrawingInfo.BoltedPlateLength,
                                                BoltedPlateWidth,
                                                EndPlateThickness,
                                                LocationDescriptors.Description(Location),
                                                ElementLocations.BeamSide);

                        ConnectionElementList.AddPlate(EndTeeConnectorMaterial.Name,
                                                PlateTools.BuildPlateDescription(new double[] { BoltedPlateWidth, GetBoltedTeePlateTransversalWidth(), TeeFlangeThickness }),
                                                BoltedPlateWidth,
                                                GetBoltedTeePlateTransversalWidth(),
                                                TeeFlangeThickness,
                                                LocationDescriptors.Description(Location),
                                                ElementLocations.BeamSide);
                    }
                    break;

                case HollowSectionEndConnectionType.Slotted:
                    ConnectionElementList.AddPlate(EndPlateMaterial.Name,
                                            PlateTools.BuildPlateDescription(new double[] { DrawingInfo.BoltedPlateLength, BoltedPlateWidth, EndPlateThickness }),
                                            DrawingInfo.BoltedPlateLength,
                                            BoltedPlateWidth,
                                            EndPlateThickness,
                                            LocationDescriptors.Description(Location),
                                            ElementLocations.BeamSide);
                    break;

                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                    ConnectionElementList.AddPlate(EndPlateMaterial.Name,
                                            PlateTools.BuildPlateDescription(new double[] { DrawingInfo.BoltedPlateLength, BoltedPlateWidth, EndPlateThickness }),
                                            DrawingInfo.BoltedPlateLength,
                                            BoltedPlateWidth,
                                            EndPlateThickness,
                                            LocationDescriptors.Description(Location),
                                            ElementLocations.BeamSide);

                    ConnectionElementList.AddPlate(EndPlateMaterial.Name,
                                            PlateTools.BuildPlateDescription(new double[] { DrawingInfo.BoltedPlateLength, BoltedPlateWidth, EndPlateThickness }),
                                            DrawingInfo.BoltedPlateLength,
                                            BoltedPlateWidth,
                                            EndPlateThickness,
                                            LocationDescriptors.Description(Location),
                                            ElementLocations.BeamSide);
                    break;

                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    ConnectionElementList.AddPlate(EndPlateMaterial.Name,
                                            PlateTools.BuildPlateDescription(new double[] { DrawingInfo.BoltedPlateLength, BoltedPlateWidth, EndPlateThickness }),
                                            DrawingInfo.BoltedPlateLength,
                                            BoltedPlateWidth,
                                            EndPlateThickness,
                                            LocationDescriptors.Description(Location),
                                            ElementLocations.BeamSide);

                    ConnectionElementList.AddPlate(CoverPlateMaterial.Name,
                                            PlateTools.BuildPlateDescription(new double[] { GetBoltedCoverPlateLength(), BoltedPlateWidth, CoverPlatesThickness }),
                                            GetBoltedCoverPlateLength(),
                                            BoltedPlateWidth,
                                            CoverPlatesThickness,
                                            LocationDescriptors.Description(Location),
                                            ElementLocations.BeamSide);

                    ConnectionElementList.AddPlate(CoverPlateMaterial.Name,
                                            PlateTools.BuildPlateDescription(new double[] { GetBoltedCoverPlateLength(), BoltedPlateWidth, CoverPlatesThickness }),
                                            GetBoltedCoverPlateLength(),
                                            BoltedPlateWidth,
                                            CoverPlatesThickness,
                                            LocationDescriptors.Description(Location),
                                            ElementLocations.BeamSide);
                    break;

                case HollowSectionEndConnectionType.TeeWithForkPlates:
                    ConnectionElementList.AddPlate(EndTeeConnectorMaterial.Name,
                                            PlateTools.BuildPlateDescription(new double[] { DrawingInfo.BoltedPlateLength, BoltedPlateWidth, EndPlateThickness }),
                                            DrawingInfo.BoltedPlateLength,
                                            BoltedPlateWidth,
                                            EndPlateThickness,
                                            LocationDescriptors.Description(Location),
                                            ElementLocations.BeamSide);

                    ConnectionElementList.AddPlate(EndTeeConnectorMaterial.Name,
                                            PlateTools.BuildPlateDescription(new double[] { DrawingInfo.BoltedPlateLength, BoltedPlateWidth, EndPlateThickness }),
                                            DrawingInfo.BoltedPlateLength,
                                            BoltedPlateWidth,
                                            EndPlateThickness,
                                            LocationDescriptors.Description(Location),
                                            ElementLocations.BeamSide);

                    ConnectionElementList.AddPlate(EndTeeConnectorMaterial.Name,
                                            PlateTools.BuildPlateDescription(new double[] { BoltedPlateWidth, GetBoltedTeePlateTransversalWidth(), TeeFlangeThickness }),
                                            BoltedPlateWidth,
                                            GetBoltedTeePlateTransversalWidth(),
                                            TeeFlangeThickness,
                                            LocationDescriptors.Description(Location),
                                            ElementLocations.BeamSide);
                    break;

                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    // In the cover-plate tee the stem length is the bolted length plus the
                    // setback, not the DrawingInfo plate length used by the other details.
                    ConnectionElementList.AddPlate(EndTeeConnectorMaterial.Name,
                                            PlateTools.BuildPlateDescription(new double[] { GetBuiltUpTeeStemLength(), BoltedPlateWidth, EndPlateThickness }),
                                            GetBuiltUpTeeStemLength(),
                                            BoltedPlateWidth,
                                            EndPlateThickness,
                                            LocationDescriptors.Description(Location),
                                            ElementLocations.BeamSide);

                    ConnectionElementList.AddPlate(EndTeeConnectorMaterial.Name,
                                            PlateTools.BuildPlateDescription(new double[] { GetBoltedCoverPlateLength(), BoltedPlateWidth, CoverPlatesThickness }),
                                            GetBoltedCoverPlateLength(),
                                            BoltedPlateWidth,
                                            CoverPlatesThickness,
                                            LocationDescriptors.Description(Location),
                                            ElementLocations.BeamSide);

                    ConnectionElementList.AddPlate(EndTeeConnectorMaterial.Name,
                                            PlateTools.BuildPlateDescription(new double[] { GetBoltedCoverPlateLength(), BoltedPlateWidth, CoverPlatesThickness }),
                                            GetBoltedCoverPlateLength(),
                                            BoltedPlateWidth,
                                            CoverPlatesThickness,
                                            LocationDescriptors.Description(Location),
                                            ElementLocations.BeamSide);

                    ConnectionElementList.AddPlate(EndTeeConnectorMaterial.Name,
                                            PlateTools.BuildPlateDescription(new double[] { BoltedPlateWidth, GetBoltedTeePlateTransversalWidth(), TeeFlangeThickness }),
                                            BoltedPlateWidth,
                                            GetBoltedTeePlateTransversalWidth(),
                                            TeeFlangeThickness,
                                            LocationDescriptors.Description(Location),
                                            ElementLocations.BeamSide);
                    break;

                case HollowSectionEndConnectionType.Flattened:
                    break;

                default:
                    throw new ArgumentException("Invalid connector");
            }
        }

        /// <summary>
        /// Adds the weld groups by total length. Example: a slot weld of 150 gives 600 for a
        /// Slotted plate, and two groups of 300 for a forked pair. The brace-to-plate weld for tees
        /// uses the brace perimeter. A rolled Tee and a Flattened end add no welds, and any unknown
        /// detail throws ArgumentException.
        /// </summary>
        private void AddEndConnectorWelds(TConnectionElementList ConnectionElementList)
        {
            switch (m_ConnectionType)
            {
                case HollowSectionEndConnectionType.Tee:
                    if (m_TeeConnectorType == EndTeeConnectorType.Builtup)
                    {
                        // A built-up tee's stem is welded on both faces across the full plate
                        // width, hence 2·width.
                        ConnectionElementList.AddWeldGroup(Weld.Name,
                                                        SteelConnectionElements.WeldType.Fillet,
                                                        Weld.Fexx,
                                                        2 * BoltedPlateWidth,
                                                        TeeStemFlangeWeldSize,
                                                        LocationDescriptors.Description(Location),
                                                        ElementLocations.BeamSide);

                        ConnectionElementList.AddWeldGroup(Weld.Name,
                                                        SteelConnectionElements.WeldType.Fillet,
                                                        Weld.Fexx,
                                                        GetBraceSectionPerimeter(),
                                                        WeldSize,
                                                        LocationDescriptors.Description(Location),
                                                        ElementLocations.BeamSide);
                    }
                    break;

                case HollowSectionEndConnectionType.Slotted:
                    ConnectionElementList.AddWeldGroup(Weld.Name,
                                                    SteelConnectionElements.WeldType.Fillet,
                                                    Weld.Fexx,
                                                    4 * SlottedPlateWeldLength,
                                                    WeldSize,
                                                    LocationDescriptors.Description(Location),
                                                    ElementLocations.BeamSide);
                    break;

                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                    ConnectionElementList.AddWeldGroup(Weld.Name,
                                                    SteelConnectionElements.WeldType.Fillet,
                                                    Weld.Fexx,
                                                    2 * SlottedPlateWeldLength,
                                                    WeldSize,
                                                    LocationDescriptors.Description(Location),
                                                    ElementLocations.BeamSide);

                    ConnectionElementList.AddWeldGroup(Weld.Name,
                                                    SteelConnectionElements.WeldType.Fillet,
                                                    Weld.Fexx,
                                                    2 * SlottedPlateWeldLength,
                                                    WeldSize,
                                                    LocationDescriptors.Description(Location),
                                                    ElementLocations.BeamSide);
                    break;

                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    ConnectionElementList.AddWeldGroup(Weld.Name,
                                                    SteelConnectionElements.WeldType.Fillet,
                                                    Weld.Fexx,
                                                    4 * SlottedPlateWeldLength,
                                                    WeldSize,
                                                    LocationDescriptors.Description(Location),
                                                    ElementLocations.BeamSide);
                    break;

                case HollowSectionEndConnectionType.TeeWithForkPlates:
                    // For a forked tee, each of the two stem-flange fillets spans one plate width.
                    // They are listed only for fillet welds, while the brace perimeter weld is
                    // always listed.
                    if (TeeStemFlangeWeldType == WeldTypeDraw.Fillet)
                    {
                        ConnectionElementList.AddWeldGroup(Weld.Name,
                                                SteelConnectionElements.WeldType.Fillet,
                                                Weld.Fexx,
                                                BoltedPlateWidth,
                                                TeeStemFlangeWeldSize,
                                                LocationDescriptors.Description(Location),
                                                ElementLocations.BeamSide);

                        ConnectionElementList.AddWeldGroup(Weld.Name,
                                                SteelConnectionElements.WeldType.Fillet,
                                                Weld.Fexx,
                                                BoltedPlateWidth,
                                                TeeStemFlangeWeldSize,
                                                LocationDescriptors.Description(Location),
                                                ElementLocations.BeamSide);
                    }

                    ConnectionElementList.AddWeldGroup(Weld.Name,
                                            SteelConnectionElements.WeldType.Fillet,
                                            Weld.Fexx,
                                            GetBraceSectionPerimeter(),
                                            WeldSize,
                                            LocationDescriptors.Description(Location),
                                            ElementLocations.BeamSide);
                    break;

                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    ConnectionElementList.AddWeldGroup(Weld.Name,
                                            SteelConnectionElements.WeldType.Fillet,
                                            Weld.Fexx,
                                            2 * BoltedPlateWidth,
                                            TeeStemFlangeWeldSize,
                                            LocationDescriptors.Description(Location),
                                            ElementLocations.BeamSide);

                    ConnectionElementList.AddWeldGroup(Weld.Name,
                                                SteelConnectionElements.WeldType.Fillet,
                                                Weld.Fexx,
                                                GetBraceSectionPerimeter(),
                                                WeldSize,
                                                LocationDescriptors.Description(Location),
                                                ElementLocations.BeamSide);
                    break;

                case HollowSectionEndConnectionType.Flattened:
                    break;

                default:
                    throw new ArgumentException("Invalid connector");
            }
        }
        #endregion
        
        #region Protected methods
        /// <summary>
        /// Only the two cover-plate details return true. The override lets base-class logic tell
        /// when the splice layout applies.
        /// </summary>
        protected override bool IsConnectorWithCoverPlates()
        {
            return m_ConnectionType == HollowSectionEndConnectionType.SlottedWithCoverPlates ||
                   m_ConnectionType == HollowSectionEndConnectionType.TeeWithCoverPlates;
        }

        /// <summary>
        /// Half the amount by which the connected plate is thicker than the support plate, and
        /// never negative. Example: plate 24, tp 20 gives 2; plate 12, tp 20 gives 0.
        /// </summary>
        protected double GetFillerThicknessCoverPlatesGussetSide() //Filler thickness on the gusseted member side
        {
            return Math.Max(0.0, 0.5 * (DrawingInfo.GussetConnectedThickness - GetSupportPlate().tp));
        }

        /// <summary>
        /// Mirror of the gusset-side filler: tp 20 with a 12 mm plate gives 4. Equal thicknesses
        /// give 0 on both sides.
        /// </summary>
        protected double GetFillerThicknessCoverPlatesBraceSide() //Filler thickness on the brace member side
        {
            return Math.Max(0.0, 0.5 * (GetSupportPlate().tp - DrawingInfo.GussetConnectedThickness));
        }

        /// <summary>
        /// Opposite pairing to BraceDepth. A rectangular brace at rotation 90 gives b, any other
        /// rotation gives a, and a circular brace gives d.
        /// </summary>
        protected double BraceWidth()
        {
            if (IsRectBrace())
            {
                if (m_BraceRotation == 90)
                    return GetBeamSection().b;
                else
                    return GetBeamSection().a;
            }
            else
            {
                return GetBeamSection().d;
            }
        }

        /// <summary>
        /// Centre offset of the slotted plate from the bolt-group origin. Example: plate length
        /// 300, 3 columns at 75 and LeH 40 give 150 − 150 − 80 = −80.
        /// </summary>
        protected double SlottedPlateLongitudinalEccentricity()
        {
            return DrawingInfo.BoltedPlateLength / 2.0 - BoltedLongitudinalSpan() - 2 * LeH;
        }

        /// <summary>
        /// Same rule applied to the cover-plate length. Example: cover 470, span 150, LeH 40 gives
        /// 235 − 230 = 5.
        /// </summary>
        protected double SlottedCoverPlateLongitudinalEccentricity()
        {
            return GetBoltedCoverPlateLength() / 2.0 - BoltedLongitudinalSpan() - 2 * LeH;
        }

        /// <summary>
        /// Same rule applied to one bolted length. Example: 230/2 − 150 − 80 = −115.
        /// </summary>
        protected double FillerPlateLongitudinalEccentricity()
        {
            return GetBoltedLength() / 2.0 - BoltedLongitudinalSpan() - 2 * LeH;
        }

        protected double TeeLongitudinalEccentricity()
        {
            return ConnectedMemberSetback;
        }

        /// <summary>
        /// Distance between the first and last bolt columns. One column gives 0; 4 columns at 75
        /// give 225.
        /// </summary>
        protected double BoltedLongitudinalSpan()
        {
            return (BoltsNCol - 1) * SpaH;
        }

        /// <summary>
        /// Grip stack the bolts pass through. Example with tp 20 and a 12 mm plate: a single plate
        /// gives 32, a forked pair gives 44, and the cover plates give the thicker packed side plus
        /// two covers. Any unknown detail throws InvalidOperationException.
        /// </summary>
        protected override double GetBoltLength()
        {
            switch (m_ConnectionType)
            {
                case HollowSectionEndConnectionType.Tee:
                case HollowSectionEndConnectionType.Slotted:
                case HollowSectionEndConnectionType.Flattened:
                    return GetSupportPlate().tp + DrawingInfo.GussetConnectedThickness;
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                    return GetSupportPlate().tp + 2 * DrawingInfo.GussetConnectedThickness;
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    return Math.Max(GetSupportPlate().tp + (2 * CoverPlatesThickness) + (2 * GetFillerThicknessCoverPlatesGussetSide()),
                                    DrawingInfo.GussetConnectedThickness + (2 * CoverPlatesThickness) + (2 * GetFillerThicknessCoverPlatesBraceSide()));
                default:
                    throw new InvalidOperationException("ConnectionType should be Tee or Slotted");
            }
        }

        /// <summary>
        /// Half of the matching grip stack, except for single-plate details, which use only half of
        /// tp. For cover plates it equals half of GetBoltLength's larger packed side.
        /// </summary>
        protected override double BoltLongitudinalOffset()
        {
            switch (m_ConnectionType)
            {
                case HollowSectionEndConnectionType.Tee:
                case HollowSectionEndConnectionType.Slotted:
                case HollowSectionEndConnectionType.Flattened:
                    return (GetSupportPlate().tp + 0.0) / 2.0;
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                    return (GetSupportPlate().tp + 2 * DrawingInfo.GussetConnectedThickness) / 2.0;
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    return Math.Max(GetSupportPlate().tp / 2.0 + CoverPlatesThickness + GetFillerThicknessCoverPlatesGussetSide(), DrawingInfo.GussetConnectedThickness / 2.0 + CoverPlatesThickness + GetFillerThicknessCoverPlatesBraceSide());
                default:
                    throw new InvalidOperationException("ConnectionType should be Tee or Slotted");
            }
        }

        /// <summary>
        /// Built on first read from the current fields and helpers, including BraceWidth,
        /// GetBoltedLength and GetBoltedPlateWidth, so the beam section and bolt layout must
        /// already be set. Later changes to the connection type, welds or thicknesses do not reach
        /// the cached copy.
        /// </summary>
        protected HollowSectionBoltedConnectorInfo DrawingInfo
        {
            get
            {
                if (m_DrawingInfo == null)
                {
                    m_DrawingInfo = new HollowSectionBoltedConnectorInfo(m_TeeSection as SectionT,
                                                                        BraceWidth(),
                                                                        BraceDepth(),
                                                                        GetBeamSection().T,
                                                                        TeeStemPlateThickness,
                                                                        TeeFlangePlateThickness,
                                                                        m_EndPlateThickness,
                                                                        m_TeeConnectorType,
                                                                        m_Weld,
                                                                        m_WeldSize,
                                                                        m_TeeStemFlangeWeldSize,
                                                                        m_ConnectionType,
                                                                        m_SlottedPlateWeldLength,
                                                                        GetBoltedLength(),
                                                                        GetBoltedPlateWidth(),
                                                                        GetBoltedTeePlateTransversalWidth(),
                                                                        m_ConnectedMemberSetback);
                }

                return m_DrawingInfo.Value;
            }
        }

        //Bolted length when there is no CoverPlates
        private double GetBoltedLength()
        {
            return BoltedLongitudinalSpan() + 2 * LeH;
        }

        /// <summary>
        /// Depth of a rolled tee left for bolting after the flange and the setback. Example: d 200,
        /// tf 15, setback 25 gives 160.
        /// </summary>
        private double GetRolledTeeEndConnectionAvailableDepth()
        {
            return TeeSection.d - TeeSection.tf - m_ConnectedMemberSetback;
        }

        /// <summary>
        /// A built-up cover-plate stem covers the bolted length plus the setback. Example: 230 + 25
        /// = 255.
        /// </summary>
        private double GetBuiltUpTeeStemLength()
        {
            return GetBoltedLength() + ConnectedMemberSetback;
        }

        /// <summary>
        /// Only cover-plate details have a cover length: two bolted lengths plus the splice gap,
        /// for example 2·230 + 10 = 470. Every other detail throws ArgumentException.
        /// </summary>
        protected double GetBoltedCoverPlateLength()
        {
            switch (m_ConnectionType)
            {
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    return 2 * (GetBoltedLength()) + CoverPlatesSpliceGap;

                case HollowSectionEndConnectionType.Tee:
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                case HollowSectionEndConnectionType.Slotted:
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                case HollowSectionEndConnectionType.Flattened:
                default:
                    throw new ArgumentException("Invalid connector type");
            }
        }

        /// <summary>
        /// After the base fills the beam plate, its width is replaced with the width computed by
        /// GetBoltedPlateWidth.
        /// </summary>
        protected override void FillBeamPlate()
        {
            base.FillBeamPlate();
            BeamPlate.b = BoltedPlateWidth;
        }

        /// <summary>
        /// The base plates come first, then this detail's plates, then its welds. Both added groups
        /// read the current fields directly rather than only the cached snapshot.
        /// </summary>
        protected override void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
        {
            base.AddBasicPlatesElement(ConnectionElementList);
            AddEndPlatesElements(ConnectionElementList);
            AddEndConnectorWelds(ConnectionElementList);
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Only the brace rotation is fixed here. Everything else keeps its default until the
        /// properties are set, which must happen before DrawingInfo is first read.
        /// </summary>
        public BoltedRoundPlateConnector(TGenericPlate BeamPlate, TGenericPlate SupportPlate, double BraceRotation)
            : base(BeamPlate, SupportPlate)
        {
            m_BraceRotation = BraceRotation;
        }

        /// <summary>
        /// A rolled tee is limited by its available depth. Example: bolted length 230 and available
        /// depth 160 give 160. Every other detail uses the full bolted length; an unknown tee type
        /// or detail throws.
        /// </summary>
        public override double GetLengthOnGusset()
        {
            switch (m_ConnectionType)
            {
                case HollowSectionEndConnectionType.Tee:
                    switch (m_TeeConnectorType)
                    {
                        case EndTeeConnectorType.Rolled:
                            return Math.Min(GetBoltedLength(), GetRolledTeeEndConnectionAvailableDepth());
                        case EndTeeConnectorType.Builtup:
                            return GetBoltedLength();
                        default:
                            throw new ArgumentException("Not supported tee type");
                    }
                case HollowSectionEndConnectionType.Slotted:
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                case HollowSectionEndConnectionType.Flattened:
                    return GetBoltedLength();
                default:
                    throw new InvalidOperationException("Not supported connector, should be Tee or Sloted");
            }
        }

        /// <summary>
        /// Draws only when the brace is a rectangular or circular hollow section; otherwise nothing
        /// is drawn. The frame is rotated into the gusset plane and moved by half of (tp + plate
        /// thickness). The cover-plate details undo that move because their routines centre on the
        /// support plate. The include flags are passed only to the base bolt view.
        /// </summary>
        public override void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
        {
            if (GetBeamSection() as SectionHSSRect != null || GetBeamSection() as SectionHSSCirc != null)

            {
                //Reference axis X-Y at the left side of the brace (X-Y at the middle of the stem)
                d3d.PushMatrix();

                //Draw the gusset connection elements
                d3d.RotateAboutX(90);
                d3d.RotateAboutZ(-90);
                d3d.Translate((GetSupportPlate().tp + DrawingInfo.GussetConnectedThickness) / 2.0, 0, 0.0);
                switch (m_ConnectionType)
                {
                    case HollowSectionEndConnectionType.Tee:
                        DrawTeeTypeConnector(d3d);
                        break;

                    case HollowSectionEndConnectionType.Slotted:
                        DrawSlottedPlateConnector(d3d);
                        break;

                    case HollowSectionEndConnectionType.SlottedWithForkPlates:
                        DrawSlottedWithForkPlateConnector(d3d);
                        break;

                    case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                        {
                            d3d.Translate(-(GetSupportPlate().tp + DrawingInfo.GussetConnectedThickness) / 2.0, 0, 0.0);
                            DrawSlottedWithCoverPlateConnector(d3d);
                        }
                        break;

                    // The forked tee routine does not shift itself by the setback, so the shift is
                    // applied here before it draws.
                    case HollowSectionEndConnectionType.TeeWithForkPlates:
                        d3d.Translate(0.0, TeeLongitudinalEccentricity(), 0.0);
                        DrawTeeWithForkPlatesConnector(d3d);
                        break;

                    case HollowSectionEndConnectionType.TeeWithCoverPlates:
                        {
                            d3d.Translate(-(GetSupportPlate().tp + DrawingInfo.GussetConnectedThickness) / 2.0, 0, 0.0);
                            DrawTeeWithCoverPlatesConnector(d3d);
                        }
                        break;

                    case HollowSectionEndConnectionType.Flattened:
                        DrawFlattenedConnector(d3d);
                        break;

                    default:
                        throw new InvalidOperationException("ConnectionType should be Tee or Slotted");
                }
                d3d.PopMatrix();
                // Runs after the pop, in the caller's frame. The cover-plate details draw their
                // own pair of bolt groups across the splice; all other details use the base
                // class's bolt view.
                switch (m_ConnectionType)
                {
                    case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    case HollowSectionEndConnectionType.TeeWithCoverPlates:
                        {
                            DrawBoltGroupsForConnectorWithCoverPlates(d3d);
                            break;
                        }
                    default:
                        {
                            base.DrawSupportPointView(d3d, IncludeSupportSide, IncludeBeamSide);
                            break;
                        }
                }
            }
        }
        #endregion

        #region "getters setters"
        /// <summary>
        /// Changing this after DrawingInfo has been built does not update the snapshot's connector
        /// type.
        /// </summary>
        public HollowSectionEndConnectionType ConnectionType
        {
            get { return m_ConnectionType; }
            set { m_ConnectionType = value; }
        }

        public EndTeeConnectorType TeeConnectorType
        {
            get { return m_TeeConnectorType; }
            set { m_TeeConnectorType = value; }
        }

        public Section TeeSection
        {
            get { return m_TeeSection; }
            set { m_TeeSection = value; }
        }

        /// <summary>
        /// Half-thickness of the plate the brace centres on: a built-up stem, a rolled web (tw) or
        /// the slotted end plate. Forked, cover-plate and flattened details give 0; any other value
        /// falls back to the full end plate thickness.
        /// </summary>
        public double HorizontalDrawingEccentricity
        {
            get
            {
                switch (ConnectionType)
                {
                    case HollowSectionEndConnectionType.Tee:
                        if (DrawingInfo.TeeConnectorType == EndTeeConnectorType.Builtup)
                            return TeeStemPlateThickness / 2.0;
                        else
                            return TeeSection.tw / 2.0;
                    case HollowSectionEndConnectionType.Slotted:
                        return EndPlateThickness / 2.0;
                    case HollowSectionEndConnectionType.TeeWithForkPlates:
                    case HollowSectionEndConnectionType.SlottedWithForkPlates:
                    case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    case HollowSectionEndConnectionType.Flattened:
                        return 0;
                    default:
                        return EndPlateThickness;
                }
            }
        }
        /// <summary>
        /// Distance along the brace from the connector to the brace start in drawings. Tees add the
        /// flange thickness, and cover-plate details add the bolted length and splice gap. Example
        /// for a flattened end: bolted 230 and drawing length 300 give −115 − 150 = −265.
        /// </summary>
        public double LongitudinalDrawingEccentricity
        {
            get
            {
                switch (ConnectionType)
                {
                    case HollowSectionEndConnectionType.Tee:
                    case HollowSectionEndConnectionType.TeeWithForkPlates:
                        if (DrawingInfo.TeeConnectorType == EndTeeConnectorType.Builtup)
                            return ConnectedMemberSetback + TeeFlangeThickness;
                        else
                            return ConnectedMemberSetback + TeeSection.tf;
                    case HollowSectionEndConnectionType.Slotted:
                    case HollowSectionEndConnectionType.SlottedWithForkPlates:
                        return ConnectedMemberSetback;
                    case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                        return ConnectedMemberSetback + GetBoltedLength() + CoverPlatesSpliceGap;
                    case HollowSectionEndConnectionType.TeeWithCoverPlates:
                        return ConnectedMemberSetback + GetBoltedLength() + CoverPlatesSpliceGap + DrawingInfo.MemberConnectedThickness;
                    case HollowSectionEndConnectionType.Flattened:
                        return -GetBoltedLength() / 2.0 -BraceDrawingLength / 2.0;
                    default:
                        return EndPlateThickness;
                }
            }
        }

        public double TeeStemPlateThickness
        {
            get { return m_TeeStemPlateThickness; }
            set { m_TeeStemPlateThickness = value; }
        }

        /// <summary>
        /// Read only by GetBraceWeldClearance, and only when TeeConnectionBehavior is AS.
        /// </summary>
        public double EndConnectorBraceWeldClearance { get; set; }

        public TeeConnectionDesignType TeeConnectionBehavior { get; set; }

        public double TeeFlangePlateThickness
        {
            get { return m_TeeFlangePlateThickness; }
            set { m_TeeFlangePlateThickness = value; }
        }

        public Weld Weld
        {
            get { return m_Weld; }
            set { m_Weld = value; }
        }

        public double WeldSize
        {
            get { return m_WeldSize; }
            set { m_WeldSize = value; }
        }

        public double TeeStemFlangeWeldSize
        {
            get { return m_TeeStemFlangeWeldSize; }
            set { m_TeeStemFlangeWeldSize = value; }
        }

        public WeldTypeDraw TeeStemFlangeWeldType
        {
            get { return m_teeStemFlangeWeldType; }
            set { m_teeStemFlangeWeldType = value; }
        }

        public int WeldD
        {
            get { return m_WeldD; }
            set { m_WeldD = value; }
        }

        public double EndPlateThickness
        {
            get { return m_EndPlateThickness; }
            set { m_EndPlateThickness = value; }
        }

        public PlateComponentType EndPlateComponentType { get; set; }

        public bool WeldReturn { get; set; }

        /// <summary>
        /// Recomputed on each read, unlike DrawingInfo.BoltedPlateWidth, which keeps the value from
        /// the first build.
        /// </summary>
        public double BoltedPlateWidth
        {
            get { return GetBoltedPlateWidth(); }
        }

        public double BoltedLength
        {
            get { return GetBoltedLength(); }
        }

        /// <summary>
        /// Returns MemberConnectedLength from the cached snapshot, so it reflects the values at the
        /// time DrawingInfo was first built.
        /// </summary>
        public double BoltedTeePlateTransversalWidth
        {
            get { return DrawingInfo.MemberConnectedLength; }
        }

        public Material EndPlateMaterial { get; set; }

        public Material EndTeeConnectorMaterial { get; set; }

        public double ConnectedMemberSetback
        {
            get
            {
                return m_ConnectedMemberSetback;
            }

            set
            {
                m_ConnectedMemberSetback = value;
            }
        }

        public double SlottedPlateWeldLength
        {
            get
            {
                return m_SlottedPlateWeldLength;
            }

            set
            {
                m_SlottedPlateWeldLength = value;
            }
        }

        public double CoverPlatesSpliceGap { get; set; }

        public double CoverPlatesThickness { get; set; }

        public Material CoverPlateMaterial { get; set; }

        public PlateComponentType CoverPlateComponentType { get; set; }

        public HoleTypes CoverPlateHoleType { get; set; }

        public SlotDirection CoverPlateSlotDirection { get; set; }

        /// <summary>
        /// Plate thickness plus half the support plate thickness. Example: 12 + 20/2 = 22.
        /// </summary>
        public double GussetEccentricity
        {
            get { return DrawingInfo.GussetConnectedThickness + GetSupportPlate().tp / 2.0; }
        }

        /// <summary>
        /// Length of brace drawn beyond the connector. Tee and flattened details use 1.5 × the
        /// larger cross-section dimension, so 200×100 gives 300. Slotted details use 1.2 × the
        /// larger of that dimension and the weld length, so a 250 weld gives 300. Any other value
        /// throws ArgumentException.
        /// </summary>
        public double BraceDrawingLength
        {
            get
            {
                switch (m_ConnectionType)
                {
                    case HollowSectionEndConnectionType.Tee:
                    case HollowSectionEndConnectionType.TeeWithForkPlates:
                    case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    case HollowSectionEndConnectionType.Flattened:
                        return Math.Max(BraceDepth(), BraceWidth()) * 1.5;
                    case HollowSectionEndConnectionType.Slotted:
                    case HollowSectionEndConnectionType.SlottedWithForkPlates:
                    case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                        return Math.Max(Math.Max(BraceDepth(), BraceWidth()), DrawingInfo.MemberWeldLength) * 1.2;
                    default:
                        throw new ArgumentException("Invalid connection type");
                }
            }
        }

        public double TabPlateBucklingLength
        {
            get { return GetBoltedTabPlateBucklingLength(); }
        }

        /// <summary>
        /// Reads the plate width cached in DrawingInfo, not the live GetBoltedPlateWidth.
        /// </summary>
        public double MemberConnectedLength
        {
            get
            {
                return DrawingInfo.BoltedPlateWidth;
            }
        }

        /// <summary>
        /// A rolled tee takes tf from the tee section, a built-up tee takes the flange plate field,
        /// and any other tee type throws ArgumentException.
        /// </summary>
        public double TeeFlangeThickness
        {
            get
            {
                switch (m_TeeConnectorType)
                {
                    case EndTeeConnectorType.Rolled:
                        return m_TeeSection.tf;
                    case EndTeeConnectorType.Builtup:
                        return m_TeeFlangePlateThickness;
                    default:
                        throw new ArgumentException();
                }
            }
        }

        /// <summary>
        /// Twice the brace wall thickness, for example 2·5 = 10.
        /// </summary>
        public double HSSFlattenedEndThickness
        {
            get { return GetHSSFlattenedEndThickness(); }
        }

        public double BraceThickness
        {
            get { return GetBeamSection().T; }
        }

        /// <summary>
        /// Derived from BraceDepth, so for a rectangular brace it depends on the brace rotation.
        /// </summary>
        public double HSSFlattenedEndWidth
        {
            get { return GetHSSFlattenedEndWidth(); }
        }

        public double FlattenedEndClearance { get; set; }
        #endregion
    }
}
