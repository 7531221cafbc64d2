/*
 * Designs and reports a column cap plate connection using an NZS design code object, with one
 * capacity path for hollow (HSS) supports and another for I-section supports. Geometry checks
 * compare connector dimensions against design code limits. Each capacity check pairs a resistance
 * function with a demand function and hands both to the ConnectionDesigner. Optimize sets up plate
 * thickness and weld size searches that write CapPlateThickness and SupportWeldSize on the
 * connector through setter lambdas, and the capacity helpers re-read those properties on every
 * call, so each trial value reaches the checks directly. The m_rigidity field is shared state: the
 * I-section moment check writes it by reference, and the connector report reads it afterwards to
 * decide on a warning.
 */
namespace NZSConnectionDesign.NZS3404_1997.Design.CapPlate
{
    using ConnectionDesignFramework.Design;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFramework.Joint;
    using ConnectionDesignFramework.Reports;
    using General.Core;
    using SteelFrameConnectionElements;
    using SteelFrameConnectionElements.Connector;
    using SteelFrameConnectionElements.Definitions.Elements;
    using SteelFrameConnectionElements.Design;
    using SteelFrameConnectionElements.Optimization;
    using NZSConnectionDesign.LanguageStrings;
    using NZSConnectionDesign.Loads;
    using NZSConnectionDesign.NZS3404_1997.DesignCode;
    using System;
    using System.Collections.Generic;
    using Bentley.Structural.Units;
    using System.Linq;
    using SteelConnectionElements.Optimization;

    public partial class CapPlateDesign : IDesign, IDesignReport
    {
        /// <summary>
        /// The designer receives every report line, capacity result and warning from this class.
        /// The optimizer receives the sizing searches set up in Optimize.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// The connector is read live by the geometry checks and the I-section formulas, and the
        /// optimizer setters change its plate thickness and weld size.
        /// </summary>
        private readonly TCapPlateConnector m_connector;
        private readonly DesignCodeNZS m_designCode;
        private readonly ColumnCapDesignLoadsNZS m_loads;
        private readonly DesignParametersNZS m_designParameters;
        /// <summary>
        /// Location is copied once from the connector and passed with every capacity report and
        /// through IDesignReport.Location.
        /// </summary>
        private readonly int m_location;
        /// <summary>
        /// The member, plate and bolt info objects mostly feed the HSS capacity formulas. The
        /// geometry checks and the I-section path read most of their values from the connector
        /// itself.
        /// </summary>
        private readonly MemberHSSInfo m_member;
        private readonly PlateDesignInfo m_plate;
        private readonly BoltDesignInfo m_bolts;
        /// <summary>
        /// Electrode strength is captured once from the support weld at construction. Weld size is
        /// instead read from the connector on each call, so optimizer trials take effect.
        /// </summary>
        private readonly double m_weldFexx;
        /// <summary>
        /// Tri-state flag. It stays null until a bolt row capacity call sets it through its ref
        /// parameter. It is reset at the start of the I-section connector report and checked
        /// afterwards.
        /// </summary>
        private bool? m_rigidity = null;
        /// <summary>
        /// Only stores its arguments, apart from two reads from CapPlate: its location and its
        /// support weld Fexx. CapPlate must therefore be non-null when this runs.
        /// </summary>
        public CapPlateDesign(ColumnCapDesignLoadsNZS Loads, ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer, DesignCodeNZS DesignCode,
            TCapPlateConnector CapPlate, DesignParametersNZS DesignParameters,
            MemberHSSInfo SupportInfo, PlateDesignInfo PlateInfo, BoltDesignInfo BoltInfo)
        {
            m_loads = Loads;
            m_designer = Designer;
            m_optimizer = Optimizer;
            m_connector = CapPlate;
            m_designCode = DesignCode;
            m_designParameters = DesignParameters;
            m_location = m_connector.Location;
            m_member = SupportInfo;
            m_plate = PlateInfo;
            m_bolts = BoltInfo;
            m_weldFexx = m_connector.SupportWeld.Fexx;
        }

        /// <summary>
        /// Each check returns null when its condition holds and a warning number otherwise. Both
        /// results are passed to AddWarning in this order.
        /// </summary>
        void IDesignReport.CollectWarnings()
        {
            m_designer.AddWarning(this, CheckBoltSpaHOnBeam());
            m_designer.AddWarning(this, CheckSupportFitOnPlate());
        }

        /// <summary>
        /// Returns null while the vertical bolt spacing PlateSpaV is strictly smaller than the beam
        /// plate flange width bf, and 55 otherwise. For example, a spacing of 100 mm with bf of 150
        /// mm gives null, and a spacing of exactly 150 mm gives 55.
        /// </summary>
        private int? CheckBoltSpaHOnBeam()
        {
            if (m_connector.PlateSpaV < m_connector.BeamPlate.Section.bf)
            {
                return null;
            }
            return 55;
        }

        /// <summary>
        /// Returns null only when the support plate dimension b is strictly smaller than the cap
        /// plate width. Equal or larger values return 56.
        /// </summary>
        private int? CheckSupportFitOnPlate()
        {
            if (m_connector.SupportPlate.b < m_connector.CapPlateWidth)
            {
                return null;
            }
            return 56;
        }

        void IDesignReport.CollectNotes()
        {
        }

        int IDesignReport.Location => m_connector.Location;

        /// <summary>
        /// Writes the design code description and a blank line. The DesignTemplate then renders the
        /// rest, using this object as the report source together with the loads' data table and the
        /// equation nomenclature.
        /// </summary>
        public void Report()
        {
            m_designer.ReportText($"\t{LanguageReport.DesignCode}: {m_designCode.Description}");
            m_designer.ReportText(string.Empty);

            new DesignTemplate(m_designer, this, new global::NZSConnectionDesign.Design.EquationNomenclature(), m_loads.DataTable).Report();
        }

        /// <summary>
        /// Both sizing searches are set up on the shared optimizer first, and Run is called last.
        /// InitializeOptimization has an empty body.
        /// </summary>
        public void Optimize()
        {
            InitializeOptimization();
            OptimizePlateThickness();
            OptimizeWeldSize();

            m_optimizer.Run();
        }

        private void InitializeOptimization()
        {
        }

