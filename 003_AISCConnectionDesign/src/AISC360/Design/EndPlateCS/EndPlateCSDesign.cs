/*
 * Checks and sizes a bolted end plate on a hollow column section carrying axial tension, with one
 * path for rectangular sections and another for every other shape, which is treated as circular.
 * Each geometry check and capacity is handed to the shared ConnectionDesigner as a delegate, and
 * the designer evaluates it at m_location when writing the report. Optimize registers the plate
 * thickness, the bolt layout and the weld size with the optimizer through getter and setter
 * lambdas on this object's working fields, then calls Run. Resistances and checks read those
 * fields through the public properties, so a report shows whichever values the optimizer last
 * wrote.
 */
using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using General.Core;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Plates;
using Bentley.Structural.Units;

namespace AISCConnectionDesign.AISC360.Design.EndPlateCS
{
    using Loads = AISCConnectionDesign.Loads;
    /// <summary>
    /// All inputs are fixed at construction except the five optimizable values, which only the
    /// optimizer's setter lambdas change.
    /// </summary>
    internal class EndPlateCSDesign : IDesign,IDesignReport,IOptimizationNotification
    {
        #region Data

        /// <summary>
        /// Positive Axial() values are treated as tension: GetDesignTension clamps anything lower
        /// to zero.
        /// </summary>
        private readonly Loads.ColumnSpliceDesignLoadsTensionConnections m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        
        private readonly DesignCode.TDesignCodeAISC m_designCode;
        private readonly ConnectionDesignFramework.Joint.DesignParametersAISC m_designParameters;

        /// <summary>
        /// Passed with every ReportCapacity call and exposed as IDesignReport.Location.
        /// </summary>
        private readonly int m_location;

        /// <summary>
        /// Geometry, bolt and weld inputs are assigned only in the constructor and are not
        /// reassigned afterwards.
        /// </summary>
        private RSupportInfo m_column;
        private PlateDesignInfo m_endPlate;
        private BoltDesignInfo m_bolts;
        private EndPlateCSWeldDesignInfo m_weld;
       
        #region Optimization

        /// <summary>
        /// Start from EndPlateCSOptimizableDesignInfo; afterwards only the optimizer setters in the
        /// Optimization region write these.
        /// </summary>
        private double m_endPlateThickness;
        private int m_boltsNumberForCircularArray;
        private int m_boltColumns;
        private int m_boltRows;
        private int m_columnWeldD;

        #endregion Optimization 
        #endregion Data

        #region Reports
        /// <summary>
        /// Each Report*Capacity pairs two delegates with a numeric report identifier and
        /// m_location; the same methods are registered in CapacityInfo during optimization, so the
        /// report and the optimizer evaluate the same ratio.
        /// </summary>
        private RCapacity ReportPlateCapacity()
        {
            return m_designer.ReportCapacity(GetPlateResistance, GetDesignTension, 190, m_location);
        }
        private RCapacity ReportPlateAndBoltCapacity()
        {
            return m_designer.ReportCapacity(GetPlateAndBoltResistance, GetDesignTension, 63, m_location);
        }
        private RCapacity ReportBoltsGroupCapacity()
        {
            return m_designer.ReportCapacity(GetBoltGroupResitance, GetDesignTension, 61,
                m_location);
        }
        /// <summary>
        /// Unlike the other report methods, the first delegate here is the per-bolt available
        /// tension and the second is GetBoltResistance.
        /// </summary>
        private RCapacity ReportBoltStrengthCapacity()
        {
            return m_designer.ReportCapacity(GetTensionPerBolt, GetBoltResistance,
                62, m_location);
        }
        private RCapacity ReportWeldCapacity()
        {
            return m_designer.ReportCapacity(GetEndPlateColumnWeldCapacity, GetDesignTension, 162, m_location);
        }
        private RCapacity ReportTensionYieldingCapacity()
        {
            return m_designer.ReportCapacity(GetEndPlateTensionYieldingCapacity, GetDesignTension, 103,m_location);
        }
        private RCapacity ReportTensionRuptureCapacity()
        {
            return m_designer.ReportCapacity(GetEndPlateTensionRuptureCapacity, GetDesignTension,
                48, m_location);
        }
        #endregion Reports

