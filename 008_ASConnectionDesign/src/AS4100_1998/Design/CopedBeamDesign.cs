/*
 * Checks the cut-away end of a beam coped at the top, bottom or both flanges against the design
 * code: shear capacity, shear rupture, web block shear, bending, local buckling and cope geometry
 * limits. Which of top-only, bottom-only or double coped applies is decided from the cope depths
 * in a CopedBeamDesignInfo, and that choice steers the reduced web depth, Ix and flange values fed
 * to each DesignCodeAS formula. Each public Report method hands a private capacity getter and
 * GetDesignShear to the ConnectionDesigner with a result code and the location. Block shear and
 * shear rupture need their data set by the Assign methods first, or their getters throw; bending
 * and buckling also read CopeEccentricity, which stays 0 unless set.
 */
using ASConnectionDesign.AS4100_1998.DesignCode;
using ASConnectionDesign.LanguageStrings;
using ASConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using General.Core;
using SteelFrameConnectionElements;
using System;

namespace ASConnectionDesign.AS4100_1998.Design
{
    public class CopedBeamDesign
    {
        /// <summary>
        /// Result codes passed to ReportCapacity to identify each check.
        /// </summary>
        private const int RCBeamShearCopedBeam = 8;
        private const int RCBeamWebBlockShearCopedBeam = 9;
        private const int RCBeamCopedBeamBending = 10;
        private const int RCCopedBeamBuckling = 11;
        private const int RCDoubleCopedBeamBuckling = 12;
        private const int RCWebShearRuptureCoped = 51;

        private readonly DesignCodeAS m_designCode;
        private readonly SupportBeamDesignLoadsShearConnectionsAS m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly CopedBeamDesignInfo m_beam;
        private readonly JointType m_jointType;
        private readonly double m_supportDepth;
        private readonly int m_location;
        /// <summary>
        /// Set by AssignWebBlockShearAreas; GetCopedWebBlockShearCapacity throws while it is false.
        /// </summary>
        private bool m_blockShearAreasAssigned = false;
        private double m_webAnt;
        private double m_webAgv;
        private double m_webAnv;
        /// <summary>
        /// Set by AssignBeamShearNetAreaReductionData; GetBeamShearRuptureCapacity throws for a
        /// double-coped beam while it is false.
        /// </summary>
        private bool m_shearAreaReductionDataAssigned=false;
        private int m_boltsRows;
        private double m_holeDiameter;

        /// <summary>
        /// Eccentricity used by the bending and local buckling capacities; 0 unless the caller sets
        /// it.
        /// </summary>
        public double CopeEccentricity { get; set; }

        /// <summary>
        /// A beam counts as coped when either cope depth exceeds the length tolerance; cope lengths
        /// play no part here, unlike in BeamHasTopCope and BeamHasBottomCope.
        /// </summary>
        private bool IsBeamCoped()
        {
            if (m_beam.TopCopeDepth > DesignCodeAS.ToleranceForLengths() 
                || m_beam.BottomCopeDepth > DesignCodeAS.ToleranceForLengths())
                return true;
            else return false;
        }

        private bool IsBeamDoubleCoped()
        {
            if (m_beam.TopCopeDepth > DesignCodeAS.ToleranceForLengths()
                && m_beam.BottomCopeDepth > DesignCodeAS.ToleranceForLengths())
                return true;
            else return false;
        }

        private bool BeamHasTopCopeOnly()
        {
            if (!IsBeamCoped())
                return false;

            if (m_beam.TopCopeDepth > DesignCodeAS.ToleranceForLengths()
                && m_beam.BottomCopeDepth <= DesignCodeAS.ToleranceForLengths())
                return true;
            else return false;
        }

        private bool BeamHasBottomCopeOnly()
        {
            if (!IsBeamCoped())
                return false;

            if (m_beam.BottomCopeDepth > DesignCodeAS.ToleranceForLengths()
                 && m_beam.TopCopeDepth <= DesignCodeAS.ToleranceForLengths())
                return true;

            else return false;
        }

        /// <summary>
        /// Used only by the geometry report: a side needs both depth and length above tolerance, so
        /// a cope with depth but no length is still coped for the capacity checks yet gets no
        /// geometry check.
        /// </summary>
        private bool BeamHasTopCope()
        {
            if (m_beam.TopCopeDepth > DesignCodeAS.ToleranceForLengths()
                && m_beam.TopCopeLength > DesignCodeAS.ToleranceForLengths())
                return true;
            else return false;
        }

        private bool BeamHasBottomCope()
        {
            if (m_beam.BottomCopeDepth > DesignCodeAS.ToleranceForLengths()
               &&  m_beam.BottomCopeLength > DesignCodeAS.ToleranceForLengths())
                return true;
            else return false;

        }