        /// <summary>
        /// The capacities that limit the trial plate thickness depend on the support type. HSS
        /// supports use the plate bending checks, for axial tension alone and for tension with
        /// bending. I-section supports use the connection moment and shear capacities. The lambdas
        /// let the optimizer read and write CapPlateThickness on the connector, which
        /// PlateThickness() re-reads inside every capacity formula.
        /// </summary>
        private void OptimizePlateThickness()
        {
            var capacities = new CapacityInfo();
            var dimensionInfo = new DimensionInfo("tp", 50 * GlobalUnitSystem.Length.mm, 15 * GlobalUnitSystem.Length.mm, 2 * GlobalUnitSystem.Length.mm);

            capacities.Reset();

            if (m_connector.IsISectionSupport == false)
            {
                capacities.AddCapacity(ReportDC5EndPlateBending);
                capacities.AddCapacity(ReportDC10EndPlateBendingAndTension);
            }
            else
            {
                capacities.AddCapacity(ReportConnectionDesignMomentCapacity);
                capacities.AddCapacity(ReportConnectionDesignShearCapacity);
            }
            m_optimizer.OptimizeDimension(null, () => m_connector.CapPlateThickness,
                                          (value) => m_connector.CapPlateThickness = value,
                                          capacities,
                                          dimensionInfo);
        }

        /// <summary>
        /// The support weld is sized on the three weld capacities (tension, compression, tension
        /// with bending), trying 6 mm upward.
        /// </summary>
        private void OptimizeWeldSize()
        {
            var capacities = new CapacityInfo();
            capacities.Reset();
            // DC4, DC7 and DC9 all read SupportWeldSize from the connector, so the size written by
            // the setter lambda is the one each weld formula uses.
            capacities.AddCapacity(ReportDC4WeldsInTension);
            capacities.AddCapacity(ReportDC7WeldsInCompression);
            capacities.AddCapacity(ReportDC9WeldsInTensionAndBending);
            m_optimizer.OptimizeWeldSize(null, () => m_connector.SupportWeldSize, (value) => m_connector.SupportWeldSize = value, () => true,
                                         capacities, new double[] { 6 * GlobalUnitSystem.Length.mm, 8 * GlobalUnitSystem.Length.mm, 10 * GlobalUnitSystem.Length.mm, 12 * GlobalUnitSystem.Length.mm });
        }

        #region  Reports
        /// <summary>
        /// Geometry paragraphs are emitted in a fixed order: bolts, welds, plate, then column.
        /// </summary>
        public void ReportGeometry()
        {
            ReportGeometryBolts();
            ReportGeometryWelds();
            ReportGeometryPlate();
            ReportGeometryMembers();
        }

        /// <summary>
        /// The support shape selects the path. HSS supports report axial tension, compression and
        /// combined checks. I-section supports report the connection strength limits.
        /// </summary>
        public void ReportCapacities()
        {
            if (m_connector.IsISectionSupport)
            {
                ReportISectionCapacities();
            }
            else
            {
                ReportHSSSectionCapacities();
            }
        }

        private bool IsHSSRect() => m_connector.IsRectangularSectionSupport;

        private double BoltDiameter() => m_connector.BoltsBeam.Diameter;

        private double WallThickness() => m_connector.SupportPlate.tp;

        private double MemberDepth() => m_connector.SupportSectionD;

        private double PlateThickness() => m_connector.CapPlateThickness;

        private double PlateFy() => m_connector.CapPlateBeam.Material.Fy;

        private double SupportFy() => m_connector.SupportMaterialFy;

        private double WeldSize() => m_connector.SupportWeldSize;

        private void ReportGeometryBolts()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Bolts);

            // ReportEnd sits in finally, so the paragraph is closed even if a check throws. The
            // vertical edge distance is checked only for rectangular HSS supports. Both edge
            // distances use the same minimum, derived from the bolt diameter and the edge type.
            try
            {
                m_designer.ReportCheck(LanguageReport.BoltDiameter, CheckBoltDiameter, DataType.Length);
                m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckBoltsHorizontalEdgeDistance, DataType.Length);

                if (IsHSSRect())
                {
                    m_designer.ReportCheck(LanguageReport.VerticalEdgeDistance, CheckBoltsVerticalEdgeDistance, DataType.Length);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryWelds()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Welds);

            try
            {
                m_designer.ReportCheck(LanguageReport.WeldSize, CheckWeldSize, DataType.Length);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryPlate()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.EndPlate);

            try
            {
                m_designer.ReportCheck(LanguageReport.HSSMK_PlateYieldStress, CheckPlateYieldStress, DataType.Stress);
                // The thickness checked here is the live connector value, so after optimization it
                // shows the size the optimizer settled on.
                m_designer.ReportCheck(LanguageReport.Thickness, CheckPlateThickness, DataType.Length);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryMembers()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Column);

