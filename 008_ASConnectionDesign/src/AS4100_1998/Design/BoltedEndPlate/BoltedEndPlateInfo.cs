/*
 * Describes an extended bolted end plate and derives its geometry. FlangeInfo holds one flange's
 * layout (form, slope angle, pitches, clearances, weld) and turns it into bolt counts, row pitches
 * and the plate length beyond the flange. BoltedEndPlateInfo holds the beam, haunch, column,
 * plate, bolt and stiffener data plus a top and a bottom FlangeInfo. From these it computes the
 * beam depth at the plate, the plate size, bolt lever arms and weld lengths. The constructor does
 * not set ExtendedEndPlateForm, so it must be assigned on both FlangeInfo objects before the
 * plate-length, pitch and lever-arm methods run, since those switch on it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Bentley.GeometryNET;
using MathExtensions;

using ASConnectionDesign.Design;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;

namespace ASConnectionDesign.AS4100_1998.Design.BoltedEndPlate
{
    /// <summary>
    /// One flange's bolt layout on the end plate. Clearances and pitches are in plate units, and
    /// the angle is in degrees.
    /// </summary>
    public class FlangeInfo
    {
        /// <summary>
        /// Set after construction. GetBoltsNumber, GetOutLength and IsStiffened throw
        /// ArgumentException for an unlisted form, and GetBoltPitches returns an empty list for
        /// one.
        /// </summary>
        public ExtendedEndPlateForms ExtendedEndPlateForm { get; set; }
        public double Angle { get; private set; }
        public double BoltPitches_sp1 { get; private set; }
        public double Clearance_spo { get; private set; }
        public double Clearance_spi { get; private set; }
        public double BoltPitches_sp3 { get; private set; }
        public WeldTypeDraw WeldType { get; private set; }
        public Weld Weld { get; private set; }
        /// <summary>
        /// Not set by the constructor; it stays 0 until assigned.
        /// </summary>
        public double WeldSize { get; set; }
        public int BoltColumns
        {
            get { return m_boltColumns; }
        }

        private readonly int m_boltColumns;

        /// <summary>
        /// Length of the flange thickness measured along a sloped plate, found by dividing by the
        /// cosine of the angle. For example, tf = 10 at 60 degrees gives 20.
        /// </summary>
        private double GetBeam_tf(double tf) {
            return tf / Math.Cos(MathEx.DegToRad(Angle));
        }

        public FlangeInfo(double angle, double boltPitches_sp1, double clearance_spo, double clearance_spi, double boltPitches_sp3, WeldTypeDraw weldType, Weld weld, int BoltColumns)
        {
            this.Angle = angle;
            this.BoltPitches_sp1 = boltPitches_sp1;
            this.Clearance_spo = clearance_spo;
            this.Clearance_spi = clearance_spi;
            this.BoltPitches_sp3 = boltPitches_sp3;
            this.WeldType = weldType;
            this.Weld = weld;

            m_boltColumns = BoltColumns;
        }

        /// <summary>
        /// Total bolts on this flange: bolt rows times BoltColumns. The two-bolt forms (out, in)
        /// have one row, the four-bolt forms two, the six-bolt form three, the eight-bolt forms four.
        /// </summary>
        public int GetBoltsNumber() {
            switch (ExtendedEndPlateForm) {
                case ExtendedEndPlateForms.Unstiffened2Bolts_out: return m_boltColumns;
                case ExtendedEndPlateForms.Unstiffened2Bolts_in: return m_boltColumns;

                case ExtendedEndPlateForms.Unstiffened4Bolts: return 2 * m_boltColumns;
                case ExtendedEndPlateForms.Stiffened4Bolts: return 2 * m_boltColumns;

                case ExtendedEndPlateForms.Unstiffened6Bolts: return 3 * m_boltColumns;

                case ExtendedEndPlateForms.Stiffened8Bolts: return 4 * m_boltColumns;
                case ExtendedEndPlateForms.Unstiffened8Bolts: return 4 * m_boltColumns;

                default: throw new ArgumentException();
            }
        }

        /// <summary>
        /// Returns the distances between successive bolt rows, starting from the plate edge. t_fb
        /// is the sloped flange thickness plus the inner clearance. g_1 adds the outer clearance,
        /// so it spans from the row outside the flange to the first row inside. For example, a_e =
        /// 35, tf = 12 at 0 degrees, spi = 40 and spo = 40 give t_fb = 52 and g_1 = 92, so a
        /// four-bolt form returns [35, 92].
        /// </summary>
        public IEnumerable<double> GetBoltPitches(double a_e, double t_f) {
            List<double> boltPitches = new List<double>();
            double t_fb = GetBeam_tf(t_f) + Clearance_spi;
            double g_1 = Clearance_spo + t_fb;

            switch (ExtendedEndPlateForm) {
                case ExtendedEndPlateForms.Unstiffened2Bolts_in: {
                    // The only row lies inside the flange, so its first distance covers the edge
                    // distance plus the flange and the inner clearance.
                    boltPitches.Add(a_e + t_fb);

                    break;
                }
                case ExtendedEndPlateForms.Unstiffened2Bolts_out: {
                    boltPitches.Add(a_e);

                    break;
                }
                case ExtendedEndPlateForms.Unstiffened4Bolts:
                case ExtendedEndPlateForms.Stiffened4Bolts: {
                    boltPitches.Add(a_e);
                    boltPitches.Add(g_1);
                    //no third row of holes
                    break;
                }
                case ExtendedEndPlateForms.Stiffened8Bolts:
                case ExtendedEndPlateForms.Unstiffened8Bolts: {
                    // The eight-bolt forms have two rows on each side of the flange: sp1 separates
                    // the outer pair and sp3 the inner pair. At most four entries are produced,
                    // which GetFlangeBoltsLeverArms relies on.
                    boltPitches.Add(a_e);
                    boltPitches.Add(BoltPitches_sp1);
                    boltPitches.Add(g_1);
                    boltPitches.Add(BoltPitches_sp3);
                    break;
                }
                case ExtendedEndPlateForms.Unstiffened6Bolts: {
                    boltPitches.Add(a_e);
                    boltPitches.Add(g_1);
                    boltPitches.Add(BoltPitches_sp3);

                    break;
                }
            }

            return boltPitches;
        }
        /// <summary>
        /// Length of plate beyond the flange face. The two-bolt inner form uses only the edge distance. Other
        /// forms add the outer clearance, plus one sp1 pitch when two rows sit outside. For
        /// example, a_e = 35, spo = 40 and sp1 = 70 give 75 for one outer row and 145 for two.
        /// </summary>
        public double GetOutLength(double a_e) {
            int outBoltsCount;
            switch (ExtendedEndPlateForm) {
                case ExtendedEndPlateForms.Unstiffened2Bolts_in: return a_e;

                case ExtendedEndPlateForms.Unstiffened2Bolts_out:
                case ExtendedEndPlateForms.Unstiffened4Bolts:
                case ExtendedEndPlateForms.Stiffened4Bolts:
                case ExtendedEndPlateForms.Unstiffened6Bolts: outBoltsCount = 1;
                    break;

                case ExtendedEndPlateForms.Stiffened8Bolts:
                case ExtendedEndPlateForms.Unstiffened8Bolts: outBoltsCount = 2;
                    break;
                default: throw new ArgumentException();
            }

            return a_e + Clearance_spo + BoltPitches_sp1 * (outBoltsCount - 1);
        }
        public int GetBoltRows()
        {
            // Gives back the row multiplier used in GetBoltsNumber (1 to 4). Zero columns make
            // this an integer 0 / 0, which throws DivideByZeroException.
            return GetBoltsNumber() / m_boltColumns;
        }
        /// <summary>
        /// The stiffened four- and eight-bolt forms return true. Any other unlisted form throws.
        /// </summary>
        public bool IsStiffened()
        {

            switch (ExtendedEndPlateForm)
            {
                case ExtendedEndPlateForms.Unstiffened2Bolts_out:
                case ExtendedEndPlateForms.Unstiffened2Bolts_in:
                case ExtendedEndPlateForms.Unstiffened4Bolts:
                case ExtendedEndPlateForms.Unstiffened6Bolts:
                case ExtendedEndPlateForms.Unstiffened8Bolts:    
                    return false;

                case ExtendedEndPlateForms.Stiffened4Bolts:
                case ExtendedEndPlateForms.Stiffened8Bolts: return true;
                default: throw new ArgumentException();
            }
        }
        /// <summary>
        /// True only for the inner two-bolt form, the same case in which GetOutLength returns just
        /// the edge distance.
        /// </summary>
        public bool HasNoBoltsOutside()
        {
            return ExtendedEndPlateForm == ExtendedEndPlateForms.Unstiffened2Bolts_in;
        }
    }

    /// <summary>
    /// Gathers all inputs of one bolted end-plate connection. Its methods combine beam depth,
    /// flange layouts and edge distances into plate dimensions and per-bolt lever arms.
    /// </summary>
    public class BoltedEndPlateInfo {

        #region beam data
        public SectionIInfo BeamSection { get; private set; }
        public Section HaunchSection { get; private set; }
        public double BeamInitialDepth { get; private set; }
        public double HaunchInitialDepth { get; private set; }
        public Material BeamMaterial { get; private set; }
        public MemberSectionType BeamType { get; private set; }
        #endregion

        #region bolt data
        public Bolt Bolt { get; set; }
        public SlotDirection SlotDirection { get; internal set; }
        public HoleTypes HoleType { get; internal set; }

        public double BoltGauge { get; private set; }

        /// <summary>
        /// Spacing of each bolt column beyond the first two; it is used only by GetEndPlateWidth.
        /// </summary>
        private readonly double m_boltGauge2;
        #endregion

        #region plate data
        public SectionIInfo ColumnSection { get; private set; }
        public Material ColumnMaterial { get; private set; }
        /// <summary>
        /// Not set by the constructor, so it is 0 until assigned.
        /// </summary>
        public double EndPlateThickness { get; set; }
        public Material PlateMaterial { get; private set; }
        public double EdgeDistance_aeh { get; private set; }
        public double EdgeDistance_aev { get; private set; }
        public FlangeInfo TopFlange { get; private set; }
        public FlangeInfo BottomFlange { get; private set; }

        public WeldTypeDraw WebWeldType { get; private set; }
        public Weld WebWeld { get; private set; }
        public double WebWeldSize { get; set; }
        public PlateComponentType PlateType { get; internal set; }
        #endregion

        #region stiffener data
        public double StiffenerThickness { get; internal set; }
        public Material StiffenerMaterial { get; internal set; }
        public PlateComponentType StiffenerPlateType { get; internal set; }
        public WeldTypeDraw StiffenerWeldType { get; private set; }
        public Weld StiffenerWeld { get; private set; }
        public double StiffenerWeldSize { get; private set; }
        #endregion

        #region factor data
        public bool IsColumnEnd { get; private set; }
        public double ColumnEndDistance { get; private set; }
        #endregion

        public BoltedEndPlateInfo(MemberSectionType beamType, SectionIInfo beamSection, Section haunchSection, double beamInitialDepth, double haunchInitialDepth,
            Material beamMaterial, SectionIInfo columnSection, Material columnMaterial, Material plateMaterial,
            PlateComponentType plateType, HoleTypes holeType, SlotDirection slotDirection, double boltGauge, double BoltGauge2,
            double edgeDistance_aeh, double edgeDistance_aev, FlangeInfo topFlange, FlangeInfo bottomFlange, WeldTypeDraw webWeldType, Weld webWeld,
            double stiffenerThickness, Material stiffenerMaterial, PlateComponentType stiffenerPlateType,
            WeldTypeDraw stiffenerWeldType, Weld stiffenerWeld, double stiffenerWeldSize,
            bool isColumnEnd, double columnEndDistance) {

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
            this.m_boltGauge2 = BoltGauge2;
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

        #region methods
        /// <summary>
        /// Average of the top and bottom flange thicknesses, each divided by the cosine of its own
        /// flange angle. Haunched beams take the bottom value from the haunch section, while
        /// tapered beams use the beam section as prismatic ones do. For example, 12 at 0 degrees
        /// and 12 at 60 degrees give (12 + 24) / 2 = 18.
        /// </summary>
        public double GetEquivalent_Tfb() {

            switch (BeamType) {
                case MemberSectionType.Tapered:
                case MemberSectionType.Prismatic: {
                        return (BeamSection.tfTop / MathEx.CosDeg(TopFlange.Angle) + BeamSection.tfBot / MathEx.CosDeg(BottomFlange.Angle)) / 2;
                    }
                case MemberSectionType.Haunched: {
                        return (BeamSection.tfTop / MathEx.CosDeg(TopFlange.Angle) + HaunchSection.GetTfBot() / MathEx.CosDeg(BottomFlange.Angle)) / 2;
                    }
                default: {
                        throw new ArgumentException();
                    }
            }
        }
        /// <summary>
        /// Returns the same value as GetBeamDepth for every beam type.
        /// </summary>
        public double GetBeam_d_b() {

            switch (BeamType) {
                case MemberSectionType.Prismatic: {
                        return BeamSection.d / MathEx.CosDeg(TopFlange.Angle);
                    }
                case MemberSectionType.Tapered: {
                        return BeamInitialDepth;
                    }
                case MemberSectionType.Haunched: {
                        return BeamSection.d / MathEx.CosDeg(TopFlange.Angle) + GetHaunchInitialDepth();
                    }
                default: {
                        throw new ArgumentException();
                    }
            }
        }
        /// <summary>
        /// Depth at the plate. A prismatic beam uses the section depth divided by the cosine of the
        /// top flange angle, and a tapered beam uses the given initial depth unchanged. A haunched
        /// beam adds GetHaunchInitialDepth to the prismatic value, so d = 400 at 0 degrees with a
        /// haunch depth of 300 gives 700.
        /// </summary>
        public double GetBeamDepth() {

            switch (BeamType) {
                case MemberSectionType.Prismatic: {
                        return BeamSection.d / MathEx.CosDeg(TopFlange.Angle);
                    }
                case MemberSectionType.Tapered: {
                        return BeamInitialDepth;
                    }
                case MemberSectionType.Haunched: {
                        return BeamSection.d / MathEx.CosDeg(TopFlange.Angle) + GetHaunchInitialDepth();
                    }
                default: {
                        throw new ArgumentException();
                    }
            }
        }
        public double GetTopFlangeOutPlateLength()
        {
            return TopFlange.GetOutLength(EdgeDistance_aev);
        }
        public double GetBottomFlangeOutPlateLength()
        {
            return BottomFlange.GetOutLength(EdgeDistance_aev);
        }
        /// <summary>
        /// Plate length is the top projection, the beam depth and the bottom projection added
        /// together. For example, 75 + 400 + 75 gives 550.
        /// </summary>
        public double GetPlateLength()
        {
            return GetTopFlangeOutPlateLength() + 
                GetBeamDepth() +
                GetBottomFlangeOutPlateLength();
        }
        /// <summary>
        /// Distance from the far edge of this flange's projection to the middle of the opposite
        /// flange. The opposite flange's half thickness is divided by the cosine of the given slope
        /// angle.
        /// </summary>
        private double GetBeamDeltaLeverArm(double tf_bot, double topLength,double slopeAngle)
        {
            return GetBeamDepth() + topLength - 0.5 * tf_bot / MathEx.CosDeg(slopeAngle);
        }
        /// <summary>
        /// Each bolt's lever arm is deltaLeverArm minus the running sum of pitches from the plate
        /// edge. For example, depth 400, a projection of 75 and an opposite flange of 10 at 0
        /// degrees give 470. Pitches [35, 92] then give arms 435 and 343, which sum to 778.
        /// </summary>
        private double GetFlangeSumOfBoltsLeverArms(FlangeInfo flange, double tf_top, double tf_bot, double topLength)
        {
            double sumOfLeverArms = 0;
            double deltaLeverArm = GetBeamDeltaLeverArm(tf_bot, topLength, flange.Angle);
            double sumOfPitches = 0;
            foreach (double val in flange.GetBoltPitches(EdgeDistance_aev,tf_top))
            {
                sumOfPitches += val;
                sumOfLeverArms += deltaLeverArm - sumOfPitches;
            }
            return sumOfLeverArms;
        }
        public double GetTopFlangeSumOfBoltsLeverArms()
        {
            // For the top flange, tf_top feeds the pitches and tf_bot feeds the lever-arm
            // reference. The bottom-flange call below swaps the two.
            return GetFlangeSumOfBoltsLeverArms(TopFlange, BeamSection.tfTop,BeamSection.tfBot, GetTopFlangeOutPlateLength());
        }

        public double GetBottomFlangeSumOfBoltsLeverArms()
        {
            return GetFlangeSumOfBoltsLeverArms(BottomFlange, BeamSection.tfBot, BeamSection.tfTop,
                GetBottomFlangeOutPlateLength());
        }

        
        /// <summary>
        /// A fixed array of four, matching the most pitches GetBoltPitches can return. Forms with
        /// fewer rows leave the trailing entries at 0.
        /// </summary>
        private double[] GetFlangeBoltsLeverArms(FlangeInfo flange, double tf_top, double tf_bot, double topLength)
        {
            double deltaLeverArm = GetBeamDeltaLeverArm(tf_bot,topLength,flange.Angle);
            double[] leverArms = new double[4];

            double sumOfPitches = 0;
            int i = 0;
            foreach (double val in flange.GetBoltPitches(EdgeDistance_aev,tf_top))
            {
                sumOfPitches += val;
                leverArms[i] = deltaLeverArm - sumOfPitches;
                i++;
            }
            return leverArms;
        }
        public double[] GetTopFlangeBoltsLeverArms()
        {
            return GetFlangeBoltsLeverArms(TopFlange, BeamSection.tfTop, BeamSection.tfBot, GetTopFlangeOutPlateLength());
        }
        public double[] GetBottomFlangeBoltsLeverArms()
        {
            return GetFlangeBoltsLeverArms(BottomFlange,  BeamSection.tfBot, BeamSection.tfTop, 
                GetBottomFlangeOutPlateLength());
        }
        /// <summary>
        /// Never less than the haunch bottom flange thickness projected by the bottom flange angle.
        /// For example, a haunch flange of 12 at 0 degrees with an initial depth of 0 gives 12.
        /// </summary>
        public double GetHaunchInitialDepth() {
            return Math.Max(HaunchSection.GetTfBot() / MathEx.CosDeg(BottomFlange.Angle), HaunchInitialDepth);
        }
        /// <summary>
        /// The main gauge plus an edge distance on each side, plus m_boltGauge2 for each column
        /// beyond two, using the top flange's column count only. For example, gauge 100, aeh 35,
        /// four columns and gauge2 70 give 100 + 70 + 70 + 70 = 310. With one column the last term
        /// is negative.
        /// </summary>
        public double GetEndPlateWidth() {
            return BoltGauge + 2.0 * EdgeDistance_aeh + (TopFlange.BoltColumns - 2) * m_boltGauge2;
        }
        public double GetMinimumEdgeDistance() {
            return Math.Min(EdgeDistance_aev, EdgeDistance_aeh);
        }
        /// <summary>
        /// The first pitch of each flange is skipped because it is measured from the plate edge,
        /// not between two bolt rows. Returns null when both flanges have a single row.
        /// </summary>
        public double? GetMinimumBoltPitch() {
            var list = new List<double>();
            list.AddRange(TopFlange.GetBoltPitches(EdgeDistance_aev, BeamSection.tfTop).Skip(1));
            list.AddRange(BottomFlange.GetBoltPitches(EdgeDistance_aev, BeamSection.tfBot).Skip(1));
            if (list.Count > 0) {
                return list.Min();
            }
            return null;
        }
        /// <summary>
        /// Weld runs along both faces of the flange over the narrower of the plate and the flange,
        /// less the web thickness. For example, plate 310, flange 180 and web 8 give 352.
        /// </summary>
        public double GetTopFlangeWeldLength()
        {
            return 2 * Math.Min(GetEndPlateWidth(), BeamSection.bfTop) - BeamSection.tw;
        }
        public double GetBottomFlangeWeldLength()
        {
            return 2 * Math.Min(GetEndPlateWidth(), BeamSection.bfBot) - BeamSection.tw;
        }
        /// <summary>
        /// Half of the web weld run. A prismatic beam uses the section's T divided by the cosine of
        /// the top flange angle, and a tapered beam uses the initial depth. A haunched beam adds
        /// the haunch depth and removes the haunch GetKBot value projected by the bottom flange
        /// angle, then halves the total.
        /// </summary>
        public double GetWebFilletWeldShearLength() {
            switch (BeamType) {
                case MemberSectionType.Prismatic: {
                        return BeamSection.T / MathEx.CosDeg(TopFlange.Angle) / 2;
                    }
                case MemberSectionType.Tapered: {
                        return BeamInitialDepth / 2;
                    }
                case MemberSectionType.Haunched: {
                        return (BeamSection.T / MathEx.CosDeg(TopFlange.Angle) + GetHaunchInitialDepth() - HaunchSection.GetKBot() / MathEx.CosDeg(BottomFlange.Angle)) / 2;
                    }
                default: {
                        throw new ArgumentException();
                    }
            }
        }
        /// <summary>
        /// Uses the same length as the shear check.
        /// </summary>
        public double GetWebFilletWeldAxialLength() {
            return GetWebFilletWeldShearLength();
        }
        #endregion
    }
}