        /// <summary>
        /// Yield stress is taken for the web thickness, while GetBeamFlangeFy uses the thicker
        /// flange; both start from the nominal Fyn.
        /// </summary>
        private double GetBeamFy()
        {
            return m_designCode.MinimumYieldStressMembers(m_beam.tw, m_beam.Fyn, m_beam.IsBuiltUp);
        }

        private double GetBeamFu()
        {
            return m_designCode.TensileStrengthMembers(m_beam.tw, m_beam.Fyn, m_beam.IsBuiltUp);
        }

        private double GetBeamFlangeFy()
        {
            return m_designCode.MinimumYieldStressMembers( Math.Max(m_beam.tfTop,m_beam.tfBottom), m_beam.Fyn, m_beam.IsBuiltUp);
        }

        /// <summary>
        /// Averages of top and bottom values, e.g. radii 10 and 12 give 11; the single-cope section
        /// properties below use these averages for the flange.
        /// </summary>
        private double GetBeamAvgRadious()
        {
            return (m_beam.rbTop + m_beam.rbBottom) / 2;
        }

        private double GetBeamAvgTf()
        {
            return (m_beam.tfTop + m_beam.tfBottom) / 2;
        }

        private double GetBeamAvgBf()
        {
            return (m_beam.bfTop + m_beam.bfBottom) / 2 ;
        }


        /// <summary>
        /// Remaining web depth: double coped passes both cope depths and no flange thickness; a
        /// single cope passes its own depth with the thickness of the uncut flange (bottom for a
        /// top cope, top for a bottom cope); an uncoped beam keeps its full depth.
        /// </summary>
        private double GetCopedBeamWebDepth()
        {
            if (IsBeamDoubleCoped())
                return m_designCode.CopedBeamWebDepth(true,m_beam.Depth, m_beam.TopCopeDepth, m_beam.BottomCopeDepth,0);
            else if (BeamHasTopCopeOnly())
                return m_designCode.CopedBeamWebDepth(false, m_beam.Depth, m_beam.TopCopeDepth, 0, m_beam.tfBottom);
            else if (BeamHasBottomCopeOnly())
                return m_designCode.CopedBeamWebDepth(false, m_beam.Depth, m_beam.BottomCopeDepth,0, m_beam.tfTop);
            else
                return m_beam.Depth;
        }

        private double GetBeamYc()
        {
            return m_designCode.SingleWebCopedBeam_yc(GetBeamAvgBf(), GetBeamAvgTf(), GetBeamAvgRadious(), m_beam.tw, GetCopedBeamWebDepth());
        }

        private double GetBeamQc()
        {
            return m_designCode.SingleWebCopedBeam_Qc(GetBeamAvgBf(), GetBeamAvgTf(), GetBeamYc(), GetBeamAvgRadious(), m_beam.tw, GetCopedBeamWebDepth());
        }

        /// <summary>
        /// Top-cope-only uses the bottom flange's width, thickness and radius because that flange
        /// remains, bottom-cope-only uses the top flange, double coped uses only web depth and tw,
        /// and an uncoped beam returns the gross Ixx.
        /// </summary>
        private double GetBeamIx()
        {
            if (IsBeamDoubleCoped())
              return m_designCode.DoubleWebCopedBeam_Ix(GetCopedBeamWebDepth(), m_beam.tw);
            else if (BeamHasTopCopeOnly())
                return m_designCode.SingleWebCopedBeam_Ix(m_beam.bfBottom, m_beam.tfBottom, GetBeamYc(), m_beam.rbBottom, m_beam.tw, GetCopedBeamWebDepth());
            else if (BeamHasBottomCopeOnly())
                return m_designCode.SingleWebCopedBeam_Ix(m_beam.bfTop, m_beam.tfTop, GetBeamYc(), m_beam.rbTop, m_beam.tw, GetCopedBeamWebDepth());
            else return m_beam.Ixx;
        }

        /// <summary>
        /// Double coped takes the longer cope, e.g. top 100 and bottom 150 give 150; an uncoped
        /// beam gives 0.
        /// </summary>
        private double GetCopeLengthForBending()
        {
            if (IsBeamDoubleCoped())
                return Math.Max(m_beam.TopCopeLength, m_beam.BottomCopeLength);
            else if (BeamHasTopCopeOnly())
                return m_beam.TopCopeLength;
            else if (BeamHasBottomCopeOnly())
                return m_beam.BottomCopeLength;
            else return 0;
        }