            try
            {
                m_designer.ReportCheck(LanguageReport.HSSMK_ColumnYieldStress, CheckColumnYieldStress, DataType.Stress);
                // The width-to-thickness class check applies only to hollow supports. I-section
                // supports get only the yield stress check.
                if (m_connector.IsISectionSupport == false)
                {
                    m_designer.ReportCheck(LanguageReport.HSSMK_ColumnWidthToThickness, CheckColumnEuroCodeClass, DataType.None);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private SmallDimensionCheckConstrains CheckPlateThickness()
        {
            // Plate thickness is bounded on both sides by the end plate splice minimum and
            // maximum.
            return new SmallDimensionCheckConstrains(PlateThickness(), m_designCode.EndPlateSpliceMinPlateThickness(), m_designCode.EndPlateSpliceMaxPlateThickness());
        }

        private SmallDimensionCheckConstrains CheckBoltsVerticalEdgeDistance()
        {
            // The vertical and horizontal edge distances share one minimum, which depends on bolt
            // diameter and edge type.
            return new SmallDimensionCheckConstrains(m_connector.PlateLeV, m_designCode.GetMinimumEdgeDistance(BoltDiameter(), m_designParameters.EdgeType));
        }

        private SmallDimensionCheckConstrains CheckBoltDiameter()
        {
            return new SmallDimensionCheckConstrains(BoltDiameter(), m_designCode.EndPlateSpliceMinBoltDiameter(), m_designCode.EndPlateSpliceMaxBoltDiameter());
        }

        private SmallDimensionCheckConstrains CheckBoltsHorizontalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(m_connector.PlateLeH, m_designCode.GetMinimumEdgeDistance(BoltDiameter(), m_designParameters.EdgeType));
        }

        private SmallDimensionCheckConstrains CheckBoltsSpacing()
        {
            // Compares the vertical bolt spacing with the design code's minimum spacing for the
            // current bolt diameter.
            return new SmallDimensionCheckConstrains(m_connector.PlateSpaV, m_designCode.GetMinimumBoltSpacing(BoltDiameter()));
        }

        private SmallDimensionCheckConstrains CheckWeldSize()
        {
            // Rectangular hollow supports use the wall thickness. Other supports use the thinner
            // of flange and web. The minimum weld then follows from the thinner of that and the
            // plate. Example: plate 20 mm, tf 12 mm, tw 8 mm gives 8 mm for the minimum, while the
            // maximum is still based on the 20 mm plate.
            var thickness = m_connector.IsRectangularSectionSupport ? WallThickness() : Math.Min(m_connector.SupportSectionTf, m_connector.SupportSectionTw);
            var minThickness = Math.Min(PlateThickness(), thickness);

            return new SmallDimensionCheckConstrains(WeldSize(), m_designCode.MinimumFilletWeldSize(minThickness), m_designCode.MaximumFilletWeldSize(PlateThickness()));
        }

        private SmallDimensionCheckConstrains CheckMemberDepth()
        {
            // Only an upper limit is supplied here; the lower bound is passed as null.
            return SmallDimensionCheckConstrains.Create(MemberDepth(), null, m_designCode.HSSEndPlateSpliceMaxMemberDepth());
        }

        private SmallDimensionCheckConstrains CheckColumnYieldStress()
        {
            // Support yield stress has only an upper limit, taken from the HSS splice rule.
            return SmallDimensionCheckConstrains.Create(SupportFy(), null, m_designCode.HSSSpliceMemberYieldStressMax(false));
        }

        private SmallDimensionCheckConstrains CheckColumnEuroCodeClass()
        {
            // The section class computed from the slenderness ratio and the support yield stress
            // is compared with an upper limit of 2. No lower limit is given.
            var slenderness = GetColumnSlendernessForEuroCodeClass();
            return SmallDimensionCheckConstrains.Create(m_designCode.GetSectionEuroCodeClass(IsHSSRect(), slenderness, SupportFy()), null, GetMaxEuroCodeClass());
        }

        private double? GetMaxEuroCodeClass() => new double?(2);

        private double GetColumnSlendernessForEuroCodeClass()
        {
            // For non-rectangular supports the section depth is used directly. For rectangular
            // supports, 1.5 wall thicknesses are removed at each end of the larger outside
            // dimension. Example: a 200 x 150 x 10 section gives 200 - 2 * 15 = 170 mm. That value
            // is then divided into a ratio against the wall thickness by the design code.
            var slenderness = 0.0;
            if (IsHSSRect() == false)
            {
                slenderness = m_connector.SupportSectionD;
            }
            else
            {
                var tolerance = 1.5 * WallThickness();
                slenderness = Math.Max(MemberDepth(), m_connector.SupportPlate.Width) - 2 * tolerance;
            }
            return m_designCode.EndPlateSpliceWidthToThicknessRatio(!IsHSSRect(), slenderness, WallThickness());
        }

        private SmallDimensionCheckConstrains CheckPlateYieldStress()
        {
            var fy = PlateFy();
            return SmallDimensionCheckConstrains.Create(fy, null, m_designCode.HSSSplicePlateYieldStressMax(false));
        }

        // Capacities
        // Common
        private double MemberFy() => m_designCode.MinimumYieldStressMembers(m_member.WallThickness, m_member.MaterialFy, false);

        /// <summary>
        /// Tensile strength is looked up from the wall thickness and the member's MaterialFy, with
        /// the same false flag that MemberFy uses.
        /// </summary>
        private double MemberFu() => m_designCode.TensileStrengthMembers(m_member.WallThickness, m_member.MaterialFy, false);

        /// <summary>
        /// Combines the member yield stress with the effective section modulus from GetMemberZe.
        /// </summary>
        private double GetMemberMomentCapacity() => m_designCode.MemberMomentCapacity(MemberFy(), GetMemberZe());

        /// <summary>
        /// Rectangular sections pass depth, width and wall thickness. Circular sections pass the
        /// diameter instead. Both also pass yield stress and the section Z and S values.
        /// </summary>
        private double GetMemberZe()
        {
            if (IsHSSRectangular())
            {
                return m_designCode.EffectiveSectionModulusRHS(m_member.SectionDepth, m_member.SectionWidth, m_member.WallThickness, MemberFy(), m_member.SectionZ, m_member.SectionS);
            }

            return m_designCode.EffectiveSectionModulusCHS(m_member.SectionDiameter, m_member.WallThickness, MemberFy(), m_member.SectionZ, m_member.SectionS);
        }

        private double GetMemberAxialCapacity()
        {
            // Tension is chosen only when the design axial tension exceeds the force tolerance.
            // Zero or compressive load takes the compression branch.
            return GetAxialCapacity(DesignAxialTension() > DesignTolerances.Force, m_member.SectionArea, GetBeamEffectiveArea(), MemberFy(), MemberFu());
        }

        private double GetAxialCapacity(bool isTension, double Ag, double Ae, double fy, double fu)
        {
            // Net area is taken equal to gross area, so no bolt hole deduction enters the tension
            // capacity, and U is fixed at 1.0. In compression, the form factor Q comes from the
            // effective and gross areas.
            var An = Ag;

            if (isTension == true)
            {
                // C27 – Axial Tension - Beam Side - HSS
                var U = 1.0;
                return m_designCode.MemberTensionCapacity(Ag, An, U, MemberFy(), MemberFu());
            }
            else
            {
                // C26 – Axial Compression - Beam Side - HSS
                var Q = m_designCode.ColumnPanelFormFactor(Ae, Ag);
                return m_designCode.MemberCompressionCapacity(Q, Ag, MemberFy());
            }
        }

        private double GetBeamEffectiveArea()
        {
            // Returns the effective area of the rectangular or circular section, which
            // GetMemberAxialCapacity passes as Ae into the compression form factor.
            if (IsHSSRectangular())
            {
                return m_designCode.SectionEffectiveAreaForRHS(m_member.SectionDepth, m_member.SectionWidth, m_member.WallThickness, m_member.SectionArea, MemberFy());
            }

            return m_designCode.SectionEffectiveAreaForCHS(m_member.SectionDiameter, m_member.WallThickness, MemberFy());
        }

        private double GetEffectiveBoltHolesDiameter()
        {
            // The effective hole size depends on bolt diameter, the plate's hole type and its slot
            // direction.
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_plate.HoleType, false, m_plate.SlotDirection);
        }