        #region Conditions
        /// <summary>
        /// An axial force exactly equal to the force tolerance, or any compression, counts as no
        /// tension.
        /// </summary>
        private bool IsTensionPresent()
        {
            if (m_loads.Axial() > DesignCode.TDesignCodeAISC.ToleranceForForces())
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Finds the location with the largest |axial|, then tests for tension only there; for
        /// example with +100 at one location and -150 at another, the -150 case is chosen and the
        /// result is false. The initial true is returned if the lambda is never invoked.
        /// </summary>
        private bool TensionOnlyMembers()
        {
            var result = true;
            int locationOfMaximumT;
            m_designer.MaximumValue(() => Math.Abs(m_loads.Axial()), out locationOfMaximumT);

            m_designer.ExecuteMethodAt(() => { result = IsTensionPresent(); }, locationOfMaximumT);

            return result;
        }

        private bool IsRectangularSection()
        {
            return m_column.Section.Shape == ConnectionDesignFramework.Database.SectionShapes.HSS_RECT;
        }
        #endregion Conditions

        #region Get functions
        /// <summary>
        /// With bolts on two opposite sides the count is 2×BoltColumns; bolts on four sides add
        /// 2×BoltRows, so 3 columns and 2 rows give 6 + 4 = 10. Non-rectangular sections use the
        /// circular-array count unchanged.
        /// </summary>
        private int TotalNumberOfBolts()
        {
            if (IsRectangularSection())
            {
                if (!m_bolts.BoltsOnFourSides)
                {
                    return 2 * BoltColumns;
                }

                return 2 * BoltColumns + 2 * BoltRows;
            }
            
            return BoltsNumberForCircularArray;
        }

        private int RectTotalNumOfBoltColumns()
        {
            return 2*BoltColumns;
        }

        /// <summary>
        /// The plate extends past the section by the wall-to-bolt distance plus an edge distance on
        /// both sides; depth 300, DistanceToColumnEdge 40 and VerticalEdgeDistance 35 give 300 + 80
        /// + 70 = 450. The width below uses the same rule with the section width.
        /// </summary>
        private double GetRectangularEndPlateLength()
        {
            return 2*m_endPlate.VerticalEdgeDistance + 2* m_endPlate.DistanceToColumnEdge + m_column.Section.Depth;
        }

        private double GetRectangularEndPlateWidth()
        {
            return 2 * m_endPlate.VerticalEdgeDistance + 2 * m_endPlate.DistanceToColumnEdge + m_column.Section.Width;
        }

        /// <summary>
        /// Compression gives zero demand; for example an axial force of -20 yields 0, never a
        /// negative ratio.
        /// </summary>
        private double GetDesignTension()
        {
            return Math.Max(UtlDoubleConst.Zero, m_loads.Axial());
        }

        private double GetWeakerPartFy()
        {
            if (EndPlateThickness*m_endPlate.Material.Fy > m_column.Section.T * m_column.MaterialFy)
            {
                return m_column.MaterialFy;
            }

            return m_endPlate.Material.Fy;
        }

        private double GetWeakerPartFu()
        {
            if (EndPlateThickness * m_endPlate.Material.Fy > m_column.Section.T * m_column.MaterialFy)
            {
                return m_column.MaterialFu;
            }

            return m_endPlate.Material.Fu;
        }

        /// <summary>
        /// Circumference through the bolt centres, taken as depth + twice the distance to wall; for
        /// example depth 300, distance 50 gives pi*400 ≈ 1256.6.
        /// </summary>
        private double BoltsLinePerimeter()
        {
            return Math.PI * (m_column.Section.Depth + 2 * m_endPlate.DistanceToColumnEdge);
        }

        /// <summary>
        /// Rectangular plates take the input pitch as the spacing; the circular case derives it
        /// from the bolt-line circumference below.
        /// </summary>
        private double GetBoltsSpacing()
        {
            if (IsRectangularSection())
            {
                return m_endPlate.Pitch;
            }

            // Perimeter is divided by n gaps; for example 1099.6 over 8 bolts gives about 137.4.
            // One bolt or none falls back to the full perimeter so there is no division by zero.
            if (TotalNumberOfBolts() > 1)
            {
                return BoltsLinePerimeter() / TotalNumberOfBolts();
            }
            
            return BoltsLinePerimeter();
        }

        /// <summary>
        /// The rectangular length depends on both section dimensions and on whether bolts are on
        /// four sides; the circular length depends on the depth alone.
        /// </summary>
        private double GetWeldLength()
        {
            if (IsRectangularSection())
            {
                return m_designCode.EndPlateCSRHSWeldLength(m_bolts.BoltsOnFourSides, m_column.Section.Width, m_column.Section.Depth);
            }

            return m_designCode.EndPlateCSCHSWeldLength(m_column.Section.Depth);
        }

        /// <summary>
        /// Only a rectangular plate bolted on two sides gets an upper bound, computed from depth
        /// and pitch; every other case passes null as the maximum to CheckBoltsNumber.
        /// </summary>
        private int? GetMaximumBoltsNumber()
        {
            if (IsRectangularSection()&&!m_bolts.BoltsOnFourSides)
            {
                return m_designCode.MaximumEndPlateCSBoltsNumber(m_column.Section.Depth, m_endPlate.Pitch);
            }

            return null;
        }

        private int? GetMinimumBoltsNumber()
        {
            return m_designCode.MinimumEndPlateCSBoltsNumber();
        }

        private double? GetMaximumEndPlateBoltSpacing()
        {
            if (IsRectangularSection())
            {
                return m_designCode.RectangularMaximumEndPlateCSBoltsSpacing(m_column.Section.Depth);
            }

            return m_designCode.MaximumEndPlateCSBoltsSpacing(m_column.Section.Depth, m_endPlate.HorizontalEdgeDistance, m_boltsNumberForCircularArray);
        }

        /// <summary>
        /// With four-sided bolting the whole section area counts; with two-sided bolting only the
        /// two bolted walls count, 2×depth×T, so depth 200 and T 8 give 3200.
        /// </summary>
        private double GetRectangularPlateGrossArea()
        {
            if (m_bolts.BoltsOnFourSides)
            {
                return m_column.Section.Area;
            }

            return 2 * m_column.Section.Depth * m_column.Section.T;
        }

        private double GetBoltHolesDiameter()
        {
            return m_designCode.GetNominalHoleDimension(m_bolts.Diameter, m_endPlate.HoleType, false, m_endPlate.SlotDirection);
        }

        /// <summary>
        /// Adds 1/16 in, expressed in the current unit system, to the nominal hole; a 22 mm hole
        /// becomes about 23.59 mm.
        /// </summary>
        private double GetEffectiveBoltHolesDiameter()
        {
            return GetBoltHolesDiameter() + Bentley.Structural.Units.GlobalUnitSystem.Length.In / 16.0;
        }

        /// <summary>
        /// True when the bolt line, two edge distances plus (BoltColumns − 1) pitches, is longer
        /// than the section depth; edge 40, pitch 80 and 3 columns give 80 + 160 = 240, which
        /// exceeds depth 200. With one column only the edge distances count.
        /// </summary>
        private bool RectangularPlateFitOnSupport()
        {
            return 2 * m_endPlate.HorizontalEdgeDistance + m_endPlate.Pitch * (BoltColumns - 1) > m_column.Section.Depth;
        }
        #endregion Get functions

        #region Checks
        /// <summary>
        /// The minimum thickness depends on the weld size through ColumnWeldD, so it moves when the
        /// weld is optimized; the maximum is a fixed code value. The geometry report shows this
        /// only for HSS_CIRC, but the thickness optimizer uses it for both shapes.
        /// </summary>
        private SmallDimensionCheckConstrains CheckPlateThickness()
        {
            return new SmallDimensionCheckConstrains(
            EndPlateThickness,
                m_designCode.MinimumEndPlateCSThickness(WeldTools.WeldDToWeldSize(ColumnWeldD), m_endPlate.Fu),
                    m_designCode.MaximumEndPlateCSThickness());
        }

        private SmallDimensionCheckConstrains CheckRectangularPlateThickness()
        {
            return new SmallDimensionCheckConstrains(
            EndPlateThickness,
                m_designCode.MinimumRectangularEndPlateCSThickness(
                    m_endPlate.DistanceToColumnEdge, GetEffectiveBoltHolesDiameter(),
                    EndPlateThickness, GetDesignTension(), m_bolts.Diameter, GetBoltsSpacing(), BoltColumns),
                    m_designCode.MaximumRectangularEndPlateCSThickness(m_endPlate.DistanceToColumnEdge, GetEffectiveBoltHolesDiameter(),
                    EndPlateThickness, GetDesignTension(), BoltColumns));
        }

        /// <summary>
        /// The minimum comes from bolt diameter, sheared-edge setting, slot direction and hole
        /// type.
        /// </summary>
        private SmallDimensionCheckConstrains CheckHorizontalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(
            m_endPlate.HorizontalEdgeDistance,m_designCode.GetMinLeH(m_bolts.Diameter,m_designParameters.ShearedEdges,m_endPlate.SlotDirection,m_endPlate.HoleType));
        }