        /// <summary>
        /// Demand for every Report method, whichever capacity it is compared with.
        /// </summary>
        private double GetDesignShear()
        {
            return m_loads.Shear();
        }

        /// <summary>
        /// Pairs the top cope depth with its maximum from the design code, using the double-cope
        /// top limit when both flanges are coped and the single-cope limit otherwise; the second
        /// argument is always null.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBeamTopCopeDepth()
        {
           if (IsBeamDoubleCoped())
            return new SmallDimensionCheckConstrains(
                                                    m_beam.TopCopeDepth,
                                                    null,
                                                    m_designCode.DoubleWebCopeMaxDepthTop(m_beam.Depth)
                                                   );
            else return new SmallDimensionCheckConstrains(
                                                        m_beam.TopCopeDepth,
                                                        null,
                                                        m_designCode.SingleWebCopeMaxDepth(m_beam.Depth));
        }

        private SmallDimensionCheckConstrains CheckBeamTopCopeLength()
        {
            return new SmallDimensionCheckConstrains(
                                                   m_beam.TopCopeLength,
                                                   null,
                                                   m_designCode.WebCopeMaxLength(m_beam.Depth, m_beam.tw, GetBeamFy())
                                                  );
        }

        /// <summary>
        /// The bottom cope depth is always checked against the double-cope bottom limit, whether or
        /// not the top is coped.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBeamBottomCopeDepth()
        {
            return new SmallDimensionCheckConstrains(
                                                    m_beam.BottomCopeDepth,
                                                    null,
                                                    m_designCode.DoubleWebCopeMaxDepthBottom(m_beam.Depth)
                                                   );
        }

        /// <summary>
        /// Top and bottom cope lengths share the same maximum, derived from beam depth, web
        /// thickness and web yield stress.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBeamBottomCopeLength()
        {
            return new SmallDimensionCheckConstrains(
                                                   m_beam.BottomCopeLength,
                                                   null,
                                                   m_designCode.WebCopeMaxLength(m_beam.Depth, m_beam.tw, GetBeamFy())
                                                  );
        }

        /// <summary>
        /// Returns null rather than a capacity for an uncoped beam; otherwise the double-coped flag
        /// goes to the design code along with web yield stress, tw, remaining web depth, Qc and Ix.
        /// </summary>
        private double? GetCopedBeamShearCapacity()
        {
            if (!IsBeamCoped())
                return null;

            return m_designCode.CopedBeamShearCapacity(
                                IsBeamDoubleCoped(), GetBeamFy(),
                                m_beam.tw, GetCopedBeamWebDepth(),
                                GetBeamQc(), GetBeamIx());
        }

        /// <summary>
        /// Applies only to double-coped beams. The net area starts from the gross remaining web,
        /// coped web depth times tw (e.g. 250 × 8 = 2000), and SectionNetArea also receives the
        /// bolt row count and hole diameter set by AssignBeamShearNetAreaReductionData.
        /// </summary>
        private double? GetBeamShearRuptureCapacity()
        {
            if (!IsBeamDoubleCoped())
                return null;

            if (!m_shearAreaReductionDataAssigned)
                throw new ArgumentException("Shear area reduction data must be assigned");

            return m_designCode.ShearRupture(GetBeamFu(),
                                             m_designCode.SectionNetArea((
                                             GetCopedBeamWebDepth() *
                                             m_beam.tw),
                                             m_boltsRows,
                                             m_beam.tw,
                                             m_holeDiameter)
                                             );
        }

        /// <summary>
        /// Runs for top-cope-only and double-coped beams; uncoped and bottom-cope-only beams get
        /// null. The gross and net shear areas and the net tension area come from
        /// AssignWebBlockShearAreas.
        /// </summary>
        private double? GetCopedWebBlockShearCapacity()
        {
            if (!IsBeamCoped() || BeamHasBottomCopeOnly())
                return null;

            if (!m_blockShearAreasAssigned)
                throw new ArgumentException("Block shear areas must be assigned");

            return m_designCode.GeneralBlockShear(GetBeamFu(), GetBeamFy(), m_webAgv, m_webAnv, m_webAnt, 0.5, 1);
        }

