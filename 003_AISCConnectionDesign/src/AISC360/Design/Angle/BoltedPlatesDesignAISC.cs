/*
 * Computes and reports the AISC design capacities of one bolted plate, such as an angle leg,
 * together with its bolt group and the part it is bolted to. Each check is a private getter that
 * gathers geometry, material and load data and passes it to the m_designCode formulas. Each getter
 * is wrapped by a Report method that hands it, with a load delegate, to m_designer. Public Report
 * methods run groups of these checks at once, while Fill methods only register the wrappers with a
 * CapacityInfo so they run later. The configuration calls HasDoubleConnector,
 * AddBoltTransversalEccentricity and HasOppositeConnection, and the settable LongitudinalRows,
 * PlateThickness and PlateWidth, are read again on every evaluation, so they must be set before
 * any check runs.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using System;
using System.Linq;
using AISCConnectionDesign.AISC360.DesignCode;
using SteelFrameConnectionElements;
using AISCConnectionDesign.Loads;
using AISCConnectionDesign.LanguageStrings;
using General.Core;
using MathExtensions;

namespace AISCConnectionDesign.AISC360.Design.Angle
{
    /// <summary>
    /// Has three groups of checks. The support-side group is reported with an eccentric bolt line
    /// and prying. The beam-side group covers shear plus axial load. The attached group uses a
    /// fixed connector factor of 1.0 or the opposite-connection factor.
    /// </summary>
    public class BoltedPlatesDesignAISC
    {
        /// <summary>
        /// Receives every capacity and geometry check through ReportCapacity and ReportCheck.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        private readonly DesignParametersAISC m_designParameters;
        private readonly TDesignCodeAISC m_designCode;
        private readonly SupportBeamDesignLoadsShearConnectionsAISC m_loads;
        /// <summary>
        /// Passed unchanged to every ReportCapacity call, so all results from this instance are
        /// filed under the same location.
        /// </summary>
        private readonly int m_location;
        private readonly BoltGroupDesignInfo m_bolts;
        private readonly BoltedPlateInfo m_plate;
        /// <summary>
        /// Thickness of the part the plate is bolted to. Only its minimum with PlateThickness is
        /// used, to limit the maximum bolt spacing.
        /// </summary>
        private readonly double m_connectedPlateThickness;
        private readonly HoleTypes m_connectedPlateHoleType;
        /// <summary>
        /// Set only through AddBoltTransversalEccentricity and zero until then. Half of it is added
        /// to the support-side eccentricity and to the double-connector edge distance.
        /// </summary>
        private double m_separationBetweenDoubleConnectors;
        /// <summary>
        /// When true, capacities are multiplied by two connectors, the support eccentricity becomes
        /// zero, and the shear-flexural checks are skipped.
        /// </summary>
        private bool m_isDoubleConnector;
        /// <summary>
        /// Only halves the bearing factor used by GetSupportBearingCapacity.
        /// </summary>
        private bool m_hasOpossiteConnection;

        /// <summary>
        /// Each Report wrapper pairs a capacity getter with the load delegate it is compared
        /// against, an integer key and m_location. A getter that returns null yields a capacity
        /// with no value.
        /// </summary>
        private RCapacity ReportAngleSupportBoltCapacity()
        {
            return m_designer.ReportCapacity(GetAngleSupportBoltCapacity, m_loads.AmplifiedRup, 140, m_location);
        }

        private RCapacity ReportAngleSupportShearYielding()
        {
            return m_designer.ReportCapacity(GetAngleSupportShearYielding, m_loads.AmplifiedRup, 154, m_location);
        }

        private RCapacity ReportAngleSupportBearingCapacity()
        {
            return m_designer.ReportCapacity(GetAngleSupportBearingCapacity, m_loads.AmplifiedRup, 136, m_location);
        }

        private RCapacity ReportAngleSupportBlockShearRupture()
        {
            return m_designer.ReportCapacity(GetAngleSupportBlockShearRupture, m_loads.AmplifiedRup, 139, m_location);
        }

        private RCapacity ReportAngleSupportShearFlexuralRupture()
        {
            return m_designer.ReportCapacity(GetAngleSupportShearFlexuralRupture, m_loads.AmplifiedRup, 146, m_location);
        }

        private RCapacity ReportAngleSupportShearFlexuralYielding()
        {
            return m_designer.ReportCapacity(GetAngleSupportShearFlexuralYielding, m_loads.AmplifiedRup, 147, m_location);
        }

        private RCapacity ReportAngleSupportShearRupture()
        {
            return m_designer.ReportCapacity(GetAngleSupportShearRupture, m_loads.AmplifiedRup, 151, m_location);
        }

        /// <summary>
        /// Prying tension is compared against the amplified axial tension and not against shear.
        /// </summary>
        private RCapacity ReportAngleSupportTensionCapacityPryingAction()
        {

            return m_designer.ReportCapacity(GetAngleSupportTensionCapacityPryingAction, m_loads.AmplifiedAxialTension, 125, m_location);
        }

        /// <summary>
        /// Unlike the support-side bolt check, this one is compared against the amplified force
        /// magnitude, because GetAngleBeamBoltCapacity receives zero axial load and only the force
        /// angle.
        /// </summary>
        private RCapacity ReportAngleBeamBoltCapacity()
        {
            return m_designer.ReportCapacity(GetAngleBeamBoltCapacity, m_loads.AmplifiedForceMagnitude, 113, m_location);
        }

        private RCapacity ReportAngleBeamBearingCapacity()
        {
            return m_designer.ReportCapacity(GetAngleBeamBearingCapacity, m_loads.AmplifiedRup, 108, m_location);
        }

        private RCapacity ReportAngleBeamAxialBearingCapacity()
        {
            return m_designer.ReportCapacity(GetAngleBeamAxialBearingCapacity, m_loads.AmplifiedAxialTension, 105, m_location);
        }

        private RCapacity ReportAngleBeamShearYielding()
        {
            return m_designer.ReportCapacity(GetAngleBeamShearYielding, m_loads.AmplifiedRup, 118, m_location);
        }

        private RCapacity ReportAngleBeamShearRupture()
        {
            return m_designer.ReportCapacity(GetAngleBeamShearRupture, m_loads.AmplifiedRup, 117, m_location);
        }

        private RCapacity ReportAngleBeamBlockShearRupture()
        {
            return m_designer.ReportCapacity(GetAngleBeamBlockShearRupture, m_loads.AmplifiedRup, 110, m_location);
        }

        private RCapacity ReportAngleBeamTearOut()
        {
            return m_designer.ReportCapacity(GetAngleBeamTearOut, m_loads.AmplifiedAxialTension, 107, m_location);
        }

        private RCapacity ReportAngleBeamTensileYielding()
        {
            return m_designer.ReportCapacity(GetAngleBeamTensileYielding, m_loads.AmplifiedAxialTension, 19, m_location);
        }

        private RCapacity ReportAngleBeamTensileRupture()
        {
            return m_designer.ReportCapacity(GetAngleBeamTensileRupture, m_loads.AmplifiedAxialTension, 18, m_location);
        }

        private RCapacity ReportSupportBearingCapacity()
        {
            return m_designer.ReportCapacity(GetSupportBearingCapacity, m_loads.AmplifiedRup, 237, m_location);
        }

        private RCapacity ReportBeamBearingCapacity()
        {
            return m_designer.ReportCapacity(GetBeamBearingCapacity, m_loads.AmplifiedRup, 31, m_location);
        }

        private RCapacity ReportBeamShearYielding()
        {
            return m_designer.ReportCapacity(GetBeamShearYielding, m_loads.AmplifiedRup, 47, m_location);
        }

        private RCapacity ReportBeamShearRupture()
        {
            return m_designer.ReportCapacity(GetBeamShearRupture, m_loads.AmplifiedRup, 46, m_location);
        }

        private RCapacity ReportBeamAxialBearingCapacity()
        {
            return m_designer.ReportCapacity(GetBeamAxialBearingCapacity, m_loads.AmplifiedAxialTension, 28, m_location);
        }

        private RCapacity ReportBeamAxialBlockShear()
        {
            return m_designer.ReportCapacity(GetBeamAxialBlockShear, m_loads.AmplifiedAxialTension, 30, m_location);
        }

        /// <summary>
        /// Minimum transversal edge distance for the bolt diameter, the sheared-edge setting and
        /// the plate's hole and slot. It is shared by the edge-distance check and
        /// CheckEdgeDistances.
        /// </summary>
        private double MinTransversalEdgeDistance()
        {
            return m_designCode.GetMinLeH(m_bolts.Diameter, m_designParameters.ShearedEdges, m_plate.SlotDirection, m_plate.HoleType);
        }

        private SmallDimensionCheckConstrains CheckLongitudinalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(m_plate.LongitudinalEdgeDistance, 
                m_designCode.GetMinLeV(m_bolts.Diameter, m_designParameters.ShearedEdges, m_plate.SlotDirection, m_plate.HoleType), null);
        }

        /// <summary>
        /// There is no upper limit: the maximum passed to SmallDimensionCheckConstrains is null.
        /// </summary>
        private SmallDimensionCheckConstrains CheckTransversalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(m_plate.TransversalEdgeDistance, MinTransversalEdgeDistance(), null);
        }

        /// <summary>
        /// The minimum is the recommended spacing for the bolt diameter. The maximum depends on
        /// corrosion exposure and on the thinner of the two connected parts. For example, with a
        /// plate 0.5 thick and a connected part 0.375 thick, 0.375 is used.
        /// </summary>
        private SmallDimensionCheckConstrains CheckLongitudinalSpacing()
        {
            return new SmallDimensionCheckConstrains(m_bolts.LongitudinalSpacing, m_designCode.GetRecommendedSpacing(m_bolts.Diameter),
                m_designCode.GetMaximumBoltSpacing(m_designParameters.IsCorrosionExposed, Math.Min(PlateThickness, m_connectedPlateThickness)));
        }

        private SmallDimensionCheckConstrains CheckTransversalSpacing()
        {

            return new SmallDimensionCheckConstrains(m_bolts.TransverseSpacing, m_designCode.GetRecommendedSpacing(m_bolts.Diameter),
                m_designCode.GetMaximumBoltSpacing(m_designParameters.IsCorrosionExposed, Math.Min(PlateThickness, m_connectedPlateThickness)));
        }

        /// <summary>
        /// Multiplier applied to most capacities: 2 for a double connector and 1 otherwise.
        /// </summary>
        private int GetConnectorNumber()
        {
            if (m_isDoubleConnector)
                return 2;

            return 1;
        }

        /// <summary>
        /// Distance from the support-side bolt line to the line the load is referenced to, used for
        /// the bolt group C factor.
        /// </summary>
        private double GetSupportBoltEccentricity()
        {
            // Plate width less half the spread of the transverse rows. For example, width 4, two
            // rows at spacing 3: 4 - 1*3/2 = 2.5.
            double eccentricity = PlateWidth - (m_bolts.TransversalRows - 1) * m_bolts.TransverseSpacing / 2.0;
            eccentricity -= GetAngleSupporSideLeH();
            // Continuing the example with edge distance 1.25 and separation 0: 2.5 - 1.25 + 0 =
            // 1.25.
            eccentricity += m_separationBetweenDoubleConnectors / 2.0;

            // A double connector overrides the whole computation above with zero.
            if (m_isDoubleConnector)
                eccentricity = 0;

            return eccentricity;
        }

        /// <summary>
        /// Edge distance on the support side. For a double connector with more than one transverse
        /// position, it is measured from the rows' centre across both plates and the gap between
        /// them.
        /// </summary>
        private double GetAngleSupporSideLeH()
        {
            if (m_isDoubleConnector)
            {
                if (m_bolts.TransverseSpacing > MathEx.ZERO)
                {
                    // For example, width 4, separation 0.5, spacing 3: (8 + 0.5 - 3)/2 = 2.75.
                    // When spacing is zero, the code falls through to the plate's own transversal
                    // edge distance.
                    return (2.0 * PlateWidth + m_separationBetweenDoubleConnectors - m_bolts.TransverseSpacing) / 2.0;
                }
            }

            return m_plate.TransversalEdgeDistance;
        }

        /// <summary>
        /// Available tension per bolt, reduced by the shear the bolts also carry, using the bolt's
        /// shear and tension strengths.
        /// </summary>
        private double GetTensionPerBolt()
        {
            double TF = m_designCode.GetBoltFv(m_bolts.Grade, m_bolts.Threads);
            double TI = m_designCode.GetBoltFt(m_bolts.Grade);

            // The absolute value is taken so the sign of the shear does not affect the
            // interaction. The shear is shared over connector count times TotalBolts.
            return m_designCode.GetAvailableTensionPerBolt(m_bolts.Area, Math.Abs(m_loads.AmplifiedRup()), TF, TI, GetConnectorNumber(), m_bolts.TotalBolts);
        }

        /// <summary>
        /// Prying coefficient for the support-side leg. It uses the support-side edge distance,
        /// which changes for double connectors, and the current tension per bolt.
        /// </summary>
        private double GetPryingCoefficient()
        {
            // Lever arm b, from the bolt line to the face of the leg. For example, width 4, edge
            // 1.25, thickness 0.5: 4 - 1.25 - 0.25 = 2.5.
            double b = PlateWidth - GetAngleSupporSideLeH() - PlateThickness / 2.0;

            return m_designCode.BoltsPryingCoefficient(m_plate.HoleType, m_plate.SlotDirection, m_plate.MaterialFu, PlateThickness, (double)m_bolts.Diameter,
                GetAngleSupporSideLeH(), LongitudinalRows, m_bolts.LongitudinalSpacing, m_plate.LongitudinalEdgeDistance, GetTensionPerBolt(), b);
        }

        /// <summary>
        /// One connector with an opposite connection gives 0.5, and a double connector with one
        /// gives 1. Without an opposite connection it equals the connector number.
        /// </summary>
        private double GetSupportBearingTimesFactor()
        {
            double timesBearing = GetConnectorNumber();

            if (m_hasOpossiteConnection)
                return timesBearing / 2;

            return timesBearing;
        }


        /// <summary>
        /// Passes the amplified axial tension and the force angle with the support eccentricity, so
        /// the bolt group sees combined shear and tension. The final false is fixed for both
        /// support and beam sides.
        /// </summary>
        private double? GetAngleSupportBoltCapacity()
        {
            return m_designCode.BoltGroupShear(m_bolts.Bolt, m_plate.HoleType, m_connectedPlateHoleType, LongitudinalRows,
                m_bolts.TransversalRows, m_bolts.TransverseSpacing, m_bolts.LongitudinalSpacing,
                m_plate.SlotDirection, GetConnectorNumber(), m_loads.AmplifiedAxialTension(), m_loads.AmplifiedForceAngle(),
                GetSupportBoltEccentricity(), false);
        }

        /// <summary>
        /// Tension capacity of all rows times the connector number, using the shear-reduced tension
        /// per bolt. Within this class it has no Report wrapper.
        /// </summary>
        private double GetAngleSupportTensionCapacity()
        {
            return m_designCode.BoltsTensionCapacity(LongitudinalRows, m_bolts.TransversalRows, 
                GetTensionPerBolt(), GetConnectorNumber());
        }

        /// <summary>
        /// Initialised from the bolt group, but settable. Every check, including
        /// CheckMinimumLongitudinalRows, reads the current value.
        /// </summary>
        public int LongitudinalRows { get; set; }

        /// <summary>
        /// Only stores its arguments. Double-connector, separation and opposite-connection settings
        /// start off and are enabled by the methods below.
        /// </summary>
        public BoltedPlatesDesignAISC(ConnectionDesigner designer, DesignParametersAISC designParameters, TDesignCodeAISC designCode,
            SupportBeamDesignLoadsShearConnectionsAISC loads, 
            BoltGroupDesignInfo bolts, BoltedPlateInfo plate, 
            double connectedPlateThickness, HoleTypes connectedPlateHoleType, int location)
        {
            m_designer = designer;
            m_designParameters = designParameters;
            m_designCode = designCode;
            m_loads = loads;
            m_location = location;

            m_bolts = bolts;
            m_plate = plate;
            // These three values are copied once. Later changes to the plate or bolt info objects
            // do not reach them, but setting the properties does.
            LongitudinalRows = m_bolts.LongitudinalRows;
            PlateThickness = m_plate.Thickness;
            PlateWidth = m_plate.Width;
            m_connectedPlateThickness = connectedPlateThickness;
            m_connectedPlateHoleType = connectedPlateHoleType;
        }

        /// <summary>
        /// One-way switch: nothing in the class turns it off again.
        /// </summary>
        public void HasDoubleConnector()
        {
            m_isDoubleConnector = true;
        }

        /// <summary>
        /// Despite its name, this stores the gap between double connectors used in the eccentricity
        /// and edge-distance formulas. A second call replaces the first value.
        /// </summary>
        public void AddBoltTransversalEccentricity(double eccentricity)
        {
            m_separationBetweenDoubleConnectors = eccentricity;
        }

        /// <summary>
        /// One-way switch that halves the support bearing factor.
        /// </summary>
        public void HasOppositeConnection()
        {
            m_hasOpossiteConnection = true;
        }

        #region Geometry

        public void ReportGeometryLongitudinalEdgeDistance()
        {
            m_designer.ReportCheck(LanguageReport.LongitudinalEdgeDistance, CheckLongitudinalEdgeDistance, DataType.Length);
        }

        public void ReportGeometryTransversalEdgeDistance()
        {
            m_designer.ReportCheck(LanguageReport.TransversalEdgeDistance, CheckTransversalEdgeDistance, DataType.Length);
        }

        /// <summary>
        /// The transversal spacing check runs only when there is more than one transversal row,
        /// since with a single row the spacing has no meaning.
        /// </summary>
        public void ReportGeometryFull()
        {
            ReportGeometryLongitudinalEdgeDistance();
            ReportGeometryTransversalEdgeDistance();
            m_designer.ReportCheck(LanguageReport.LongitudinalBoltSpacing, CheckLongitudinalSpacing, DataType.Length);

            if (m_bolts.TransversalRows > 1)
                m_designer.ReportCheck(LanguageReport.TransversalBoltSpacing, CheckTransversalSpacing, DataType.Length);
        }

        #endregion

        #region Shear Tension

        /// <summary>
        /// Runs every support-side check at once. The two shear-flexural checks are skipped for
        /// double connectors, where the eccentricity is forced to zero.
        /// </summary>
        public void ReportTensionShearCapacities()
        {
            ReportAngleSupportBoltCapacity();
            ReportAngleSupportBearingCapacity();
            ReportAngleSupportShearYielding();
            ReportAngleSupportShearRupture();
            ReportAngleSupportBlockShearRupture();
            ReportAngleSupportTensionCapacityPryingAction();

            if (!m_isDoubleConnector)
            {
                ReportAngleSupportShearFlexuralYielding();
                ReportAngleSupportShearFlexuralRupture();
            }
        }

        #endregion

        #region Shear

        /// <summary>
        /// Runs every beam-side check. The axial and tensile checks return null, and so report no
        /// value, when their axial load condition is not met.
        /// </summary>
        public void ReportShearCapacities()
        {
            ReportAngleBeamBoltCapacity();
            ReportAngleBeamBearingCapacity();
            ReportAngleBeamShearYielding();
            ReportAngleBeamShearRupture();
            ReportAngleBeamBlockShearRupture();
            ReportAngleBeamAxialBearingCapacity();
            ReportAngleBeamTearOut();
            ReportAngleBeamTensileYielding();
            ReportAngleBeamTensileRupture();
        }
        #endregion

        
        #region Shear Attached


        /// <summary>
        /// The attached-side checks use the opposite-connection factor or 1.0 instead of the
        /// connector number.
        /// </summary>
        public void ReportShearBearingCapacity()
        {
            ReportSupportBearingCapacity();
        }

        /// <summary>
        /// GetBeamShearRupture returns null, so the rupture entry carries no value.
        /// </summary>
        public void ReportShearBeamCapacity()
        {
            ReportBeamBearingCapacity();
            ReportBeamShearYielding();
            ReportBeamShearRupture();
            ReportBeamAxialBearingCapacity();
            ReportBeamAxialBlockShear();
        }

        #endregion

        #region Interface With Design Framework

        /// <summary>
        /// The Fill methods register delegates instead of results, so each check is evaluated when
        /// the CapacityInfo runs it, with the configuration current at that time.
        /// </summary>
        public void FillCapacitiesShearTension(CapacityInfo capacity)
        {
            capacity.AddCapacity(ReportAngleSupportBoltCapacity);
            // Also requires at least GetMinimumNumberOfBoltRows longitudinal rows.
            capacity.AddCheckInteger(CheckMinimumLongitudinalRows);
        }

        public void FillCapacitiesShear(CapacityInfo capacity)
        {
            capacity.AddCapacity(ReportAngleBeamBoltCapacity);
            capacity.AddCapacity(ReportAngleBeamBearingCapacity);
            capacity.AddCheckInteger(CheckMinimumLongitudinalRows);
        }

        public void FillCapacitiesShearAttachment(CapacityInfo capacity)
        {
            capacity.AddCapacity(ReportBeamBearingCapacity);
        }

        /// <summary>
        /// There is no maximum row count: the upper bound passed is null.
        /// </summary>
        private IntegerCheckConstrains CheckMinimumLongitudinalRows()
        {
            return new IntegerCheckConstrains(LongitudinalRows, GetMinimumNumberOfBoltRows(), null);
        }

        private int GetMinimumNumberOfBoltRows()
        {
            return 2;
        }

        /// <summary>
        /// Requires the plate width left after the transversal edge distance to exceed the plate
        /// thickness plus the minimum edge distance. For example, 4 - 1.25 = 2.75 &gt; 0.5 + 1.25 =
        /// 1.75 passes.
        /// </summary>
        private bool CheckEdgeDistances()
        {
            return PlateWidth - m_plate.TransversalEdgeDistance > PlateThickness + MinTransversalEdgeDistance();
        }


        /// <summary>
        /// Registers the support-side checks that depend on plate thickness, led by the
        /// edge-distance check. As in ReportTensionShearCapacities, the flexural checks are left
        /// out for double connectors.
        /// </summary>
        public void FillCapacitiesForThicknessShearTension(CapacityInfo capacity)
        {
            capacity.AddCheckBoolean(CheckEdgeDistances);

            capacity.AddCapacity(ReportAngleSupportBearingCapacity);
            capacity.AddCapacity(ReportAngleSupportShearYielding);
            capacity.AddCapacity(ReportAngleSupportBlockShearRupture);

            if (!m_isDoubleConnector)
            {
                capacity.AddCapacity(ReportAngleSupportShearFlexuralRupture);
                capacity.AddCapacity(ReportAngleSupportShearFlexuralYielding);
            }

            capacity.AddCapacity(ReportAngleSupportShearRupture);
        }

        /// <summary>
        /// Beam-side thickness checks. Tensile rupture and bolt checks are not included in this
        /// list.
        /// </summary>
        public void FillCapacitiesForThicknessShear(CapacityInfo capacity)
        {
            capacity.AddCapacity(ReportAngleBeamShearYielding);
            capacity.AddCapacity(ReportAngleBeamShearRupture);
            capacity.AddCapacity(ReportAngleBeamBlockShearRupture);
            capacity.AddCapacity(ReportAngleBeamTearOut);
            capacity.AddCapacity(ReportAngleBeamAxialBearingCapacity);
            capacity.AddCapacity(ReportAngleBeamTensileYielding);
        }
        #endregion

        #region Angle Shear Tension

        /// <summary>
        /// Read by almost every check, so changing it re-sizes every thickness-dependent capacity.
        /// </summary>
        public double PlateThickness { get; set; }
        public double PlateWidth 
        { 
            get { return m_plateWidth; }
            set { m_plateWidth = value; }
        }

        private double m_plateWidth;

        /// <summary>
        /// Gross shear yielding over the plate length and thickness, times the connector number.
        /// </summary>
        private double? GetAngleSupportShearYielding()
        {
            return m_designCode.ShearYielding(m_plate.MaterialFy, PlateThickness, m_plate.Length, GetConnectorNumber());
        }

        private double? GetAngleSupportShearRupture()
        {
            return m_designCode.ShearRupture(ConnectionTypes.Bolted, m_bolts.Bolt, m_plate.HoleType, m_plate.SlotDirection, m_plate.Length, PlateWidth, PlateThickness, m_plate.MaterialFu,
                m_bolts.TransversalRows, LongitudinalRows, GetConnectorNumber());
        }

        /// <summary>
        /// Block shear on the support side uses the support-side edge distance. For a double
        /// connector that is the value from GetAngleSupporSideLeH, not the plate's own edge
        /// distance.
        /// </summary>
        private double? GetAngleSupportBlockShearRupture()
        {
            double direction1Lg, direction1Lnt, direction2Lg, direction2Lnt;
            // Fills the gross and net lengths for two possible failure directions, which
            // BlockShearRupture then combines.
            m_designCode.CalculateBlockShearRuptureParameters(m_bolts.TransversalRows, LongitudinalRows, PlateThickness,
                GetAngleSupporSideLeH(), m_plate.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing,
                m_bolts.Diameter, m_plate.HoleType, m_plate.SlotDirection, out direction1Lg, out direction1Lnt, out direction2Lg, out direction2Lnt);

            return m_designCode.BlockShearRupture(direction1Lg, direction1Lnt, direction2Lg, direction2Lnt,
                m_plate.MaterialFu, m_plate.MaterialFy, GetConnectorNumber());
        }

        /// <summary>
        /// The C factor accounts for the eccentric load through the support bolt eccentricity. The
        /// bearing uses the longitudinal edge distance and spacing with that factor.
        /// </summary>
        private double? GetAngleSupportBearingCapacity()
        {
            double cFactor = m_designCode.GetBoltGroupCFactor(m_bolts.Bolt, LongitudinalRows, m_bolts.TransversalRows,
                 m_bolts.TransverseSpacing, m_bolts.LongitudinalSpacing, m_plate.HoleType, m_plate.SlotDirection,
                 m_loads.AmplifiedForceAngle(), GetSupportBoltEccentricity());

            return m_designCode.EccentricBearingVerticalForce(m_bolts.Bolt, m_plate.HoleType, m_plate.SlotDirection, ConnectionTypes.Bolted,
                m_designParameters.HoleDeformation, LongitudinalRows, m_bolts.TransversalRows,
                 m_plate.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, PlateThickness, m_plate.MaterialFu, GetConnectorNumber(), cFactor);
        }

        /// <summary>
        /// Vertical shear at plate support side + bending rupture.
        /// </summary>
        private double? GetAngleSupportShearFlexuralRupture()
        {
            // For a single connector, subtracting half the separation cancels the half added in
            // GetSupportBoltEccentricity, leaving the distance from the bolt line itself. The
            // final 1.0 is passed unchanged.
            return m_designCode.ShearFlexuralRuptureAtPlate(ConnectionTypes.Bolted, m_plate.MaterialFu, m_bolts.Diameter, m_plate.HoleType,
                m_plate.SlotDirection, PlateThickness, m_plate.Length, m_bolts.LongitudinalSpacing, LongitudinalRows,
                GetSupportBoltEccentricity() - m_separationBetweenDoubleConnectors / 2, 1.0);
        }

        /// <summary>
        /// Vertical shear at plare support side + bending yielding.
        /// </summary>
        private double? GetAngleSupportShearFlexuralYielding()
        {
            // Uses the same reduced eccentricity and factor as the rupture check above.
            return m_designCode.ShearFlexuralYielding(PlateThickness, m_plate.Length, m_plate.MaterialFy, 
                GetSupportBoltEccentricity() - m_separationBetweenDoubleConnectors / 2, 1.0);
        }

        #endregion

        #region Angle Shear Tension Tension

        /// <summary>
        /// Bolt tension capacity reduced for prying on the support-side leg.
        /// </summary>
        private double? GetAngleSupportTensionCapacityPryingAction()
        {
            // Returns null when the amplified axial load is below MathEx.ZERO, so no prying
            // capacity is reported.
            if (m_loads.AmplifiedAxial() < MathEx.ZERO)
                return null;

            // The bolt count passed is the connector number times TotalBolts, matching the count
            // used in GetTensionPerBolt.
            double tensionWith2Bolts = m_designCode.BoltsTensionCapacityPryingAction(GetTensionPerBolt(), GetPryingCoefficient(), GetConnectorNumber() * m_bolts.TotalBolts);

            bool referencesEnabled = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;
            }
            finally
            {
                ReferencesStorage.Enabled = referencesEnabled;
            }

            return tensionWith2Bolts;
        }

        #endregion

        #region Angle Shear Beam

        /// <summary>
        /// Eccentricity of the beam-side bolts, measured the same way as on the support side but
        /// with the plate's own edge distance and no separation term.
        /// </summary>
        private double GetBeamBoltEccentricity()
        {
            double distance = PlateWidth - (m_bolts.TransversalRows - 1) * m_bolts.TransverseSpacing / 2.0 - m_plate.TransversalEdgeDistance;

            // A single row whose distance is at most 3 inches, converted to the internal length
            // unit, is treated as concentric. For example, width 3.5 and edge 1.5 in give 2.0 and
            // return 0.
            if (m_bolts.TransversalRows <= 1 && distance <= 3.0 * GlobalUnitSystem.Length.In)
                return 0;

            return distance;
        }

        /// <summary>
        /// Axial load is passed as 0, so only the force angle and eccentricity shape the bolt group
        /// result.
        /// </summary>
        private double? GetAngleBeamBoltCapacity()
        {
            return m_designCode.BoltGroupShear(m_bolts.Bolt, m_plate.HoleType, m_connectedPlateHoleType, LongitudinalRows,
                m_bolts.TransversalRows, m_bolts.TransverseSpacing, m_bolts.LongitudinalSpacing,
                m_plate.SlotDirection, GetConnectorNumber(), 0, m_loads.AmplifiedForceAngle(), 
                GetBeamBoltEccentricity(), false);
        }

        /// <summary>
        /// Picks one of three bearing formulas. Concentric bearing is used when the eccentricity is
        /// zero. Vertical-force eccentric bearing is used when the axial load is within MathEx.ZERO
        /// of zero. General eccentric bearing is used otherwise.
        /// </summary>
        private double? GetAngleBeamBearingCapacity()
        {
            double eccentricity = GetBeamBoltEccentricity();

            // MathEx.IsZero is used so the 3-inch rule in GetBeamBoltEccentricity, which returns
            // exactly 0, selects the concentric case.
            if (MathEx.IsZero(eccentricity))
                return m_designCode.Bearing(m_bolts.Diameter, m_plate.HoleType, m_plate.SlotDirection,
                    m_plate.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, LongitudinalRows, m_bolts.TransversalRows,
                    PlateThickness, m_plate.MaterialFu, m_designParameters.HoleDeformation, GetConnectorNumber(), false);

            double cFactor = m_designCode.GetBoltGroupCFactor(m_bolts.Bolt, LongitudinalRows,
                m_bolts.TransversalRows, m_bolts.TransverseSpacing,
                m_bolts.LongitudinalSpacing, m_plate.HoleType, m_plate.SlotDirection, m_loads.AmplifiedForceAngle(), eccentricity);

            // The C factor is computed first because both eccentric branches need it.
            if (Math.Abs(m_loads.AmplifiedAxial()) < MathEx.ZERO)
                return m_designCode.EccentricBearingVerticalForce(m_bolts.Bolt, m_plate.HoleType,
                    m_plate.SlotDirection, ConnectionTypes.Bolted, m_designParameters.HoleDeformation, LongitudinalRows,
                    m_bolts.TransversalRows, m_plate.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, PlateThickness, 
                    m_plate.MaterialFu, GetConnectorNumber(), cFactor);

            return m_designCode.EccentricBearing(m_bolts.Bolt, m_plate.HoleType, m_plate.SlotDirection, 
                m_plate.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, PlateThickness, m_plate.MaterialFu,
                LongitudinalRows, m_bolts.TransversalRows, m_designParameters.HoleDeformation, GetConnectorNumber(), 
                cFactor);
        }

        /// <summary>
        /// Bearing under the axial load, which runs across the rows. Edge distance, spacing and row
        /// counts are swapped to their transverse versions, and the slot direction is transposed.
        /// </summary>
        private double? GetAngleBeamAxialBearingCapacity()
        {
            if (MathEx.IsZero(m_loads.AmplifiedAxial()))
                return null;

            // Row order is swapped as well: transversal rows come before longitudinal rows, the
            // reverse of the vertical bearing call.
            return m_designCode.Bearing(m_bolts.Diameter, m_plate.HoleType, 
                SlotDirectionExtension.Tranposed(m_plate.SlotDirection),
                m_plate.TransversalEdgeDistance, m_bolts.TransverseSpacing, m_bolts.TransversalRows, LongitudinalRows,
                PlateThickness, m_plate.MaterialFu, m_designParameters.HoleDeformation, GetConnectorNumber(), false);
        }

        private double? GetAngleBeamShearYielding()
        {
            return m_designCode.ShearYielding(m_plate.MaterialFy, PlateThickness, m_plate.Length, GetConnectorNumber());
        }

        /// <summary>
        /// Axial block shear on the beam side. It returns null when the amplified axial load is
        /// below MathEx.ZERO, like the prying check.
        /// </summary>
        private double? GetAngleBeamTearOut()
        {
            if (m_loads.AmplifiedAxial() < MathEx.ZERO)
                return null;

            return m_designCode.AxialBlockShearTension(m_bolts.Bolt, m_plate.HoleType, m_plate.SlotDirection,
                m_plate.TransversalEdgeDistance, m_bolts.TransverseSpacing, m_bolts.LongitudinalSpacing, PlateThickness,
                LongitudinalRows, m_bolts.TransversalRows, m_plate.MaterialFu, m_plate.MaterialFy, GetConnectorNumber());
        }

        private double? GetAngleBeamShearRupture()
        {
            return m_designCode.ShearRupture(ConnectionTypes.Bolted, m_bolts.Bolt, m_plate.HoleType, m_plate.SlotDirection, m_plate.Length, PlateWidth, PlateThickness, m_plate.MaterialFu,
                m_bolts.TransversalRows, LongitudinalRows, GetConnectorNumber());
        }

        private double? GetAngleBeamBlockShearRupture()
        {
            double direction1Lg, direction1Lnt, direction2Lg, direction2Lnt;
            m_designCode.CalculateBlockShearRuptureParameters(m_bolts.TransversalRows, LongitudinalRows, PlateThickness,
                m_plate.TransversalEdgeDistance, m_plate.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing,
                m_bolts.Diameter, m_plate.HoleType, m_plate.SlotDirection, out direction1Lg, out direction1Lnt, out direction2Lg, out direction2Lnt);

            return m_designCode.BlockShearRupture(direction1Lg, direction1Lnt, direction2Lg, direction2Lnt,
                m_plate.MaterialFu, m_plate.MaterialFy, GetConnectorNumber());
        }

        /// <summary>
        /// Tensile checks are skipped only when the amplified axial tension is zero. Yielding uses
        /// the gross area length times thickness.
        /// </summary>
        private double? GetAngleBeamTensileYielding()
        {
            if (MathEx.IsZero(m_loads.AmplifiedAxialTension()))
                return null;

            return m_designCode.TensileYielding(m_plate.MaterialFy, m_plate.Length * PlateThickness, GetConnectorNumber());
        }

        private double? GetAngleBeamTensileRupture()
        {
            if (MathEx.IsZero(m_loads.AmplifiedAxialTension()))
                return null;

            return m_designCode.TensileRupture(ConnectionTypes.Bolted, m_plate.HoleType, m_plate.SlotDirection, 
                m_plate.MaterialFu, PlateThickness, m_bolts.Diameter, m_plate.Length, LongitudinalRows, GetConnectorNumber());
        }

        #endregion

        #region Shear Attached
        /// <summary>
        /// Same bearing as the beam side, but scaled by GetSupportBearingTimesFactor, so an
        /// opposite connection halves it.
        /// </summary>
        private double? GetSupportBearingCapacity()
        {
            return m_designCode.Bearing(m_bolts.Diameter, m_plate.HoleType, m_plate.SlotDirection, m_plate.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, LongitudinalRows,
                m_bolts.TransversalRows, PlateThickness, m_plate.MaterialFu, m_designParameters.HoleDeformation, GetSupportBearingTimesFactor(), false);
        }

        /// <summary>
        /// The attached-beam checks always use a factor of 1.0, whatever the double-connector
        /// setting.
        /// </summary>
        private double? GetBeamBearingCapacity()
        {
            return m_designCode.Bearing(m_bolts.Diameter, m_plate.HoleType, m_plate.SlotDirection, m_plate.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, LongitudinalRows,
                m_bolts.TransversalRows, PlateThickness, m_plate.MaterialFu, m_designParameters.HoleDeformation, 1.0, false);
        }

        /// <summary>
        /// Uses the ShearYielding overload without a connector count.
        /// </summary>
        private double? GetBeamShearYielding()
        {
            return m_designCode.ShearYielding(m_plate.MaterialFy, PlateThickness, m_plate.Length);
        }

        private double? GetBeamShearRupture()
        {
            return null;
        }

        /// <summary>
        /// Axial bearing of the attached part, with transposed geometry as in
        /// GetAngleBeamAxialBearingCapacity.
        /// </summary>
        private double? GetBeamAxialBearingCapacity()
        {
            if (m_loads.AmplifiedAxial() < MathEx.ZERO)
                return null;

            // hasBearing is true only when there is a single transversal row.
            bool hasBearing = m_bolts.TransversalRows > 1 ? false : true;

            return m_designCode.Bearing(m_bolts.Diameter, m_plate.HoleType, SlotDirectionExtension.Tranposed(m_plate.SlotDirection),
                m_plate.TransversalEdgeDistance, m_bolts.TransverseSpacing, m_bolts.TransversalRows, LongitudinalRows,
                PlateThickness, m_plate.MaterialFu, m_designParameters.HoleDeformation, 1.0, hasBearing);
        }

        /// <summary>
        /// Same block-shear call as GetAngleBeamTearOut, but with a fixed factor of 1.0 instead of
        /// the connector number.
        /// </summary>
        private double? GetBeamAxialBlockShear()
        {
            if (m_loads.AmplifiedAxial() < MathEx.ZERO)
                return null;

            return m_designCode.AxialBlockShearTension(m_bolts.Bolt, m_plate.HoleType, m_plate.SlotDirection,
                m_plate.TransversalEdgeDistance, m_bolts.TransverseSpacing, m_bolts.LongitudinalSpacing, PlateThickness,
                LongitudinalRows, m_bolts.TransversalRows, m_plate.MaterialFu, m_plate.MaterialFy, 1.0);
        }

        #endregion
    }


}
