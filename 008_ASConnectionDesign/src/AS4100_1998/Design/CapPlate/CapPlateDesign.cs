/*
 * Checks a column cap plate connection and sizes its plate and weld. Loads, connector geometry,
 * plate, bolt and member data and a design code object are handed in once at construction. Each
 * capacity check hands a capacity delegate and a demand delegate to the designer's ReportCapacity
 * along with the connector location. ReportCapacities takes one of two paths: I-section supports
 * get weld, bolt and plate checks, and hollow supports get the DC3–DC11 axial and combined checks.
 * Optimize writes trial plate thickness and weld size straight into the connector through setter
 * lambdas, and every check reads its values back from the connector.
 */
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Loads;
using SteelFrameConnectionElements.Optimization;

namespace ASConnectionDesign.AS4100_1998.Design.CapPlate
{
    using System;
    using ConnectionDesignFramework.Framework;
    using SteelFrameConnectionElements.Design;
    using ConnectionDesignFramework.Design;
    using ConnectionDesignFramework.Reports;
    using SteelFrameConnectionElements.Definitions.Elements;

    public partial class CapPlateDesign : ConnectionDesignFramework.Framework.IDesign, SteelFrameConnectionElements.Design.IDesignReport
    {
        /// <summary>
        /// Receives report sections, geometry checks, capacity/demand pairs and warnings; every
        /// Report method opens a section on it and closes it in a finally block.
        /// </summary>
        private readonly ConnectionDesignFramework.Design.ConnectionDesigner m_designer;
        /// <summary>
        /// Receives the plate-thickness and weld-size optimization requests built in Optimize
        /// before Run is called.
        /// </summary>
        private readonly SteelFrameConnectionElements.Optimization.SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Shared mutable geometry: the optimization setters write CapPlateThickness and
        /// SupportWeldSize here, and every capacity getter reads it again on each call, so trial
        /// values reach the checks.
        /// </summary>
        private readonly TCapPlateConnector m_connector;
        /// <summary>
        /// Supplies every formula used here; this class only chooses its inputs and pairs
        /// capacities with demands.
        /// </summary>
        private readonly ASConnectionDesign.AS4100_1998.DesignCode.DesignCodeAS m_designCode;

        /// <summary>
        /// Source of every demand: Puf, Shear, InPlaneMoment and the column axial values are all
        /// read from here when a demand delegate runs.
        /// </summary>
        private readonly ASConnectionDesign.Loads.ColumnCapDesignLoadsAS m_loads;
        private readonly ConnectionDesignFramework.Joint.DesignParametersAS m_designParameters;
        /// <summary>
        /// Copied from the connector in the constructor and passed with every ReportCapacity call.
        /// </summary>
        private readonly int m_location;
        /// <summary>
        /// Hollow-section properties used by the member-capacity helpers and the DC3–DC11 checks;
        /// the I-section checks read section sizes from m_connector instead.
        /// </summary>
        private readonly MemberHSSInfo m_member;
        private readonly PlateDesignInfo m_plate;
        private readonly BoltDesignInfo m_bolts;
        /// <summary>
        /// A plain double read once in the constructor, so a later change to the support weld's
        /// Fexx is not seen by the weld checks.
        /// </summary>
        private readonly double m_weldFexx;

        /// <summary>
        /// Tension demand for the flange weld check.
        /// </summary>
        private double GetMaxPufTension()
        {
            return m_loads.Puf();
        }
        /// <summary>
        /// Shear demand shared by the web weld shear check and the bolt shear check.
        /// </summary>
        private double GetShear()
        {
            return m_loads.Shear();
        }

        // DC1_Axial Tension
        private RCapacity ReportFlangeWeldsToBeamCapacity()
        {
            // The capacity and demand are passed as delegates rather than values, so
            // ReportCapacity runs them itself and they read the connector as it stands at that
            // moment.
            return m_designer.ReportCapacity(GetFlangeWeldsToBeamCapacity, GetMaxPufTension, 303, m_location);
        }
        /// <summary>
        /// Fillet weld capacity over the flange weld length at the current support weld size.
        /// </summary>
        private double? GetFlangeWeldsToBeamCapacity()
        {
            // (Table 9.7.2, AISC 341-10), Section 9.7.3 of AISC 341-16
            return m_designCode.WeldCapacityForFillets(m_weldFexx, m_connector.SupportWeldSize, GetTopFlangeWeldLength());
        }
        /// <summary>
        /// Twice the narrower of the cap plate and the support flange, less one web thickness. For
        /// example, plate width 200, bf 180 and tw 10 give 2 × 180 − 10 = 350.
        /// </summary>
        public double GetTopFlangeWeldLength()
        {
            // Math.Min keeps the weld within whichever of plate or flange is narrower.
            return 2 * Math.Min(m_connector.CapPlateWidth, m_connector.SupportSectionBf) - m_connector.SupportSectionTw;			// (Section J2.2b, AISC 360-10)
        }
        //Shear
        private RCapacity ReportWebFilletWeldShearCapacity()
        {
            // Compares the web fillet weld capacity with the shear demand.
            return m_designer.ReportCapacity(GetWebFilletWeldShearCapacity, GetShear, 163, m_location);
        }
        private double? GetWebFilletWeldShearCapacity()
        {
            // (Table 9.7.2, AISC 341-10), Section 9.7.3 of AISC 341-16
            return m_designCode.WeldCapacityForFillets(m_weldFexx, m_connector.SupportWeldSize, GetWebFilletWeldShearLength(), 2);
        }
        /// <summary>
        /// Half of the web depth that lies clear of the two k1 zones. For example, D = 300 and k1 =
        /// 25 give (300 − 50) / 2 = 125.
        /// </summary>
        public double GetWebFilletWeldShearLength()
        {
            return (m_connector.SupportSectionD - 2 * m_connector.SupportSectionK1) / 2;	    // (Section J2.2b, AISC 360-10)
        }