        /// <summary>
        /// Combines a flange-governed moment, from the effective modulus Ze built from Ss and Zs
        /// with the thicker flange's yield stress, and a web-governed moment from web yield stress,
        /// tw and remaining web depth; CopedBeamBendingCapacity receives both with the double-coped
        /// flag and CopeEccentricity.
        /// </summary>
        private double? GetCopedBeamBendingCapacity()
        {
            if (!IsBeamCoped())
                return null;

            // These section properties use the averaged flange width, thickness and radius for
            // single and double copes alike.
            double ys = m_designCode.SingleWebCopedBeam_ys(
                                        GetCopedBeamWebDepth(), m_beam.tw,
                                        GetBeamAvgTf(), GetBeamAvgBf(),
                                        GetBeamAvgRadious());

            double Ss = m_designCode.SingleWebCopedBeam_Ss(
                                        GetBeamAvgBf(), GetBeamAvgTf(), ys,
                                        GetBeamAvgRadious(), m_beam.tw,
                                        GetCopedBeamWebDepth());

            double Zs = m_designCode.SingleWebCopedBeam_Zs(
                                      GetBeamIx(), GetCopedBeamWebDepth(),
                                      GetBeamAvgTf(), GetBeamYc());

            double Ze = m_designCode.SingleWebCopedBeam_Ze(Ss, Zs);

            double MsdFlange = m_designCode.CopedBeam_phiMss(
                                                            GetBeamFlangeFy(), Ze);

            double MsdWeb = m_designCode.CopedBeam_phiMsd(
                                                          GetBeamFy(), m_beam.tw,
                                                          GetCopedBeamWebDepth());

            double e = CopeEccentricity;
            return m_designCode.CopedBeamBendingCapacity(
                                IsBeamDoubleCoped(), MsdFlange, MsdWeb, e);
        }

        /// <summary>
        /// Only a top-cope-only beam gets a value; uncoped, double-coped and bottom-cope-only beams
        /// return null. The chain runs from alpha and the plate buckling coefficient ks (both from
        /// the top cope length), to the buckling stress, to Mss from that stress and Zs, to the
        /// capacity with CopeEccentricity.
        /// </summary>
        private double? GetSingleWebCopedBeamBucklingCapacity()
        {
            if (!IsBeamCoped() )
                return null;

            if(IsBeamDoubleCoped() || BeamHasBottomCopeOnly())
                return null;

            double alpha = m_designCode.SingleWebCopedBeamPlateBucklingModelAdjustingFactor(
                                                                             m_beam.TopCopeLength, m_beam.Depth);

            double ks = m_designCode.SingleWebCopedBeamPlatebucklingCoefficient(
                                                       m_beam.TopCopeLength,
                                                       GetCopedBeamWebDepth(),
                                                       m_beam.tfBottom);

            double sigwb = m_designCode.SingleWebCopedBeamBucklingStress(m_beam.E, GetBeamFy(),
                                                     m_beam.tw, GetCopedBeamWebDepth(), m_beam.tfBottom,
                                                     alpha, ks);

            // Unlike the bending check, Zs here uses the bottom flange thickness rather than the
            // average.
            double Zs = m_designCode.SingleWebCopedBeam_Zs(GetBeamIx(), GetCopedBeamWebDepth(),
                                                       m_beam.tfBottom, GetBeamYc());

            double Mss = m_designCode.SingleWebCopedBeamMssLocalBuckling(sigwb, Zs);

            double e = CopeEccentricity;

            return m_designCode.SingleCopedBeamLocalBucklingCapacity(Mss, e);
        }


        /// <summary>
        /// Double-coped beams only. When DoubleWebCopedBeamIsRegularAtBothFlanges holds, the
        /// buckling stress uses K5 from the top cope depth and the longer cope length; otherwise a
        /// conservative path derives lambda, then fe, then the stress from web yield. Both paths
        /// then take Z of the remaining web to get Mss and pass it with CopeEccentricity to
        /// DoubleCopedBeamLocalBucklingCapacity.
        /// </summary>
        private double? GetDoubleWebCopedBeamBucklingCapacity()
        {
            if (!IsBeamCoped())
                return null;

            if (!IsBeamDoubleCoped())
                return null;


            double fb;
            double Z;
            if (m_designCode.DoubleWebCopedBeamIsRegularAtBothFlanges(
                        m_beam.TopCopeLength, m_beam.TopCopeDepth, m_beam.Depth,
                        m_beam.BottomCopeLength, m_beam.BottomCopeDepth))
            {
                var K5 = m_designCode.DoubleWebCopedBeamAdjustmentFactor(
                                          m_beam.TopCopeDepth, m_beam.Depth);
                fb = m_designCode.DoubleWebCopedBeamBucklingStress(
                    m_beam.E, GetBeamFy(),
                    m_beam.tw, GetCopeLengthForBending(),
                    GetCopedBeamWebDepth(), m_beam.tfTop, K5);
            }
            else
            {
                var lambda = m_designCode.DoubleWebCopedBeamLambdaFactor(GetBeamFy(),
                                      GetCopedBeamWebDepth(),
                                      GetCopeLengthForBending(),
                                      m_beam.tw);

                var fe = m_designCode.DoubleWebCopedBeamConservativeFeFactor(lambda);
                fb =m_designCode.DoubleWebCopedBeamConservativeBucklingStress(
                                            GetBeamFy(),fe);
            }

            Z = m_designCode.DoubleWebCopedBeamZ(m_beam.tw, GetCopedBeamWebDepth());
            var Mss = m_designCode.DoubleWebCopedBeamFlexuralLocalBuckling(fb, Z);
            var e = CopeEccentricity;
            return m_designCode.DoubleCopedBeamLocalBucklingCapacity(Mss, e);
        }
             
