using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Database;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Definitions.Graphics;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// Extends SteelFrameJoint with the state of a beam end welded to a plate that is bolted or
    /// welded to the support. Most methods read the sections through BeamSection and SupportSection
    /// without null checks, so both need to be assigned first.
    /// </summary>
    public class SimpleEndPlateJoint : SteelFrameJoint
    {

        #region Private Members
        /// <summary>
        /// Beam section, material, slope and skew live here; the Get/Set helpers and the public
        /// properties read and write its members directly.
        /// </summary>
        SteelFrameConnectionElements.RBeamMemberData m_beam;
        /// <summary>
        /// Support section, material and PositionType; PositionType selects the branch in most
        /// geometry, drawing and report switches.
        /// </summary>
        SteelFrameConnectionElements.RSupportMemberData m_support;
        /// <summary>
        /// Cope depths and lengths, written by AdjustBeamCoped and by the cope properties, and
        /// copied into TCoped and RCope for drawings and checks.
        /// </summary>
        SteelFrameConnectionElements.RCopedData m_copeData;
        /// <summary>
        /// Hole type and slot direction on the support side, exposed through SupportHoleType and
        /// SupportVertSlot.
        /// </summary>
        SteelFrameConnectionElements.RBoltHoleData m_supportHoleData;
        SteelFrameConnectionElements.RBoltHoleData m_plateHoleData;
        /// <summary>
        /// Girder alignment; it has effect only when SupportPositionType is BeamToGirder, through
        /// GetVerticalDifference and GetBeamVerticalEccentricityForDrawing.
        /// </summary>
        SteelFrameConnectionElements.GirderBeamAlignment m_centeredMembers;
        /// <summary>
        /// Top, center or bottom placement of a partial-depth plate; GetCalculatedDisTopEdge and
        /// GetVerticalTranslate switch on it and throw for any other value.
        /// </summary>
        SteelFrameConnectionElements.ConnectionPosition m_connectionPosition;
        ConnectionTypes m_supportConnectionType;
        ConnectionTypes m_beamConnectionType;
        bool m_hasOppositeBeam;
        /// <summary>
        /// When set, GetSupportVerticalEccentricityForDrawing returns a nonzero shift for the
        /// support drawing, and the DXF members drawer receives the flag as well.
        /// </summary>
        bool m_isColumnEnd;
        /// <summary>
        /// Switches the plate to the beam's full sloped depth plus two flush extensions, skips the
        /// fit-in-beam check and makes GetVerticalTranslate ignore PosOfConnection.
        /// </summary>
        bool m_fullDepthEndPlate;
        /// <summary>
        /// Plate length and width set by the connection (its own L and B inputs, or the length the
        /// design welds); while unset they follow from the bolt pattern as below.
        /// </summary>
        double? m_endPlateLength;
        double? m_endPlateWidth;
        /// <summary>
        /// Sideways offset of beam and plate; it shifts the plate's z range in GetLimits and the
        /// beam's z range in Drawing3DLimits.
        /// </summary>
        double m_horizontalEccentricity;
        /// <summary>
        /// Used only with GirderBeamAlignment.Custom, where it is subtracted from the top-aligned
        /// offset.
        /// </summary>
        double m_distTopGirder;
        /// <summary>
        /// Minimum top edge distance for a top-located plate when UseBoltDistanceToLocateAngle is
        /// false.
        /// </summary>
        double m_distTopEdge;
        Material m_plateMaterial;
        double m_plateThickness;
        /// <summary>
        /// Added once above and once below in the full-depth plate length; partial-depth plate
        /// lengths do not include it.
        /// </summary>
        double m_flushExtension;
        Weld m_beamWebWeld;
        /// <summary>
        /// A single size serves the top flange, bottom flange and web weld records and the
        /// beam-side weld group.
        /// </summary>
        double m_beamWebWeldSize;
        Bolt m_bolts;
        int m_boltsNrow;
        int m_boltsNcol;
        double m_boltsHorizontalSpacing;
        /// <summary>
        /// Passed through to EndPlateDrawingInfo for drawing.
        /// </summary>
        double m_firstBoltBeamFlangeDistance;
        double m_boltsSpaV;
        double m_plateLeV;
        double m_plateLeH;
        /// <summary>
        /// Gap between beam end and support; it shortens every computed cope length and is passed
        /// to the members compatibility check.
        /// </summary>
        double m_setBack;
        /// <summary>
        /// Chooses tfTop or tfBot as the connected thickness for column flange joints and is passed
        /// to the support drawing data.
        /// </summary>
        SteelFrameConnectionElements.BuiltUpIFlangePosition m_supportFlangePosition;
        /// <summary>
        /// Passed with the beam section into SectionIInfo and the beam drawing data for built-up
        /// sections.
        /// </summary>
        SteelFrameConnectionElements.BuiltUpIFlangePosition m_beamFlangePosition;
        PlateComponentType m_plateComponentType;
        #endregion Private Members

        #region Private Gets and Sets

        /// <summary>
        /// These getters read straight through to the member data and fields; the plate length and
        /// width are the only derived values among them.
        /// </summary>
        private Section GetBeamSection() => m_beam.Section;
        private Section GetSupportSection() => m_support.Section;
        private Material GetSupportMaterial() => m_support.Material;
        private Material GetBeamMaterial() => m_beam.Material;
        private double GetSlopeAngle() => m_beam.SlopeAngle;
        private double GetSkewAngle() => m_beam.SkewAngle;
        private double GetTopCopeDepth() => m_copeData.TopCopeDepth;
        private double GetTopCopeLength() => m_copeData.TopCopeLength;
        private double GetBottomCopeDepth() => m_copeData.BottomCopeDepth;
        private double GetBottomCopeLength() => m_copeData.BottomCopeLength;
        private double GetEndPlateThickness() => m_plateThickness;
        /// <summary>
        /// A stored length wins; otherwise a full-depth plate follows the beam and a partial plate
        /// follows the bolt rows.
        /// </summary>
        private double GetEndPlateLength()
        {
            if (m_endPlateLength.HasValue)
                return m_endPlateLength.Value;

            if (m_fullDepthEndPlate)
            {
                // Example: d 12 at slope 0 with FlushExtensionDistance 1 gives 12 / 1 + 2 = 14. A
                // nonzero slope lengthens the first term through the divisor CosDeg(slope).
                return GetBeamSection().d / MathEx.CosDeg(GetSlopeAngle()) + 2.0 * GetFlushExtensionDistance();
            }
            else
            {
                // Two vertical edge distances plus the gaps between rows. Example: LeV 1.5, 3
                // rows, SpaV 3 gives 1.5 * 2 + 2 * 3 = 9; with one row the plate is just 2 * LeV.
                return GetEndPlateSupportLeV() * 2 + (GetEndPlateSupportNrow() - 1) * GetEndPlateSupportSpaV();
            }
        }
        /// <summary>
        /// Without a stored width, it is two horizontal edge distances plus one horizontal spacing,
        /// so Ncol does not enter. Example: LeH 1.5 and SpaH 5.5 give 8.5.
        /// </summary>
        private double GetEndPlateWidth() => m_endPlateWidth ?? GetEndPlateSupportLeH() * 2 + GetEndPlateSupportSpaH();
        private Material GetEndPlateMaterial() => m_plateMaterial;
        private double GetFlushExtensionDistance() => m_flushExtension;
        private Weld GetWeldBeam() => m_beamWebWeld;
        private double GetBeamWeldSize() => m_beamWebWeldSize;
        private Bolt GetBoltsSupport() => m_bolts;
        private int GetEndPlateSupportNrow() => m_boltsNrow;
        private int GetEndPlateSupportNcol() => m_boltsNcol;
        private double GetEndPlateSupportSpaH() => m_boltsHorizontalSpacing;
        private double GetInnerTopBoltBeamFlangeDistance() => m_firstBoltBeamFlangeDistance;
        private double GetEndPlateSupportSpaV() => m_boltsSpaV;
        private double GetEndPlateSupportLeV() => m_plateLeV;
        private double GetEndPlateSupportLeH() => m_plateLeH;
        private HoleTypes GetSupportHoleType() => m_supportHoleData.HoleType;
        private SlotDirection GetSupportVertSlot() => m_supportHoleData.VertSlot;
        private HoleTypes GetEndPlateSupportHoleType() => m_plateHoleData.HoleType;
        private SlotDirection GetEndPlateSupportVertSlot() => m_plateHoleData.VertSlot;
        private double GetSetBack() => m_setBack;

        /// <summary>
        /// Vertical extent of the beam end against which the plate is centred or placed at the
        /// bottom.
        /// </summary>
        private double GetBeamLengthOverSupport()
        {
            // Without a beam section the plate's own length is used, so a centred plate then gets
            // a top edge distance of 0.
            if (m_beam.Section == null)
            {
                return GetEndPlateLength();
            }
            else
            {
                // The sloped cut of the beam end: d divided by CosDeg of the slope.
                return m_beam.Section.d / MathEx.CosDeg(this.SlopeAngle);
            }
        }

        /// <summary>
        /// Distance from the top of the beam end down to the plate's top edge; GetLimits and the
        /// plate drawing info both rely on it.
        /// </summary>
        public double GetCalculatedDisTopEdge()
        {
            switch (this.PosOfConnection)
            {
                case ConnectionPosition.TopLocated:
                    if (this.UseBoltDistanceToLocateAngle)
                    {
                        // With UseBoltDistanceToLocateAngle, the bolt distance less one vertical
                        // edge distance sets the top, but never less than kTop or the top cope
                        // depth. Example: bolt 4, LeV 1.5, kTop 1.25 and no cope give 2.5.
                        return Math.Max(this.BoltDistanceToTopBeamFlange - this.EndPlateSupportLeV, Math.Max(GetBeamSectionKTop(), this.TopCopeDepth));
                    }
                    // Example: DistTopEdge 3, kTop 1.25 and top cope 0 give 3; a top cope 4 deep
                    // would push it to 4.
                    return Math.Max(GetBeamSectionKTop(), Math.Max(m_distTopEdge, m_copeData.TopCopeDepth));
                case ConnectionPosition.CenterLocated:
                   // Centres the plate on the beam end. Example: d 12 at slope 0 and a plate 9
                   // long give (12 - 9) / 2 = 1.5.
                   return (GetBeamLengthOverSupport() - this.EndPlateLength) / 2.0;
                case ConnectionPosition.BottomLocated:
                    // Puts the plate's lower edge kBot or the bottom cope depth above the beam's
                    // lower end. Example: 12 - (max(1.25, 0) + 9) = 1.75.
                    return GetBeamLengthOverSupport() - (Math.Max(GetBeamSectionKBot(), m_copeData.BottomCopeDepth) + this.EndPlateLength);
                default: throw new InvalidOperationException("Invalid connector position");
            }
        }

        private double GetBeamSectionKTop()
        {
            if (BeamSection.Shape != SectionShapes.I)
            {
                return BeamSection.k;
            }
            else
            {
                return BeamSection.kTop;
            }
        }

        private double GetBeamSectionKBot()
        {
            if (BeamSection.Shape != SectionShapes.I)
            {
                return BeamSection.k;
            }
            else
            {
                return BeamSection.kBot;
            }
        }

        private double GetBeamSectionBfTop()
        {
            if (BeamSection.Shape != SectionShapes.I)
            {
                return BeamSection.bf;
            }
            else
            {
                return BeamSection.bfTop;
            }
        }

        private double GetBeamSectionBfBot()
        {
            if (BeamSection.Shape != SectionShapes.I)
            {
                return BeamSection.bf;
            }
            else
            {
                return BeamSection.bfBot;
            }
        }

        /// <summary>
        /// Setters write into the beam, support and cope member data, so the public properties and
        /// the getters share one copy of each value.
        /// </summary>
        private void SetBeamSection(Section value) => m_beam.Section = value;
        private void SetSupportSection(Section value) => m_support.Section = value;
        private void SetBeamMaterial(Material value) => m_beam.Material = value;
        private void SetSupportMaterial(Material value) => m_support.Material = value;
        private void SetSlopeAngle(double value) => m_beam.SlopeAngle = value;
        private void SetSkewAngle(double value) => m_beam.SkewAngle = value;
        private void SetTopCopeDepth(double value) => m_copeData.TopCopeDepth = value;
        private void SetTopCopeLength(double value) => m_copeData.TopCopeLength = value;
        private void SetBottomCopeDepth(double value) => m_copeData.BottomCopeDepth = value;
        private void SetBottomCopeLength(double value) => m_copeData.BottomCopeLength = value;
        private void SetEndPlateThickness(double value) => m_plateThickness = value;
        private void SetEndPlateMaterial(Material value) => m_plateMaterial = value;
        private void SetFlushExtensionDistance(double value) => m_flushExtension = value;
        private void SetWeldBeam(Weld value) => m_beamWebWeld = value;
        private void SetBeamWeldSize(double value) => m_beamWebWeldSize = value;
        private void SetBoltsSupport(Bolt value) => m_bolts = value;
        private void SetEndPlateSupportNrow(int value) => m_boltsNrow = value;
        private void SetEndPlateSupportNcol(int value) => m_boltsNcol = value;
        private void SetEndPlateSupportSpaH(double value) => m_boltsHorizontalSpacing = value;
        private void SetInnerTopBoltBeamFlangeDistance(double value) => m_firstBoltBeamFlangeDistance = value;
        private void SetEndPlateSupportSpaV(double value) => m_boltsSpaV = value;
        private void SetEndPlateSupportLeV(double value) => m_plateLeV = value;
        private void SetEndPlateSupportLeH(double value) => m_plateLeH = value;
        private void SetSupportHoleType(HoleTypes value) => m_supportHoleData.HoleType = value;
        private void SetSupportVertSlot(SlotDirection value) => m_supportHoleData.VertSlot = value;
        private void SetEndPlateSupportHoleType(HoleTypes value) => m_plateHoleData.HoleType = value;
        private void SetEndPlateSupportVertSlot(SlotDirection value) => m_plateHoleData.VertSlot = value;
        private void SetSetBack(double value) => m_setBack = value;

        #endregion Private Gets and Sets

        #region Geometry Helpers

        /// <summary>
        /// A beam framing into a girder or a column web counts as inside the support.
        /// </summary>
        private bool IsBeamInsideSupport()
        {
            if (this.SupportPositionType == JointType.BeamToGirder || this.SupportPositionType == JointType.BeamToColumnWeb)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// How far a support flange reaches past half of tw, taken from the wider of the two
        /// flanges.
        /// </summary>
        private double GetSupportFlangeFreeLength()
        {
            if (SupportSection.Shape != SectionShapes.I)
            {
                // Non-I supports have no flange to clear.
                return MathEx.INFINITE;
            }
            switch (this.SupportPositionType)
            {
                case JointType.BeamToGirder:
                case JointType.BeamToColumnWeb:
                    // Example: bfTop 10, bfBot 8 and tw 0.5 give max(5, 4) - 0.25 = 4.75.
                    return Math.Max(SupportSection.bfTop / 2.0, SupportSection.bfBot / 2.0) - SupportSection.tw / 2.0;
                case JointType.BeamToColumnFlange:
                    // A beam on the column flange meets the flange face, so nothing overhangs.
                    return 0;
                default:
                    // Column splice, column base and any other joint type are rejected.
                    throw new ArgumentException("Invalid support position type");
            }
        }

        /// <summary>
        /// This is 0 for beams inside a girder or column web. Otherwise it equals the flange free length, so the
        /// cope lengths below come out as 0.
        /// </summary>
        private double GetLengthToSupportFlanges()
        {
            double length = 0;
            if (IsBeamInsideSupport())
            {
                return length;
            }
            length = GetSupportFlangeFreeLength();
            return length;
        }

        /// <summary>
        /// Column web case: nothing is coped unless the wider beam flange exceeds the support's T
        /// by more than MathEx.ZERO.
        /// </summary>
        private void GetMinimumCopedBCWCoped(ref double dc1, ref double ct, ref double dc2, ref double cb)
        {
            if (Math.Max(GetBeamSectionBfTop(), GetBeamSectionBfBot()) > SupportSection.T + MathEx.ZERO)
            {
                // A column web counts as inside the support, so GetLengthToSupportFlanges is 0 and
                // the length is the flange free length less the setback, floored at 0. Example:
                // 4.75 - 0.5 = 4.25. Top and bottom get the same length.
                ct = Math.Max(0, GetSupportFlangeFreeLength() - GetLengthToSupportFlanges() - m_setBack);
                cb = Math.Max(0, GetSupportFlangeFreeLength() - GetLengthToSupportFlanges() - m_setBack);
                // A depth is set only where its length is positive, so a setback at least as long
                // as the flange overhang leaves both depths at 0 and nothing is coped.
                if (ct > MathEx.ZERO)
                {
                    dc1 = GetBeamSectionKTop();
                }
                if (cb > MathEx.ZERO)
                {
                    dc2 = GetBeamSectionKBot();
                }
            }
        }

        /// <summary>
        /// For a girder, the cope depth is how far the beam flange reaches past the girder's clear
        /// web region, measured from the top or the bottom. The vertical alignment offset of the
        /// beam is included. Example: top aligned, girder Depth 24, T 21, beam Depth =
        /// d = 12 gives dc1 = 6 + 6 - 10.5 = 1.5.
        /// </summary>
        private void GetMinimumCopedBGCoped(ref double dc1, ref double ct, ref double dc2, ref double cb)
        {
            // dc2 mirrors dc1 with the offset negated, so raising the beam toward the girder top
            // grows the top cope and shrinks the bottom one. With the summary's top-aligned
            // numbers, dc2 = -6 + 6 - 10.5 is floored to 0, so there is no bottom cope.
            dc1 = Math.Max(0, GetVerticalDifference() + BeamSection.d / 2.0 - SupportSection.T / 2.0);
            dc2 = Math.Max(0, -GetVerticalDifference() + BeamSection.d / 2.0 - SupportSection.T / 2.0);
            // Lengths follow the same free length minus setback rule as the column web case, but
            // only at the ends that need a depth.
            if (dc1 > MathEx.ZERO)
            {
                ct = Math.Max(0, GetSupportFlangeFreeLength() - GetLengthToSupportFlanges() - m_setBack);
            }
            if (dc2 > MathEx.ZERO)
            {
                cb = Math.Max(0, GetSupportFlangeFreeLength() - GetLengthToSupportFlanges() - m_setBack);
            }
        }

        /// <summary>
        /// Starts all four outputs at 0. BeamToColumnFlange and any other type keep them there, so
        /// AdjustBeamCoped leaves the copes as they are.
        /// </summary>
        private void GetMinimumCoped(out double dc1, out double ct, out double dc2, out double cb)
        {
            dc1 = 0;
            ct = 0;
            dc2 = 0;
            cb = 0;
            switch (this.SupportPositionType)
            {
                case JointType.BeamToGirder:
                    GetMinimumCopedBGCoped(ref dc1, ref ct, ref dc2, ref cb);
                    break;
                case JointType.BeamToColumnWeb:
                    GetMinimumCopedBCWCoped(ref dc1, ref ct, ref dc2, ref cb);
                    break;
            }
        }

        private void AdjustBeamCoped()
        {
            if (SupportSection == null || BeamSection == null || SupportSection.Shape != SectionShapes.I)
            {
                return;
            }
            if (BeamSection.Shape != SectionShapes.I && BeamSection.Shape != SectionShapes.C)
            {
                return;
            }
            GetMinimumCoped(out double dc1, out double ct, out double dc2, out double cb);
            // A positive minimum replaces the current top cope depth, and the length becomes ct
            // plus 0.5 times GlobalUnitSystem.Length.In, e.g. 4.25 plus that half unit. Zero
            // minimums leave copes set by hand untouched.
            if (dc1 > MathEx.ZERO)
            {
                TopCopeDepth = dc1;
                TopCopeLength = ct + 0.5 * GlobalUnitSystem.Length.In;
            }
            if (dc2 > MathEx.ZERO)
            {
                BottomCopeDepth = dc2;
                BottomCopeLength = cb + 0.5 * GlobalUnitSystem.Length.In;
            }
        }

        /// <summary>
        /// How far a bottom cope reaches past kBot measured on the slope; 0 when there is no cope.
        /// Example: cope 2, kBot 1.25 and slope 0 give 0.75.
        /// </summary>
        private double GetVerticalTranslateDueBottomCopeDepth()
        {
            if (MathEx.IsZero(BottomCopeDepth))
            {
                return 0;
            }
            return BottomCopeDepth - GetBeamSectionKBot() / MathEx.CosDeg(SlopeAngle);
        }

        /// <summary>
        /// Same measure for the top cope against kTop.
        /// </summary>
        private double GetVerticalTranslateDueTopCopeDepth()
        {
            if (MathEx.IsZero(TopCopeDepth))
            {
                return 0;
            }
            return TopCopeDepth - GetBeamSectionKTop() / MathEx.CosDeg(SlopeAngle);
        }

        /// <summary>
        /// The largest of the top edge rule, the sloped kTop and the top cope depth;
        /// GetVerticalTranslate uses it as the drop of a top-located plate from the beam top.
        /// </summary>
        private double GetMaxDistanceBetweenEdgeTopAndCopeDepthAndKdimension()
        {
            if (UseBoltDistanceToLocateAngle)
            {
                return MathEx.Max(new[] { BoltDistanceToTopBeamFlange - EndPlateSupportLeV, GetBeamSectionKTop() / MathEx.CosDeg(SlopeAngle), TopCopeDepth });
            }
            return MathEx.Max(new[] { DistTopEdge, GetBeamSectionKTop() / MathEx.CosDeg(SlopeAngle), TopCopeDepth });
        }

        /// <summary>
        /// Offset of the plate centre from the beam centre line for drawing, plus the girder
        /// alignment offset; positive values point toward the top.
        /// </summary>
        private double GetVerticalTranslate()
        {
            if (FullDepthEndPlate)
            {
                // A full-depth plate stays centred on the beam, so only the alignment offset
                // remains.
                return 0 + GetBeamVerticalEccentricityForDrawing();
            }
            switch (PosOfConnection)
            {
                case ConnectionPosition.BottomLocated:
                    // Example: d 12, kTop and kBot 1.25, slope 0, plate 9, no cope: -(12 - 2.5) /
                    // 2 + 4.5 = -0.25. The plate's lower edge then lands at -4.75, which is kBot
                    // above -d/2. A bottom cope raises it by
                    // GetVerticalTranslateDueBottomCopeDepth.
                    return -(BeamSection.d - GetBeamSectionKTop() - GetBeamSectionKBot()) / MathEx.CosDeg(SlopeAngle) / 2.0 + EndPlateLength / 2.0 + GetVerticalTranslateDueBottomCopeDepth() + GetBeamVerticalEccentricityForDrawing();
                case ConnectionPosition.CenterLocated:
                    return 0 + GetBeamVerticalEccentricityForDrawing();
                case ConnectionPosition.TopLocated:
                    // Example: d 12, slope 0, plate 9 and a drop of 3 give 6 - 4.5 - 3 = -1.5,
                    // putting the plate top 3 below d/2.
                    return BeamSection.d / MathEx.CosDeg(SlopeAngle) / 2.0 - EndPlateLength / 2.0 - GetMaxDistanceBetweenEdgeTopAndCopeDepthAndKdimension() + GetBeamVerticalEccentricityForDrawing();
                default:
                    throw new ArgumentException("Invalid connection position");
            }
        }

        /// <summary>
        /// Thickness of the support part the plate bears on, passed to the 3D and DXF connector
        /// drawings.
        /// </summary>
        private double GetConnectedMemberThickness()
        {
            // HSS_RECT is checked first, so it uses T whatever the joint type.
            if (GetSupportSection().Shape == SectionShapes.HSS_RECT)
            {
                return GetSupportSection().T;
            }
            if (SupportPositionType == JointType.BeamToColumnFlange)
            {
                // Built-up columns pick the flange thickness from SupportFlangePosition.
                if (m_supportFlangePosition == BuiltUpIFlangePosition.TopFlange)
                {
                    return GetSupportSection().tfTop;
                }
                return GetSupportSection().tfBot;
            }
            return GetSupportSection().tw;
        }

        /// <summary>
        /// Drawing offset of the beam within a girder. Example: girder d 24 and beam d 12 give 6
        /// for Top, and 4 for Custom with DistTopGirder 2. It matches GetVerticalDifference but
        /// uses d instead of Depth and returns 0 for an unknown alignment.
        /// </summary>
        private double GetBeamVerticalEccentricityForDrawing()
        {
            if (SupportPositionType != JointType.BeamToGirder)
            {
                return 0;
            }
            switch (m_centeredMembers)
            {
                case GirderBeamAlignment.Centered:
                    return 0;
                case GirderBeamAlignment.Custom:
                    return (GetSupportSection().d - GetBeamSection().d) / 2.0 - m_distTopGirder;
                case GirderBeamAlignment.Top:
                    return (GetSupportSection().d - GetBeamSection().d) / 2.0;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// At a column end, shifts the support drawing by half its drawing length less half the
        /// plate (full depth) or less half the sloped beam cut. Example: SupportDrawingLength 30
        /// and a plate 14 long give 15 - 7 = 8.
        /// </summary>
        private double GetSupportVerticalEccentricityForDrawing()
        {
            if (IsColumnEnd)
            {
                if (m_fullDepthEndPlate)
                {
                    return GetSupportBeamJointGeometry().SupportDrawingLength / 2.0 - GetEndPlateLength() / 2.0;
                }
                return GetSupportBeamJointGeometry().SupportDrawingLength / 2.0 - GetBeamSection().d / MathEx.CosDeg(GetSlopeAngle()) / 2.0;
            }
            return 0;
        }

        #endregion Geometry Helpers

        #region Properties

        /// <summary>
        /// Gets or sets the Beam section, HSS, or profile
        /// </summary>
        public Section BeamSection
        {
            get { return GetBeamSection(); }
            set { SetBeamSection(value); }
        }

        /// <summary>
        /// Gets or sets the Support section, HSS, or profile
        /// </summary>
        public Section SupportSection
        {
            get { return GetSupportSection(); }
            set { SetSupportSection(value); }
        }

        /// <summary>
        /// Gets or sets the Beam Material
        /// </summary>
        public Material BeamMaterial
        {
            get { return GetBeamMaterial(); }
            set { SetBeamMaterial(value); }
        }

        /// <summary>
        /// Gets or sets the Support Material
        /// </summary>
        public Material SupportMaterial
        {
            get { return GetSupportMaterial(); }
            set { SetSupportMaterial(value); }
        }

        /// <summary>
        /// Gets or sets the Beam SlopeAngle
        /// </summary>
        public double SlopeAngle
        {
            get { return GetSlopeAngle(); }
            set { SetSlopeAngle(value); }
        }

        /// <summary>
        /// Gets or sets the Skew Angle
        /// </summary>
        public double SkewAngle
        {
            get { return GetSkewAngle(); }
            set { SetSkewAngle(value); }
        }

        /// <summary>
        /// Has the joint an opposite beam
        /// </summary>
        public bool HasOppositeBeam
        {
            get { return m_hasOppositeBeam; }
            set { m_hasOppositeBeam = value; }
        }

        /// <summary>
        /// Gets or sets the horizontal eccentricity
        /// </summary>
        public double HorizontalEccentricity
        {
            get { return m_horizontalEccentricity; }
            set { m_horizontalEccentricity = value; }
        }

        /// <summary>
        /// Gets or sets the Top Cope Depth
        /// </summary>
        public double TopCopeDepth
        {
            get { return GetTopCopeDepth(); }
            set { SetTopCopeDepth(value); }
        }

        /// <summary>
        /// Gets or sets the Top Cope Length
        /// </summary>
        public double TopCopeLength
        {
            get { return GetTopCopeLength(); }
            set { SetTopCopeLength(value); }
        }

        /// <summary>
        /// Gets or sets the Bottom Cope Depth
        /// </summary>
        public double BottomCopeDepth
        {
            get { return GetBottomCopeDepth(); }
            set { SetBottomCopeDepth(value); }
        }

        /// <summary>
        /// Gets or sets the Bottom Cope Length
        /// </summary>
        public double BottomCopeLength
        {
            get { return GetBottomCopeLength(); }
            set { SetBottomCopeLength(value); }
        }

        /// <summary>
        /// Center the beam to connector
        /// </summary>
        public GirderBeamAlignment CenteredMembers
        {
            get { return m_centeredMembers; }
            set { m_centeredMembers = value; }
        }

        /// <summary>
        /// Is the end plate connector located at column end?
        /// </summary>
        public bool IsColumnEnd
        {
            get { return m_isColumnEnd; }
            set { m_isColumnEnd = value; }
        }

        /// <summary>
        /// Gets or sets the distance between the top edge girder and connection
        /// </summary>
        public double DistTopGirder
        {
            get { return m_distTopGirder; }
            set { m_distTopGirder = value; }
        }

        /// <summary>
        /// Get or sets the position type (Beam-To-Girder, Beam-To-Column flange, Beam-To-Column web)
        /// </summary>
        public JointType SupportPositionType
        {
            // Held in the support data; several helpers throw for types other than BeamToGirder,
            // BeamToColumnWeb and BeamToColumnFlange.
            get { return m_support.PositionType; }
            set { m_support.PositionType = value; } 
        }

        /// <summary>
        /// Get or sets the support connection Type (Bolted, welded)
        /// </summary>
        public ConnectionTypes SupportConnectionType
        {
            get { return m_supportConnectionType; }
            set { m_supportConnectionType = value; }
        }

        /// <summary>
        /// Get or sets the beam connection type (Bolted, welded)
        /// </summary>
        public ConnectionTypes BeamConnectionType
        {
            get { return m_beamConnectionType; }
            set { m_beamConnectionType = value; }
        }

        /// <summary>
        /// Gets or sets the full depth end plate
        /// </summary>
        public bool FullDepthEndPlate
        {
            get { return m_fullDepthEndPlate; }
            set { m_fullDepthEndPlate = value; }
        }

        /// <summary>
        /// Gets or sets the end plate thickness
        /// </summary>
        public double EndPlateThickness
        {
            get { return GetEndPlateThickness(); }
            set {SetEndPlateThickness(value); }
        }

        /// <summary>
        /// Gets the End Plate Length
        /// </summary>
        public double EndPlateLength
        {
            // Returns a stored length when one was set, otherwise the full-depth or bolt-pattern
            // length.
            get { return GetEndPlateLength(); }
            // Setting stores an override; the setter takes a double, so it cannot bring back the
            // derived length.
            set { m_endPlateLength = value; }
        }

        /// <summary>
        /// Gets the End Plate width
        /// </summary>
        public double EndPlateWidth
        {
            get { return GetEndPlateWidth(); }
            // Same override rule as EndPlateLength.
            set { m_endPlateWidth = value; }
        }

        /// <summary>
        /// Gets or sets the End Plate Material
        /// </summary>
        public Material Material
        {
            // Material of the end plate, not of the beam or support; its Name labels the plate in
            // the element list.
            get { return GetEndPlateMaterial(); }
            set { SetEndPlateMaterial(value); }
        }

        /// <summary>
        /// Gets or sets the end plate connector plate type
        /// </summary>
        public PlateComponentType PlateType
        {
            get { return m_plateComponentType; }
            set { m_plateComponentType = value; }
        }

        /// <summary>
        /// Gets or sets the Flush endplate extension distance
        /// </summary>
        public double FlushExtensionDistance
        {
            get { return GetFlushExtensionDistance(); }
            set { SetFlushExtensionDistance(value); }
        }

        /// <summary>
        /// Gets or sets the endplate position: top, center or bottom
        /// </summary>
        public ConnectionPosition PosOfConnection
        {
            get { return m_connectionPosition; }
            set { m_connectionPosition = value; }
        }

        /// <summary>
        /// Gets or sets the top edge distance
        /// </summary>
        public double DistTopEdge
        {
            get { return m_distTopEdge; }
            set { m_distTopEdge = value; }
        }

        /// <summary>
        /// Gets or sets beam weld
        /// </summary>
        public Weld WeldBeam
        {
            get { return GetWeldBeam(); }
            set { SetWeldBeam(value); }
        }

        /// <summary>
        /// Gets or sets the weld beam size for the 3 fillets of the element
        /// </summary>
        public double BeamWeldSize
        {
            // One size serves all three fillets and the beam-side weld group.
            get { return GetBeamWeldSize(); }
            set { SetBeamWeldSize(value); }
        }

        /// <summary>
        /// Gets or sets the support bolts
        /// </summary>
        public Bolt BoltsSupport
        {
            get { return GetBoltsSupport(); }
            set { SetBoltsSupport(value); }
        }

        /// <summary>
        /// Gets or sets the end plate support bolt group rows number
        /// </summary>
        public int EndPlateSupportNrow
        {
            get { return GetEndPlateSupportNrow(); }
            // Rows feed the derived plate length and the bolt group report.
            set { SetEndPlateSupportNrow(value); }
        }

        /// <summary>
        /// Gets or sets the end plate support bolt group columns number
        /// </summary>
        public int EndPlateSupportNcol
        {
            get { return GetEndPlateSupportNcol(); }
            set { SetEndPlateSupportNcol(value); }
        }

        /// <summary>
        /// Gets or sets the end plate support spacing between bolts
        /// </summary>
        public double EndPlateSupportSpaH
        {
            get { return GetEndPlateSupportSpaH(); }
            set { SetEndPlateSupportSpaH(value); }
        }

        /// <summary>
        /// Clear distance from a support bolt line to the support edge: the bolt lines stand
        /// EndPlateSupportSpaH apart about the beam centre line (as ClipAngleJoint.SupportLeH).
        /// </summary>
        public double SupportLeH => SupportSection.Width / 2 - GetEndPlateSupportSpaH() / 2;

        /// <summary>
        /// Location code of the connector, as the other joints hold it (SinglePlateJoint.Location).
        /// </summary>
        public int Location { get; set; }

        /// <summary>
        /// Gets or sets the first bolt beam flange hole distance
        /// </summary>
        public double InnerTopBoltBeamFlangeDistance
        {
            get { return GetInnerTopBoltBeamFlangeDistance(); }
            set { SetInnerTopBoltBeamFlangeDistance(value); }
        }

        /// <summary>
        /// Gets or sets the end plate support vertical bolt separation
        /// </summary>
        public double EndPlateSupportSpaV
        {
            get { return GetEndPlateSupportSpaV(); }
            // Vertical pitch; it is multiplied by (Nrow - 1) in the partial plate length.
            set { SetEndPlateSupportSpaV(value); }
        }

        /// <summary>
        /// Gets or sets the vertical distance between bolts and end plate
        /// </summary>
        public double EndPlateSupportLeV
        {
            get { return GetEndPlateSupportLeV(); }
            // Counted twice in the partial plate length, and subtracted from the bolt distance
            // when UseBoltDistanceToLocateAngle is set.
            set { SetEndPlateSupportLeV(value); }
        }

        /// <summary>
        /// Gets or sets the horizontal distance between bolts and end plate
        /// </summary>
        public double EndPlateSupportLeH
        {
            get { return GetEndPlateSupportLeH(); }
            // Counted twice in the derived plate width.
            set { SetEndPlateSupportLeH(value); }
        }

        /// <summary>
        /// Gets or sets the support hole type: STD. or Oversize
        /// </summary>
        public HoleTypes SupportHoleType
        {
            get { return GetSupportHoleType(); }
            set { SetSupportHoleType(value); }
        }

        /// <summary>
        /// Gets or sets the support vertical position of slotted hole: Top slotted, standard or bottom slotted
        /// </summary>
        public SlotDirection SupportVertSlot
        {
            get { return GetSupportVertSlot(); }
            set { SetSupportVertSlot(value); }
        }

        /// <summary>
        /// Gets or sets the end plate hole type: STD. or Oversize
        /// </summary>
        public HoleTypes EndPlateSupportHoleType
        {
            get { return GetEndPlateSupportHoleType(); }

            set { SetEndPlateSupportHoleType(value); }
        }

        /// <summary>
        /// Gets or sets the end plate vertical position of slotted hole: Top slotted, standard or bottom slotted
        /// </summary>
        public SlotDirection EndPlateSupportVertSlot
        {
            get { return GetEndPlateSupportVertSlot(); }

            set { SetEndPlateSupportVertSlot(value); }
        }

        /// <summary>
        /// Gets or sets the setback between the connected beam and the member supporting the connection
        /// </summary>
        public double SetBack
        {
            get { return GetSetBack(); }
            // Subtracted from every computed cope length and passed to the compatibility check.
            set { SetSetBack(value); }
        }

        /// <summary>
        /// Gets the plate description built from its length, width and thickness
        /// </summary>
        public string Description => PlateTools.BuildPlateDescription(GetEndPlateLength(), GetEndPlateWidth(), GetEndPlateThickness());

        /// <summary>
        /// Gets the design tag of the joint
        /// </summary>
        public override string DesignTag => string.Empty;
        /// <summary>
        /// gets or sets the bolt distance to the top beam flange for bolts connected to the column
        /// </summary>
        public double BoltDistanceToTopBeamFlange { get; set; }
        /// <summary>
        /// to use the bolt distance for locating the angle in the beam
        /// </summary>
        public bool UseBoltDistanceToLocateAngle { get; set; }

        /// <summary>
        /// the section rotation, while the beam is inside the support.
        /// </summary>
        public SectionRotationAngle Rotation { get; set; }
        #endregion Properties
        /// <summary>
        /// Leaves every field at its default: plate length and width unset, so both are derived.
        /// The beam and support data need their sections assigned before any geometry, drawing or
        /// report call.
        /// </summary>
        public SimpleEndPlateJoint()
        {

        }


        /// <summary>
        /// Calculates the dimensional limits of 3D drawing.
        /// Used in view fitting, etc.
        /// </summary>
        /// <param name="Aminx">Minimum x-value</param>
        /// <param name="Aminy">Minimum y-value</param>
        /// <param name="Aminz">Minimum z-value</param>
        /// <param name="Amaxx">Maximum x-value</param>
        /// <param name="Amaxy">Maximum y-value</param>
        /// <param name="Amaxz">Maximum z-value</param>
        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz,
            out double Amaxx, out double Amaxy, out double Amaxz)
        {
            // The support reaches back along x by half its in-plane drawing length plus half its
            // Depth.
            Aminx = -GetSupportDrawingInPlaneLength() / 2 - SupportSection.Depth / 2;
            // Beam end projected on x, plus the lift of half of d at the slope.
            Amaxx = GetSupportBeamJointGeometry().BeamDrawingLength * MathEx.CosDeg(GetSlopeAngle()) + GetBeamSection().d / 2 * MathEx.SinDeg(GetSlopeAngle());

            // GetBeamMinY and GetBeamMaxY are nonzero only for a falling or rising beam, so a
            // level beam is bounded by half the support's drawing length.
            Aminy = -Math.Max(GetSupportBeamJointGeometry().SupportDrawingLength / 2, GetBeamMinY());
            Amaxy = Math.Max(GetSupportBeamJointGeometry().SupportDrawingLength / 2, GetBeamMaxY());

            // Beam width shifted by HorizontalEccentricity, compared with half the support's
            // out-of-plane depth. Example: Width 8 and eccentricity 1 give -3 to 5.
            Aminz = Math.Min(-GetSupportDrawingOutOfPlaneDepth() / 2, -BeamSection.Width / 2 + this.HorizontalEccentricity);
            Amaxz = Math.Max(GetSupportDrawingOutOfPlaneDepth() / 2, BeamSection.Width / 2 + this.HorizontalEccentricity);

            // The plate box from GetLimits is merged in, so the result encloses the plate as well.
            GetLimits(out double x, out double y, out double z, out double dX, out double dY, out double dZ);
            Aminx = Math.Min(Aminx, x);
            Aminy = Math.Min(Aminy, y);
            Aminz = Math.Min(Aminz, z);
            Amaxx = Math.Max(Amaxx, dX);
            Amaxy = Math.Max(Amaxy, dY);
            Amaxz = Math.Max(Amaxz, dZ);
            // Always reports success.
            return true;
        }
        /// <summary>
        /// Gets the geometric limits of the end plate
        /// </summary>
        public void GetLimits(out double MinX, out double MinY, out double MinZ, out double MaxX, out double MaxY, out double MaxZ)
        {
            // Plate box in joint coordinates: x spans the plate thickness from 0, y runs from the
            // plate's top edge down by its length, and z is centred on the horizontal
            // eccentricity.
            MinX = 0;
            // Example: d 12, top edge distance 1.5 and plate 9 give y from -4.5 to 4.5; width 8.5
            // with no eccentricity gives z from -4.25 to 4.25.
            MinY = (m_beam.Section.d / 2) - GetCalculatedDisTopEdge() - EndPlateLength;
            MinZ = HorizontalEccentricity - EndPlateWidth / 2;
            MaxX = m_plateThickness;
            MaxY = (m_beam.Section.d / 2) - GetCalculatedDisTopEdge();
            MaxZ = HorizontalEccentricity + EndPlateWidth / 2;
        }
        /// <summary>
        /// Checks whether the beam and supporting member are compatible.
        /// </summary>
        /// <returns>true = ok, false = not ok</returns>
        public bool CheckMembersCompatibility()
        {
           // A cope is reported only if the top or the bottom has both a positive length and a
           // positive depth, so a depth with zero length alone yields RCope.NO_COPE.
           RCope cope;
            if ((MathEx.IsGreaterThan(this.m_copeData.TopCopeLength, MathEx.ZERO ) &&
                MathEx.IsGreaterThan(this.m_copeData.TopCopeDepth, MathEx.ZERO))||
                (MathEx.IsGreaterThan(this.m_copeData.BottomCopeLength, MathEx.ZERO) &&
                MathEx.IsGreaterThan(this.m_copeData.BottomCopeDepth, MathEx.ZERO)))
            {
                // Once either end qualifies, all four values go in, including the other end's
                // values as they stand.
                cope = new RCope(m_copeData.TopCopeDepth, m_copeData.TopCopeLength, this.m_copeData.BottomCopeDepth, this.m_copeData.BottomCopeLength);
            }
            else
            {
                cope = RCope.NO_COPE;
            }

            // Besides the sections, the check receives the inside-support flag, the girder
            // alignment offset and the setback.
            return SteelFrameConnectionElements.WarningsChecks.MembersCompatibility(m_support.Section, m_beam.Section, m_support.PositionType, IsBeamInsideSupport(), GetVerticalDifference(), m_setBack, cope);
        }
        /// <summary>
        /// Checks whether connector fits in the beam height, considering min edge and end distances.
        /// And checks the beam's cope limitation
        /// </summary>
        /// <returns>true = ok, false = not ok</returns>
        public bool CheckConnectorFitInBeam()
        {
            // A full-depth plate spans the beam by construction, so the fit check is skipped.
            if (m_fullDepthEndPlate)
            {
                return true;
            }
            if (m_beam.Section.Shape == SectionShapes.I)
            {
                return SteelFrameConnectionElements.WarningsChecks.ConnectorFitInBeam(CreateGeometricLimits(), m_beam.Section.T, m_beam.Section.Depth, m_copeData.TopCopeDepth, m_copeData.BottomCopeDepth);
            }
            else if (BeamSection.Shape == SectionShapes.C)
            {
                // C beams use d less twice k in place of T.
                return SteelFrameConnectionElements.WarningsChecks.ConnectorFitInBeam(CreateGeometricLimits(), BeamSection.d - 2 * BeamSection.k, BeamSection.Depth, m_copeData.TopCopeDepth, m_copeData.BottomCopeDepth);
            }
            else
            {
                // Other beam shapes cannot be checked.
                throw new InvalidOperationException("Joint supports only I or C shaped beams");
            }
        }
        /// <summary>
        /// Checks whether connector fits in girder height, considering min edge, k and end distances.
        /// </summary>
        /// <returns>true = ok, false = not ok</returns>
        public bool CheckConnectorFitInGirder()
        {
            // Only girder supports limit the plate by the girder's depth and k values.
            if (this.SupportPositionType != JointType.BeamToGirder)
            {
                return true;
            }
            else
            {
                return SteelFrameConnectionElements.WarningsChecks.ConnectorFitInGirder(CreateGeometricLimits(), this.CenteredMembers, this.SupportSection.Depth, this.SupportSection.kTop, this.SupportSection.kBot, this.BeamSection.Depth, this.DistTopGirder);
            }
        }
        /// <summary>
        /// Gets or sets the support flange position for Built-up sections.
        /// </summary>
        public BuiltUpIFlangePosition SupportFlangePosition
        {
            get { return m_supportFlangePosition; }
            set { m_supportFlangePosition = value; }
        }

        /// <summary>
        /// Gets or sets the beam flange position for Built-up sections.
        /// </summary>
        public BuiltUpIFlangePosition BeamFlangePosition
        {
            get { return m_beamFlangePosition; }
            set { m_beamFlangePosition = value; }
        }

        #region SteelFrameJointMembers

        #region SteelFrameJointMembers
        /// <summary>
        /// Adjust the geometry of the joint. For instance, a coped beam may trim dc1 or ct if it conflicts.
        /// </summary>
        public override void AdjustGeometry()
        {
            // Run it after sections, joint type, alignment and setback are set; it may overwrite
            // cope values that later checks, drawings and reports read.
            this.AdjustBeamCoped();
        }

        #endregion SteelFrameJointMembers

        #region 3DDrawings

        /// <summary>
        /// Pairs the beam section with BeamFlangePosition for built-up flanges.
        /// </summary>
        private SectionIInfo CreateBeamSectionInfo()
        {
            return new SectionIInfo(GetBeamSection(), m_beamFlangePosition);
        }

        private SteelFrameConnectionElements.Definitions.Elements.RBeamIInfo GetBeamInfo()
        {
            // The beam is described as prismatic with its current skew and slope; a new info
            // object is built on every call.
            return new SteelFrameConnectionElements.Definitions.Elements.RBeamIInfo(this.CreateBeamSectionInfo(), this.GetBeamMaterial(), MemberSectionType.Prismatic, this.GetSkewAngle(), this.GetSlopeAngle());
        }
        private SteelFrameConnectionElements.Definitions.Elements.RSupportInfo GetSupportInfo()
        {
            return new SteelFrameConnectionElements.Definitions.Elements.RSupportInfo(GetSupportSection(), this.GetSupportMaterial(), this.SupportPositionType);
        }
        private RSupportBeamJointGeometry GetSupportBeamJointGeometry()
        {
            if (this.BeamSection.Shape == SectionShapes.C)
            {
                return new RSupportBeamJointGeometry((this.BeamSection as SectionC).Depth, (this.BeamSection as SectionC).Width, this.SlopeAngle, GetSupportInfo().ConnectedDepth, false);
            }
            else
            {
                return new RSupportBeamJointGeometry(GetBeamInfo().d, GetBeamInfo().maxbf, this.SlopeAngle, GetSupportInfo().ConnectedDepth, false);
            }
        }
        private RDrawingBeamData GetBeamDrawingData()
        {
            // The beam carries the horizontal and girder offsets and the plate thickness, while
            // GetSupportDrawingData passes only a vertical offset for the support.
            REccentricity eccentricity = new REccentricity(m_horizontalEccentricity, GetBeamVerticalEccentricityForDrawing(), GetEndPlateThickness());
            return new RDrawingBeamData(CreateBeamSectionInfo(), eccentricity, GetSupportBeamJointGeometry().BeamDrawingLength, 0, GetSlopeAngle(), GetSkewAngle(), false, 0, PlateDirection.NotConsidered, this.BeamFlangePosition);
        }

        private RDrawingChannelBeamData GetChannelBeamDrawingData()
        {
            // Channel data only; both callers check for SectionShapes.C first.
            if (this.BeamSection.Shape != SectionShapes.C)
            {
                throw new ArgumentException();
            }
            else
            {
                REccentricity eccentricity = new REccentricity(m_horizontalEccentricity, GetBeamVerticalEccentricityForDrawing(), GetEndPlateThickness());
                return new RDrawingChannelBeamData(this.BeamSection as SectionC, eccentricity, GetSupportBeamJointGeometry().BeamDrawingLength, 0, this.SlopeAngle, this.SkewAngle, 0);
            }
        }

        private RDrawingSupportData GetSupportDrawingData()
        {
            // The support shift comes only from the column-end eccentricity.
            REccentricity eccentricity = new REccentricity(0, GetSupportVerticalEccentricityForDrawing(), 0);
            return new RDrawingSupportData(GetSupportSection(), eccentricity, GetSupportBeamJointGeometry().SupportDrawingLength, 0, 0, PlateDirection.NotConsidered, this.m_supportFlangePosition);
        }

        private TSupportBeamMembersDataToDraw GetJointMembersDataToDraw()
        {
            TSupportBeamMembersDataToDraw membersToDraw = new TSupportBeamMembersDataToDraw(GetBeamDrawingData(), GetSupportDrawingData(), this.SupportPositionType);
            // Current cope values are copied, so drawings show the copes as AdjustGeometry or the
            // user left them.
            TCoped coped = new TCoped();
            coped.dc1 = this.m_copeData.TopCopeDepth;
            coped.dc2 = this.m_copeData.BottomCopeDepth;
            coped.ct = this.m_copeData.TopCopeLength;
            coped.cb = this.m_copeData.BottomCopeLength;
            membersToDraw.AssignCoped(coped);
            return membersToDraw;
        }
        private SupportChannelBeamMembersDataToDraw GetJointSupportChannelBeamDataToDraw()
        {
            SupportChannelBeamMembersDataToDraw membersToDraw = new SupportChannelBeamMembersDataToDraw(GetChannelBeamDrawingData(), GetSupportDrawingData(), this.SupportPositionType);
            TCoped coped = new TCoped();
            coped.dc1 = this.m_copeData.TopCopeDepth;
            coped.dc2 = this.m_copeData.BottomCopeDepth;
            coped.ct = this.m_copeData.TopCopeLength;
            coped.cb = this.m_copeData.BottomCopeLength;
            membersToDraw.AssignCoped(coped);
            return membersToDraw;
        }

        /// <summary>
        /// Angle in radians at the beam's far end, between its axis and the corner at half of d.
        /// Example: d 12 over a drawing length of 24 gives atan(0.25).
        /// </summary>
        private double GetBetaBeamAngle()
        {
            return Math.Atan(GetBeamSection().d / 2 / GetSupportBeamJointGeometry().BeamDrawingLength);
        }

        private double GetBeamY()
        {
            // Slope magnitude only; GetBeamMinY and GetBeamMaxY pick the side by its sign.
            double thetaAngle = MathEx.DegToRad(Math.Abs(GetSlopeAngle()));

            // By the law of sines this is the height of that corner after turning the beam by the
            // slope. At slope 0 it reduces to half of d, e.g. 6 for d 12.
            return GetBeamSection().d / 2 * Math.Sin(GetBetaBeamAngle() + thetaAngle) / Math.Sin(GetBetaBeamAngle());
        }

        private double GetBeamMinY()
        {
            // Only a downward slope, below -MathEx.ZERO, extends the negative y side.
            if (GetSlopeAngle() < -MathEx.ZERO)
            {
                return GetBeamY();
            }
            else
            {
                return 0;
            }
        }

        private double GetBeamMaxY()
        {
            if (GetSlopeAngle() > MathEx.ZERO)
            {
                return GetBeamY();
            }
            else
            {
                return 0;
            }
        }

        private double GetBeamZ()
        {
            double phiAngle = MathEx.DegToRad(Math.Abs(GetSkewAngle()));

            // Far corner of a skewed beam in z: drawing length times the sine of the skew plus
            // half of maxbf times its cosine. At skew 0 it is half of maxbf.
            return GetSupportBeamJointGeometry().BeamDrawingLength * Math.Sin(phiAngle) + GetBeamInfo().maxbf / 2 * Math.Cos(phiAngle);
        }

        private double GetBeamMinZ()
        {
            // Never below half of maxbf; a positive skew can widen it.
            double minZ = GetBeamInfo().maxbf / 2;
            if (GetSkewAngle() > MathEx.ZERO)
            {
                minZ = Math.Max(minZ, GetBeamZ());
            }
            return minZ;
        }

        private double GetBeamMaxZ()
        {
            // Mirror of GetBeamMinZ for a negative skew.
            double maxZ = GetBeamInfo().maxbf / 2;

            if (this.SkewAngle < -MathEx.ZERO)
            {
                maxZ = Math.Max(maxZ, GetBeamZ());
            }

            return maxZ;
        }

        /// <summary>
        /// Draws 3D views of the joint including members
        /// </summary>
        private void Draw3DMembers(Id3d d3d)
        {
            if (this.BeamSection.Shape == SectionShapes.I)
            {
                TPrismaticSupportBeamJointDraw3D supportBeamJoint1 = new TPrismaticSupportBeamJointDraw3D(d3d, GetJointMembersDataToDraw());
                supportBeamJoint1.Draw();
            }
            else if (this.BeamSection.Shape == SectionShapes.C)
            {
                PrismaticSupportPrismaticChannelBeamJointDraw3D supportBeamJoint1 = new PrismaticSupportPrismaticChannelBeamJointDraw3D(d3d, GetJointSupportChannelBeamDataToDraw());
                // The channel drawer mirrors the beam when Rotation is Angle_180.
                supportBeamJoint1.Draw(this.FlipBeamHorizontally());
            }
        }

        #endregion 3DDrawings

        #region 3DDetailing

        private EndPlateDrawingInfo DrawingPlateInfo()
        {
            // Collects the plate sizes, edge distances, flush extension, position, calculated top
            // edge distance, full-depth flag and Description for both the 3D and the DXF connector
            // drawings.
            return new EndPlateDrawingInfo(GetEndPlateThickness(), GetEndPlateLength(), GetEndPlateWidth(), GetEndPlateSupportLeH(), GetEndPlateSupportLeV(), GetFlushExtensionDistance(), this.m_connectionPosition,
                this.GetCalculatedDisTopEdge(), this.m_fullDepthEndPlate, this.GetInnerTopBoltBeamFlangeDistance(), this.Description);
        }
        /// <summary>
        /// Draws 3D details of the beam-to-support connector
        /// </summary>
        private void Draw3DConnectors(Id3d d3d)
        {
            // The beam side is passed as welded whatever BeamConnectionType holds, along with
            // GetVerticalTranslate for placing the plate.
            EndPlateMembersDrawingInfo membersInfo = new EndPlateMembersDrawingInfo(GetConnectedMemberThickness(), GetBeamSection(), GetSupportSection(), m_copeData, GetSlopeAngle(), GetSkewAngle(), m_horizontalEccentricity, GetBeamVerticalEccentricityForDrawing(), this.SupportConnectionType, ConnectionTypes.Welded, this.SupportPositionType, GetVerticalTranslate());

            // Bolt pattern for the drawing; BoltsSupport supplies the diameter.
            EndPlateBoltDrawingInfo boltInfo = new EndPlateBoltDrawingInfo(GetEndPlateSupportNrow(), GetEndPlateSupportNcol(), GetBoltsSupport().Diameter, GetEndPlateSupportSpaV(), GetEndPlateSupportSpaH(), EndPlateThickness);
            EndPlateWeldDrawingInfo weldInfo = new EndPlateWeldDrawingInfo(GetWeldBeam(), GetBeamWeldSize());

            EndPlateConnectorDraw3D connector = new EndPlateConnectorDraw3D(membersInfo, DrawingPlateInfo(), boltInfo, weldInfo);
            // Draws the connector in the support point view.
            connector.DrawSupportPointView(d3d);
        }
        private void Draw3DMembersAndConnectors(Id3d d3d)
        {
            this.Draw3DMembers(d3d);
            this.Draw3DConnectors(d3d);
        }

        /// <summary>
        /// Renders the joint in 3D, with or without its members
        /// </summary>
        [Rendering3DMethod]
        public void Render3D(Id3d d3d, bool DrawMembers)
        {
            // Members are drawn first, then the connector; without members only the connector is
            // drawn.
            if (DrawMembers)
            {
                this.Draw3DMembersAndConnectors(d3d);
                return;
            }
            this.Draw3DConnectors(d3d);
        }
        #endregion 3DDetailing

        #region DXF
        /// <summary>
        /// Renders DXFs
        /// </summary>
        [RenderingDxfMethod]
        public void RenderDxf(IDxf Dxf, int Index)
        {
            RViewPositionsDXF ViewPositionsDXF;
            // Members are drawn first because their DXF view positions place the connector views.
            this.DrawDxfMembers(Dxf, out ViewPositionsDXF);
            this.DrawDxfConnector(Dxf, ViewPositionsDXF);
        }

        private void DrawDxfMembers(IDxf Dxf, out RViewPositionsDXF ViewPositionsDXF)
        {
            ViewPositionsDXF = new RViewPositionsDXF(0, 0, 0, 0, 0);
            if (this.BeamSection.Shape == SectionShapes.I)
            {
                TSupportBeamMembersDataToDraw jointToDraw = GetJointMembersDataToDraw();
                PrismaticSupportBeamJointDXF dxfJoint = new PrismaticSupportBeamJointDXF(Dxf, jointToDraw, this.IsColumnEnd, this.OnDxfVariable);
                dxfJoint.ShowBottomView = false;
                dxfJoint.DrawDxf(0);
                ViewPositionsDXF = dxfJoint.ViewPositionsDXF;
            }
            else if (this.BeamSection.Shape == SectionShapes.C)
            {
                SupportChannelBeamMembersDataToDraw jointToDraw = GetJointSupportChannelBeamDataToDraw();
                PrismaticSupportChannelBeamJointDXF dxfJoint = new PrismaticSupportChannelBeamJointDXF(Dxf, jointToDraw, this.IsColumnEnd, FlipBeamHorizontally(), this.OnDxfVariable);
                // The front view is shown only for a level, unskewed channel beam.
                if (Math.Abs(this.SlopeAngle) > MathEx.ZERO || Math.Abs(this.SkewAngle) > MathEx.ZERO)
                {
                    dxfJoint.ShowFrontView = false;
                }
                else
                {
                    dxfJoint.ShowFrontView = true;
                }
                dxfJoint.ShowBottomView = false;
                dxfJoint.DrawDxf(0);
                ViewPositionsDXF = dxfJoint.ViewPositionsDXF;
            }
        }
        private void DrawDxfConnector(IDxf Dxf, RViewPositionsDXF viewPositions)
        {
            EndPlateMembersDrawingInfo membersInfo = new EndPlateMembersDrawingInfo(GetConnectedMemberThickness(), GetBeamSection(), GetSupportSection(), m_copeData, GetSlopeAngle(), GetSkewAngle(), m_horizontalEccentricity, GetBeamVerticalEccentricityForDrawing(), this.SupportConnectionType, ConnectionTypes.Welded, this.SupportPositionType, GetVerticalTranslate());

            EndPlateBoltDrawingInfo boltInfo = new EndPlateBoltDrawingInfo(GetEndPlateSupportNrow(), GetEndPlateSupportNcol(), GetBoltsSupport().Diameter, GetEndPlateSupportSpaV(), GetEndPlateSupportSpaH(), EndPlateThickness);
            EndPlateWeldDrawingInfo weldInfo = new EndPlateWeldDrawingInfo(GetWeldBeam(), GetBeamWeldSize());
            // Same member, bolt and weld info as the 3D connector, placed using the members' view
            // positions.
            SimpleEndPlateConnectorDXF DxfConnector = new SimpleEndPlateConnectorDXF(Dxf, viewPositions, membersInfo, DrawingPlateInfo(), boltInfo, weldInfo, 0);
            // Shares this joint's OnDxfVariable handler with the connector drawer.
            DxfConnector.OnDxfVariable = OnDxfVariable;
            DxfConnector.DrawDxf();
        }

        #endregion DXF

        #region DesignerReport
        #region SteelFrameJointMembers

        protected override double GetConnectorOffset() => GetInPlaneLength() / 2 / Math.Cos(SlopeAngle * Math.PI / 180.0);
        /// <summary>
        /// The beam offset equals the connector offset.
        /// </summary>
        protected override double GetBeamOffset() => GetConnectorOffset();

        #endregion SteelFrameJointMembers

        /// <summary>
        /// Girder alignment offset measured with Depth, used by coping and by the compatibility
        /// check. Example: girder Depth 24 and beam Depth 12 give 6 for Top, and 4 for Custom with
        /// DistTopGirder 2. An unknown alignment throws, and non-girder joints give 0.
        /// </summary>
        private double GetVerticalDifference()
        {
            if (m_support.PositionType == JointType.BeamToGirder)
            {
                switch (this.m_centeredMembers)
                {
                    case GirderBeamAlignment.Centered:
                        {
                            return 0;
                        }
                    case GirderBeamAlignment.Top:
                        {
                            return (m_support.Section.Depth - m_beam.Section.Depth) / 2;
                        }
                    case GirderBeamAlignment.Custom:
                        {
                            return (m_support.Section.Depth - m_beam.Section.Depth) / 2 - this.DistTopGirder;
                        }
                    default:
                        {
                            throw new ArgumentException("Girden/Beam alignment not allowed");
                        }
                }
            }
            else
            {
                return 0;
            }
        }

        public RGeometricLimits CreateGeometricLimits()
        {
            // Wraps the plate box from GetLimits for the WarningsChecks fit checks.
            GetLimits(out var x, out var y, out var z, out var dx, out var dy, out var dz);
            return new RGeometricLimits(x, y, z, dx, dy, dz);
        }
        #endregion DesignerReport
        #endregion SteelFrameJointMembers

        #region ForReports
        /// <summary>
        /// In-plane support length for the connector offset: tw for girder or column web joints on
        /// an I, d for column flange joints, and 0 for splices and bases.
        /// </summary>
        private double GetInPlaneLength()
        {
            switch (SupportSection.Shape)
            {
                case SectionShapes.I:
                    switch (SupportPositionType)
                    {
                        case JointType.BeamToGirder:
                        case JointType.BeamToColumnWeb:
                            return SupportSection.tw;
                        case JointType.BeamToColumnFlange:
                            return SupportSection.d;
                        case JointType.ColumnSplice:
                        case JointType.ColumnToBase:
                            return 0;
                        default:
                            throw new ArgumentException("Invalid joint type");
                    }
                case SectionShapes.HSS_RECT:
                    switch (SupportPositionType)
                    {
                        case JointType.BeamToGirder:
                        case JointType.BeamToColumnWeb:
                            // A rectangular HSS uses b for girder or web joints and a for flange
                            // joints; ColumnSplice is rejected here.
                            return SupportSection.b;
                        case JointType.BeamToColumnFlange:
                            return SupportSection.a;
                        case JointType.ColumnToBase:
                            return 0;
                        default:
                            throw new ArgumentException("Invalid joint type");

                    }
                case SectionShapes.HSS_CIRC:
                    if (SupportPositionType == JointType.ColumnToBase)
                    {
                        return 0;
                    }
                    // Circular supports use d, except at a base.
                    return SupportSection.d;
                default:
                    throw new ArgumentException("Invalid support section shape");
            }
        }

        private RWeldsSectionILengthsInfo CreateWeldsSectionILengthsInfo()
        {
            return new RWeldsSectionILengthsInfo(GetBeamInfo(), SlopeAngle);
        }

        private EndPlateBoltDrawingInfo CreateEndPlateBoltDrawingInfo()
        {
            return new EndPlateBoltDrawingInfo(GetEndPlateSupportNrow(),
                       GetEndPlateSupportNcol(), GetBoltsSupport().Diameter, GetEndPlateSupportSpaV(),
                       GetEndPlateSupportSpaH(), this.EndPlateThickness);
        }

        private EndPlateWeldDrawingInfo CreateEndPlateWeldDrawingInfo()
        {
            return new EndPlateWeldDrawingInfo(GetWeldBeam(), GetBeamWeldSize());
        }

        private RBoltGroupElementReportInfo[] GetBoltGroupElementReportInfo(string ConnectorLocation,
            string ElementLocation, EndPlateBoltDrawingInfo boltInfo)
        {
            // One bolt group with the support bolt's name and grade, the rows and columns, and the
            // length and diameter from the bolt drawing info.
            return new[]
            {
                new RBoltGroupElementReportInfo(GetBoltsSupport().Name,
                GetBoltsSupport().Grade, GetEndPlateSupportNrow(), GetEndPlateSupportNcol(),
                boltInfo.BoltLength, boltInfo.Diameter, ConnectorLocation, ElementLocation)
            };
        }

        private RWeldGroupElementReportInfo GetBeamTopFlangeWeldElementReportInfo(string ConnectorLocation,
            string ElementLocation, EndPlateWeldDrawingInfo weldInfo, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            // The top flange weld length is bfTop, or bf for non-I beams.
            return new RWeldGroupElementReportInfo(weldInfo.Weld.Name,
                WeldTypeDraw.Fillet,
                weldInfo.Weld.Fexx, GetBeamSectionBfTop(), weldInfo.WeldSize, ConnectorLocation, ElementLocation);
        }

        private RWeldGroupElementReportInfo GetBeamBotFlangeWeldElementReportInfo(string ConnectorLocation,
            string ElementLocation, EndPlateWeldDrawingInfo weldInfo, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            return new RWeldGroupElementReportInfo(weldInfo.Weld.Name,
            WeldTypeDraw.Fillet,
            weldInfo.Weld.Fexx, GetBeamSectionBfBot(), weldInfo.WeldSize, ConnectorLocation, ElementLocation);
        }

        private RWeldGroupElementReportInfo GetBeamWebWeldElementReportInfo(string ConnectorLocation,
            string ElementLocation, EndPlateWeldDrawingInfo weldInfo, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
        {
            // The web weld length is the beam section's T.
            return new RWeldGroupElementReportInfo(weldInfo.Weld.Name,
               WeldTypeDraw.Fillet,
               weldInfo.Weld.Fexx, this.m_beam.Section.T, weldInfo.WeldSize, ConnectorLocation, ElementLocation);
        }

        private RWeldGroupElementReportInfo[] GetWeldGroupElementReportInfo(string ConnectorLocation, string ElementLocation)
        {
            // Three fillet records, for the top flange, bottom flange and web, sharing one weld
            // and size.
            return new[]
            {
                        GetBeamTopFlangeWeldElementReportInfo(ConnectorLocation, ElementLocation,
                        CreateEndPlateWeldDrawingInfo(), CreateWeldsSectionILengthsInfo()),
                        GetBeamBotFlangeWeldElementReportInfo(ConnectorLocation, ElementLocation,
                        CreateEndPlateWeldDrawingInfo(), CreateWeldsSectionILengthsInfo()),
                        GetBeamWebWeldElementReportInfo(ConnectorLocation, ElementLocation,
                        CreateEndPlateWeldDrawingInfo(), CreateWeldsSectionILengthsInfo())
                    };
        }

        private void AssignConnectionElements(TConnectionElementList ConnectionElementList)
        {
            // The plate goes in first, then the support-side connectors and the beam-side weld.
            this.AddPlatesElement(ConnectionElementList);
            this.AddBasicPlatesElement(ConnectionElementList);
        }
        private void AddPlatesElement(TConnectionElementList ConnectionElementList)
        {

            // Plate on the support side under the default location, sized by the current plate
            // length, width and thickness.
            ConnectionElementList.AddPlate(this.m_plateMaterial.Name, this.Description, this.GetEndPlateLength(), this.EndPlateWidth, this.EndPlateThickness, LocationDescriptors.Description(LocationDescriptors.Default), ElementLocations.SupportSide);

        }


        private void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
        {
            EndPlateWeldDrawingInfo weldInfo = new EndPlateWeldDrawingInfo(this.WeldBeam, this.BeamWeldSize);
            // Support-side bolts or welds, as chosen by AddBasicElements.
            this.AddBasicElements(ConnectionElementList, LocationDescriptors.Description(LocationDescriptors.Default), ElementLocations.SupportSide);
            // Beam-side fillet weld group of twice the plate length, e.g. 18 for a plate 9 long,
            // added whatever the connection types.
            ConnectionElementList.AddWeldGroup(weldInfo.Weld.Name, WeldTypeDrawExtension.ToWeldType(WeldTypeDraw.Fillet), weldInfo.Weld.Fexx, this.GetEndPlateLength() * 2, weldInfo.WeldSize, LocationDescriptors.Description(LocationDescriptors.Default), ElementLocations.BeamSide);
        }

        /// <summary>
        /// Adds the bolt group or the weld group of the connector to the element list
        /// </summary>
        public void AddBasicElements(TConnectionElementList connectionElementList, string connectorLocation, string elementLocation)
        {
            TElementsCollector collector;
            // Any bolted side gives a bolt group; the three weld records are used only when
            // neither side is bolted.
            if (this.BeamConnectionType == ConnectionTypes.Bolted || this.SupportConnectionType == ConnectionTypes.Bolted)
            {
                collector = new TElementsCollector(GetBoltGroupElementReportInfo(connectorLocation, elementLocation, CreateEndPlateBoltDrawingInfo()), null);
            }
            else
            {
                collector = new TElementsCollector(null, GetWeldGroupElementReportInfo(connectorLocation, elementLocation));
            }
            collector.Collect(connectionElementList);
        }

        /// <summary>
        /// Assigns the connection elements of the joint to the element list
        /// </summary>
        public override void AssignConnectionElementList(TConnectionElementList connectionElementList)
        {
            // Base elements go in before this joint's plate and welds.
            base.AssignConnectionElementList(connectionElementList);
            this.AssignConnectionElements(connectionElementList);
        }

        /// <summary>
        /// Gets the in-plane length of the support used for the 3D drawing
        /// </summary>
        private double GetSupportDrawingInPlaneLength()
        {
            // Like GetInPlaneLength but for the drawing limits; circular supports and other joint
            // types throw here.
            switch (this.SupportSection.Shape)
            {
                case SectionShapes.I:
                    {
                        switch (this.SupportPositionType)
                        {
                            case JointType.BeamToGirder:
                            case JointType.BeamToColumnWeb: return this.SupportSection.tw;
                            case JointType.BeamToColumnFlange: return this.SupportSection.d;
                            default: throw new ArgumentException("Invalid support position type");
                        }
                    }
                case SectionShapes.HSS_RECT:
                    {
                        switch (this.SupportPositionType)
                        {
                            case JointType.BeamToGirder:
                            case JointType.BeamToColumnWeb: return this.SupportSection.b;
                            case JointType.BeamToColumnFlange: return this.SupportSection.a;
                            default: throw new ArgumentException("Invalid support position type");
                        }
                    }
                default:
                    throw new ArgumentException("Invalid support section shape");
            }
        }
        private double GetSupportDrawingOutOfPlaneDepth()
        {
            // Out-of-plane size: the support Width for flange joints, its Depth for column web
            // joints, and the support drawing length for girders.
            switch (this.SupportPositionType)
            {
                case JointType.BeamToColumnFlange: return this.SupportSection.Width;
                case JointType.BeamToColumnWeb: return this.SupportSection.Depth;
                case JointType.BeamToGirder: return this.GetSupportBeamJointGeometry().SupportDrawingLength;
                default: throw new ArgumentException("Invalid support position type");
            }
        }
        private bool FlipBeamHorizontally()
        {
            // Angle_180 is the only rotation that flips the channel beam.
            if (Rotation == SectionRotationAngle.Angle_180)
            {
                return true;
            };
            return false;
        }

        #endregion ForReports

    }
}