        /// <summary>
        /// The demand here is the web's own axial capacity, not an applied load, so this check
        /// passes only when the welds are at least as strong as the web length they join.
        /// </summary>
        private RCapacity ReportWebFilletWeldAxialCapacity()
        {
            return m_designer.ReportCapacity(GetWebFilletWeldAxialCapacity, GetSupportWebAxialCapacity, 164, m_location);
        }
        /// <summary>
        /// Same call and arguments as the web shear weld capacity, so both web weld checks report
        /// the same capacity value.
        /// </summary>
        private double? GetWebFilletWeldAxialCapacity()
        {
            // (Table 9.7.2, AISC 341-10), Section 9.7.3 of AISC 341-16
            return m_designCode.WeldCapacityForFillets(m_weldFexx, m_connector.SupportWeldSize, GetWebFilletWeldShearLength(), 2);
        }
        /// <summary>
        /// Web axial capacity over the same length as the web welds, using a yield stress that
        /// depends on web thickness.
        /// </summary>
        private double GetSupportWebAxialCapacity()
        {
            double fyw = GetSupport_fyw();
            return m_designCode.BeamWebAxialCapacity(fyw, m_connector.SupportSectionTw, GetWebFilletWeldShearLength());
        }
        private double GetSupport_fyw()
        {
            // Yield stress is looked up from the web thickness and the nominal Fy; the false flag
            // is forwarded unchanged.
            var fyw = m_designCode.MinimumYieldStressMembers(m_connector.SupportSectionTw, m_connector.SupportMaterialFy, false);
            return fyw;
        }
        private RCapacity ReportBoltsShearCapacity()
        {
            // Bolt shear capacity is checked against the same shear demand as the web welds.
            return m_designer.ReportCapacity(GetBoltsShearCapacity, GetShear, 196, m_location);
        }
        private double? GetBoltsShearCapacity()
        {
            // Arguments come in two plies: the cap plate (thickness, edge distance, tensile
            // strength) and then the beam flange (thickness, edge distance, tensile strength).
            return m_designCode.DesignCapacityOfBoltsInShear(
                GetCompressionBoltsNumber(), 
                m_bolts.Bolt, 
                m_connector.CapPlateThickness, 
                GetEndPlateMinimum_a_ey(), 
                GetEndPlate_fui(), 
                m_connector.BeamSectionTf, 
                GetBeamMinimum_a_ey(), 
                GetBeamFlange_fuc());
        }
        /// <summary>
        /// Returns the number of the compression bolts that are used during the calculation of bolts shear capacity.
        /// </summary>
        /// <returns>Compression bolts </returns>
        private int GetCompressionBoltsNumber()
        {
            // A constant, so the bolt shear capacity does not change when the connector's bolt
            // layout changes.
            return 2;
        }
        private double GetEndPlateMinimum_a_ey()
        {
            // The cap plate's edge distance is taken from the horizontal edge distance PlateLeH.
            return m_connector.PlateLeH;                            // (Table 13.6.2, AS 4100-17/C8)
        }
        private double GetEndPlate_fui()
        {
            // Cap plate tensile strength depends on its thickness, so it can change between
            // optimization trials.
            return m_designCode.TensileStrengthConnectors(m_connector.CapPlateThickness, m_connector.Material.Fy, m_plate.PlateType);
        }
        private double GetBeamMinimum_a_ey()
        {
            // Returns the beam flange thickness as the beam-side edge distance value.
            return m_connector.BeamSectionTf;                       // (Table 13.6.2, AS 4100-17/C8)
        }
        private double GetBeamFlange_fuc()
        {
            // Beam flange tensile strength is looked up from flange thickness and the beam's
            // nominal Fy.
            return m_designCode.TensileStrengthMembers(m_connector.BeamSectionTf, m_connector.BeamMaterialFy, false);
        }
        //Axial and Moment
        private RCapacity ReportBoltsMomentCapacity()
        {
            // Bolt tension capacity is compared with the equivalent moment, which combines the
            // in-plane moment and the axial load.
            return m_designer.ReportCapacity(GetTopBoltsMomentCapacity, GetEquivalentMoment, 166, m_location);
        }
        private double? GetTopBoltsMomentCapacity()
        {
            // The lever arm is computed from the support depth and the bolt offset.
            double d10 = CapPlateColumnD10();

            return m_designCode.BoltsTensionCapacity(m_bolts.Bolt, d10);
        }
        private double CapPlateColumnD10()
        {
            double space1 = m_connector.DistBoltsFlange;			// (Table 15.12.11 D6, AS4100-18/C15)
            // Depth plus the bolt distance beyond the flange, less half a flange thickness. For
            // example, D = 310, offset 40 and tf = 16 give 310 + 40 − 8 = 342.
            double d10 = m_connector.SupportSectionD + space1 - m_connector.SupportSectionTf / 2;   // (Table 15.12.11 D7, AS4100-18/C15)
            return d10;
        }
        /// <summary>
        /// Returns the same DistBoltsFlange value that enters d10, so the two inputs to the
        /// yield-line factor stay in step.
        /// </summary>
        private double CapPlateColumnSp0()
        {
            // (Table 15.12.11 D8, AS4100-18/C15)
            return m_connector.DistBoltsFlange;
        }