        private SmallDimensionCheckConstrains CheckMinimumDistanceHSSWallFace()
        {
            return new SmallDimensionCheckConstrains(
            m_endPlate.DistanceToColumnEdge, m_designCode.MinimumEndPlateCSBoltsEdgeDistance());
        }

        private SmallDimensionCheckConstrains CheckVerticalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(
            m_endPlate.VerticalEdgeDistance, m_designCode.GetMinLeV(m_bolts.Diameter, m_designParameters.ShearedEdges, m_endPlate.SlotDirection, m_endPlate.HoleType));
        }

        /// <summary>
        /// Compares the total bolt count with the code minimum and, for two-sided rectangular
        /// plates only, with the maximum from GetMaximumBoltsNumber.
        /// </summary>
        private IntegerCheckConstrains CheckBoltsNumber()
        {
            return new IntegerCheckConstrains(
                TotalNumberOfBolts(), GetMinimumBoltsNumber(), GetMaximumBoltsNumber());
        }

        /// <summary>
        /// Only a minimum is enforced. For circular plates the spacing shrinks as bolts are added,
        /// so this check is what limits how far OptimizeBoltsNumber can raise the count.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBoltsSpacing()
        {
            return new SmallDimensionCheckConstrains(
            GetBoltsSpacing(), m_designCode.MinimumEndPlateCSBoltsSpacing(m_bolts.Diameter));
        }
        
