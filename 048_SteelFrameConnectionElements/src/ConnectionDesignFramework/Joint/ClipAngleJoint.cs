/*
 * Models a beam-to-support clip-angle joint and derives every connector dimension from one set of
 * fields: the angle length from the bolt patterns or the stored length, its placement on the beam
 * from PosOfConnection and the copes, and the edge distances, weld lengths and bolt grips.
 * AdjustGeometry writes minimum copes for I-shaped supports into the shared cope data. The 3D and
 * DXF paths rebuild member and connector drawing data from these values on every call, and
 * RenderDxf draws the members first so that their view positions can place the connector. The
 * check methods hand the connector box from GetLimits to WarningsChecks.
 * AssignConnectionElementList reports the angle sections and the bolt and weld groups for each
 * side.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using MathExtensions;
using ConnectionDesignFramework.Database;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing;
using ConnectionDesignFramework.Registry;

namespace ConnectionDesignFramework.Joint
{
    using LanguageStrings = SteelFrameConnectionElements.LanguageStrings;
    /// <summary>
    /// Joint state lives in the fields below and is exposed through plain properties. Derived
    /// values are recomputed on every read, so changing connection types, rows, spacings or cope
    /// data changes ConnectorAngleLength, GetDistTopEdge and every drawing or report built
    /// afterwards.
    /// </summary>
    public class ClipAngleJoint : SteelFrameJoint
    {
        /// <summary>
        /// m_beam and m_support back the section, material and position-type properties. Most
        /// helpers dereference BeamSection and SupportSection directly, so both must be assigned
        /// before any drawing, limit or check call.
        /// </summary>
        private RBeamMemberData m_beam;
        private RSupportMemberData m_support;
        private RBoltHoleData m_beamHoleData;
        private RBoltHoleData m_supportHoleData;
        private RBoltHoleData m_angleBeamHoleData;
        private RBoltHoleData m_angleSupportHoleData;
        private ConnectionTypes m_beamConnectionType;
        private ConnectionTypes m_supportConnectionType;
        private Bolt m_boltsBeam;
        private Bolt m_boltsSupport;
        private Weld m_beamWebWeld;
        private Weld m_supportWeld;
        /// <summary>
        /// Backs TopCopeDepth, TopCopeLength, BottomCopeDepth and BottomCopeLength. AdjustBeamCoped
        /// writes into it, and both drawing paths copy it into a TCoped.
        /// </summary>
        private RCopedData m_copeData;

        private Section m_angleSection;
        private Material m_angleMaterial;

        /// <summary>
        /// m_centeredMembers is what CenteredMembers, the vertical drawing eccentricity,
        /// GetDistTopGirder and the girder fit check read.
        /// </summary>
        private GirderBeamAlignment m_centeredMembers;
        private GirderBeamAlignment m_girderBeamAlignment;
        private ConnectionPosition m_connectionPosition;
        private BuiltUpIFlangePosition m_supportFlangePosition;
        private BuiltUpIFlangePosition m_beamFlangePosition;
        /// <summary>
        /// Set to Full by the constructor. It selects which of TopFilletBeam, BottomFilletBeam and
        /// SideFillet contribute weld length.
        /// </summary>
        private FilletArrangeType m_weldArrangeType;

        private bool m_useUserLength;
        private bool m_doubleConnector;
        /// <summary>
        /// When true, beam-side values (MaxX, TopFilletBeam, BeamLeH) use Section.b and
        /// support-side values (MaxZ, BottomFilletSupport, SupportLeH, SupportBoltsSeparation) use
        /// Section.a. When false, the two are swapped.
        /// </summary>
        private bool m_shortSideOnBeam;
        private bool m_hasOppositeBeam;
        private bool m_useDistTopEdgeUser;
        private bool m_isColumnEnd;

        private int m_angleBeamNcol;
        private int m_angleBeamNrow;
        private int m_angleSupportNcol;
        private int m_angleSupportNrow;
        private int m_location;

        private double m_angleBeamLeV;
        private double m_angleBeamLeH;
        private double m_angleBeamSpaV;
        private double m_angleBeamSpaH;
        private double m_angleSupportLeV;
        private double m_angleSupportLeH;
        private double m_angleSupportSpaV;
        private double m_angleSupportSpaH;
        private double m_setback;
        private double m_clearance;
        private double m_skewAngle;
        private double m_slopeAngle;
        /// <summary>
        /// Backs AngleLength. ConnectorAngleLength returns it when m_useUserLength is set, and also
        /// when both sides are welded.
        /// </summary>
        private double m_userLength;
        private double m_distTopEdge;
        private double m_distTopGirder;
        private double m_distTopEdgeUser;

        private double m_beamWebWeldSize;
        private double m_supportWeldSize;

        private double m_horizontalEccentricity;
        private double m_verticalEccentricity;
        private double m_gage;

        #region private methods


        /// <summary>
        /// Shift added to a bottom-located angle's position when the beam has a bottom cope. It is
        /// zero without a cope, otherwise the cope depth minus kBot divided by cos slope. Example:
        /// cope 3, kBot 1.25, slope 0 gives 1.75. A cope shallower than kBot makes it negative.
        /// </summary>
        private double GetVerticalTranslateDueBottomCopeDepth()
        {

            if (MathEx.IsZero(BottomCopeDepth))
                return 0;
            else
                return BottomCopeDepth - GetBeamSectionKBot() / MathEx.CosDeg(SlopeAngle);

        }

        /// <summary>
        /// Same rule for the top: TopCopeDepth minus kTop over cos slope, or zero without a top
        /// cope. Example: cope 2, kTop 1.25, slope 0 gives 0.75.
        /// </summary>
        private double GetVerticalTranslateDueTopCopeDepth()
        {

            if (MathEx.IsZero(TopCopeDepth))
                return 0;
            else
                return TopCopeDepth - GetBeamSectionKTop() / MathEx.CosDeg(SlopeAngle);

        }

        /// <summary>
        /// Distance from the beam's top face to the top of a top-located angle: the largest of the
        /// requested edge distance, kTop over cos slope, and TopCopeDepth. With
        /// UseBoltDistanceToLocateAngle, the request is BoltDistanceToTopBeamFlange minus
        /// AngleBeamLeV, which turns a top-bolt distance into an angle-edge distance. Example: bolt
        /// distance 3, LeV 1.25, kTop 1.25, no cope, slope 0 gives max(1.75, 1.25, 0) = 1.75.
        /// </summary>
        private double GetMaxDistanceBetweenEdgeTopAndCopeDepthAndKdimension()
        {
            if (UseBoltDistanceToLocateAngle)
            {
                return MathEx.Max(
                                    BoltDistanceToTopBeamFlange - AngleBeamLeV,
                                    GetBeamSectionKTop() / MathEx.CosDeg(SlopeAngle),
                                    TopCopeDepth);
            }
            else
            {
                return MathEx.Max(
                                    DistTopEdge,
                                    GetBeamSectionKTop() / MathEx.CosDeg(SlopeAngle),
                                    TopCopeDepth);
            }

        }

        /// <summary>
        /// Offset of the angle's mid-length from the beam's mid-depth along the sloped section,
        /// positive toward the top. Bottom placement gives a negative value and centred placement
        /// gives zero. It is passed to ClipAngleDrawingInfo next to GetDistTopEdge.
        /// </summary>
        private double GetAnglePositionOnBeam()
        {
            switch (this.PosOfConnection)
            {
                // Puts the angle's lower end on the line left between the kTop and kBot zones,
                // then adds the bottom-cope shift. Example: d 20, kTop = kBot = 1.25, length 8.5,
                // slope 0, no cope: -17.5/2 + 4.25 = -4.5, so the lower end lands at -8.75.
                case ConnectionPosition.BottomLocated:
                    return - (this.BeamSection.d -
                        GetBeamSectionKTop() - GetBeamSectionKBot()) /
                        MathEx.CosDeg(this.SlopeAngle) / 2 +
                        this.ConnectorAngleLength / 2 + GetVerticalTranslateDueBottomCopeDepth();

                case ConnectionPosition.CenterLocated: return 0;

                // Places the angle's upper end that maximum distance below the top face. Example:
                // d 20, length 8.5, distance 1.75, slope 0: 10 - 4.25 - 1.75 = 4.0, so the upper
                // end sits at 8.25.
                case ConnectionPosition.TopLocated:
                    return this.BeamSection.d / MathEx.CosDeg(this.SlopeAngle) / 2 -
                        this.ConnectorAngleLength / 2 -
                        GetMaxDistanceBetweenEdgeTopAndCopeDepthAndKdimension();

                default: throw new InvalidOperationException("Invalid connector position");
            }
        }

        private double GetCosSkew()
        {
            return MathEx.CosDeg(SkewAngle);
        }
        /// <summary>
        /// A bolted side spans its rows plus one end distance at each end. A welded side returns
        /// the supplied length unchanged. Example: 3 rows at 3 with LeV 1.25 gives 2*3 + 2*1.25 =
        /// 8.5.
        /// </summary>
        private double GetLength(ConnectionTypes type, double rows, double spaV, double leV, double length)
        {
            switch (type)
            {
                case ConnectionTypes.Bolted:
                    return (rows - 1) * spaV + 2 * leV;
                case ConnectionTypes.Welded:
                    return length;
                default:
                    throw new InvalidOperationException("Invalid connector type");
            }
        }

        /// <summary>
        /// The weld size enters the edge-distance formulas only when the beam side is welded. On a
        /// bolted joint a leftover m_beamWebWeldSize has no effect here.
        /// </summary>
        private double GetBeamWebWeldSize()
        {
            return this.BeamConnectionType == ConnectionTypes.Welded ? this.m_beamWebWeldSize : 0.0;
        }

        /// <summary>
        /// BeamSection.d divided by cos slope, or AngleLength when BeamSection is null.
        /// </summary>
        private double GetBeamLengthOverSupport()
        {
            return this.BeamSection == null ? this.AngleLength : this.BeamSection.d / MathEx.CosDeg(this.SlopeAngle);
        }

        private double GetBeamSectionKTop()
        {
            return this.BeamSection.Shape != SectionShapes.I ? this.BeamSection.k : this.BeamSection.kTop;
        }

        private double GetBeamSectionKBot()
        {
            return this.BeamSection.Shape != SectionShapes.I ? this.BeamSection.k : this.BeamSection.kBot;
        }

        private double GetBeamSectionBfTop()
        {
            return this.BeamSection.Shape != SectionShapes.I ? this.BeamSection.bf : this.BeamSection.bfTop;
        }

        private double GetBeamSectionBfBot()
        {
            return this.BeamSection.Shape != SectionShapes.I ? this.BeamSection.bf : this.BeamSection.bfBot;
        }
        private double GetBeamSectionT()
        {
            return this.BeamSection.Shape != SectionShapes.I ? this.BeamSection.d - 2 * this.BeamSection.k : this.BeamSection.T;
        }

        /// <summary>
        /// Distance from the beam's top face to the top of the angle, along the sloped depth. With
        /// UseDistTopEdgeUser set, the stored DistTopEdge is returned unchanged; otherwise the
        /// value follows PosOfConnection. GetLimits, BeamLeV and the drawing info all read it, so
        /// they move together.
        /// </summary>
        public double GetDistTopEdge()
        {

            if (!this.UseDistTopEdgeUser)
            {
                switch (this.PosOfConnection)
                {
                    case ConnectionPosition.TopLocated:
                        // Keeps clear of the larger of kTop and the top cope, plus the weld size
                        // when the beam side is welded. Example: DistTopEdge 1.5, kTop 1.25, no
                        // cope, weld 0.25 gives max(1.5, 1.5) = 1.5.
                        if (this.UseBoltDistanceToLocateAngle)
                        {
                            return Math.Max(
                                            this.BoltDistanceToTopBeamFlange - this.AngleBeamLeV,
                                            Math.Max(this.GetBeamSectionKTop(), this.TopCopeDepth) + this.GetBeamWebWeldSize());
                        }
                        else
                        {
                            return Math.Max(
                                            this.DistTopEdge,
                                            Math.Max(this.GetBeamSectionKTop(), this.TopCopeDepth) + this.GetBeamWebWeldSize());
                        }
                    // Equal margins above and below. Example: d 20, slope 0, length 8.5 gives (20
                    // - 8.5)/2 = 5.75.
                    case ConnectionPosition.CenterLocated: return (this.GetBeamLengthOverSupport() - this.ConnectorAngleLength) / 2;
                    // The angle's lower end stays the larger of kBot and the bottom cope, plus
                    // weld size, above the bottom face. Example: 20 - 1.25 - 0 - 8.5 = 10.25.
                    case ConnectionPosition.BottomLocated:
                        return this.GetBeamLengthOverSupport() - Math.Max(this.GetBeamSectionKBot(), this.BottomCopeDepth) - this.GetBeamWebWeldSize() - this.ConnectorAngleLength;
                    default: throw new ArgumentException("Invalid connector position");
                }
            }
            else return this.DistTopEdge;
        }

        /// <summary>
        /// Thickness clamped by the support-side bolts besides the angle, used by
        /// BoltLengthSupport. An L support gives T. A column-flange joint gives tfTop for TopFlange
        /// and tfBot for any other flange position. Every other case gives tw.
        /// </summary>
        private double GetAngleSupportConnectedMemberThickness()
        {
            switch (this.SupportSection.Shape)
            {
                case SectionShapes.L: return this.SupportSection.T;
                default:
                    if (this.SupportPositionType == JointType.BeamToColumnFlange)
                    {
                        switch (this.SupportFlangePosition)
                        {
                            case BuiltUpIFlangePosition.TopFlange: return this.SupportSection.tfTop;
                            default: return this.SupportSection.tfBot;
                        }
                    }
                    else
                       return this.SupportSection.tw;
            }
        }

        private double GetAngleBeamConnectedMemberThickness()
        {
            return this.BeamSection.tw;
        }
        /// <summary>
        /// Cope length added in ConcentratedForceToMemberEndDistance. Location values 11 and 13
        /// take the top cope length, 15 and 17 the bottom one, and any other value gives 0.
        /// </summary>
        private double GetCopedD()
        {
            switch (this.Location)
            {
                case 11:
                case 13:
                    return this.m_copeData.TopCopeLength;

                case 15:
                case 17:
                    return this.m_copeData.BottomCopeLength;

                default: return 0;
            }
        }

        /// <summary>
        /// True only for girder and column-web joints whose Setback is smaller than half of (beam
        /// bfTop - tw). Example: bfTop 8, tw 0.5 gives 3.75, so a setback of 0.5 counts as inside.
        /// Column-flange joints are always false.
        /// </summary>
        private bool IsBeamInsideSupport()
        {
            bool beamIsInsideSupport = this.Setback < (GetBeamSectionBfTop() - this.BeamSection.tw) / 2;

            if (this.SupportPositionType == JointType.BeamToGirder ||
                this.SupportPositionType == JointType.BeamToColumnWeb)
            {
                if (beamIsInsideSupport)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Zero when the beam sits inside the support, otherwise the full free flange length. The
        /// cope formulas subtract this from that same free length, so what is left is the free
        /// length when inside and zero when outside.
        /// </summary>
        private double GetLengthToSupportFlanges()
        {
            double lengthFreeToSupport = 0;

            if (IsBeamInsideSupport())
                return lengthFreeToSupport;

            lengthFreeToSupport = GetSupportFlangeFreeLength();

            return lengthFreeToSupport;

        }
        /// <summary>
        /// Nothing is set when the wider beam flange is no wider than SupportSection.T plus
        /// MathEx.ZERO. Otherwise both lengths use one formula, and a side gets a depth of kTop or
        /// kBot only when its length comes out positive. Example: free length 4.75, beam inside,
        /// setback 0.5 gives 4.25 for both; with the beam outside, both become max(0, -0.5) = 0.
        /// </summary>
        private void GetMinimumCopedBCWCoped(
            ref double dc1,
            ref double ct,
            ref double dc2,
            ref double cb)
        {
            double bfBeam = Math.Max(this.GetBeamSectionBfTop(), GetBeamSectionBfBot());

            if (bfBeam <= this.SupportSection.T + MathEx.ZERO)
                return;

            ct = Math.Max(0,
                this.GetSupportFlangeFreeLength() - GetLengthToSupportFlanges() - this.Setback);

            cb = Math.Max(0,
                this.GetSupportFlangeFreeLength() - GetLengthToSupportFlanges() - this.Setback);

            if (ct > MathEx.ZERO)
                dc1 = this.GetBeamSectionKTop();
            if (cb > MathEx.ZERO)
                dc2 = this.GetBeamSectionKBot();
        }
        /// <summary>
        /// Here the depths are computed first, and a length is set only for a side whose depth is
        /// positive. Example: vertical eccentricity 3, beam d 18, SupportSection.T 0.5 give a top
        /// depth of 3 + 9 - 0.25 = 11.75 and a bottom depth of -3 + 9 - 0.25 = 5.75.
        /// </summary>
        private void GetMinimumCopedBGCoped(
            ref double dc1,
            ref double ct,
            ref double dc2,
            ref double cb)
        {

            // For girder supports, the cope depths take the beam at its vertical alignment offset.
            // The girder flange thickness sets how far each beam flange has to be cut back.
            dc1 = Math.Max(0, this.GetBeamVerticalEccentricityForDrawing() +
                this.BeamSection.d / 2 - this.SupportSection.T / 2);
            dc2 = Math.Max(0, -this.GetBeamVerticalEccentricityForDrawing() +
                this.BeamSection.d / 2 - this.SupportSection.T / 2);

            if (dc1 > MathEx.ZERO)
                ct = Math.Max(0,
                GetSupportFlangeFreeLength() - GetLengthToSupportFlanges() - Setback);

            if (dc2 > MathEx.ZERO)
                cb = Math.Max(0,
                    GetSupportFlangeFreeLength() - GetLengthToSupportFlanges() - Setback);
        }
        /// <summary>
        /// Resets all four outputs to zero before dispatching. Column-flange joints and any other
        /// joint type keep the zeros, so AdjustBeamCoped then changes nothing.
        /// </summary>
        private void GetMinimumCoped(
            out double dc1,
            out double ct,
            out double dc2,
            out double cb)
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

                default:
                    return;
            }
        }
        private void AdjustBeamCoped()
        {
            if (this.SupportSection == null || this.BeamSection == null)
                return;

            if (this.SupportSection.Shape != SectionShapes.I)
                return;

            if (this.BeamSection.Shape != SectionShapes.I &&
                this.BeamSection.Shape != SectionShapes.C)
                return;

            double dc1 = 0;
            double ct = 0;
            double dc2 = 0;
            double cb = 0;

            GetMinimumCoped(out dc1, out ct, out dc2, out cb);

            if (dc1 > MathEx.ZERO)
            {
                this.TopCopeDepth = dc1;
                this.TopCopeLength = ct + 0.5 * GlobalUnitSystem.Length.In;
            }
            if (dc2 > MathEx.ZERO)
            {
                this.BottomCopeDepth = dc2;
                this.BottomCopeLength = cb + 0.5 * GlobalUnitSystem.Length.In;
            }
        }
        /// <summary>
        /// Column-end joints extend the support's lower drawing bound by half of
        /// (SupportDrawingLength - beam Depth). Other joints add nothing.
        /// </summary>
        private double GetSupportDrawingMinYOffset()
        {
            if (IsColumnEnd)
                return (this.GetSupportBeamJointGeometry().SupportDrawingLength -
                    this.BeamSection.Depth) / 2;

            return 0;
        }
        private double GetSupportDrawingInPlaneLength()
        {
            switch (this.SupportSection.Shape)
            {
                case SectionShapes.I:
                    switch (this.SupportPositionType)
                    {
                        case JointType.BeamToGirder:
                        case JointType.BeamToColumnWeb:
                            return this.SupportSection.tw;
                        case JointType.BeamToColumnFlange:
                            return this.SupportSection.d;
                        default: throw new ArgumentException("Invalid support position type");
                    }
                case SectionShapes.L:
                    switch (this.SupportPositionType)
                    {
                        case JointType.BeamToGirder:
                        case JointType.BeamToColumnWeb:
                            return this.SupportSection.b;
                        case JointType.BeamToColumnFlange:
                            return this.SupportSection.a;
                        default: throw new ArgumentException("Invalid support position type");
                    }
                default: throw new ArgumentException("Invalid support section shape");
            }
        }
        /// <summary>
        /// Out-of-plane support size for the drawing box: Width for a column flange, Depth for a
        /// column web, SupportDrawingLength for a girder.
        /// </summary>
        private double GetSupportDrawingOutOfPlaneDepth()
        {
            switch (this.SupportPositionType)
            {
                case JointType.BeamToColumnFlange: return this.SupportSection.Width;
                case JointType.BeamToColumnWeb: return this.SupportSection.Depth;
                case JointType.BeamToGirder: return this.GetSupportBeamJointGeometry().SupportDrawingLength;
                default: throw new ArgumentException("Invalid support position type");
            }
        }

        /// <summary>
        /// Matches GetSupportDrawingInPlaneLength, but also accepts column-to-base and splice joint
        /// types (returning 0) and circular HSS supports. GetConnectorOffset uses it.
        /// </summary>
        private double GetInPlaneLength()
        {
            switch (this.SupportSection.Shape)
            {
                case SectionShapes.I:
                    switch (this.SupportPositionType)
                    {
                        case JointType.BeamToGirder:
                        case JointType.BeamToColumnWeb: return this.SupportSection.tw;
                        case JointType.BeamToColumnFlange: return this.SupportSection.d;
                        case JointType.ColumnToBase:
                        case JointType.ColumnSplice: return 0;
                        default: throw new ArgumentException("Invalid joint type");
                    }
                case SectionShapes.L:
                    switch (this.SupportPositionType)
                    {
                        case JointType.BeamToGirder:
                        case JointType.BeamToColumnWeb: return this.SupportSection.b;
                        case JointType.BeamToColumnFlange: return this.SupportSection.a;
                        case JointType.ColumnToBase: return 0;
                        default: throw new ArgumentException("Invalid joint type");
                    }
                case SectionShapes.HSS_CIRC:
                    if (this.SupportPositionType == JointType.ColumnToBase)
                        return 0;
                    return this.SupportSection.d;
                default:
                    throw new ArgumentException("Invalid support section shape");
            }
        }

        /// <summary>
        /// Wraps the connector box from GetLimits for the WarningsChecks fit checks.
        /// </summary>
        private RGeometricLimits CreateGeometricLimits()
        {
            double MinX;
            double MinY;
            double MinZ;
            double MaxX;
            double MaxY;
            double MaxZ;

            this.GetLimits(out MinX, out MinY, out MinZ, out MaxX, out MaxY, out MaxZ);

            return new RGeometricLimits(MinX, MinY, MinZ, MaxX, MaxY, MaxZ);
        }

        private SectionIInfo CreateBeamSectionInfo()
        {
            return new SectionIInfo(this.BeamSection, this.BeamFlangePosition);
        }
        /// <summary>
        /// The beam is described as prismatic and carries the current skew and slope angles.
        /// </summary>
        private RBeamIInfo GetBeamInfo()
        {
            return new RBeamIInfo(this.CreateBeamSectionInfo(), this.BeamMaterial,
                MemberSectionType.Prismatic, this.SkewAngle, this.SlopeAngle);
        }
        private RSupportInfo GetSupportInfo()
        {
            return new RSupportInfo(this.SupportSection, this.SupportMaterial, this.SupportPositionType);
        }
        /// <summary>
        /// Channel beams take Depth and Width from SectionC. Other beams take d plus bftop when
        /// BeamFlangePosition is TopFlange, or bfbot otherwise. The result supplies
        /// SupportDrawingLength and BeamDrawingLength to the drawing and limit code.
        /// </summary>
        private RSupportBeamJointGeometry GetSupportBeamJointGeometry()
        {
            if (this.BeamSection.Shape == SectionShapes.C)
            {
                SectionC BeamSectionC = this.BeamSection as SectionC;

                return new RSupportBeamJointGeometry(
                    BeamSectionC.Depth, BeamSectionC.Width, this.SlopeAngle, this.GetSupportInfo().ConnectedDepth, false);
            }

            return new RSupportBeamJointGeometry(this.GetBeamInfo().d, this.BeamFlangePosition == BuiltUpIFlangePosition.TopFlange ? this.GetBeamInfo().bftop : this.GetBeamInfo().bfbot, this.SlopeAngle, this.GetSupportInfo().ConnectedDepth, false);
        }
        /// <summary>
        /// Measured against Section.b and floored at 0. Example: b 4, LeH 1.25, two columns at 3,
        /// setback 0.5: 4 - 4.75 is negative, so the result is 0.
        /// </summary>
        private double GetAngleBeamLeHFor2LineOfBolts()
        {
            return Math.Max(this.Section.b - (m_angleBeamLeH + (AngleBeamNcol - 1) * AngleBeamSpaH + Setback), 0);
        }
        /// <summary>
        /// Vertical offset used to draw a girder support relative to the beam; zero for any other
        /// joint. Example: girder d 24, beam d 18: Top gives 3, Custom with DistTopGirder 1 gives
        /// 2, Centered gives 0. Custom goes through the DistTopGirder getter.
        /// </summary>
        private double GetBeamVerticalEccentricityForDrawing()
        {
            if (SupportPositionType != JointType.BeamToGirder)
                return 0;

            switch (m_centeredMembers)
            {
                case GirderBeamAlignment.Centered:
                    return 0;
                case GirderBeamAlignment.Custom:
                    return (SupportSection.d - BeamSection.d) / 2 - DistTopGirder;
                case GirderBeamAlignment.Top:
                    return (SupportSection.d - BeamSection.d) / 2;
                default:
                    throw new InvalidOperationException("Invalid girder alignment");
            }
        }

        /// <summary>
        /// Gap between the girder top and the beam top under the same alignment: Top gives 0, and
        /// Centered gives (24 - 18)/2 = 3 for the sizes above. Custom returns the stored
        /// m_distTopGirder. Non-girder joints give 0.
        /// </summary>
        private double GetDistTopGirder()
        {
            if (!(IsBeamToGirder))
                return 0;

            switch (CenteredMembers)
            {
                case GirderBeamAlignment.Top:
                    return 0;
                case GirderBeamAlignment.Centered:
                    return (SupportSection.d - BeamSection.d) / 2;
                case GirderBeamAlignment.Custom:
                    if (HasOppositeBeam)
                        return m_distTopGirder;
                    else
                        return m_distTopGirder;
                default:
                    throw new InvalidOperationException("Invalid girder alignment");
            }
        }

        /// <summary>
        /// Column ends offset the support by half of (SupportDrawingLength - beam d over cos
        /// slope); other joints get 0.
        /// </summary>
        private double GetSupportVerticalEccentricityForDrawing()
        {
            double eccentricity = 0;

            if (IsColumnEnd)
                eccentricity += this.GetSupportBeamJointGeometry().SupportDrawingLength / 2 -
                   this.BeamSection.d / MathEx.CosDeg(SlopeAngle) / 2;

            return eccentricity;
        }

        /// <summary>
        /// For I-shaped girder or column-web supports: half the wider of bfTop and bfBot minus half
        /// tw, so bf 10 and tw 0.5 give 4.75. A column flange gives 0. Non-I supports and any other
        /// joint type return MathEx.INFINITE.
        /// </summary>
        private double GetSupportFlangeFreeLength()
        {
            double flangeFreeLength = MathEx.INFINITE;
            if (this.SupportSection.Shape != SectionShapes.I)
                return flangeFreeLength;

            switch (this.SupportPositionType)
            {
                case JointType.BeamToGirder:
                case JointType.BeamToColumnWeb:
                    flangeFreeLength =
                        MathEx.Max(this.SupportSection.bfTop, this.SupportSection.bfBot) / 2.0 - this.SupportSection.tw / 2.0;
                    break;
                case JointType.BeamToColumnFlange:
                    flangeFreeLength = 0;
                    break;
            }

            return flangeFreeLength;
        }

        /// <summary>
        /// HorizontalEccentricity plus the sideways shift that skew causes over the free flange
        /// length plus setback. Example: free 4.75, setback 0.5 adds 5.25 * tan(-skew), which is
        /// nothing at zero skew.
        /// </summary>
        private double GetBeamHorizontalEccentricityForDrawing()
        {
            double dLengthFreeToSuportFlanges = 0;

            dLengthFreeToSuportFlanges = this.GetSupportFlangeFreeLength() + this.Setback;

            return this.HorizontalEccentricity + dLengthFreeToSuportFlanges * MathEx.TanDeg(-this.SkewAngle);
        }
        /// <summary>
        /// The beam data carries only the horizontal eccentricity and setback. Vertical placement
        /// is put on the support data instead.
        /// </summary>
        private RDrawingBeamData GetBeamDrawingData()
        {
            return new RDrawingBeamData(this.CreateBeamSectionInfo(),
                new REccentricity(this.GetBeamHorizontalEccentricityForDrawing(), 0, this.Setback),
                this.GetSupportBeamJointGeometry().BeamDrawingLength, 0,
                this.SlopeAngle, this.SkewAngle, false, 0, PlateDirection.NotConsidered,
                this.BeamFlangePosition);
        }
        private RDrawingChannelBeamData GetChannelBeamDrawingData()
        {
            if (this.BeamSection.Shape != SectionShapes.C)
                throw new ArgumentException();

            return new RDrawingChannelBeamData(this.BeamSection as SectionC,
                new REccentricity(this.GetBeamHorizontalEccentricityForDrawing(), 0, this.Setback),
                this.GetSupportBeamJointGeometry().BeamDrawingLength, 0,
                this.SlopeAngle, this.SkewAngle, 0);

        }

        /// <summary>
        /// The support carries the beam's vertical eccentricity, so girder alignment is drawn by
        /// moving the support relative to the beam.
        /// </summary>
        private RDrawingSupportData GetSupportDrawingData()
        {
            return new RDrawingSupportData(this.SupportSection,
                new REccentricity(this.GetBeamVerticalEccentricityForDrawing(),
                this.GetSupportVerticalEccentricityForDrawing(), 0),
                this.GetSupportBeamJointGeometry().SupportDrawingLength, 0, 0,
                PlateDirection.NotConsidered,
                this.SupportFlangePosition);
        }
        /// <summary>
        /// Packs the beam and support drawing data with a copy of the current cope values. Both the
        /// 3D and DXF paths call it again each time, so it reflects copes written by
        /// AdjustGeometry.
        /// </summary>
        private TSupportBeamMembersDataToDraw GetJointMembersDataToDraw()
        {
            TSupportBeamMembersDataToDraw object2 = new TSupportBeamMembersDataToDraw(this.GetBeamDrawingData(), this.GetSupportDrawingData(), this.SupportPositionType);
            TCoped coped = new TCoped();
            coped.dc1 = this.m_copeData.TopCopeDepth;
            coped.dc2 = this.m_copeData.BottomCopeDepth;
            coped.ct = this.m_copeData.TopCopeLength;
            coped.cb = this.m_copeData.BottomCopeLength;
            object2.AssignCoped(coped);
            return object2;
        }
        private SupportChannelBeamMembersDataToDraw GetJointSupportChannelBeamDataToDraw()
        {
            SupportChannelBeamMembersDataToDraw object2 = new SupportChannelBeamMembersDataToDraw(this.GetChannelBeamDrawingData(), this.GetSupportDrawingData(), this.SupportPositionType);
            TCoped coped = new TCoped();
            coped.dc1 = this.m_copeData.TopCopeDepth;
            coped.dc2 = this.m_copeData.BottomCopeDepth;
            coped.ct = this.m_copeData.TopCopeLength;
            coped.cb = this.m_copeData.BottomCopeLength;
            object2.AssignCoped(coped);
            return object2;
        }

        /// <summary>
        /// Shared member context for both connector drawers. The same four builders feed the 3D and
        /// DXF connector, so both views use identical geometry.
        /// </summary>
        private ClipAngleMembersDrawingInfo CreateClipAngleMembersDrawingInfo()
        {
            return new ClipAngleMembersDrawingInfo(this.BeamConnectionType,
                this.SupportConnectionType, this.GetAngleBeamConnectedMemberThickness(), this.GetAngleSupportConnectedMemberThickness(),
                        this.SupportSection, this.BeamSection, this.m_copeData,
                this.SlopeAngle, this.SkewAngle, this.GetBeamHorizontalEccentricityForDrawing(), 0, this.Setback,
                this.DoubleConnector, this.SupportPositionType, false);
        }

        /// <summary>
        /// Sends GetDistTopEdge and GetAnglePositionOnBeam together, so the drawer gets both the
        /// edge distance and the centre offset derived from PosOfConnection.
        /// </summary>
        private ClipAngleDrawingInfo CreateClipAngleDrawingInfo()
        {
            return new ClipAngleDrawingInfo(this.ShortSideOnBeam, this.Section.T, this.ConnectorAngleLength, this.Section.b, this.Section.a, this.Section.k, this.AngleBeamLeH, this.AngleBeamLeV, this.AngleSupportLeH, this.AngleSupportLeV, this.PosOfConnection, this.GetDistTopEdge(), this.GetAnglePositionOnBeam());
        }

        /// <summary>
        /// Reads the diameters of BoltsBeam and BoltsSupport, so both bolt objects have to be
        /// assigned even when a side is welded.
        /// </summary>
        private ClipAngleBoltDrawingInfo CreateClipAngleBoltDrawingInfo()
        {
            return new ClipAngleBoltDrawingInfo(this.AngleBeamNrow, this.AngleSupportNrow, this.AngleBeamNcol, this.AngleSupportNcol, this.BoltsBeam.Diameter, this.BoltsSupport.Diameter, this.AngleBeamSpaV, this.AngleSupportSpaV, this.AngleBeamSpaH, this.AngleSupportSpaH);
        }

        private ClipAngleWeldDrawingInfo CreateClipAngleWeldDrawingInfo()
        {
            return new ClipAngleWeldDrawingInfo(this.WeldBeam, this.WeldSupport, this.m_beamWebWeldSize, this.m_supportWeldSize);
        }

        private bool FlipBeamHorizontally()
        {
            return this.Rotation == SectionRotationAngle.Angle_180;
        }

        private void Draw3DMembers(Id3d d3d)
        {
            if (this.BeamSection.Shape == SectionShapes.I)
            {
                new TPrismaticSupportBeamJointDraw3D(d3d, this.GetJointMembersDataToDraw()).Draw();
            }
            else if (this.BeamSection.Shape == SectionShapes.C)
            {
                new PrismaticSupportPrismaticChannelBeamJointDraw3D(d3d, this.GetJointSupportChannelBeamDataToDraw()).Draw(this.FlipBeamHorizontally());
            }
        }
        /// <summary>
        /// The connector is drawn through DrawSupportPointView, whether or not members are drawn.
        /// </summary>
        private void Draw3DConnectors(Id3d d3d)
        {
            new ClipAngleConnectorDraw3D(this.CreateClipAngleMembersDrawingInfo(),
               this.CreateClipAngleDrawingInfo(),
               this.CreateClipAngleBoltDrawingInfo(),
               this.CreateClipAngleWeldDrawingInfo()).DrawSupportPointView(d3d);
        }
        private void DrawMembersAndConnectors(Id3d d3d)
        {
            Draw3DMembers(d3d);
            Draw3DConnectors(d3d);
        }
        private void DrawDxfMembers(IDxf Dxf, out RViewPositionsDXF ViewPositionsDXF)
        {
            ViewPositionsDXF = new RViewPositionsDXF(0, 0, 0, 0, 0);

            if (this.BeamSection.Shape == SectionShapes.I)
            {
                TSupportBeamMembersDataToDraw Data = this.GetJointMembersDataToDraw();

                PrismaticSupportBeamJointDXF Draw = new PrismaticSupportBeamJointDXF(Dxf, Data, this.IsColumnEnd, base.OnDxfVariable);

                if ((Math.Abs(this.SlopeAngle) > MathEx.ZERO) || (Math.Abs(this.SkewAngle) > MathEx.ZERO))
                    Draw.ShowFrontView = false;
                else
                    Draw.ShowFrontView = true;

                Draw.ShowBottomView = false;
                Draw.DrawDxf(0);
                ViewPositionsDXF = Draw.ViewPositionsDXF;
            }
            else if (this.BeamSection.Shape == SectionShapes.C)
            {
                SupportChannelBeamMembersDataToDraw Data = GetJointSupportChannelBeamDataToDraw();

                PrismaticSupportChannelBeamJointDXF Draw = new PrismaticSupportChannelBeamJointDXF(Dxf, Data,
                    this.IsColumnEnd, this.FlipBeamHorizontally(), base.OnDxfVariable);

                if ((Math.Abs(this.SlopeAngle) > MathEx.ZERO) || (Math.Abs(this.SkewAngle) > MathEx.ZERO))
                    Draw.ShowFrontView = false;
                else
                    Draw.ShowFrontView = true;

                Draw.ShowBottomView = false;
                Draw.DrawDxf(0);
                ViewPositionsDXF = Draw.ViewPositionsDXF;
            }
        }

        /// <summary>
        /// Passes Location through, and gives the connector drawer the same base.OnDxfVariable
        /// callback that the member drawer uses.
        /// </summary>
        private void DrawDxfConnector(IDxf Dxf, RViewPositionsDXF viewPositions)
        {
            DoubleAnglesConnectorDXF dxfConnectionAngle =
                new DoubleAnglesConnectorDXF(
                    Dxf, viewPositions,
                    this.CreateClipAngleMembersDrawingInfo(),
                    this.CreateClipAngleDrawingInfo(),
                    this.CreateClipAngleBoltDrawingInfo(),
                    this.CreateClipAngleWeldDrawingInfo(),
                    this.Location,
                    false);

            dxfConnectionAngle.OnDxfVariable = base.OnDxfVariable;
            dxfConnectionAngle.DrawDxf();
        }

        /// <summary>
        /// Half the support's in-plane size divided by cos slope, with the angle converted from
        /// degrees to radians. Example: tw 0.5 at slope 0 gives 0.25.
        /// </summary>
        protected override double GetConnectorOffset()
        {
            return this.GetInPlaneLength() / 2 / Math.Cos(this.SlopeAngle * Math.PI / 180);
        }

        /// <summary>
        /// Adds Setback to the connector offset, for example 0.25 + 0.5 = 0.75.
        /// </summary>
        protected override double GetBeamOffset()
        {
            return this.GetConnectorOffset() + this.Setback;
        }
        #endregion

        #region constructor
        /// <summary>
        /// Only the weld arrangement gets a non-default value here. Sections, bolts, welds and
        /// patterns must be assigned before drawing or reporting.
        /// </summary>
        public ClipAngleJoint()
            : base()
        {
            this.m_weldArrangeType = FilletArrangeType.Full;
        }
        #endregion


        #region modula
        #region public methods
        [Rendering3DMethodAttribute()]
        public void Render3D(Id3d d3d, bool DrawMembers)
        {
            if (DrawMembers)
            {
                DrawMembersAndConnectors(d3d);
            }
            else
                Draw3DConnectors(d3d);
        }

        /// <summary>
        /// Members come first because DrawDxfMembers produces the view positions that
        /// DrawDxfConnector needs.
        /// </summary>
        [RenderingDxfMethodAttribute()]
        public void RenderDxf(IDxf Dxf, int Index)
        {
            RViewPositionsDXF viewPosiions;
            DrawDxfMembers(Dxf, out viewPosiions);
            DrawDxfConnector(Dxf, viewPosiions);
        }

        /// <summary>
        /// Box around the angle or angles in joint coordinates. Y runs down from the top edge by
        /// the angle length: d 20, GetDistTopEdge 5.75 and length 8.5 give MaxY 4.25 and MinY
        /// -4.25. X runs from 0 to the beam-side dimension times cos skew. Z starts at
        /// HorizontalEccentricity and extends by the support-side dimension plus half tw, and a
        /// double connector mirrors that extent to the negative side.
        /// </summary>
        public void GetLimits(out double MinX, out double MinY, out double MinZ, out double MaxX,
                out double MaxY, out double MaxZ)
        {
            MinX = 0;
            MinY = this.BeamSection.d / 2 - GetDistTopEdge() - this.ConnectorAngleLength;
            MinZ = HorizontalEccentricity - (DoubleConnector ? (ShortSideOnBeam ? Section.a : Section.b) + BeamSection.tw / 2 : 0);
            MaxX = (ShortSideOnBeam ? Section.b : Section.a) * GetCosSkew();
            MaxY = this.BeamSection.d / 2 - GetDistTopEdge();
            MaxZ = HorizontalEccentricity + (ShortSideOnBeam ? Section.a : Section.b) + BeamSection.tw / 2;
        }
        /// <summary>
        /// Builds a member box from the support's in-plane and out-of-plane sizes, the beam drawing
        /// length plus setback, and the vertical offsets. It then widens that box to contain
        /// GetLimits. Always returns true.
        /// </summary>
        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz,
            out double Amaxx, out double Amaxy, out double Amaxz)
        {
            Aminx = -GetSupportDrawingInPlaneLength() / 2 - SupportSection.Depth / 2;
            Aminy = -GetSupportBeamJointGeometry().SupportDrawingLength / 2 -
                                                GetSupportDrawingMinYOffset() - VerticalEccentricity;

            Aminz = Math.Min(-GetSupportDrawingOutOfPlaneDepth() / 2, -BeamSection.Width / 2 + HorizontalEccentricity);
            Amaxx = GetSupportBeamJointGeometry().BeamDrawingLength + Setback;
            Amaxy = GetSupportBeamJointGeometry().SupportDrawingLength / 2 - VerticalEccentricity;
            Amaxz = Math.Max(GetSupportDrawingOutOfPlaneDepth() / 2, BeamSection.Width / 2 + HorizontalEccentricity);

            {
                double LocMinx;
                double LocMiny;
                double LocMinz;
                double LocMaxx;
                double LocMaxy;
                double LocMaxz;
                this.GetLimits(out LocMinx, out LocMiny, out LocMinz, out LocMaxx, out LocMaxy, out LocMaxz);

                Aminx = Math.Min(Aminx, LocMinx);
                Aminy = Math.Min(Aminy, LocMiny);
                Aminz = Math.Min(Aminz, LocMinz);
                Amaxx = Math.Max(Amaxx, LocMaxx);
                Amaxy = Math.Max(Amaxy, LocMaxy);
                Amaxz = Math.Max(Amaxz, LocMaxz);
            }

            return true;
        }
        /// <summary>
        /// Base entries come first, then the angle sections, then the bolt and weld groups.
        /// </summary>
        public override void AssignConnectionElementList(TConnectionElementList ConnectionElementList)
        {
            base.AssignConnectionElementList(ConnectionElementList);
            this.AddSectionsElement(ConnectionElementList);
            this.AddBasicPlatesElement(ConnectionElementList);
        }
        #endregion

        #region private methods
        /// <summary>
        /// Reports one row for the angle section and an identical second row when DoubleConnector
        /// is set; nothing is reported without an angle section. Material.Name is read as well, so
        /// Material must be set.
        /// </summary>
        private void AddSectionsElement(TConnectionElementList ConnectionElementList)
        {
            if (this.m_angleSection == null) return;

            ConnectionElementList.AddSection(
                this.m_angleSection.Name,
                this.Material.Name,
                this.ConnectorAngleLength,
                this.m_angleSection.Shape,
                LanguageStrings.LocationDescriptors.Description(this.Location),
                LanguageStrings.ElementLocations.BothMembers);

            if (this.DoubleConnector)
            {
                ConnectionElementList.AddSection(
                         this.m_angleSection.Name,
                         this.Material.Name,
                         this.ConnectorAngleLength,
                         this.m_angleSection.Shape,
                         LanguageStrings.LocationDescriptors.Description(this.Location),
                         LanguageStrings.ElementLocations.BothMembers);
            }
        }
        /// <summary>
        /// The support side is reported once per angle. The beam side is reported twice only when
        /// it is not bolted, because BoltLengthBeam already includes two angle thicknesses for a
        /// double connector.
        /// </summary>
        private void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
        {
            this.AddBasicElements(ConnectionElementList,
                LanguageStrings.LocationDescriptors.Description(this.Location),
                LanguageStrings.ElementLocations.BeamSide);

            this.AddBasicElements(ConnectionElementList,
                LanguageStrings.LocationDescriptors.Description(this.Location),
                LanguageStrings.ElementLocations.SupportSide);


            if (this.DoubleConnector)
            {
                this.AddBasicElements(ConnectionElementList,
                    LanguageStrings.LocationDescriptors.Description(this.Location),
                    LanguageStrings.ElementLocations.SupportSide);

                if (!this.IsBeamSideBolted)
                    this.AddBasicElements(ConnectionElementList,
                        LanguageStrings.LocationDescriptors.Description(this.Location),
                        LanguageStrings.ElementLocations.BeamSide);
            }
        }
        /// <summary>
        /// The collector receives only the bolt and weld groups that apply to ElementLocation. A
        /// side whose connection type does not match returns an empty array.
        /// </summary>
        private void AddBasicElements(TConnectionElementList ConnectionElementList,
            string ConnectorLocation, string ElementLocation)
        {
            TElementsCollector Collector = new TElementsCollector(
                this.GetBoltGroupElementReportInfo(ConnectorLocation, ElementLocation),
                this.GetWeldGroupElementReportInfo(ConnectorLocation, ElementLocation));
            Collector.Collect(ConnectionElementList);
        }
        /// <summary>
        /// ElementLocation is compared to the LanguageStrings values with ordinary string equality,
        /// so callers must pass exactly those strings.
        /// </summary>
        RWeldGroupElementReportInfo[] GetWeldGroupElementReportInfo(string ConnectorLocation,
            string ElementLocation)
        {
            List<RWeldGroupElementReportInfo> WeldGroupElementReportInfoList = new List<RWeldGroupElementReportInfo>();

            if (ElementLocation == LanguageStrings.ElementLocations.BeamSide)
                if (this.BeamConnectionType == ConnectionTypes.Welded)
                    WeldGroupElementReportInfoList.Add(
                        new RWeldGroupElementReportInfo(
                        this.WeldBeam.Name,
                        WeldTypeDraw.Fillet,
                        this.WeldBeam.Fexx,
                        this.GetAngleWeldLengthAtBeamSide(),
                        this.m_beamWebWeldSize,
                        ConnectorLocation, ElementLocation));


            if (ElementLocation == LanguageStrings.ElementLocations.SupportSide)
                if (this.SupportConnectionType == ConnectionTypes.Welded)
                    WeldGroupElementReportInfoList.Add(
                        new RWeldGroupElementReportInfo(
                        this.WeldSupport.Name,
                        WeldTypeDraw.Fillet,
                        this.WeldSupport.Fexx,
                        this.GetAngleWeldLengthAtSupportSide(),
                        this.m_supportWeldSize,
                        ConnectorLocation, ElementLocation));



            return WeldGroupElementReportInfoList.ToArray();
        }

        /// <summary>
        /// Example: welded support, single angle, ShortSideOnBeam false, Section.b 4, top 0, side
        /// 8.5 gives 12.5.
        /// </summary>
        private double GetAngleWeldLengthAtSupportSide()
        {
            return this.BottomFilletSupport + this.TopFilletSupport + this.SideFillet;
        }

        /// <summary>
        /// Example: welded beam with the Full arrangement, beam-side dimension 4, setback 0.5,
        /// length 8.5: 3.5 + 3.5 + 8.5 = 15.5.
        /// </summary>
        private double GetAngleWeldLengthAtBeamSide()
        {
            return this.BottomFilletBeam + this.TopFilletBeam + this.SideFillet;
        }

        /// <summary>
        /// Each bolt group reports the angle pattern's rows and columns, with its grip from
        /// BoltLengthBeam or BoltLengthSupport.
        /// </summary>
        RBoltGroupElementReportInfo[] GetBoltGroupElementReportInfo(string ConnectorLocation, string ElementLocation)
        {
            List<RBoltGroupElementReportInfo> ElementsLit = new List<RBoltGroupElementReportInfo>();

            if (ElementLocation == LanguageStrings.ElementLocations.BeamSide)
                if (this.m_beamConnectionType == ConnectionTypes.Bolted)
                    ElementsLit.Add(
                        new RBoltGroupElementReportInfo(
                        this.m_boltsBeam.Name,
                        this.m_boltsBeam.Grade,
                        this.m_angleBeamNrow,
                        this.m_angleBeamNcol,
                        this.BoltLengthBeam,
                        this.m_boltsBeam.Diameter,
                        ConnectorLocation, ElementLocation));


            if (ElementLocation == LanguageStrings.ElementLocations.SupportSide)
                if (this.m_supportConnectionType == ConnectionTypes.Bolted)
                    ElementsLit.Add(
                        new RBoltGroupElementReportInfo(
                        this.m_boltsSupport.Name,
                         this.m_boltsSupport.Grade,
                         this.m_angleSupportNrow,
                         this.m_angleSupportNcol,
                         this.BoltLengthSupport,
                         this.m_boltsSupport.Diameter,
                         ConnectorLocation, ElementLocation));



            return ElementsLit.ToArray();
        }
        #endregion
        #endregion


        #region propertes
        #region beam member
        /// <summary>
        /// Reads and writes go straight to m_beam; helpers that call BeamSection.Shape assume it is
        /// not null.
        /// </summary>
        public Section BeamSection
        {
            get { return this.m_beam.Section; }
            set { this.m_beam.Section = value; }
        }
        public Section SupportSection
        {
            get { return this.m_support.Section; }
            set { this.m_support.Section = value; }
        }

        public Material BeamMaterial
        {
            get { return this.m_beam.Material; }
            set { this.m_beam.Material = value; }
        }
        public Material SupportMaterial
        {
            get { return this.m_support.Material; }
            set { this.m_support.Material = value; }
        }

        public JointType SupportPositionType
        {
            get { return this.m_support.PositionType; }
            set { this.m_support.PositionType = value; }
        }

        public HoleTypes BeamHoleType
        {
            get { return this.m_beamHoleData.HoleType; }
            set { this.m_beamHoleData.HoleType = value; }
        }

        public SlotDirection BeamVertSlot
        {
            get { return this.m_beamHoleData.VertSlot; }
            set { this.m_beamHoleData.VertSlot = value; }
        }
        public HoleTypes SupportHoleType
        {
            get { return this.m_supportHoleData.HoleType; }
            set { this.m_supportHoleData.HoleType = value; }
        }

        public SlotDirection SupportVertSlot
        {
            get { return this.m_supportHoleData.VertSlot; }
            set { this.m_supportHoleData.VertSlot = value; }
        }

        public HoleTypes AngleBeamHoleType
        {
            get { return this.m_angleBeamHoleData.HoleType; }
            set { this.m_angleBeamHoleData.HoleType = value; }
        }

        public SlotDirection AngleBeamVertSlot
        {
            get { return this.m_angleBeamHoleData.VertSlot; }
            set { this.m_angleBeamHoleData.VertSlot = value; }
        }
        public HoleTypes AngleSupportHoleType
        {
            get { return this.m_angleSupportHoleData.HoleType; }
            set { this.m_angleSupportHoleData.HoleType = value; }
        }

        public SlotDirection AngleSupportVertSlot
        {
            get { return this.m_angleSupportHoleData.VertSlot; }
            set { this.m_angleSupportHoleData.VertSlot = value; }
        }

        public ConnectionTypes BeamConnectionType
        {
            get { return this.m_beamConnectionType; }
            set { this.m_beamConnectionType = value; }
        }


        public ConnectionTypes SupportConnectionType
        {
            get { return this.m_supportConnectionType; }
            set { this.m_supportConnectionType = value; }
        }

        public Bolt BoltsBeam
        {
            get { return this.m_boltsBeam; }
            set { this.m_boltsBeam = value; }
        }
        public Bolt BoltsSupport
        {
            get { return this.m_boltsSupport; }
            set { this.m_boltsSupport = value; }
        }

        public Weld WeldBeam
        {
            get { return this.m_beamWebWeld; }
            set { this.m_beamWebWeld = value; }
        }
        public Weld WeldSupport
        {
            get { return this.m_supportWeld; }
            set { this.m_supportWeld = value; }
        }

        public Section Section
        {
            get { return this.m_angleSection; }
            set { this.m_angleSection = value; }
        }

        public Material Material
        {
            get { return this.m_angleMaterial; }
            set { this.m_angleMaterial = value; }
        }

        public GirderBeamAlignment CenteredMembers
        {
            get { return this.m_centeredMembers; }
            set { this.m_centeredMembers = value; }
        }
        public GirderBeamAlignment GirderBeamAlignment
        {
            get { return this.m_girderBeamAlignment; }
            set { this.m_girderBeamAlignment = value; }
        }
        public ConnectionPosition PosOfConnection
        {
            get { return this.m_connectionPosition; }
            set { this.m_connectionPosition = value; }
        }

        public BuiltUpIFlangePosition SupportFlangePosition
        {
            get { return this.m_supportFlangePosition; }
            set { this.m_supportFlangePosition = value; }
        }

        public BuiltUpIFlangePosition BeamFlangePosition
        {
            get { return this.m_beamFlangePosition; }
            set { this.m_beamFlangePosition = value; }

        }
        /// <summary>
        /// Maps Location to a ConnectedElementType. Values that are not listed, such as 6 or 8,
        /// return None.
        /// </summary>
        public ConnectedElementType SupportElementType
        {
            get
            {
                switch (this.m_location)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 11:
                    case 13:
                    case 15:
                    case 17:
                    case 21:
                    case 22: return ConnectedElementType.Beam;

                    case 3:
                    case 4:
                    case 12:
                    case 14:
                    case 16:
                    case 18:
                    case 19:
                    case 20: return ConnectedElementType.Column;


                    case 5:
                    case 7:
                    case 9:
                    case 10: return ConnectedElementType.Gusset;

                    case 23:
                    case 24: return ConnectedElementType.BasePlate;

                    default: return ConnectedElementType.None;
                }
            }
        }

        public FilletArrangeType WeldArrangeType
        {
            get { return this.m_weldArrangeType; }
            set { this.m_weldArrangeType = value; }
        }
        public bool DoubleConnector
        {
            get { return this.m_doubleConnector; }
            set { this.m_doubleConnector = value; }
        }
        public bool ShortSideOnBeam
        {
            get { return this.m_shortSideOnBeam; }
            set { this.m_shortSideOnBeam = value; }
        }
        public bool HasOppositeBeam
        {
            get { return this.m_hasOppositeBeam; }
            set { this.m_hasOppositeBeam = value; }
        }
        public bool UseDistTopEdgeUser
        {
            get { return this.m_useDistTopEdgeUser; }
            set { this.m_useDistTopEdgeUser = value; }
        }
        public bool IsColumnEnd
        {
            get { return this.m_isColumnEnd; }
            set { this.m_isColumnEnd = value; }
        }
        public bool UseUserLength
        {
            get { return this.m_useUserLength; }
            set { this.m_useUserLength = value; }
        }

        /// <summary>
        /// Alias of DoubleConnector over the same field, so setting either changes both.
        /// </summary>
        public bool DoubleAngle
        {
            get { return this.m_doubleConnector; }
            set { this.m_doubleConnector = value; }
        }

        /// <summary>
        /// A cope is passed only when the top pair or the bottom pair has both depth and length
        /// above MathEx.ZERO. Otherwise RCope.NO_COPE is passed, so a depth without a length counts
        /// as no cope.
        /// </summary>
        public bool CheckMembersCompatibility()
        {
            RCope cope;

            if (MathEx.IsGreaterThan(this.m_copeData.TopCopeLength, MathEx.ZERO) && MathEx.IsGreaterThan(this.m_copeData.TopCopeDepth, MathEx.ZERO) ||
                MathEx.IsGreaterThan(this.m_copeData.BottomCopeLength, MathEx.ZERO) && MathEx.IsGreaterThan(this.m_copeData.BottomCopeDepth, MathEx.ZERO))
            {
                cope = new RCope(this.m_copeData.TopCopeDepth, this.m_copeData.TopCopeLength,
                    this.m_copeData.BottomCopeDepth, this.m_copeData.BottomCopeLength);
            }
            else
                cope = RCope.NO_COPE;

            return WarningsChecks.MembersCompatibility(this.m_support.Section,
                this.m_beam.Section, this.m_support.PositionType, this.IsBeamInsideSupport(),
                this.GetBeamVerticalEccentricityForDrawing(), this.m_setback, cope);
        }

        public bool CheckConnectorFitInBeam()
        {
            if (this.m_beam.Section.Shape == SectionShapes.I)
                return WarningsChecks.ConnectorFitInBeam(
                                this.CreateGeometricLimits(),
                                this.GetBeamSectionT(),
                                this.m_beam.Section.Depth,
                                this.m_copeData.TopCopeDepth,
                                this.m_copeData.BottomCopeDepth);
            else if (this.BeamSection.Shape == SectionShapes.C)
                return WarningsChecks.ConnectorFitInBeam(
                    this.CreateGeometricLimits(),
                    this.BeamSection.d - 2 * this.BeamSection.k,
                    this.BeamSection.Depth,
                    this.m_copeData.TopCopeDepth,
                    this.m_copeData.BottomCopeDepth);
            else
                throw new InvalidOperationException("Joint supports only I or C shaped beams");
        }

        /// <summary>
        /// Non-girder joints pass without any check.
        /// </summary>
        public bool CheckConnectorFitInGirder()
        {
            if (this.SupportPositionType != JointType.BeamToGirder)
                return true;
            return WarningsChecks.ConnectorFitInGirder(
                                this.CreateGeometricLimits(),
                                this.CenteredMembers,
                                this.SupportSection.Depth,
                                this.SupportSection.kTop,
                                this.SupportSection.kBot,
                                this.BeamSection.Depth,
                                this.DistTopGirder);
        }

        /// <summary>
        /// Passes the angle's Section.b along with the connector box and the joint type.
        /// </summary>
        public bool CheckConnectorFitInSupport()
        {
            return WarningsChecks.ConnectorFitInSupport(
                                                        this.CreateGeometricLimits(),
                                                        this.SupportPositionType,
                                                        this.Section.b);
        }
        #endregion


        public bool BeamHasCoped
        {
            get
            {
                return BeamTopCoped || BeamBottomCoped;
            }
        }

        /// <summary>
        /// A cope counts only when both its depth and its length exceed MathEx.ZERO;
        /// BottomCopeDepth and BottomCopeLength follow the same rule below.
        /// </summary>
        public bool HasTopCoped
        {
            get
            {
                return MathEx.IsGreaterThan(TopCopeDepth, MathEx.ZERO) && MathEx.IsGreaterThan(TopCopeLength, MathEx.ZERO);
            }
        }

        public bool HasBottomCoped
        {
            get
            {
                return MathEx.IsGreaterThan(BottomCopeDepth, MathEx.ZERO) && MathEx.IsGreaterThan(BottomCopeLength, MathEx.ZERO);
            }
        }

        public bool HasDoubleCoped
        {
            get
            {
                return BeamTopCoped && BeamBottomCoped;
            }
        }

        /// <summary>
        /// Exclusive or: true for exactly one coped flange. BeamSingleCopeLength and
        /// BeamSingleCopeDepth depend on it.
        /// </summary>
        public bool BeamOneFlangeCoped
        {
            get
            {
                return BeamTopCoped ^ BeamBottomCoped;
            }
        }

        public bool BeamTopCoped
        {
            get
            {
                return HasTopCoped;
            }
        }

        public bool BeamBottomCoped
        {
            get
            {
                return HasBottomCoped;
            }
        }
        public bool IsBeamSideBolted
        {
            get
            {
                return this.BeamConnectionType == ConnectionTypes.Bolted;
            }
        }

        public bool IsBeamToColumnFlange
        {
            get
            {
                return this.SupportPositionType == JointType.BeamToColumnFlange;
            }
        }
        public bool IsBeamToGirder
        {
            get
            {
                return this.SupportPositionType == JointType.BeamToGirder;
            }
        }

        public bool IsSupportSideBolted
        {
            get
            {
                return this.SupportConnectionType == ConnectionTypes.Bolted;
            }
        }

        /// <summary>
        /// Same test as IsSupportSideBolted.
        /// </summary>
        public bool IsSupportPlateBolted
        {
            get
            {
                return this.SupportConnectionType == ConnectionTypes.Bolted;
            }
        }

        /// <summary>
        /// Converts between the stored weld size and its integer code via WeldTools. The setter
        /// stores 0 unless the beam side is welded, so BeamConnectionType must be set first.
        /// </summary>
        public int BeamWeldD
        {
            get
            {
                return WeldTools.WeldSizeToWeldD(this.m_beamWebWeldSize);
            }
            set
            {
                if (this.BeamConnectionType == ConnectionTypes.Welded)
                    this.m_beamWebWeldSize = WeldTools.WeldDToWeldSize(value);
                else
                    this.m_beamWebWeldSize = 0;
            }
        }

        public double BeamWeldSize
        {
            get { return this.m_beamWebWeldSize; }
            set { this.m_beamWebWeldSize = value; }
        }

        public double SupportWeldSize
        {
            get { return this.m_supportWeldSize; }
            set { this.m_supportWeldSize = value; }
        }

        /// <summary>
        /// Unlike BeamWeldD, this setter converts regardless of connection type.
        /// </summary>
        public int SupportWeldD
        {
            get
            {
                return WeldTools.WeldSizeToWeldD(this.m_supportWeldSize);
            }
            set
            {
                this.m_supportWeldSize = WeldTools.WeldDToWeldSize(value);
            }
        }

        public int AngleBeamNcol
        {
            get { return this.m_angleBeamNcol; }
            set { this.m_angleBeamNcol = value; }
        }

        public int AngleBeamNrow
        {
            get { return this.m_angleBeamNrow; }
            set { this.m_angleBeamNrow = value; }
        }

        public int AngleSupportNcol
        {
            get { return this.m_angleSupportNcol; }
            set { this.m_angleSupportNcol = value; }
        }

        public int AngleSupportNrow
        {
            get { return this.m_angleSupportNrow; }
            set { this.m_angleSupportNrow = value; }
        }

        public int Location
        {
            get { return this.m_location; }
            set { this.m_location = value; }
        }

        public double AngleBeamLeV
        {
            get { return this.m_angleBeamLeV; }
            set { this.m_angleBeamLeV = value; }
        }
        public double AngleBeamLeH
        {
            get { return this.m_angleBeamLeH; }
            set { this.m_angleBeamLeH = value; }
        }

        public double AngleBeamSpaV
        {
            get { return this.m_angleBeamSpaV; }
            set { this.m_angleBeamSpaV = value; }
        }

        public double AngleBeamSpaH
        {
            get { return this.m_angleBeamSpaH; }
            set { this.m_angleBeamSpaH = value; }
        }

        public double AngleSupportLeV
        {
            get { return this.m_angleSupportLeV; }
            set { this.m_angleSupportLeV = value; }
        }

        public double AngleSupportLeH
        {
            get { return this.m_angleSupportLeH; }
            set { this.m_angleSupportLeH = value; }
        }

        /// <summary>
        /// The angle's own edge distance plus the part of GetDistTopEdge that lies below the top
        /// cope. Example: LeV 1.25, distance 5.75, cope 3 gives 1.25 + 2.75 = 4.0; a cope deeper
        /// than the distance adds nothing.
        /// </summary>
        public double BeamLeV
        {
            get { return this.AngleBeamLeV + Math.Max(this.GetDistTopEdge() - this.TopCopeDepth, 0); }
        }
        /// <summary>
        /// What remains of the beam-side dimension after the bolt columns and setback, floored at
        /// 0. Example: Section.b 4 with ShortSideOnBeam, LeH 1.25, one column, setback 0.5: 4 -
        /// 1.75 = 2.25.
        /// </summary>
        public double BeamLeH
        {
            get
            {
                if (this.m_shortSideOnBeam)
                    return Math.Max(this.Section.b - (this.AngleBeamLeH + (this.AngleBeamNcol - 1) * this.AngleBeamSpaH + this.Setback), 0);
                else
                    return Math.Max(this.Section.a - (this.AngleBeamLeH + (this.AngleBeamNcol - 1) * this.AngleBeamSpaH + this.Setback), 0);

            }
        }
        /// <summary>
        /// Always MathEx.INFINITE, whatever the geometry.
        /// </summary>
        public double SupportLeV
        {
            get { return MathEx.INFINITE; }
        }

        /// <summary>
        /// Half the support Width, minus (support-side dimension - AngleSupportLeH), minus half of
        /// beam tw. Example: Width 10, dimension 4, LeH 1.5, tw 0.5: 5 - 2.5 - 0.25 = 2.25. It can
        /// go negative.
        /// </summary>
        public double SupportLeH
        {
            get
            {
                if (this.m_shortSideOnBeam)
                    return this.SupportSection.Width / 2 - (this.Section.a - AngleSupportLeH) - this.BeamSection.tw / 2;
                else
                    return this.SupportSection.Width / 2 - (this.Section.b - AngleSupportLeH) - this.BeamSection.tw / 2;
            }
        }

        public double AngleSupportSpaV
        {
            get { return this.m_angleSupportSpaV; }
            set { this.m_angleSupportSpaV = value; }
        }

        public double AngleSupportSpaH
        {
            get { return this.m_angleSupportSpaH; }
            set { this.m_angleSupportSpaH = value; }
        }

        public double Setback
        {
            get
            {
                return this.m_setback;
            }
            set
            {
                this.m_setback = value;
            }
        }

        public double Clearance
        {
            get { return this.m_clearance; }
            set { this.m_clearance = value; }
        }

        public double SkewAngle
        {
            get { return this.m_skewAngle; }
            set { this.m_skewAngle = value; }
        }

        public double SlopeAngle
        {
            get { return this.m_slopeAngle; }
            set { this.m_slopeAngle = value; }
        }

        public double DistTopEdge
        {
            get { return this.m_distTopEdge; }
            set { this.m_distTopEdge = value; }
        }

        public double BoltDistanceToTopBeamFlange{get;set;}

        public bool UseBoltDistanceToLocateAngle { get; set;}

        /// <summary>
        /// The getter goes through GetDistTopGirder while the setter stores the raw value. A value
        /// read back therefore equals the one set only for Custom alignment on a girder joint.
        /// </summary>
        public double DistTopGirder
        {
            get { return this.GetDistTopGirder(); }
            set { this.m_distTopGirder = value; }
        }

        public double DistTopEdgeUser
        {
            get { return this.m_distTopEdgeUser; }
            set { this.m_distTopEdgeUser = value; }
        }

        public double HorizontalEccentricity
        {
            get { return this.m_horizontalEccentricity; }
            set { this.m_horizontalEccentricity = value; }
        }

        public double VerticalEccentricity
        {
            get { return this.m_verticalEccentricity; }
            set { this.m_verticalEccentricity = value; }
        }

        public double AngleLength
        {
            get { return this.m_userLength; }
            set { this.m_userLength = value; }
        }

        public double AngleThickness
        {
            get { return this.Section.T; }
        }

        /// <summary>
        /// Order: the user length wins when UseUserLength is set. Otherwise the length starts at 0,
        /// takes the beam pattern if the beam side is bolted, then the larger of that and the
        /// support pattern if the support side is bolted. Example: beam 3 rows at 3 with LeV 1.25
        /// gives 8.5, support 4 rows at 3 gives 11.5, and the result is 11.5.
        /// </summary>
        public double ConnectorAngleLength
        {
            get
            {
                double length = m_userLength;
                if (this.m_useUserLength)
                    return length;
                else
                    length = 0;


                if (this.BeamConnectionType == ConnectionTypes.Bolted)
                {
                    length = this.GetLength(this.BeamConnectionType,
                        this.AngleBeamNrow, this.AngleBeamSpaV, this.AngleBeamLeV, this.AngleLength);
                }

                if (this.SupportConnectionType == ConnectionTypes.Bolted)
                {
                    // With the beam side welded the length is still 0 here, so the support pattern
                    // alone decides.
                    length = Math.Max(length, this.GetLength(this.SupportConnectionType,
                       this.AngleSupportNrow, this.AngleSupportSpaV, this.AngleSupportLeV, this.AngleLength));
                }

                // With both sides welded there is no bolt pattern, so the stored user length is
                // used even when UseUserLength is false.
                if ((this.BeamConnectionType == ConnectionTypes.Welded) &&
                    (this.SupportConnectionType == ConnectionTypes.Welded))
                    length = this.m_userLength;
                return length;
            }
        }

        public double MaxAngleLength
        {
            get
            {
                // The allowed length is capped by both the cope-reduced beam depth and the
                // clear web depth T.
                return Math.Min(this.BeamSection.d - this.TopCopeDepth - this.BottomCopeDepth, this.GetBeamSectionT());
            }
        }

        public double TopCopeDepth
        {
            get { return this.m_copeData.TopCopeDepth; }
            set { this.m_copeData.TopCopeDepth = value; }
        }

        public double TopCopeLength
        {
            get { return this.m_copeData.TopCopeLength; }
            set { this.m_copeData.TopCopeLength = value; }
        }

        public double BottomCopeDepth
        {
            get { return this.m_copeData.BottomCopeDepth; }
            set { this.m_copeData.BottomCopeDepth = value; }
        }

        public double BottomCopeLength
        {
            get { return this.m_copeData.BottomCopeLength; }
            set { this.m_copeData.BottomCopeLength = value; }
        }

        /// <summary>
        /// Only welded double connectors get a top weld here, at twice the support weld size.
        /// Single angles use BottomFilletSupport instead.
        /// </summary>
        public double TopFilletSupport
        {
            get
            {
                switch (this.SupportConnectionType)
                {
                    case ConnectionTypes.Bolted: return 0;
                    case ConnectionTypes.Welded:
                        if (this.DoubleConnector == false)
                            return 0;
                        return 2 * this.m_supportWeldSize;

                    default: return 0;
                }
            }
        }

        /// <summary>
        /// A single welded angle gets the support-side dimension (Section.a with ShortSideOnBeam,
        /// else Section.b). Double connectors get 0 here.
        /// </summary>
        public double BottomFilletSupport
        {
            get
            {
                switch (this.SupportConnectionType)
                {
                    case ConnectionTypes.Bolted: return 0;
                    case ConnectionTypes.Welded: return this.DoubleConnector == false ? (this.ShortSideOnBeam ? this.Section.a : this.Section.b) : 0;

                    default: return 0;
                }
            }
        }

        /// <summary>
        /// Counted for the Full and TopLateral arrangements as the beam-side dimension minus
        /// Setback, for example 4 - 0.5 = 3.5.
        /// </summary>
        public double TopFilletBeam
        {
            get
            {
                switch (this.BeamConnectionType)
                {
                    case ConnectionTypes.Bolted: return 0;
                    case ConnectionTypes.Welded: return (new ArrayList (new object[]{FilletArrangeType.Full, FilletArrangeType.TopLateral}).Contains(this.m_weldArrangeType)) == true ? (this.ShortSideOnBeam ? this.Section.b : this.Section.a) - this.Setback : 0;

                    default: return 0;
                }
            }
        }

        /// <summary>
        /// Same length, counted for the BottomLateral and Full arrangements.
        /// </summary>
        public double BottomFilletBeam
        {
            get
            {
                switch (this.BeamConnectionType)
                {
                    case ConnectionTypes.Bolted: return 0;
                    case ConnectionTypes.Welded: return (new ArrayList (new object[]{FilletArrangeType.BottomLateral, FilletArrangeType.Full}).Contains(this.m_weldArrangeType)) == true ? (this.ShortSideOnBeam ? this.Section.b : this.Section.a) - this.Setback : 0;
                    default: return 0;
                }
            }
        }

        /// <summary>
        /// The full angle length for Lateral, BottomLateral, Full and TopLateral; any other
        /// arrangement gives 0. Both the beam and the support weld totals add it, whatever the
        /// connection type.
        /// </summary>
        public double SideFillet
        {
            get
            {
                return (new ArrayList (new object[]{FilletArrangeType.Lateral, FilletArrangeType.BottomLateral, FilletArrangeType.Full, FilletArrangeType.TopLateral}).Contains(this.m_weldArrangeType)) == true ? this.ConnectorAngleLength : 0;
            }
        }

        /// <summary>
        /// The longer cope length plus Setback, or just Setback when neither cope length is
        /// positive. Example: top 4.75, bottom 0, setback 0.5 gives 5.25.
        /// </summary>
        public double Eccentricity
        {
            get
            {
                double cope;
                if (MathEx.IsGreaterThan(this.TopCopeLength, MathEx.ZERO) || MathEx.IsGreaterThan(this.BottomCopeLength, MathEx.ZERO))
                    cope = Math.Max(this.TopCopeLength, this.BottomCopeLength);
                else
                    cope = 0.0;

                return cope + this.Setback;
            }
        }

        /// <summary>
        /// Sum of the squared top and bottom support weld lengths over the total weld length,
        /// halved. Example: bottom 4, top 0, side 8.5: 16 / 12.5 / 2 = 0.64. All three at zero give
        /// 0/0, which is NaN for doubles.
        /// </summary>
        public double GravityCenterX
        {
            get { return (Math.Pow(this.TopFilletSupport, 2) + Math.Pow(this.BottomFilletSupport, 2)) / (this.TopFilletSupport + this.BottomFilletSupport + this.SideFillet) / 2; }
        }

        /// <summary>
        /// Half of MathEx.INFINITE, plus VerticalEccentricity, plus the cope length that GetCopedD
        /// picks from Location.
        /// </summary>
        public double ConcentratedForceToMemberEndDistance
        {
            get { return MathEx.INFINITE / 2 + this.VerticalEccentricity + this.GetCopedD(); }
        }

        public double AngleSupportGage
        {
            get { return this.m_gage; }
            set { this.m_gage = value; }
        }

        /// <summary>
        /// GetBeamSectionT is returned whenever either cope depth equals zero. Only with both
        /// depths nonzero is d reduced, by each cope depth whose cope also has a positive length.
        /// </summary>
        public double BeamWebEffectiveLength
        {
            get
            {
                if (MathEx.IsEqual(this.TopCopeDepth, MathEx.ZERO) || MathEx.IsEqual(this.BottomCopeDepth, MathEx.ZERO))
                    return this.GetBeamSectionT();
                else
                    return this.BeamSection.d - (HasTopCoped ? this.TopCopeDepth : 0) - (HasBottomCoped ? this.BottomCopeDepth : 0);
            }
        }

        public double BeamCopedCt
        {
            get { return this.TopCopeLength; }
        }

        public double BeamCopedCb
        {
            get { return this.BottomCopeLength; }
        }

        /// <summary>
        /// The length of the one coped flange's cope when exactly one is coped; 0 for none or both.
        /// </summary>
        public double BeamSingleCopeLength
        {
            get
            {
                double len = 0;

                if (this.BeamOneFlangeCoped == false)
                    return len;

                if (this.BeamTopCoped)
                    len = this.BeamCopedCt;

                if (this.BeamBottomCoped)
                    len = this.BeamCopedCb;

                return len;
            }
        }
        /// <summary>
        /// Falls back to ConnectorAngleLength when no beam section is set.
        /// </summary>
        public double BeamSectionD
        {
            get
            {
                if (this.BeamSection != null)
                    return this.BeamSection.d;
                else
                    return this.ConnectorAngleLength;
            }
        }

        public double BeamCopedDc1
        {
            get
            {
                if (this.HasTopCoped)
                    return this.TopCopeDepth;
                return 0;
            }
        }

        public double BeamCopedDc2
        {
            get
            {
                if (this.HasBottomCoped)
                    return this.BottomCopeDepth;

                return 0;
            }
        }

        public double SupportSectionTf
        {
            get
            {
                switch (this.SupportSection.Shape)
                {
                    case SectionShapes.I:
                        if (IsBeamToColumnFlange || IsBeamToGirder)
                        {
                            switch (SupportFlangePosition)
                            {
                                case BuiltUpIFlangePosition.None:
                                case BuiltUpIFlangePosition.BottomFlange:
                                    return SupportSection.tfBot;

                                case BuiltUpIFlangePosition.TopFlange:
                                    return SupportSection.tfTop;

                                default: throw new ArgumentException("Unknown flange position");
                            }
                        }
                        else
                            return SupportSection.tw;

                    case SectionShapes.L:
                    case SectionShapes.HSS_CIRC:
                        return SupportSection.T;

                    case SectionShapes.HSS_RECT:
                        return SupportSection.tf;

                    default: throw new ArgumentException("No more shapes implemented");
                }
            }
        }

        /// <summary>
        /// Twice (support-side dimension + half beam tw - AngleSupportLeH). Example: 2 * (4 + 0.25
        /// - 1.5) = 5.5.
        /// </summary>
        public double SupportBoltsSeparation
        {
            get
            {
                return 2 * ((ShortSideOnBeam == true ? Section.a : Section.b) +
                    this.BeamSection.tw / 2 - this.AngleSupportLeH);
            }
        }

        public double BeamSingleCopeDepth
        {
            get
            {
                double Dc = 0;

                if (this.BeamOneFlangeCoped == false)
                    return Dc;

                if (this.BeamTopCoped)
                    Dc = this.BeamCopedDc1;

                if (this.BeamBottomCoped)
                    Dc = this.BeamCopedDc2;

                return Dc;
            }
        }

        /// <summary>
        /// Beam tw plus one Section.T, or two when DoubleConnector is set. Example: 0.5 + 2 * 0.375
        /// = 1.25.
        /// </summary>
        public double BoltLengthBeam
        {
            get
            {
                return this.BeamSection.tw + (DoubleConnector == true ? 2 : 1) * Section.T;
            }
        }

        /// <summary>
        /// Adds a single Section.T to the connected member thickness, even for double connectors.
        /// </summary>
        public double BoltLengthSupport
        {
            get
            {
                return this.GetAngleSupportConnectedMemberThickness() + Section.T * 1;
            }
        }

        public double SupportSectionR
        {
            get
            {
                switch (this.SupportSection.Shape)
                {
                    case SectionShapes.I:
                    case SectionShapes.HSS_RECT:
                        return this.SupportSection.k - this.SupportSectionTf;

                    default: return 0;
                }
            }
        }

        public double SupportSectionD
        {
            get
            {
                switch (this.SupportSection.Shape)
                {
                    case SectionShapes.I:
                    case SectionShapes.HSS_RECT:
                        return this.SupportSection.d;

                    case SectionShapes.L:
                    case SectionShapes.HSS_CIRC:
                        return this.SupportSection.Depth;

                    default: throw new ArgumentException("No more shapes implemented");
                }
            }
        }

        public double SupportSectionTw
        {
            get
            {
                switch (this.SupportSection.Shape)
                {
                    case SectionShapes.I:
                    case SectionShapes.HSS_RECT:
                        return this.SupportSection.tw;
                    case SectionShapes.L:
                    case SectionShapes.HSS_CIRC:
                        return this.SupportSection.T;

                    default: throw new ArgumentException("No more shapes implemented");
                }
            }
        }

        /// <summary>
        /// Only girder joints with more than one beam-side bolt column switch to the
        /// remaining-width value. Every other joint returns AngleBeamLeH as set.
        /// </summary>
        public double AngleBeamLeHFor2LineBolts
        {
            get
            {
                if ((this.SupportPositionType == JointType.BeamToGirder) && MathEx.IsGreaterThan(this.AngleBeamNcol, 1))
                    return this.GetAngleBeamLeHFor2LineOfBolts();
                return this.AngleBeamLeH;
            }
        }
        #endregion

        /// <summary>
        /// Recomputes minimum copes. A side's cope is overwritten only when its computed depth is
        /// positive.
        /// </summary>
        public override void AdjustGeometry()
        {
            AdjustBeamCoped();
        }

        /// <summary>
        /// Always an empty string for this joint.
        /// </summary>
        public override string DesignTag
        {
            get {
                return string.Empty;
            }
        }

        /// <summary>
        /// Read only by FlipBeamHorizontally, which mirrors channel beams at Angle_180.
        /// </summary>
        public SectionRotationAngle Rotation
        {
            get;
            set;
        }
    }
}
