/*
 * Designs and reports a column splice end plate loaded in axial tension, with one branch for
 * rectangular hollow sections and one for circular sections. Plate thickness, bolt count and weld
 * size start from EndPlateOptimizableDesignInfo and are held in mutable fields, and every check
 * and resistance method reads those fields. Each optimization step registers getter and setter
 * delegates over one field together with the capacity and dimension checks that depend on it.
 * Optimize registers them in a fixed order and then calls Run. Report hands this object to
 * DesignTemplate, which calls back through IDesignReport for geometry checks, capacities, warnings
 * and notes.
 */
using System;
using System.Linq;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.Loads;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Design;
using SteelConnectionElements.Optimization;
using ConnectionDesignFramework.Joint;
using Bentley.Structural.Units;

namespace ENConnectionDesign.EN1993_05.Design.EndPlateCS
{
   internal class EndPlateCSDesign : IDesign, IDesignReport, IOptimizationNotification
   {
      /// <summary>
      /// Per-load-case axial forces; the designer chooses which case is current, so Axial() reads
      /// the case selected at call time.
      /// </summary>
      readonly ColumnSpliceDesignLoadsTensionConnectionsEN m_loads;
      readonly ConnectionDesigner m_designer;
      readonly SteelFrameConnectionOptimizer m_optimizer;
      readonly DesignCodeEN m_designCode;
      readonly DesignParametersEN m_designParameters;
      readonly int m_location;

      SteelFrameConnectionElements.Definitions.Elements.RSupportInfo m_column;
      PlateDesignInfo m_endPlate;
      BoltDesignInfo m_bolts;
      /// <summary>
      /// Changed by the optimizer through the setter delegate in OptimizeEndPlateThickness, and
      /// read through EndPlateThickness by the plate checks and resistances.
      /// </summary>
      double m_endPlateThickness;
      /// <summary>
      /// Bolt count around a circular section; used only when the section is not HSS_RECT.
      /// </summary>
      int m_boltsNumberForCircularArray;
      /// <summary>
      /// Number of bolt columns on each of the two sides of a rectangular section, so the total
      /// bolt count is twice this value.
      /// </summary>
      int m_boltsColumns;
      double m_columnWeldSize;

      RCapacity ReportPlateCapacity()
      {
         // Each Report* method pairs one resistance delegate with GetDesignTension and forwards
         // its numeric argument and m_location unchanged to the designer.
         return m_designer.ReportCapacity(GetPlateResistance, GetDesignTension, 58, m_location);
      }

      RCapacity ReportPlateAndBoltCapacity()
      {
         return m_designer.ReportCapacity(GetPlateAndBoltResistance, GetDesignTension, 57, m_location);
      }

      RCapacity ReportBoltsGroupCapacity()
      {
         return m_designer.ReportCapacity(GetBoltGroupResitance, GetDesignTension, 25, m_location);
      }

      RCapacity ReportWeldCapacity()
      {
         return m_designer.ReportCapacity(GetWeldResistance, GetDesignTension, 73, m_location);
      }

      bool IsTensionPresent()
      {
         // Tension only counts when Axial() exceeds the code tolerance, so a force at or below the
         // tolerance counts as no tension.
         if (m_loads.Axial() > DesignCodeEN.ToleranceForForces()) return true;
         return false;
      }

      bool TensionOnlyMembers()
      {
         bool result = true;
         int index;

         // Finds the load case with the largest absolute axial force, then evaluates
         // IsTensionPresent in that case only. With axial forces of -300 and 200, the governing
         // case is -300, so the result is false.
         m_designer.MaximumValue(delegate() { return Math.Abs(m_loads.Axial()); }, out index);
         m_designer.ExecuteMethodAt(delegate() { result = IsTensionPresent(); }, index);

         return result;
      }

      bool IsRectangularSection()
      {
         return (m_column.Section.Shape == SectionShapes.HSS_RECT);
      }

      double GetBoltHolesDiameter()
      {
         return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_endPlate.HoleType, false, m_endPlate.SlotDirection);
      }

      /// <summary>
      /// Rectangular sections use the plate pitch. Otherwise spacing is the perimeter divided by n,
      /// the gaps of a closed circle: depth 200 and DistanceToColumnEdge 40 give π·280 ≈ 879.6, and
      /// 9 bolts give ≈ 97.7. A single bolt returns the whole perimeter instead of dividing by zero.
      /// </summary>
      double GetBoltsSpacing()
      {
         if (IsRectangularSection()) return m_endPlate.Pitch;
         if (TotalNumberOfBolts() > 1) return BoltsLinePerimeter() / TotalNumberOfBolts();

         return BoltsLinePerimeter();
      }