        /// <summary>
        /// The lower bound comes from the column's connected thickness and the upper bound from
        /// EndPlateThickness. A thinner plate therefore narrows the allowed weld range, while
        /// CheckPlateThickness in turn depends on the weld size.
        /// </summary>
        private IntegerCheckConstrains CheckPlateWeldSize()
        {
            return new IntegerCheckConstrains(ColumnWeldD,
                    m_designCode.MinimumDofFilletWelds(m_column.ConnectedThickness),
                    m_designCode.MaximumDofFilletWelds(EndPlateThickness));
        }

        /// <summary>
        /// Returns 81 when the largest-magnitude load case is not in tension, and null otherwise;
        /// CollectWarnings passes the result to AddWarning.
        /// </summary>
        private int? CheckIsTensionOnlyMember()
        {
            if (!TensionOnlyMembers())
            {
                return 81;
            }

            return null;
        }

        private int? CheckConnectorFitInSupport()
        {
            if (RectangularPlateFitOnSupport() || !IsRectangularSection())
            {
                return null;
            }
            return 80;
        }

        
        #endregion Checks

        #region PlateAndBolts
        /// <summary>
        /// Combines bolt count, per-bolt available tension, depth, wall thickness and bolt-to-wall
        /// distance. .Value throws InvalidOperationException if GetTensionPerBolt returns null.
        /// </summary>
        private double? GetPlateAndBoltResistanceForCircularSection()
        {
            return m_designCode.DesignTensionResistanceOfCircularPlateAndBolts(TotalNumberOfBolts(),
                    GetTensionPerBolt().Value, m_column.Section.Depth, m_column.Section.T,
                    m_endPlate.DistanceToColumnEdge);
        }

