using System;
using System.Collections;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Loads;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Plates;

namespace AISCConnectionDesign.AISC360.Design.SinglePlate
{
    /// <summary>
    /// Design a shear plate connection between a beam web and a column or male beam
    /// </summary>
    public abstract class SinglePlateBaseDesignAISC
    {
        /// <summary>
        /// shear plate or beam side user flag to use eccentricity
        /// </summary>
        private bool m_useUserEccentricity;

        /// <summary>
        /// shear plate side user flag to use flexural eccentricity
        /// </summary>
        private double m_userFlexuralEccentricity;

        /// <summary>
        /// eccentricity given by user
        /// </summary>
        private double m_userEccentricity;

        /// <summary>
        /// Backing beam Length
        /// </summary>
        private double m_beamLength;

        #region Private members

        /// <summary>
        /// Design code to be used
        /// </summary>
        private readonly TDesignCodeAISC m_designCode;

        /// <summary>
        /// Load container
        /// </summary>
        private readonly IDesignLoadsShearConnectionsAISC m_loads;

        /// <summary>
        /// DesignHandler 
        /// </summary>
        private readonly ConnectionDesigner m_designer;

        /// <summary>
        /// Optimizer
        /// </summary>
        private readonly SteelFrameConnectionOptimizer m_optimizer;

        /// <summary>
        /// Parameters for design
        /// </summary>
        private readonly DesignParametersAISC m_designParameters;

        /// <summary>
        /// Type of connecton
        /// </summary>
        private readonly JointType m_jointType;

        /// <summary>
        /// beam information
        /// </summary>
        private readonly BeamDesignInfo m_beamInfo;

        /// <summary>
        /// Column information
        /// </summary>
        private readonly SupportDesignInfo m_supportInfo;

        /// <summary>
        /// shear plate information
        /// </summary>
        private readonly SinglePlateDesignInfo m_plateInfo;
        
        /// <summary>
        /// Weld information at column side
        /// </summary>
        private readonly WeldDesignInfo m_supportWeldInfo;

        /// <summary>
        /// Weld information at beam side 
        /// </summary>
        private readonly WeldDesignInfo m_beamWeldInfo;

        /// <summary>
        /// Bolt information
        /// </summary>
        private readonly BoltGroupDesignInfo m_boltInfo;

        /// <summary>
        /// Optimized value of Column Weld Size
        /// </summary>
        private int m_supportWeldD;

        /// <summary>
        /// Optimized value of Beam Weld Size
        /// </summary>
        private int m_beamWeldD;

        /// <summary>
        /// Optimized value of Number of Bolts Rows
        /// </summary>
        private int m_boltsRows;

        /// <summary>
        /// Optimized value of Number of Bolts Columns
        /// </summary>
        private int m_boltsColumns;
        
        /// <summary>
        /// Minimum thickness of shear plate
        /// </summary>
        private double m_plateTp;

        private readonly CopedDesignInfo m_copeInfo;
        private readonly bool m_isBeamEndInsideSupport;
        private readonly bool m_hasMomentConnection;

        /// <summary>
        /// Flag to determine whether to use length given by user
        /// </summary>
        private bool m_usePlateUserLength;

        #endregion Private members

        #region Public Fields
        /// <summary>
        /// Current eccentricity given by user
        /// </summary>
        public double ManualBoltEccentricity { get; set; }

        /// <summary>
        /// The backing beam length
        /// </summary>
        public double BeamLength
        {
            get { return m_beamLength; }
            set { m_beamLength = value; }
        }

        /// <summary>
        /// The flag to control usage of the eccentricity
        /// </summary>
        public bool UseUserEccentricity
        {
            get { return m_useUserEccentricity; }
            set { m_useUserEccentricity = value; }
        }

        /// <summary>
        /// The eccentricity given by user
        /// </summary>
        public double UserEccentricity
        {
            get { return m_userEccentricity; }
            set { m_userEccentricity = value; }
        }

        /// <summary>
        /// The eccentricity for flexural consideration used when UseUserEccentricity is True
        /// </summary>
        public double UserFlexuralEccentricity
        {
            get { return m_userFlexuralEccentricity; }
            set { m_userFlexuralEccentricity = value; }
        }

        /// <summary>
        /// When eccentricity is not given by user and single plate-beam connection is bolted get the eccentricity as function of the col.- lvh- lvv- bolt rows - bolt col
        /// </summary>
        public double Eccentricity
        {
            get
            {
                //the distance from the outer column face to the weld line
                //the distance from the centroidal axis of bolts
                if (m_plateInfo.BeamSideConnectionType == ConnectionTypes.Bolted)
                    return m_plateInfo.DistanceFirstBoltsLineToPlateEdge + (m_boltsColumns - 1) * m_boltInfo.TransverseSpacing / 2.0;
                else
                {
                    //the distance from the outer column face to the weld line
                    //lw-x line from the support to the centroid of the support weld, positive to the right

                    double centroid = m_designCode.WeldGroupXGravCenter(m_beamWeldInfo.Fexx,  m_beamWeldD, 
                        m_beamWeldInfo.SideWeldLength, m_beamWeldInfo.TopWeldLength, m_beamWeldInfo.BottomWeldLength, 90);

                    // Welded case: the plate width minus the x-centroid of the beam-side weld
                    // group, measured from the support, gives the lever arm of the weld group. It
                    // depends on the current optimized weld size m_beamWeldD.
                    return m_plateInfo.Width - centroid;
                }
            }
        }

        /// <summary>
        /// The active thickness of the shear plate
        /// </summary>
        public double PlateThickness
        {
            get { return m_plateTp; }
            set { m_plateTp = value; }
        }

        /// <summary>
        /// The active number of rows of bolts along shear plate
        /// </summary>
        public int BoltRows
        {
            get { return m_boltsRows; }
            set { m_boltsRows = value; }
        }
        
        /// <summary>
        /// The active number of columns of bolts along shear plate
        /// </summary>
        public int BoltColumns
        {
            get { return m_boltsColumns; }
            set { m_boltsColumns = value; }
        }


        /// <summary>
        /// Column side weld leg
        /// </summary>
        public int SupportWeldD
        {
            get { return m_supportWeldD; }
            set { m_supportWeldD = value; }
        }
        

        /// <summary>
        /// Backing beam side weld leg
        /// </summary>
        public int BeamWeldD
        {
            get { return m_beamWeldD; }
            set { m_beamWeldD = value; }
        }

        #endregion //Public Fields

        /// <summary>
        /// Optimizes the current solution
        /// </summary>
        public void Optimize()
        {
            // The order matters. Each step reads the fields set by the earlier steps, so rows see
            // the chosen thickness, columns see the rows, and the welds see the final plate.
            // Manual eccentricity is refreshed from the final column count before the optimizer
            // runs.
            OptimizePlateThickness();
            OptimizeShearPlateBeamNrow();
            OptimizeShearPlateBeamNcol();
            OptimizeSupportWeld();
            OptimizeShearPlateBeamWeld();
            // This must run after OptimizeShearPlateBeamNcol, because the recommended manual
            // eccentricity depends on BoltColumns.
            UpdateManualEccentricity();
            m_optimizer.Run();
        }

        /// <summary>
        /// Logic to optimize shear plate thickness
        /// </summary>
        /// <remarks>
        /// Define list of thickness from 3/16" to (3/16+(6-1)*1/16 )= 11/16"
        /// loop over thickness list:
        /// - calculate required strength for each limit state and take the max value
        /// - verify plate thickness geometry 
        /// - taken the first translated into actual thickness
        /// </remarks>
        protected abstract void OptimizePlateThickness();

        /// <summary>
        /// Logic to optimize shear plate rows
        /// </summary>
        /// <remarks>
        /// Define a list of rows from 2 to Number of Rows Limit Value 
        /// loop over rows list:
        /// - update BoltsRows and Eccentricity
        /// - loop over thickness list:
        ///   - calculate required strength for each limit state and take the max value
        ///   - verify plate thickness geometry 
        ///   - append value to a list of values
        /// - if list of values is empty continue 
        /// - take the min valid value of list
        /// - taken the first translated into actual thickness
        /// </remarks>
        protected abstract void OptimizeShearPlateBeamNrow();

        /// <summary>
        /// Logic to optimize column side weld size
        /// </summary>
        /// <remarks>
        /// loop over column size list:
        /// - calculate required strength for each limit state and take the max value
        /// - taken the first valid required strength translated into actual size 
        /// </remarks>
        protected abstract void OptimizeSupportWeld();

        #region Protected Methods

        /// <summary>
        /// Get support flange thickness for bearing or support wall strength due to out of plane transverse load limit state
        /// </summary>
        /// <returns> support thickness</returns>
        private double GetSupportConnectedThickness()
        {
            switch (m_supportInfo.Shape)
            {
                case SectionShapes.I:
                    switch (m_jointType)
                    {
                        case JointType.BeamToGirder:
                        case JointType.BeamToColumnWeb:
                            return m_supportInfo.tw;

                        case JointType.BeamToColumnFlange:
                        case JointType.Brace_Column_FlangeConnection:
                            return m_supportInfo.tfTop;

                        default:
                            throw new ArgumentException("Wrong joint type for this connection");
                    }

                case SectionShapes.HSS_RECT:
                case SectionShapes.Circular:
                    return m_supportInfo.HSSThickness;

                default:
                    throw new ArgumentException("Wrong joint type for this connection");
            }
        }

        /// <summary>
        /// Get beam depth at connection if corping is applicable
        /// </summary>
        /// <returns> beam depth</returns>
        private double GetBeamDepthAtConnection()
        {
            // The depth base is the supporting member depth when the plate connects to a gusset.
            // Both cope depths come off for a double cope, and only one for a single cope.
            if (HasDoubleCope())
                return (!m_plateInfo.IsConnectedToGussetPlate ? m_beamInfo.Depth : m_beamInfo.SupportingMemberDepth) - m_copeInfo.dc1 - m_copeInfo.dc2;
            if (HasTopCope())
                return (!m_plateInfo.IsConnectedToGussetPlate ? m_beamInfo.Depth : m_beamInfo.SupportingMemberDepth) - m_copeInfo.dc1;
            if (HasBottomCope())
                return (!m_plateInfo.IsConnectedToGussetPlate ? m_beamInfo.Depth : m_beamInfo.SupportingMemberDepth) - m_copeInfo.dc2;

            return m_plateInfo.IsConnectedToGussetPlate ? m_beamInfo.SupportingMemberDepth : m_beamInfo.Depth;
        }

        /// <summary>
        /// Get weld size at support
        /// </summary>
        /// <returns> weld size</returns>
        private double GetSupportWeldSize()
        {
            return WeldTools.WeldDToWeldSize(m_supportWeldD);
        }

        /// <summary>
        /// Get eccentricity for Flexural Yielding
        /// </summary>
        /// <returns>eccentricity</returns>
        private double GetBeamEccentricityForFlexuralYielding()
        {
            double max;

            // The eccentricity uses the longest active cope length plus the setback. With no cope,
            // it is only the setback.
            if (HasDoubleCope())
                max = Math.Max(m_copeInfo.ct, m_copeInfo.cb);
            else if (HasTopCope())
                max = m_copeInfo.ct;
            else if (HasBottomCope())
                max = m_copeInfo.cb;
            else
                max = 0;

            return max + m_beamInfo.Setback;
        }

        /// <summary>
        /// Get the code applicability for support tension yield to tensile strength the ratio
        /// </summary>
        /// <returns> the code applicability</returns>
        private bool GetSupportDuctilityRatioApplies()
        {
            // Edition 2005
            if (!MathEx.IsApproximatelyEqual(m_supportInfo.Fy, 50 * GlobalUnitSystem.Stress.ksi) ||
                !MathEx.IsApproximatelyEqual(m_supportInfo.Fu, 62 * GlobalUnitSystem.Stress.ksi))
                if (!MathEx.IsApproximatelyEqual(m_supportInfo.Fy, 46 * GlobalUnitSystem.Stress.ksi) ||
                    !MathEx.IsApproximatelyEqual(m_supportInfo.Fu, 62 * GlobalUnitSystem.Stress.ksi))
                    // Edition 2010
                    return true;

            return false;
        }

