/*
 * Designs and reports a bolted end plate welded to the end of an HSS member, either as a moment
 * splice or as a cap plate carrying axial tension only. The constructor gathers the loads table,
 * report designer, optimizer, design code and plate, bolt and weld data, and copies five
 * optimizable values into mutable fields. Optimize runs the optimizer after each of three setups:
 * plate thickness, then bolt rows (rectangular) or bolt count (circular), then weld size. Each
 * setup registers report delegates and checks that re-read those fields on every call. Report
 * writes the design code line and then hands this instance and the loads table to a
 * DesignTemplate.
 */
using System;
using System.Linq;

using SteelConnectionElements.Optimization;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements.Definitions.Elements;
using AISCConnectionDesign.AISC360.DesignCode;
using SteelFrameConnectionElements.Plates;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using General.Core;
using AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesign.AISC360.Design.EndPlateBS
{
    using Loads = AISCConnectionDesign.Loads;
    /// <summary>
    /// Every capacity and geometry method is a parameterless delegate, so the optimizer changes the
    /// shared fields and the same delegates give the new results.
    /// </summary>
    class EndPlateBSDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        #region Fields

        /// <summary> An AISC Beam design CM loads table.</summary>
        private readonly Loads.BeamDesignLoadsMomentConnectionsAISC m_loads;
        /// <summary> The member. </summary>
        private SteelFrameConnectionElements.Definitions.Elements.MemberHSSInfo m_member;
        /// <summary> A designer.</summary>
        private readonly ConnectionDesignFramework.Design.ConnectionDesigner m_designer;
        /// <summary> Information describing the end plate. </summary>
        private PlateDesignInfo m_endPlate;
        /// <summary> Information describing the plate bolts. </summary>
        private BoltDesignInfo m_bolts;
        /// <summary> Information describing the plate welds. </summary>
        private EndPlateBSWeldDesignInfo m_weld;
        /// <summary> A steel frame connection optimizer.</summary>
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary> The design code.</summary>
        private readonly AISC360.DesignCode.TDesignCodeAISC m_designCode;
        /// <summary> The design parameters.</summary>
        private ConnectionDesignFramework.Joint.DesignParametersAISC m_designParameters;
        /// <summary>
        /// True to consider as moment end plate, false to consider as cap end plate.
        /// </summary>
        private bool m_considerAsMomentEndPlate;
        /// <summary>The end plate thickness.</summary>
        private double m_endPlateThickness;
        /// <summary> The number of columns in case of a rectangular plate.</summary>
        private int m_boltColumns;
        /// <summary> The number of rows in case of a rectangular plate.</summary>
        private int m_boltRows;
        /// <summary> Total number of bolts in case of a circular plate.</summary>
        private int m_boltsNumberForCircularArray;
        /// <summary> The weld d.</summary>
        private int m_weldD;
        /// <summary> The location.</summary>
        private readonly int m_location;
        #endregion

        #region Constructors
        /// <summary>
        /// References are stored as given. The optimizable values are copied out of
        /// optimizableParamters, so later changes to that object do not reach this design. location
        /// defaults to 0 and is passed to every capacity report.
        /// </summary>
        public EndPlateBSDesign( 
        Loads.BeamDesignLoadsMomentConnectionsAISC loads,
        ConnectionDesignFramework.Design.ConnectionDesigner designer,
        SteelFrameConnectionOptimizer optimizer,
        AISC360.DesignCode.TDesignCodeAISC designCode,  
        DesignParametersAISC designParameters, 
        bool ConsiderAsMomentEndPlate,
        MemberHSSInfo  member, 
        BoltDesignInfo bolts,
        PlateDesignInfo endPlate, 
        EndPlateBSWeldDesignInfo welds, 
        EndPlateBSOptimizableDesignInfo optimizableParamters,
        int location = 0)
        {
            // Report returns early on a null loads table, but the demand methods read m_loads
            // directly, so reporting capacities and optimizing need it set.
            m_loads = loads;
            m_designer = designer;

            // Optimization data.
            m_optimizer = optimizer;
            
            // Initialize data.
            m_designCode = designCode;
            m_designParameters = designParameters;
            m_member = member;
            m_bolts = bolts;
            m_endPlate = endPlate;
            m_weld = welds;
            
            // Optimizable design.
            m_considerAsMomentEndPlate = ConsiderAsMomentEndPlate;
            // These five value-type fields are the only state the optimizer writes, through the
            // lambdas in the optimization methods.
            m_endPlateThickness = optimizableParamters.EndPlateThickness;
            m_boltColumns = optimizableParamters.BoltColumns;
            m_boltRows = optimizableParamters.BoltRows;
            m_boltsNumberForCircularArray = optimizableParamters.BoltsNumberForCircularArray;
            m_weldD = optimizableParamters.WeldD;
            m_location = location;
        }
        #endregion

        #region Properties

        /// <summary> Gets the thickness of the end plate.</summary>
        /// <value> The thickness of the end plate.</value>
        public double EndPlateThickness { get { return m_endPlateThickness; }}
        /// <summary> Gets the number of columns.</summary>
        /// <value> The number of columns.</value>
        public int BoltColumns { get { return m_boltColumns; } }
        /// <summary> Gets the number of rows.</summary>
        /// <value> The number of rows.</value>
        public int BoltRows { get { return m_boltRows; } }
        /// <summary> Gets the number of bolts for circular array.</summary>
        /// <value> The number of bolts for circular array.</value>
        public int BoltsNumberForCircularArray { get { return m_boltsNumberForCircularArray; } }
        /// <summary> Gets the size of the welding diagonal.</summary>
        /// <value> The size of the welding diagonal.</value>
        public int WeldD { get { return m_weldD; } }
        #endregion

        private double GetMemberMomentCapacity() { return 0; }
        private double GetMemberZe() { return 0; }
        private double GetMemberAxialCapacity() { return 0; }
        private double GetAxialCapacity(bool isTension, double Ag, double Ae, double fy, double fu) { return 0; }
        private double GetBeamEffectiveArea() { return 0; }

        /// <summary>
        /// Writes the design code line and a blank line first, so a design without loads still
        /// reports its code before returning.
        /// </summary>
        public void Report()
        {
            // Report Design code.
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);
            // Checking capacity.
            if (m_loads == null)
                return;
            // The worksheet takes this object as its report source along with the equation
            // nomenclature and the loads' data table.
            SteelFrameConnectionElements.Design.DesignTemplate worksheet = new DesignTemplate(m_designer, this, new global::AISCConnectionDesign.Design.EquationNomenclature(), m_loads.DataTable);
            worksheet.Report();
        }

        /// <summary>
        /// Thickness goes first because the weld check's upper limit and most plate resistances
        /// depend on EndPlateThickness. The weld pass goes last because CheckWeldSize caps m_weldD
        /// by the final thickness. The circular thickness check uses m_weldD before the weld pass
        /// changes it.
        /// </summary>
        public void Optimize()
        {
                // Optimize end plate thickness.
                OptimizeEndPlateThickness();
                // Start optimization.
                m_optimizer.Run();

            // For rectangular members the bolt pass varies m_boltRows; the column count keeps its
            // constructor value.
            if (m_member.IsRectangular)
            {
                    // Optimize number of columbs of bolts.
                    OptimizeBoltsColumnsRectangular();
                // Start optimization.
                m_optimizer.Run();
            }
            else
            {
                // Circular plates vary the total bolt count around the bolt circle instead.
                OptimizeBoltsNumberCircular();
                m_optimizer.Run();
            }
                // Optimize weld size.
                OptimizeWeldSize();
               // Start optimization.
               m_optimizer.Run();
        }

        void IDesignReport.ReportGeometry()
        {
            // Geometry is reported only for the end plate; no member geometry checks run here.
            ReportGeometryEndPlate();
        }

        void IDesignReport.ReportCapacities()
        {
            // Moment plates report bending with tension and then shear. Cap plates report tension
            // capacities of the plate and of the member.
            if (m_considerAsMomentEndPlate)
            {
                ReportCapacitiesBendingMomentAndAxialTension();
                ReportCapacitiesShear();
            }
            else
            {
                ReportAxialOnlyEndPlate();
                ReportAxialOnlyMember();
            }
        }

        /// <summary>
        /// Warnings and notes are left empty, so nothing is added through these interface members.
        /// </summary>
        void IDesignReport.CollectWarnings() { }
        void IDesignReport.CollectNotes() { }
        /// <summary>
        /// Returns the location given to the constructor, the same value passed to every
        /// ReportCapacity call.
        /// </summary>
        int IDesignReport.Location { get { return m_location; } }

        public AfterOptimizationEvent AfterOptimization { get; set; }
        #region Plate report methods

        private void ReportGeometryEndPlate()
        {
            // ReportBegin is paired with ReportEnd in the finally block, so the paragraph is
            // closed even if a check throws.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.EndPlate);
            try
            {
                // Check plate thickness.
                if (!m_member.IsRectangular)
                    m_designer.ReportCheck(LanguageReport.Thickness, CheckPlateThickness, DataType.Double);
                // Bolts spacing.
                m_designer.ReportCheck(LanguageReport.HorizontalBoltSpacing, CheckBoltsSpacing, DataType.Double);
                // Compares E2 with the code's minimum horizontal edge distance for the bolt
                // diameter, sheared edges, slot direction and hole type.
                m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckBoltsHorizontalEdgeDistance, DataType.Double);
                // E1, the distance from the HSS wall face to the bolts, is checked only against a
                // minimum.
                m_designer.ReportCheck(LanguageReport.MinimumDistanceToHSSWallFace, CheckMinimumDistanceHSSWallFace, DataType.Double);
                // The vertical edge distance E3 is checked only for rectangular plates. Circular
                // plates also check thickness, above, and skip this check.
                if (m_member.IsRectangular)
                {
                    // Vertical bolts edge distace check.
                    m_designer.ReportCheck(LanguageReport.VerticalEdgeDistance, CheckBoltsVerticalEdgeDistance, DataType.Double);
                }
                // Check weld size.
                m_designer.ReportCheck(LanguageReport.WeldSize, CheckWeldSize, IntDataType.WeldD);
            }
            finally { m_designer.ReportEnd(); }
        }

        private SmallDimensionCheckConstrains CheckMinimumDistanceHSSWallFace()
        {
            // The null third argument gives no upper bound, so only the minimum is enforced.
            return new SmallDimensionCheckConstrains(m_endPlate.E1, m_designCode.MinimumEndPlateCSBoltsEdgeDistance(), null);
        }
        private SmallDimensionCheckConstrains CheckBoltsHorizontalEdgeDistance()
        {
            // The minimum depends on bolt diameter, edge type, slot direction and hole type, so
            // changing any of them moves the limit.
            return new SmallDimensionCheckConstrains(m_endPlate.E2, m_designCode.GetMinLeH(m_bolts.Diameter, m_designParameters.ShearedEdges, m_endPlate.SlotDirection, m_endPlate.HoleType), null);
        }
        private SmallDimensionCheckConstrains CheckBoltsVerticalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(m_endPlate.E3, m_designCode.GetMinLeV(m_bolts.Diameter, m_designParameters.ShearedEdges, m_endPlate.SlotDirection, m_endPlate.HoleType), null);
        }

        private IntegerCheckConstrains CheckWeldSize()
        {
            // Weld size code m_weldD must lie between the minimum for the HSS wall thickness and
            // the maximum for the current plate thickness.
            return new IntegerCheckConstrains(m_weldD, m_designCode.MinimumDofFilletWelds(m_member.WallThickness), m_designCode.MaximumDofFilletWelds(EndPlateThickness));
        }

        private SmallDimensionCheckConstrains CheckPlateThickness()
        {
            // The minimum thickness depends on the current weld size code and plate Fu, and the
            // maximum comes from the code alone.
            return new SmallDimensionCheckConstrains(EndPlateThickness, m_designCode.MinimumEndPlateCSThickness(m_weldD, m_endPlate.Fu), m_designCode.MaximumEndPlateCSThickness());
        }
        private SmallDimensionCheckConstrains CheckBoltsSpacing()
        {
            // The spacing is SpaV for rectangular members and the bolt circle perimeter divided by
            // the bolt count for circular ones. It must be at least the code minimum for the bolt
            // diameter.
            return new SmallDimensionCheckConstrains(GetBoltsSpacing(), m_designCode.MinimumEndPlateCSBoltsSpacing(m_bolts.Diameter), null);
        }
        #endregion

        #region Report capacities methods
        private void ReportAxialOnlyMember()
        {
            // Member tension checks for cap plates: gross yielding and rupture, with the area
            // chosen in GetEndPlateTensionYieldingCapacity and GetEndPlateTensionRuptureCapacity.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Beam);
            try
            {
                ReportTensionYieldingCapacity();
                ReportTensionRuptureCapacity();
            }
            finally { m_designer.ReportEnd(); }
        }

        private void ReportAxialOnlyEndPlate()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.EndPlate);
            try
            {
                // Plate resistance runs for both shapes. Rectangular members route to the combined
                // plate-and-bolt formula in GetPlateAndBoltResistanceForRectangularSection.
                ReportPlateCapacity();
                if (m_member.IsRectangular)
                {
                    ReportBoltStrengthCapacity();
                }
                // For rectangular members the plate-and-bolt and bolt-group resistances return
                // null, so these two lines give a value only for circular members.
                ReportPlateAndBoltCapacity();
                ReportBoltsGroupCapacity();
                ReportWeldCapacity();
            }
            finally { m_designer.ReportEnd(); }
        }
        /// <summary>
        /// Compression is treated as zero tension: an axial value of -50 gives 0 and 80 gives 80.
        /// </summary>
        private double GetDesignTension() { return Math.Max(0, m_loads.Axial()); }
        /// <summary>
        /// Each report pairs a resistance delegate with a demand delegate and passes the integer
        /// and location through to the designer unchanged.
        /// </summary>
        private RCapacity ReportPlateCapacity() { return m_designer.ReportCapacity(GetPlateResistance, GetDesignTension, 190, m_location); }
        private RCapacity ReportPlateAndBoltCapacity() { return m_designer.ReportCapacity(GetPlateAndBoltResistance, GetDesignTension, 63, m_location); }
        private RCapacity ReportBoltsGroupCapacity() { return m_designer.ReportCapacity(GetBoltGroupResitance, GetDesignTension, 61, m_location); }
        /// <summary>
        /// The first delegate here is the available tension per bolt and the second is the
        /// rectangular bolt strength, where the other reports pass the design tension as the
        /// second.
        /// </summary>
        private RCapacity ReportBoltStrengthCapacity() { return m_designer.ReportCapacity(GetTensionPerBolt, GetBoltResistance, 62, m_location); }
        private RCapacity ReportWeldCapacity() { return m_designer.ReportCapacity(GetEndPlateColumnWeldCapacity, GetDesignTension, 162, m_location); }
        private RCapacity ReportTensionYieldingCapacity() {return m_designer.ReportCapacity(GetEndPlateTensionYieldingCapacity, GetDesignTension, 49, m_location); }
        private RCapacity ReportTensionRuptureCapacity() { return m_designer.ReportCapacity(GetEndPlateTensionRuptureCapacity, GetDesignTension, 48, m_location); }

        /*Get tension resitance per bolt*/
        private double? GetTensionPerBolt()
        {
            // fv depends on grade and thread condition, and ft only on grade. Both feed the
            // per-bolt tension formula.
            double fv = m_designCode.GetBoltFv(m_bolts.Grade, m_bolts.Threads);
            double ft = m_designCode.GetBoltFt(m_bolts.Grade);
            // The absolute value of the amplified shear is used, so its sign does not matter. The
            // total bolt count comes from the current rows, columns or circular count.
            return m_designCode.GetAvailableTensionPerBolt(m_bolts.Area, Math.Abs(m_loads.AmplifiedRup()), fv, ft, 1, TotalNumberOfBolts());
        }

        /// <summary>
        /// Rectangular members use the plate-and-bolt formulas. Circular members use plate
        /// thickness, plate Fy, section diameter, wall thickness and E1.
        /// </summary>
        protected double? GetPlateResistance()
        {return m_member.IsRectangular ? GetPlateAndBoltResistanceForRectangularSection() : m_designCode.DesignTensionResistanceOfCircularPlate(EndPlateThickness, m_endPlate.Fy, m_member.SectionDiameter, m_member.WallThickness, m_endPlate.E1);}

        /// <summary>
        /// Four-sided layouts use plate width, column count and E2. Two-sided layouts use plate
        /// length and bolt spacing. A null per-bolt tension enters either formula as 0.
        /// </summary>
        private double? GetPlateAndBoltResistanceForRectangularSection()
        {return m_bolts.BoltsOnFourSides ? m_designCode.EndPlateCSFourSidesTensionResistance(m_endPlate.E2, GetTensionPerBolt() ?? 0, m_endPlate.E1, TotalNumberOfBolts(), GetDesignTension(), EndPlateThickness, m_bolts.Diameter, m_endPlate.Fy, m_member.WallThickness, GetRectangularEndPlateWidth(), BoltColumns, GetEffectiveBoltHolesDiameter(), m_designParameters.PlateLimitingCase) : m_designCode.DesignTwoSidesTensionResistance(TotalNumberOfBolts(), GetDesignTension(), GetBoltsSpacing(), EndPlateThickness, GetEffectiveBoltHolesDiameter(), m_endPlate.E1, m_endPlate.Fy, m_bolts.Diameter, m_member.WallThickness, GetRectangularEndPlateLength(), m_designParameters.PlateLimitingCase);}

        /// <summary>
        /// Returns null for rectangular members, so the shared report line carries no value for
        /// them.
        /// </summary>
        protected double? GetPlateAndBoltResistance()
        {return m_member.IsRectangular ? null : GetPlateAndBoltResistanceForCircularSection();}

        private double? GetPlateAndBoltResistanceForCircularSection()
        { return m_designCode.DesignTensionResistanceOfCircularPlateAndBolts(TotalNumberOfBolts(), GetTensionPerBolt() ?? 0, m_member.SectionDiameter, m_member.WallThickness, m_endPlate.E1); }

        /// <summary>
        /// Also null for rectangular members. Circular members get the group tension from the bolt
        /// count times the per-bolt available tension, with null counted as 0.
        /// </summary>
        protected double? GetBoltGroupResitance()
        {return m_member.IsRectangular ? null : m_designCode.EEPBoltTensionHSS(TotalNumberOfBolts(), GetTensionPerBolt() ?? 0);}

        /// <summary>
        /// Both branches depend on the current thickness, bolt spacing and total bolt count, so the
        /// row pass re-evaluates this strength at each trial.
        /// </summary>
        protected double GetBoltResistance()
        {return m_bolts.BoltsOnFourSides ? m_designCode.RectangularFourSidesBoltStrength(GetTensionPerBolt() ?? 0, GetRectangularEndPlateWidth(), BoltColumns, m_endPlate.E2, m_bolts.Diameter, GetEffectiveBoltHolesDiameter(), m_endPlate.E1, EndPlateThickness, m_endPlate.Fy, GetBoltsSpacing(), GetDesignTension(), TotalNumberOfBolts(), EndPlateThickness, m_designParameters.PlateLimitingCase) : m_designCode.RectangularBoltStrength(m_endPlate.E2, m_endPlate.E1, m_bolts.Diameter, m_member.WallThickness, m_endPlate.Fy, GetBoltsSpacing(), GetDesignTension(), TotalNumberOfBolts(), EndPlateThickness, m_designParameters.PlateLimitingCase);}

        /// <summary>
        /// Weld strength is built from weld length, filler metal Fexx and the current weld size
        /// code, so the weld pass changes only m_weldD.
        /// </summary>
        protected double? GetEndPlateColumnWeldCapacity()
        {return m_designCode.WeldCapacitySimple(GetWeldLength(), m_weld.Fexx, 1, m_weldD);}
        /// <summary>
        /// Rectangular weld length depends on the bolt layout and section width and depth; circular
        /// length depends only on the diameter.
        /// </summary>
        private double GetWeldLength() { return m_member.IsRectangular ? m_designCode.EndPlateCSRHSWeldLength(m_bolts.BoltsOnFourSides, m_member.SectionWidth, m_member.SectionDepth) : m_designCode.EndPlateCSCHSWeldLength(m_member.SectionDiameter); }
        /// <summary>
        /// Rectangular members use the area from GetRectangularPlateGrossArea and circular members
        /// use the full section area.
        /// </summary>
        protected double? GetEndPlateTensionYieldingCapacity()
        {return m_member.IsRectangular ? m_designCode.MemberTensileYielding(m_member.MaterialFy, GetRectangularPlateGrossArea()) : m_designCode.MemberTensileYielding(m_member.MaterialFy, m_member.SectionArea);}

        protected double? GetEndPlateTensionRuptureCapacity()
        {return m_member.IsRectangular ? m_designCode.TensileRupture(m_member.MaterialFu, GetRectangularPlateGrossArea(), 1) : m_designCode.TensileRupture(m_member.MaterialFu, m_member.SectionArea, 1);}

        /// <summary>
        /// Four-sided bolts use the whole section area. Two-sided bolts count only the two walls of
        /// full depth: depth 8 and wall 0.5 give 2 × 8 × 0.5 = 8.
        /// </summary>
        private double GetRectangularPlateGrossArea(){ return m_bolts.BoltsOnFourSides ? m_member.SectionArea : 2 * m_member.SectionDepth * m_member.WallThickness; }
        #endregion

        #region Bending Moment and Tension Report
        private void ReportCapacitiesBendingMomentAndAxialTension()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BendingMomentAxialTension);
            try
            {
                // Both the bolt and plate checks compare against the modified moment: |M| plus
                // half the absolute axial times (plate length − E2). For example, M 100, P 20,
                // length 14 and E2 1.5 give 100 + 10 × 12.5 = 225.
                ReportMomentDC3BoltsInTension();
                ReportMomentDC5EndPlateBending();
                // Punching shear is checked only when bolts are on all four sides.
                if(m_bolts.BoltsOnFourSides)
                    ReportMomentDC6PunchingShear();
            }
            finally { m_designer.ReportEnd(); }
        }

        private void ReportCapacitiesShear()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Shear);
            try
            {
                // Shear checks compare bolt shear and plate tear-out against DesignShear, which
                // uses the raw Rup value without taking its absolute value.
                ReportMomentDC7BoltsInShear();
                ReportMomentDC8TearOutEndPlate();
            }
            finally { m_designer.ReportEnd(); }
        }
        #region Design Actions
        /// <summary> Actuante moment.</summary>
        private double ActingMoment() { return Math.Abs(m_loads.InPlaneMoment()); }
        /// <summary> Actuante axial.</summary>
        private double ActingAxial() { return Math.Max(0, Math.Abs(m_loads.Axial())); }
        /// <summary> Design moment modificated.</summary>
        private double DesignModificatedMoment()
        { return ActingMoment() +Math.Abs(ActingAxial()/ 2 * (GetRectangularEndPlateLength() - m_endPlate.E2)); }
        /// <summary> Design shear.</summary>
        private double DesignShear() { return m_loads.Rup(); }


        /// <summary>
        /// The demand is the modified moment, which depends on the current plate length and so on
        /// the bolt rows and E values.
        /// </summary>
        private RCapacity ReportMomentDC3BoltsInTension() { return m_designer.ReportCapacity(MomentDC3BoltsInTension, DesignModificatedMoment, 319, m_location); }
        private RCapacity ReportMomentDC5EndPlateBending() { return m_designer.ReportCapacity(MomentDC5EndPlateBending, DesignModificatedMoment, 321, m_location); }
        private RCapacity ReportMomentDC6PunchingShear() { return m_designer.ReportCapacity(MomentDC6PunchingShear, DesignModificatedMoment, 322, m_location); }
        /// <summary>
        /// The shear demand is the load's Rup value as returned, so a negative shear gives a
        /// negative demand.
        /// </summary>
        private RCapacity ReportMomentDC7BoltsInShear() { return m_designer.ReportCapacity(MomentDC7BoltsInShear, DesignShear, 323, m_location); }
        private RCapacity ReportMomentDC8TearOutEndPlate() { return m_designer.ReportCapacity(MomentDC8TearOutEndPlate, DesignShear, 324, m_location); }

        /// <summary>
        /// Converts the integer weld size code into a leg length, used below through the weld leg
        /// divided by √2.
        /// </summary>
        private double WeldSize() { return WeldTools.WeldDToWeldSize(m_weldD); }
        #endregion

        #region Bolts in tension
        /// <summary>
        /// Four-sided layouts use bolt, E2, D' and E1'. Two-sided layouts pass a fixed 2 with
        /// thickness, Fpl, Weq and ap.
        /// </summary>
        private double? MomentDC3BoltsInTension()
        {return m_bolts.BoltsOnFourSides ? m_designCode.EndPlateSpliceMoment4SidesBoltsInTension(m_bolts.Bolt, m_endPlate.E2, Dprima(), E1prima()) : m_designCode.EndPlateSpliceMoment2SidesBoltsInTension(2, m_bolts.Bolt, m_endPlateThickness, PlateFpl(), E1prima(), Dprima(), Weq(), m_member.WallThickness, m_member.SectionDepth, EndPlateAp());}
        #endregion

        /// <summary>
        /// D' adds the weld leg over √2 to the depth: depth 8 and weld 0.3536 give 8 + 0.25 = 8.25.
        /// </summary>
        private double Dprima() { return m_member.SectionDepth + WeldSize()/ Math.Sqrt(2); } // Plate hight at fillet connection.
        /// <summary>
        /// E1' removes the same weld projection from E1: E1 1.5 and weld 0.3536 give 1.25.
        /// </summary>
        private double E1prima() { return m_endPlate.E1 - WeldSize()/ Math.Sqrt(2); }
        /// <summary>
        /// For example, width 12, section width 8 and E3 1.5 give (12 − 8) / 2 − 1.5 = 0.5. Weq
        /// falls back to the full plate width when this is below the length tolerance.
        /// </summary>
        private double EndPlateC() { return ((GetRectangularEndPlateWidth() - m_member.SectionWidth) / 2) - m_endPlate.E3; } // Distance from the edge of the plate to the face of flange.
        #region Equivalent width
        /// <summary> Critical equivalent end plate width.</summary>
        /// <returns> A double.</returns>
        private double Weq() { return EndPlateC() < DesignTolerances.Length ? GetRectangularEndPlateWidth() : m_designCode.EndPlateSpliceMomentWeq(EndPlateMyl(), m_member.SectionDepth, m_member.WallThickness, m_endPlateThickness, PlateFpl(), 2, GetEffectiveBoltHolesDiameter(), E1prima(), Dprima()); }
        /// <summary>
        /// Fpl combines plate Fy and Fu. EndPlateFpl computes the same value for the four-sided
        /// moments.
        /// </summary>
        private double PlateFpl()
        {return m_designCode.EndPlateSpliceMomentFpl(PlateFy(), m_endPlate.Fu);}
        private double EndPlateMyl()
        {
            // E1 + E2 is passed as its own argument along with E1 and E2 separately.
            double e1e2 = m_endPlate.E1 + m_endPlate.E2;
            return m_designCode.EndPlateSpliceMomentMyl(GetRectangularEndPlateWidth(), m_endPlateThickness, PlateFy(), Dprima(), E1prima(), m_member.SectionWidth, m_member.SectionDepth, m_member.WallThickness, m_endPlate.E2, e1e2, EndPlateC(), GetEffectiveBoltHolesDiameter());
        }
        /// <summary> End plate ap.</summary>
        /// <returns> Distance from the edge of the plate to the face of flange.</returns>
        private double EndPlateAp(){return Math.Min(m_endPlate.E2, 2 * m_endPlateThickness);}
        #endregion

        #region Plate bending
        /// <summary> End plate moment dc 5 end plate bending.</summary>
        /// <returns> A double.</returns>
        private double? MomentDC5EndPlateBending()
        { return m_bolts.BoltsOnFourSides ? m_designCode.EndPlateSpliceMoment4SidesPlateBending(EndPlateMomentThickPlate(), EndPlateMomentIntermediatePlate(), EndPlateMomentThinPlate()) : m_designCode.EndPlateSpliceMoment2SidesPlateBending(m_boltColumns, m_bolts.Bolt, Dprima(), m_endPlateThickness, PlateFy(), m_endPlate.Fu, Weq(), GetEffectiveBoltHolesDiameter(), E1prima(), m_endPlate.E2, m_member.SectionDepth, m_member.WallThickness); }

        #region Moment plate thickness
        /// <summary> End plate moment thick plate.</summary>
        /// <returns> A double.</returns>
        private double EndPlateMomentThickPlate() { return m_designCode.EndPlateSpliceMoment4SidesPlateBendingThickPlate(M1p(), Dprima(), E1prima(), EndPlateHReductionFactor(), m_member.SectionDepth, m_member.WallThickness, m_bolts.Bolt); }
        /// <summary>
        /// The reduction factor depends on depth, the G distance and E1, and is shared by the thick
        /// and intermediate plate moments.
        /// </summary>
        private double EndPlateHReductionFactor() { return m_designCode.EndPlateSpliceFactorH(m_member.SectionDepth, Gdistance(), m_endPlate.E1); }
        #endregion

        #region Moment plate intermediate
        /// <summary> End plate moment intermediate plate.</summary>
        /// <returns> A double.</returns>
        private double EndPlateMomentIntermediatePlate() { return m_designCode.EndPlateSpliceMoment4SidesPlateBendingIntermediatePlate(M1p(), M2p(), M4p(), Dprima(), E1prima(), EndPlateHReductionFactor(), m_member.SectionDepth, m_member.WallThickness, m_bolts.Bolt, EndPlateAp(), Mb()); }
        private double EndPlateFpl() { return m_designCode.EndPlateSpliceMomentFpl(PlateFy(), m_endPlate.Fu); }
        /// <summary>
        /// Each M?p uses the same thickness and Fpl with its own yield line length, so they scale
        /// together as thickness changes.
        /// </summary>
        private double M1p() { return m_designCode.EndPlateSpliceMoment4SidesPlateBendingM1p(m_endPlateThickness, EndPlateFpl(), EquivalentYieldLine1()); }
        private double M2p() { return m_designCode.EndPlateSpliceMoment4SidesPlateBendingM2p(m_endPlateThickness, EndPlateFpl(), EquivalentYieldLine2()); }
        private double M3p() { return m_designCode.EndPlateSpliceMoment4SidesPlateBendingM3p(m_endPlateThickness, EndPlateFpl(), EquivalentYieldLine3()); }
        private double M4p() { return m_designCode.EndPlateSpliceMoment4SidesPlateBendingM4p(m_endPlateThickness, EndPlateFpl(), EquivalentYieldLine4()); }
        private double M5p() { return m_designCode.EndPlateSpliceMoment4SidesPlateBendingM5p(m_endPlateThickness, EndPlateFpl(), EquivalentYieldLine5()); }
        #region Yield line width
        /// <summary>
        /// The first yield line is B', the section width plus the weld projection.
        /// </summary>
        private double EquivalentYieldLine1(){return BPrima();} // = Bp'.
        /// <returns> Inner plate widht at fillet.</returns>
        private double BPrima(){ return m_member.SectionWidth + (WeldSize() / Math.Sqrt(2)); }
        private double EquivalentYieldLine2(){return m_designCode.EndPlateSpliceMomentEquivalentYieldLine2(BPrima(), E1prima(), m_endPlate.E2);}
        private double EquivalentYieldLine3(){return m_designCode.EndPlateSpliceMomentEquivalentYieldLine3(BPrima(), E1prima(), m_endPlate.E2, Gdistance(), KFactor());}
        /// <summary> G distance.</summary>
        /// <returns> Transverse space between bolts columns ( In this case is equal to two times the distance between bolts and the centerline of the profile).</returns>
        private double Gdistance(){ return Math.Abs(m_member.SectionDepth - m_bolts.TransverseSpacing) / 2; }
        /// <summary>
        /// K = (depth + E1 + E2) / depth: depth 8 and E1 = E2 = 1.5 give 11 / 8 = 1.375. A zero
        /// depth gives no finite value.
        /// </summary>
        private double KFactor(){return (m_member.SectionDepth + m_endPlate.E1 + m_endPlate.E2) / m_member.SectionDepth;}
        private double EquivalentYieldLine4(){return m_designCode.EndPlateSpliceMomentEquivalentYieldLine4(Dprima(), E1prima(), m_endPlate.E2);}
        private double EquivalentYieldLine5(){return m_designCode.EndPlateSpliceMomentEquivalentYieldLine5(Dprima(), E1prima(), m_endPlate.E2, Gdistance(), KFactor(), m_member.SectionDepth);}
        #endregion
        /// <summary> Moment capacity bolt.</summary>
        /// <returns> A double.</returns>
        private double Mb(){ return m_designCode.EndPlateSpliceBoltPlasticMomentCapacity(m_bolts.Bolt); }
        #endregion

        #region Moment thin plate
        /// <summary> End plate moment thin plate.</summary>
        /// <returns> A double thinest plate widht.</returns>
        private double EndPlateMomentThinPlate() { return m_designCode.EndPlateSpliceMoment4SidesPlateBendingThinPlate(M1p(), M2p(), M3p(), M5p(), Mb(), Dprima(), E1prima(), m_member.SectionDepth, m_member.WallThickness); }
        #endregion
        #endregion

        #region Punching shear
        /// <summary> Moment dc 6 punching shear.</summary>
        /// <returns> A double.</returns>
        private double? MomentDC6PunchingShear()
        { return m_designCode.EndPlateSpliceMomentPunchingShear(PlateFpl(), m_endPlateThickness, m_member.SectionDepth, m_member.WallThickness, Gdistance(), WeldSize(), m_bolts.Bolt.WidthAcrossFlats); }
        #endregion

        #region Bolts in shear
        /// <summary> Moment dc 7 bolts in shear.</summary>
        /// <returns> A double.</returns>
        private double? MomentDC7BoltsInShear()
        { return m_designCode.BoltGroupShearCapacityForAS(m_bolts.Grade, m_bolts.Diameter, m_bolts.Bolt.PitchOfThread, BoltRows, 1, 1, false); }
        #endregion

        #region Tear out end plate
        /*Tear out*/
        /// <summary> Moment dc 8 tear out end plate.</summary>
        /// <returns> A double.</returns>
        private double? MomentDC8TearOutEndPlate()
        {
            // The horizontal end distance is E2 less 1 mm.
            double endDistanceH = m_endPlate.E2 - 1 * GlobalUnitSystem.Length.mm;
            // The vertical distance is SpaV less half the hole and 1 mm: SpaV 60 mm with a 22 mm
            // hole gives 60 − 11 − 1 = 48 mm.
            double endDistanceV = (m_endPlate.SpaV - 0.5 * GetEffectiveBoltHolesDiameter() - 1 * GlobalUnitSystem.Length.mm);
            // The smaller distance governs single-bolt bearing.
            double endDistance = Math.Min(endDistanceH, endDistanceV);
            double singleBolt = m_designCode.SingleBoltBearingCapacityForAS(m_bolts.Diameter, m_endPlateThickness, m_endPlate.Fu, endDistance);
            // One bearing line per bolted side: 4 for four sides and 2 otherwise.
            int lines = m_bolts.BoltsOnFourSides ? 4 : 2;
            return m_designCode.BoltGroupBearingCapacityForAS(singleBolt, lines);
        }

        #endregion

        #endregion

        #region Optimization methods
        #region Total number of bolts

        /// <summary>
        /// Four-sided rectangular layouts count 2·columns + 2·rows (3 columns and 4 rows give 14).
        /// Two-sided layouts count 2·rows (8). Circular plates use the stored count.
        /// </summary>
        private int TotalNumberOfBolts()
        {
            if(m_member.IsRectangular)
                return m_bolts.BoltsOnFourSides ? 2 * BoltColumns + 2 * BoltRows : 2 * BoltRows;
            else
                return BoltsNumberForCircularArray;
        }
        #endregion

        #region End plate measures
        /// <summary> Gets the length of the rectangular end plate.</summary>
        /// <returns> The length of the rectangular end plate.</returns>
        private double GetRectangularEndPlateLength() { return m_bolts.BoltsOnFourSides ? Math.Max(m_endPlate.E3 * 2 + (m_boltRows - 1) * m_endPlate.SpaV, m_endPlate.E3 * 2 + m_endPlate.E1 * 2 + m_member.SectionDepth) : m_considerAsMomentEndPlate ? m_endPlate.E3 * 2 + m_endPlate.E1 * 2 + m_member.SectionDepth : m_endPlate.E3 * 2 + (m_boltRows - 1) * m_endPlate.SpaV; }
        /// <summary> Gets the width of the rectangular end plate.</summary>
        /// <returns> The width of the rectangular end plate.</returns>
        private double GetRectangularEndPlateWidth() { return m_bolts.BoltsOnFourSides ? Math.Max(m_endPlate.SpaH * (m_boltColumns - 1) + 2 * m_endPlate.E2, m_endPlate.E2 * 2 + m_endPlate.E1 * 2 + m_member.SectionWidth) : m_considerAsMomentEndPlate ? m_endPlate.SpaH * (m_boltColumns - 1) + 2 * m_endPlate.E2 : m_endPlate.E2 * 2 + m_endPlate.E1 * 2 + m_member.SectionWidth; }
        /// <summary> Bolt line cross-sec. perimeter.</summary>
        /// <returns> The bolt line cross-sec. perimeter.</returns>
        private double BoltsLinePerimeter() { return Math.PI * (m_member.SectionDiameter + 2 * m_endPlate.E1); }
        /// <summary> Gets the entered bolts spacing.</summary>
        /// <returns> The entered bolts spacing.</returns>
        private double GetBoltsSpacing() { return m_member.IsRectangular ? m_endPlate.SpaV : TotalNumberOfBolts() > 1 ? BoltsLinePerimeter() / TotalNumberOfBolts() : BoltsLinePerimeter(); }
        /// <summary> Gets the effective bolt holes diameter.</summary>
        /// <returns> The effective bolt holes diameter.</returns>
        private double GetEffectiveBoltHolesDiameter() { return m_designCode.GetNominalHoleDimension(m_bolts.Diameter, m_endPlate.HoleType, false, m_endPlate.SlotDirection); }
        private double PlateFy() { return m_endPlate.Fy; }

        private double MemberFy() { return m_member.MaterialFy; }

        private double MemberFu() { return m_member.MaterialFu; }
        #endregion

        #region Name optimization methods
        private void OptimizeWeldSize()
        {
            // Only the weld capacity is checked. The getter and setter lambdas let the optimizer
            // read and write m_weldD, and CheckWeldSize bounds each trial.
            CapacityInfo info = new CapacityInfo();
            info.Reset();
            info.AddCapacity(ReportWeldCapacity);
            m_optimizer.OptimizeWeldedPlate(null, () => m_weldD, value => m_weldD = value, CheckWeldSize, info);
        }
        private void OptimizeBoltsColumnsRectangular()
        {
            CapacityInfo info = new CapacityInfo();
            info.Reset();
            // Bolt group and bolt strength capacities are registered. The bolt group delegate
            // returns null for rectangular members.
            info.AddCapacity(ReportBoltsGroupCapacity);
            info.AddCapacity(ReportBoltStrengthCapacity);
            // Trials need at least two rows and a bolt pattern longer than the section depth. The
            // final () => true adds no further condition.
            info.AddCheckBoolean(() => CheckMinBoltNumber());
            info.AddCheckBoolean(() => CheckPlateLength());
            m_optimizer.OptimizeNRowBolts(null, () => m_boltRows, value => m_boltRows = value, () => true, info);
        }
        private bool CheckMinBoltNumber()
        {
            // Fewer than two rows fails, so one row is rejected even if capacities pass.
            return m_boltRows > 1;
        }
        private bool CheckPlateLength()
        {
            // The bolt pattern length must exceed the depth: 3 rows, SpaV 3 and E3 1.5 give 2 × 3
            // + 3 = 9 > 8.
            return (m_boltRows - 1) * m_endPlate.SpaV + 2 * m_endPlate.E3 > m_member.SectionDepth;
        }
        private void OptimizeBoltsNumberCircular()
        {
            CapacityInfo info = new CapacityInfo();
            info.Reset();
            // Circular trials must pass bolt group and plate-and-bolt tension and hold at least
            // four bolts.
            info.AddCapacity(ReportBoltsGroupCapacity);
            info.AddCapacity(ReportPlateAndBoltCapacity);
            info.AddCheckInteger(() => CheckBoltsNumber());
            m_optimizer.OptimizeNRowBolts(null, () => m_boltsNumberForCircularArray, value => m_boltsNumberForCircularArray = value, () => true, info);
        }

        private IntegerCheckConstrains CheckBoltsNumber()
        {
            // The count has a minimum of 4 and no maximum.
            return new IntegerCheckConstrains(TotalNumberOfBolts(), 4, null);
        }

        private void OptimizeEndPlateThickness()
        {
            CapacityInfo info = new CapacityInfo();
            info.Reset();
            // Moment plates are sized only by end plate bending. Cap plates need both plate
            // resistance and plate-and-bolt resistance.
            if (m_considerAsMomentEndPlate)
                info.AddCapacity(ReportMomentDC5EndPlateBending);
            else
            {
                info.AddCapacity(ReportPlateCapacity);
                info.AddCapacity(ReportPlateAndBoltCapacity);
            }
            // The thickness range check applies only to circular members, matching the geometry
            // report.
            if (!m_member.IsRectangular)
                info.AddCheck(CheckPlateThickness);
            // Candidate thicknesses in inches, tried in ascending order from 0.25 to 2.
            double[] thicknessess = new double[] { 0.25, 0.5, 0.75, 1, 1.25, 1.5, 1.75, 2 };
            // The setter scales each candidate by the inch length unit before storing it, so
            // m_endPlateThickness is in the program's length units.
            m_optimizer.OptimizeEnumerator<double>(null, thickness => m_endPlateThickness = thickness * GlobalUnitSystem.Length.In, thicknessess.GetEnumerator(), info);
        }
        #endregion
        #endregion
    }
}