        /// <summary>
        /// Four-sided bolting uses the plate width and the bolt column count; two-sided bolting
        /// uses the plate length along the depth and the spacing from GetBoltsSpacing.
        /// </summary>
        private double? GetPlateAndBoltResistanceForRectangularSection()
        {
            if (m_bolts.BoltsOnFourSides)
            {
                return m_designCode.EndPlateCSFourSidesTensionResistance(m_endPlate.HorizontalEdgeDistance, GetTensionPerBolt().Value, m_endPlate.DistanceToColumnEdge,
                TotalNumberOfBolts(),GetDesignTension(), EndPlateThickness, m_bolts.Diameter,m_endPlate.Material.Fy,m_column.Section.T, GetRectangularEndPlateWidth(), BoltColumns, GetEffectiveBoltHolesDiameter(), m_designParameters.PlateLimitingCase);
            }

            return m_designCode.DesignTwoSidesTensionResistance(TotalNumberOfBolts(), GetDesignTension(),
               GetBoltsSpacing(), EndPlateThickness, GetEffectiveBoltHolesDiameter(),
               m_endPlate.DistanceToColumnEdge, m_endPlate.Material.Fy, m_bolts.Diameter, m_column.Section.T, GetRectangularEndPlateLength(), m_designParameters.PlateLimitingCase);
        }
        
        /// <summary>
        /// The nominal stresses fv and ft come from bolt grade and threads; the absolute value of
        /// AmplifiedRup() is passed, so its sign does not affect the result.
        /// </summary>
        private double? GetTensionPerBolt()
        {
            var fv = m_designCode.GetBoltFv(m_bolts.Grade, m_bolts.Threads);
            var ft = m_designCode.GetBoltFt(m_bolts.Grade);

            return m_designCode.GetAvailableTensionPerBolt(m_bolts.Area, Math.Abs(m_loads.AmplifiedRup()), fv, ft, 1, TotalNumberOfBolts());
        }

        /// <summary>
        /// For rectangular sections the plate row already uses the combined plate-and-bolt formula,
        /// and GetPlateAndBoltResistance returns null for them. Circular sections get a plate-only
        /// value here and the combined value there.
        /// </summary>
        protected double? GetPlateResistance()
        {
            if (IsRectangularSection())
            {
                return GetPlateAndBoltResistanceForRectangularSection();
            }


            return m_designCode.DesignTensionResistanceOfCircularPlate(EndPlateThickness, m_endPlate.Material.Fy,m_column.Section.Depth, m_column.Section.T, m_endPlate.DistanceToColumnEdge);
        }
        
        protected double? GetPlateAndBoltResistance()
        {
            if (IsRectangularSection())
            {
                return null;
            }
            return GetPlateAndBoltResistanceForCircularSection();
        }

