/*
 * Derives the geometry of a bolted beam-to-column end plate: lengths, depths, bolt pitches and
 * lever arms. FlangeInfo holds one flange's bolt layout, and its configuration, normal or seismic,
 * fixes how many bolt rows sit outside and inside the flange. From those counts it builds the
 * ordered pitches from the plate edge. BoltedEndPlateInfo combines a top and a bottom FlangeInfo
 * with beam, haunch, column and plate data. Lever arms come from walking each flange's pitches
 * from its plate edge toward the opposite flange, and beam depth depends on the prismatic, tapered
 * or haunched section type.
 */
using ConnectionDesignFramework.Database;
using CSAConnectionDesign.Design;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CSAConnectionDesign.CSAS16_2014.Design.BoltedEndPlate
{
    /// <summary>
    /// Container of design variables.
    /// </summary>
    public class FlangeInfo
    {
        /// <summary>
        /// Only the values passed here are fixed; BoltConfiguration, BoltConfigurationSeismic and
        /// WeldSize are set afterwards, and the row counts cannot be read until the configuration
        /// that GetConfiguration returns has been assigned.
        /// </summary>
        public FlangeInfo(bool seismicProvisions, double angle,
            double distance_pf0, double distance_pfi, double spacing_pb,
            WeldTypeDraw weldType, Weld weld, int boltColumns)
        {
            this.SeismicProvisions = seismicProvisions;
            this.Angle = angle;
            this.Distance_pfo = distance_pf0;
            this.Distance_pfi = distance_pfi;
            this.Spacing_pb = spacing_pb;
            this.WeldType = weldType;
            this.Weld = weld;
            this.BoltColumns = boltColumns;
        }
        /// <summary>
        /// Projects the flange thickness onto the end plate for a flange sloped at Angle degrees,
        /// e.g. 20 at 30 degrees gives 20 / 0.866 = 23.09; at zero degrees the thickness is
        /// unchanged.
        /// </summary>
        public double GetBeam_tf(double tf)
        {
            return tf / Math.Cos(MathEx.DegToRad(Angle));
        }
        /// <summary>
        /// Bolt columns times total rows, so two columns over four rows give 8 bolts.
        /// </summary>
        public int GetBoltsNumber()
        {
            return BoltColumns * GetBoltRows();
        }
        /// <summary>
        /// Span from the outer bolt row, over the projected flange, to the first inner bolt row.
        /// </summary>
        public double GetClearenceFlange(double tf)
        {
            return Distance_pfi + Distance_pfo + GetBeam_tf(tf);
        }
        /// <summary>
        /// Returns successive distances, starting at the plate's outer edge, from one bolt row to
        /// the next, so their running sum locates each row. With one outer and one inner row, a_e
        /// 40, pfo 50, pfi 50 and projected tf 20 the result is [40, 120]. For a flush layout the
        /// first entry already crosses the flange, e.g. [40 + 70] then pb for each further inner
        /// row.
        /// </summary>
        public IEnumerable<double> GetBoltPitches(double a_e, double tf)
        {
            var list = new List<double>();

            double boltGroupPitch = Distance_pfi + GetBeam_tf(tf);
            double boltGroupPitchOut = Distance_pfo + boltGroupPitch;

            // Outer rows start a_e from the plate edge and are pb apart; the step across the
            // flange is added only when inner rows follow.
            if (OuterBoltsRowNro > 0)
            {
                list.Add(a_e);
                for (int i = 1; i < OuterBoltsRowNro; i++)
                {
                    list.Add(Spacing_pb);
                }
                if (InnerBoltsRowNro > 0)
                {
                    list.Add(boltGroupPitchOut);
                }
            }
            else
            {
                list.Add(a_e + boltGroupPitch);
            }
            // Starts at 1 because the first inner row was reached by the step across the flange or
            // the flush first entry.
            for (int i = 1; i < InnerBoltsRowNro; i++)
            {
                list.Add(Spacing_pb);
            }
            return list;
        }
        /// <summary>
        /// Length of plate beyond the flange's outer face: a_e alone when flush, otherwise the
        /// outer rows' span plus pfo, e.g. 40 + 0 + 50 = 90 for one outer row.
        /// </summary>
        public double GetOutLength(double a_e)
        {
            if(OuterBoltsRowNro == 0)
            {
                return a_e;
            }
            return a_e + (OuterBoltsRowNro - 1) * Spacing_pb + Distance_pfo;
        }
        public int GetBoltRows()
        {
            return OuterBoltsRowNro + InnerBoltsRowNro;
        }
        /// <summary>
        /// Any configuration outside the listed ones throws ArgumentException, as do both row-count
        /// properties.
        /// </summary>
        public bool IsStiffened
        {
            get
            {
                switch (GetConfiguration())
                {
                    case BEPBoltConfiguration.Unstiffened2Flush:
                    case BEPBoltConfiguration.Unstiffened4Flush:
                    case BEPBoltConfiguration.Unstiffened4Extended:
                    case BEPBoltConfiguration.Unstiffened8Extended:
                    case BEPBoltConfiguration.Unstiffened6Extended:
                        return false;
                    case BEPBoltConfiguration.Stiffened4Extended:
                    case BEPBoltConfiguration.Stiffened8Extended:
                        return true;
                    default:
                        throw new ArgumentException();
                }
            }
        }
        /// <summary>
        /// True when at least one bolt row lies outside the flange.
        /// </summary>
        public bool IsExtended()
        {
            return OuterBoltsRowNro >= 1; 
        }
        public bool SeismicProvisions { get; private set; }
        /// <summary>
        /// Seismic design reads BoltConfigurationSeismic instead of BoltConfiguration, so the row
        /// counts and the stiffened flag follow whichever applies.
        /// </summary>
        public BEPBoltConfiguration GetConfiguration()
        {
            if(!SeismicProvisions)
            {
                return BoltConfiguration;
            }
            return BoltConfigurationSeismic;            
        }
        public BEPBoltConfiguration BoltConfiguration { get; set; }
        public BEPBoltConfiguration BoltConfigurationSeismic { get; set; }
        public int OuterBoltsRowNro
        {
            get
            {
                switch (GetConfiguration())
                {
                    case BEPBoltConfiguration.Unstiffened2Flush:
                    case BEPBoltConfiguration.Unstiffened4Flush:
                        return 0;
                    case BEPBoltConfiguration.Unstiffened4Extended:
                    case BEPBoltConfiguration.Stiffened4Extended:                   
                    case BEPBoltConfiguration.Unstiffened8Extended:
                    case BEPBoltConfiguration.Unstiffened6Extended:
                        return 1;               
                    // This layout splits its four rows differently by design case: one outside and
                    // three inside normally, two and two under seismic provisions.
                    case BEPBoltConfiguration.Stiffened8Extended:
                        if (!SeismicProvisions)
                        {
                            return 1;
                        }
                        return 2;
                    default:
                        throw new ArgumentException();
                }
            }
        }
        public int InnerBoltsRowNro
        {
            get
            {
                switch (GetConfiguration())
                {
                    case BEPBoltConfiguration.Unstiffened2Flush:
                    case BEPBoltConfiguration.Unstiffened4Extended:
                    case BEPBoltConfiguration.Stiffened4Extended:
                        return 1;
                    case BEPBoltConfiguration.Unstiffened4Flush:
                    case BEPBoltConfiguration.Unstiffened6Extended:
                        return 2;
                    case BEPBoltConfiguration.Unstiffened8Extended:
                        return 3;                 
                    case BEPBoltConfiguration.Stiffened8Extended:
                        if (!SeismicProvisions)
                        {
                            return 3;
                        }
                        return 2;
                    default:
                        throw new ArgumentException();
                }
            }
        }
        public double Angle { get; private set; }
        public double Distance_pfo { get; private set; }
        public double Distance_pfi { get; private set; }
        public double Spacing_pb { get; private set; }
        public WeldTypeDraw WeldType { get; private set; }
        public Weld Weld { get; private set; }
        public int BoltColumns { get; private set; }
        public double WeldSize { get; set; }

    }
    /// <summary>
    /// Gathers the whole connection's input and computes derived geometry from it on demand;
    /// nothing is cached, so each call recomputes from the current properties and flange layouts.
    /// </summary>
    public class BoltedEndPlateInfo
    {
        public BoltedEndPlateInfo(MemberSectionType beamType,
            SectionIInfo beamSection, Section haunchSection, double beamInitialDepth, double haunchInitialDepth, Material beamMaterial,
            SectionIInfo columnSection, Material columnMaterial,
            Material plateMaterial, HoleTypes holeType, SlotDirection slotDirection, double boltGauge, double edgeDistance_aeh, double edgeDistance_aev,
            FlangeInfo topFlange, FlangeInfo bottomFlange,             
            WeldTypeDraw webWeldType, Weld webWeld,
            double stiffenerThickness, Material stiffenerMaterial, WeldTypeDraw stiffenerWeldType, Weld stiffenerWeld, double stiffenerWeldSize,
            bool isColumnEnd, double columnEndDistance, double boltGauge2)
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

            this.HoleType = holeType;
            this.SlotDirection = slotDirection;
            this.BoltGauge = boltGauge;
            this.EdgeDistance_deh = edgeDistance_aeh;
            this.EdgeDistance_dev = edgeDistance_aev;

            this.TopFlange = topFlange;
            this.BottomFlange = bottomFlange;

            this.WebWeldType = webWeldType;
            this.WebWeld = webWeld;           

            this.StiffenerThickness = stiffenerThickness;
            this.StiffenerMaterial = stiffenerMaterial;
            this.StiffenerWeldType = stiffenerWeldType;
            this.StiffenerWeld = stiffenerWeld;
            this.StiffenerWeldSize = stiffenerWeldSize;

            this.IsColumnEnd = isColumnEnd;
            this.ColumnEndDistance = columnEndDistance;
            this.BoltGauge2 = boltGauge2;

        }
        /// <summary>
        /// Averages the top and bottom flange thicknesses, each projected by its own flange angle;
        /// the bottom one comes from the haunch when the beam is haunched.
        /// </summary>
        public double GetEquivalent_Tfb()
        {
            return (BeamSection.tfTop / TopFlange.Angle.CosDeg() +
                    GetBeam_tfb() / BottomFlange.Angle.CosDeg()) / 2;
        }
        public double GetBeam_tfb()
        {
            switch (BeamType)
            {
                case MemberSectionType.Prismatic:
                case MemberSectionType.Tapered:
                    return BeamSection.tfBot;
                case MemberSectionType.Haunched:
                    return HaunchSection.GetTfBot();
                default:
                    throw new ArgumentException();
            }
        }
        public double GetBeam_bfb()
        {
            switch (BeamType)
            {
                case MemberSectionType.Prismatic:
                case MemberSectionType.Tapered:
                    return BeamSection.bfBot;
                case MemberSectionType.Haunched:
                    return HaunchSection.GetBfBot();
                default:
                    throw new ArgumentException();
            }
        }
        /// <summary>
        /// To be used in d_b
        /// </summary>
        /// <returns></returns>
        public double GetBeam_d_b()
        {
            // Prismatic depth is projected by the top flange angle; tapered uses the given initial
            // depth; haunched adds the haunch depth to the projected beam depth.
            switch (BeamType)
            {
                case MemberSectionType.Prismatic:
                    return BeamSection.d / TopFlange.Angle.CosDeg();
                case MemberSectionType.Tapered:
                    return BeamInitialDepth;
                case MemberSectionType.Haunched:
                    return BeamSection.d / TopFlange.Angle.CosDeg() + GetHaunchInitialDepth();
                default:
                    throw new ArgumentException();
            }
        }
        public double GetBeamDepth()
        {
            switch (BeamType)
            {
                case MemberSectionType.Prismatic:
                    return BeamSection.d / TopFlange.Angle.CosDeg();
                case MemberSectionType.Tapered:
                    return BeamInitialDepth;
                case MemberSectionType.Haunched:
                    return BeamSection.d / TopFlange.Angle.CosDeg() + GetHaunchInitialDepth();
                default:
                    throw new ArgumentException();
            }
        }
        public double GetTopFlangeOutPlateLength()
        {
            return TopFlange.GetOutLength(EdgeDistance_dev);
        }
        public double GetBottomFlangeOutPlateLength()
        {
            return BottomFlange.GetOutLength(EdgeDistance_dev);
        }
        /// <summary>
        /// Overall plate length, e.g. top extension 90, beam depth 500 and flush bottom 40 give
        /// 630.
        /// </summary>
        public double GetPlateLength()
        {
            return GetTopFlangeOutPlateLength() + GetBeamDepth() + GetBottomFlangeOutPlateLength();
        }
        /// <summary>
        /// Distance from the plate edge on this flange's side to the opposite flange's outer face,
        /// or to its mid-thickness when fromCenterline is set. With depth 500, top extension 90 and
        /// a 20 bottom flange at zero degrees, the centerline gives 590 - 10 = 580. The projection
        /// uses this flange's angle.
        /// </summary>
        private double GetBeamDeltaLeverArm(double tf_bot, double topLength, double slopeAngle, bool fromCenterline)
        {
            var centerlineAdjustment = fromCenterline ? 0.5 * tf_bot / slopeAngle.CosDeg() : 0;
            return GetBeamDepth() + topLength - centerlineAdjustment;
        }

        /// <summary>
        /// Each bolt's lever arm is the reference distance less the running sum of pitches.
        /// Continuing with pitches [40, 120], the arms are 540 and 420, summing to 960.
        /// </summary>
        private double GetFlangeSumOfBoltsLeverArms(FlangeInfo flange, double tf_top, double tf_bot, double topLength, bool fromCenterline)
        {
            var sum = 0.0;
            var deltaBeamDepth = GetBeamDeltaLeverArm(tf_bot, topLength, flange.Angle, fromCenterline);

            var partialSum = 0.0;
            // Pitches use this flange's own thickness, while tf_bot above is the opposite
            // flange's.
            foreach (double pitch in flange.GetBoltPitches(EdgeDistance_dev, tf_top))
            {
                partialSum += pitch;
                sum += deltaBeamDepth - partialSum;
            }
            return sum;
        }
        public double GetTopFlangeSumOfBoltsLeverArms(bool fromCenterline)
        {
            return GetFlangeSumOfBoltsLeverArms(TopFlange, BeamSection.tfTop, GetBeam_tfb(), GetTopFlangeOutPlateLength(), fromCenterline);
        }
        public double GetBottomFlangeSumOfBoltsLeverArms(bool fromCenterline)
        {
            // Mirrors the top call: the bottom flange is measured from the bottom plate edge
            // toward the top flange, so the two thicknesses swap roles.
            return GetFlangeSumOfBoltsLeverArms(BottomFlange, GetBeam_tfb(), BeamSection.tfTop, GetBottomFlangeOutPlateLength(), fromCenterline);
        }

        private IReadOnlyList<double> GetFlangeBoltsLeverArms(FlangeInfo flange, double tf_top, double tf_bot, double topLength, bool fromCenterline)
        {
            var deltaBeamDepth = GetBeamDeltaLeverArm(tf_bot, topLength, flange.Angle, fromCenterline);

            var list = new List<double>();
            var partialSum = 0.0;
            foreach (double pitch in flange.GetBoltPitches(EdgeDistance_dev, tf_top))
            {
                partialSum += pitch;
                list.Add(deltaBeamDepth - partialSum);
            }
            return list;
        }
        public IReadOnlyList<double> GetTopFlangeBoltsLeverArms(bool fromCenterline)
        {
            return GetFlangeBoltsLeverArms(TopFlange, BeamSection.tfTop, GetBeam_tfb(), GetTopFlangeOutPlateLength(), fromCenterline);
        }
        public IReadOnlyList<double> GetBottomFlangeBoltsLeverArms(bool fromCenterline)
        {
            return GetFlangeBoltsLeverArms(BottomFlange, GetBeam_tfb(), BeamSection.tfTop, GetBottomFlangeOutPlateLength(), fromCenterline);
        }
        /// <summary>
        /// Keeps the haunch depth at least as large as its projected bottom flange thickness.
        /// </summary>
        public double GetHaunchInitialDepth()
        {
            return Math.Max(this.HaunchSection.GetTfBot() / this.BottomFlange.Angle.CosDeg(), this.HaunchInitialDepth);
        }
        /// <summary>
        /// Only the top flange's column count is checked. Two columns give gauge plus two edge
        /// distances, e.g. 140 + 80 = 220; otherwise an extra BoltGauge2 on each side gives 220 +
        /// 160 = 380.
        /// </summary>
        public double GetEndPlateWidth()
        {
            if (TopFlange.BoltColumns == 2)
            {
                return BoltGauge + 2 * EdgeDistance_deh;
            }
            return BoltGauge + 2 * EdgeDistance_deh + 2 * BoltGauge2;
        }
        public double GetMinimumEdgeDistance()
        {
            return Math.Min(EdgeDistance_dev, EdgeDistance_deh);
        }
        public double? GetMinimumBoltPitch()
        {
            var list = new List<double>();
            // Skip(1) drops each flange's first entry, which is an edge distance or flush crossing
            // and not a spacing between rows.
            list.AddRange(this.TopFlange.GetBoltPitches(this.EdgeDistance_dev, this.BeamSection.tfTop).Skip(1));
            list.AddRange(this.BottomFlange.GetBoltPitches(this.EdgeDistance_dev,GetBeam_tfb()).Skip(1));

            // Adds the gap between the innermost top and bottom rows across the beam, clamped at
            // zero. With depth 500, top pfi 50 and one inner row, bottom pfi 50 and two rows at pb
            // 80, it is 500 - 50 - 130 = 320.
            if(TopFlange.InnerBoltsRowNro > 0 && BottomFlange.InnerBoltsRowNro > 0)
            {
                var min1 = this.TopFlange.Distance_pfi + (this.TopFlange.InnerBoltsRowNro - 1) * this.TopFlange.Spacing_pb;
                var min2 = this.BottomFlange.Distance_pfi + (this.BottomFlange.InnerBoltsRowNro - 1) * this.BottomFlange.Spacing_pb;
                list.Add(Math.Max(0, this.GetBeamDepth() - min1 - min2));
            }
            
            // Null when no spacing was collected, so callers must handle the case with no value.
            if(list.Count > 0)
            {
                return list.Min();
            }
            return null;
           
        }
        /// <summary>
        /// Weld runs along both faces of the flange, limited to the narrower of plate and flange,
        /// less the web thickness.
        /// </summary>
        public double GetTopFlangeWeldLength()
        {
            return 2 * Math.Min(GetEndPlateWidth(), BeamSection.bfTop) - BeamSection.tw;
        }
        public double GetBottomFlangeWeldLength()
        {
            return 2 * Math.Min(GetEndPlateWidth(), GetBeam_bfb()) - BeamSection.tw;
        }
        /// <summary>
        /// Half the depth used for the web weld in each section type; the haunched case adds the
        /// haunch depth and removes its projected KBot.
        /// </summary>
        public double GetWebFilletWeldShearLength()
        {
            switch (BeamType)
            {
                case MemberSectionType.Prismatic:
                    return BeamSection.T / TopFlange.Angle.CosDeg() / 2;
                case MemberSectionType.Tapered:
                    return BeamInitialDepth / 2;
                case MemberSectionType.Haunched:
                    return (BeamSection.T / TopFlange.Angle.CosDeg() + GetHaunchInitialDepth() - HaunchSection.GetKBot() / BottomFlange.Angle.CosDeg()) / 2;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Uses the same length as the shear check.
        /// </summary>
        public double GetWebFilletWeldAxialLength()
        {
            return GetWebFilletWeldShearLength();
        }
        /// <summary>
        /// Sum of both flanges' column-times-row counts.
        /// </summary>
        public int GetBoltsNumber()
        {
            return TopFlange.GetBoltsNumber() + BottomFlange.GetBoltsNumber();
        }
        public SectionIInfo BeamSection { get; private set; }
        public Section HaunchSection { get; private set; }
        public double BeamInitialDepth { get; private set; }
        public double HaunchInitialDepth { get; private set;}
        public Material BeamMaterial { get; private set; }
        public bool SeismicProvisions { get; private set; }
        public MemberSectionType BeamType { get; private set; }
        /// <summary>
        /// Bolt, EndPlateThickness and WebWeldSize have public setters and are not assigned by the
        /// constructor.
        /// </summary>
        public Bolt Bolt { get; set; }
        public SlotDirection SlotDirection { get; internal set; }
        public HoleTypes HoleType { get; internal set; }
        public double BoltGauge { get; private set; }
        public double BoltGauge2 { get; private set; }
        public SectionIInfo ColumnSection { get; private set; }
        public Material ColumnMaterial { get; private set; }
        public double EndPlateThickness { get; set; }
        public Material PlateMaterial { get; private set; }
        public double EdgeDistance_deh { get; private set; }
        public double EdgeDistance_dev { get; private set; }
        public FlangeInfo TopFlange { get; private set; }
        public FlangeInfo BottomFlange { get; private set; }
        public WeldTypeDraw WebWeldType { get; private set; }
        public Weld WebWeld { get; private set; }
        public double WebWeldSize { get; set; }
        public double StiffenerThickness { get; private set; }
        public Material StiffenerMaterial { get; private set; }
        public WeldTypeDraw StiffenerWeldType { get; private set; }
        public Weld StiffenerWeld { get; private set; }
        public double StiffenerWeldSize { get; private set; }
        public bool IsColumnEnd { get; private set; }
        public double ColumnEndDistance { get; private set; }
     

    }
}