        private bool GetProperApplicabilityLimitsToReportForLastDesignCode()
        {
            return m_supportInfo.Shape == SectionShapes.Circular;
        }

        /// <summary>
        /// Calculates limit eccentricity for convenctional single plate shear connection
        /// </summary>
        /// <param name="e">eccentricity</param>
        /// <param name="EccentricityCanBeIgnored">flag whether or not eccentricity can be ignored</param>
        ///<remarks>The calculation formulas are different for one and multiple bolt columns.</remarks>
        private void BoltEccentricityForConventionalConfiguration(out double e, out bool EccentricityCanBeIgnored)
        {
            // The flag starts as false so that multi-column groups always keep eccentricity. Only
            // the single-column branch lets the design code set it.
            EccentricityCanBeIgnored = false;
            if (m_boltsColumns > 1)
            {
                // Example: 2 columns at 3 in transverse spacing with a 3 in distance to the first
                // bolt line gives e = 1 * 3 / 2 + 3 = 4.5 in, which is the distance to the
                // centroid of the bolt group.
                e = (m_boltsColumns - 1) * m_boltInfo.TransverseSpacing / 2 +
                    m_plateInfo.DistanceFirstBoltsLineToPlateEdge;
            }
            else
            {
                bool HoleTypeValid;
                double? MaxTp;

                m_designCode.DesignValuesForConventinalSinglePlateShear(m_boltsRows, m_plateInfo.HoleType, 
                    m_plateInfo.DistanceFirstBoltsLineToPlateEdge, m_boltInfo.Diameter, out HoleTypeValid, 
                    out EccentricityCanBeIgnored, out e, out MaxTp);
            }
        }

        /// <summary>
        /// Calculates half gross area of beam flanges for both coped case and uncoped case
        /// </summary>
        /// <returns> Gross Area </returns>
        private double GetCopedBeamFlangeHalfGrossArea()
        {
            // fl is the flange outstand on one side of the web: half the flange width minus half
            // the web thickness.
            double fl = m_beamInfo.bfBottom / 2 - m_beamInfo.tw / 2;

            double NotchedTopFlangeGrossHoriziontalArea = m_beamInfo.tfTop * fl;

            // axial rupture on half flange is not taken into account if ct is smaller the DistancetoBoltLine - Setback 
            if (HasTopCope() || HasDoubleCope())
                if (m_copeInfo.ct > m_plateInfo.DistanceFirstBoltsLineToPlateEdge - m_beamInfo.Setback)
                    if (m_copeInfo.dc1 > m_beamInfo.tfTop)
                        NotchedTopFlangeGrossHoriziontalArea = 0;
                    else
                        NotchedTopFlangeGrossHoriziontalArea -= m_copeInfo.dc1 * fl;

            double NotchedBottomFlangeGrossHorizontalArea = m_beamInfo.tfBottom * fl;

            // The same rule applies to the bottom flange, using cb and dc2.
            if (HasBottomCope() || HasDoubleCope())
                if (m_copeInfo.cb > m_plateInfo.DistanceFirstBoltsLineToPlateEdge - m_beamInfo.Setback)
                    if (m_copeInfo.dc2 > m_beamInfo.tfBottom)
                        NotchedBottomFlangeGrossHorizontalArea = 0;
                    else
                        NotchedBottomFlangeGrossHorizontalArea -= m_copeInfo.dc2 * fl;

            return NotchedTopFlangeGrossHoriziontalArea + NotchedBottomFlangeGrossHorizontalArea;
        }

        /// <summary>
        /// Calculates half gross area of beam web for coped case
        /// </summary>
        /// <returns>Gross Area</returns>
        private double GetCopedBeamWebHalfGrossArea()
        {
            // This is the area of half the web (tw / 2) over the full depth. The cope depths are
            // subtracted only when the cope extends past the first bolt line.
            double NotchedVerticalWebGrossArea = m_beamInfo.tw / 2 * m_beamInfo.Depth;

            // axial rupture on half web is not taken into account if ct is smaller the DistancetoLeastBoltRow - Setback 
            if (HasTopCope())
                if (m_copeInfo.ct > m_plateInfo.DistanceFirstBoltsLineToPlateEdge - m_beamInfo.Setback)
                    NotchedVerticalWebGrossArea -= m_copeInfo.dc1 * m_beamInfo.tw / 2;
            if (HasBottomCope())
                if (m_copeInfo.cb > m_plateInfo.DistanceFirstBoltsLineToPlateEdge - m_beamInfo.Setback)
                    NotchedVerticalWebGrossArea -= m_copeInfo.dc2 * m_beamInfo.tw / 2;

            return NotchedVerticalWebGrossArea;
        }

        /// <summary>
        /// Calculat gross area of beam regarding flange, web, copes configuration
        /// </summary>
        /// <returns> Gross Area</returns>
        private double GetCopedBeamGrossArea()
        {
            // The flange and web terms are each half-section areas, so doubling them gives the
            // full net gross area.
            return (GetCopedBeamFlangeHalfGrossArea() + GetCopedBeamWebHalfGrossArea()) * 2.0;
        }

        /// <summary>
        /// Get the location of centroid of thebeam cross-section (i.e., after the cope) along attachment to shear plate
        /// </summary>
        /// <returns> location of beam section centroid </returns>
        private double GetCopedBeamCentroidOnX()
        {
            // Both flange and web lever arms are measured from the web centreline. The flange
            // centroid sits at fl / 2 + tw / 2 and the half web at tw / 4. The result is the x̄
            // used in the shear lag factor.
            double fl = (m_beamInfo.bfTop / 2 - m_beamInfo.tw / 2);
            double xflange = fl / 2 + m_beamInfo.tw / 2;
            double xweb = m_beamInfo.tw / 4;
            // If both half areas are zero, the division is zero over zero and gives NaN.
            return (GetCopedBeamFlangeHalfGrossArea() * xflange + GetCopedBeamWebHalfGrossArea() * xweb) / (GetCopedBeamFlangeHalfGrossArea() + GetCopedBeamWebHalfGrossArea());
        }

        /// <summary>
        /// Calculates tensile rupture for coped beam with bolt
        /// </summary>
        /// <returns> Tensile rupture</returns>
        private double GetCopedBeamTensileRuptureBoltedPlate()
        {
            //wAve(l)  average bolt width for the vertical leg of the shear plate
            double wAvl = m_designCode.GetAreaReduction(m_boltInfo.Diameter, m_beamInfo.HoleType, true,
                                                        m_beamInfo.SlotDirection);
            // The connection length passed is the number of column spaces times the transverse
            // spacing. A single bolt column has no connection length, so the connected web's share
            // of the gross area is used instead, as for an uncoped beam.
            double U = m_boltsColumns > 1
                ? m_designCode.GetCase2ShearLagFactor(GetCopedBeamCentroidOnX(),
                                                      (m_boltsColumns - 1) * m_boltInfo.TransverseSpacing)
                : GetCopedBeamWebHalfGrossArea() / (GetCopedBeamFlangeHalfGrossArea() + GetCopedBeamWebHalfGrossArea());
            double Ae = m_designCode.GetSectionNetArea(GetCopedBeamGrossArea(), m_beamInfo.tw, wAvl, m_boltsRows);

            return m_designCode.MemberITensileRuptureCopedBolted(Ae, U, m_beamInfo.Fu);
        }

        /// <summary>
        /// Calculates tensile rupture for coped beam with welded plate
        /// </summary>
        /// <returns> Tensile rupture</returns>
        private double GetCopedBeamTensileRuptureWeldedPlate()
        {
            return m_designCode.TensileRupture(m_beamInfo.Fu, GetCopedBeamGrossArea(), 1);
        }

        /// <summary>
        /// Calculates tensile rupture for beam with copes
        /// </summary>
        /// <returns> Tensile rupture</returns>
        private double GetCopedBeamTensileRupture()
        {
            if (m_plateInfo.BeamSideConnectionType == ConnectionTypes.Bolted)
                return GetCopedBeamTensileRuptureBoltedPlate();
            else
                return GetCopedBeamTensileRuptureWeldedPlate();
        }

        /// <summary>
        /// Get support width 
        /// </summary>
        /// <returns> support width </returns>
        private double SupportWidth()
        {
            switch (m_supportInfo.Shape)
            {
                case SectionShapes.I:
                    return m_jointType != JointType.BeamToColumnFlange ? m_supportInfo.D : m_supportInfo.bfTop;

                case SectionShapes.HSS_RECT:

                    return m_jointType != JointType.BeamToColumnFlange ? m_supportInfo.HSSRectA : m_supportInfo.HSSRectB;

                default:
                    throw new ArgumentException("Invalid support width for the current support section shape");
            }
        }
        
        /// <summary>
        /// Returns the minimum number of bolts Columns
        /// </summary>
        /// <returns></returns>
        private int GetMinimumNumberOfBoltCols()
        {
            return 1;
        }

        /// <summary>
        /// Returns the maximum number of bolts Columns
        /// </summary>
        /// <returns></returns>
        private int GetMaximumNumberOfBoltCols()
        {
            return 4;
        }

        protected bool ConsiderAxialLoad()
        {
            bool hasAxial = false;
            // The designer moves the loads cursor to each case, so m_loads reads that case's
            // values. The result is true if any case is above tolerance.
            for (int i = 0; i < m_designer.LoadsCursor.Count; i++)
                m_designer.ExecuteMethodAt(() =>
                                               {
                                                   if (Math.Abs(m_loads.Axial()) >
                                                       DesignTolerances.Force)
                                                       hasAxial = true;
                                               }, i);
            return hasAxial;
        }
        protected bool ConsiderShearLoad()
        {
            bool hasShear = false;
            for (int i = 0; i < m_designer.LoadsCursor.Count; i++)
                m_designer.ExecuteMethodAt(() =>
                                               {
                                                   if (Math.Abs(m_loads.Rup()) >
                                                       DesignTolerances.Force)
                                                       hasShear = true;
                                               }, i);
            return hasShear;
        }

        /// <summary>
        /// Returns the minimum number of bolts Rows
        /// </summary>
        /// <returns></returns>
        protected int GetMinimumNumberOfBoltRows()
        {
            return 2;
        }

        /// <summary>
        /// Returns the available height of the beam web available to accommodate a bolted shear plate
        /// </summary>
        /// <returns></returns>
        protected double GetAvailableBeamWebHeight()
        {
            // The position switch applies only to plates on the beam web. For a gusset interface,
            // the limit comes from the current plate length.
            if(!m_plateInfo.IsConnectedToGussetPlate)
                switch (m_plateInfo.ConnectionPosition)
                {
                    case ConnectionPosition.CenterLocated:
                        return m_designCode.GetShearPlateMaximumLengthDueMember(m_beamInfo.Depth, m_beamInfo.Ktop, m_beamInfo.Kbottom, m_copeInfo.dc1, m_copeInfo.dc2);
                    case ConnectionPosition.TopLocated:
                        // Top position: the depth minus the top edge distance, minus the larger of
                        // the bottom k distance and the bottom cope depth, so the plate clears both the
                        // fillet and the cope.
                        return m_beamInfo.Depth - m_plateInfo.DistTopEdge - Math.Max(m_beamInfo.Kbottom, m_copeInfo.dc2);
                    case ConnectionPosition.BottomLocated:
                        return m_designCode.GetShearPlateMaximumLengthDueMember(m_beamInfo.Depth, m_beamInfo.Ktop, m_beamInfo.Kbottom, m_copeInfo.dc1, m_copeInfo.dc2);
                    default:
                        throw new ArgumentException("Unknown connection position");
                }
            return m_designCode.GetShearPlateMaximumLengthDueGusset(GetSinglePlateLength());
        }