        #endregion PlateAndBolts
        #region BoltGroup
        /// <summary>
        /// Null for rectangular sections; for circular sections the group value is computed from
        /// the bolt count and the per-bolt available tension.
        /// </summary>
        protected double? GetBoltGroupResitance()
        {
            if (IsRectangularSection())
            {
                return null;
            }
            
            return m_designCode.EEPBoltTensionHSS(TotalNumberOfBolts(),GetTensionPerBolt().Value);
        }

        /// <summary>
        /// ReportEndPlateCapacities shows this only for rectangular sections; the four-sided or
        /// two-sided formula is chosen by BoltsOnFourSides.
        /// </summary>
        protected double GetBoltResistance()
        {
            if (m_bolts.BoltsOnFourSides)
            {
                return m_designCode.RectangularFourSidesBoltStrength(GetTensionPerBolt().Value, GetRectangularEndPlateWidth(), BoltColumns,
                m_endPlate.HorizontalEdgeDistance, m_bolts.Diameter, GetEffectiveBoltHolesDiameter(),
                m_endPlate.DistanceToColumnEdge, EndPlateThickness, m_endPlate.Material.Fy, GetBoltsSpacing(),
                GetDesignTension(), TotalNumberOfBolts(), EndPlateThickness, m_designParameters.PlateLimitingCase);
            }

            return m_designCode.RectangularBoltStrength(m_endPlate.HorizontalEdgeDistance,
                m_endPlate.DistanceToColumnEdge, m_bolts.Diameter, m_column.Section.T, m_endPlate.Material.Fy,
                GetBoltsSpacing(), GetDesignTension(),
                TotalNumberOfBolts(), EndPlateThickness, m_designParameters.PlateLimitingCase);
        }
        #endregion BoltGroup
        #region Plate

        #region PlateToColumnWeld
        /// <summary>
        /// Uses the code weld length rather than the length stored in m_weld, with factor 1.0 and
        /// the current ColumnWeldD.
        /// </summary>
        protected double? GetEndPlateColumnWeldCapacity()
        {
            return m_designCode.WeldCapacitySimple(GetWeldLength(), m_weld.Fexx, 1.0, ColumnWeldD);
        }
        #endregion PlateToColumnWeld
        #region TensionRelated
        /// <summary>
        /// Both tension checks use the column material. Rectangular sections use
        /// GetRectangularPlateGrossArea, so two-sided bolting counts only two walls; other sections
        /// use the full section area. Rupture passes a factor of 1.0.
        /// </summary>
        protected double? GetEndPlateTensionYieldingCapacity()
        {
            if (IsRectangularSection())
            {
                return m_designCode.MemberTensileYielding(m_column.MaterialFy, GetRectangularPlateGrossArea());
            }
            return m_designCode.MemberTensileYielding(m_column.MaterialFy, m_column.SectionArea);
        }
        protected double? GetEndPlateTensionRuptureCapacity()
        {
            if (IsRectangularSection())
            {
                return m_designCode.TensileRupture(m_column.MaterialFu, GetRectangularPlateGrossArea(), 1.0);
            }
            return m_designCode.TensileRupture(m_column.MaterialFu, m_column.SectionArea, 1.0);
        }
        
        #endregion TensionRelated
        #endregion Plate

