/*
 * Holds one steel connection's data and derives the dimensions and checks that design and report
 * code read through properties. The data covers the beam-side and support-side plates, angles,
 * bolts, welds, end, extension and flange plates, coping flags and placement settings, all passed
 * to a single long constructor. Most properties either return a stored field or read straight
 * through the plate and angle references, so they follow the live state of those shared objects.
 * The coping flags and sizes, in contrast, are fixed at construction. AdjustGeometry rewrites the
 * beam plate's cope from the support's free flange length and the girder alignment offset, and
 * CheckMembersCompatibility later reads that cope. Because the struct only holds references,
 * AdjustGeometry and UpdateData change plate objects that every copy of the struct sees.
 */
using Bentley.Structural.Units;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Members;
using SteelFrameConnectionElements.Plates;
using System;
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Every field is readonly and set once by the constructor, so the struct itself never changes
    /// after construction. Changes happen only inside the referenced plate objects, through
    /// AdjustBeamCoped and UpdateData.
    /// </summary>
    public struct ConnectorInfoObsolete
    {
        /// <summary>
        /// These connection types are stored but not read back. BeamConnectionType and
        /// SupportConnectionType read PlateType from the plates instead, so a plate whose type
        /// changes later wins over these values.
        /// </summary>
        private readonly ConnectionTypes m_beamConnectionType;
        private readonly ConnectionTypes m_supportConnectionType;
        /// <summary>
        /// Support-side and beam-side plates. Their Section, Material, Coped, L, h and Setback feed
        /// nearly every derived getter, and most of those getters do not check for a missing plate.
        /// </summary>
        private readonly TGenericPlate m_supportPlate;
        private readonly TGenericPlate m_beamPlate;
        /// <summary>
        /// Selects the formula GetDistTopEdge uses to place the connector vertically when
        /// UseDistTopEdgeUser is false.
        /// </summary>
        private readonly ConnectionPosition m_posOfConn;
        /// <summary>
        /// Read only for BeamToGirder joints, by GetVerticalDifference and GetDistTopGirder.
        /// </summary>
        private readonly GirderBeamAlignment m_girderBeamAlignment;
        /// <summary>
        /// Used only with Custom girder alignment. GetVerticalDifference subtracts it from the
        /// half-depth difference, and GetDistTopGirder returns it unchanged.
        /// </summary>
        private readonly double m_distTopGirder;
        private readonly Material m_material;
        private readonly bool m_shortSideOnBeam;
        private readonly double m_horizontalEccentricity;
        private readonly double m_verticalEccentricity;
        /// <summary>
        /// Integer location code. SupportElementType maps it to the kind of element on the support
        /// side, and GetCopedD uses it to pick which support cope length applies.
        /// </summary>
        private readonly int m_location;
        /// <summary>
        /// Slope and skew angles are in degrees, because CosSlope, SinSlope, CosSkew and SinSkew
        /// pass them to the degree-based MathEx functions.
        /// </summary>
        private readonly double m_slopeAngle;
        private readonly double m_skewAngle;
        private readonly double m_rotationAngle;
        private readonly SlantAnglesTransformer m_transformer;
        /// <summary>
        /// Joint type that drives most branching: the free flange length, which minimum-cope
        /// routine runs, the support fit check and the IsBeamTo predicates.
        /// </summary>
        private readonly JointType m_supportPositionType;
        private readonly int m_id;
        private readonly bool m_doubleConnector;
        private readonly double m_distTopEdgeUser;
        /// <summary>
        /// When true, GetDistTopEdge returns m_distTopEdgeUser directly and skips every
        /// position-based formula.
        /// </summary>
        private readonly bool m_useDistTopEdgeUser;
        private readonly BuiltUpIFlangePosition m_supportFlangePosition;
        private readonly double m_gage;
        private readonly double m_clearance;
        /// <summary>
        /// Returned by the Section property. It is separate from the beam and support plate
        /// sections that the geometry getters read.
        /// </summary>
        private readonly Section m_section;
        private readonly FilletArrangeType m_weldArrangeType;
        /// <summary>
        /// Angle plates on the support and beam sides. They supply bolt layout, hole and slot data,
        /// weld sizes, leg width and the bolted lengths used by AngleLength.
        /// </summary>
        private readonly TGenericPlate m_angleSupport;
        private readonly TGenericPlate m_angleBeam;
        /// <summary>
        /// When m_useUserLength is set, this length overrides AngleLength outright. It is also the
        /// result when both sides are welded, even if the flag is clear.
        /// </summary>
        private readonly double m_userLength;
        private readonly bool m_useUserLength;
        /// <summary>
        /// The right plate is exposed three ways: as GetPlateRight, as EndPlateBeam and as the
        /// source of every beam-side shear plate property. The left plate is returned only by
        /// GetPlateLeft.
        /// </summary>
        private readonly TGenericPlate m_plateLeft;
        private readonly TGenericPlate m_plateRight;
        private readonly TBeam m_beamLeft;
        private readonly TBeam m_beamRight;
        private readonly double m_endPlateLength;
        private readonly TGenericPlate m_endPlateSupport;
        private readonly Bolt m_boltsBeam;
        private readonly Bolt m_boltsSupport;
        /// <summary>
        /// Coping flags and sizes fixed at construction. The public BeamHasCoped, BeamTopCoped,
        /// BeamCopedDc1 and related properties return these values, and AdjustGeometry does not
        /// update them when it rewrites the beam plate's cope.
        /// </summary>
        private readonly bool m_beamHasCoped;
        private readonly bool m_beamHasDoubleCoped;
        private readonly bool m_beamOneFlangeCoped;
        private readonly bool m_beamTopCoped;
        private readonly bool m_beamBottomCoped;
        private readonly double m_beamCopedCt;
        private readonly double m_beamCopedDc1;
        private readonly double m_beamCopedCb;
        private readonly double m_beamCopedDc2;
        private readonly bool m_checkConnectorFitInSupport;
        private readonly bool m_isBeamSideBolted;
        private readonly bool m_isBeamToColumnFlange;
        private readonly bool m_isSupportSideBolted;
        private readonly bool m_isSupportPlateBolted;
        /// <summary>
        /// Extension-plate values are stored here and returned unchanged by the properties in the
        /// Getters region.
        /// </summary>
        private readonly bool m_isExtentionPlateWeldedToColumnWeb;
        private readonly Weld m_topExtentionWeld;
        private readonly Weld m_bottomExtentionWeld;
        private readonly int m_topExtentionWeldD;
        private readonly int m_bottomExtentionWeldD;
        private readonly TGenericPlate m_topExtentionPlate;
        private readonly TGenericPlate m_bottomExtentionPlate;
        private readonly TGenericPlate m_verticalStiffenerPlate;
        private readonly double m_extentionLength;
        private readonly double m_extentionWidth;
        private readonly double m_topExtentionWeldSize;
        private readonly double m_bottomExtentionWeldSize;
        private readonly Weld m_topExtentionPlateColumnWebWeld;
        private readonly Weld m_bottomExtentionPlateColumnWebWeld;
        private readonly double m_topExtentionPlateColumnWebWeldSize;
        private readonly double m_bottomExtentionPlateColumnWebWeldSize;
        private readonly double m_extentionPlateCornerclip;
        private readonly double m_extentionPlateThickness;
        private readonly double m_verticalStiffenerThickness;
        private readonly WeldTypeDraw m_beamFlangeWeldType;
        private readonly double m_beamFlangeWeldSize;
        private readonly Weld m_beamFlangeWeld;
        private readonly WeldTypeDraw m_beamWebWeldType;
        private readonly double m_beamWebWeldSize;
        private readonly Weld m_beamWebWeld;
        private readonly bool m_hasVerticalStiffener;
        private readonly double m_stiffenerVerticalWeldSize;
        private readonly Weld m_stiffenerVerticalWeld;
        private readonly bool m_hasDogBone;
        private readonly double m_rBSa;
        private readonly double m_rBSb;
        private readonly double m_rBSc;
        private readonly double m_distanceBoltLineWeldLine;
        private readonly bool m_stiffenPlate;
        private readonly bool m_isBeamInsideSupport;

        /// <summary>
        /// Flange-plate settings are likewise only stored and returned by the properties at the end
        /// of the struct.
        /// </summary>
        private readonly TGenericPlate m_topFlangePlate;
        private readonly TGenericPlate m_bottomFlangePlate;
        private readonly double m_topFlangePlateDistToBeamEdge;
        private readonly double m_bottomFlangePlateDistToBeamEdge;
        private readonly double m_packingThickness;
        private readonly double m_topFlangePlateWidth;
        private readonly double m_bottomFlangePlateWidth;
        private readonly double m_topFlangePlateWeldSetback;
        private readonly double m_bottomFlangePlateWeldSetback;
        private readonly bool m_isTopFlangeFullPenetrationWeld;
        private readonly bool m_isBottomFlangeFullPenetrationWeld;
        // CalcSheet uses this
#pragma warning disable 618
        public double DistanceBetweenFlanges { get { return GetDistanceBetweenFlanges(); } }

        /// <summary>
        /// Both properties read PlateType from the live plates, not the connection types passed to
        /// the constructor.
        /// </summary>
        public ConnectionTypes BeamConnectionType { get { return GetBeamConnectionType(); } }
        public ConnectionTypes SupportConnectionType { get { return GetSupportConnectionType(); } }

        /// <summary>
        /// Returns the beam section depth d. When the beam plate has no section, it returns the
        /// plate length L instead.
        /// </summary>
        private double GetBeamSectionD()
        {
            if (GetBeamSection() != null) return GetBeamSection().d;
            return BeamPlate.L;
        }

        /// <summary>
        /// Checks BeamPlate.Section, the same object GetBeamSection returns. Without a section it
        /// returns the plate thickness tp. This method and GetBeamSectionBfTop give the same
        /// result.
        /// </summary>
        private double GetBeamSectionBf()
        {
            if (BeamPlate.Section != null) return GetBeamSection().bfTop;
            return BeamPlate.tp;
        }

        private double GetBeamSectionBfTop()
        {
            if (BeamPlate.Section != null) return GetBeamSection().bfTop;
            return BeamPlate.tp;
        }

        /// <summary>
        /// Same fallback rule as the top width, but it reads the bottom flange width bfBot.
        /// </summary>
        private double GetBeamSectionBfBot()
        {
            if (BeamPlate.Section != null) return GetBeamSection().bfBot;
            return BeamPlate.tp;
        }

        /// <summary>
        /// Returns section T when a section exists, otherwise the plate length L, matching the
        /// fallback in GetBeamSectionD.
        /// </summary>
        private double GetBeamSectionT()
        {
            if (BeamPlate.Section != null) return GetBeamSection().T;
            return BeamPlate.L;
        }

        /// <summary>
        /// Web thickness, with plate thickness tp returned for a plate that has no section.
        /// </summary>
        private double GetBeamSectionTw()
        {
            if (BeamPlate.Section != null) return GetBeamSection().tw;
            return BeamPlate.tp;
        }

        /// <summary>
        /// Unlike the getters above, there is no fallback here: the beam plate must have a section
        /// or the member access throws a NullReferenceException. The same holds for the K and K1
        /// getters below.
        /// </summary>
        private double GetBeamSectionTf()
        {
            return GetBeamSection().tfTop; // OBS! Is independent from BFT_STANDARDS
        }

        private double GetBeamSectionK()
        {
            return GetBeamSection().kTop; // OBS! Is independent from BFT_STANDARDS
        }

        private double GetBeamSectionK1()
        {
            return GetBeamSection().k1;
        }

        /// <summary>
        /// Material strengths come from the beam plate's own material, not from m_material, which
        /// is exposed separately by the Material property.
        /// </summary>
        private double GetBeamMaterialFy()
        {
            return BeamPlate.Material.Fy;
        }

        private double GetBeamMaterialFu()
        {
            return BeamPlate.Material.Fu;
        }

        /// <summary>
        /// These read the plate's live Coped object. The public BeamTopCoped and BeamBottomCoped
        /// properties return the constructor flags instead.
        /// </summary>
        private bool GetBeamBottomCoped()
        {
            return BeamPlate.Coped.HasBottomCoped();
        }

        private bool GetBeamTopCoped()
        {
            return BeamPlate.Coped.HasTopCoped();
        }

        private double GetSupportSectionTw()
        {
            switch (GetSupportSection().Shape)
            {
                case SectionShapes.I:
                    return SupportPlate.Section.tw;
                case SectionShapes.HSS_RECT:
                case SectionShapes.Builtup:
                    return SupportPlate.Section.T;
                default:
                    throw new ArgumentException("Invalid section shape");
            }
        }

        /// <summary>
        /// Support getters read the section directly with no null guard, so the support plate must
        /// carry a section.
        /// </summary>
        private double GetSupportSectionTf()
        {
            return SupportPlate.Section.tf; // OBS! Is independent from BFT_STANDARDS
        }

        private double GetSupportSectionK()
        {
            return SupportPlate.Section.k; // OBS! Is independent from BFT_STANDARDS
        }

        private double GetSupportSectionK1()
        {
            return SupportPlate.Section.k1;
        }

        /// <summary>
        /// Derived as k minus the flange thickness tf. For example, k 1.25 and tf 0.75 give 0.5.
        /// </summary>
        private double GetSupportSectionR()
        {
            return SupportPlate.Section.k - SupportPlate.Section.tf; // OBS! Is independent from BFT_STANDARDS
        }

        private double GetSupportMaterialFy()
        {
            return SupportPlate.Material.Fy;
        }

        private double GetSupportMaterialFu()
        {
            return SupportPlate.Material.Fu;
        }

        /// <summary>
        /// The modulus E comes from the support plate material, the same source as Fy and Fu.
        /// </summary>
        private double GetSupportMaterialE()
        {
            return SupportPlate.Material.E;
        }

        private double GetSupportSectionThickestElement()
        {
            return SupportPlate.Section.ThickestElement;
        }

        private double GetSupportFlangeFreeLength()
        {
            var flangeLength = MathEx.INFINITE;

            if (m_supportPlate.Section.Shape != SectionShapes.I)
            
                return flangeLength;
            
            // Girder and base joints use half the wider flange minus half the web. For example,
            // bfTop 12, bfBot 10 and tw 0.5 give 6 - 0.25 = 5.75. A column-flange joint has no
            // free length, so it returns 0.
            switch (m_supportPositionType)
            {
                case JointType.BeamToGirder:
                case JointType.ColumnToBase:
                    flangeLength = Math.Max(m_supportPlate.Section.bfTop / 2, m_supportPlate.Section.bfBot / 2) - m_supportPlate.Section.tw / 2;
                    break;
                case JointType.BeamToColumnFlange:
                    flangeLength = 0;
                    break;
            }

            return flangeLength;
        }

        /// <summary>
        /// Clear depth between the flanges. For example, d 14, tfTop 0.75 and tfBot 0.75 give 12.5.
        /// </summary>
        private double GetSupportFreeDepthBetweenFlanges()
        {
            return m_supportPlate.Section.d - m_supportPlate.Section.tfTop - m_supportPlate.Section.tfBot;
        }

        /// <summary>
        /// Vertical offset between beam and girder; nonzero only for BeamToGirder joints. With Top
        /// alignment, a girder depth of 24 and a beam depth of 16 give 4. Custom alignment
        /// subtracts m_distTopGirder from that value, Centered gives 0, and any other alignment
        /// falls through to 0.
        /// </summary>
        private double GetVerticalDifference()
        {
            if (m_supportPositionType == JointType.BeamToGirder)
                switch (m_girderBeamAlignment)
                {
                    case GirderBeamAlignment.Centered:

                        return 0;

                    case GirderBeamAlignment.Top:

                        return (m_supportPlate.Section.Depth - m_beamPlate.Section.Depth) / 2.0;

                    case GirderBeamAlignment.Custom:

                        return (m_supportPlate.Section.Depth - m_beamPlate.Section.Depth)/2.0 - m_distTopGirder;
                }
            return 0;
        }

        /// <summary>
        /// When the beam sits inside the support this returns 0. Otherwise it equals
        /// SupportFlangeFreeLength, so the cope formula free length minus this value minus setback
        /// clamps to zero for a beam outside the support.
        /// </summary>
        private double GetLengthToSupportFlanges()
        {
            if (IsBeamInsideSupport) return 0;
            return SupportFlangeFreeLength;
        }

        /// <summary>
        /// Zeroes all four outputs before dispatching, because the ref helpers assign only the
        /// values they need. Joint types other than girder and column web come back with no cope.
        /// </summary>
        private void GetMinimumCoped(out double Dc1, out double Ct, out double Dc2, out double Cb)
        {
            Dc1 = 0;
            Ct = 0;
            Dc2 = 0;
            Cb = 0;

            if (m_supportPositionType == JointType.BeamToGirder)
                GetMinimumCopedBGCoped(ref Dc1, ref Ct, ref Dc2, ref Cb);
            else if (m_supportPositionType == JointType.BeamToColumnWeb)
                GetMinimumCopedBCWCoped(ref Dc1, ref Ct, ref Dc2, ref Cb);
        }

        private void AdjustBeamCoped()
        {
            BeamPlate.Coped.Clear();
            if (!IsBeamInsideSupport) return;
            var supportSection = SupportPlate.Section;
            var beamSection = BeamPlate.Section;

            if (supportSection == null || beamSection == null || supportSection.Shape != SectionShapes.I || beamSection.Shape != SectionShapes.I) return;

            double dc1, ct, dc2, cb;
            // Tolerance of half an inch expressed in the current unit system. It is added only to
            // the cope lengths ct and cb, never to the depths.
            var tol = 0.5 * GlobalUnitSystem.Length.In;
            GetMinimumCoped(out dc1, out ct, out dc2, out cb);
            // The top cope is written only when its depth is positive. For example, a computed ct
            // of 5.25 in is stored as 5.75 in. The bottom cope follows the same rule.
            if (dc1 > MathEx.ZERO)
            {
                BeamPlate.Coped.dc1 = dc1;
                BeamPlate.Coped.ct = ct + tol;
            }
            if (dc2 > MathEx.ZERO)
            {
                BeamPlate.Coped.dc2 = dc2;
                BeamPlate.Coped.cb = cb + tol;
            }
        }

        /// <summary>
        /// These shape predicates dereference the section directly and need a non-null support or
        /// beam section.
        /// </summary>
        private bool GetIsRectangularSectionSupport()
        {
            return GetSupportSection().Shape == SectionShapes.HSS_RECT;
        }

        private bool GetIsISectionSupport()
        {
            return GetSupportSection().Shape == SectionShapes.I;
        }

        private bool GetIsISectionBeam()
        {
            return GetBeamSection().Shape == SectionShapes.I;
        }

        /// <summary>
        /// Built from the constructor's top and bottom cope flags, not from the plate's live cope.
        /// </summary>
        private bool GetBeamHasCoped()
        {
            return BeamTopCoped || BeamBottomCoped;
        }

        /// <summary>
        /// Exclusive or: true only when exactly one flange is coped. It is false for no cope and
        /// for a double cope.
        /// </summary>
        private bool GetBeamOneFlangeCoped()
        {
            return BeamTopCoped ^ BeamBottomCoped;
        }

        private bool GetBeamHasDoubleCoped()
        {
            return BeamTopCoped && BeamBottomCoped;
        }

        /// <summary>
        /// These private getters return the live cope sizes on the beam plate. The public BeamCoped
        /// properties return the constructor values, so the two can differ after AdjustGeometry.
        /// </summary>
        private double GetBeamCopedCb()
        {
            return m_beamPlate.CopedCb;
        }

        private double GetBeamCopedCt()
        {
            return m_beamPlate.CopedCt;
        }

        private double GetBeamCopedDc1()
        {
            return m_beamPlate.CopedDc1;
        }

        private double GetBeamCopedDc2()
        {
            return m_beamPlate.CopedDc2;
        }

        /// <summary>
        /// Returns the length of a single cope: ct when only the top is coped, cb when only the
        /// bottom is coped, and 0 for no cope or a double cope. It reads the constructor values.
        /// </summary>
        private double GetBeamSingleCopeLength()
        {
            if (!BeamOneFlangeCoped)
                return 0;
            if (BeamTopCoped) return BeamCopedCt;
            if (BeamBottomCoped) return BeamCopedCb;
            return 0;
        }

        /// <summary>
        /// Same rule as the single cope length, but it returns the depth dc1 or dc2.
        /// </summary>
        private double GetBeamSingleCopeDepth()
        {
            if (!BeamOneFlangeCoped)
                return 0;
            if (BeamTopCoped) return BeamCopedDc1;
            if (BeamBottomCoped) return BeamCopedDc2;
            return 0;
        }

        private double GetBeamWebEffectiveLength()
        {
            return BeamPlate.EffectiveLength;
        }

        /// <summary>
        /// Returns 0 unless the joint is BeamToGirder. For Top alignment the distance is 0, and for
        /// Custom it is the stored m_distTopGirder. Alignments not listed keep 0.
        /// </summary>
        private double GetDistTopGirder()
        {
            var dtop = 0.0;
            if (!IsBeamToGirder()) return dtop;

            switch (m_girderBeamAlignment)
            {
                case GirderBeamAlignment.Top:
                    dtop = 0;
                    break;
                case GirderBeamAlignment.Centered:
                    dtop = (m_supportPlate.Section.d - m_supportPlate.Section.d) / 2;
                    break;
                case GirderBeamAlignment.Custom:
                    dtop = m_distTopGirder;
                    break;
            }

            return dtop;
        }

        private double GetBeamSectionArea()
        {
            return this.GetBeamSection().Area;
        }

        /// <summary>
        /// Flange area as width times thickness. For example, 7.5 times 0.5 gives 3.75. The width
        /// falls back to tp when there is no section, but the thickness has no fallback and needs a
        /// section.
        /// </summary>
        private double GetBeamSectionFlangeArea()
        {
            return BeamSectionBf * BeamSectionTf;
        }

        /// <summary>
        /// Collects the six bounds from GetLimits into the limits object that the WarningsChecks
        /// fit checks take.
        /// </summary>
        private RGeometricLimits GetConnectorLimits()
        {
            double minX, minY, minZ, maxX, maxY, maxZ;
            GetLimits(out minX, out minY, out minZ, out maxX, out maxY, out maxZ);

            return new RGeometricLimits(minX, minY, minZ, maxX, maxY, maxZ);
        }

        private string GetBeamMaterialName()
        {
            return BeamPlate.Material.Name;
        }

        private string GetSupportMaterialName()
        {
            return SupportPlate.Material.Name;
        }

        /// <summary>
        /// A column-web cope is needed only when the beam's wider flange exceeds the support's T by
        /// more than MathEx.ZERO. Top and bottom lengths use the same formula, and the depths come
        /// from the beam's kTop and kBot.
        /// </summary>
        private void GetMinimumCopedBCWCoped(ref double Dc1, ref double Ct, ref double Dc2, ref double Cb)
        {
            if (Math.Max(m_beamPlate.Section.bfTop, m_beamPlate.Section.bfBot) > m_supportPlate.Section.T + MathEx.ZERO)
            {
                Ct = Math.Max(0.0, SupportFlangeFreeLength - GetLengthToSupportFlanges() - m_beamPlate.Setback);
                Cb = Math.Max(0.0, SupportFlangeFreeLength - GetLengthToSupportFlanges() - m_beamPlate.Setback);
                
                if (Ct > MathEx.ZERO)
                {
                    Dc1 = m_beamPlate.Section.kTop;
                }

                if (Cb > MathEx.ZERO)
                {
                    Dc2 = m_beamPlate.Section.kBot;
                }
            }
        }

        /// <summary>
        /// Cope depths come from how far each beam flange extends past the support's T, shifted by
        /// the vertical difference. For example, a difference of 4, beam d 16 and support T 20 give
        /// Dc1 = 4 + 8 - 10 = 2 and Dc2 = max(0, -4 + 8 - 10) = 0, so only the top is coped.
        /// </summary>
        private void GetMinimumCopedBGCoped(ref double Dc1, ref double Ct, ref double Dc2, ref double Cb)
        {
            Dc1 = Math.Max(0.0, VerticalDifference + m_beamPlate.Section.d/2.0  - m_supportPlate.Section.T/2.0);
            Dc2 = Math.Max(0.0, -VerticalDifference + m_beamPlate.Section.d / 2.0 - m_supportPlate.Section.T / 2.0);

            // A length is computed only for a flange that needs a cope depth. With free length
            // 5.75, a beam inside the support and setback 0.5, the length is 5.25.
            if (Dc1 > MathEx.ZERO)
            {
                Ct = Math.Max(0.0, SupportFlangeFreeLength - GetLengthToSupportFlanges() - m_beamPlate.Setback);
            }
            if (Dc2 > MathEx.ZERO)
            {
                Cb = Math.Max(0.0, SupportFlangeFreeLength - GetLengthToSupportFlanges() - m_beamPlate.Setback);
            }
        }
#pragma warning restore 618

        #region Constructor
#pragma warning disable 618
        /// <summary>
        /// Copies each argument into the matching field one to one, with no validation or derived
        /// values. Plates and angles are stored as references, not copied.
        /// </summary>
        public ConnectorInfoObsolete(
            ConnectionTypes beamConnectionType, 
            ConnectionTypes supportConnectoinType, 
            TGenericPlate supportPlate, 
            TGenericPlate beamPlate, 
            ConnectionPosition posOfConn, 
            GirderBeamAlignment girderBeamAlignment, 
            double distTopGirder, 
            Material material, 
            bool shortSideOnBeam, double horizontalEccentricity, double verticalEccentricity, 
            int location, 
            double slopeAngle, double skewAngle, double rotationAngle, 
            SlantAnglesTransformer transformer, 
            JointType supportPositionType, 
            int id, bool doubleConnector, 
            double distTopEdgeUser, 
            bool useDistTopEdgeUser, 
            BuiltUpIFlangePosition supportFlangePosition, 
            double gage, double clearance, 
            Section section, 
            FilletArrangeType weldArrangeType, 
            TGenericPlate angleSupport, 
            TGenericPlate angleBeam, 
            double userLength, bool useUserLength, 
            TGenericPlate plateLeft, 
            TGenericPlate plateRight, 
            TBeam beamLeft, 
            TBeam beamRight, 
            double endPlateLength, 
            TGenericPlate endPlateSupport, 
            Bolt boltsBeam, 
            Bolt boltsSupport, 
            bool beamHasCoped, 
            bool beamHasDoubleCoped, 
            bool beamOneFlangeCoped, 
            bool beamTopCoped, 
            bool beamBottomCoped, 
            double beamCopedCt, 
            double beamCopedDc1, 
            double beamCopedCb, 
            double beamCopedDc2, 
            bool checkConnectorFitInSupport, 
            bool isBeamSideBolted, 
            bool isBeamToColumnFlange, 
            bool isSupportSideBolted, 
            bool isSupportPlateBolted, 
            bool isExtentionPlateWeldedToColumnWeb, 
            Weld topExtentionWeld, 
            Weld bottomExtentionWeld, 
            int topExtentionWeldD, 
            int bottomExtentionWeldD, 
            TGenericPlate topExtentionPlate, 
            TGenericPlate bottomExtentionPlate, 
            TGenericPlate verticalStiffenerPlate, 
            double extentionLength, 
            double extentionWidth, 
            double topExtentionWeldSize, 
            double bottomExtentionWeldSize, 
            Weld topExtentionPlateColumnWebWeld, 
            Weld bottomExtentionPlateColumnWebWeld, 
            double topExtentionPlateColumnWebWeldSize,
            double bottomExtentionPlateColumnWebWeldSize,
            double extentionPlateCornerClip,
            double extentionPlateThickness, 
            double verticalStiffenerThickness, 
            WeldTypeDraw beamFlangeWeldType, 
            double beamFlangeWeldSize, 
            Weld beamFlangeWeld, 
            WeldTypeDraw beamWebWeldType, 
            double beamWebWeldSize, 
            Weld beamWebWeld, 
            bool hasVerticalStiffener, 
            double stiffenerVerticalWeldSize, 
            Weld stiffenerVerticalWeld, 
            bool hasDogBone, double rBSa, double rBSb, double rBSc, 
            double distanceBoltLineWeldLine, 
            bool stiffenPlate, 
            bool isBeamInsideSupport, 
            TGenericPlate topFlangePlate, 
            TGenericPlate bottomFlangePlate, 
            double topFlangePlateDistToBeamEdge, 
            double bottomFlangePlateDistToBeamEdge, 
            double packingThickness, 
            double topFlangePlateWidth, 
            double bottomFlangePlateWidth, 
            double topFlangePlateWeldSetback,
            double bottomFlangePlateWeldSetback,
            bool isTopFlangeFullPenetrationWeld, 
            bool isBottomFlangeFullPenetrationWeld)
        {
            m_beamConnectionType = beamConnectionType;
            m_supportConnectionType = supportConnectoinType;
            m_supportPlate = supportPlate;
            m_beamPlate = beamPlate;
            m_posOfConn = posOfConn;

            m_girderBeamAlignment = girderBeamAlignment;
            m_distTopGirder = distTopGirder;
            m_material = material;
            m_shortSideOnBeam = shortSideOnBeam;
            m_horizontalEccentricity = horizontalEccentricity;
            m_verticalEccentricity = verticalEccentricity;
            m_location = location;
            m_slopeAngle = slopeAngle;
            m_skewAngle = skewAngle;
            m_rotationAngle = rotationAngle;
            m_transformer = transformer;
            m_supportPositionType = supportPositionType;
            m_id = id;
            m_doubleConnector = doubleConnector;
            m_distTopEdgeUser = distTopEdgeUser;
            m_useDistTopEdgeUser = useDistTopEdgeUser;
            m_supportFlangePosition = supportFlangePosition;
            m_gage = gage;
            m_clearance = clearance;
            m_section = section;
            m_weldArrangeType = weldArrangeType;
            m_angleSupport = angleSupport;
            m_angleBeam = angleBeam;
            m_userLength = userLength;
            m_useUserLength = useUserLength;
            m_plateLeft = plateLeft;
            m_plateRight = plateRight;
            m_beamLeft = beamLeft;
            m_beamRight = beamRight;
            m_endPlateLength = endPlateLength;
            m_endPlateSupport = endPlateSupport;
            m_boltsBeam = boltsBeam;
            m_boltsSupport = boltsSupport;
            m_beamHasCoped = beamHasCoped;
            m_beamHasDoubleCoped = beamHasDoubleCoped;
            m_beamOneFlangeCoped = beamOneFlangeCoped;
            m_beamTopCoped = beamTopCoped;
            m_beamBottomCoped = beamBottomCoped;
            m_beamCopedCt = beamCopedCt;
            m_beamCopedDc1 = beamCopedDc1;
            m_beamCopedCb = beamCopedCb;
            m_beamCopedDc2 = beamCopedDc2;
            m_checkConnectorFitInSupport = checkConnectorFitInSupport;
            m_isBeamSideBolted = isBeamSideBolted;
            m_isBeamToColumnFlange = isBeamToColumnFlange;
            m_isSupportSideBolted = isSupportSideBolted;
            m_isSupportPlateBolted = isSupportPlateBolted;
            m_isSupportPlateBolted = isSupportPlateBolted;

            m_isExtentionPlateWeldedToColumnWeb = isExtentionPlateWeldedToColumnWeb;
            m_topExtentionWeld = topExtentionWeld;
            m_bottomExtentionWeld = bottomExtentionWeld;
            m_topExtentionWeldD = topExtentionWeldD;
            m_bottomExtentionWeldD = bottomExtentionWeldD;
            m_topExtentionPlate = topExtentionPlate;
            m_bottomExtentionPlate = bottomExtentionPlate;
            m_verticalStiffenerPlate = verticalStiffenerPlate;
            m_extentionLength = extentionLength;
            m_extentionWidth = extentionWidth;
            m_topExtentionWeldSize = topExtentionWeldSize;
            m_bottomExtentionWeldSize = bottomExtentionWeldSize;
            m_topExtentionPlateColumnWebWeld = topExtentionPlateColumnWebWeld;
            m_bottomExtentionPlateColumnWebWeld = bottomExtentionPlateColumnWebWeld;
            m_topExtentionPlateColumnWebWeldSize = topExtentionPlateColumnWebWeldSize;
            m_bottomExtentionPlateColumnWebWeldSize = bottomExtentionPlateColumnWebWeldSize;
            m_extentionPlateCornerclip = extentionPlateCornerClip;
            m_extentionPlateThickness = extentionPlateThickness;
            m_verticalStiffenerThickness = verticalStiffenerThickness;

            m_beamFlangeWeldType = beamFlangeWeldType;
            m_beamFlangeWeldSize = beamFlangeWeldSize;
            m_beamFlangeWeld = beamFlangeWeld;
            m_beamWebWeldType = beamWebWeldType;
            m_beamWebWeldSize = beamWebWeldSize;
            m_beamWebWeld = beamWebWeld;
            m_hasVerticalStiffener = hasVerticalStiffener;
            m_stiffenerVerticalWeldSize = stiffenerVerticalWeldSize;
            m_stiffenerVerticalWeld = stiffenerVerticalWeld;
            m_hasDogBone = hasDogBone;
            m_rBSa = rBSa;
            m_rBSb = rBSb;
            m_rBSc = rBSc;
            m_distanceBoltLineWeldLine = distanceBoltLineWeldLine;
            m_stiffenPlate = stiffenPlate;
            m_isBeamInsideSupport = isBeamInsideSupport;

            m_topFlangePlate = topFlangePlate;
            m_bottomFlangePlate = bottomFlangePlate;
            m_topFlangePlateDistToBeamEdge = topFlangePlateDistToBeamEdge;
            m_bottomFlangePlateDistToBeamEdge = bottomFlangePlateDistToBeamEdge;
            m_packingThickness = packingThickness;
            m_topFlangePlateWidth = topFlangePlateWidth;
            m_bottomFlangePlateWidth = bottomFlangePlateWidth;
            m_topFlangePlateWeldSetback = topFlangePlateWeldSetback;
            m_bottomFlangePlateWeldSetback = bottomFlangePlateWeldSetback;
            m_isTopFlangeFullPenetrationWeld = isTopFlangeFullPenetrationWeld;
            m_isBottomFlangeFullPenetrationWeld = isBottomFlangeFullPenetrationWeld;
        }

#pragma warning restore 618
        #endregion

        #region PublicFunctions
        /// <summary>
        /// Support depth by shape: HSS_RECT uses a, while I, Builtup and Tub use d. Unknown shapes
        /// return 0.
        /// </summary>
        public double GetSupportDepth()
        {
            switch (GetSupportSection().Shape)
            {
                case SectionShapes.I:
                    return GetSupportSection().d;
                case SectionShapes.HSS_RECT:
                    return GetSupportSection().a;
                case SectionShapes.Builtup:
                    return GetSupportSection().d;
                case SectionShapes.Tub:
                    return GetSupportSection().d;
                default:
                    return 0;
            }
        }

        public double GetSupportWidth()
        {
            switch (GetSupportSection().Shape)
            {
                case SectionShapes.I:
                    return Math.Max(GetSupportSection().bfTop, GetSupportSection().bfBot);
                case SectionShapes.Tub:
                    return 2*GetSupportSection().bf;
                case SectionShapes.HSS_RECT:
                    return GetSupportSection().b;
                case SectionShapes.Builtup:
                    return GetSupportSection().d;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Adds a support dimension to the beam plate length L. For example, L 10 plus I-section d
        /// 14 gives 24, and HSS_RECT uses the larger of a and b. Tub and other shapes return 0,
        /// unlike the depth and width getters.
        /// </summary>
        public double GetSupportLength()
        {
            switch (m_supportPlate.Section.Shape)
            {
                case SectionShapes.I:
                    return m_beamPlate.L + m_supportPlate.Section.d;
                case SectionShapes.HSS_RECT:
                    return m_beamPlate.L + Math.Max(m_supportPlate.Section.a, m_supportPlate.Section.b);
                case SectionShapes.Builtup:
                    return m_beamPlate.L + m_supportPlate.Section.d;
                default:
                    return 0;
            }
        }

        public int GetConnectorLocation()
        {
            return m_location;
        }
        /// <summary>
        /// DistTopEdge is computed on every read by GetDistTopEdge. The other properties in this
        /// group return stored constructor values.
        /// </summary>
        public double DistTopEdge { get { return GetDistTopEdge(); } }
        public double SlopeAngle { get { return m_slopeAngle; } }
        public double SkewAngle { get { return m_skewAngle; } }
        public bool DoubleConnector { get { return m_doubleConnector; } }
        public double DistTopEdgeUser { get { return m_distTopEdgeUser; } }
        public ConnectionPosition PosOfConnection { get { return m_posOfConn; } }
        public Material Material { get { return m_material; } }
        public SlantAnglesTransformer Transformer { get { return m_transformer; } }
        public bool UseDistTopEdgeUser { get { return m_useDistTopEdgeUser; } }
        public double HorizontalEccentricity { get { return m_horizontalEccentricity; } }
        public double VerticalEccentricity { get { return m_verticalEccentricity; } }
        public double RotationAngle { get { return m_rotationAngle; } }
        public bool ShortSideOnBeam { get { return m_shortSideOnBeam; } }
        public JointType SupportPositionType { get { return m_supportPositionType; } }
        /// <summary>
        /// Both plate properties return the stored references, so a caller that changes the
        /// returned plate changes it for this connector too.
        /// </summary>
        public TGenericPlate SupportPlate { get { return GetSupportPlate(); } }
        public TGenericPlate BeamPlate { get { return GetBeamPlate(); } }
        public int Location { get { return GetConnectorLocation(); } }

        public double LengthOnBeamSide { get {return GetLengthOnBeamSide();} }

        public int ID { get { return m_id; } }
        /// <summary>
        /// VerticalDifference, DistTopGirder and SupportFlangeFreeLength are recomputed on each
        /// read from the current plate sections and joint type.
        /// </summary>
        public double VerticalDifference { get { return GetVerticalDifference(); } }
        public double DistTopGirder { get { return GetDistTopGirder(); } }
        public GirderBeamAlignment GirderBeamAlignment { get { return m_girderBeamAlignment; } }
        public double SupportFlangeFreeLength { get { return GetSupportFlangeFreeLength(); } }
        public bool IsBeamInsideSupport { get { return GetIsBeamInsideSupport(); } }
        public bool IsRectangularSectionSupport { get { return GetIsRectangularSectionSupport(); } }
        public bool IsISectionSupport { get { return GetIsISectionSupport(); } }
        public bool IsISectionBeam { get { return GetIsISectionBeam(); } }
        public string Tag { get { return GetTag(); } }

        // New for XMLLibrary

        public double BeamSectionD { get { return GetBeamSectionD(); } }
        /// <summary>
        /// Beam section values pass through the fallback-aware getters, so a beam plate with no
        /// section reports plate L or tp for D, T, Bf and Tw. Tf, K and K1 have no fallback.
        /// </summary>
        public double BeamSectionT { get { return GetBeamSectionT(); } }
        public double BeamSectionBf { get { return GetBeamSectionBf(); } }
        public double BeamSectionBfTop { get { return GetBeamSectionBfTop(); } }
        public double BeamSectionBfBot { get { return GetBeamSectionBfBot(); } }
        public double BeamSectionTw { get { return GetBeamSectionTw(); } }
        public double BeamSectionTf { get { return GetBeamSectionTf(); } }
        public double BeamSectionFlangeArea { get { return GetBeamSectionFlangeArea(); } }
        public double BeamSectionK { get { return GetBeamSectionK(); } }
        public double BeamSectionK1 { get { return GetBeamSectionK1(); } }
        public bool BeamOneFlangeCoped { get { return m_beamOneFlangeCoped; } }
        public bool BeamHasCoped { get { return m_beamHasCoped; } }
        public bool BeamHasDoubleCoped { get { return m_beamHasDoubleCoped; } }
        public double BeamCopedDc1 { get { return m_beamCopedDc1; } }
        public double BeamCopedDc2 { get { return m_beamCopedDc2; } }
        public double BeamCopedCb { get { return m_beamCopedCb; } }
        public double BeamCopedCt { get { return m_beamCopedCt; } }
        public double BeamSingleCopeLength { get { return GetBeamSingleCopeLength(); } }
        public double BeamSingleCopeDepth { get { return GetBeamSingleCopeDepth(); } }
        public double BeamWebEffectiveLength { get { return GetBeamWebEffectiveLength(); } }
        public double BeamSectionArea { get { return GetBeamSectionArea(); } }
        public bool BeamTopCoped { get { return m_beamTopCoped; } }
        public bool BeamBottomCoped { get { return m_beamBottomCoped; } }

        /// <summary>
        /// SupportSectionD and SupportSectionBf go through the shape switches. The remaining
        /// support properties read the section fields directly.
        /// </summary>
        public double SupportSectionD { get { return GetSupportDepth(); } }
        public double SupportSectionBf { get { return GetSupportWidth(); } }
        public double SupportSectionTf { get { return GetSupportSectionTf();} }
        public double SupportSectionTw { get { return GetSupportSectionTw(); } }
        public double SupportSectionK { get { return GetSupportSectionK(); } }
        public double SupportSectionK1 { get { return GetSupportSectionK1(); } }
        public double SupportSectionR { get { return GetSupportSectionR(); } }
        public double SupportSectionThickestElement { get { return GetSupportSectionThickestElement(); } }
        public double SupportFreeDepthBetweenFlanges { get { return GetSupportFreeDepthBetweenFlanges(); } }
        public double SupportMaterialFy { get { return GetSupportMaterialFy(); } }
        public double SupportMaterialFu { get { return GetSupportMaterialFu(); } }
        public double SupportMaterialE { get { return GetSupportMaterialE(); } }
        public string SupportMaterialName { get { return GetSupportMaterialName(); } }

        public double BeamMaterialFy { get { return GetBeamMaterialFy(); } }
        public double BeamMaterialFu { get { return GetBeamMaterialFu(); } }
        public string BeamMaterialName { get { return GetBeamMaterialName(); } }

        /// <summary>
        /// Passes the connector limits, the beam plate height h, the beam depth (or L with no
        /// section) and the plate's live cope depths to the shared beam fit check.
        /// </summary>
        public bool CheckConnectorFitInBeam()
        {
            return WarningsChecks.ConnectorFitInBeam(GetConnectorLimits(),
                                    m_beamPlate.h, BeamSectionD,
                                    m_beamPlate.CopedDc1, m_beamPlate.CopedDc2);
        }

        /// <summary>
        /// Passes the connector limits, the joint type and the support plate width b to the shared
        /// support fit check.
        /// </summary>
        public bool CheckConnectorFitInSupport()
        {
            return WarningsChecks.ConnectorFitInSupport(GetConnectorLimits(),
                                    m_supportPositionType, m_supportPlate.b); 
        }

        /// <summary>
        /// Changes the shared beam plate's cope. Call it before CheckMembersCompatibility or
        /// CheckConnectorFitInBeam, because both read the plate's live cope.
        /// </summary>
        public void AdjustGeometry()
        {
            AdjustBeamCoped();
        }

        /// <summary>
        /// Always returns false and ignores Direction.
        /// </summary>
        public bool ChangeResistance(int Direction)
        {
            //Not used in new XMLLibrary
            return false;
        }

        /// <summary>
        /// Compares the joint type; the m_isBeamToColumnFlange field passed to the constructor is
        /// not consulted.
        /// </summary>
        public bool IsBeamToColumnFlange() // obsolete, placed here for compatibility, we shouldn't be using connector data directly
        {
            return m_supportPositionType == JointType.BeamToColumnFlange;
        }

        public bool IsBeamToGirder() // obsolete, placed here for compatibility, we shouldn't be using connector data directly
        {
            return m_supportPositionType == JointType.BeamToGirder;
        }

        public bool IsBeamToColumnWeb() // obsolete, placed here for compatibility, we shouldn't be using connector data directly
        {
            return m_supportPositionType == JointType.BeamToColumnWeb;
        }

        /// <summary>
        /// Subtracts HorizontalEccentricity from the support plate's LeH each time it runs on a
        /// bolted support. For example, LeH 1.5 and eccentricity 0.25 give 1.25 after one call and
        /// 1.0 after two, so callers must run it only once per plate.
        /// </summary>
        public void UpdateData() // obsolete, placed here for compatibility, we shouldn't be using connector data directly
        {
            if (SupportPlate.PlateType == ConnectionTypes.Bolted)
            {
                SupportPlate.LeH = SupportPlate.LeH - HorizontalEccentricity;
            }
        }

        /// <summary>
        /// These four return cosine and sine of the stored slope and skew angles in degrees.
        /// </summary>
        public double CosSlope()
        {
            return MathEx.CosDeg(m_slopeAngle);
        }

        public double SinSlope()
        {
            return MathEx.SinDeg(m_slopeAngle);
        }

        public double CosSkew()
        {
            return MathEx.CosDeg(m_skewAngle);
        }

        public double SinSkew()
        {
            return MathEx.SinDeg(m_skewAngle);
        }

        /// <summary>
        /// Uses the beam plate's live cope when the plate reports one, otherwise RCope.NO_COPE.
        /// Together with both sections, the joint type, the inside flag, the vertical difference
        /// and the setback, this decides compatibility in WarningsChecks.
        /// </summary>
        public bool CheckMembersCompatibility()
        {
            RCope cope;
            if (m_beamPlate.HasCoped)
            {
                var coped = m_beamPlate.Coped;
                cope = new RCope(coped.dc1, coped.ct, coped.dc2, coped.cb);
            }
            else
            {
                cope = RCope.NO_COPE;
            }

            return WarningsChecks.MembersCompatibility(m_supportPlate.Section, m_beamPlate.Section,
                                    m_supportPositionType, IsBeamInsideSupport, VerticalDifference,
                                    m_beamPlate.Setback, cope);
        }

        /// <summary>
        /// Side predicates read each plate's PlateType. A type that is neither Bolted nor Welded
        /// makes both predicates for that side false.
        /// </summary>
        public bool IsBeamSideBolted()
        {
            return m_beamPlate.PlateType == ConnectionTypes.Bolted;
        }

        public bool IsBeamSideWelded()
        {
            return m_beamPlate.PlateType == ConnectionTypes.Welded;
        }

        public bool IsSupportSideBolted()
        {
            return m_supportPlate.PlateType == ConnectionTypes.Bolted;
        }

        public bool IsSupportSideWelded()
        {
            return m_supportPlate.PlateType == ConnectionTypes.Welded;
        }

        /// <summary>
        /// Location codes 11 and 13 take the support plate's top cope length, 15 and 17 its bottom
        /// cope length, and every other code adds nothing.
        /// </summary>
        private double GetCopedD()
        {
            switch (m_location)
            {
                case 11:
                case 13:
                    return m_supportPlate.CopedCt;
                case 15:
                case 17:
                    return m_supportPlate.CopedCb;
                default:
                    return 0;
            }
        }

        private TGenericPlate GetBeamPlate()
        {
            return m_beamPlate;
        }

        private TGenericPlate GetSupportPlate()
        {
            return m_supportPlate;
        }

        private ConnectionTypes GetBeamConnectionType()
        {
            return m_beamPlate.PlateType;
        }

        private ConnectionTypes GetSupportConnectionType()
        {
            return m_supportPlate.PlateType;
        }

        private Section GetBeamSection()
        {
            return m_beamPlate.Section;
        }

        private Section GetSupportSection()
        {
            return m_supportPlate.Section;
        }

        /// <summary>
        /// Returns the beam section depth, or 0 when the beam plate has no section.
        /// </summary>
        private double GetBeamLength()
        {
            double tempLength = 0;
            if (m_beamPlate.Section != null)
                tempLength = m_beamPlate.Section.d;

            return tempLength;
        }

        /// <summary>
        /// Distance between flange mid-thicknesses, measured along the slope. For example, d 16
        /// with 0.5 flanges gives 15.5 at slope 0 and 31 at 60 degrees. A null plate, a null
        /// section or a non-I beam gives 0.
        /// </summary>
        private double GetDistanceBetweenFlanges()
        {
            double distance = 0;

            if (m_beamPlate == null)
                return distance;

            if (m_beamPlate.Section == null)
                return distance;

            if (m_beamPlate.Section.Shape == SectionShapes.I)
            {
                var section = m_beamPlate.Section;
                distance = (section.d - section.tfTop / 2 - section.tfBot / 2) / CosSlope() ;
            }

            return distance;
        }

        /// <summary>
        /// Beam depth along the slope: d 16 at 60 degrees gives 32. With no section it returns L
        /// without the slope factor.
        /// </summary>
        private double GetBeamLengthOverSupport()
        {
            if (m_beamPlate.Section == null)
                return m_beamPlate.L;

            return (m_beamPlate.Section.d / MathEx.CosDeg(m_slopeAngle));
        }

        private string GetTag()
        {
            return string.Empty;
        }

        private bool GetIsBeamInsideSupport()
        {
            return m_isBeamInsideSupport;
        }

        private double GetVerticalEccentricity()
        {
            return m_verticalEccentricity;
        }

        /// <summary>
        /// With the user flag set, the user distance is returned as is. Top placement takes the
        /// larger of the user distance and max(kTop, cope dc1) + weld size; for example, user 2,
        /// kTop 1.0, dc1 1.5 and weld 0.25 give 2. Top and Bottom need a beam section; Center does
        /// not.
        /// </summary>
        private double GetDistTopEdge()
        {
            if (!UseDistTopEdgeUser)
            {
                switch (PosOfConnection)
                {
                    case ConnectionPosition.TopLocated:
                        return Math.Max(DistTopEdgeUser, Math.Max(BeamPlate.Section.kTop, BeamPlate.CopedDc1) + BeamWeldSize);
                    case ConnectionPosition.CenterLocated:
                        // Centers the angle on the sloped depth. For example, 16 and an angle
                        // length of 8.5 give 3.75.
                        return (GetBeamLengthOverSupport() - AngleLength) / 2;
                    case ConnectionPosition.BottomLocated:
                        // Places the angle so it ends above the larger of kBot and the bottom cope
                        // depth, plus the beam weld size.
                        return GetBeamLengthOverSupport() - Math.Max(BeamPlate.Section.kBot, BeamPlate.CopedDc2) - BeamWeldSize - AngleLength;
                    default:
                        return 0;
                }
            }
            return DistTopEdgeUser;
        }

        /// <summary>
        /// Beam-side leg length is the beam angle's b, plus its weld size when the beam side is
        /// welded.
        /// </summary>
        private double GetLengthOnBeamSide()
        {
            var tempLength = m_angleBeam.b;

#pragma warning disable 618
            if (BeamConnectionType == ConnectionTypes.Welded) tempLength += m_angleBeam.WeldSize;
#pragma warning restore 618  

            return tempLength;
        }

        /// <summary>
        /// Adds the top and bottom extension plates to the list only for a valid extension plate
        /// case. Both are tagged with this location's description and placed on the support side.
        /// </summary>
        private void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
        {
            if (IsValidExtentionPlate()) m_topExtentionPlate.AddBasicElements(ConnectionElementList, LocationDescriptors.Description(Location), ElementLocations.SupportSide);

            if (IsValidExtentionPlate()) m_bottomExtentionPlate.AddBasicElements(ConnectionElementList, LocationDescriptors.Description(Location), ElementLocations.SupportSide);
        }

        #endregion

        private bool IsValidExtentionPlate()
        {
            return IsBeamToColumnWeb() && SupportPlate.Section.Shape == SectionShapes.I;
        }

        #region Getters
        /// <summary>
        /// Half the support plate length plus the vertical eccentricity plus any location-dependent
        /// cope. For example, L 12, eccentricity 1 and location 11 with CopedCt 4 give 11.
        /// </summary>
        public double ConcentratedForceToMemberEndDistance
        {
            get { return m_supportPlate.L / 2 + m_verticalEccentricity + GetCopedD(); }
        }

        public ConnectedElementType SupportElementType
        {
            get
            {
                // Codes 6 and 8, and any code above 24 or below 0, are not listed and map to None.
                switch (m_location)
                {
                    case 0: //TopPlate
                    case 1: //BottonPlate
                    case 2: //BasePlate
                    case 11: //PCopeUpPlate           
                    case 13: //PCopeUpPlate_1
                    case 15: //PCopeBotPlate
                    case 17: //PCopeBotPlate_1
                    case 21: //PExtGirderWallPlate
                    case 22:
                        return ConnectedElementType.Beam;

                    case 3: //SideRight
                    case 4: //SideLeft
                    case 12: //PCopeUpcol
                    case 14: //PCopeUpcol_1
                    case 16: //PCopeBotcol
                    case 18: //PCopeBotcol_1
                    case 19: //PUpcol
                    case 20: //PExtFlangeForcePlate
                        return ConnectedElementType.Column;

                    case 5:
                    case 7:
                    case 9:
                    case 10:
                        return ConnectedElementType.Gusset;

                    case 23:
                    case 24:
                        return ConnectedElementType.BasePlate;

                    default:
                        return ConnectedElementType.None;
                }
            }
        }

        public BuiltUpIFlangePosition SupportFlangePosition { get { return m_supportFlangePosition; } }

        /// <summary>
        /// Sets all six outputs to zero, so GetConnectorLimits builds its box from these values.
        /// </summary>
        public void GetLimits(out double MinX, out double MinY, out double MinZ, out double MaxX, out double MaxY, out double MaxZ)
        {
            MinX = 0;
            MinY = 0;
            MinZ = 0;
            MaxX = 0;
            MaxY = 0;
            MaxZ = 0;
        }

        /// <summary>
        /// The smaller of the beam plate's length and height. For example, L 18 and h 14 give 14.
        /// </summary>
        public double GetMaxAngleLength()
        {
            return Math.Min(BeamPlate.L, BeamPlate.h);
        }
        //Property returning variable getters
        public double UserLength { get { return m_userLength; } }
        /// <summary>
        /// These return stored angles and bolts. WeldBeam and WeldSupport read the weld from the
        /// angle plates, not from the separate weld fields.
        /// </summary>
        public bool UseUserLength { get { return m_useUserLength; } }
        public TGenericPlate AngleBeam { get { return m_angleBeam; } }
        public TGenericPlate AngleSupport { get { return m_angleSupport; } }
        public Bolt BoltsBeam { get { return m_boltsBeam; } }
        public Bolt BoltsSupport { get { return m_boltsSupport; } }        
        public Weld WeldBeam { get { return m_angleBeam.Weld; } }
        public Weld WeldSupport { get { return m_angleSupport.Weld; } }
                
        //Property returning functions
        public double AngleLength
        {
            // The user length wins when flagged. Otherwise a bolted beam side uses the beam angle
            // length, and a bolted support side takes the larger of that and the support angle
            // length; for example, 8.5 and 11.5 give 11.5. When both sides are welded the user
            // length is used anyway. A mixed connection takes the bolted side's length.
            get
            {
                double length = m_userLength;
                if(m_useUserLength)
                {
                    return length;
                }
                length = 0;
                if(BeamConnectionType == ConnectionTypes.Bolted)
                {
                    length = m_angleBeam.Length;
                }
                if (SupportConnectionType == ConnectionTypes.Bolted)
                {
                    length = Math.Max(length, m_angleSupport.Length);
                }
                if (BeamConnectionType == ConnectionTypes.Welded &&
                    SupportConnectionType == ConnectionTypes.Welded)
                {
                    length = m_userLength;
                }
                return length;
            }
        }      

        //Property returning pure variables
        public double AngleSupportLeV { get { return m_angleSupport.LeV; } }
        /// <summary>
        /// Support and beam angle layout values come from the angle plates, except
        /// AngleSupportGage, which returns the stored gage.
        /// </summary>
        public double AngleSupportVerticalStagger { get { return m_angleSupport.VerticalStagger; } }
        public double AngleSupportGage { get { return m_gage; } }
        public double AngleSupportLeH { get { return m_angleSupport.LeH; } }
        public double AngleSupportSpaV { get { return m_angleSupport.SpaV; } }
        public double AngleSupportSpaH { get { return m_angleSupport.SpaH; } }
        public int AngleSupportNcol { get { return m_angleSupport.ncol; } }
        public int AngleSupportNrow { get { return m_angleSupport.nrow; } }
        public double AngleBeamLeV { get { return m_angleBeam.LeV; } }
        public double AngleBeamVerticalStagger { get { return m_angleBeam.VerticalStagger; } }
        public double AngleBeamLeH { get { return m_angleBeam.LeH; } }
        public double AngleBeamSpaV { get { return m_angleBeam.SpaV; } }
        public double AngleBeamSpaH { get { return m_angleBeam.SpaH; } }
        public int AngleBeamNcol { get { return m_angleBeam.ncol; } }
        public int AngleBeamNrow { get { return m_angleBeam.nrow; } }

        public SlotDirection AngleBeamVertSlot { get { return m_angleBeam.VertSlot; } }
        public HoleTypes AngleBeamHoleType { get { return m_angleBeam.HoleType; } }

        /// <summary>
        /// Hole and slot data for BeamPlate and SupportPlate come from the main plates, the others
        /// from the angles.
        /// </summary>
        public SlotDirection BeamVertSlot { get { return BeamPlate.VertSlot; } }
        public HoleTypes BeamHoleType { get { return BeamPlate.HoleType; } }
        public SlotDirection AngleSupportVertSlot { get { return m_angleSupport.VertSlot; } }
        public HoleTypes AngleSupportHoleType { get { return m_angleSupport.HoleType; } }
        public SlotDirection SupportVertSlot { get { return SupportPlate.VertSlot; } }
        public HoleTypes SupportHoleType { get { return SupportPlate.HoleType; } }
        public double Clearance { get { return m_clearance; } }

        //Property returning Weld endities
        public double BeamWeldSize { get { return m_angleBeam.WeldSize; } }
        /// <summary>
        /// Weld sizes and AngleThickness come from the angle plates; the thickness uses the support
        /// angle's tp.
        /// </summary>
        public double SupportWeldSize { get { return m_angleSupport.WeldSize; } }
        public double AngleThickness { get { return m_angleSupport.tp; } }

        /// <summary>
        /// Twice the support angle width plus half the beam web minus the edge distance LeH. For
        /// example, b 4, tw 0.5 and LeH 1.25 give 2 × 3.0 = 6.0.
        /// </summary>
        public double SupportBoltsSeparation { get { return 2*(m_angleSupport.b + BeamSectionTw / 2 - m_angleSupport.LeH); } }
        public FilletArrangeType WeldArrangeType { get { return m_weldArrangeType; } }

        public Section Section
        {
            get { return m_section; }
        }

        /// <summary>
        /// Length is the same value as AngleLength, including the user-length override.
        /// </summary>
        public double Length
        {
            get { return AngleLength; }
        }

        public TGenericPlate GetPlateLeft()
        {
            return m_plateLeft;
        }

        public TGenericPlate GetPlateRight()
        {
            return m_plateRight;
        }

        public TBeam GetBeamLeft()
        {
            return m_beamLeft;
        }

        public TBeam GetBeamRight()
        {
            return m_beamRight;
        }

        public double EndPlateLength { get { return m_endPlateLength; } }
        public TGenericPlate EndPlateSupport { get { return m_endPlateSupport; } }
        /// <summary>
        /// End plate values read through EndPlateSupport with no null check, so it must be set
        /// before these are read.
        /// </summary>
        public double EndPlateSupportLeV { get { return EndPlateSupport.LeV; } }
        public double EndPlateSupportSpaH { get { return EndPlateSupport.SpaH; } }
        public double EndPlateThickness { get { return EndPlateSupport.tp; } }
        public double EndPlateSupportSpav { get { return EndPlateSupport.SpaV; } }
        public HoleTypes EndPlateSupportHoleType { get { return EndPlateSupport.HoleType; } }
        public SlotDirection EndPlateSupportVertSlot { get { return EndPlateSupport.VertSlot; } }
        public double EndPlateMaterialFy { get { return EndPlateSupport.Material.Fy; } }
        public double EndPlateSupportLeH { get { return EndPlateSupport.LeH; } }

        public int EndPlateSupportNrow { get { return EndPlateSupport.nrow; } }
        public int EndPlateSupportNcol { get { return EndPlateSupport.ncol; } }

        /// <summary>
        /// The beam-side end plate is the same right plate that the shear plate properties use.
        /// </summary>
        public TGenericPlate EndPlateBeam { get { return m_plateRight; } }

        //Extended end plate
        public bool IsSupportPlateBolted { get { return m_isSupportPlateBolted; } }
        /// <summary>
        /// Extension-plate properties named without Top return the top-side fields.
        /// </summary>
        public bool IsExtentionPlateWeldedToColumnWeb { get { return m_isExtentionPlateWeldedToColumnWeb; } }
        public Weld TopExtentionWeld { get { return m_topExtentionWeld; } }
        public Weld BottomExtentionWeld { get { return m_bottomExtentionWeld; } }
        public int TopExtentionWeldD { get { return m_topExtentionWeldD; } }
        public int BottomExtentionWeldD { get { return m_bottomExtentionWeldD; } }
        public TGenericPlate ExtentionPlate { get { return m_topExtentionPlate; } }
        public TGenericPlate BottomExtentionPlate { get { return m_bottomExtentionPlate; } }
        public TGenericPlate VerticalStiffenerPlate { get { return m_verticalStiffenerPlate; } }
        public double ExtentionLength { get { return m_extentionLength; } }
        public double ExtentionWidth { get { return m_extentionWidth; } }
        public double ExtentionWeldSize { get { return m_topExtentionWeldSize; } }
        public double BottomExtentionWeldSize { get { return m_bottomExtentionWeldSize; } }
        public Weld ExtentionPlateColumnWebWeld { get { return m_topExtentionPlateColumnWebWeld; } }
        public Weld BottomExtentionPlateColumnWebWeld { get { return m_bottomExtentionPlateColumnWebWeld; } }
        public double ExtentionPlateColumnWebWeldSize { get { return m_topExtentionPlateColumnWebWeldSize; } }
        public double BottomExtentionPlateColumnWebWeldSize { get { return m_bottomExtentionPlateColumnWebWeldSize; } }
        public double ExtentionPlateCornerClip { get { return m_extentionPlateCornerclip; } }
        public double ExtensionPlateThickness { get { return m_extentionPlateThickness; } }
        public double VerticalStiffenerThickness { get { return m_verticalStiffenerThickness; } }
        public WeldTypeDraw BeamFlangeWeldType { get { return m_beamFlangeWeldType; } }
        public double BeamFlangeWeldSize { get { return m_beamFlangeWeldSize; } }
        public Weld BeamFlangeWeld { get { return m_beamFlangeWeld; } }
        public WeldTypeDraw BeamWebWeldType { get { return m_beamWebWeldType; } }
        public double BeamWebWeldSize { get { return m_beamWebWeldSize; } }
        public Weld BeamWebWeld { get { return m_beamWebWeld; } }
        public bool HasVerticalStiffener { get { return m_hasVerticalStiffener; } }
        public double StiffenerVerticalWeldSize { get { return m_stiffenerVerticalWeldSize; } }
        public Weld StiffenerVerticalWeld { get { return m_stiffenerVerticalWeld; } }
        public bool HasDogBone { get { return m_hasDogBone; } }
        public double RBSa { get { return m_rBSa; } }
        public double RBSb { get { return m_rBSb; } }
        public double RBSc { get { return m_rBSc; } }

        //Shear plate
        public TGenericPlate ShearPlateSupport { get { return m_supportPlate; } }
        /// <summary>
        /// ShearPlateSupport is the support plate, and ShearPlateWeldSize reads its weld size. The
        /// other shear plate sizes, layout, material and bolt come from the right plate, including
        /// ShearPlateSupportLength.
        /// </summary>
        public TGenericPlate ShearPlateBeam { get { return m_plateRight; } }
        public double ShearPlateTp { get { return m_plateRight.tp; } }
        public double ShearPlateBeamWidth { get { return m_plateRight.b; } }
        public double ShearPlateBeamLength { get { return m_plateRight.L; } }
        public double ShearPlateSupportLength { get { return m_plateRight.L; } }
        public double ShearPlateLeH { get { return m_plateRight.LeH; } }
        public int ShearPlatencol { get { return m_plateRight.ncol; } }
        public int ShearPlatenrow { get { return m_plateRight.nrow; } }
        public double ShearPlateSpaH { get { return m_plateRight.SpaH; } }
        public double ShearPlateSpaV { get { return m_plateRight.SpaV; } }
        public HoleTypes ShearPlateHoleType { get { return m_plateRight.HoleType; } }
        public SlotDirection ShearPlateVertSlot { get { return m_plateRight.VertSlot; } }
        public double BeamPlateLeV { get { return BeamPlate.LeV; } }
        public double BeamPlateLeH { get { return BeamPlate.LeH; } }
        public Material ShearPlateBeamMaterial { get { return m_plateRight.Material; } }
        public double ShearPlateBeamMaterialFy { get { return m_plateRight.Material.Fy; } }
        public double ShearPlateLeV { get { return m_plateRight.LeV; } }
        public double ShearPlateWeldSize { get { return ShearPlateSupport.WeldSize; } }
        public Bolt ShearPlateBolt { get { return m_plateRight.Bolt; } }
        public double DistanceBoltLineWeldLine { get { return m_distanceBoltLineWeldLine; } }
        /// <summary>
        /// Beam depth minus, at each flange, the larger of half of (d - T) and that side's cope
        /// depth. For example, d 16, T 13, dc1 2 and dc2 0 give 16 - 2 - 1.5 = 12.5. With no
        /// section it returns plate L.
        /// </summary>
        public double GetMaxShearPlateLength()
        {
            if (BeamPlate.Section != null) return BeamPlate.Section.d - Math.Max((BeamPlate.Section.d - BeamPlate.Section.T) / 2, BeamPlate.CopedDc1) - Math.Max((BeamPlate.Section.d - BeamPlate.Section.T) / 2, BeamPlate.CopedDc2);
            return BeamPlate.L;
        }

        public bool StiffenPlate { get { return m_stiffenPlate; } }


        /// <summary>
        /// Flange-plate properties return the constructor values unchanged.
        /// </summary>
        public TGenericPlate TopFlangePlate { get { return m_topFlangePlate; } }
        public TGenericPlate BottomFlangePlate { get { return m_bottomFlangePlate; } }
        public double TopFlangePlateDistToBeamEdge { get { return m_topFlangePlateDistToBeamEdge; } }
        public double BottomFlangePlateDistToBeamEdge { get { return m_bottomFlangePlateDistToBeamEdge; } }
        public double PackingThickness { get { return m_packingThickness; } }
        public double TopFlangePlateWidth { get { return m_topFlangePlateWidth; } }
        public double BottomFlangePlateWidth { get { return m_bottomFlangePlateWidth; } }
        public double TopFlangePlateWeldSetback { get { return m_topFlangePlateWeldSetback; } }
        public double BottomFlangePlateWeldSetback { get { return m_bottomFlangePlateWeldSetback; } }
        public bool IsTopFlangePlateFullPenetrationWeld { get { return m_isTopFlangeFullPenetrationWeld; } }
        public bool IsBottomFlangePlateFullPenetrationWeld { get { return m_isBottomFlangeFullPenetrationWeld; } }

        #endregion
    }
}