      /// <summary>
      /// Circumference of a circle whose diameter is Depth + 2 × DistanceToColumnEdge.
      /// DistanceToColumnEdge is added on both sides of the depth.
      /// </summary>
      double BoltsLinePerimeter()
      {
         return Math.PI * (m_column.Section.Depth + 2 * m_endPlate.DistanceToColumnEdge);
      }

      int TotalNumberOfBolts()
      {
         if (IsRectangularSection())
         {
            return 2 * BoltsColumns;
         }

         return BoltsNumberForCircularArray;
      }

      /// <summary>
      /// Regular holes and slotted holes return the given distance. Oversize holes are passed to
      /// the design code only when the slot direction is ParallelToForce.
      /// </summary>
      double GetEdgeDistance(double boltsDiameter, double edgeDistance, HoleTypes holeType, SlotDirection slotDirection)
      {
         switch (m_endPlate.HoleType)
         {
            case HoleTypes.Regular_M12_or_Smaller:
            case HoleTypes.Regular_M14_or_Larger:
               return edgeDistance;

            case HoleTypes.Oversize_M16_or_Smaller:
            case HoleTypes.Oversize_M20_or_Larger:
               if (slotDirection == SlotDirection.ParallelToForce)
                  return m_designCode.BoltEdgeDistanceForSlottedHoles(boltsDiameter, holeType, edgeDistance);
               return edgeDistance;

            case HoleTypes.Slotted:
            default:
               return edgeDistance;
         }
      }

      /// <summary>
      /// Compares the effective throat of the current m_columnWeldSize against the code minimum;
      /// the null argument leaves no upper bound.
      /// </summary>
      SmallDimensionCheckConstrains CheckEndPlateEffectiveWeldThroatThickness()
      {
         return new SmallDimensionCheckConstrains(m_designCode.FilletWeldEffectiveThroatThickness(m_columnWeldSize), m_designCode.EffectiveWeldThroatThickness(), null);
      }

      SmallDimensionCheckConstrains CheckBoltsSpacing()
      {
         return new SmallDimensionCheckConstrains(GetBoltsSpacing(), m_designCode.MinimumEndPlateCSBoltsSpacing(m_bolts.Diameter), GetMaximumEndPlateBoltSpacing());
      }

      double? GetMaximumEndPlateBoltSpacing()
      {
         // A null maximum leaves the spacing unbounded above for rectangular sections; only
         // circular layouts get a code maximum.
         if (IsRectangularSection()) return null;

         return m_designCode.MaximumEndPlateCSBoltsSpacing(m_bolts.Diameter);
      }

      SmallDimensionCheckConstrains CheckHorizontalEdgeDistance()
      {
         return new SmallDimensionCheckConstrains(GetEdgeDistance(m_bolts.Diameter, m_endPlate.HorizontalEdgeDistance, m_endPlate.HoleType, SlotDirection.TransverseToForce),
                                                  m_designCode.MinimumEdgeDistance(m_endPlate.HoleType, m_bolts.Diameter, false, SlotDirection.TransverseToForce),
                                                  m_designCode.MaximumEdgeDistance(m_endPlate.HoleType, SlotDirection.TransverseToForce, EndPlateThickness));
      }

      SmallDimensionCheckConstrains CheckVerticalEdgeDistance()
      {
         return new SmallDimensionCheckConstrains(GetEdgeDistance(m_bolts.Diameter, m_endPlate.VerticalEdgeDistance, m_endPlate.HoleType, SlotDirection.TransverseToForce),
                                                  m_designCode.MinimumEdgeDistance(m_endPlate.HoleType, m_bolts.Diameter, false, SlotDirection.TransverseToForce),
                                                  m_designCode.MaximumEdgeDistance(m_endPlate.HoleType, SlotDirection.TransverseToForce, EndPlateThickness));
      }

      SmallDimensionCheckConstrains CheckPlateThickness()
      {
         return new SmallDimensionCheckConstrains(EndPlateThickness, m_designCode.MinimumEndPlateCSThickness(), m_designCode.MaximumEndPlateCSThickness());
      }

      IntegerCheckConstrains CheckBoltsNumber()
      {
         return new IntegerCheckConstrains(TotalNumberOfBolts(), m_designCode.MinimumEndPlateCSBoltsNumber(), GetMaximumBoltsNumber());
      }