        #region ReportFeatures
        /// <summary>
        /// The finally block closes the report paragraph even if a capacity evaluation throws.
        /// </summary>
        private void ReportMemberCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.Column);
            try
            {
                ReportTensionYieldingCapacity();
                ReportTensionRuptureCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// The call order fixes the row order in the report. The bolt strength row appears only for
        /// rectangular sections; the plate-and-bolt and bolt-group rows are written for both
        /// shapes.
        /// </summary>
        private void ReportEndPlateCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.EndPlate);
            try
            {
                ReportPlateCapacity();

                if (IsRectangularSection())
                {
                    ReportBoltStrengthCapacity();
                }

                ReportPlateAndBoltCapacity();
                ReportBoltsGroupCapacity();
                ReportWeldCapacity();

            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        #endregion ReportFeatures

        /// <summary>
        /// The optimizable struct is unpacked into mutable fields, so later optimizer changes never
        /// affect the caller's copy.
        /// </summary>
        public EndPlateCSDesign(Loads.ColumnSpliceDesignLoadsTensionConnections loads,
            ConnectionDesigner designer,SteelFrameConnectionOptimizer optimizer,
            DesignCode.TDesignCodeAISC designCode, ConnectionDesignFramework.Joint.DesignParametersAISC designParameters,RSupportInfo Column, BoltDesignInfo Bolts, PlateDesignInfo EndPlate, EndPlateCSWeldDesignInfo welds, EndPlateCSOptimizableDesignInfo optimizableParamters, int location)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            
            m_designCode = designCode;
            m_designParameters = designParameters;
            
            m_column = Column;
            m_bolts = Bolts;
            m_endPlate = EndPlate;
            m_weld = welds;

            m_endPlateThickness = optimizableParamters.EndPlateThickness;
            m_boltColumns = optimizableParamters.BoltColumns;
            m_boltRows = optimizableParamters.BoltRows;
            m_boltsNumberForCircularArray = optimizableParamters.BoltsNumberForCircularArray;
            m_columnWeldD = optimizableParamters.ColumnWeldD;

            m_location = location;
        }

        #region Generate Report
        /// <summary>
        /// The design code line and a blank line are written even when m_loads is null; only with
        /// loads is this object handed to DesignTemplate together with the loads' data table.
        /// </summary>
        public void Report()
        {
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageStrings.LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);

            if (m_loads==null) return;

            var template = new DesignTemplate(m_designer,this,new global::AISCConnectionDesign.Design.EquationNomenclature(),m_loads.DataTable);
            template.Report();
        }
        #endregion Generate Report


        /// <summary>
        /// Thickness is registered first, then bolt columns for rectangular sections or the bolt
        /// count for circular ones, then the weld; Run is called once, after all three have been
        /// handed to the optimizer.
        /// </summary>
        public void Optimize()
        {
            OptimizeEndPlateThickness();
            if(IsRectangularSection())
            {
                OptimizeBoltsColumns();
            }
            else
            {
                OptimizeBoltsNumber();
            }

            OptimizeWeldSize();

            m_optimizer.Run();
        }

        /// <summary>
        /// The thickness check appears only for HSS_CIRC and the bolt count check only for
        /// non-rectangular sections; edge distance, wall distance and spacing are reported for both
        /// shapes.
        /// </summary>
        void IDesignReport.ReportGeometry()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck,LanguageStrings.LanguageReport.EndPlate);
            try
            {
                if (m_column.Section.Shape == ConnectionDesignFramework.Database.SectionShapes.HSS_CIRC)
                {
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.Thickness, CheckPlateThickness, DataType.Length);
                }
                
                m_designer.ReportCheck(LanguageStrings.LanguageReport.HorizontalEdgeDistance, CheckHorizontalEdgeDistance, DataType.Length);
                
                m_designer.ReportCheck(LanguageStrings.LanguageReport.MinimumDistanceToHSSWallFace, CheckMinimumDistanceHSSWallFace, DataType.Length);
                
                if(!IsRectangularSection())
                {
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.NumberOfBolts, CheckBoltsNumber, IntDataType.None);
                }

                m_designer.ReportCheck(LanguageStrings.LanguageReport.HorizontalBoltSpacing, CheckBoltsSpacing,    DataType.Length);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        void IDesignReport.ReportCapacities()
        {
            ReportEndPlateCapacities();
            ReportMemberCapacities();
        }

        void IDesignReport.CollectWarnings()
        {
            m_designer.AddWarning(this, CheckIsTensionOnlyMember(), WarningTypes.Design);
        }

        void IDesignReport.CollectNotes()
        {
        }

        int IDesignReport.Location
        {
            get { return m_location; }
        }


        /// <summary>
        /// Checks and resistances read these rather than the fields directly, so each evaluation
        /// sees the optimizer's current trial value.
        /// </summary>
        public double EndPlateThickness
        {
            get { return m_endPlateThickness; }
        }

        public int BoltColumns
        {
            get { return m_boltColumns; }
        }

        public int BoltRows
        {
            get { return m_boltRows; }
        }

        public int BoltsNumberForCircularArray
        {
            get { return m_boltsNumberForCircularArray; }
        }

        public int ColumnWeldD
        {
            get { return m_columnWeldD; }
        }

        public AfterOptimizationEvent AfterOptimization { get; set; }

        #region Optimization

        #region End Plate Thickness
        /// <summary>
        /// Plate thickness is judged by the plate and plate-and-bolt ratios plus
        /// CheckPlateThickness; the setter writes m_endPlateThickness directly.
        /// </summary>
        private void OptimizeEndPlateThickness()
        {
            var notificationInfo = new CapacityInfo();
            notificationInfo.Reset();
            notificationInfo.AddCapacity(ReportPlateCapacity);
            notificationInfo.AddCapacity(ReportPlateAndBoltCapacity);
            notificationInfo.AddCheck(CheckPlateThickness);

            var dimensionInfo = new DimensionInfo("tp", 50.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm, 
                5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm, 
                5.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm);

            m_optimizer.OptimizeDimension(null, () => m_endPlateThickness, value => m_endPlateThickness = value, notificationInfo, dimensionInfo);
        }
        #endregion End Plate Thickness

        #region Bolts Columns
        /// <summary>
        /// Called only for rectangular sections. Bolt columns are judged by the plate-and-bolt and
        /// bolt-group ratios and by RectangularPlateFitOnSupport.
        /// </summary>
        private void OptimizeBoltsColumns()
        {
            var notificationInfo = new CapacityInfo();
            notificationInfo.Reset();

            notificationInfo.AddCapacity(ReportPlateAndBoltCapacity);
            notificationInfo.AddCapacity(ReportBoltsGroupCapacity);
            if (!IsRectangularSection())
            {
                notificationInfo.AddCheckInteger(CheckBoltsNumber);
            }
            notificationInfo.AddCheckBoolean(delegate { return RectangularPlateFitOnSupport(); });
            

            m_optimizer.OptimizeNRowBolts(null,() =>m_boltColumns, value => m_boltColumns = value, () => true, notificationInfo);
        }
        #endregion Bolts Columns

        #region Bolts Number

        /// <summary>
        /// The circular bolt count is judged by the plate-and-bolt and bolt-group ratios, the
        /// minimum spacing and the bolt count limits.
        /// </summary>
        private void OptimizeBoltsNumber()
        {
            var notificationInfo = new CapacityInfo();
            notificationInfo.Reset();
            notificationInfo.AddCapacity(ReportPlateAndBoltCapacity);
            notificationInfo.AddCapacity(ReportBoltsGroupCapacity);
            notificationInfo.AddCheck(CheckBoltsSpacing);
            notificationInfo.AddCheckInteger(CheckBoltsNumber);

            m_optimizer.OptimizeNRowBolts(null, () => m_boltsNumberForCircularArray, value => m_boltsNumberForCircularArray = value, () => true, notificationInfo);
        }
        #endregion Bolts Number

        #region Plate Weld Size

        /// <summary>
        /// The weld D is kept within the CheckPlateWeldSize bounds and judged only by the weld
        /// capacity ratio; the getter reads the property and the setter writes the field.
        /// </summary>
        private void OptimizeWeldSize()
        {
            var notificationInfo = new CapacityInfo();
            notificationInfo.Reset();
            notificationInfo.AddCapacity(ReportWeldCapacity);

           
            m_optimizer.OptimizeWeldedPlate(null, () => ColumnWeldD, value => m_columnWeldD = value, CheckPlateWeldSize, notificationInfo);
        }
        #endregion Plate Weld Size

        #endregion Optimization
    }
}