        /// <summary>
        /// Only stores its arguments; nothing is computed until a Report method runs.
        /// </summary>
        public CopedBeamDesign(SupportBeamDesignLoadsShearConnectionsAS loads,
                            ConnectionDesigner designer, DesignCodeAS designCode,
                            CopedBeamDesignInfo beam,
                            JointType jointType, double supportDepth,
                            int location)
        {
            m_loads = loads;
            m_designer = designer;
            m_designCode = designCode;
            m_beam = beam;
            m_jointType = jointType;
            m_supportDepth = supportDepth;
            m_location = location;
        }

        /// <summary>
        /// Each Report method passes the capacity getter and GetDesignShear as method groups, not
        /// values, together with its result code and m_location.
        /// </summary>
        public RCapacity ReportCopedBeamShearCapacity()
        {
            return m_designer.ReportCapacity(GetCopedBeamShearCapacity,
                                             GetDesignShear,
                                             RCBeamShearCopedBeam, m_location);
        }

        public RCapacity ReportBeamBlockShearCapacity()
        {
            return m_designer.ReportCapacity(GetCopedWebBlockShearCapacity,
                                            GetDesignShear,
                                            RCBeamWebBlockShearCopedBeam, m_location);       
        }

        public RCapacity ReportCopedBeamBendingCapacity()
        {
            return m_designer.ReportCapacity(GetCopedBeamBendingCapacity, GetDesignShear,
                                             RCBeamCopedBeamBending, m_location);
        }

        public RCapacity ReportBeamShearRuptureCapacity()
        {
            return m_designer.ReportCapacity(GetBeamShearRuptureCapacity, GetDesignShear,
                                             RCWebShearRuptureCoped, m_location);
        }

        public RCapacity ReportSingleWebCopedBeamBucklingCapacity()
        {
            return m_designer.ReportCapacity(GetSingleWebCopedBeamBucklingCapacity, GetDesignShear,
                                             RCCopedBeamBuckling, m_location);
        }


        public RCapacity ReportDoubleWebCopedBeamBucklingCapacity()
        {
            return m_designer.ReportCapacity(GetDoubleWebCopedBeamBucklingCapacity, GetDesignShear,
                                             RCDoubleCopedBeamBuckling, m_location);
        }

        /// <summary>
        /// Reports depth and length checks only for sides whose cope has both depth and length
        /// above tolerance.
        /// </summary>
        public void ReportCopedBeamGeometry()
        {
            if (BeamHasTopCope())
            {
                m_designer.ReportCheck(LanguageReport.TopCopeDepth, CheckBeamTopCopeDepth, DataType.Length);
                m_designer.ReportCheck(LanguageReport.TopCopeLength, CheckBeamTopCopeLength, DataType.Length);
            }

            if (BeamHasBottomCope())
            {
                m_designer.ReportCheck(LanguageReport.BottomCopeDepth, CheckBeamBottomCopeDepth, DataType.Length);
                m_designer.ReportCheck(LanguageReport.BottomCopeLength, CheckBeamBottomCopeLength, DataType.Length);
            }
        }


        /// <summary>
        /// Must be called before ReportBeamBlockShearCapacity for a top-coped or double-coped beam;
        /// storing the areas also sets the flag the getter tests.
        /// </summary>
        public void AssignWebBlockShearAreas(double Ant, double Agv, double Anv)
        {
            m_blockShearAreasAssigned = true;
            m_webAnt = Ant;
            m_webAgv = Agv;
            m_webAnv = Anv;
        }

        public double CopeLengthForBending
        {
            get
            {
                return GetCopeLengthForBending();
            }
        }

        /// <summary>
        /// np is the number of bolt rows and dh the hole diameter used for the net shear area;
        /// needed before ReportBeamShearRuptureCapacity on a double-coped beam.
        /// </summary>
        public void AssignBeamShearNetAreaReductionData(int np, double dh)
        {
            m_shearAreaReductionDataAssigned = true;
            m_boltsRows = np;
            m_holeDiameter = dh;
        }
    }
}