        /// <summary>
        /// Returns the maximum number of allowable bolt rows for single connection lenght in respect to other parameters
        /// </summary>
        /// <returns></returns>
        protected int GetMaximumNumberOfBoltRows()
        {
            // Rows that fit in the available web height between the two vertical edge distances,
            // plus one for the first bolt. Example: 15 in of height, 1.25 in LeV and 3 in pitch
            // give trunc((15 - 2.5) / 3) + 1 = 5.
            int available = MathEx.Trunc((GetAvailableBeamWebHeight() - 2 * m_plateInfo.LeV) / m_boltInfo.LongitudinalSpacing) + 1;
            // check shear connector length
            if (MathEx.IsGreaterThan(GetCalculatedBoltedPlateLength(available), CheckShearPlateLength().MaxValue.Value))
                available--;

            // The result is never below the minimum of 2 rows, even when the web is too short to
            // hold them.
            return Math.Max(2, available);
        }

        /// <summary>
        /// Returns the maximum number of allowable bolt rows for single connection lenght in respect to other parameters
        /// when front of beam web is attached to support through gusetplates
        /// (in that case beam depth is reduced due to cope)
        /// </summary>
        /// <returns></returns>
        protected int GetMaximumNumberOfBoltRowsInInterfaceAttachedToGusset()
        {
            // This uses the beam depth left after the copes instead of the web height, for
            // interfaces attached to a gusset.
            int available = MathEx.Trunc((GetBeamDepthAtConnection() - 2 * m_plateInfo.LeV) / m_boltInfo.LongitudinalSpacing) + 1;

            // check shear connector length
            if (MathEx.IsGreaterThan(2 * m_plateInfo.LeV + (available - 1) * m_boltInfo.LongitudinalSpacing, CheckShearPlateLength().MaxValue.Value))
                available--;

            return Math.Max(2, available);
        }

        /// <summary>
        /// Returns whther the joint type is a splice connection (Midspan Web Splice or Midspan Flange Splice)
        /// </summary>
        /// <returns></returns>
        protected bool IsSpliceConnection()
        {
            return m_jointType == JointType.BeamSplice || m_jointType == JointType.BeamSplice;
        }

        /// <summary>
        /// Returns hollow section width for design calculations or null if HollowSectionWidth can not be determined
        /// </summary>
        /// <returns></returns>
        private double? GetHollowSectionWidth()
        {
            if (!IsHollowSectionSupport())
                return null;
            switch (m_jointType)
            {
                case JointType.BeamToColumnWeb:
                    return m_supportInfo.HSSRectA;
                case JointType.BeamToColumnFlange:
                    return m_supportInfo.HSSRectB;
                default:
                    return null;
            }
        }