        private RCapacity ReportTensionFlangeCapacity()
        {
            // Plate flange capacity in bending is checked against the same equivalent moment as
            // the bolts.
            return m_designer.ReportCapacity(GetTensionFlangeCapacity, GetEquivalentMoment, 341, m_location);
        }
        private double? GetTensionFlangeCapacity()
        {
            // The yield-line pattern factor is built from sp0, d10 and the plate width, then
            // scaled by plate yield stress and thickness.
            double plateQfPattern = m_designCode.CapPlateYieldLinePatternFactor(CapPlateColumnSp0(), CapPlateColumnD10(), m_connector.CapPlateWidth);
            return m_designCode.EndPlateTensionFlangeCapacity(GetEndPlate_fyi(), m_connector.CapPlateThickness, plateQfPattern);        // (Table 9.7.2, AISC 341-10), Section 9.7.3 of AISC 341-16
        }
        /// <summary>
        /// Cap plate yield stress is looked up from its current thickness, material Fy and plate
        /// type, and is shared by the bending and shear yielding checks.
        /// </summary>
        private double GetEndPlate_fyi()
        {
            return m_designCode.MinimumYieldStressConnectors(m_connector.CapPlateThickness, m_connector.Material.Fy, m_plate.PlateType);
        }

        /// <summary>
        /// Converts the column axial load into a moment with GetAxialMoment and combines it with
        /// the in-plane moment.
        /// </summary>
        private double GetEquivalentMoment()
        {
            double Mx = m_loads.InPlaneMoment();
            double AxialMoment = GetAxialMoment(Mx);
            return m_designCode.EquivalentMoment(Mx, AxialMoment);
        }

        private double GetAxialMoment(double Mx)
        {
            // Math.Max clamps a negative axial value to zero, so only positive axial load adds
            // moment; for example −50 becomes 0 and adds nothing.
            return m_designCode.AxialMoment(Math.Max(m_loads.ColumnAxial(), 0), m_connector.SupportSectionD, m_connector.SupportSectionTf, Mx);
        }

        private RCapacity ReportEndPlateShearYieldingCapacity()
        {
            // Plate shear yielding is compared with a shear derived from the column axial load,
            // not with the Shear load.
            return m_designer.ReportCapacity(GetEndPlateShearYieldingCapacity, GetShearForEndPlate, 342, m_location);
        }

        private double? GetEndPlateShearYieldingCapacity()
        {
            return m_designCode.EndPlateShearYielding(GetEndPlate_fyi(), m_connector.CapPlateWidth, m_connector.CapPlateThickness);
        }

        private double GetShearForEndPlate()
        {
            // The full column axial value, without clamping, is passed with a count of 1.
            double shear = m_loads.ColumnAxial();
            int nsa = 1;
            return m_designCode.ShearForEndPlate(shear, nsa);
        }

        private RCapacity ReportEndPlateShearRuptureCapacity()
        {
            return m_designer.ReportCapacity(GetEndPlateShearRuptureCapacity, GetShearForEndPlate, 343, m_location);
        }

