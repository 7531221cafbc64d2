/*
 * Designs and reports a bolted end-plate splice between hollow sections. The constructor stores
 * the loads, designer, optimizer, design code and geometry. It also copies the optimizable values
 * (plate thickness, bolt columns and rows, circular bolt count and weld size) into mutable fields,
 * which the optimizer rewrites through setter lambdas. Optimize works in three stages in order:
 * plate thickness, then bolt count, then weld size, running the optimizer after each so later
 * stages see earlier results. Report writes the code description and, when loads exist, hands this
 * object to a DesignTemplate. ReportCapacities then picks the moment or the axial capacity set,
 * and the geometry checks compare values with design-code limits.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Definitions.Elements;
using General.Core;
using ASConnectionDesign.Loads;
using ConnectionDesignFramework.Joint;
using ASConnectionDesign.AS4100_1998.DesignCode;

namespace ASConnectionDesign.AS4100_1998.Design.EndPlateBS
{
    internal partial class EndPlateBSDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        /// <summary>
        /// This field may be null, in which case Report writes only the code description.
        /// </summary>
        private readonly MemberDesignLoadsShearConnectionsAS m_loads;
        private readonly ConnectionDesignFramework.Design.ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeAS m_designCode;
        private readonly DesignParametersAS m_designParameters;
        /// <summary>
        /// Chooses between the moment capacity set and the axial set. It also changes the geometry
        /// limits: it adds a depth check, caps the Eurocode class at 1 instead of 2, and selects
        /// the yield-stress maxima.
        /// </summary>
        private readonly bool m_considerAsMomentEndPlate;
        private MemberHSSInfo m_member;
        private PlateDesignInfo m_endPlate;
        private BoltDesignInfo m_bolts;
        private EndPlateBSWeldDesignInfo m_weld;
        /// <summary>
        /// Returned through IDesignReport.Location and passed to every ReportCapacity call.
        /// </summary>
        private readonly int m_location;

        /// <summary>
        /// These are working copies of the optimizable values. The optimizer writes them through
        /// setter lambdas, and every capacity method reads them at call time.
        /// </summary>
        private double m_endPlateThickness;
        private int m_boltsNumberForCircularArray;
        private int m_boltColumns;
        private int m_boltRows;
        private double m_weldSize;

        #region Constructors

        public EndPlateBSDesign(MemberDesignLoadsShearConnectionsAS loads, ConnectionDesignFramework.Design.ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer, DesignCodeAS designCode, DesignParametersAS designParameters, bool ConsiderAsMomentEndPlate,
            MemberHSSInfo member, BoltDesignInfo bolts, PlateDesignInfo endPlate, EndPlateBSWeldDesignInfo welds, EndPlateBSOptimizableDesignInfo optimizableParamters, int location)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_designParameters = designParameters;
            m_member = member;
            m_bolts = bolts;
            m_endPlate = endPlate;
            m_weld = welds;
            m_considerAsMomentEndPlate = ConsiderAsMomentEndPlate;

            // The values are copied once here; from then on, only the optimizer's setters change
            // them.
            m_endPlateThickness = optimizableParamters.EndPlateThickness;
            m_boltColumns = optimizableParamters.BoltColumns;
            m_boltRows = optimizableParamters.BoltRows;
            m_boltsNumberForCircularArray = optimizableParamters.BoltsNumberForCircularArray;
            m_weldSize = optimizableParamters.ColumnWeldSize;

            m_location = location;
        }

        private double GetMemberMomentCapacity()
        {
            // Combines the member yield stress with an effective section modulus chosen by section
            // shape.
            return m_designCode.MemberMomentCapacity(MemberFy(), GetMemberZe());
        }

        private double GetMemberZe()
        {
            if (m_member.IsRectangular)
                return m_designCode.EffectiveSectionModulusRHS(m_member.SectionDepth, m_member.SectionWidth, m_member.WallThickness, MemberFy(), m_member.SectionZ, m_member.SectionS);
            else
                return m_designCode.EffectiveSectionModulusCHS(m_member.SectionDiameter, m_member.WallThickness, MemberFy(), m_member.SectionZ, m_member.SectionS);
        }

        private double GetMemberAxialCapacity()
        {
            // HasTension picks the tension or the compression capacity, so a moment above
            // tolerance selects tension even under axial compression.
            var isTension = HasTension();
            double Ag = m_member.SectionArea;
            double Ae = GetBeamEffectiveArea();
            var fy = MemberFy();
            var fu = MemberFu();
            return GetAxialCapacity(isTension, Ag, Ae, fy, fu);
        }

        private double GetAxialCapacity(bool isTension, double Ag, double Ae, double fy, double fu)
        {
            // The gross area also serves as the net area. Tension uses kt = 1.0, while compression
            // uses a form factor built from the effective and gross areas.
            var An = Ag;

            if (isTension)
            {
                const double kt = 1.0;
                return m_designCode.MemberTensionCapacity(Ag, An, kt, MemberFy(), MemberFu());
            }
            else
            {
                var cf = m_designCode.ColumnPanelFormFactor(Ae, Ag);
                return m_designCode.MemberCompressionCapacity(cf, An, MemberFy());
            }
        }

        private double GetBeamEffectiveArea()
        {
            if (m_member.IsRectangular)
                return m_designCode.SectionEffectiveAreaForRHS(m_member.SectionDepth, m_member.SectionWidth, m_member.WallThickness, m_member.SectionArea, MemberFy());
            else
                return m_designCode.SectionEffectiveAreaForCHS(m_member.SectionDiameter, m_member.WallThickness, MemberFy());
        }
        #endregion

        #region Helpers

        private int TotalNumberOfBolts()
        {
            // A four-sided rectangular layout with 2 columns and 3 rows gives 2·2 + 2·3 = 10
            // bolts, and a two-sided layout with 3 rows gives 6. Circular sections use the
            // circular count directly.
            if (m_member.IsRectangular)
            {
                if (m_bolts.BoltsOnFourSides)
                    return 2 * BoltColumns + 2 * BoltRows;
                return 2 * BoltRows;
            }
            return BoltsNumberForCircularArray;
        }

        private double GetRectangularEndPlateLength()
        {
            return m_endPlate.Length;
        }

        private double GetRectangularEndPlateWidth()
        {
            return m_endPlate.Width;
        }

        private double BoltsLinePerimeter()
        {
            // Circumference of the bolt circle, whose diameter is D + 2·E1: D = 200 mm and E1 = 50
            // mm give π·300 ≈ 942.5 mm.
            return Math.PI * (m_member.SectionDiameter + 2 * m_endPlate.E1);
        }

        private double GetBoltsSpacing()
        {
            // Rectangular layouts use SpaV directly. For a circular layout, 8 bolts on the 942.5
            // mm circle give about 117.8 mm.
            if (m_member.IsRectangular)
                return m_endPlate.SpaV;

            // Divides the closed bolt-circle perimeter by n, the number of gaps. A single bolt gets the
            // full perimeter, which avoids dividing by zero.
            if (TotalNumberOfBolts() > 1)
                return BoltsLinePerimeter() / TotalNumberOfBolts();
            return BoltsLinePerimeter();
        }

        private double GetEffectiveBoltHolesDiameter()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_endPlate.HoleType, false, m_endPlate.SlotDirection);
        }

        private double PlateFy()
        {
            // This value depends on the current plate thickness, so it changes as the thickness
            // optimizer steps through its sizes.
            return m_designCode.MinimumYieldStressConnectors(m_endPlateThickness, m_endPlate.Fy, m_endPlate.PlateType);
        }

        private double MemberFy()
        {
            return m_designCode.MinimumYieldStressMembers(m_member.WallThickness, m_member.MaterialFy, false);
        }

        private double MemberFu()
        {
            return m_designCode.TensileStrengthMembers(m_member.WallThickness, m_member.MaterialFy, false);
        }

        #endregion

        #region Methods IDesign

        public void Report()
        {
            m_designer.ReportText($"\t{LanguageStrings.LanguageReport.DesignCode}: {m_designCode.Description}");
            m_designer.ReportText(string.Empty);

            // Without loads, only the code description and a blank line are written.
            if (m_loads == null)
                return;

            // The template receives this object, the equation nomenclature and the loads data
            // table.
            var template = new DesignTemplate(m_designer, this,
                new ASConnectionDesign.Design.EquationNomenclature(), m_loads.DataTable);
            template.Report();
        }

        public void Optimize()
        {
            // The thickness stage comes first because the rectangular bolt capacity DC3 uses the
            // DC5 plate capacity, which depends on the thickness. Each stage is set up and then
            // run before the next one.
            OptimizeEndPlateThickness();
            m_optimizer.Run();

            if (m_member.IsRectangular)
                OptimizeBoltsColumnsRectangular();
            else
                OptimizeBoltsNumberCircular();
            m_optimizer.Run();

            OptimizeWeldSize();
            m_optimizer.Run();
        }

        private void OptimizeWeldSize()
        {
            // The weld size is governed by the combined and pure-tension weld checks; the
            // compression weld check is not part of this set.
            var capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCapacity(ReportDC9WeldsInTensionAndBending);
            capacityInfo.AddCapacity(ReportDC4WeldsInTension);

            // The candidate sizes are 6, 8 and 10 mm, each scaled to the unit system.
            var weldSizeSteps = new[] { 6.0 * GlobalUnitSystem.Length.mm, 8.0 * GlobalUnitSystem.Length.mm, 10.0 * GlobalUnitSystem.Length.mm };
            m_optimizer.OptimizeWeldSize(null, () => m_weldSize, value => m_weldSize = value, () => true, capacityInfo, weldSizeSteps);
        }

        private void OptimizeBoltsColumnsRectangular()
        {
            var capacityInfo = new CapacityInfo();
            capacityInfo.Reset();

            capacityInfo.AddCapacity(ReportDC3BoltsInTension);
            capacityInfo.AddCheckBoolean(() => CheckMinBoltNumber());
            capacityInfo.AddCheckBoolean(() => CheckPlateLength());

            // This stage varies only m_boltRows; m_boltColumns keeps its constructor value.
            m_optimizer.OptimizeNRowBolts(null, () => m_boltRows, value => m_boltRows = value, () => true, capacityInfo);
        }

        private bool CheckMinBoltNumber()
        {
            // Requires at least two rows.
            return m_boltRows > 1;
        }

        private bool CheckPlateLength()
        {
            var bolt = m_boltRows - 1;
            var edge = 2 * m_endPlate.E3;
            // The bolt rows span (rows − 1)·SpaV, and adding 2·E3 must exceed the section depth.
            // Example: 3 rows, SpaV = 70 mm and E3 = 40 mm give 140 + 80 = 220 mm, which exceeds a
            // 200 mm depth.
            return bolt * m_endPlate.SpaV + edge > m_member.SectionDepth;
        }

        private void OptimizeBoltsNumberCircular()
        {
            var capacityInfo = new CapacityInfo();
            capacityInfo.Reset();

            capacityInfo.AddCapacity(ReportDC3BoltsInTension);
            capacityInfo.AddCheckInteger(CheckBoltsNumber);
            m_optimizer.OptimizeNRowBolts(null, () => m_boltsNumberForCircularArray, value => m_boltsNumberForCircularArray = value, () => true, capacityInfo);
        }

        private IntegerCheckConstrains CheckBoltsNumber()
        {
            // Requires at least four bolts and sets no upper limit.
            return new IntegerCheckConstrains(TotalNumberOfBolts(), 4, null);
        }

        private void OptimizeEndPlateThickness()
        {
            var capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCapacity(ReportDC10EndPlateBendingAndTension);
            capacityInfo.AddCapacity(ReportDC5EndPlateBending);

            // The candidate thicknesses are in mm, and the setter converts each with the unit
            // factor before storing it.
            var thicknessinMM = new[] { 12.0, 16.0, 20.0, 24.0 };
            m_optimizer.OptimizeEnumerator<double>(null, thickness => m_endPlateThickness = thickness * GlobalUnitSystem.Length.mm,
                thicknessinMM.GetEnumerator(), capacityInfo);
        }

        #endregion

        #region IReportDesign

        void IDesignReport.ReportGeometry()
        {
            ReportGeometryBolts();
            ReportGeometryWelds();
            ReportGeometryPlate();
            ReportGeometryMembers();
        }

        void IDesignReport.ReportCapacities()
        {
            // Moment end plates report the bending-with-tension and shear groups; otherwise the
            // three axial groups are reported.
            if (m_considerAsMomentEndPlate)
            {
                ReportCapacitiesBendingMomentAndAxialTension();
                ReportCapacitiesShear();
            }
            else
            {
                ReportCapacitiesAxialTension();
                ReportCapacitiesAxialCompression();
                ReportCapacitiesAxialTensionAndBending();
            }
        }

        void IDesignReport.CollectWarnings()
        { }

        void IDesignReport.CollectNotes()
        { }

        int IDesignReport.Location => m_location;
        #endregion

        #region IOptimizationNotifications
        /// <summary>
        /// These properties expose the current optimized values. The other partial files read
        /// EndPlateThickness, BoltColumns and BoltRows through them.
        /// </summary>
        public double EndPlateThickness => m_endPlateThickness;

        public int BoltColumns => m_boltColumns;

        public int BoltRows => m_boltRows;

        public int BoltsNumberForCircularArray => m_boltsNumberForCircularArray;

        public double WeldSize => m_weldSize;

        public AfterOptimizationEvent AfterOptimization { get; set; }
        #endregion

        #region Geometry
        private void ReportGeometryBolts()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.Bolts);
            try
            {
                m_designer.ReportCheck(LanguageStrings.LanguageReport.BoltDiameter, CheckBoltDiameter, DataType.Length);
                m_designer.ReportCheck(LanguageStrings.LanguageReport.BoltsSpacing, CheckBoltsSpacing, DataType.Length);
                m_designer.ReportCheck(LanguageStrings.LanguageReport.HorizontalEdgeDistance, CheckBoltsHorizontalEdgeDistance, DataType.Length);
                // The vertical edge distance E3 is checked only for rectangular plates.
                if (m_member.IsRectangular)
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.VerticalEdgeDistance, CheckBoltsVerticalEdgeDistance, DataType.Length);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryWelds()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.Welds);
            try
            {
                m_designer.ReportCheck(LanguageStrings.LanguageReport.WeldSize, CheckWeldSize, DataType.Length);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryPlate()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.EndPlate);
            try
            {
                m_designer.ReportCheck(LanguageStrings.LanguageReport.HSSMK_PlateYieldStress, CheckPlateYieldStress, DataType.Pressure);
                m_designer.ReportCheck(LanguageStrings.LanguageReport.Thickness, CheckPlateThickness, DataType.Length);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryMembers()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.Beam);
            try
            {
                m_designer.ReportCheck(LanguageStrings.LanguageReport.HSSMK_BeamYieldStress, CheckBeamYieldStress, DataType.Pressure);
                m_designer.ReportCheck(LanguageStrings.LanguageReport.HSSMK_BeamWidthToThickness, CheckBeamEuroCodeClass, DataType.Double);

                // The depth limit applies only to moment end plates.
                if (m_considerAsMomentEndPlate)
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.HSSMK_BeamDepth, CheckMemberDepth, DataType.Length);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private SmallDimensionCheckConstrains CheckPlateThickness()
        {
            var min = m_designCode.EndPlateSpliceMinPlateThickness();
            var max = m_designCode.EndPlateSpliceMaxPlateThickness();

            return new SmallDimensionCheckConstrains(m_endPlateThickness, min, max);
        }

        private SmallDimensionCheckConstrains CheckBoltsVerticalEdgeDistance()
        {
            // Checks E3 against the code's minimum edge distance for the bolt size and edge type,
            // with no maximum.
            return new SmallDimensionCheckConstrains(m_endPlate.E3, m_designCode.GetMinimumEdgeDistance(m_bolts.Diameter, m_designParameters.EdgeType), null);
        }

        private SmallDimensionCheckConstrains CheckBoltDiameter()
        {
            var min = m_designCode.EndPlateSpliceMinBoltDiameter();
            var max = m_designCode.EndPlateSpliceMaxBoltDiameter();

            return new SmallDimensionCheckConstrains(m_bolts.Diameter, min, max);
        }

        private SmallDimensionCheckConstrains CheckBoltsHorizontalEdgeDistance()
        {
            // Applies the same minimum-edge-distance check to E2.
            return new SmallDimensionCheckConstrains(m_endPlate.E2, m_designCode.GetMinimumEdgeDistance(m_bolts.Diameter, m_designParameters.EdgeType), null);
        }

        private SmallDimensionCheckConstrains CheckBoltsSpacing()
        {
            // Checks the rectangular pitch or the circular arc spacing from GetBoltsSpacing
            // against the minimum bolt spacing.
            return new SmallDimensionCheckConstrains(GetBoltsSpacing(), m_designCode.GetMinimumBoltSpacing(m_bolts.Diameter), null);
        }

        private SmallDimensionCheckConstrains CheckWeldSize()
        {
            // The minimum weld size follows the thinner of the plate and the wall, while the
            // maximum follows the plate alone. With a 16 mm plate and an 8 mm wall, the minimum is
            // based on 8 mm.
            var tmin = Math.Min(m_endPlateThickness, m_member.WallThickness);
            var min = m_designCode.MinimumFilletWeldSize(tmin);
            var max = m_designCode.MaximumFilletWeldSize(m_endPlateThickness);
            return new SmallDimensionCheckConstrains(m_weldSize, min, max);
        }

        private SmallDimensionCheckConstrains CheckMemberDepth()
        {
            var max = m_designCode.HSSEndPlateSpliceMaxMemberDepth();
            return SmallDimensionCheckConstrains.Create(m_member.SectionDepth, null, max);
        }

        private SmallDimensionCheckConstrains CheckBeamYieldStress()
        {
            // The maximum allowed yield stress depends on whether the splice is a moment end
            // plate.
            var max = m_designCode.HSSSpliceMemberYieldStressMax(m_considerAsMomentEndPlate);
            return SmallDimensionCheckConstrains.Create(MemberFy(), null, max);
        }

        private SmallDimensionCheckConstrains CheckBeamEuroCodeClass()
        {
            var sectionSlenderness = GetBeamSlendernessForEuroCodeClass();
            // The class is derived from the section shape, the slenderness and the member yield
            // stress.
            var euroCodeClass = m_designCode.GetSectionEuroCodeClass(m_member.IsRectangular, sectionSlenderness, MemberFy());
            return SmallDimensionCheckConstrains.Create(euroCodeClass, null, GetMaxEuroCodeClass());
        }

        private double? GetMaxEuroCodeClass()
        {
            // Moment end plates allow at most class 1, while axial splices allow class 2.
            if (m_considerAsMomentEndPlate)
                return 1.0;
            else
                return 2.0;
        }

        private double GetBeamSlendernessForEuroCodeClass()
        {
            var valueForSlendernessCalculations = 0.0;
            if (!m_member.IsRectangular)
                valueForSlendernessCalculations = m_member.SectionDiameter;
            else
            {
                // Here the corner radius is taken as 1.5 times the wall thickness, not the
                // design-code radius used for the weld length. A depth of 200 mm, a width of 100
                // mm and an 8 mm wall give 200 − 2·12 = 176 mm.
                var cornerRadius = 1.5 * m_member.WallThickness;
                valueForSlendernessCalculations = Math.Max(m_member.SectionDepth, m_member.SectionWidth) - 2 * cornerRadius;
            }

            return m_designCode.EndPlateSpliceWidthToThicknessRatio(!m_member.IsRectangular, valueForSlendernessCalculations, m_member.WallThickness);
        }

        private SmallDimensionCheckConstrains CheckPlateYieldStress()
        {
            // Checks the plate yield stress, which depends on the current thickness, against a
            // maximum that depends on the moment flag.
            return SmallDimensionCheckConstrains.Create(PlateFy(), null, m_designCode.HSSSplicePlateYieldStressMax(m_considerAsMomentEndPlate));
        }
        #endregion

    }
}