        protected bool IsMinorAxis()
        {
            switch (m_jointType)
            {
                case JointType.BeamToColumnWeb:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns the moment in the support
        /// </summary>
        /// <returns></returns>
        protected double GetMomentAccordingToCurrentAxis()
        {
            switch (m_jointType)
            {
                case JointType.BeamToColumnWeb:
                    return m_loads.ColumnM22();
                case JointType.BeamToColumnFlange:
                    return m_loads.ColumnM33();
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Returns the bolted plate length form the number of rows
        /// </summary>
        /// <param name="rows">number of bolt rows</param>
        /// <returns>the bolted plate length</returns>
        protected double GetCalculatedBoltedPlateLength(int rows)
        {
            // Example: 4 rows at 3 in pitch and 1.25 in edges give 3 × 3 + 2.5 = 11.5 in.
            return (rows - 1) * m_boltInfo.LongitudinalSpacing + 2 * m_plateInfo.LeV;
        }

        /// <summary>
        /// A bolted plate length comes from rows, pitch and edges; a welded plate uses the side
        /// weld length.
        /// </summary>
        protected double GetSinglePlateLength()
        {
            if (m_plateInfo.BeamSideConnectionType == ConnectionTypes.Bolted)
                return GetCalculatedBoltedPlateLength(m_boltsRows);
            else
                return m_beamWeldInfo.SideWeldLength;
        }

        protected bool HasTopCope()
        {
            // A cope needs both a depth and a length above zero. A depth without a length counts
            // as no cope.
            if (m_copeInfo.dc1 > MathEx.ZERO)
                return m_copeInfo.ct > MathEx.ZERO;
            return false;
        }

        protected bool HasBottomCope()
        {
            if (m_copeInfo.dc2 > MathEx.ZERO)
                return m_copeInfo.cb > MathEx.ZERO;
            return false;
        }

        protected bool HasDoubleCope()
        {
            return HasTopCope() && HasBottomCope();
        }

        protected bool HasSingleCope()
        {
            return !HasDoubleCope() && (HasTopCope() || HasBottomCope());
        }

        /// <summary>
        /// Returns the horizontal edge distance
        /// </summary>
        /// <returns></returns>
        protected double GetBeamHorizontalEdgeDistance()
        {
            // The bolt line distance is reduced for skew in two ways. The first is the
            // web-plus-half-plate offset projected by the sine of the angle. The second is the
            // setback stretched by 1/cos of the angle. At zero skew, this reduces to the bolt-line
            // distance minus the setback.
            return m_plateInfo.DistanceFirstBoltsLineToPlateEdge -
                   ((!m_plateInfo.IsConnectedToGussetPlate ? m_beamInfo.tw : m_beamInfo.SupportingMemberThickness) + m_plateTp / 2) * Math.Sin(m_beamInfo.SkewAngle.DegToRad()) -
                   m_beamInfo.Setback / Math.Cos(m_beamInfo.SkewAngle.DegToRad());
        }

        /// <summary>
        /// Gets a flag whether the extended single plate is inside support
        /// </summary>
        /// <returns></returns>
        protected bool IsExtendedPlateInsideSupport()
        {
            return m_plateInfo.SinglePlateType == SinglePlateTypes.Extended && m_isBeamEndInsideSupport;
        }

        protected bool IsHollowSectionSupport()
        {
            // True only for rectangular and round hollow sections.
            return new ArrayList(new object[] { SectionShapes.HSS_RECT, SectionShapes.Circular }).Contains(m_supportInfo.Shape);
        }

        protected virtual string GetBeamSideReportTitle()
        {
            return LanguageReport.Beam;
        }

        protected string GetSupportSideReportTitle()
        {
            return LanguageReport.Support;
        }

        protected bool BoltLineWeldLineDistanceExceedsLimit()
        {
            // The tolerance is added to the 3.5 in limit, so a distance equal to 3.5 in within
            // rounding does not count as exceeding it.
            return m_plateInfo.DistanceFirstBoltsLineToPlateEdge > 3.5*GlobalUnitSystem.Length.In + MathEx.ZERO*GlobalUnitSystem.Length.In;
        }

        /// <summary>
        /// Read the limiting conditions for a single plate shear connection for the beam side
        /// </summary>
        /// <returns></returns>
        protected bool AreDimensionalLimitationsForConventionalSinglePlateApply()
        {
            return m_designCode.NewDimensionalLimitationsApplies() && !ConsiderPlateWithExtendedConfiguration();
        }

        /// <summary>
        /// Returns whether a plate is attached to beam web with double column of bolts
        /// and the possibility of bolt deformability is not to be ignored
        /// The Bearing strength should be checked with the conditions for an extended single plate shear connection
        /// ANSI/AISC 360-10 10.3.2.8 (b) All Cases
        /// ANSI/AISC 360-05 10.3.3.1 (a) and (b) Case (a)
        /// </summary>
        /// <returns>True if connection according to conditions for bolt deformability</returns>
        protected bool VerifyConventionalPlateBehavesLikeExtended()
        {
            // Conditions A to D mirror the conventional-configuration limits: two or more bolt
            // columns, more than 12 rows, a bolt-line-to-weld-line distance over 3.5 in, or a
            // horizontal edge distance below twice the bolt diameter. Each makes the plate be
            // checked as if extended.
            bool conditionA = (m_boltsColumns >= 2);
            bool conditionB = (m_boltsRows > 12);
            bool conditionC = BoltLineWeldLineDistanceExceedsLimit();
            // Subtracting MathEx.ZERO times an inch makes the comparison tolerant, so a LeH that
            // equals 2d within rounding does not trigger the condition.
            bool conditionD = m_plateInfo.LeH < ((2 * m_boltInfo.Diameter) - MathEx.ZERO * GlobalUnitSystem.Length.In);

            // Bolt->Beam End Distance ( 4 conditions )
            double Eccentricity;
            double? MaxTp;
            bool EccentricityCanBeIgnored;
            bool HoleTypeValid;
            bool beamLehCondition = false;

            // The reference-storage flag is saved here and restored in the finally block, so
            // code-check calls made only to decide the bolt behaviour leave no report references
            // behind, even if one of them throws.
            bool stored = ReferencesStorage.Enabled;

            try
            {
                ReferencesStorage.Enabled = false;

                // Make sure the call below does not create any references that would need to be resolved later
                beamLehCondition = m_designCode.ShearPlateConditionForBeamLeh(GetBeamHorizontalEdgeDistance(), m_boltInfo.Bolt.Diameter);
                m_designCode.DesignValuesForConventinalSinglePlateShear(m_boltsRows, m_plateInfo.HoleType, 
                    m_plateInfo.DistanceFirstBoltsLineToPlateEdge, m_boltInfo.Diameter, out HoleTypeValid, 
                    out EccentricityCanBeIgnored, out Eccentricity, out MaxTp);

                var av = PlateThickness;

                // A null MaxTp makes the lifted comparison false, so in that case the plate
                // thickness alone never forces extended behaviour; any one of the other five
                // conditions still does.
                return conditionA || conditionB || conditionC || conditionD || beamLehCondition || av > MaxTp;
            }
            finally
            {
                ReferencesStorage.Enabled = stored;
            }
        }

        /// <summary>
        /// Determines whther the plate is to be designed with conditions for extended single-plate connection
        /// </summary>
        /// <returns>true if plate cannot follow the conditions for a conventional single-plate connection</returns>
        protected virtual bool ConsiderPlateWithExtendedConfiguration()
        {
            return false;
        }

        /// <summary>
        /// Returns values to check bolt placement limitations in conventional single plate shear connection
        /// </summary>
        /// <param name="HoleTypeValid">true if hole type can be considered regular or short slot with slots applied perpendicularly</param>
        /// <param name="EccentricityCanBeIgnored">true if eccentricity is not to be considered</param>
        /// <param name="Eccentricity">the calculated eccentricity</param>
        /// <param name="MaxTp">the maximum allowable plate thickness shich defines the required eccentricity calculation formula</param>
        protected void DesignValuesForConventionalSinglePlateShear(out bool HoleTypeValid, out bool EccentricityCanBeIgnored, out double Eccentricity, out double? MaxTp)
        {
            m_designCode.DesignValuesForConventinalSinglePlateShear(m_boltsRows, m_plateInfo.HoleType, 
                m_plateInfo.DistanceFirstBoltsLineToPlateEdge, m_boltInfo.Diameter, 
                out HoleTypeValid, out EccentricityCanBeIgnored, out Eccentricity, out MaxTp);
        }

        /// <summary>
        /// Returns the eccentricity to be applied to calculate bolt shear and bearing capacities
        /// </summary>
        /// <returns>eccentricity</returns>
        protected double GetBoltEccentricity()
        {
            double Eccentricity;

            bool HoleTypeValid, EccentricityCanBeIgnored;
            double? MaxTp;
            DesignValuesForConventionalSinglePlateShear(out HoleTypeValid, out EccentricityCanBeIgnored, out Eccentricity, out MaxTp);
            return Eccentricity;
        }

        /// <summary>
        /// Returns the eccentricity of the bolts of a like extended shear plate
        /// </summary>
        /// <returns>eccentricity</returns>
        protected double GetLikeExtendedPlateBoltEccentricity()
        {
            switch (m_plateInfo.EccentricityCalcMethod)
            {
                // user chooses ECCENTRICITY CALCULATED METHOD
                case SinglePlateEccentricityCalcMethod.AISC_05:
                    // The AISC2005 method measures to the bolt group centroid; the default method
                    // measures only to the first bolt line.
                    return m_plateInfo.DistanceFirstBoltsLineToPlateEdge + (m_boltsColumns - 1) * m_boltInfo.TransverseSpacing / 2.0;

                // user chooses MANUAL COOLUMNS - BOLTS - ECCENTRICITY
                case SinglePlateEccentricityCalcMethod.Manual:
                    return ManualBoltEccentricity;

                // user chooses AISC 360-10
                default:
                    return m_plateInfo.DistanceFirstBoltsLineToPlateEdge;
            }
        }

        /// <summary>
        /// Returns maximum allowable plate thickness for a connection designed according to the conditions of a shear plate with extended configuration
        /// </summary>
        /// <returns>maximum thickness</returns>
        protected double? GetMaximumPlateThickness()
        {
            return m_designCode.GetMaxThicknessForExtendedSinglePlate(m_boltInfo.Bolt, m_plateInfo.HoleType,
                                        m_plateInfo.SlotDirection, m_boltsRows, m_boltsColumns, m_boltInfo.TransverseSpacing,
                                        m_boltInfo.LongitudinalSpacing, m_plateInfo.Fy, GetSinglePlateLength());
        }

        /// <summary>
        /// Returns the number of single plate connectors
        /// </summary>
        /// <returns></returns>
        protected int GetConnectorNumber()
        {
            // Capacities scale by this count of 1 or 2 plates.
            return (!m_plateInfo.IsDoublePlate) ? 1 : 2;
        }

        /// <summary>
        /// calculates the coefficient for shear calculation in function of the number of bolt rows
        /// </summary>
        /// <returns></returns>
        protected double GetBoltFactorDueToRowsNumber()
        {
            return m_designCode.GetShearPlateBoltFactor(m_boltsRows, m_plateInfo.HoleType == HoleTypes.Standard);
        }

        /// <summary>
        /// calculates the number of fillet welds to be considered when calculating force per weld line
        /// </summary>
        /// <returns></returns>
        protected virtual int GetFilletWeldsNumber()
        {
            return 1;
        }
        #endregion  //Protected Methods

        #region Eccentricity-virtual methods

        /// <summary>
        /// Returns the bolt eccentricity from current AISC05 design code formula
        /// </summary>
        /// <returns></returns>
        protected double GetBeamBoltEccentricityAISC05()
        {
            double e;
            bool eccIgnored;
            BoltEccentricityForConventionalConfiguration(out e, out eccIgnored);
            return e;
        }

        /// <summary>
        /// Returns the bolt eccentricity of plate respect of beam web calculation formula applied in a bolted connection
        /// </summary>
        /// <returns></returns>
        protected virtual double GetBeamBoltEccentricity()
        {
            // A user eccentricity overrides every calculation method.
            if (m_useUserEccentricity)
                return m_userEccentricity;

            // The default used for methods other than AISC2005 and Manual is only the bolt-line
            // distance.
            double eccentricity = m_plateInfo.DistanceFirstBoltsLineToPlateEdge;
            switch (m_plateInfo.EccentricityCalcMethod)
            {
                case SinglePlateEccentricityCalcMethod.AISC_05:
                    eccentricity = GetBeamBoltEccentricityAISC05();
                    break;
                case SinglePlateEccentricityCalcMethod.Manual:
                    eccentricity = ManualBoltEccentricity;
                    break;
            }
            return eccentricity;
        }

        /// <summary>
        /// Returns the bolt eccentricity of plate to beam web calculation formula applied in shear plate design
        /// </summary>
        /// <returns></returns>
        protected double GetBeamCenterOfGravityBoltEccentricity()
        {
            return (BoltColumns - 1) * m_boltInfo.TransverseSpacing / 2 + m_plateInfo.DistanceFirstBoltsLineToPlateEdge;
        }

        /// <summary>
        /// Return eccentricity of Load with respect to the support
        /// </summary>
        /// <returns></returns>
        protected virtual double GetSupportEccentricity()
        {
            // The support eccentricity adds the bolt-line distance to the beam-side bolt
            // eccentricity.
            return m_plateInfo.DistanceFirstBoltsLineToPlateEdge + GetBeamBoltEccentricity();
        }

        /// <summary>
        /// Returns whether the bolt design formula needs to check for eccentricity
        /// </summary>
        /// <returns></returns>
        protected virtual bool IsEccentricityIgnoredInBoltBearing()
        {
            double e;
            bool IsIgnored;
            // The order of these early returns matters. Extended-like behaviour always keeps
            // eccentricity. After that, only splice joints can ignore it, and only when the
            // calculation method is not Manual and the plate is not designed as extended. Only
            // then does the code formula decide.
            if (VerifyConventionalPlateBehavesLikeExtended())
                return false;
            if (!IsSpliceConnection())
                return false;

            if (m_plateInfo.EccentricityCalcMethod == SinglePlateEccentricityCalcMethod.Manual
                || ConsiderPlateWithExtendedConfiguration())
                return false;

            // The eccentricity written to e is discarded; only the ignore flag returned by the
            // design code matters here.
            BoltEccentricityForConventionalConfiguration(out e, out IsIgnored);
            return IsIgnored;
        }

        /// <summary>
        /// Returns the eccentricity of Load with respect to the support weld line
        /// </summary>
        /// <returns></returns>
        protected virtual double GetSupportWeldEccentricity()
        {
            return 0;
        }
        #endregion

        #region Beam-side Rupture-Yield Limit States

        /// <summary>
        /// Returns the required strength at welds
        /// </summary>
        /// <returns></returns>
        protected double GetBeamRuptureRequiredStrengthAtWelds()
        {
            double requiredWeldSize =
                m_designCode.GetMinimumRequiredWeldSize(m_beamWeldInfo.Weld, m_beamWeldInfo.FilletType, 
                m_beamWeldInfo.SideWeldLength, m_beamWeldInfo.TopWeldLength, m_beamWeldInfo.BottomWeldLength,
                                                                m_loads.AmplifiedForceMagnitude() / (m_plateInfo.IsDoublePlate ? 2 : 1),
                                                               m_loads.AmplifiedForceAngle(), m_userEccentricity);

            return m_designCode.ConnectingElementRuptureRequiredStrengthAtWelds(m_beamWeldInfo.Fexx, requiredWeldSize,
                                                                                1,
                                                                                m_plateInfo.IsDoublePlate);
        }

        /// <summary>
        /// Returns the required strength at welds
        /// </summary>
        /// <returns></returns>
        protected virtual double GetSupportRuptureRequiredStrengthAtWelds()
        {
            bool primarySupportMemberWebIsFreeOfHoles = false;
            // The web-free-of-holes flag is taken from the opposite-connection setting only for
            // web connections. For all other joint types it stays false.
            if (m_jointType == JointType.BeamToColumnWeb || m_jointType == JointType.BeamToGirder)
                primarySupportMemberWebIsFreeOfHoles = m_designParameters.HasOppositeConnectionOnWeb;

            // The full force goes to the support weld here, without the double-plate split used on
            // the beam side.
            double requiredWeldSize = m_designCode.GetMinimumRequiredWeldSize(m_supportWeldInfo.Weld, 
                m_supportWeldInfo.FilletType, m_supportWeldInfo.SideWeldLength, m_supportWeldInfo.TopWeldLength, 
                m_supportWeldInfo.BottomWeldLength, m_loads.AmplifiedForceMagnitude(), 
                m_loads.AmplifiedForceAngle(), GetSupportWeldEccentricity());
            return m_designCode.ConnectingElementRuptureRequiredStrengthAtWelds(m_supportWeldInfo.Fexx, requiredWeldSize,
                                                                                1,
                                                                                primarySupportMemberWebIsFreeOfHoles);
        }

        /// <summary>
        /// Calculates bearing strength
        /// </summary>
        /// <returns> Shear plate bearing Capacity</returns>
        protected double? GetShearPlateBoltCapacity()
        {
            return m_designCode.BoltGroupShearWithReductionFactor(m_boltInfo.Bolt, m_plateInfo.HoleType,
                m_beamInfo.HoleType,
                m_plateInfo.SlotDirection, m_boltsRows, m_boltsColumns, 
                m_boltInfo.TransverseSpacing, m_boltInfo.LongitudinalSpacing,
                m_loads.AmplifiedForceAngle(), 
                GetBeamBoltEccentricity(), GetConnectorNumber(), GetBoltFactorDueToRowsNumber(),true);
        }

        /// <summary>
        /// Calculates bearing strength
        /// </summary>
        /// <returns> Shear plate bearing Capacity</returns>
        protected double? GetShearPlateBearingCapacity()
        {
            // When eccentricity is ignored, plain bearing is used. Otherwise, the bolt group C
            // factor scales the capacity.
            if (IsEccentricityIgnoredInBoltBearing())
                return m_designCode.Bearing(m_boltInfo.Diameter, m_plateInfo.HoleType, m_plateInfo.SlotDirection, m_plateInfo.LeV,
                                            m_boltInfo.LongitudinalSpacing, m_boltsRows, m_boltsColumns,
                                            m_plateTp,
                                            m_plateInfo.Fu, m_designParameters.HoleDeformation, GetConnectorNumber());

            double c = m_designCode.GetBoltGroupCFactor(m_boltInfo.Bolt, m_boltsRows, m_boltsColumns, 
                m_boltInfo.TransverseSpacing, m_boltInfo.LongitudinalSpacing,
                m_plateInfo.HoleType, m_plateInfo.SlotDirection,
                m_loads.AmplifiedForceAngle(),
                GetBeamBoltEccentricity());

            // there's no axial loading - skip checks for axial = 0
            if (Math.Abs(m_loads.AmplifiedAxial()) < MathEx.ZERO)
                return m_designCode.EccentricBearingVerticalForce(m_boltInfo.Bolt, m_plateInfo.HoleType,
                                                                  m_plateInfo.SlotDirection,
                                                                  m_plateInfo.BeamSideConnectionType, m_designParameters.HoleDeformation,
                                                                  m_boltsRows, m_boltsColumns, m_plateInfo.LeV,
                                                                  m_boltInfo.LongitudinalSpacing, m_plateTp,
                                                                  m_plateInfo.Fu, GetConnectorNumber(), c);

            return m_designCode.EccentricBearing(m_boltInfo.Bolt, m_plateInfo.HoleType,
                                                 m_plateInfo.SlotDirection,
                                                 m_plateInfo.LeV,
                                                 m_boltInfo.LongitudinalSpacing, m_plateTp,
                                                 m_plateInfo.Fu, m_boltsRows, m_boltsColumns, m_designParameters.HoleDeformation, GetConnectorNumber(), c);
        }

        /// <summary>
        /// Calculates shear plate axial bearing strength
        /// </summary>
        /// <returns> Shear plate axial bearing Capacity</returns>
        protected double? GetShearPlateAxialBearingCapacity()
        {
            // Unlike the other axial checks, this compares the signed axial load, so any negative
            // value skips the check.
            if (m_loads.AmplifiedAxial() < MathEx.ZERO)
                return null;

            if (IsEccentricityIgnoredInBoltBearing())
                return m_designCode.Bearing(m_boltInfo.Diameter, m_plateInfo.HoleType, m_plateInfo.SlotDirection.Tranposed(), m_plateInfo.LeH,
                                            m_boltInfo.TransverseSpacing, m_boltsColumns, m_boltsRows,
                                            m_plateTp,
                                            m_plateInfo.Fu, m_designParameters.HoleDeformation, GetConnectorNumber());

            double c = m_designCode.GetBoltGroupCFactor(m_boltInfo.Bolt, m_boltsRows, m_boltsColumns, 
                m_boltInfo.TransverseSpacing, m_boltInfo.LongitudinalSpacing,
                m_plateInfo.HoleType, m_plateInfo.SlotDirection,
                m_loads.AmplifiedForceAngle(),
                GetBeamBoltEccentricity());

            return m_designCode.EccentricBearing(m_boltInfo.Bolt, m_plateInfo.HoleType,
                                                 m_plateInfo.SlotDirection.Tranposed(),
                                                 m_plateInfo.LeH,
                                                 m_boltInfo.TransverseSpacing, m_plateTp,
                                                 m_plateInfo.Fu, m_boltsColumns, m_boltsRows, m_designParameters.HoleDeformation, GetConnectorNumber(), c);
        }

        /// <summary>
        /// Calculates shear plate shear yielding
        /// </summary>
        /// <returns> Shear Yielding </returns>
        protected double? GetShearPlateShearYielding()
        {
            return m_designCode.ShearYielding(m_plateInfo.Fy, m_plateTp, GetSinglePlateLength(), GetConnectorNumber());
        }

        /// <summary>
        /// Calculates shear plate tensile yielding
        /// </summary>
        /// <returns> Tensile Yielding</returns>
        protected double? GetShearPlateTensileYielding()
        {
            // Tension-only checks return null, meaning not applicable, when there is no positive
            // axial tension.
            if (m_loads.AmplifiedAxialTension() < MathEx.ZERO)
                return null;
            return m_designCode.TensileYielding(m_plateInfo.Fy, m_plateTp * GetSinglePlateLength(), GetConnectorNumber());
        }

        /// <summary>
        /// Calculates shear plate tear out 
        /// </summary>
        /// <returns> Tear OUt</returns>
        protected double? GetShearPlateTearOut()
        {
            if (m_loads.AmplifiedAxialTension() < MathEx.ZERO)
                return null;

            return m_designCode.AxialBlockShearTension(m_boltInfo.Bolt, m_plateInfo.HoleType,
                                                       m_plateInfo.SlotDirection,
                                                       m_plateInfo.LeH,
                                                       m_boltInfo.TransverseSpacing, m_boltInfo.LongitudinalSpacing,
                                                       m_plateTp,
                                                       m_boltsRows, m_boltsColumns, m_plateInfo.Fu, m_plateInfo.Fy, GetConnectorNumber());
        }

        /// <summary>
        /// Calculates shear plate shear rupture
        /// </summary>
        /// <returns> Shear Rupture</returns>
        protected double? GetShearPlateShearRupture()
        {
            return m_designCode.ShearRupture(m_plateInfo.BeamSideConnectionType, m_boltInfo.Bolt, m_plateInfo.HoleType,
                                             m_plateInfo.SlotDirection,
                                             GetSinglePlateLength(), m_plateInfo.Width, m_plateTp, m_plateInfo.Fu,
                                             m_boltsColumns, m_boltsRows, GetConnectorNumber());
        }

        /// <summary>
        /// Calculates shear plate tensile rupture
        /// </summary>
        /// <returns> Tensile Rupture</returns>
        protected double? GetShearPlateTensileRupture()
        {
            if (m_loads.AmplifiedAxialTension() < MathEx.ZERO)
                return null;

            return m_designCode.TensileRupture(m_plateInfo.BeamSideConnectionType, m_plateInfo.HoleType,
                                               m_plateInfo.SlotDirection,
                                               m_plateInfo.Fu, m_plateTp, m_boltInfo.Diameter, GetSinglePlateLength(),
                                               m_boltsRows, GetConnectorNumber());
        }

        /// <summary>
        /// Calculates shear plate block shear rupture
        /// </summary>
        /// <returns> Block Shear Rupture</returns>
        protected double? GetShearPlateBlockShearRupture()
        {
            double Anv = 0, Agv = 0, Ant = 0, Anc = 0;

            m_designCode.CalculateBlockShearRuptureParameters(m_boltsColumns, m_boltsRows, m_plateTp, m_plateInfo.LeH,
                                                              m_plateInfo.LeV, m_boltInfo.LongitudinalSpacing,
                                                              m_boltInfo.TransverseSpacing, m_boltInfo.Diameter,
                                                              m_plateInfo.HoleType,
                                                              m_plateInfo.SlotDirection,
                                                              out Anv, out Agv, out Ant, out Anc);

            return m_designCode.BlockShearRupture(Anv, Agv, Ant, Anc, m_plateInfo.Fu, m_plateInfo.Fy,
                                                  GetConnectorNumber());
        }

        /// <summary>
        /// Calculates shear plate von misses flexural yielding
        /// </summary>
        /// <returns></returns>
        protected double? GetShearPlateFlexure()
        {
            return m_designCode.VonMissesPlateFlexuralYielding(m_plateTp, GetSinglePlateLength(), m_plateInfo.Fy,
                                                               m_loads.Rup());
        }

        /// <summary>
        /// Calculates interaction limit for design ratio >0.2
        /// </summary>
        /// <returns> Relation Ratio value </returns>
        protected double? GetInteractionLimit()
        {
            return 1;
        }

        /// <summary>
        /// Calculates plate weld capacity
        /// </summary>
        /// <returns> Beam Weld Capacity</returns>
        protected virtual double? GetShearPlateBeamWeldCapacity()
        {
            return m_designCode.WeldGroupShear(m_beamWeldInfo.FilletType, m_beamWeldD, m_beamWeldInfo.Weld,
                                               m_beamWeldInfo.SideWeldLength, m_beamWeldInfo.TopWeldLength,
                                               m_beamWeldInfo.BottomWeldLength, m_loads.AmplifiedForceAngle(),
                                               m_userEccentricity, GetConnectorNumber());
        }

        /// <summary>
        /// Calculates support weld capacity
        /// </summary>
        /// <returns> Support Weld Capacity</returns>
        protected virtual double? GetShearPlateSupportWeldCapacity()
        {
            return m_designCode.WeldGroupShear(m_supportWeldInfo.FilletType, m_supportWeldD, 
                m_supportWeldInfo.Weld, m_supportWeldInfo.SideWeldLength, m_supportWeldInfo.TopWeldLength, 
                m_supportWeldInfo.BottomWeldLength, m_loads.AmplifiedForceAngle(), 
                GetSupportWeldEccentricity(), 1);
        }

        /// <summary>
        /// Calculates shear plate shear flexural buckling
        /// </summary>
        /// <returns> Shear Buckling</returns>
        protected double? GetShearPlateShearLocalBuckling()
        {
            return m_designCode.PlateFlexuralLocalBuckling(m_plateInfo.BeamSideConnectionType,
                                                           m_boltInfo.Bolt, m_plateInfo.HoleType,
                                                           m_plateInfo.SlotDirection,
                                                           m_boltsRows, m_boltInfo.LongitudinalSpacing, PlateThickness,
                                                           GetSinglePlateLength(), m_plateInfo.Fy,
                                                           Eccentricity);
        }
        #endregion Plate Limit States

        #region Support-side Rupture-Yield Limit States
        /// <summary>
        /// Calculates support weld capacity
        /// </summary>
        /// <returns> Support Weld Capacity</returns>
        protected virtual double? GetSupportRuptureStrengthAtWelds()
        {
            return m_designCode.ConnectingElementRuptureAvailableStrengthAtWelds(m_supportInfo.Fu,
                GetSupportConnectedThickness());
        }
        #endregion Support Limit States

        #region Beam-side Limit States

        /// <summary>
        /// Calculates beam weld capacity
        /// </summary>
        /// <returns> Beam Weld Capacity</returns>
        protected double? GetBeamRuptureStrengthAtWelds()
        {
            if (!m_plateInfo.IsConnectedToGussetPlate)
                return m_designCode.ConnectingElementRuptureAvailableStrengthAtWelds(m_beamInfo.Fu,
                                                                                     m_beamInfo.tw);
            return m_designCode.ConnectingElementRuptureAvailableStrengthAtWelds(m_beamInfo.SupportingMemberMaterialFu,
                m_beamInfo.SupportingMemberThickness);
        }

        /// <summary>
        /// Calculates Bearing capacity
        /// </summary>
        /// <returns>Bearing capacity</returns>
        protected double? GetBeamAxialBearingCapacity()
        {
            // there's no axial loading - skip checks for axial = 0
            if (Math.Abs(m_loads.AmplifiedAxial()) < MathEx.ZERO)
                return null;

            return m_designCode.Bearing(m_boltInfo.Diameter, m_beamInfo.HoleType,
                                        m_beamInfo.SlotDirection.Tranposed(), 
                                 GetBeamHorizontalEdgeDistance(), 
                                 m_boltInfo.TransverseSpacing,
                                 m_boltsColumns, m_boltsRows,
                                 !m_plateInfo.IsConnectedToGussetPlate
                                     ? m_beamInfo.tw
                                     : m_beamInfo.SupportingMemberThickness,
                                 !m_plateInfo.IsConnectedToGussetPlate
                                     ? m_beamInfo.Fu
                                     : m_beamInfo.SupportingMemberMaterialFu,
                                 m_designParameters.HoleDeformation,
                                 1, !MathEx.IsGreaterThan(m_boltsColumns, 1));
        }

        /// <summary>
        /// Calculates backing beam axial block shear strength
        /// </summary>
        /// <returns> Axial Block Shear</returns>
        protected double? GetBeamAxialBlockShear()
        {
            if (m_loads.AmplifiedAxialTension() < MathEx.ZERO)
                return null;

            // Block shear rupture
            return m_designCode.AxialBlockShearTension(m_boltInfo.Bolt, m_beamInfo.HoleType,
                                                       m_beamInfo.SlotDirection,
                                                       GetBeamHorizontalEdgeDistance(), 
                                                       m_boltInfo.TransverseSpacing, m_boltInfo.LongitudinalSpacing,
                                                       !m_plateInfo.IsConnectedToGussetPlate ? m_beamInfo.tw : m_beamInfo.SupportingMemberThickness,
                                                       m_boltsRows, m_boltsColumns,
                                                       !m_plateInfo.IsConnectedToGussetPlate? m_beamInfo.Fu : m_beamInfo.SupportingMemberMaterialFu,
                                                       !m_plateInfo.IsConnectedToGussetPlate ? m_beamInfo.Fy : m_beamInfo.SupportingMemberMaterialFy,
                                                       1);
        }

        /// <summary>
        /// Calculates Bearing capacity
        /// </summary>
        /// <returns> Bearing capacity</returns>
        protected double? GetBeamBearingCapacity()
        {
            if (IsEccentricityIgnoredInBoltBearing())
                return m_designCode.Bearing(m_boltInfo.Diameter, m_beamInfo.HoleType, m_beamInfo.SlotDirection,
                                            m_beamInfo.VerticalEdgeDistance, m_boltInfo.LongitudinalSpacing,
                                            m_boltsRows, m_boltsColumns,
                                            !m_plateInfo.IsConnectedToGussetPlate
                                                ? m_beamInfo.tw
                                                : m_beamInfo.SupportingMemberThickness,
                                            !m_plateInfo.IsConnectedToGussetPlate
                                                ? m_beamInfo.Fu
                                                : m_beamInfo.SupportingMemberMaterialFu,
                                            m_designParameters.HoleDeformation, 1);

            double c = m_designCode.GetBoltGroupCFactor(m_boltInfo.Bolt, m_boltsRows, m_boltsColumns, 
                m_boltInfo.TransverseSpacing, m_boltInfo.LongitudinalSpacing,
                m_beamInfo.HoleType, m_beamInfo.SlotDirection,
                m_loads.AmplifiedForceAngle(),
                GetBeamBoltEccentricity());
            // there's no axial loading - skip checks for axial = 0
            if (Math.Abs(m_loads.AmplifiedAxial()) < MathEx.ZERO)
                return m_designCode.EccentricBearingVerticalForce(m_boltInfo.Bolt, m_beamInfo.HoleType, 
                    m_beamInfo.SlotDirection,
                                                                  m_plateInfo.BeamSideConnectionType,
                                                                  m_designParameters.HoleDeformation,
                                                                  m_boltsRows, m_boltsColumns,
                                                                  m_beamInfo.VerticalEdgeDistance, m_boltInfo.LongitudinalSpacing,
                                                                  !m_plateInfo.IsConnectedToGussetPlate
                                                                      ? m_beamInfo.tw
                                                                      : m_beamInfo.SupportingMemberThickness,
                                                                  !m_plateInfo.IsConnectedToGussetPlate
                                                                      ? m_beamInfo.Fu
                                                                      : m_beamInfo.SupportingMemberMaterialFu,
                                                                  1, c);

            return m_designCode.EccentricBearing(m_boltInfo.Bolt, m_beamInfo.HoleType, m_beamInfo.SlotDirection,
                                                 m_beamInfo.VerticalEdgeDistance, m_boltInfo.LongitudinalSpacing,
                                                 !m_plateInfo.IsConnectedToGussetPlate
                                                     ? m_beamInfo.tw
                                                     : m_beamInfo.SupportingMemberThickness,
                                                 !m_plateInfo.IsConnectedToGussetPlate
                                                     ? m_beamInfo.Fu
                                                     : m_beamInfo.SupportingMemberMaterialFu, m_boltsRows,
                                                 m_boltsColumns, m_designParameters.HoleDeformation, 1, c);
        }

        /// <summary>
        /// Calculates beam flexural yielding
        /// </summary>
        /// <returns> Beam Flexural Yielding</returns>
        protected double? GetBeamFlexuralYielding()
        {
            return m_designCode.BeamFlexuralYielding(m_beamInfo.Depth, 
                m_beamInfo.tfTop, m_beamInfo.tfBottom, m_beamInfo.bfTop, m_beamInfo.bfBottom, m_beamInfo.tw,
                m_beamInfo.Fy, m_copeInfo.dc1, m_copeInfo.dc2,
                GetBeamEccentricityForFlexuralYielding(), m_beamInfo.Shape);
        }

        /// <summary>
        /// Calculates beam block shear
        /// </summary>
        /// <returns> Bean Block shear</returns>
        /// <remarks>
        /// Shear along connection lines
        /// for coped beam-> shear gross area wrt tw = depth-dc1-Ltw (in both web and flange) 
        /// and a tension area wrt tf= (bfBottom - bfTop)/2-tw
        /// for welded plate-> shear gross area wrt tw = setback + plate length (in both web and flange) 
        /// and a tension area wrt tf = (bfBottom - bfTop)/2 - tw - setback
        /// for bolted plate-> shear gross area wrt tw = vertical edge dist to last bolt +Weld+dc1+distttopfalnge+Leb-dn(ncol-8)/ncol (in both web and flange) 
        /// and a tension area wrt tf = (bfBottom - bfTop)/2-tw - vertical edge dist to last bolt -Weld-Leb+dn(ncol-8)/ncol
        /// </remarks>
        protected double? GetBeamBlockShear()
        {
            double Anv, Agv, Ant, Anc;

            if (m_plateInfo.BeamSideConnectionType == ConnectionTypes.Bolted)
            {
                Anv = 0;
                Agv = 0;
                Ant = 0;
                Anc = 0;


                m_designCode.CalculateBlockShearRuptureParameters(m_boltsColumns, m_boltsRows,
                    !m_plateInfo.IsConnectedToGussetPlate ? m_beamInfo.tw : m_beamInfo.SupportingMemberThickness,
                                                                  GetBeamHorizontalEdgeDistance(), m_beamInfo.VerticalEdgeDistance,
                                                                  m_boltInfo.LongitudinalSpacing, 
                                                                  m_boltInfo.TransverseSpacing, m_boltInfo.Diameter, 
                                                                  m_beamInfo.HoleType, m_beamInfo.SlotDirection, out Anv, out Agv,
                                                                  out Ant, out Anc);

                return m_designCode.BlockShearRupture(Anv, Agv, Ant, Anc,
                                                      m_beamInfo.Fu,
                                                      m_beamInfo.Fy);
            }

            // The welded-plate shear area runs from the top edge over the plate length, minus the
            // top cope depth. Net and gross shear areas are taken as equal because there are no
            // holes.
            Anv = m_designCode.ShearGrossAreaWeldedPlate(
                m_plateInfo.DistTopEdge + GetSinglePlateLength() - m_copeInfo.dc1,
                !m_plateInfo.IsConnectedToGussetPlate ? m_beamInfo.tw : m_beamInfo.SupportingMemberThickness);
            Agv = Anv;
            Ant = m_designCode.TensionNetAreaWeldedPlate(m_plateInfo.Width - m_beamInfo.Setback,
                                                         !m_plateInfo.IsConnectedToGussetPlate ? m_beamInfo.tw : m_beamInfo.SupportingMemberThickness);
            // The argument order here differs from the bolted call: Ant, Anv, Agv, then 1.
            return m_designCode.BlockShearRupture(Ant, Anv, Agv, 1,
                                                  !m_plateInfo.IsConnectedToGussetPlate ? m_beamInfo.Fu : m_beamInfo.SupportingMemberMaterialFu,
                                                  !m_plateInfo.IsConnectedToGussetPlate ? m_beamInfo.Fy : m_beamInfo.SupportingMemberMaterialFy);
        }

        /// <summary>
        /// Calculates Beam Shear Rupture for coped coped
        /// </summary>
        /// <returns> Beam shear rupture</returns>
        /// <remarks>
        /// for coped case this parameter is also calculated taking into accountzhe web and flange thickness, maximum depth at cope, plate length, bolt hole type, bolt hole diameter
        /// </remarks>
        protected double? GetBeamShearRupture()
        {
            // Beam shear rupture is checked only for coped beams. Uncoped beams return null.
            if (HasTopCope() || HasBottomCope())
                return m_designCode.ShearRupture(m_plateInfo.BeamSideConnectionType, m_boltInfo.Bolt,
                                                 m_beamInfo.HoleType, m_beamInfo.SlotDirection,
                                                 GetBeamDepthAtConnection(), 0,
                                                 m_beamInfo.tw, m_beamInfo.Fu, m_boltsColumns,
                                                 m_boltsRows, 1);

            return null;
        }

        /// <summary>
        /// Calculates Beam Tensile rupture
        /// </summary>
        /// <returns> Beam Tensile Rupture</returns>
        protected double? GetBeamTensileRupture()
        {
            if (m_loads.AmplifiedAxialTension() < MathEx.ZERO)
                return null;

            // The checks run in order: a gusset interface first, then a coped beam, then the full
            // I-section.
            if (m_plateInfo.IsConnectedToGussetPlate)
                return m_designCode.TensileRupture(m_plateInfo.BeamSideConnectionType, m_plateInfo.HoleType,
                                                   m_plateInfo.SlotDirection,
                                                   m_beamInfo.SupportingMemberMaterialFu, m_beamInfo.SupportingMemberThickness,
                                                   m_boltInfo.Diameter, m_beamInfo.SupportingMemberDepth, m_boltsRows, 1);


            if (HasTopCope() || HasBottomCope())
                return GetCopedBeamTensileRupture();

            return m_designCode.MemberITensileRupture(m_beamInfo.Shape, m_plateInfo.BeamSideConnectionType,
                                                      m_boltInfo.Bolt, m_beamInfo.HoleType,
                                                      m_beamInfo.SlotDirection, m_beamInfo.Area,
                                                      m_beamInfo.tfTop, 
                                                      !m_plateInfo.IsConnectedToGussetPlate ? m_beamInfo.tw : m_beamInfo.SupportingMemberThickness,
                                                      m_beamInfo.bfTop, m_beamInfo.Depth,
                                                      m_boltInfo.LongitudinalSpacing,
                                                      !m_plateInfo.IsConnectedToGussetPlate ? m_beamInfo.Fu : m_beamInfo.SupportingMemberMaterialFu,
                                                      m_boltsRows, m_boltsColumns, false);
        }

        /// <summary>
        /// Calculates Beam Shear Yielding for coped coped
        /// </summary>
        /// <returns> Beam shear yielding</returns>
        protected double? GetBeamShearYielding()
        {
            return
                !m_plateInfo.IsConnectedToGussetPlate
                    ? m_designCode.ShearYielding(m_beamInfo.Fy, m_beamInfo.tw, GetBeamDepthAtConnection())
                    : m_designCode.ShearYielding(m_beamInfo.SupportingMemberMaterialFy,
                                                 m_beamInfo.SupportingMemberThickness, GetBeamDepthAtConnection());
        }

        /// <summary>
        /// Calculates Beam Tensile Yielding
        /// </summary>
        /// <returns> Beam Tensile Yielding</returns>
        protected double? GetBeamTensileYielding()
        {
            if (m_loads.AmplifiedAxialTension() < MathEx.ZERO)
                return null;

            return m_plateInfo.IsConnectedToGussetPlate
                       ? m_designCode.TensileYielding(m_beamInfo.SupportingMemberMaterialFy,
                                                      m_beamInfo.SupportingMemberThickness * m_beamInfo.SupportingMemberDepth,
                                                      1)
                       : m_designCode.MemberTensileYielding(m_beamInfo.Fy, m_beamInfo.Area);
        }

        /// <summary>
        /// Calculates Beam local web buckling. For coped calculates local web buckling at coped end
        /// </summary>
        /// <returns> local web buckling</returns>
        protected virtual double? GetBeamLocalWebBuckling()
        {
            return m_designCode.FlexuralLocalBuckling(m_beamInfo.Depth, 
                m_beamInfo.tfTop, m_beamInfo.tfBottom, m_beamInfo.bfTop, m_beamInfo.bfBottom, 
                m_beamInfo.tw, m_copeInfo.dc1, m_copeInfo.dc2, 
                m_copeInfo.ct, m_copeInfo.cb, m_beamInfo.Fy, m_beamInfo.E, 
                GetBeamLWBEccentricity(), m_beamInfo.Shape);
        }

        /// <summary>
        /// Gets the eccentricity for flexural and local web buckling calculation
        /// </summary>
        /// <returns> eccentricity for flexural and local web buckling calculation</returns>
        protected double GetBeamLWBEccentricity()
        {
            // Unlike GetBeamEccentricityForFlexuralYielding, this takes the maximum of ct and cb
            // without checking whether a cope exists.
            return Math.Max(m_copeInfo.ct, m_copeInfo.cb) + m_beamInfo.Setback;
        }

        /// <summary>
        /// Calculates Beam block shear
        /// </summary>
        /// <returns> Bean Block shear</returns>
        protected double? GetBeamFlexuralRupture()
        {
            return m_designCode.ShearFlexuralRuptureAtBeamI(
                m_beamInfo.Depth, 
                m_beamInfo.tfTop, m_beamInfo.tfBottom, m_beamInfo.bfTop, m_beamInfo.bfBottom,
                m_beamInfo.tw, m_copeInfo.dc1, m_copeInfo.dc2,
                m_copeInfo.ct, m_copeInfo.cb, m_beamInfo.Fu, 
                GetBeamEccentricityForFlexuralYielding(), 1, m_beamInfo.Shape);
        }
        #endregion

        /// <summary>
        /// Calculates the moment at the line passing from the bolt centroid of bolted connection or throught the end of plate in welded connection
        /// as amplified loading times the distance from the line passing from the bolt centroid fr bolted connection and the column face
        /// </summary>
        /// <returns></returns>
        protected virtual double MomentAtWeldLine()
        {
            return m_loads.AmplifiedRup() * m_plateInfo.DistanceFirstBoltsLineToPlateEdge;
        }

        #region Interaction

        /// <summary>
        /// Calculates Bolt group and block-shear rupture interaction ratio
        /// </summary>
        /// <returns> interaction value</returns>
        protected double GetInteractionValue()
        {
            double Aplate = GetSinglePlateLength() * PlateThickness;
            // Sx is the plastic modulus of a rectangle, t·L²/4. Example: 0.5 in × 12 in gives 0.5
            // × 144 / 4 = 18 in³.
            double Sx = m_plateTp * MathEx.Sqr(GetSinglePlateLength()) / 4;
            // This uses the unamplified shear, not AmplifiedRup.
            double shear = m_loads.Rup();

            double CapacityShearPlate = m_designCode.AvailableShearPlateShear(m_plateInfo.Fy, Aplate);
            double requiredMomentShearPlate = m_designCode.RequiredMomentStrength(shear,
                                                                                  GetBeamBoltEccentricity());

            double CapacityMomentShearPlate = m_designCode.AvailableShearPlateMoment(m_plateInfo.Fy, Sx);

            return m_designCode.BoltGroupInteraction(shear, CapacityShearPlate, requiredMomentShearPlate,
                                                     CapacityMomentShearPlate);
        }

        /// <summary>
        /// Calculates plate shear-flexural rupture
        /// </summary>
        /// <returns>Shear-Flexural Rupture</returns>
        protected virtual double? GetShearPlateShearFlexuralRupture()
        {
            return m_designCode.ShearFlexuralRuptureAtPlate(m_plateInfo.BeamSideConnectionType,
                                                            m_plateInfo.Fu, m_boltInfo.Diameter,
                                                            m_plateInfo.HoleType, m_plateInfo.SlotDirection, m_plateTp,
                                                            GetSinglePlateLength(),
                                                            m_boltInfo.LongitudinalSpacing, m_boltsRows,
                                                            m_userFlexuralEccentricity, GetConnectorNumber());
        }

        /// <summary>
        /// Calculates plate shear-flexural yielding
        /// </summary>
        /// <returns>Shear-Flexural Yielding</returns>
        protected virtual double? GetShearPlateShearFlexuralYielding()
        {
            return m_designCode.ShearFlexuralYielding(m_plateTp, GetSinglePlateLength(), m_plateInfo.Fy,
                                                      m_userFlexuralEccentricity, GetConnectorNumber());
        }

        protected virtual double GetPlateFlexuralEccentricity()
        {
            return 0;
        }

        #endregion

        #region Calculation ChecK Methods

        /// <summary>
        /// Calculates plate local buckling check for flexural limit state
        /// </summary>
        /// <returns>lambref less equal 0_7 no local buckling applies, GT does</returns>
        protected bool PlateLocalBucklingApplies()
        {
            // Local buckling is ignored for a slenderness of 0.7 or less. It uses the current
            // Eccentricity, so the result follows the bolt columns or the weld size.
            if (m_designCode.DesignPlateBucklingSlenderness(m_plateTp, GetSinglePlateLength(), m_plateInfo.Fy,
                                                            Eccentricity) <= 0.7)
                return false;
            return true;
        }

        /// <summary>
        /// Calculates out of plane transverse stregth only across the support web
        /// </summary>
        /// <returns></returns>
        protected double? GetSupportWebStrengthDueToOutOfPlaneToTransverseLoad()
        {
            // Transverse wall and web strength is checked only with an axial load above tolerance.
            if (Math.Abs(m_loads.AmplifiedAxial()) < DesignTolerances.Force)
                return null;

            if (IsHollowSectionSupport())
                return null;

            if (m_jointType != JointType.BeamToColumnWeb)
                return null;

            // An extended plate is skipped unless the beam end sits inside the support, or there
            // is a moment connection.
            if (m_plateInfo.SinglePlateType == SinglePlateTypes.Extended && !m_isBeamEndInsideSupport && !m_hasMomentConnection)
                return null;

            double PlateTp = PlateThickness;
            // e1 and e2 are the distances from the plate to each side of the web's clear depth T,
            // shifted by the beam's horizontal offset. With T 10, tp 0.5 and offset 1, they are
            // 5.75 and 3.75.
            double e1 = (m_supportInfo.T - PlateTp) / 2 + m_beamInfo.HorizontalEccentricity;
            double e2 = (m_supportInfo.T - PlateTp) / 2 - m_beamInfo.HorizontalEccentricity;

            double? out1 = m_designCode.WebPlateStrengthSubjectedToOutOfPlaneTransverseLoad(m_supportInfo.tw, m_supportInfo.Fy,
                                                                               e1, e2, m_supportInfo.T, GetSinglePlateLength(), m_designParameters.PlateStrengthDueToTransvLoad);
            // At a column end, the strength is reduced further. A null strength passes through
            // unchanged.
            if (m_designParameters.IsColumnEnd && out1 != null)
                return m_designCode.PlateStrengthSubjectedToOutOfPlaneTransverseLoadReducedByColumnEndCondition(out1.Value);
            return out1;
        }

        /// <summary>
        /// Calculates out of plane transverse stregth only across the support  HSS wall
        /// </summary>
        /// <returns></returns>
        protected double? GetSupportWallStrengthDueToOutOfPlaneToTransverseLoad()
        {
            if (Math.Abs(m_loads.AmplifiedAxial()) < DesignTolerances.Force)
                return null;

            // Only rectangular HSS with a width defined for this joint type is checked; round HSS
            // returns null.
            if (m_supportInfo.Shape != SectionShapes.HSS_RECT)
                return null;

            if (!GetHollowSectionWidth().HasValue)
                return null;

            double PlateTp = PlateThickness;

            // ninimum thickness of the branch connecting member is larger than or equal to 1/24 of the hollow section width
            double HSSRectWidth = GetHollowSectionWidth().Value;
            // This is the same e1/e2 split as for the web, measured across the HSS width.
            double e1 = (HSSRectWidth - PlateTp) / 2 + m_beamInfo.HorizontalEccentricity;
            double e2 = (HSSRectWidth - PlateTp) / 2 - m_beamInfo.HorizontalEccentricity;
            // Qf is not considered when an AST Branch is connected to a main member
            double Fcrm = m_designCode.GetAvailableStressForHSSChordPlastification(m_supportInfo.Fy);
            double Qf = m_designCode.HSSChordStressInteractionParameterQf(m_supportInfo.Shape, m_loads.ColumnAxial(), GetMomentAccordingToCurrentAxis(),
                                                                          m_supportInfo.Area, Fcrm,
                                                                          IsMinorAxis() ? m_supportInfo.Syy : m_supportInfo.Sxx);

            double? out1 = m_designCode.HSSWallPlateStrengthSubjectedToOutOfPlaneTransverseLoad(m_supportInfo.HSSThickness, m_supportInfo.Fy, e1, e2, HSSRectWidth,
                                                                                              GetSinglePlateLength(), Qf);
            if (m_designParameters.IsColumnEnd && out1 != null)
                return m_designCode.PlateStrengthSubjectedToOutOfPlaneTransverseLoadReducedByColumnEndCondition(out1.Value);
            return out1;
        }
        #endregion

        #region Checks

        /// <summary>
        /// Constrains for beam vertical edge distance
        /// </summary>
        protected SmallDimensionCheckConstrains CheckShearPlateBeamLeV()
        {
            return new SmallDimensionCheckConstrains(m_plateInfo.LeV, m_designCode.GetMinLeV(m_boltInfo.Bolt, m_plateInfo.HoleType, m_designParameters.ShearedEdges, m_plateInfo.SlotDirection));
        }

        /// <summary>
        /// Constrains for plate horizontal edge distance
        /// </summary>
        protected virtual SmallDimensionCheckConstrains CheckShearPlateLeH()
        {
            return new SmallDimensionCheckConstrains(m_plateInfo.LeH, m_designCode.GetMinShearPlateLeH(m_boltInfo.Diameter));
        }

        /// <summary>
        /// Constrains for plate horizontal edge distance for like extended connection
        /// </summary>
        protected SmallDimensionCheckConstrains CheckLikeExtendedShearPlateLeH()
        {
            return new SmallDimensionCheckConstrains(m_plateInfo.LeH, m_designCode.GetMinLeH(m_boltInfo.Bolt, m_plateInfo.HoleType, m_designParameters.ShearedEdges, m_plateInfo.SlotDirection));
        }

        /// <summary>
        /// Constrains for beam vertical spacing
        /// </summary>
        protected SmallDimensionCheckConstrains CheckShearPlateBeamSpaV()
        {
            return new SmallDimensionCheckConstrains(m_boltInfo.LongitudinalSpacing, m_designCode.GetRecommendedSpacing(m_boltInfo.Diameter), m_designCode.GetMaximumBoltSpacing(m_designParameters.IsCorrosionExposed, Math.Min(!m_plateInfo.IsConnectedToGussetPlate ? m_beamInfo.tw : m_beamInfo.SupportingMemberThickness, m_plateTp)));
        }

        /// <summary>
        /// Constrains for beam horizontal spacing
        /// </summary>
        protected SmallDimensionCheckConstrains CheckShearPlateBeamSpaH()
        {
            return new SmallDimensionCheckConstrains(m_boltInfo.TransverseSpacing, m_designCode.GetRecommendedSpacing(m_boltInfo.Diameter), m_designCode.GetMaximumBoltSpacing(m_designParameters.IsCorrosionExposed, Math.Min(!m_plateInfo.IsConnectedToGussetPlate ? m_beamInfo.tw : m_beamInfo.SupportingMemberThickness, m_plateTp)));
        }

        /// <summary>
        /// Constrains for bolt eccentricity when manual mode is used
        /// </summary>
        protected SmallDimensionCheckConstrains CheckManualConfigurationBoltsEccentricity()
        {
            return new SmallDimensionCheckConstrains(ManualBoltEccentricity, m_designCode.RecommendedBoltEccentricityForSinglePlateManualConfiguration(m_boltsColumns,m_boltInfo.TransverseSpacing,m_plateInfo.DistanceFirstBoltsLineToPlateEdge));
        }

        /// <summary>
        /// Constrains for support weld size
        /// </summary>
        protected IntegerCheckConstrains CheckSupportWeldSize()
        {
            return new IntegerCheckConstrains(m_supportWeldD, m_designCode.RecommendedSinglePlateWeldSize(m_plateTp));
        }



        /// <summary>
        /// Constrains for shear plate thickness
        /// </summary>
        protected virtual SmallDimensionCheckConstrains CheckShearPlateThickness()
        {
            return new SmallDimensionCheckConstrains(m_plateTp, null, m_designCode.GetMaxThicknessForShearPlate(m_boltInfo.Bolt));
        }

        /// <summary>
        /// Constrains for shear plate thickness for connection to hss
        /// </summary>
        protected SmallDimensionCheckConstrains CheckShearPlateThicknessForHSSSupport()
        {
            return new SmallDimensionCheckConstrains(m_plateTp, null, m_designCode.GetMaxThicknessForShearPlateToPrecludeWallPunching(m_supportInfo.Fu,m_plateInfo.Fy,m_supportInfo.HSSThickness));
        }

        /// <summary>
        /// Constrains for shear beam length
        /// </summary>
        protected virtual SmallDimensionCheckConstrains CheckShearPlateLength()
        {
            // The maximum plate length is the available web height, which also bounds the row
            // count.
            return new SmallDimensionCheckConstrains(GetSinglePlateLength(), m_designCode.GetShearPlateMinimumLength(!m_plateInfo.IsConnectedToGussetPlate? m_beamInfo.T : m_beamInfo.SupportingMemberDepth), GetAvailableBeamWebHeight());
        }

        /// <summary>
        /// Constrains for shear beam length
        /// </summary>
        protected SmallDimensionCheckConstrains CheckShearPlateLengthWithoutUserLength()
        {
            // The user-length flag is switched off temporarily and always restored in the finally
            // block, even if the check throws.
            bool curValue = m_usePlateUserLength;
            try
            {
                m_usePlateUserLength = false;
                return CheckShearPlateLength();
            }
            finally
            {
                m_usePlateUserLength = curValue;
            }
        }

        /// <summary>
        /// Constrains for beam vertical edge distance
        /// </summary>
        protected SmallDimensionCheckConstrains CheckBeamLeV()
        {
            return new SmallDimensionCheckConstrains(m_beamInfo.VerticalEdgeDistance, m_designCode.GetMinLeV(m_boltInfo.Bolt, m_beamInfo.HoleType, m_designParameters.ShearedEdges, m_beamInfo.SlotDirection));
        }

        /// <summary>
        /// Constrains for beam horizontal edge distance
        /// </summary>
        protected virtual SmallDimensionCheckConstrains CheckBeamLeH()
        {
            double minLeh;
            // bolt configuration is like for am extended single shear plate configuration
            if (VerifyConventionalPlateBehavesLikeExtended())
                minLeh = m_designCode.GetMinLeH(m_boltInfo.Bolt.Diameter, m_designParameters.ShearedEdges,
                                                m_beamInfo.SlotDirection, m_beamInfo.HoleType);
            else
                minLeh = m_designCode.GetMinShearPlateBeamLeH(m_boltInfo.Bolt.Diameter, m_designParameters.ShearedEdges,
                                                m_beamInfo.SlotDirection, m_beamInfo.HoleType);
            return new SmallDimensionCheckConstrains(GetBeamHorizontalEdgeDistance(), minLeh);
        }

        protected SmallDimensionCheckConstrains CheckShearPlateFilletWeldLengthAtSupport()
        {
            return new SmallDimensionCheckConstrains(m_supportWeldInfo.SideWeldLength, m_designCode.MinimumLengthForFilletWelds(GetSupportWeldSize()));
        }

        protected IntegerCheckConstrains CheckBeamWeldSize()
        {
            return new IntegerCheckConstrains(m_beamWeldD,
                                              m_designCode.MinimumDofFilletWelds(
                                                  Math.Min(m_plateTp,
                                                           !m_plateInfo.IsConnectedToGussetPlate
                                                               ? m_beamInfo.tw
                                                               : m_beamInfo.SupportingMemberThickness)),
                                              m_designCode.MaximumDofFilletWelds(
                                                  Math.Min(m_plateTp,
                                                           !m_plateInfo.IsConnectedToGussetPlate
                                                               ? m_beamInfo.tw
                                                               : m_beamInfo.SupportingMemberThickness)));
        }

        protected SmallDimensionCheckConstrains CheckSupportMaterialFy()
        {
            return new SmallDimensionCheckConstrains(m_supportInfo.Fy, null, m_designCode.GetMaximumHSSYieldStressForDuctility(GetProperApplicabilityLimitsToReportForLastDesignCode()));
        }

        protected SmallDimensionCheckConstrains CheckSupportMaterialFyFuRatio()
        {
            return new SmallDimensionCheckConstrains(m_designCode.GetHSSYieldStressToTensileStressRatio(m_supportInfo.Fy, m_supportInfo.Fu), null, m_designCode.GetHSSYieldStressToTensileStressLimitingRatio(GetSupportDuctilityRatioApplies()));
        }

        protected SmallDimensionCheckConstrains CheckDiameterToThicknessRatioAxialLoad()
        {
            // These ratio and end-distance checks apply only to round HSS and return null
            // otherwise.
            if (m_supportInfo.Shape != SectionShapes.Circular)
                return null;

            return new SmallDimensionCheckConstrains(m_designCode.HSSDiameterToThicknessRatio(m_supportInfo.HSSCirDiameter, m_supportInfo.HSSThickness), null,
                                              m_designCode.HSSWithBranchPlateDiameterToThicknessMaximumRatioAxialLoad(m_designParameters.HasOppositeConnectionOnWeb));
        }

        protected SmallDimensionCheckConstrains CheckDiameterToThicknessRatioShearLoad()
        {
            if (m_supportInfo.Shape != SectionShapes.Circular)
                return null;
            
            return new SmallDimensionCheckConstrains(m_designCode.HSSDiameterToThicknessRatio(m_supportInfo.HSSCirDiameter, m_supportInfo.HSSThickness), null,
                                              m_designCode.HSSWithBranchPlateDiameterToThicknessMaximumRatioShearLoad(m_supportInfo.Fy, m_supportInfo.E));
        }

        protected SmallDimensionCheckConstrains CheckEndDistanceForRoundHSSWithLongitudinalPlate()
        {
            if (m_supportInfo.Shape != SectionShapes.Circular)
                return null;

            var endDistance = m_designCode.RoundHSSWithBranchPlateMinimumDistanceToEnd(m_supportInfo.HSSCirDiameter,
                                                                               PlateThickness);
            // A null end distance from the code means no limit, so no check is reported.
            if (!endDistance.HasValue)
                return null;

            return new SmallDimensionCheckConstrains(m_plateInfo.DistTopEdge, endDistance);
        }

        protected SmallDimensionCheckConstrains CheckEndDistanceForRectangularHSSWithLongitudinalPlate()
        {
            if (m_supportInfo.Shape != SectionShapes.HSS_RECT)
                return null;

            var endDistance = m_designCode.RectangularHSSWithBranchPlateMinimumDistanceToEnd(SupportWidth(),
                                                                               PlateThickness);
            if (!endDistance.HasValue)
                return null;

            return new SmallDimensionCheckConstrains(m_plateInfo.DistTopEdge, endDistance);
        }

        protected IntegerCheckConstrains CheckBeamBoltRows()
        {
            return new IntegerCheckConstrains(BoltRows, GetMinimumNumberOfBoltRows(), GetMaximumNumberOfBoltRows());
        }

        /// <summary>
        /// Check bolt rows when front of beam web has to be attached to support through gusset plates, like for the 
        /// end plate moment connection with top haunch
        /// </summary>
        /// <returns></returns>
        protected IntegerCheckConstrains CheckBoltRowsAtInterfaceToGusset()
        {
            return new IntegerCheckConstrains(BoltRows, GetMinimumNumberOfBoltRows(), GetMaximumNumberOfBoltRowsInInterfaceAttachedToGusset());
        }

        protected IntegerCheckConstrains CheckBeamBoltColumns()
        {
            return new IntegerCheckConstrains(BoltColumns, GetMinimumNumberOfBoltCols(), GetMaximumNumberOfBoltCols());
        }

        //Checks a particular thickness
        private double MaxThicknessForShearPlate()
        {
            return m_designCode.GetMaxThicknessForShearPlate(m_boltInfo.Bolt);
        }

        protected bool IsThicknessBelowMaximum(double Thickness)
        {
            // The tolerance is added to the limit, so a thickness equal to the maximum within
            // rounding counts as below it.
            return Thickness < MaxThicknessForShearPlate() + MathEx.ZERO;
        }

        private bool CheckThicknessForSkewedBeam()
        {
            if (Math.Abs(m_beamInfo.SkewAngle) > MathEx.ZERO)
                if (!m_plateInfo.BeveledEdge)
                    return true;
            return false;
        }
        private bool CheckEitherThickness()
        {
            // The result is true when the connected web thickness is below the shear-plate
            // maximum, or when the plate itself is at or above that maximum.
            return IsThicknessBelowMaximum(!m_plateInfo.IsConnectedToGussetPlate ? m_beamInfo.tw : m_beamInfo.SupportingMemberThickness) || 
                !IsThicknessBelowMaximum(m_plateTp);
        }

        /// <summary>
        /// Constrain value for beam required thickness
        /// </summary>
        protected SmallDimensionCheckConstrains CheckBeamMaxThickness()
        {
            // The skew angle is converted with DegToRad before Math.Sin, as in other code.
            var maxThickness = m_designCode.GetMaxThicknessForSkewedShearPlate(Math.Sin(m_beamInfo.SkewAngle.DegToRad()));
            if (CheckEitherThickness())
            {
                // The skewed-plate limit is tightened to the general shear-plate maximum when
                // CheckEitherThickness holds.
                maxThickness = Math.Min(maxThickness, MaxThicknessForShearPlate());
            }
            return new SmallDimensionCheckConstrains(!m_plateInfo.IsConnectedToGussetPlate ? m_beamInfo.tw : m_beamInfo.SupportingMemberThickness, null, maxThickness);
        }
        /// <summary>
        /// Constrains for support minimum thickness
        /// </summary>
        protected SmallDimensionCheckConstrains CheckSupportMinThickness()
        {
            double supportThickness = GetSupportConnectedThickness();
            double? supportLimitThickness = null;
            switch (m_supportInfo.Shape)
            {
                case SectionShapes.HSS_RECT:
                    // The support limit is defined only for HSS shapes. Other shapes give a null
                    // limit, so there is no minimum.
                    supportLimitThickness = m_designCode.SupportHSSRectangularLimitThickness(SupportWidth(),supportThickness,m_supportInfo.Fy,m_supportInfo.E);
                    break;
                case SectionShapes.Circular:
                    supportLimitThickness = m_designCode.SupportHSSCircularLimitThickness(m_supportInfo.D, m_supportInfo.Fy, m_supportInfo.E);
                    break;
                default:
                    break;
            }

            return new SmallDimensionCheckConstrains(supportThickness, supportLimitThickness);
        }
        #endregion Limit States

        #region Methods implemented by concrete design of interest (virtual due to optimization)

        /// <summary>
        /// Optimizes the number of columns of bolts location along plate 
        /// </summary>
        /// <remarks>
        /// 1. finds minima of available internal bolt groups eccentricity calc methods (pex defines method)
        /// 2. finds available (current) and minC reqd bolt eccentricity based on that method
        /// 3. if avble < minimum OR avble - minimum > 0.5 in, calculate num cols needed based on spacing and required pitch
        /// </remarks>
        protected virtual void OptimizeShearPlateBeamNcol()
        {
        }
        
        /// <summary>
        /// Optimizes the backing beam weld
        /// </summary>
        protected virtual void OptimizeShearPlateBeamWeld()
        {
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// updates values of not optimizable yet geometric parameters
        /// </summary>
        protected void OptimizationUpdate()
        {
            // Manual eccentricity is recomputed from the current columns and spacing, overwriting
            // the value entered by the user.
            if (m_plateInfo.EccentricityCalcMethod == SinglePlateEccentricityCalcMethod.Manual)
                ManualBoltEccentricity =
                    m_designCode.RecommendedBoltEccentricityForSinglePlateManualConfiguration(
                        BoltColumns, m_boltInfo.TransverseSpacing, 
                        m_plateInfo.DistanceFirstBoltsLineToPlateEdge);
        }

        protected void ReportGeometryBeamSide()
        {
            if (m_plateInfo.BeamSideConnectionType == ConnectionTypes.Bolted)
            {
                m_designer.ReportBegin(EParagraphType.GeometryCheck, GetBeamSideReportTitle());
                try
                {
                    // Shear plate does not have vertical edge distance
                    if (m_jointType != JointType.BeamSplice)
                        m_designer.ReportCheck(LanguageReport.VerticalEdgeDistance, CheckBeamLeV, DataType.LengthDisplay);

                    m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckBeamLeH, DataType.LengthDisplay);
                }
                finally
                {
                    // ReportEnd always pairs with ReportBegin, even when a check throws.
                    m_designer.ReportEnd();
                }
            }
        }

        #endregion Protected Methods

        #region Construction/Destruction
        public SinglePlateBaseDesignAISC(IDesignLoadsShearConnectionsAISC Loads, ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer, TDesignCodeAISC DesignCodeAISC, DesignParametersAISC DesignParameters, JointType jointType, BeamDesignInfo beamInfo, SupportDesignInfo supportInfo, SinglePlateDesignInfo plateInfo, CopedDesignInfo copeInfo, WeldDesignInfo supportWeldInfo, WeldDesignInfo beamWeldInfo, BoltGroupDesignInfo boltInfo, OptimizableDesignInfo optimizableInfo, bool isBeamEndInsideSupport, bool hasMomentConnection)
        {
            m_loads = Loads;
            m_designer = Designer;
            m_optimizer = Optimizer;
            m_designCode = DesignCodeAISC;
            m_designParameters = DesignParameters;
            m_jointType = jointType;

            m_beamInfo = beamInfo;
            m_supportInfo = supportInfo;
            m_plateInfo = plateInfo;
            m_copeInfo = copeInfo;
            m_supportWeldInfo = supportWeldInfo;
            m_beamWeldInfo = beamWeldInfo;
            m_boltInfo = boltInfo;

            //optimizable values
            m_supportWeldD = optimizableInfo.SupportWeldD;
            m_beamWeldD = optimizableInfo.BeamWeldD;
            m_boltsRows = optimizableInfo.BoltRows;
            m_boltsColumns = optimizableInfo.BoltColumns;
            m_plateTp = optimizableInfo.PlateTp;
            // The initial manual eccentricity comes from the plate data until an optimization
            // replaces it.
            ManualBoltEccentricity = m_plateInfo.BoltsEccentricity;

            m_isBeamEndInsideSupport = isBeamEndInsideSupport;
            m_hasMomentConnection = hasMomentConnection;
        }

        /// <summary>
        /// Updates manual eccentricity if eccentricity calc methos is Manual
        /// </summary>
        private void UpdateManualEccentricity()
        {
            if (m_plateInfo.EccentricityCalcMethod == SinglePlateEccentricityCalcMethod.Manual)
                ManualBoltEccentricity = m_designCode.RecommendedBoltEccentricityForSinglePlateManualConfiguration(BoltColumns,m_boltInfo.TransverseSpacing,m_plateInfo.DistanceFirstBoltsLineToPlateEdge);
        }

        #endregion
    }
}