        private double? GetEndPlateShearRuptureCapacity()
        {
            // Hole size is requested with the flag set to true; the effective hole diameter used
            // by the hollow-section checks uses false.
            double boltsHoleDiameter = m_designCode.BoltHoleDimension(m_bolts.Diameter, m_plate.HoleType, true, m_plate.SlotDirection);
            // Rupture capacity uses the plate's tensile strength, width, hole size and thickness.
            return m_designCode.EndPlateShearRupture(GetEndPlate_fui(), m_connector.CapPlateWidth, boltsHoleDiameter, m_connector.CapPlateThickness);
        }
        private void ReportISectionBeamSideCapacities()
        {
            // ReportEnd sits in a finally block, so this section is closed even if something
            // inside it throws.
            m_designer.ReportBegin(EParagraphType.SubSection, ASConnectionDesign.LanguageStrings.LanguageReport.Beam);
            try
            {
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        private void ReportISectionConnectorCapacities()
        {
            // The connector checks are reported in this fixed order under one design-capacity
            // heading.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, ASConnectionDesign.LanguageStrings.LanguageReport.CapPlate);
            try
            {
                ReportFlangeWeldsToBeamCapacity();
                ReportWebFilletWeldShearCapacity();
                ReportWebFilletWeldAxialCapacity();
                ReportBoltsShearCapacity();
                ReportTensionFlangeCapacity();
                ReportBoltsMomentCapacity();
                ReportEndPlateShearYieldingCapacity();
                ReportEndPlateShearRuptureCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }


        private void ReportISectionSupportSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.SubSection, ASConnectionDesign.LanguageStrings.LanguageReport.Support);
            try
            {
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        private void ReportISectionCapacities()
        {
            // The connector section comes first, then the beam and support sub-sections.
            ReportISectionConnectorCapacities();
            ReportISectionBeamSideCapacities();
            ReportISectionSupportSideCapacities();
        }
        private int? CheckBoltSpaHOnBeam()
        {
            // Returns warning code 51 when the vertical bolt spacing reaches the beam flange
            // width; null means no warning.
            if (m_connector.PlateSpaV >= m_connector.BeamPlate.Section.bf)
            {
                return 51;
            }
            return null;
        }
        private int? CheckSupportFitOnPlate()
        {
            // Returns warning code 52 when the support plate dimension b is at least as wide as
            // the cap plate.
            if (m_connector.SupportPlate.b >= m_connector.CapPlateWidth)
            {
                return 52;
            }
            return null;
        }

        public CapPlateDesign(ASConnectionDesign.Loads.ColumnCapDesignLoadsAS Loads, ConnectionDesignFramework.Design.ConnectionDesigner Designer, SteelFrameConnectionElements.Optimization.SteelFrameConnectionOptimizer Optimizer, ASConnectionDesign.AS4100_1998.DesignCode.DesignCodeAS DesignCode, TCapPlateConnector CapPlate, ConnectionDesignFramework.Joint.DesignParametersAS DesignParameters, MemberHSSInfo SupportInfo, PlateDesignInfo PlateInfo, BoltDesignInfo BoltInfo)
        {
            // Only references are stored; location and Fexx are the two values taken from the
            // connector at this point.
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

        void SteelFrameConnectionElements.Design.IDesignReport.CollectWarnings()
        {
            // Each check returns either null or a code, and both are passed to AddWarning as they
            // are.
            this.m_designer.AddWarning(this, CheckBoltSpaHOnBeam(), WarningTypes.Undefined);
            this.m_designer.AddWarning(this, CheckSupportFitOnPlate(), WarningTypes.Undefined);
        }

        void SteelFrameConnectionElements.Design.IDesignReport.CollectNotes()
        {
            
        }

        int SteelFrameConnectionElements.Design.IDesignReport.Location
        {
            // Reads the connector's location live, while the capacity reports use the copy taken
            // at construction.
            get { return m_connector.Location; }
        }

        /// <summary>
        /// Reports the value of each geometrical parameter.
        /// Checks if each geometrical parameter ia valid.
        /// Reports the capacities of the error criteria.
        /// </summary>
        public void Report()
        {
            // Prints the design code description and a blank line, then DesignTemplate drives the
            // rest of the report through this object's IDesignReport members.
            m_designer.ReportText($"\t{LanguageStrings.LanguageReport.DesignCode}: {m_designCode.Description}");
            m_designer.ReportText(string.Empty);
            new DesignTemplate(this.m_designer, this, new ASConnectionDesign.Design.EquationNomenclature(), m_loads.DataTable).Report();
        }
        public void Optimize()
        {
            // Plate thickness is requested before weld size, and Run comes last.
            InitializeOptimization();
            OptimizePlateThickness();
            OptimizeWeldSize();
            m_optimizer.Run();
        }
        private void InitializeOptimization()
        {
        }
        /// <summary>
        /// The weld to the support is sized against the flange welds and, on I-section supports,
        /// the web welds, stepping through the code's fillet sizes.
        /// </summary>
        private void OptimizeWeldSize()
        {
            // Reset clears the info before the checks that govern the weld are added.
            CapacityInfo info = new ConnectionDesignFramework.Design.CapacityInfo();
            info.Reset();
            info.AddCapacity(ReportFlangeWeldsToBeamCapacity);
            // Web weld checks only govern the weld on I-section supports; hollow supports size the
            // weld against the flange weld check alone.
            if (m_connector.IsISectionSupport)
            {
                info.AddCapacity(ReportWebFilletWeldShearCapacity);
                info.AddCapacity(ReportWebFilletWeldAxialCapacity);
            }
            // The getter and setter read and write SupportWeldSize on the connector, and the
            // candidate sizes come from the design code.
            m_optimizer.OptimizeWeldSize(null, () => m_connector.SupportWeldSize, (double value) => { m_connector.SupportWeldSize = value; }, () => true, info, m_designCode.AllowedWeldSizes());
        }
        private void OptimizePlateThickness()
        {
            CapacityInfo info = new ConnectionDesignFramework.Design.CapacityInfo();
            // The named dimension takes three lengths, written in millimetres and converted into
            // the global unit system.
            SteelConnectionElements.Optimization.DimensionInfo dimensionInfo = new SteelConnectionElements.Optimization.DimensionInfo("tp", 50 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm, 15 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm, 2 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm);
            info.Reset();
            // Hollow supports are governed by DC5 and DC10, and both of those return null unless
            // there is axial tension.
            if (m_connector.IsISectionSupport)
            {
                info.AddCapacity(ReportTensionFlangeCapacity);
                info.AddCapacity(ReportEndPlateShearYieldingCapacity);
                info.AddCapacity(ReportEndPlateShearRuptureCapacity);
            }
            else
            {
                info.AddCapacity(ReportDC5EndPlateBending);
                info.AddCapacity(ReportDC10EndPlateBendingAndTension);
            }
            // The setter writes the trial thickness into the connector, which every plate capacity
            // method reads, so each trial is checked at its own thickness.
            m_optimizer.OptimizeDimension(null, () => { return m_connector.CapPlateThickness; }, (double value) => { m_connector.CapPlateThickness = value; }, info, dimensionInfo);
        }

        public void ReportGeometry()
        {
            // Geometry is reported in this order: bolts, welds, plate, members.
            ReportGeometryBolts();
            ReportGeometryWelds();
            ReportGeometryPlate();
            ReportGeometryMembers();
        }

        public void ReportCapacities()
        {
            // The same flag also chooses the weld and plate checks in Optimize, so the report and
            // the optimization use matching criteria.
            if (m_connector.IsISectionSupport)
            {
                ReportISectionCapacities();
            }
            else
            {
                ReportHSSSectionCapacities();
            }
        }


        private bool IsHSSRect()
        {
            // Returns the same property as IsHSSRectangular.
            return m_connector.IsRectangularSectionSupport;
        }
        private double BoltDiameter()
        {
            return m_connector.BoltsBeam.Diameter;
        }
        private double WallThickness()
        {
            return m_connector.SupportPlate.tp;
        }
        private double MemberDepth()
        {
            return m_connector.SupportSectionD;
        }
        private double PlateThickness()
        {
            return m_connector.CapPlateThickness;
        }
        private double PlateFy()
        {
            // Reads Fy from CapPlateBeam's material, while the plate yield and tensile strength
            // helpers use m_connector.Material.Fy.
            return m_connector.CapPlateBeam.Material.Fy;
        }
        private double SupportFy()
        {
            return m_connector.SupportMaterialFy;
        }
        private double WeldSize()
        {
            return m_connector.SupportWeldSize;
        }

        private void ReportGeometryBolts()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.Bolts);
            try
            {
                m_designer.ReportCheck(LanguageStrings.LanguageReport.BoltDiameter, this.CheckBoltDiameter, General.Core.DataType.Length);
                m_designer.ReportCheck(LanguageStrings.LanguageReport.HorizontalEdgeDistance, this.CheckBoltsHorizontalEdgeDistance, General.Core.DataType.Length);
                // The vertical edge distance check applies only to rectangular hollow supports.
                if (IsHSSRect())
                {
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.VerticalEdgeDistance, this.CheckBoltsVerticalEdgeDistance, General.Core.DataType.Length);
                }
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
                m_designer.ReportCheck(LanguageStrings.LanguageReport.WeldSize, CheckWeldSize, General.Core.DataType.Length);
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
                m_designer.ReportCheck(LanguageStrings.LanguageReport.HSSMK_PlateYieldStress, CheckPlateYieldStress, General.Core.DataType.Stress);
                m_designer.ReportCheck(LanguageStrings.LanguageReport.Thickness, CheckPlateThickness, General.Core.DataType.Length);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        private void ReportGeometryMembers()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.Column);
            try
            {
                m_designer.ReportCheck(LanguageStrings.LanguageReport.HSSMK_ColumnYieldStress, CheckColumnYieldStress, General.Core.DataType.Stress);
                // The width-to-thickness class check is skipped for I-section supports.
                if (!m_connector.IsISectionSupport)
                {
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.HSSMK_ColumnWidthToThickness, CheckColumnEuroCodeClass, General.Core.DataType.Unitless);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        private SmallDimensionCheckConstrains CheckPlateThickness()
        {
            // Plate thickness must lie between the code's minimum and maximum.
            return new SmallDimensionCheckConstrains(PlateThickness(), m_designCode.EndPlateSpliceMinPlateThickness(), m_designCode.EndPlateSpliceMaxPlateThickness());
        }
        private SmallDimensionCheckConstrains CheckBoltsVerticalEdgeDistance()
        {
            // Vertical and horizontal edge checks share one minimum from bolt diameter and edge
            // type; this one measures PlateLeV.
            double distBoltsEd = m_designCode.GetMinimumEdgeDistance(BoltDiameter(), m_designParameters.EdgeType);
            return new SmallDimensionCheckConstrains(m_connector.PlateLeV, distBoltsEd, null);
        }
        private SmallDimensionCheckConstrains CheckBoltDiameter()
        {
            return new SmallDimensionCheckConstrains(BoltDiameter(), m_designCode.EndPlateSpliceMinBoltDiameter(), m_designCode.EndPlateSpliceMaxBoltDiameter());
        }
        private SmallDimensionCheckConstrains CheckBoltsHorizontalEdgeDistance()
        {
            double distBoltsSe = m_designCode.GetMinimumEdgeDistance(BoltDiameter(), m_designParameters.EdgeType);
            // Same minimum as the vertical check, applied to PlateLeH.
            return new SmallDimensionCheckConstrains(m_connector.PlateLeH, distBoltsSe, null);
        }

        private SmallDimensionCheckConstrains CheckBoltsSpacing()
        {
            double distBoltsSp = m_designCode.GetMinimumBoltSpacing(BoltDiameter());
            return new SmallDimensionCheckConstrains(m_connector.PlateSpaV, distBoltsSp, null);
        }


        private SmallDimensionCheckConstrains CheckWeldSize()
        {
            // The governing support thickness is the wall for rectangular hollow supports,
            // otherwise the thinner of flange and web.
            double minThick =
                (m_connector.IsRectangularSectionSupport ? WallThickness() : Math.Min(m_connector.SupportSectionTf, m_connector.SupportSectionTw));
            // The thinner of plate and support sets the minimum weld. For example, plate 20, tf 12
            // and tw 8 give 8, while the maximum depends on plate thickness only.
            double tw = Math.Min(PlateThickness(), minThick);
            double minWeld = m_designCode.MinimumFilletWeldSize(tw);
            double maxWeld = m_designCode.MaximumFilletWeldSize(PlateThickness());
            return new SmallDimensionCheckConstrains(WeldSize(), minWeld, maxWeld);
        }
        private ConnectionDesignFramework.Design.SmallDimensionCheckConstrains CheckMemberDepth()
        {
            double maxDepth = m_designCode.HSSEndPlateSpliceMaxMemberDepth();
            return SmallDimensionCheckConstrains.Create(MemberDepth(), null, maxDepth);
        }
        private SmallDimensionCheckConstrains CheckColumnYieldStress()
        {
            // Only an upper limit is set; the null leaves the lower bound open.
            double fMax = m_designCode.HSSSpliceMemberYieldStressMax(false);
            return SmallDimensionCheckConstrains.Create(SupportFy(), null, fMax);
        }
        private SmallDimensionCheckConstrains CheckColumnEuroCodeClass()
        {
            double wallSlendernessRatio = GetColumnSlendernessForEuroCodeClass();
            double eurocodeClass = m_designCode.GetSectionEuroCodeClass(IsHSSRect(), wallSlendernessRatio, SupportFy());
            // The section class from slenderness and Fy must not exceed the limit of 2.
            return SmallDimensionCheckConstrains.Create(eurocodeClass, null, GetMaxEuroCodeClass());
        }
        private double? GetMaxEuroCodeClass()
        {
            double maxEuroClass = 2;
            return maxEuroClass;
        }
        private double GetColumnSlendernessForEuroCodeClass()
        {
            // Non-rectangular sections use the full depth as the width.
            double memberWidth = 0.0;
            if (!IsHSSRect())
            {
                memberWidth = m_connector.SupportSectionD;
            }
            else
            {
                // The rectangular width is the larger outer side less two corner allowances of 1.5
                // t. For example, D = 200, width 150 and t = 8 give 200 − 24 = 176.
                double filetSizeForSection = 1.5 * WallThickness();
                memberWidth = Math.Max(MemberDepth(), m_connector.SupportPlate.Width) - 2 * filetSizeForSection;
            }
            // The first argument is true for non-rectangular sections, so the code can tell
            // circular from rectangular.
            return m_designCode.EndPlateSpliceWidthToThicknessRatio(!IsHSSRect(), memberWidth, WallThickness());
        }
        private SmallDimensionCheckConstrains CheckPlateYieldStress()
        {
            double fMax = m_designCode.HSSSplicePlateYieldStressMax(false);
            return SmallDimensionCheckConstrains.Create(PlateFy(), null, fMax);
        }

        private double MemberFy()
        {
            // Member yield stress depends on wall thickness; MemberFu below uses the same inputs.
            return m_designCode.MinimumYieldStressMembers(m_member.WallThickness, m_member.MaterialFy, false);
        }
        private double MemberFu()
        {
            return m_designCode.TensileStrengthMembers(m_member.WallThickness, m_member.MaterialFy, false);
        }
        private double GetMemberMomentCapacity()
        {
            return m_designCode.MemberMomentCapacity(MemberFy(), GetMemberZe());
        }
        private double GetMemberZe()
        {
            // Rectangular sections pass depth and width, circular sections pass the diameter; both
            // also pass the plastic and elastic moduli.
            double Ze = IsHSSRectangular() ?
                       m_designCode.EffectiveSectionModulusRHS(m_member.SectionDepth, m_member.SectionWidth, m_member.WallThickness, MemberFy(), m_member.SectionZ, m_member.SectionS)
                     : m_designCode.EffectiveSectionModulusCHS(m_member.SectionDiameter, m_member.WallThickness, MemberFy(), m_member.SectionZ, m_member.SectionS);
            return Ze;
        }
        private double GetMemberAxialCapacity()
        {
            // Tension applies when design tension exceeds the force tolerance; otherwise the
            // compression branch runs.
            return GetAxialCapacity(DesignAxialTension() > DesignTolerances.Force, m_member.SectionArea, GetBeamEffectiveArea(), MemberFy(), MemberFu());
        }
        private double GetAxialCapacity(bool isTension, double Ag, double Ae, double fy, double fu)
        {
            double Cf = 1.0;            // Table 4.9 3(a), AS 4100-17/C8
            if (isTension)
            {
                // The tension branch passes Ag for both area arguments and reads MemberFy and
                // MemberFu itself, so the fy, fu and Ae parameters do not enter it.
                return m_designCode.MemberTensionCapacity(Ag, Ag, Cf, MemberFy(), MemberFu());
            }
            else
            {
                double qf = 1.0;
                double an = Ae;
                // The form factor comes from the effective and gross areas and replaces the
                // starting qf of 1.0.
                qf = m_designCode.ColumnPanelFormFactor(an, Ag);
                return m_designCode.MemberCompressionCapacity(qf, Ag, MemberFy());
            }
        }

        private double GetBeamEffectiveArea()
        {
            return IsHSSRectangular() ?
                     m_designCode.SectionEffectiveAreaForRHS(m_member.SectionDepth, m_member.SectionWidth, m_member.WallThickness, m_member.SectionArea, MemberFy())
                   : m_designCode.SectionEffectiveAreaForCHS(m_member.SectionDiameter, m_member.WallThickness, MemberFy());
        }

        private double GetEffectiveBoltHolesDiameter()
        {
            // The hole size is requested with the flag set to false, unlike the shear rupture
            // check.
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_plate.HoleType, false, m_plate.SlotDirection);
        }
        private void ReportCapacitiesAxialTension()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.AxialTension);
            try
            {
                // The tension checks run in order DC3 to DC6, each compared with
                // ActingAxialTension.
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
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.AxialTension);
            try
            {
                // Only the weld check applies under compression.
                ReportDC7WeldsInCompression();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportCapacitiesAxialTensionAndBending()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.AxialTensionAndBending);
            try
            {
                // DC8 to DC11 repeat the tension capacities against the combined tension demand.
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
        private double DesignAxialTension()
        {
            return m_loads.ColumnAxialTension();
        }
        private double DesignAxialCompression()
        {
            return m_loads.ColumnAxialCompression();
        }
        private double DesignCombinedTension()
        {
            double Mu = ActingMoment();
            // Equals N + M·A/Z. For example, N = 100 kN, M = 10 kNm, A = 4000 mm² and Z = 200000
            // mm³ give 100 + 200 = 300 kN.
            return (ActingAxialTension() / m_member.SectionArea + Mu / m_member.SectionZ) * m_member.SectionArea;
        }
        private int TotalNumberOfBolts()
        {
            // With BoltColumns fixed at 2, this always gives 4 bolts.
            return 2 * BoltColumns();
        }
        private bool IsHSSRectangular()
        {
            return m_connector.IsRectangularSectionSupport;
        }
        private double GetBoltsSpacing()
        {
            // Rectangular members use the plate pitch directly.
            if (m_member.IsRectangular)
            {
                return m_plate.Pitch;
            }
            // For circular sections the bolts sit on a circle of diameter D + 2·E1. The closed
            // circumference is split into n gaps. For example, D = 200, E1 = 40 and 4 bolts
            // give π × 280 / 4 ≈ 220.
            double spacing = Math.PI * (m_member.SectionDiameter + 2 * m_plate.E1);
            // The guard skips division when there are one or no bolts; with the fixed count of 4
            // the division always runs.
            if (TotalNumberOfBolts() > 1)
            {
                spacing /= TotalNumberOfBolts();
            }
            return spacing;
        }
        private int BoltColumns()
        {
            return 2;
        }
        private bool BoltsOnFourSides()
        {
            return false;
        }
        private double ActingMoment()
        {
            // With the preference fixed at 0, the minimum is never applied and the demand is
            // simply the larger of zero and the in-plane moment magnitude, so either sign counts.
            int DesignPreference = 0;
            double minMoment = 0.0;
            if (DesignPreference == 1)
            {
                minMoment = 0.50 * GetMemberMomentCapacity();		// Section 5.3.1, CIDECT DG21/13-07
            }
            return Math.Max(minMoment, Math.Abs(m_loads.InPlaneMoment()));
        }
        private double ActingAxialTension()
        {
            // With the preference fixed at 0, the result is the larger of zero and the column
            // tension, so a negative value gives 0.
            int DesignPreference = 0;
            double minAxialTension = 0.0;
            if (DesignPreference == 1)
            {
                minAxialTension = 0.30 * GetMemberAxialCapacity();	// Section 5.2.1, CIDECT DG21/13-07
            }
            return Math.Max(minAxialTension, m_loads.ColumnAxialTension());
        }
        private double ActingAxialCompression()
        {
            // Same pattern as for tension: the larger of zero and the column compression.
            int DesignPreference = 0;
            double minAxialCompression = 0.0;
            if (DesignPreference == 1)
            {
                minAxialCompression = 0.30 * GetMemberAxialCapacity();// Section 5.2.2, CIDECT DG21/13-07
            }
            return Math.Max(minAxialCompression, m_loads.ColumnAxialCompression());
        }
        private RCapacity ReportDC3BoltsInTension()
        {
            // DC3 to DC6 use the acting tension as demand, DC7 the acting compression, and DC8 to
            // DC11 the combined tension.
            return m_designer.ReportCapacity(DC3BoltsInTension, ActingAxialTension, 332, m_location);
        }
        private RCapacity ReportDC4WeldsInTension()
        {
            return m_designer.ReportCapacity(DC4WeldsInTension, ActingAxialTension, 333, m_location);
        }
        private RCapacity ReportDC5EndPlateBending()
        {
            return m_designer.ReportCapacity(DC5EndPlateBending, ActingAxialTension, 334, m_location);
        }
        private RCapacity ReportDC6LocalYieldingOnTension()
        {
            return m_designer.ReportCapacity(DC6LocalYieldingOnTension, ActingAxialTension, 335, m_location);
        }
        private RCapacity ReportDC7WeldsInCompression()
        {
            return m_designer.ReportCapacity(DC7WeldsInCompression, ActingAxialCompression, 336, m_location);
        }
        private RCapacity ReportDC8BoltsInTensionAndBending()
        {
            return m_designer.ReportCapacity(DC8BoltsInTensionAndBending, DesignCombinedTension, 337, m_location);
        }
        private RCapacity ReportDC9WeldsInTensionAndBending()
        {
            return m_designer.ReportCapacity(DC9WeldsInTensionAndBending, DesignCombinedTension, 338, m_location);
        }
        private RCapacity ReportDC10EndPlateBendingAndTension()
        {
            return m_designer.ReportCapacity(DC10EndPlateBendingAndTension, DesignCombinedTension, 339, m_location);
        }
        private RCapacity ReportDC11LocalYieldingTensionAndBending()
        {
            return m_designer.ReportCapacity(
                DC11LocalYieldingTensionAndBending,
                DesignCombinedTension,
                340, m_location);
        }
        private double? DC3BoltsInTension()
        {
            // A null capacity is returned when tension is below the force tolerance.
            if (DesignAxialTension() < DesignTolerances.Force)
            {
                return null;
            }
            if (IsHSSRectangular())
            {
                // The rectangular bolt check takes the DC5 plate resistance, a force, as its Nc
                // input. DC5 runs the same tension guard as this method, so it is not null here.
                double tp = DC5EndPlateBending().Value;
                // The bolt factor takes the DC5 resistance along with bolt count, edge distances,
                // hole size, pitch and wall thickness.
                double Qf = m_designCode.EndPlateSpliceRectBoltsCapacityTb(
                    tp, TotalNumberOfBolts(), m_plate.E2, GetEffectiveBoltHolesDiameter(), m_plate.Pitch, m_plate.E1,
                    m_member.WallThickness);
                return m_designCode.EndPlateSpliceRectBoltsCapacityInAxialTension(
                    m_bolts.Bolt, tp, TotalNumberOfBolts(), Qf);
            }
            // Circular members use diameter, edge distance E1, wall thickness and bolt count.
            return m_designCode.EndPlateSpliceCircBoltsCapacityInAxialTension(
                m_member.SectionDiameter, m_plate.E1, m_member.WallThickness, TotalNumberOfBolts(),
                m_bolts.Bolt);
        }
        private double? DC4WeldsInTension()
        {
            if (DesignAxialTension() < DesignTolerances.Force)
            {
                return null;
            }
            // False selects the tension weld length; DC7 passes true for compression.
            double Lw = EffectiveLengthOfFilletWeld(false);
            return m_designCode.WeldCapacityForFillets(m_weldFexx, m_connector.SupportWeldSize, Lw);
        }

        private double EffectiveLengthOfFilletWeld(bool InCompression)
        {
            // The corner radius is computed for every section but is used only in the rectangular
            // branch.
            double SectionCornerRadius = m_designCode.RectangularHollowSectionCornerRadius(m_member.WallThickness);
            if (IsHSSRectangular())
            {
                return m_designCode.EndPlateSpliceRectangularEffectiveWeldLength(
                    BoltsOnFourSides(), m_member.SectionWidth, m_member.SectionDepth, SectionCornerRadius, InCompression);
            }
            else
            {
                return m_designCode.EndPlateSpliceCircularEffectiveWeldLength(m_member.SectionDiameter);
            }
        }
        private double? DC5EndPlateBending()
        {
            if (DesignAxialTension() < DesignTolerances.Force)
            {
                return null;
            }
            // Rectangular members go through the bolt-layout dispatch; circular members use the
            // plate-resistance formula with E1.
            if (IsHSSRectangular())
            {
                return GetPlateAndBoltResistanceForRectangularSection();
            }
            else
            {
                return m_designCode.DesignTensionResistanceOfCircularPlate(
                    m_connector.CapPlateThickness, PlateFy(), m_member.SectionDiameter, m_member.WallThickness,
                    m_plate.E1);
            }

        }
        private double GetRectangularEndPlateWidth()
        {
            // Two E2 and two E1 distances plus the section width. For example, E1 = 40, E2 = 35
            // and B = 150 give 300.
            double EndPlateWidthCenter = m_plate.E2 * 2 + m_plate.E1 * 2 + m_member.SectionWidth;
            return EndPlateWidthCenter;
        }
        private double? GetPlateAndBoltResistanceForRectangularSection()
        {
            // BoltsOnFourSides returns false, so the two-sides formula is the one used.
            if (BoltsOnFourSides())
            {
                return m_designCode.EndPlateCSFourSidesRigidTensionResistance(
                    m_plate.E1, TotalNumberOfBolts(), m_connector.CapPlateThickness, PlateFy(),
                    GetRectangularEndPlateWidth(), BoltColumns(),
                    m_bolts.Diameter);
            }
            else
            {
                return m_designCode.DesignTwoSidesTensionResistance(
                    TotalNumberOfBolts(), GetBoltsSpacing(), m_connector.CapPlateThickness,
                    GetEffectiveBoltHolesDiameter(), PlateFy(),
                    m_member.WallThickness, m_bolts.Bolt, m_plate.E1, m_plate.E2);
            }
        }
        private double? DC6LocalYieldingOnTension()
        {
            // Unlike DC3 to DC5 there is no tension guard, so this check yields a value even when
            // the member is not in tension.
            if (IsHSSRectangular() && BoltsOnFourSides())
            {
                double Ae = 1.0 * m_member.SectionArea;		// Section 3.6.3.8.2, CIDECT DG21/13-07
                return m_designCode.EndPlateSpliceHSSRectFourSidesLocalYielding(m_member.SectionArea, m_member.MaterialFy,
                    Ae, m_member.MaterialFu);
            }
            else if (IsHSSRectangular() && !BoltsOnFourSides())
            {
                // Twice the section width is passed as the width for the two-sides yielding
                // formula.
                double BeamWidth = 2.0 * m_member.SectionWidth;
                return m_designCode.EndPlateSpliceHSSRectTwoSidesLocalYielding(
                    m_member.MaterialFy, m_member.WallThickness, BeamWidth);
            }
            else
            {
                double Ae = 1.0 * m_member.SectionArea;
                return m_designCode.EndPlateSpliceHSSCircLocalYielding(m_member.SectionArea, m_member.MaterialFy, Ae,
                    m_member.MaterialFu);

            }
        }
        private double? DC7WeldsInCompression()
        {
            // A null capacity is returned when compression is below the force tolerance.
            if (DesignAxialCompression() < DesignTolerances.Force)
            {
                return null;
            }
            double Lw = EffectiveLengthOfFilletWeld(true);
            return m_designCode.WeldCapacityForFillets(m_weldFexx, m_connector.SupportWeldSize, Lw);
        }
        private bool HasCombinedTensionMoment()
        {
            // Both the tension and the in-plane moment magnitude must exceed their tolerances.
            return DesignAxialTension() > DesignTolerances.Force && Math.Abs(m_loads.InPlaneMoment()) > DesignTolerances.Moment;
        }
        private double? DC8BoltsInTensionAndBending()
        {
            if (!HasCombinedTensionMoment())
            {
                return null;
            }
            // Returns the DC3 capacity; only the demand that the report pairs it with differs.
            return DC3BoltsInTension();
        }

        private double? DC9WeldsInTensionAndBending()
        {
            if (!HasCombinedTensionMoment())
            {
                return null;
            }
            // Returns the DC4 weld capacity under the combined-action guard.
            return DC4WeldsInTension();
        }
        private double? DC10EndPlateBendingAndTension()
        {
            if (!HasCombinedTensionMoment())
            {
                return null;
            }
            // Returns the DC5 capacity, so the plate-thickness optimization for hollow supports
            // sees null unless tension and moment are both present.
            return DC5EndPlateBending();
        }
        private double? DC11LocalYieldingTensionAndBending()
        {
            if (!HasCombinedTensionMoment())
            {
                return null;
            }
            // Returns the DC6 capacity under the combined-action guard.
            return DC6LocalYieldingOnTension();
        }
        private void ReportHSSSectionCapacities()
        {
            // Tension, compression and combined groups are reported first, and the text note comes
            // after them.
            ReportCapacitiesAxialTension();
            ReportCapacitiesAxialCompression();
            ReportCapacitiesAxialTensionAndBending();
            m_designer.ReportText(LanguageStrings.LanguageReport.CapPlateHSSOnlyAxialLoad);
        }
        private double GetSupportWeldSize()
        {
            // Returns the current weld size from the connector.
            return m_connector.SupportWeldSize;
        }
        private void SetSupportWeldSize(double value)
        {
            // Writes the weld size straight into the shared connector, the same way the
            // optimizer's setter lambda does.
            m_connector.SupportWeldSize = value;
        }
    }
}