      int? GetMaximumBoltsNumber()
      {
         // For rectangular sections, the maximum bolt count comes from section depth and pitch;
         // circular sections get no upper limit here.
         if (IsRectangularSection()) return m_designCode.MaximumEndPlateCSBoltsNumber(m_column.Section.Depth, m_endPlate.Pitch);

         return null;
      }

      int? CheckConnectorFitInSupport()
      {
         // Returns a warning value of 0 only for a rectangular section whose plate does not exceed
         // the column width; otherwise it returns null, which raises no warning.
         if (RectangularPlateFitOnSupport() || !IsRectangularSection()) return null;

         return 0;
      }

      int? CheckIsTensionOnlyMember()
      {
         // Returns a warning value when the governing load case is not in tension, and null when
         // no warning applies.
         if (!TensionOnlyMembers()) return 40;

         return null;
      }

      bool RectangularPlateFitOnSupport()
      {
         // True when the bolt width is greater than depth plus the two welds. With edge 40, pitch
         // 70, 3 columns, depth 200 and weld 6: 80 + 140 = 220 > 212, so the result is true.
         return (2 * m_endPlate.HorizontalEdgeDistance) + (m_endPlate.Pitch * (BoltsColumns - 1)) > m_column.Section.Depth + (2 * ColumnWeldSize);
      }

      double GetDesignTension()
      {
         // Compression gives zero design tension, for example an axial force of -150 gives 0, so
         // compression-only cases never govern these capacities.
         return Math.Max(0, m_loads.Axial());
      }

      //Capacity functions
      protected double? GetPlateResistance()
      {
         // Plate-alone resistance exists only for circular sections; rectangular sections return
         // null and rely on the T-stub plate-and-bolt resistance.
         if (IsRectangularSection()) return null;

         return m_designCode.DesignTensionResistanceOfCircularPlate(EndPlateThickness, m_endPlate.Material.Fy, m_column.Section.Depth, m_column.Section.T, m_endPlate.DistanceToColumnEdge);
      }

      protected double? GetPlateAndBoltResistance()
      {
         if (IsRectangularSection()) return GetPlateAndBoltResistanceForRectangularSection();

         return GetPlateAndBoltResistanceForCircularSection();
      }

      double? GetPlateAndBoltResistanceForCircularSection()
      {
         // Single-bolt tension resistance from grade, diameter and thread pitch, which is then
         // combined with the bolt count in the circular plate formula.
         double resultsBolt = m_designCode.BoltTensionResistance(m_designCode.BoltUltimateTensileStrength(m_bolts.Grade), m_bolts.Diameter, m_bolts.Pitch);

         return m_designCode.DesignTensionResistanceOfCircularPlateAndBolts(TotalNumberOfBolts(), resultsBolt, m_column.Section.Depth, m_column.Section.T, m_endPlate.DistanceToColumnEdge, m_endPlate.HorizontalEdgeDistance);
      }

      double? GetPlateAndBoltResistanceForRectangularSection()
      {
         // The rectangular branch uses a T-stub model, which also needs bolt spacing, hole
         // diameter and plate Fy.
         double resultsBolt = m_designCode.BoltTensionResistance(m_designCode.BoltUltimateTensileStrength(m_bolts.Grade), m_bolts.Diameter, m_bolts.Pitch);

         return m_designCode.DesignTensionResistanceOfTStub(
            TotalNumberOfBolts(), resultsBolt, GetBoltsSpacing(), EndPlateThickness,
            GetBoltHolesDiameter(), m_endPlate.DistanceToColumnEdge, m_endPlate.HorizontalEdgeDistance,
            m_endPlate.Material.Fy, m_bolts.Diameter, m_column.Section.T);
      }

      protected double? GetBoltGroupResitance()
      {
         // Group resistance is the single-bolt tension resistance combined with
         // TotalNumberOfBolts, so it changes when the optimizer changes the bolt count.
         return m_designCode.BoltGroupTensionResistance(TotalNumberOfBolts(), m_designCode.BoltTensionResistance(m_designCode.BoltUltimateTensileStrength(m_bolts.Grade), m_bolts.Diameter, m_bolts.Pitch));
      }

      protected double? GetWeldResistance()
      {
         // Shear strength uses the Fu and Fy of the weaker connected part, followed by throat and
         // k factor per unit length, then the total over the weld length.
         double weldsFu = m_designCode.FilletWeldSimplifiesShearStrength(GetWeakerPartFu(), m_designCode.WeldFactorBetaW(GetWeakerPartFy()));
         double weldsResistance = m_designCode.FilletWeldResistancePerUnitLength(weldsFu, m_designCode.FilletWeldEffectiveThroatThickness(ColumnWeldSize), GetWeldKFactor());
         double weldsLength = GetWeldLength();

         return m_designCode.FilletWeldTotalResistance(weldsResistance, weldsLength);
      }

