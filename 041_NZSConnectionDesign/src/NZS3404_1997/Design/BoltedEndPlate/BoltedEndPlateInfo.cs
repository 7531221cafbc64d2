/*
 * Holds the geometry, materials, bolts and welds of a bolted end-plate connection and derives the
 * plate dimensions, bolt lever arms and weld lengths that a design check needs. Most derived
 * values branch on the beam type. Prismatic and tapered beams read the beam section, while
 * haunched beams take bottom-flange values from the haunch section and add the haunch depth. Plate
 * length is built from each flange's out length plus the beam depth. Lever arms come from walking
 * each flange's bolt pitches inward from the plate edge.
 */
using ConnectionDesignFramework.Database;
using MathExtensions;
using NZSConnectionDesign.Design;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NZSConnectionDesign.NZS3404_1997.Design.BoltedEndPlate
{
    public class BoltedEndPlateInfo
    {
        /// <summary>
        /// Spacing applied to each bolt column beyond the first two when computing the plate width.
        /// Only GetEndPlateWidth reads it.
        /// </summary>
        readonly double m_boltGauge2;

        public BoltedEndPlateInfo(MemberSectionType beamType, SectionIInfo beamSection,
                Section haunchSection, double beamInitialDepth, double haunchInitialDepth,
                Material beamMaterial,
                SectionIInfo columnSection, Material columnMaterial,
                Material plateMaterial,

                PlateComponentType plateType,
                HoleTypes holeType, SlotDirection slotDirection,
                double boltGauge, double boltGauge2,
                double edgeDistance_aeh, double edgeDistance_aev,
                FlangeInfo topFlange, FlangeInfo bottomFlange,
                WeldTypeDraw webWeldType, Weld webWeld,
                double stiffenerThickness, Material stiffenerMaterial,
                PlateComponentType stiffenerPlateType,
                WeldTypeDraw stiffenerWeldType, Weld stiffenerWeld,
                double stiffenerWeldSize,
                bool isColumnEnd, double columnEndDistance)
        {
            this.BeamType = beamType;
            this.BeamSection = beamSection;
            this.HaunchSection = haunchSection;
            this.BeamInitialDepth = beamInitialDepth;
            this.HaunchInitialDepth = haunchInitialDepth;
            this.BeamMaterial = beamMaterial;

            this.ColumnSection = columnSection;
            this.ColumnMaterial = columnMaterial;
            this.PlateMaterial = plateMaterial;

            this.PlateType = plateType;
            this.HoleType = holeType;
            this.SlotDirection = slotDirection;
            this.BoltGauge = boltGauge;
            this.m_boltGauge2 = boltGauge2;
            this.EdgeDistance_aeh = edgeDistance_aeh;
            this.EdgeDistance_aev = edgeDistance_aev;

            this.TopFlange = topFlange;
            this.BottomFlange = bottomFlange;
            this.WebWeldType = webWeldType;
            this.WebWeld = webWeld;

            this.StiffenerThickness = stiffenerThickness;
            this.StiffenerMaterial = stiffenerMaterial;
            this.StiffenerPlateType = stiffenerPlateType;
            this.StiffenerWeldType = stiffenerWeldType;
            this.StiffenerWeld = stiffenerWeld;
            this.StiffenerWeldSize = stiffenerWeldSize;
            this.IsColumnEnd = isColumnEnd;
            this.ColumnEndDistance = columnEndDistance;
        }

        /// <summary>
        /// Averages the two flange thicknesses, each divided by the cosine of its flange angle so
        /// it is measured along the plate. For example, tfTop 10 and tfBot 12 at 0° give 11. A
        /// haunched beam uses the haunch's bottom flange instead. Any other beam type throws
        /// ArgumentException.
        /// </summary>
        public double GetEquivalent_Tfb()
        {
            switch (BeamType)
            {
                case MemberSectionType.Prismatic:
                case MemberSectionType.Tapered:
                    return (BeamSection.tfTop / MathEx.CosDeg(TopFlange.Angle) +
                                BeamSection.tfBot / MathEx.CosDeg(BottomFlange.Angle)) / 2;
                case MemberSectionType.Haunched:
                    return (BeamSection.tfTop / MathEx.CosDeg(TopFlange.Angle) +
                                HaunchSection.GetTfBot() / MathEx.CosDeg(BottomFlange.Angle)) / 2;
            }
            throw new ArgumentException();
        }

        /// <summary>
        /// Returns the bottom flange thickness at the plate: the haunch's for a haunched beam, the
        /// beam's otherwise.
        /// </summary>
        public double GetBeam_tfb()
        {
            switch (BeamType)
            {
                case MemberSectionType.Prismatic:
                case MemberSectionType.Tapered:
                    return BeamSection.tfBot;
                case MemberSectionType.Haunched:
                    return HaunchSection.GetTfBot();
            }
            throw new ArgumentException();
        }

        /// <summary>
        /// Uses the same branching as GetBeam_tfb, but for the bottom flange width.
        /// GetBottomFlangeWeldLength relies on it.
        /// </summary>
        public double GetBeam_bfb()
        {
            switch (BeamType)
            {
                case MemberSectionType.Prismatic:
                case MemberSectionType.Tapered:
                    return BeamSection.bfBot;
                case MemberSectionType.Haunched:
                    return HaunchSection.GetBfBot();
            }
            throw new ArgumentException();
        }

        /// <summary>
        /// Computes the same value as GetBeamDepth, branch for branch.
        /// </summary>
        public double GetBeam_d_b()
        {
            switch (BeamType)
            {
                case MemberSectionType.Prismatic:
                    return BeamSection.d / MathEx.CosDeg(TopFlange.Angle);
                case MemberSectionType.Tapered:
                    return BeamInitialDepth;
                case MemberSectionType.Haunched:
                    return BeamSection.d / MathEx.CosDeg(TopFlange.Angle) + GetHaunchInitialDepth();
            }
            throw new ArgumentException();
        }

        /// <summary>
        /// Returns the depth measured along the plate. A prismatic depth d is divided by the cosine
        /// of the top flange angle, so d 400 at 60° gives 800. A tapered beam uses BeamInitialDepth
        /// unchanged. A haunched beam adds GetHaunchInitialDepth to the sloped beam depth.
        /// </summary>
        public double GetBeamDepth()
        {
            switch (BeamType)
            {
                case MemberSectionType.Prismatic:
                    return BeamSection.d / MathEx.CosDeg(TopFlange.Angle);
                case MemberSectionType.Tapered:
                    return BeamInitialDepth;
                case MemberSectionType.Haunched:
                    return BeamSection.d / MathEx.CosDeg(TopFlange.Angle) + GetHaunchInitialDepth();
            }
            throw new ArgumentException();
        }

        /// <summary>
        /// The plate beyond the top flange is the edge distance aev alone when there are no outer
        /// bolt rows, otherwise aev plus the flange clearance af.
        /// </summary>
        public double GetTopFlangeOutPlateLength()
        {
            return TopFlange.GetOutLength(EdgeDistance_aev);
        }

        public double GetBottomFlangeOutPlateLength()
        {
            return BottomFlange.GetOutLength(EdgeDistance_aev);
        }

        /// <summary>
        /// Full plate height. For example, out lengths 90 and 40 around a depth of 400 give 530.
        /// </summary>
        public double GetPlateLength()
        {
            return GetTopFlangeOutPlateLength() + GetBeamDepth() + GetBottomFlangeOutPlateLength();
        }

        //Bolt Row Lever Arms between Flange and Endplate
        double GetBeamDeltaLeverArm(double tf_bot, double topLength, double slopeAngle)
        {
            // Distance from the plate edge beyond this flange to mid-thickness of the opposite
            // flange, with tf_bot taken along the slope. For example, depth 400, topLength 90 and
            // tf_bot 10 at 0° give 485.
            return GetBeamDepth() + topLength - 0.5 * tf_bot / MathEx.CosDeg(slopeAngle);
        }

        /// <summary>
        /// Sums all row lever arms for one flange. The pitches accumulate into each row's distance
        /// from the plate edge, and each lever is the delta minus that running distance.
        /// </summary>
        double GetFlangeSumOfBoltsLeverArms(FlangeInfo flange, double tf_top, double tf_bot, double topLength)
        {
            double sum = 0;
            double deltaLeverArm = GetBeamDeltaLeverArm(tf_bot, topLength, flange.Angle);

            double pitches = 0;
            // Example: pitches 40, 100 and 70 give running distances 40, 140 and 210. With a delta
            // of 485 the levers are 445, 345 and 275, summing to 1065.
            foreach (var p in flange.GetBoltPitches(EdgeDistance_aev))
            {
                pitches += p;
                sum += deltaLeverArm - pitches;
            }
            return sum;
        }

        public double GetTopFlangeSumOfBoltsLeverArms()
        {
            // The opposite flange's thickness (tfBot here, tfTop for the bottom flange) is the one
            // halved, so each lever ends at mid-thickness of the far flange.
            return GetFlangeSumOfBoltsLeverArms(TopFlange, BeamSection.tfTop, BeamSection.tfBot, GetTopFlangeOutPlateLength());
        }

        public double GetBottomFlangeSumOfBoltsLeverArms()
        {
            return GetFlangeSumOfBoltsLeverArms(BottomFlange, BeamSection.tfBot, BeamSection.tfTop, GetBottomFlangeOutPlateLength());
        }

        /// <summary>
        /// Performs the same walk as GetFlangeSumOfBoltsLeverArms but keeps each row's lever. The
        /// levers are ordered from the plate edge inward, matching the order of GetBoltPitches.
        /// </summary>
        IReadOnlyList<double> GetFlangeBoltsLeverArms(FlangeInfo flange, double tf_bot, double topLength)
        {
            var deltaLeverArm = GetBeamDeltaLeverArm(tf_bot, topLength, flange.Angle);
            var res = new List<double>();

            double pitches = 0;
            foreach (var p in flange.GetBoltPitches(EdgeDistance_aev))
            {
                pitches += p;
                var lever = deltaLeverArm - pitches;
                res.Add(lever);
            }
            return res;
        }

        public IReadOnlyList<double> GetTopFlangeBoltsLeverArms()
        {
            return GetFlangeBoltsLeverArms(TopFlange, BeamSection.tfBot, GetTopFlangeOutPlateLength());
        }

        public IReadOnlyList<double> GetBottomFlangeBoltsLeverArms()
        {
            return GetFlangeBoltsLeverArms(BottomFlange, BeamSection.tfTop, GetBottomFlangeOutPlateLength());
        }

        /// <summary>
        /// Returns the haunch depth at the plate, never less than the haunch bottom flange
        /// thickness measured along its slope. For example, a flange of 12 at 0° with
        /// HaunchInitialDepth 5 gives 12.
        /// </summary>
        public double GetHaunchInitialDepth()
        {
            var h_b = Math.Max(HaunchSection.GetTfBot() / MathEx.CosDeg(BottomFlange.Angle),
                HaunchInitialDepth);
            return h_b;
        }

        /// <summary>
        /// Adds an edge distance on each side of the main gauge, plus gauge2 for each extra column.
        /// Gauge 100, aeh 35, four columns and gauge2 80 give 100 + 70 + 160 = 330. The column
        /// count comes from the top flange only.
        /// </summary>
        public double GetEndPlateWidth()
        {
            return BoltGauge + 2 * EdgeDistance_aeh + (TopFlange.BoltColumns - 2) * m_boltGauge2;
        }

        public double GetMinimumEdgeDistance()
        {
            return Math.Min(EdgeDistance_aev, EdgeDistance_aeh);
        }

        /// <summary>
        /// Returns the smallest spacing between bolt rows, or null when no spacing exists. Each
        /// flange's first pitch is skipped because it is measured from the plate edge, not from
        /// another row.
        /// </summary>
        public double? GetMinimumBoltPitch()
        {
            var ls = new List<double>();
            ls.AddRange(TopFlange.GetBoltPitches(EdgeDistance_aev).Skip(1));
            ls.AddRange(BottomFlange.GetBoltPitches(EdgeDistance_aev).Skip(1));

            // When both flanges have inner rows, the gap between their innermost rows is the depth
            // less each flange's span to its last inner row. For example, pf 50 with two rows at
            // sp 70 spans 120. The gap is clamped at zero if the spans overlap.
            if (TopFlange.InnerBoltsRowNro > 0 && BottomFlange.InnerBoltsRowNro > 0)
            {
                var d1 = TopFlange.Clearance_pf + (TopFlange.InnerBoltsRowNro - 1) * TopFlange.BoltPitches_sp;
                var d2 = BottomFlange.Clearance_pf + (BottomFlange.InnerBoltsRowNro - 1) * BottomFlange.BoltPitches_sp;
                ls.Add(Math.Max(0, GetBeamDepth() - d1 - d2));
            }

            if (ls.Count > 0)
                return ls.Min();
            return null;
        }

        /// <summary>
        /// Covers both faces of the flange, limited to the narrower of plate and flange, less the
        /// web thickness. Width 330, flange 200 and tw 10 give 390.
        /// </summary>
        public double GetTopFlangeWeldLength()
        {
            return 2 * Math.Min(GetEndPlateWidth(), BeamSection.bfTop) - BeamSection.tw;
        }

        public double GetBottomFlangeWeldLength()
        {
            // Uses the bottom flange width, taken from the haunch for an eave haunch.
            return 2 * Math.Min(GetEndPlateWidth(), GetBeam_bfb()) - BeamSection.tw;
        }

        /// <summary>
        /// Returns half the web weld length for the beam type. For a haunched beam, the haunch
        /// depth is added and the haunch's KBot along the bottom slope is subtracted before
        /// halving. An unknown beam type throws ArgumentException.
        /// </summary>
        public double GetWebFilletWeldShearLength()
        {
            switch (BeamType)
            {
                case MemberSectionType.Prismatic:
                    return BeamSection.T / MathEx.CosDeg(TopFlange.Angle) / 2;
                case MemberSectionType.Tapered:
                    return BeamInitialDepth / 2;
                case MemberSectionType.Haunched:
                    return (BeamSection.T / MathEx.CosDeg(TopFlange.Angle) +
                                GetHaunchInitialDepth()
                                - HaunchSection.GetKBot() / MathEx.CosDeg(BottomFlange.Angle))
                            / 2;
            }

            throw new ArgumentException();
        }

        /// <summary>
        /// The axial check uses the same web weld length as the shear check.
        /// </summary>
        public double GetWebFilletWeldAxialLength()
        {
            return GetWebFilletWeldShearLength();
        }

        public SectionIInfo BeamSection { get; private set; }
        public Section HaunchSection { get; private set; }
        public double BeamInitialDepth { get; private set; }
        public double HaunchInitialDepth { get; private set; }
        public Material BeamMaterial { get; private set; }
        public MemberSectionType BeamType { get; private set; }

        /// <summary>
        /// Bolt, EndPlateThickness, WebWeldSize and HasBeamStiffeners are not set by the
        /// constructor. They hold default values until a caller assigns them.
        /// </summary>
        public Bolt Bolt { get; set; }

        /// <summary>
        /// Hole type and slot direction can be changed from within this assembly. The other
        /// constructor values have private setters.
        /// </summary>
        public SlotDirection SlotDirection { get; internal set; }
        public HoleTypes HoleType { get; internal set; }
        public double BoltGauge { get; private set; }

        public SectionIInfo ColumnSection { get; private set; }
        public Material ColumnMaterial { get; private set; }
        public double EndPlateThickness { get; set; }
        public Material PlateMaterial { get; private set; }

        public double EdgeDistance_aeh { get; private set; }
        public double EdgeDistance_aev { get; private set; }

        public FlangeInfo TopFlange { get; private set; }
        public FlangeInfo BottomFlange { get; private set; }
        public WeldTypeDraw WebWeldType { get; private set; }
        public Weld WebWeld { get; private set; }
        public double WebWeldSize { get; set; }

        public PlateComponentType PlateType { get; private set; }

        public bool HasBeamStiffeners { get; set; }
        public double StiffenerThickness { get; private set; }
        public Material StiffenerMaterial { get; private set; }
        public PlateComponentType StiffenerPlateType { get; private set; }
        public WeldTypeDraw StiffenerWeldType { get; private set; }
        public Weld StiffenerWeld { get; private set; }
        public double StiffenerWeldSize { get; private set; }

        public bool IsColumnEnd { get; private set; }
        public double ColumnEndDistance { get; private set; }

    }
}