        private void ReportCapacitiesAxialTension()
        {
            // Reports the four beam-side tension checks. DC3, DC4 and DC5 return null when tension
            // is below tolerance, but DC6 always computes.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.AxialTension);

            try
            {
                ReportDC3BoltsInTension();
                ReportDC4WeldsInTension();
                ReportDC5EndPlateBending();
                ReportDC6LocalYieldingOnTension();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportCapacitiesAxialCompression()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.AxialTension);

            try
            {
                // The weld check is the only compression capacity reported for HSS supports.
                ReportDC7WeldsInCompression();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportCapacitiesAxialTensionAndBending()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.AxialTensionAndBending);

            try
            {
                // Order mirrors the axial tension paragraph: bolts, welds, plate bending, then
                // local yielding.
                ReportDC8BoltsInTensionAndBending();
                ReportDC9WeldsInTensionAndBending();
                ReportDC10EndPlateBendingAndTension();
                ReportDC11LocalYieldingTensionAndBending();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private double DesignAxialTension() => m_loads.ColumnAxialTension();

        private double DesignAxialCompression() => m_loads.ColumnAxialCompression();

        private double DesignCombinedTension()
        {
            // Adds the stress from the moment to the axial stress and scales back by the area,
            // giving N + M·A/Z. Example: N = 100 kN, A = 4000 mm², M = 20 kNm, Z = 200e3 mm³ gives
            // (25 + 100) MPa × 4000 mm² = 500 kN.
            var Meff = ActingMoment();

            return ((ActingAxialTension() / m_member.SectionArea) + (Meff / m_member.SectionZ)) * m_member.SectionArea;
        }

        private int TotalNumberOfBolts()
        {
            // Every HSS bolt formula in this class reads this count, including bolt spacing, plate
            // resistance and bolt tension.
            return 4; // 2 bolts per row. Force view.
        }

        private bool IsHSSRectangular()
        {
            return m_connector.IsRectangularSectionSupport;
        }

        private double GetBoltsSpacing()
        {
            // Rectangular members use the plate pitch. Circular members spread the bolts along the
            // circle through the bolt line: with D = 200 mm and 40 mm to the column edge, π × 240
            // ≈ 754 mm over 3 gaps gives about 251 mm. The final return covers a single bolt.
            if (m_member.IsRectangular)
            {
                return m_plate.Pitch;
            }

            var perimeter = Math.PI * (m_member.SectionDiameter + m_plate.DistanceToColumnEdge);

            if (TotalNumberOfBolts() > 1)
            {
                return perimeter / (TotalNumberOfBolts() - 1);
            }

            return perimeter;
        }

        private int BoltColumns()
        {
            return 2; // 2 bolt per row for force view.
        }

        /// <summary>
        /// Returns false, so rectangular sections always take the two-sides branches for weld
        /// length, plate resistance and local yielding.
        /// </summary>
        private bool BoltsOnFourSides()
        {
            return false;
        }

        #region Acting forces
        private double ActingMoment()
        {
            // Overstrength is fixed at zero, so Mos is always 0 and the acting moment is the
            // larger of 0 and the magnitude of the applied in-plane moment. A negative moment is
            // therefore taken by its magnitude.
            var overstrength = 0;
            double Mos = overstrength > 0 ? 0.5 * GetMemberMomentCapacity() : 0.0;

            return Math.Max(Mos, Math.Abs(m_loads.InPlaneMoment()));
        }

        private double ActingAxialTension()
        {
            // With overstrength fixed at zero, the demand is the applied column tension, floored
            // at zero when that value is negative.
            var overstrength = 0;
            double NTos = overstrength > 0 ? 0.3 * GetMemberAxialCapacity() : 0.0;

            return Math.Max(NTos, m_loads.ColumnAxialTension());
        }

        private double ActingAxialCompression()
        {
            // Mirrors ActingAxialTension: the demand is the applied compression, floored at zero.
            var overstrength = 0;
            double NCos = overstrength > 0 ? 0.3 * GetMemberAxialCapacity() : 0.0;

            return Math.Max(NCos, m_loads.ColumnAxialCompression());
        }
        #endregion

        #region Capacity Functions
        // Axial Tension - Beam Side
        private RCapacity ReportDC3BoltsInTension()
        {// Beam Sides.
            // Each Report method passes a capacity function, a demand function, a fixed report
            // number and the connector location. DC3 to DC6 are all measured against
            // ActingAxialTension.
            return m_designer.ReportCapacity(DC3BoltsInTension, ActingAxialTension,
                349, m_location);
        }

        private RCapacity ReportDC4WeldsInTension()
        {
            return m_designer.ReportCapacity(DC4WeldsInTension, ActingAxialTension,
                350, m_location);
        }

        private RCapacity ReportDC5EndPlateBending()
        {
            return m_designer.ReportCapacity(DC5EndPlateBending, ActingAxialTension,
                351, m_location);
        }

        private RCapacity ReportDC6LocalYieldingOnTension()
        {
            return m_designer.ReportCapacity(DC6LocalYieldingOnTension, ActingAxialTension,
                352, m_location);
        }

        // Axial Compression
        private RCapacity ReportDC7WeldsInCompression()
        {
            // Weld capacity in compression is measured against the applied compression demand.
            return m_designer.ReportCapacity(DC7WeldsInCompression, ActingAxialCompression,
                353, m_location);
        }

        // Axial Tension and Bending - Beam Side
        private RCapacity ReportDC8BoltsInTensionAndBending()
        {
            // The combined checks DC8 to DC11 measure the reused tension capacities against
            // DesignCombinedTension, which adds the moment effect to the demand.
            return m_designer.ReportCapacity(DC8BoltsInTensionAndBending, DesignCombinedTension,
                354, m_location);
        }

        private RCapacity ReportDC9WeldsInTensionAndBending()
        {
            return m_designer.ReportCapacity(DC9WeldsInTensionAndBending, DesignCombinedTension,
                355, m_location);
        }

        private RCapacity ReportDC10EndPlateBendingAndTension()
        {
            return m_designer.ReportCapacity(DC10EndPlateBendingAndTension, DesignCombinedTension,
                356, m_location);
        }

        private RCapacity ReportDC11LocalYieldingTensionAndBending()
        {
            return m_designer.ReportCapacity(DC11LocalYieldingTensionAndBending, DesignCombinedTension,
                357, m_location);
        }

        /// <summary>
        /// Returns null below the force tolerance, so no tension check is computed under
        /// compression or zero load. The circular path depends only on geometry, bolt count and
        /// bolt data.
        /// </summary>
        private double? DC3BoltsInTension()
        {
            if (DesignAxialTension() < DesignTolerances.Force)
            {
                return null;
            }

            if (IsHSSRectangular())
            {
                // Rectangular bolt capacity needs the plate resistance ThRect from DC5, so DC5 is
                // recomputed at the current plate thickness. It shares the same tension guard,
                // which has already passed at this point.
                var ThRect = DC5EndPlateBending().Value;
                var T = m_designCode.EndPlateSpliceRectBoltsCapacityTb(ThRect, TotalNumberOfBolts(), m_plate.LeV,
                    GetEffectiveBoltHolesDiameter(), m_plate.Pitch, m_plate.DistanceToColumnEdge, m_member.WallThickness);

                return m_designCode.EndPlateSpliceRectBoltsCapacityInAxialTension(m_bolts.Bolt, ThRect, TotalNumberOfBolts(), T);
            }

            return m_designCode.EndPlateSpliceCircBoltsCapacityInAxialTension(m_member.SectionDiameter, m_plate.DistanceToColumnEdge,
                m_member.WallThickness, TotalNumberOfBolts(), m_bolts.Bolt);
        }

        private double? DC4WeldsInTension()
        {
            if (DesignAxialTension() < DesignTolerances.Force)
            {
                return null;
            }

            // False selects the tension length for rectangular sections.
            var effectiveLength = EffectiveLengthOfFilletWeld(false);

            return m_designCode.WeldCapacityForFillets(m_weldFexx, m_connector.SupportWeldSize, effectiveLength);
        }

        private double EffectiveLengthOfFilletWeld(bool InCompression)
        {
            // The corner radius is derived from the wall thickness and used only in the
            // rectangular branch. The circular length ignores InCompression, so DC4 and DC7 get
            // the same length for circular members.
            var centerLineRadius = m_designCode.RectangularHollowSectionCornerRadius(m_member.WallThickness);

            if (IsHSSRectangular())
            {
                return m_designCode.EndPlateSpliceRectangularEffectiveWeldLength(BoltsOnFourSides(),
                    m_member.SectionWidth, m_member.SectionDepth, centerLineRadius, InCompression);
            }

            return m_designCode.EndPlateSpliceCircularEffectiveWeldLength(m_member.SectionDiameter);
        }

        /// <summary>
        /// Plate bending resistance is null below the tension tolerance. Rectangular sections go
        /// through the bolt arrangement branch, and circular sections use plate thickness, plate
        /// yield stress and ring geometry.
        /// </summary>
        private double? DC5EndPlateBending()
        {
            if (DesignAxialTension() < DesignTolerances.Force)
            {
                return null;
            }

            if (IsHSSRectangular())
            {
                return GetPlateAndBoltResistanceForRectangularSection();
            }

            return m_designCode.DesignTensionResistanceOfCircularPlate(PlateThickness(), PlateFy(), m_member.SectionDiameter,
                m_member.WallThickness, m_plate.DistanceToColumnEdge);
        }

        private double GetRectangularEndPlateWidth()
        {
            // Sums both edge distances, both distances to the column edge and the section width.
            // Example: LeV 35 mm, edge 40 mm and width 150 mm give 70 + 80 + 150 = 300 mm.
            return m_plate.LeV * 2.0 + m_plate.DistanceToColumnEdge * 2.0 + m_member.SectionWidth;
        }

        private double? GetPlateAndBoltResistanceForRectangularSection()
        {
            // The four-sides branch uses the full plate width and the bolt column count. The
            // two-sides branch uses the bolt spacing, hole size and wall thickness instead.
            if (BoltsOnFourSides())
            {
                return m_designCode.EndPlateCSFourSidesRigidTensionResistance(m_plate.DistanceToColumnEdge, TotalNumberOfBolts(), PlateThickness(), PlateFy(),
                    GetRectangularEndPlateWidth(), BoltColumns(), m_bolts.Diameter);
            }

            return m_designCode.DesignTwoSidesTensionResistance(TotalNumberOfBolts(), GetBoltsSpacing(), PlateThickness(),
                GetEffectiveBoltHolesDiameter(), PlateFy(), m_member.WallThickness, m_bolts.Bolt, m_plate.DistanceToColumnEdge,
                m_plate.LeV);
        }

        private double? DC6LocalYieldingOnTension()
        {
            // Computes regardless of the load level. Rectangular sections with bolts on two sides
            // use twice the width as Ac. The other cases use the full section area with both yield
            // and tensile strength.
            if (IsHSSRectangular())
            {
                if (BoltsOnFourSides())
                {
                    var Ac = 1.0 * m_member.SectionArea; // Fixed
                    return m_designCode.EndPlateSpliceHSSRectFourSidesLocalYielding(m_member.SectionArea, m_member.MaterialFy, Ac, m_member.MaterialFu);
                }
                else
                {
                    var Ac = 2.0 * m_member.SectionWidth; // Fixed

                    return m_designCode.EndPlateSpliceHSSRectTwoSidesLocalYielding(m_member.MaterialFy, m_member.WallThickness, Ac);
                }
            }
            else
            {
                var Ac = 1.0 * m_member.SectionArea; // Fixed.
                return m_designCode.EndPlateSpliceHSSCircLocalYielding(m_member.SectionArea, m_member.MaterialFy, Ac, m_member.MaterialFu);
            }
        }

        private double? DC7WeldsInCompression()
        {
            // Returns null unless the compression exceeds the force tolerance.
            if (DesignAxialCompression() < DesignTolerances.Force)
            {
                return null;
            }

            // True selects the compression length for rectangular sections.
            var effectiveLength = EffectiveLengthOfFilletWeld(true);

            return m_designCode.WeldCapacityForFillets(m_weldFexx, m_connector.SupportWeldSize, effectiveLength);
        }

        private bool HasCombinedTensionMoment()
        {
            // Both conditions must hold: tension above the force tolerance and moment magnitude
            // above the moment tolerance. Compression with moment does not qualify.
            return DesignAxialTension() > DesignTolerances.Force && Math.Abs(m_loads.InPlaneMoment()) > DesignTolerances.Moment;
        }

        private double? DC8BoltsInTensionAndBending()
        {
            // Returns the pure tension bolt capacity when tension and moment act together, and
            // null otherwise. The moment enters only through the demand.
            if (HasCombinedTensionMoment())
            {
                return DC3BoltsInTension();
            }
            return null;
        }

        private double? DC9WeldsInTensionAndBending()
        {
            // Combined case reuses the tension weld capacity under the same condition as DC8.
            if (HasCombinedTensionMoment())
            {
                return DC4WeldsInTension();
            }
            return null;
        }

        private double? DC10EndPlateBendingAndTension()
        {
            // Combined case reuses the plate bending resistance under the same condition as DC8.
            if (HasCombinedTensionMoment())
            {
                return DC5EndPlateBending();
            }
            return null;
        }

        private double? DC11LocalYieldingTensionAndBending()
        {
            // Combined case reuses local yielding under the same condition as DC8, so, unlike DC6,
            // it yields null when that condition fails.
            if (HasCombinedTensionMoment())
            {
                return DC6LocalYieldingOnTension();
            }
            return null;
        }

        private void ReportHSSSectionCapacities()
        {
            ReportCapacitiesAxialTension();
            ReportCapacitiesAxialCompression();
            ReportCapacitiesAxialTensionAndBending();

            // After the three paragraphs, a text line about HSS cap plates taking only axial load
            // is added.
            m_designer.ReportText(LanguageReport.CapPlateHSSOnlyAxialLoad);
        }
        #endregion Capacity Functions

        #region ISection Capacities
        /// <summary>
        /// Returns false, so GetDesignMoment returns the applied moment, and the flange and web
        /// demands use the load-based formulas.
        /// </summary>
        private bool OverStrengthApplies()
        {
            return false;
        }

        private double GetDesignMoment()
        {
            if (OverStrengthApplies())
            {
                // In the overstrength branch, the moment magnitude is the larger of the applied
                // and overstrength moments, and the applied moment's sign is kept.
                var steelGrade = m_designCode.MaterialSteelGradeForSections(m_connector.SupportMaterialFy);
                return Math.Sign(m_loads.InPlaneMoment()) * Math.Max(Math.Abs(m_loads.InPlaneMoment()), m_designCode.OverStrengthMoment(m_connector.SupportPlate.Section.Zxx,
                    GetColumnTensionFlange_fyf(), steelGrade));
            }
            return m_loads.InPlaneMoment();
        }

        private double GetDesignShear()
        {
            // Applied shear is used directly as the demand for the connection shear capacity.
            return m_loads.Shear();
        }

        private double GetColumnTensionFlange_fyf()
        {
            // Flange yield stress depends on flange thickness through MinimumYieldStressMembers.
            return m_designCode.MinimumYieldStressMembers(GetColumnTensionFlange_tf(), m_connector.SupportMaterialFy, false);
        }

        private double GetColumnTensionFlange_tf()
        {
            return m_connector.SupportSectionTf;
        }

        private double GetColumnTensionFlange_bf()
        {
            return m_connector.SupportSectionBf;
        }

        private double GetFlangeYieldCapacity()
        {
            // WBC_2014-31 B3. FlangeYieldCapacity
            var bf = GetColumnTensionFlange_bf();
            var tf = GetColumnTensionFlange_tf();

            // The overstrength branch returns the larger of the flange capacity and the flange
            // overstrength force.
            if (OverStrengthApplies())
            {
                var fyf = GetColumnTensionFlange_fyf();
                var steelGrade = m_designCode.MaterialSteelGradeForSections(m_connector.SupportMaterialFy);
                return Math.Max(m_designCode.FlangeYieldCapacity(bf, tf, fyf), m_designCode.FlangeOverStrength(steelGrade, bf, tf, fyf));
            }

            // Otherwise the flange force is the moment couple over the distance between flange
            // centres plus the flange's share of axial load. Example: M = 100 kNm, D = 300, tf =
            // 15 gives 100e6 / 285 ≈ 350.9 kN. With N = 200 kN, bf = 150 and tw = 8, the share is
            // 200 × 2250 / 6660 ≈ 67.6 kN, about 418.5 kN in total.
            var distanceBetweenFlangeMiddle = m_connector.SupportSectionD - m_connector.SupportSectionTf;

            return m_loads.InPlaneMoment() / distanceBetweenFlangeMiddle + m_loads.ColumnAxial() * bf * tf / GetEquivalentArea();
        }

        private double GetWebTensionYieldCapacity()
        {
            // WBC_2014-31 B4. WebTensionsYieldCapacity
            var D = m_connector.SupportSectionD;
            var tf = m_connector.SupportSectionTf;
            var tw = m_connector.SupportSectionTw;
            var fyw = GetColumnWeb_fyw();

            if (OverStrengthApplies())
            {
                // Overstrength uses the code web yield capacity. Otherwise the web gets its area
                // share of axial load: with D = 300, tf = 15, tw = 8 and N = 200 kN, that is 200 ×
                // 2160 / 6660 ≈ 64.9 kN.
                return m_designCode.WebTensionsYieldCapacity(D, tf, tw, fyw);
            }

            return m_loads.ColumnAxial() * tw * (D - 2 * tf) / GetEquivalentArea();
        }

        private double GetColumnWeb_fyw()
        {
            // NZS 3404 2.3.3.1 Yield strength
            return m_designCode.MinimumYieldStressMembers(m_connector.SupportSectionTw, m_connector.SupportMaterialFy, false);
        }

        private double GetEquivalentArea()
        {
            // Example: D = 300, tf = 15, bf = 150, tw = 8 gives 270 × 8 + 2 × 2250 = 6660 mm².
            var tf1 = m_connector.SupportSectionTf;
            var bf1 = m_connector.SupportSectionBf;
            var tf2 = m_connector.SupportSectionTf;
            var bf2 = m_connector.SupportSectionBf;
            var D = m_connector.SupportSectionD;
            var tw = m_connector.SupportSectionTw;
            // The first term is the web area between the flanges, plus both flange areas. Both flanges use the
            // same section values, so tf1 equals tf2 and bf1 equals bf2.
            return (D - tf1 - tf2) * tw + tf1 * bf1 + tf2 * bf2;
        }

        private RCapacity ReportConnectionDesignShearCapacity()
        {
            // Connection shear capacity is reported against the applied shear as report number
            // 132.
            return m_designer.ReportCapacity(GetConnectionDesignShearCapacity, GetDesignShear, 132, m_location);
        }

        private double? GetConnectionDesignShearCapacity()
        {
            // Two bolts are used for the shear group, independently of TotalNumberOfBolts. The
            // plate length serves as pyi, and plate strengths come from GetEndPlate_fui and
            // GetEndPlate_fyi.
            var n = 2;
            var fui = GetEndPlate_fui();
            var d = m_bolts.Diameter;
            var tp = PlateThickness();
            var le = m_plate.LeV;
            var fyi = GetEndPlate_fyi();
            var pyi = m_connector.CapPlateLength;
            var tfb = m_connector.BeamSectionTf;
            var D = m_connector.SupportSectionD;
            var tf = m_connector.SupportSectionTf;
            var tw = m_connector.SupportSectionTw;
            var fyw = GetColumnWeb_fyw();
            var fexx = m_weldFexx;
            var wl = m_connector.SupportWeldSize;

            // WBC_2014-31 15.3.5.2 b) i) Bolt group (intermediate elements and top/bottom bolts row) shear capacity.
            var Vvf = m_designCode.BottomBoltGroupShearCapacity(n, m_bolts.Bolt);
            // WBC_2014-31 15.3.5.2 b) ii) Gusset plate shear capacity: Vcp.
            var Vcp = m_designCode.CleatDesignShearCapacity(n, fui, d, tp, le, fyi, pyi);

            // WBC_2014-31 15.3.5.2 b) iii) column flange strength limit.
            var fu_tfb = GetBeam_fus();
            // This limit uses the beam flange tensile strength and thickness with the bolt
            // diameter, not the column flange values.
            var Vct = m_designCode.SupportDesignStrengthLimit_0Row(n, fu_tfb, d, tfb);

            // WBC_2014-31 15.3.5.2 b) iv) Web shear yield capacitity
            var Vwv = m_designCode.WebShearWithMaxMoment(D, tf, tw, fyw, false);

            // WBC_2014-31 15.3.5.2 b) v) CONTINUOUS web weld tension design capacity
            var weldPerpToLength = WeldTypeDraw.Fillet;
            // The web fillet weld tension capacity over the depth between flanges feeds the web
            // weld shear capacity Vws on the next step.
            var Vwt = m_designCode.WebFilletWeldTensionDesignCapacity(weldPerpToLength, fexx, wl, D, tf);

            // WBC_2014-31 15.3.5.2 b) vi) Web weld shear design capacity: Vws
            var Vws = m_designCode.WebWeldGroupDesignShearCapacity(Vwt);

            // ConnectionDesignShearCapacity combines the five limits into the reported shear
            // capacity.
            return m_designCode.ConnectionDesignShearCapacity(Vvf, Vcp, Vct, Vwv, Vws);
        }

        private double GetEndPlate_fui()
        {
            // Plate tensile strength depends on plate thickness, the connector material yield
            // stress and the plate type.
            return m_designCode.TensileStrengthConnectors(PlateThickness(), m_connector.Material.Fy, m_plate.PlateType);
        }

        private double GetEndPlate_fyi()
        {
            return m_designCode.MinimumYieldStressConnectors(PlateThickness(), m_connector.Material.Fy, m_plate.PlateType);
        }

        private double GetBeam_fus()
        {
            return m_designCode.TensileStrengthMembers(m_connector.BeamSectionTf, m_connector.BeamMaterialFy, false);
        }

        private RCapacity ReportConnectionDesignMomentCapacity()
        {
            // Connection moment capacity is reported against the signed design moment as report
            // number 133.
            return m_designer.ReportCapacity(GetConnectionDesignMomentCapacity, GetDesignMoment, 133, m_location);
        }

        /// <summary>
        /// Uses a single bolt row. Its lever is the support depth plus the column edge distance and
        /// LeH, minus half the flange thickness: D = 300, edge 40, LeH 35 and tf 15 give 367.5 mm.
        /// Each row takes the smaller of the plate-side and beam-flange-side T-stub capacities and
        /// then limits it by the row force rule.
        /// </summary>
        private double? GetConnectionDesignMomentCapacity()
        {
            // Beam Side. For a Cap Plate the Tension Flange is in Tension.
            // NZS3040-2016, 15.3.5.1 c). i). The total number of bolt rows from column flange to the end of the plate 
            // extension/gusset for which the bolt force demand, Tu, is bounded by the bolt design capacity and the rigid T-stub tension bolt force limits.
            var RowsInEP_m = new List<double> { m_connector.SupportSectionD + m_plate.DistanceToColumnEdge + m_plate.LeH - 0.5 * m_connector.SupportSectionTf }; // [mm] Connector depth.
            var fyi = GetEndPlate_fyi();
            var tp = PlateThickness();
            var fys_tf = GetBeamFlange_fys();
            var tf = m_connector.BeamSectionTf;
            var d0 = m_bolts.Diameter;

            // Ft is the bolt grade's tensile strength. Fv multiplies it by the tensile stress area
            // from diameter and thread pitch, and both row capacity calls use it.
            var Ft = m_designCode.GetBoltFt(m_bolts.Grade);
            var Fv = Ft * m_designCode.BoltTensileStressArea(m_bolts.Diameter, m_bolts.Bolt.PitchOfThread);

            var wbcOutsideBolt = true;
            // Beam Side. Ends of Plate Tab don't have bolts. From The End Plate Tab Max Size is: 2.0 * p3 + 2.5 * d0.
            var gp_i = m_designCode.EdgeDistForStiffenedEndPlates(m_connector.CapPlateWidth, m_bolts.TransverseSpacing);
            var gc_i = m_designCode.EdgeDistForStiffenedEndPlates(m_connector.BeamSectionBf, m_bolts.TransverseSpacing);
            double? Tu_o = null;
            double? RowsInEP_o = null;
            // One entry per row for plate-side capacity, flange-side capacity and the limited row
            // force. All three arrays, with the row levers, go to
            // EqCapPlateConnectionDesignMomentCapacity.Calc.
            var cumulativeTbInRows = new double[RowsInEP_m.Count];
            var cumulativeTcInRows = new double[RowsInEP_m.Count];
            var cumulativeTuInRows = new double?[RowsInEP_m.Count];
            for (var i = 0; i < RowsInEP_m.Count; i++)
            {
                // Adds a bold, underlined report heading for the row, numbered from 1.
                ReferencesStorage.AddEquation($"~*B~~*U~Bolt Row {i + 1} Design Capacity~*U~ →~*B~", string.Empty, PriorityType.High);
                // End Plate Yielding.
                var m_pri = RowsInEP_m[i]; // [mm] - Await for Gusset. 
                var m3 = m_plate.DistanceToColumnEdge; // [mm]
                var w = m_connector.SupportWeldSize; // [mm]
                var m3w = m_designCode.BoltDistFromFlangeWeld_m3(m3, w); // m3 - 0.5 * w
                var m_per = m_designCode.RowsInEndPlateExtWithoutGusset_m(m3w);
                var n_per = m_designCode.EffEdgeDistInEPExtWithoutGusset_n(m_plate.LeH, m3w);
                var m_ri = m_designCode.TopBoltRowEffTStubLength(m3, w, gp_i, m_plate.LeH,
                    m_bolts.TransverseSpacing, m_connector.CapPlateWidth);

                // m_rigidity is passed by reference, so this call and the beam flange call below
                // can both update the flag that ReportISectionConnectorCapacities reads.
                var capPlateYielding = m_designCode.BoltRowCapacity(m_ri, m_per, n_per, fyi, tp, Fv, null, null, ref m_rigidity);
                cumulativeTbInRows[i] = capPlateYielding;

                // Beam Flange Yielding.
                var m2 = m_designCode.BoltDistFromGussetWeld_m4(m_bolts.TransverseSpacing, m_connector.BeamSectionTw, m_connector.BeamPlate.Section.r);
                var m_adj = m_designCode.RowsAdjToEPGusset_m(m2);
                var n_adj = m_designCode.EffEdgeDistAdjToGusset_n(gc_i, m2);

                var Tb_adj = new double?(); // Not Relevant Here (For Beams).
                var longSpa = m_bolts.LongitudinalSpacing;

                // Corrected Values. (Cap Plate)
                var m_ric = m_designCode.TopBoltRowEffTStubLengthCol(Tb_adj, m2, gc_i, m_plate.LeH, longSpa);
                var beamFlangeYielding = m_designCode.BoltRowCapacity(m_ric, m_adj, n_adj, fys_tf, tf, Fv, null, null, ref m_rigidity);

                cumulativeTcInRows[i] = beamFlangeYielding;

                // Design Capacity.
                var minCcapacity = Math.Min(cumulativeTbInRows[i], cumulativeTcInRows[i]);
                // 15.3.5.1 c). ii).
                cumulativeTuInRows[i] = m_designCode.BoltRowForceTriangLimit(RowsInEP_o, m_pri, Tu_o, minCcapacity, tp, d0, Ft, fyi, wbcOutsideBolt);

                // The lever and capacity are stored as reference values only when the loop index
                // equals 1 for an outside bolt row. The first row is therefore limited with null
                // references.
                var isOutsideBoltRowNext = wbcOutsideBolt ? 1 : 0;
                if (i == isOutsideBoltRowNext) { RowsInEP_o = m_pri; Tu_o = minCcapacity; }
            }

            return EqCapPlateConnectionDesignMomentCapacity.Calc(cumulativeTbInRows, cumulativeTcInRows, RowsInEP_m.ToArray(), cumulativeTuInRows);
        }

        private double GetBeamFlange_fys()
        {
            return m_designCode.MinimumYieldStressMembers(m_connector.BeamSectionTf, m_connector.BeamMaterialFy, false);
        }

        private RCapacity ReportFlangeWeldCapacity()
        {
            // The flange weld capacity is reported against GetFlangeYieldCapacity, which serves
            // here as the demand, as report number 204.
            return m_designer.ReportCapacity(GetFlangeWeldDesignTensionCapacity, GetFlangeYieldCapacity, 204, m_location);
        }

        private double? GetFlangeWeldDesignTensionCapacity()
        {
            var fexx = m_weldFexx; // Base Metal.
            var w = m_connector.SupportWeldSize; // [mm] Weld Size.
            var bf = m_connector.SupportSectionBf; // [mm]
            var weldSide = WeldTypeDraw.Fillet;

            // A fillet weld across the support flange width bf, at the current weld size and
            // cached Fexx.
            return m_designCode.FlangeWeldDesignTension(weldSide, fexx, w, bf);
        }

        private RCapacity ReportWebWeldCapacity()
        {
            // The web weld capacity is reported against the web tension force from
            // GetWebTensionYieldCapacity as report number 205.
            return m_designer.ReportCapacity(GetWebWeldTensionCapacity, GetWebTensionYieldCapacity, 205, m_location);
        }

        private double? GetWebWeldTensionCapacity()
        {
            var fexx = m_weldFexx;
            var w = m_connector.SupportWeldSize; // [mm] Weld Size
            var Db = m_connector.SupportSectionD;
            var tf = m_connector.SupportSectionTf;

            var weldSide = WeldTypeDraw.Fillet;
            // Uses the same web fillet formula as the shear capacity component Vwt, over the depth
            // between flanges.
            return m_designCode.WebFilletWeldTensionDesignCapacity(weldSide, fexx, w, Db, tf);
        }

        private void ReportISectionBeamSideCapacities()
        {
            // Emits only an empty Beam text paragraph, which ReportEnd closes.
            m_designer.ReportBegin(EParagraphType.Text, LanguageReport.Beam);
            try
            {
            }
            finally { m_designer.ReportEnd(); }
        }

        private void ReportISectionConnectorCapacities()
        {
            // The reset keeps a flag left by earlier optimization passes out of this report's
            // warning.
            m_rigidity = null;
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.WBC_DC1_ConnectionDesignStrengthLimits);
            try
            {
                ReportConnectionDesignMomentCapacity();
                ReportConnectionDesignShearCapacity();
                ReportFlangeWeldCapacity();
                ReportWebWeldCapacity();
            }
            finally { m_designer.ReportEnd(); }
            // The warning is raised only when a bolt row call left m_rigidity false. Null or true
            // pass null to AddWarning.
            m_designer.AddWarning(this, m_rigidity == false ? 40 : null, WarningTypes.Design);
        }

        private void ReportISectionSupportSideCapacities()
        {
        }

        private void ReportISectionCapacities()
        {
            // The connector strength limits come first, and they set m_rigidity. The beam-side
            // heading follows, then the support side, whose method has an empty body.
            ReportISectionConnectorCapacities();
            ReportISectionBeamSideCapacities();
            ReportISectionSupportSideCapacities();
        }
        #endregion
        #endregion

        /// <summary>
        /// pm reads the support weld size from the connector, and pn writes it.
        /// </summary>
        private double pm() { return m_connector.SupportWeldSize; }
        private void pn(double value) { m_connector.SupportWeldSize = value; }
    }
}