      double GetWeldKFactor()
      {
         // Returns 1.225 for rectangular sections and 1 otherwise; the value is passed to the
         // per-length weld resistance.
         if (IsRectangularSection()) return 1.225;
         return 1;
      }

      double GetWeldLength()
      {
         if (IsRectangularSection()) return m_designCode.EndPlateCSRHSWeldLength(m_column.Section.Depth);
         return m_designCode.EndPlateCSCHSWeldLength(m_column.Section.Depth);
      }

      double GetWeakerPartFy()
      {
         // Compares plate thickness × plate Fy with wall thickness × column Fy; when the plate
         // product is larger, the column is taken as the weaker part. Plate 20 × 275 = 5500
         // against column 10 × 355 = 3550 returns 355.
         if (EndPlateThickness * m_endPlate.Material.Fy > m_column.Section.T * m_column.MaterialFy) return m_column.MaterialFy;
         return m_endPlate.Material.Fy;
      }

      double GetWeakerPartFu()
      {
         // Uses the same thickness × Fy comparison as GetWeakerPartFy, so the two methods always
         // pick their values from the same part.
         if (EndPlateThickness * m_endPlate.Material.Fy > m_column.Section.T * m_column.MaterialFy) return m_column.MaterialFu;

         return m_endPlate.Material.Fu;
      }

      //Optimization
      void OptimizeWeldSize()
      {
         CapacityInfo info = new CapacityInfo();
         info.Reset();
         info.AddCapacity(ReportWeldCapacity);

         // Only the weld capacity constrains the weld size, and the candidates are limited to the
         // code's allowed weld sizes.
         m_optimizer.OptimizeWeldSize(null, delegate() { return m_columnWeldSize; }, delegate(double value) { m_columnWeldSize = value; }, delegate() { return true; }, info, m_designCode.AllowedWeldSizes());
      }

      void OptimizeBoltsColumns()
      {
         CapacityInfo info = new CapacityInfo();
         info.Reset();
         info.AddCapacity(this.ReportPlateAndBoltCapacity);
         info.AddCapacity(this.ReportBoltsGroupCapacity);
         info.AddCheckInteger(this.CheckBoltsNumber);
         // Width fit is added as a boolean check next to the plate-and-bolt and group capacities
         // and the bolt number limits.
         info.AddCheckBoolean(this.RectangularPlateFitOnSupport);

         m_optimizer.OptimizeNRowBolts(null,
                                       delegate() { return m_boltsColumns; },
                                       delegate(int value) { m_boltsColumns = value; },
                                       delegate() { return true; }, info);
      }

      void OptimizeBoltsNumber()
      {
         CapacityInfo info = new CapacityInfo();
         info.Reset();
         info.AddCapacity(this.ReportPlateAndBoltCapacity);
         info.AddCapacity(this.ReportBoltsGroupCapacity);
         // Circular layouts also check bolt spacing, because spacing shrinks as the bolt count on
         // the fixed perimeter grows.
         info.AddCheck(this.CheckBoltsSpacing);
         info.AddCheckInteger(this.CheckBoltsNumber);

         m_optimizer.OptimizeNRowBolts(null,
                                       delegate() { return m_boltsNumberForCircularArray; },
                                       delegate(int value) { m_boltsNumberForCircularArray = value; },
                                       delegate() { return true; }, info);
      }

      void OptimizeEndPlateThickness()
      {
         CapacityInfo info = new CapacityInfo();
         info.Reset();
         info.AddCapacity(this.ReportPlateCapacity);
         info.AddCapacity(this.ReportPlateAndBoltCapacity);
         info.AddCheck(this.CheckPlateThickness);

         // Thickness bounds and step are built in millimetres through the unit system, so they
         // stay correct whatever unit system is active.
         DimensionInfo tp = new DimensionInfo("tp", 50 * GlobalUnitSystem.Length.mm, 5 * GlobalUnitSystem.Length.mm, 5 * GlobalUnitSystem.Length.mm);

         m_optimizer.OptimizeDimension(null, delegate() { return m_endPlateThickness; }, delegate(double value) { m_endPlateThickness = value; }, info, tp);
      }

