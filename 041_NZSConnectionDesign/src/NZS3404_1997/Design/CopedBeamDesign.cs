/*
 * Checks a coped beam end against cope geometry limits and several capacity rules, using formulas
 * from DesignCodeNZS and reporting each result through a ConnectionDesigner. The cope case (none,
 * top only, bottom only or both) comes from the cope depths in CopedBeamDesignInfo and selects
 * which web depth, section properties and formulas apply. Each Report method hands a capacity
 * method and GetDesignShear to the designer as delegates, and capacity methods return null when
 * their cope case does not apply. Block shear areas, shear net area reduction data and
 * CopeEccentricity are set after construction and must be in place before the capacities that read
 * them are evaluated.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using NZSConnectionDesign.LanguageStrings;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using SteelFrameConnectionElements;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Design
{
    public class CopedBeamDesign
    {
        private readonly DesignCodeNZS m_designCode;
        private readonly SupportBeamDesignLoadsShearConnectionsNZS m_loads;
        private readonly ConnectionDesigner m_designer;
        /// <summary>
        /// Section, material and cope data held as a struct copy; every cope test and section
        /// property below reads from it.
        /// </summary>
        private readonly CopedBeamDesignInfo m_beam;

        // Joint type and support depth may be used
        private readonly JointType m_jointType;
        /// <summary>
        /// Read only by GetCopedSectionDepth, which limits the depth of a double-coped beam framing
        /// into a column to this value.
        /// </summary>
        private readonly double m_supportDepth;

        // Location of beam of interest for checking message tagging
        private readonly int m_location;

        // Block shear areas
        bool m_blockShearAreasAssigned;
        /// <summary>
        /// Read by GetCopedWebBlockShearCapacity and holding meaningful values only after
        /// AssignWebBlockShearAreas has set m_blockShearAreasAssigned.
        /// </summary>
        double m_webAnt;
        double m_webAgv;
        double m_webAnv;

        /// <summary>
        /// Return true if coped at one or both flanges
        /// </summary>
        private bool IsBeamCoped()
        {
            // A cope counts when its depth exceeds the length tolerance; cope lengths are not
            // tested here, so a cope with depth but zero length still selects the coped formulas.
            if (m_beam.TopCopeDepth > DesignCodeNZS.ToleranceForLengths() || m_beam.BottomCopeDepth > DesignCodeNZS.ToleranceForLengths())
                return true;

            return false;
        }

        /// <summary>
        /// Return true if coped at both flanges
        /// </summary>
        private bool IsBeamDoubleCoped()
        {
            // Both depths must exceed the tolerance; a cope at only one flange returns false.
            if (m_beam.TopCopeDepth > DesignCodeNZS.ToleranceForLengths() && m_beam.BottomCopeDepth > DesignCodeNZS.ToleranceForLengths())
                return true;

            return false;
        }

        /// <summary>
        /// True only when the top cope depth exceeds the tolerance and the bottom depth is at or
        /// below it.
        /// </summary>
        private bool BeamHasTopCopeOnly()
        {
            if (!IsBeamCoped())
                return false;

            if (m_beam.TopCopeDepth > DesignCodeNZS.ToleranceForLengths() && m_beam.BottomCopeDepth <= DesignCodeNZS.ToleranceForLengths())
                return true;

            return false;
        }

        /// <summary>
        /// Mirror of BeamHasTopCopeOnly for the bottom flange.
        /// </summary>
        private bool BeamHasBottomCopeOnly()
        {
            if (!IsBeamCoped())
                return false;

            if (m_beam.BottomCopeDepth > DesignCodeNZS.ToleranceForLengths() && m_beam.TopCopeDepth <= DesignCodeNZS.ToleranceForLengths())
                return true;

            return false;
        }

        /// <summary>
        /// Unlike IsBeamCoped, this requires both depth and length above tolerance;
        /// ReportCopedBeamGeometry uses it to decide whether the top cope limits are reported.
        /// </summary>
        private bool BeamHasTopCope()
        {
            if (m_beam.TopCopeDepth > DesignCodeNZS.ToleranceForLengths() && m_beam.TopCopeLength > DesignCodeNZS.ToleranceForLengths())
                return true;

            return false;
        }

        private bool BeamHasBottomCope()
        {
            if (m_beam.BottomCopeDepth > DesignCodeNZS.ToleranceForLengths() && m_beam.BottomCopeLength > DesignCodeNZS.ToleranceForLengths())
                return true;

            return false;
        }

        private double GetBeamFy()
        {
            // Web yield stress, looked up from the web thickness and Fyn, with the built-up flag
            // passed through.
            return m_designCode.MinimumYieldStressMembers(m_beam.tw, m_beam.Fyn, m_beam.IsBuiltUp);
        }

        private double GetBeamFu()
        {
            return m_designCode.TensileStrengthMembers(m_beam.tw, m_beam.Fyn, m_beam.IsBuiltUp);
        }

        private double GetBeamFlangeFy()
        {
            // Uses the thicker flange for the lookup, so tfTop 16 and tfBottom 20 give the yield
            // stress at 20.
            return m_designCode.MinimumYieldStressMembers(Math.Max(m_beam.tfTop, m_beam.tfBottom), m_beam.Fyn, m_beam.IsBuiltUp);
        }


        /// <summary>
        /// Averaged flange values feed the single-cope section formulas, so unequal flanges are
        /// treated as one mean flange; rbTop 10 and rbBottom 14 give 12.
        /// </summary>
        private double GetBeamAvgRadious()
        {
            return ((m_beam.rbTop + m_beam.rbBottom) / 2);
        }

        private double GetBeamAvgTf()
        {
            return ((m_beam.tfTop + m_beam.tfBottom) / 2);
        }

        private double GetBeamAvgBf()
        {
            return ((m_beam.bfTop + m_beam.bfBottom) / 2);
        }



        /// <summary>
        /// Coped beam: get Web depth, excluding any cope gap.
        /// </summary>
        private double GetCopedBeamWebDepth()
        {
            // A double cope passes both cope depths, no flange thickness and a true flag; a single
            // cope passes its own depth and the flange thickness on the same side with a false
            // flag. An uncoped beam returns the full depth.
            if (IsBeamDoubleCoped())
                return m_designCode.CopedBeamWebDepth(true, m_beam.Depth, m_beam.TopCopeDepth, m_beam.BottomCopeDepth, 0.0);

            if (BeamHasTopCopeOnly())
                return m_designCode.CopedBeamWebDepth(false, m_beam.Depth, m_beam.TopCopeDepth, 0.0, m_beam.tfTop);

            if (BeamHasBottomCopeOnly())
                return m_designCode.CopedBeamWebDepth(false, m_beam.Depth, m_beam.BottomCopeDepth, 0.0, m_beam.tfBottom);

            return m_beam.Depth;
        }


        /// <summary>
        ///  To check the section depth between copes.
        ///  For column-to-beam connection, the section depth to be checked can't be less than the column depth.
        ///  For beam-to-beam connection, the section depth to be checked refers to the beam depth.
        /// </summary>
        private double GetCopedSectionDepth()
        {
            if (IsBeamDoubleCoped())
            {
                if (m_jointType == JointType.BeamToColumn)
                {
                    // Example: Depth 500, support depth 400, copes 50 and 40 give 400 - 50 - 40 =
                    // 310; with Depth 360 the beam governs and gives 360 - 90 = 270.
                    if (m_beam.Depth <= m_supportDepth + DesignCodeNZS.ToleranceForSectionDimension())
                        return m_beam.Depth - m_beam.TopCopeDepth - m_beam.BottomCopeDepth;
                    else
                        return m_supportDepth - m_beam.TopCopeDepth - m_beam.BottomCopeDepth;
                }

                return m_beam.Depth - m_beam.TopCopeDepth - m_beam.BottomCopeDepth;
            }

            // A single cope simply subtracts its own depth, so 500 with a 60 cope gives 440;
            // beam-to-beam and column cases are treated alike here.
            if (BeamHasBottomCopeOnly())
                return m_beam.Depth - m_beam.BottomCopeDepth;

            if (BeamHasTopCopeOnly())
                return m_beam.Depth - m_beam.TopCopeDepth;

            return m_beam.Depth;
        }


        // Coped beam section properties : yc, Qc, Ix
        private double GetBeamYc()
        {
            // yc feeds Qc and the single-cope Ix, and is computed from averaged flange values and
            // the coped web depth.
            return m_designCode.SingleWebCopedBeam_yc(GetBeamAvgBf(), GetBeamAvgTf(), GetBeamAvgRadious(), m_beam.tw, GetCopedBeamWebDepth());
        }

        private double GetBeamQc()
        {
            return m_designCode.SingleWebCopedBeam_Qc(GetBeamAvgBf(), GetBeamAvgTf(), GetBeamYc(), GetBeamAvgRadious(), m_beam.tw, GetCopedBeamWebDepth());
        }

        private double GetBeamIx()
        {
            // A double cope uses only the coped web depth and web thickness, and an uncoped beam
            // falls back to the gross Ixx.
            if (IsBeamDoubleCoped())
                return m_designCode.DoubleWebCopedBeam_Ix(GetCopedBeamWebDepth(), m_beam.tw);

            if (BeamHasTopCopeOnly())
                return m_designCode.SingleWebCopedBeam_Ix(m_beam.bfTop, m_beam.tfTop, GetBeamYc(), m_beam.rbTop, m_beam.tw, GetCopedBeamWebDepth());

            if (BeamHasBottomCopeOnly())
                return m_designCode.SingleWebCopedBeam_Ix(m_beam.bfBottom, m_beam.tfBottom, GetBeamYc(), m_beam.rbBottom, m_beam.tw, GetCopedBeamWebDepth());

            return m_beam.Ixx;
        }

        // Copes' length for beam bending
        private double GetCopeLengthForBending()
        {
            // With both copes the longer one governs: top 100 and bottom 120 give 120. An uncoped
            // beam gives 0.
            if (IsBeamDoubleCoped())
                return Math.Max(m_beam.TopCopeLength, m_beam.BottomCopeLength);

            if (BeamHasTopCopeOnly())
                return m_beam.TopCopeLength;

            if (BeamHasBottomCopeOnly())
                return m_beam.BottomCopeLength;

            return 0.0;
        }

        // Design shear
        private double GetDesignShear()
        {
            // Every Report method pairs its capacity delegate with this one shear value from the
            // support-beam loads.
            return m_loads.Shear();
        }

        // Check geometry
        private SmallDimensionCheckConstrains CheckBeamTopCopeDepth()
        {
            // The top depth limit depends on whether the bottom flange is also coped; both limits
            // are derived from the full beam depth, and the middle constructor argument is left
            // null.
            if (IsBeamDoubleCoped())
            {
                // Double-coped beam - maximum top cope depth
                return new SmallDimensionCheckConstrains(m_beam.TopCopeDepth, null, m_designCode.DoubleWebCopeMaxDepthTop(m_beam.Depth));
            }
            else
            {
                // Single-coped beam - maximum top cope depth
                return new SmallDimensionCheckConstrains(m_beam.TopCopeDepth, null, m_designCode.SingleWebCopeMaxDepth(m_beam.Depth));
            }
        }

        private SmallDimensionCheckConstrains CheckBeamTopCopeLength()
        {
            // Top and bottom cope lengths share the same limit, derived from depth, web thickness
            // and web yield stress.
            return new SmallDimensionCheckConstrains(m_beam.TopCopeLength, null, m_designCode.WebCopeMaxLength(m_beam.Depth, m_beam.tw, GetBeamFy()));
        }

        private SmallDimensionCheckConstrains CheckBeamBottomCopeDepth()
        {
            // Always uses the double-cope bottom depth limit, whichever cope case applies.
            return new SmallDimensionCheckConstrains(m_beam.BottomCopeDepth, null, m_designCode.DoubleWebCopeMaxDepthBottom(m_beam.Depth));
        }

        private SmallDimensionCheckConstrains CheckBeamBottomCopeLength()
        {
            return new SmallDimensionCheckConstrains(m_beam.BottomCopeLength, null, m_designCode.WebCopeMaxLength(m_beam.Depth, m_beam.tw, GetBeamFy()));
        }

        private double? GetCopedBeamBendingCapacity()
        {
            // If the beam is not coped, return null
            if (!IsBeamCoped())
                return null;

            // Unsmeared position to Xuc
            double yuc = m_designCode.SingleWebCopedBeam_ys(GetCopedBeamWebDepth(), m_beam.tw, GetBeamAvgTf(), GetBeamAvgBf(), GetBeamAvgRadious());

            // Cross section factors
            double Ss = m_designCode.SingleWebCopedBeam_Ss(GetBeamAvgBf(), GetBeamAvgTf(), yuc, GetBeamAvgRadious(), m_beam.tw, GetCopedBeamWebDepth());
            // Zs takes the coped Ix and yc, and Ze is then derived from Ss and Zs;
            // GetCopedBeamShearCapacity builds Ze through the same chain.
            double Zs = m_designCode.SingleWebCopedBeam_Zs(GetBeamIx(), GetCopedBeamWebDepth(), GetBeamAvgTf(), GetBeamYc());
            double Ze = m_designCode.SingleWebCopedBeam_Ze(Ss, Zs);

            // Reduced section capacity
            double phiMss = m_designCode.CopedBeam_phiMss(GetBeamFlangeFy(), Ze);
            // phiMss uses the flange yield stress with Ze, while phiMsd uses the web yield stress
            // over the coped web depth; both go to CopedBeamBendingCapacity along with the
            // double-cope flag.
            double phiMsd = m_designCode.CopedBeam_phiMsd(GetBeamFy(), m_beam.tw, GetCopedBeamWebDepth());

            // Eccentricity
            double e = CopeEccentricity;

            // CopeEccentricity is 0 until it is set, so it must be assigned before the designer
            // evaluates this delegate.
            return m_designCode.CopedBeamBendingCapacity(IsBeamDoubleCoped(), phiMss, phiMsd, e);
        }

        /// <summary>
        /// Applies only to a beam coped at the top flange alone; bottom-only, double-coped and
        /// uncoped beams return null.
        /// </summary>
        private double? GetSingleWebCopedBeamBucklingCapacity()
        {
            // If the beam is not coped, return null
            if (!IsBeamCoped())
                return null;

            // If double coped or single cope at bottom flange - return null
            if (IsBeamDoubleCoped() || BeamHasBottomCopeOnly())
                return null;

            // Single coped tension flange at top flange

            // Plate buckling model adjustment factor
            double k = m_designCode.SingleWebCopedBeamPlateBucklingModelAdjustingFactor(m_beam.TopCopeLength, m_beam.Depth);

            // Plate buckling coefficient 
            double kbr = m_designCode.SingleWebCopedBeamPlatebucklingCoefficient(m_beam.TopCopeLength, GetCopedBeamWebDepth(), m_beam.tfTop);


            // Buckling stress
            double fcr = m_designCode.SingleWebCopedBeamBucklingStress(m_beam.E, GetBeamFy(), m_beam.tw, GetCopedBeamWebDepth(), m_beam.tfTop, k, kbr);

            // Cross section factors
            double Zs = m_designCode.SingleWebCopedBeam_Zs(GetBeamIx(), GetCopedBeamWebDepth(), m_beam.tfTop, GetBeamYc());

            // Flxural local buckling
            double MssLb = m_designCode.SingleWebCopedBeamMssLocalBuckling(fcr, Zs);

            // Eccentricity
            double e = CopeEccentricity;

            // Chain: k and kbr from the top cope length, fcr from E, web yield stress, coped web
            // depth and tfTop, then Zs from the coped Ix using tfTop rather than the averaged
            // thickness; MssLb from fcr and Zs is combined with the eccentricity.
            return m_designCode.SingleCopedBeamLocalBucklingCapacity(MssLb, e);
        }

        /// <summary>
        /// Returns null unless both flanges are coped.
        /// </summary>
        private double? GetDoubleWebCopedBeamBucklingCapacity()
        {
            // If the beam is not coped, return null
            if (!IsBeamCoped())
                return null;

            // If the beam is not double-coped, return null.
            if (!IsBeamDoubleCoped())
                return null;

            double fcr;

            // Cope proportions select clause (a), an adjusted buckling stress based on the top
            // cope depth, or clause (b), a conservative stress from a lambda factor; both use the
            // longer cope length from GetCopeLengthForBending.
            if (m_designCode.DoubleWebCopedBeamIsRegularAtBothFlanges(m_beam.TopCopeLength, m_beam.TopCopeDepth,
                       m_beam.Depth, m_beam.BottomCopeLength, m_beam.BottomCopeDepth))
            {  // refer to cl.5.4.5.2.2(a)
                double adjustment = m_designCode.DoubleWebCopedBeamAdjustmentFactor(
                        m_beam.TopCopeDepth, m_beam.Depth);

                fcr = m_designCode.DoubleWebCopedBeamBucklingStress(m_beam.E, GetBeamFy(),
                        m_beam.tw, GetCopeLengthForBending(), GetCopedBeamWebDepth(), m_beam.tfTop, adjustment);
            }
            else
            {   // refer to cl.5.4.5.2.2(b)
                double lambda = m_designCode.DoubleWebCopedBeamLambdaFactor(GetBeamFy(), GetCopedBeamWebDepth(), GetCopeLengthForBending(), m_beam.tw);
                double fe = m_designCode.DoubleWebCopedBeamConservativeFeFactor(lambda);

                fcr = m_designCode.DoubleWebCopedBeamConservativeBucklingStress(GetBeamFy(), fe);
            }

            //Cross section factors
            double Z = m_designCode.DoubleWebCopedBeamZ(m_beam.tw, GetCopedBeamWebDepth());

            // Flexural local buckling
            double Mssb = m_designCode.DoubleWebCopedBeamFlexuralLocalBuckling(fcr, Z);

            // Eccentricity
            double e = CopeEccentricity;

            // Z depends only on web thickness and coped web depth, matching the web-only Ix used
            // for double copes.
            return m_designCode.DoubleCopedBeamLocalBucklingCapacity(Mssb, e);
        }

        #region Public Methods



        /// <summary>
        /// Stores the inputs only; nothing is computed here, so block shear areas, net area data
        /// and CopeEccentricity can still be assigned afterwards.
        /// </summary>
        public CopedBeamDesign(SupportBeamDesignLoadsShearConnectionsNZS loads,
            ConnectionDesigner designer,
            DesignCodeNZS designCode,
            CopedBeamDesignInfo beam,
            JointType jointType,
            double supportDepth,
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

        public RCapacity ReportCopedBeamShearCapacity()
        {
            // The designer receives the capacity and shear delegates with the m_location tag; the
            // capacity delegate returns null for an uncoped beam.
            return m_designer.ReportCapacity(
                new CapacityValueDelegate(GetCopedBeamShearCapacity),
                new SimpleFunctionDelegate(GetDesignShear), 10, m_location);

        }
        /// <summary>
        /// The rupture delegate throws ArgumentException for a double-coped beam if
        /// AssignBeamShearNetAreaReductionData has not been called.
        /// </summary>
        public RCapacity ReportDoubleCopedBeamShearRuptureCapacity()
        {
            return m_designer.ReportCapacity(
                new CapacityValueDelegate(GetDoubleCopedBeamShearRuptureCapacity),
                new SimpleFunctionDelegate(GetDesignShear), 92, m_location);
        }

        /// <summary>
        /// For a top-coped or double-coped beam, AssignWebBlockShearAreas must be called first or
        /// the delegate throws.
        /// </summary>
        public RCapacity ReportBeamBlockShearCapacity()
        {
            return m_designer.ReportCapacity(
                new CapacityValueDelegate(GetCopedWebBlockShearCapacity),
                new SimpleFunctionDelegate(GetDesignShear), 11, m_location);

        }

        public RCapacity ReportCopedBeamBendingCapacity()
        {
            return m_designer.ReportCapacity(
                new CapacityValueDelegate(GetCopedBeamBendingCapacity),
                new SimpleFunctionDelegate(GetDesignShear), 12, m_location);
        }

        public RCapacity ReportSingleWebCopedBeamBucklingCapacity()
        {
            return m_designer.ReportCapacity(
                new CapacityValueDelegate(GetSingleWebCopedBeamBucklingCapacity),
                new SimpleFunctionDelegate(GetDesignShear), 13, m_location);

        }

        public RCapacity ReportDoubleWebCopedBeamBucklingCapacity()
        {
            return m_designer.ReportCapacity(
               new CapacityValueDelegate(GetDoubleWebCopedBeamBucklingCapacity),
               new SimpleFunctionDelegate(GetDesignShear), 14, m_location);

        }


        /// <summary>
        /// A cope's depth and length checks are reported as a pair only when that cope has both
        /// depth and length above tolerance, so a beam coped at both flanges gets four checks.
        /// </summary>
        public void ReportCopedBeamGeometry()
        {
            // Coped beam geometry
            if (BeamHasTopCope())
            {
                m_designer.ReportCheck(LanguageReport.TopCopeDepth, new DoubleCheckDelegate(CheckBeamTopCopeDepth), DataType.Dimension);
                m_designer.ReportCheck(LanguageReport.TopCopeLength, new DoubleCheckDelegate(CheckBeamTopCopeLength), DataType.Dimension);
            }

            if (BeamHasBottomCope())
            {
                m_designer.ReportCheck(LanguageReport.BottomCopeDepth, new DoubleCheckDelegate(CheckBeamBottomCopeDepth), DataType.Dimension);
                m_designer.ReportCheck(LanguageReport.BottomCopeLength, new DoubleCheckDelegate(CheckBeamBottomCopeLength), DataType.Dimension);
            }

        }

        /// <summary>
        /// Public view of GetCopeLengthForBending: the longer cope when double-coped, the single
        /// cope's length otherwise, and 0 when uncoped.
        /// </summary>
        public double CopeLengthForBending => GetCopeLengthForBending();

        



        /// <summary>
        /// Stores the three web areas passed to GeneralBlockShear; a later call overwrites earlier
        /// values.
        /// </summary>
        public void AssignWebBlockShearAreas(double Ant, double Agv, double Anv)
        {
            m_blockShearAreasAssigned = true;
            m_webAnt = Ant;
            m_webAgv = Agv;
            m_webAnv = Anv;
        }

        // Shear net area reduction required for double-coped beam
        private bool m_shearAreaReductionDataAssigned;
        /// <summary>
        /// Bolt row count and hole diameter for the double-coped web rupture check, holding
        /// meaningful values only after AssignBeamShearNetAreaReductionData.
        /// </summary>
        private int m_boltsRows;
        private double m_holeDiameter;
        
        public void AssignBeamShearNetAreaReductionData(int np, double dh)
        {
            m_shearAreaReductionDataAssigned = true;
            m_boltsRows = np;
            m_holeDiameter = dh;
        }


        /// <summary>
        /// Eccentricity used by the bending, buckling, shear and rupture capacities but not block
        /// shear; it stays 0 until set.
        /// </summary>
        public double CopeEccentricity { get; set; }


        /// <summary>
        /// Returns null for an uncoped beam; otherwise it builds Ze as the bending capacity does
        /// and passes the design shear, web yield stress, web thickness, coped section depth (not
        /// the web depth) and eccentricity.
        /// </summary>
        public double? GetCopedBeamShearCapacity()
        {
            // If the beam is not coped, return null
            if (!IsBeamCoped())
                return null;

            /* CALCULATIONS: CL. 5.4.5.1:CoPED BEAM SHEAR IN A ZONE OF SINGLE BENDING ("Span zone" clause 5.4.5.1(b) )*/

            // Unsmeared position to Xuc
            double Xuc = m_designCode.SingleWebCopedBeam_ys(GetCopedBeamWebDepth(), m_beam.tw, GetBeamAvgTf(), GetBeamAvgBf(), GetBeamAvgRadious());

            //Cross section factors
            double Ss = m_designCode.SingleWebCopedBeam_Ss(GetBeamAvgBf(), GetBeamAvgTf(), Xuc, GetBeamAvgRadious(), m_beam.tw, GetCopedBeamWebDepth());
            double Zs = m_designCode.SingleWebCopedBeam_Zs(GetBeamIx(), GetCopedBeamWebDepth(), GetBeamAvgTf(), GetBeamYc());
            double Ze = m_designCode.SingleWebCopedBeam_Ze(Ss, Zs);

            // Description: CL 5.4.5.1:COPED BEAM SHEAR CAPACITY
            return m_designCode.CopedBeamShearCapacity(IsBeamDoubleCoped(), GetDesignShear(), GetBeamFy(), Ze, m_beam.tw, GetCopedSectionDepth(), CopeEccentricity);
        }

        /// <summary>
        /// Uncoped and single-coped beams return null before the data check, so missing net area
        /// data throws only for double copes.
        /// </summary>
        public double? GetDoubleCopedBeamShearRuptureCapacity()
        {
            // If the beam is not coped, return null
            if (!IsBeamCoped())
                return null;

            // If the beam is not double-coped, return null.
            if (!IsBeamDoubleCoped())
                return null;

            // Net area reduction data
            if (!m_shearAreaReductionDataAssigned) throw new ArgumentException("Shear area reduction data must be assigned");

            // Description: CL 5.4.5.1:DOUBLE COPED BEAM  SHEAR RUPTURE
            return m_designCode.DoubleCopedWebShearRuptureCapacity(GetDesignShear(), GetBeamFu(), m_beam.tw, GetCopedBeamWebDepth(), m_holeDiameter, CopeEccentricity, m_boltsRows);

        }

        /// <summary>
        /// Uses the web tensile and yield stresses with the assigned areas; the constants 0.5 and 1
        /// are passed unchanged to GeneralBlockShear.
        /// </summary>
        public double? GetCopedWebBlockShearCapacity()
        {
            // If the beam is not coped or has a bottom cope only, return null
            if (!IsBeamCoped() || BeamHasBottomCopeOnly())
                return null;

            // Areas
            if (!m_blockShearAreasAssigned) throw new ArgumentException("Block shear areas must be assigned");

            // Description: CL 5.4.5.1:COPED BEAM-BLOCK SHEAR
            return m_designCode.GeneralBlockShear(GetBeamFu(), GetBeamFy(), m_webAgv, m_webAnv, m_webAnt, 0.5, 1);
        }

        #endregion


}
}
