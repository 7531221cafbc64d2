/*
 * Designs a flange cover plate beam splice through one wrapped FlangeCoverPlateDesign built from
 * the loads, bolt group, plate, member and joint data. The wrapped design is seeded with one bolt
 * row count and the top and bottom plate thicknesses. Each plate's total length is derived from
 * the row count, the longitudinal spacing, an edge distance and the extreme bolt spacing. Optimize
 * hands the wrapped design a callback that recomputes both lengths, then runs the shared
 * optimizer. Report prints the design code and, when loads are present, a template report of the
 * wrapped design. Two readonly structs carry the plate geometry and the optimizable starting
 * values.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.LanguageStrings;

namespace ENConnectionDesign.EN1993_05.Design.FlangeCoverPlate
{
    /// <summary>
    /// Forwards optimization and reporting to m_symmetricDesign. Its public thicknesses and row
    /// count are read straight from that object, so they reflect whatever was last set there.
    /// </summary>
    internal class FlangeCoverPlateBSDesign : IDesign, IOptimizationNotification
    {
        private readonly Loads.MemberDesignLoadsMomentConnectionsEN m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;

        private readonly DesignCodeEN m_designCode;

        /// <summary>
        /// The one design object this wrapper delegates to. Its BoltsRows, thicknesses and plate
        /// lengths are the live state that both optimization and the report read.
        /// </summary>
        private readonly FlangeCoverPlateDesign m_symmetricDesign;

        private readonly FlangePlateDesignInfo m_flangePlate;
        private readonly BoltGroupDesignInfo m_boltGroup;
        private readonly FlangeSpliceJointAdditionalInfo m_jointAdditional;

        #region Private Methods

        /// <summary>
        /// The bracket counts (rows - 1) spacings plus one edge distance, which is doubled before
        /// the extreme bolt spacing is added once. With 3 rows, 75 spacing, 40 edge distance and
        /// 100 extreme spacing: 2 * (2 * 75 + 40) + 100 = 480. A single row gives 2 * 40 + 100 =
        /// 180.
        /// </summary>
        private double GetTotalFlangePlateLength(int rows, double spaLong, double Lev, double extremeSpacing)
        {
            return 2 * ((rows - 1) * spaLong + Lev) + extremeSpacing;
        }

        /// <summary>
        /// Uses the row count currently held by the wrapped design, so the result moves whenever
        /// BoltsRows there changes.
        /// </summary>
        private double GetTopFlangePlateLength()
        {
            return GetTotalFlangePlateLength(BoltsRows, m_boltGroup.LongitudinalSpacing,
                                             m_flangePlate.TopFlangeLongitEdgeDistance,
                                             m_jointAdditional.TopExtremeBoltsSpacing);
        }

        private double GetBottomFlangePlateLength()
        {
            return GetTotalFlangePlateLength(BoltsRows, m_boltGroup.LongitudinalSpacing,
                                             m_flangePlate.BottomFlangeLongitEdgeDistance,
                                             m_jointAdditional.BottomExtremeBoltsSpacing);
        }

        /// <summary>
        /// Callback passed to OptimizeBoltRows. It repeats the top and bottom length calculations,
        /// so the wrapped design's plate lengths are recomputed from the current BoltsRows instead
        /// of keeping the values set in the constructor.
        /// </summary>
        private void OptimizationSynchronizerHandler()
        {
            m_symmetricDesign.TopFlangePlateTotalLength = GetTotalFlangePlateLength(BoltsRows,
                                                                                    m_boltGroup.LongitudinalSpacing,
                                                                                    m_flangePlate.TopFlangeLongitEdgeDistance,
                                                                                    m_jointAdditional.TopExtremeBoltsSpacing);

            m_symmetricDesign.BottomFlangePlateTotalLength = GetTotalFlangePlateLength(BoltsRows,
                                                                                       m_boltGroup.LongitudinalSpacing,
                                                                                       m_flangePlate.BottomFlangeLongitEdgeDistance,
                                                                                       m_jointAdditional.BottomExtremeBoltsSpacing);
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Stores the inputs that later length and report calls need, then builds and seeds the
        /// wrapped design.
        /// </summary>
        public FlangeCoverPlateBSDesign(Loads.MemberDesignLoadsMomentConnectionsEN loads, ConnectionDesigner designer,
                                        SteelFrameConnectionOptimizer optimizer, DesignCodeEN designCode, BoltGroupDesignInfo boltGroup, FlangePlateDesignInfo flangePlate, MemberSpliceDesignInfo member,
                                        WeakerMemberDesignInfo weakerMember, FlangeSpliceJointAdditionalInfo jointAdditional, FlangeCoverPlateOptimizableDesignInfo optimizableParameters, DesignParametersEN designParameters)
        {
            m_designer = designer;
            m_loads = loads;
            m_designCode = designCode;
            m_optimizer = optimizer;
            m_boltGroup = boltGroup;
            m_flangePlate = flangePlate;
            m_jointAdditional = jointAdditional;

            // Passes the same loads, designer, optimizer and design code, plus 0 and
            // JointType.BeamSplice, so the wrapped design works with this object's optimizer.
            m_symmetricDesign = new FlangeCoverPlateDesign(loads, designer, optimizer, designCode, boltGroup, flangePlate,
                                                           member, weakerMember, jointAdditional, designParameters, 0,
                                                           JointType.BeamSplice);

            // Bolt rows come from LeftBoltsRows. They must be set before the lengths below,
            // because GetTopFlangePlateLength and GetBottomFlangePlateLength read BoltsRows back
            // from the wrapped design.
            m_symmetricDesign.BoltsRows = optimizableParameters.LeftBoltsRows;

            m_symmetricDesign.TopPlateThickness = optimizableParameters.TopPlateThickness;
            m_symmetricDesign.BottomPlateThickness = optimizableParameters.BottomPlateThickness;

            m_symmetricDesign.TopFlangePlateTotalLength = GetTopFlangePlateLength();
            m_symmetricDesign.BottomFlangePlateTotalLength = GetBottomFlangePlateLength();
        }

        #endregion

        #region IDesignCode Members

        public double TopPlateThickness { get { return m_symmetricDesign.TopPlateThickness; } }
        public double BottomPlateThickness { get { return m_symmetricDesign.BottomPlateThickness; } }
        public int BoltsRows { get { return m_symmetricDesign.BoltsRows; } }

        #endregion

        #region Implementation of IOptimization

        public AfterOptimizationEvent AfterOptimization { get; set; }

        /// <summary>
        /// Only the bolt row step receives the synchronizer callback, so plate lengths follow the
        /// row count, while the two thickness steps take none. m_optimizer.Run comes last, after
        /// all three calls on the wrapped design.
        /// </summary>
        public void Optimize()
        {
            m_symmetricDesign.OptimizeBoltRows(OptimizationSynchronizerHandler);
            m_symmetricDesign.OptimizeTopPlateThickness();
            m_symmetricDesign.OptimizeBottomPlateThickness();

            m_optimizer.Run();
        }
        #endregion

        #region Implementation of IDesign

        /// <summary>
        /// The design code line and a blank line are always written. When m_loads is null the
        /// method stops there. Otherwise a DesignTemplate over the wrapped design and the loads'
        /// DataTable writes the rest.
        /// </summary>
        public void Report()
        {
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(String.Empty);

            if (m_loads == null) return;

            var report = new DesignTemplate(m_designer, m_symmetricDesign, new EquationNomenclature(),
                                            m_loads.DataTable);

            report.Report();
        }
        #endregion
    }

    /// <summary>
    /// Flange plate inputs with separate top and bottom values for the transverse, longitudinal and
    /// internal edge distances, the distance to the beam edge, hole type and slot direction. The
    /// longitudinal edge distances feed the plate length formula in FlangeCoverPlateBSDesign.
    /// </summary>
    internal struct FlangePlateDesignInfo
    {
        #region Fields

        private readonly Material m_material;

        private readonly double m_topFlangeTransvEdgeDistance;
        private readonly double m_bottomFlangeTransvEdgeDistance;
        private readonly double m_topFlangeLongitEdgeDistance;
        private readonly double m_bottomFlangeLongitEdgeDistance;
        private readonly double m_topFlangeDistanceToBeamEdge;
        private readonly double m_bottomFlangeDistanceToBeamEdge;
        private readonly double m_topInternalEdgeDistance;
        private readonly double m_bottomInternalEdgeDistance;

        private readonly HoleTypes m_topHoleType;
        private readonly SlotDirection m_topSlotDirection;

        private readonly HoleTypes m_bottomHoleType;
        private readonly SlotDirection m_bottomSlotDirection;

        private readonly bool m_considerInteriorPlate;

        #endregion

        #region Constructors

        public FlangePlateDesignInfo(Material material,

            double topFlangeTransvEdgeDistance, double bottomFlangeTransvEdgeDistance,
            double topFlangeLongitEdgeDistance, double bottomFlangeLongitEdgeDistance,
            double topFlangeDistanceToBeamEdge, double bottomFlangeDistanceToBeamEdge,
            double topInternalEdgeDistance, double bottomInternalEdgeDistance,

            HoleTypes topHoleType, SlotDirection topSlotDirection,
            HoleTypes bottomHoleType, SlotDirection bottomSlotDirection,

            bool considerInteriorPlate)
        {
            m_material = material;
            m_topFlangeTransvEdgeDistance = topFlangeTransvEdgeDistance;
            m_bottomFlangeTransvEdgeDistance = bottomFlangeTransvEdgeDistance;
            m_topFlangeLongitEdgeDistance = topFlangeLongitEdgeDistance;
            m_bottomFlangeLongitEdgeDistance = bottomFlangeLongitEdgeDistance;
            m_topFlangeDistanceToBeamEdge = topFlangeDistanceToBeamEdge;
            m_bottomFlangeDistanceToBeamEdge = bottomFlangeDistanceToBeamEdge;
            m_topInternalEdgeDistance = topInternalEdgeDistance;
            m_bottomInternalEdgeDistance = bottomInternalEdgeDistance;

            m_topHoleType = topHoleType;
            m_topSlotDirection = topSlotDirection;

            m_bottomHoleType = bottomHoleType;
            m_bottomSlotDirection = bottomSlotDirection;

            m_considerInteriorPlate = considerInteriorPlate;
        }

        #endregion

        #region Implementation of IDesignPlate

        /// <summary>
        /// Yield strength and elastic modulus are read from the stored material on each access.
        /// </summary>
        public double fyn { get { return m_material.Fy; } }

        public double E { get { return m_material.E; } }

        public double TopFlangeTransvEdgeDistance { get { return m_topFlangeTransvEdgeDistance; } }
        public double BottomFlangeTransvEdgeDistance { get { return m_bottomFlangeTransvEdgeDistance; } }

        public double TopFlangeLongitEdgeDistance { get { return m_topFlangeLongitEdgeDistance; } }
        public double BottomFlangeLongitEdgeDistance { get { return m_bottomFlangeLongitEdgeDistance; } }

        public double TopFlangeDistanceToBeamEdge { get { return m_topFlangeDistanceToBeamEdge; } }
        public double BottomFlangeDistanceToBeamEdge { get { return m_bottomFlangeDistanceToBeamEdge; } }

        public double TopInternalEdgeDistance { get { return m_topInternalEdgeDistance; } }
        public double BottomInternalEdgeDistance { get { return m_bottomInternalEdgeDistance; } }

        public HoleTypes TopHoleType { get { return m_topHoleType; } }
        public SlotDirection TopSlotDirection { get { return m_topSlotDirection; } }

        public HoleTypes BottomHoleType { get { return m_bottomHoleType; } }
        public SlotDirection BottomSlotDirection { get { return m_bottomSlotDirection; } }

        public bool ConsiderInteriorPlate { get { return m_considerInteriorPlate; } }
        #endregion
    }

    /// <summary>
    /// Starting values for the optimized quantities: a thickness for each plate and a bolt row
    /// count for each side. FlangeCoverPlateBSDesign seeds its wrapped design from these.
    /// </summary>
    internal struct FlangeCoverPlateOptimizableDesignInfo
    {
        #region Fields

        private readonly double m_topPlateThickness;
        private readonly double m_bottomPlateThickness;

        private readonly int m_leftBoltsRows;
        private readonly int m_rightBoltsRows;
        #endregion

        #region Constructors

        /// <summary>
        /// Values are stored as given, with no checks, so zero or negative thicknesses and row
        /// counts reach the design that reads them.
        /// </summary>
        public FlangeCoverPlateOptimizableDesignInfo(double topPlateThickness, double bottomPlateThickness, int leftBoltsRows, int rightBoltsRows)
        {
            m_topPlateThickness = topPlateThickness;
            m_bottomPlateThickness = bottomPlateThickness;
            m_leftBoltsRows = leftBoltsRows;
            m_rightBoltsRows = rightBoltsRows;
        }
        #endregion

        #region Implementation of IOptimizableDesignPlate

        public double TopPlateThickness { get { return m_topPlateThickness; } }
        public double BottomPlateThickness { get { return m_bottomPlateThickness; } }
        public int LeftBoltsRows { get { return m_leftBoltsRows; } }
        public int RightBoltsRows { get { return m_rightBoltsRows; } }

        #endregion
    }
}