      public EndPlateCSDesign(ColumnSpliceDesignLoadsTensionConnectionsEN loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeEN designCode, DesignParametersEN designParameters, SteelFrameConnectionElements.Definitions.Elements.RSupportInfo Column, BoltDesignInfo Bolts, PlateDesignInfo EndPlate, EndPlateOptimizableDesignInfo optimizableParamters, int Location)
      {
         this.m_loads = loads;
         this.m_designer = designer;
         this.m_optimizer = optimizer;
         this.m_designCode = designCode;
         this.m_designParameters = designParameters;
         this.m_column = Column;
         this.m_bolts = Bolts;
         this.m_endPlate = EndPlate;

         // Copies the starting values into mutable fields; later optimization changes these
         // fields, not the struct passed in.
         this.m_endPlateThickness = optimizableParamters.EndPlateThickness;
         this.m_boltsColumns = optimizableParamters.BoltsColumns;
         this.m_boltsNumberForCircularArray = optimizableParamters.BoltsNumberForCircularArray;
         this.m_columnWeldSize = optimizableParamters.ColumnWeldSize;

         this.m_location = Location;
      }

      //IDesign members
      public void Report()
      {
         m_designer.ReportText(string.Format("\t{0}: {1}", LanguageStrings.LanguageReport.DesignCode, m_designCode.Description));
         m_designer.ReportText(string.Empty);

         // Without loads, only the design code line and a blank line are written, and the template
         // report is skipped.
         if (m_loads == null) return;
         DesignTemplate reporter = new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable);
         reporter.Report();
      }

      public void Optimize()
      {
         // Thickness is registered first, then the bolt count on the branch that matches the
         // section shape, then the weld size, and Run follows all three.
         OptimizeEndPlateThickness();

         if (IsRectangularSection()) OptimizeBoltsColumns();
         else OptimizeBoltsNumber();

         OptimizeWeldSize();

         m_optimizer.Run();
      }

      #region IDesignReport members
      void IDesignReport.ReportGeometry()
      {
         m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.EndPlate);
         // try/finally makes sure every ReportBegin gets its ReportEnd even if a check throws.
         try
         {
            m_designer.ReportCheck(LanguageStrings.LanguageReport.Thickness, CheckPlateThickness, General.Core.DataType.Length);
            m_designer.ReportCheck(LanguageStrings.LanguageReport.HorizontalEdgeDistance, CheckHorizontalEdgeDistance, General.Core.DataType.Length);
            // Vertical edge distance is checked only for rectangular sections.
            if (IsRectangularSection()) m_designer.ReportCheck(LanguageStrings.LanguageReport.VerticalEdgeDistance, CheckVerticalEdgeDistance, General.Core.DataType.Length);
            m_designer.ReportCheck(LanguageStrings.LanguageReport.BoltsNumber, CheckBoltsNumber, IntDataType.None);
            m_designer.ReportCheck(LanguageStrings.LanguageReport.BoltsSpacing, CheckBoltsSpacing, General.Core.DataType.Length);
            m_designer.ReportCheck(LanguageStrings.LanguageReport.EffectiveWeldThroatThickness, CheckEndPlateEffectiveWeldThroatThickness, General.Core.DataType.Length);
         }
         finally
         {
            m_designer.ReportEnd();
         }
      }

      void IDesignReport.ReportCapacities()
      {
         m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.EndPlate);
         try
         {
            // All four capacities are reported for both shapes; for rectangular sections the
            // plate-alone resistance is null.
            ReportPlateCapacity();
            ReportPlateAndBoltCapacity();
            ReportBoltsGroupCapacity();
            ReportWeldCapacity();
         }
         finally
         {
            m_designer.ReportEnd();
         }
      }

      void IDesignReport.CollectWarnings()
      {
         m_designer.AddWarning(this, CheckConnectorFitInSupport(), WarningTypes.Warning);
         m_designer.AddWarning(this, CheckIsTensionOnlyMember(), WarningTypes.Warning);

         // Bolt-grade warnings are added after the fit and tension warnings.
         DesignWarnings warnings = new DesignWarnings(this, m_designer, m_designCode);
         warnings.AddBoltWarnings(m_bolts.Grade);
      }

      void IDesignReport.CollectNotes()
      { }

      int IDesignReport.Location
      {
         get { return m_location; }
      }
      #endregion

      #region IOptimizationNotification Members
      public AfterOptimizationEvent AfterOptimization { get; set; }
      #endregion

      public double EndPlateThickness
      {
         get { return m_endPlateThickness; }
      }

      public int BoltsColumns
      {
         get { return m_boltsColumns; }
      }

      public int BoltsNumberForCircularArray
      {
         get { return m_boltsNumberForCircularArray; }
      }

      public double ColumnWeldSize
      {
         get { return m_columnWeldSize; }
      }
   }
}
