/*
 * Designs the bolted web cover plate of a beam splice by driving two WebCoverPlateDesign
 * instances, one per spliced member, and keeping the quantities they share in step. The
 * constructor seeds both sides from the optimizable parameters. It gives each side the packing
 * needed to make up the difference in web thickness and hands both sides the data of the shallower
 * section. Both sides carry the same plate length, the larger of the lengths their bolt rows need,
 * and the thickness optimizer writes one value to both. Reporting, warnings and notes are
 * delegated to the left side, then the right.
 */
namespace ISConnectionDesign.IS800_07.Design.WebCoverPlate
{
   using System;

   using ConnectionDesignFramework.Design;
   using ConnectionDesignFramework.Framework;

   using ISConnectionDesign.LanguageStrings;
   using ISConnectionDesign.Loads;

   using MathExtensions;

   using SteelConnectionElements.Optimization;

   using SteelFrameConnectionElements;
   using SteelFrameConnectionElements.Design;
   using SteelFrameConnectionElements.Optimization;

   using ConnectionDesigner = ConnectionDesignFramework.Design.ConnectionDesigner;

   internal class WebCoverPlateBSDesign : IDesign, IDesignReport, IOptimizationNotification
   {
      private readonly ConnectionDesigner m_designer;
      private readonly SteelFrameConnectionOptimizer m_optimizer;
      private readonly WebCoverPlateDesign m_leftDesign;
      private readonly WebCoverPlateDesign m_rightDesign;
      private readonly MemberDesignLoadsAxV2M3ConnectionIS m_loads;
      private readonly ISConnectionDesign.IS800_07.DesignCode.DesignCodeIS m_designCode;
      /// <summary>
      /// Vertical edge distances and longitudinal bolt spacings of each side are kept so the shared
      /// plate length can be recomputed whenever a side's bolt row count changes.
      /// </summary>
      private readonly double m_leftTopLev;
      private readonly double m_leftBottomLev;
      private readonly double m_rightTopLev;
      private readonly double m_rightBottomLev;
      private readonly double m_leftSpaV;
      private readonly double m_rightSpaV;

      /// <summary>
      /// Length a side's bolts need is both end distances plus one spacing per gap between rows.
      /// With 40 mm ends, 70 mm spacing and 3 rows: 40 + 40 + 2 × 70 = 220 mm. A single row gives
      /// just the two end distances.
      /// </summary>
      private double GetCalculatedPlateLength(double topEdgeDistance, double bottomEdgeDistance, double spacing, int nrwos)
      {
         return topEdgeDistance + bottomEdgeDistance + (nrwos - 1) * spacing;
      }

      /// <summary>
      /// Packing makes up the thinner web to the thicker one. With a left tw of 8 and a right tw of
      /// 10, the left side gets 2 here and the mirrored method below gives the right side 0. Equal
      /// webs give 0 on both sides.
      /// </summary>
      private double GetLeftTotalPackingThickness(double leftWebThickness, double rightWebThickness)
      {
         return Math.Max(rightWebThickness - leftWebThickness, 0.0);
      }

      private double GetRightTotalPackingThickness(double leftWebThickness, double rightWebThickness)
      {
         return Math.Max(leftWebThickness - rightWebThickness, 0.0);
      }

      /// <summary>
      /// The larger of the two required lengths is used, so one plate length covers the longer bolt
      /// pattern. It reads each side's current BoltsRows, so the row counts must be set before it
      /// is called.
      /// </summary>
      private double GetPlateLength()
      {
         return Math.Max(this.GetCalculatedPlateLength(this.m_leftTopLev, this.m_leftBottomLev, this.m_leftSpaV, this.LeftBoltsRows), this.GetCalculatedPlateLength(this.m_rightTopLev, this.m_rightBottomLev, this.m_rightSpaV, this.RightBoltsRows));
      }

      /// <summary>
      /// Passed to each side's bolt row optimization. Every change in a row count then re-applies
      /// the common plate length to both sides, not just the side being optimized.
      /// </summary>
      private void OptimizationSynchronizerHandler()
      {
         this.m_leftDesign.PlateLength = this.GetPlateLength();
         this.m_rightDesign.PlateLength = this.GetPlateLength();
      }

      public WebCoverPlateBSDesign(MemberDesignLoadsAxV2M3ConnectionIS loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, ISConnectionDesign.IS800_07.DesignCode.DesignCodeIS designCodeEN, BoltGroupDesignInfo boltsLeft, WebPlateDesignInfo webPlateLeft, MemberSpliceDesignInfo memberLeft, BoltGroupDesignInfo boltsRight, WebPlateDesignInfo webPlateRight, MemberSpliceDesignInfo memberRight, WebCoverPlateOptimizableDesignInfo optimizableParameters, bool slipResistanceApplicable)
      {
         this.m_loads = loads;
         this.m_designer = designer;
         this.m_optimizer = optimizer;
         this.m_designCode = designCodeEN;
         // Each side gets its own bolt, plate and member data but the same loads, designer,
         // optimizer and design code. The left side is built with the integer 1 and the right side
         // with 2.
         this.m_leftDesign = new WebCoverPlateDesign(loads, designer, optimizer, designCodeEN, boltsLeft, webPlateLeft, memberLeft, 1, JointType.BeamSplice, slipResistanceApplicable);
         // Thickness is common to both sides, while columns and rows come from the left or right
         // entries of the optimizable parameters.
         this.m_leftDesign.PlateThickness = optimizableParameters.PlateThickness;
         this.m_leftDesign.BoltsColumns = optimizableParameters.LeftBoltsColumns;
         this.m_leftDesign.BoltsRows = optimizableParameters.LeftBoltsRows;
         this.m_rightDesign = new WebCoverPlateDesign(loads, designer, optimizer, designCodeEN, boltsRight, webPlateRight, memberRight, 2, JointType.BeamSplice, slipResistanceApplicable);
         this.m_rightDesign.PlateThickness = optimizableParameters.PlateThickness;
         this.m_rightDesign.BoltsColumns = optimizableParameters.RightBoltsColumns;
         this.m_rightDesign.BoltsRows = optimizableParameters.RightBoltsRows;
         this.m_leftDesign.AssignPackingThickness(this.GetLeftTotalPackingThickness(memberLeft.Tw, memberRight.Tw));
         this.m_rightDesign.AssignPackingThickness(this.GetRightTotalPackingThickness(memberLeft.Tw, memberRight.Tw));
         // The member with the smaller depth supplies section data to both sides. When the depths
         // are equal, IsLessThan is false and the right member is used.
         var smallerSection = MathEx.IsLessThan(memberLeft.Depth, memberRight.Depth) ? memberLeft : memberRight;
         this.m_leftDesign.AssignSmallerSectionData(smallerSection.Depth, smallerSection.KTop, smallerSection.KBottom, smallerSection.Area, smallerSection.Ixx, smallerSection.Iyy, smallerSection.ThickestElement, smallerSection.Fy, smallerSection.E);
         this.m_rightDesign.AssignSmallerSectionData(smallerSection.Depth, smallerSection.KTop, smallerSection.KBottom, smallerSection.Area, smallerSection.Ixx, smallerSection.Iyy, smallerSection.ThickestElement, smallerSection.Fy, smallerSection.E);
         // These fields must be assigned before GetPlateLength runs below. Until then they hold
         // zero, and the length would come from rows and spacing alone.
         this.m_leftTopLev = webPlateLeft.VerticalTopEdgeDistance;
         this.m_leftBottomLev = webPlateLeft.VerticalBottomEdgeDistance;
         this.m_rightTopLev = webPlateRight.VerticalTopEdgeDistance;
         this.m_rightBottomLev = webPlateRight.VerticalBottomEdgeDistance;
         this.m_leftSpaV = boltsLeft.LongitudinalSpacing;
         this.m_rightSpaV = boltsRight.LongitudinalSpacing;
         // Initial shared plate length, taken from the starting row counts.
         this.m_leftDesign.PlateLength = this.GetPlateLength();
         this.m_rightDesign.PlateLength = this.GetPlateLength();
      }

      private void OptimizeThickness()
      {
         // Checks and capacities from both sides are gathered into one CapacityInfo, so each
         // thickness candidate is judged against the entries of both sides.
         CapacityInfo capacityInfo = new CapacityInfo();
         capacityInfo.Reset();
         this.m_leftDesign.AddChecksForPlateThicknessOptimization(capacityInfo);
         this.m_leftDesign.AddCapacitiesForPlateThicknessOptimization(capacityInfo);
         this.m_rightDesign.AddChecksForPlateThicknessOptimization(capacityInfo);
         this.m_rightDesign.AddCapacitiesForPlateThicknessOptimization(capacityInfo);
         // The tp dimension is described by 50, 6 and 2 mm, each converted to the global length
         // unit.
         DimensionInfo dimentionInfo4 = new DimensionInfo("tp", 50.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm, 6.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm, 2.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm);
         // The getter reads the left side's thickness. The setter writes every candidate to both
         // sides, which keeps the two thicknesses equal.
         this.m_optimizer.OptimizeDimension(null, () => {
         return this.PlateThickness; 
         }, delegate(double value) {
         this.m_leftDesign.PlateThickness = value;
         this.m_rightDesign.PlateThickness = value;
         }, capacityInfo, dimentionInfo4);
      }

      /// <summary>
      /// On each side, columns are handled before rows. Each row optimization receives the
      /// synchronizer so the plate length follows row changes.
      /// </summary>
      private void OptimizeBolts()
      {
         this.m_leftDesign.OptimizeBoltColumns();
         this.m_leftDesign.OptimizeBoltRows(new ConnectionDesignFramework.UpdateDataDelegate(this.OptimizationSynchronizerHandler));
         this.m_rightDesign.OptimizeBoltColumns();
         this.m_rightDesign.OptimizeBoltRows(new ConnectionDesignFramework.UpdateDataDelegate(this.OptimizationSynchronizerHandler));
      }

      /// <summary>
      /// Bolt steps are set up before the thickness step, and the optimizer runs only after both.
      /// </summary>
      public void Optimize()
      {
         this.OptimizeBolts();
         this.OptimizeThickness();
         this.m_optimizer.Run();
      }

      /// <summary>
      /// Always writes the design code line and a blank line. Without loads it stops there;
      /// otherwise a DesignTemplate reports the left and right designs against the loads' data
      /// table.
      /// </summary>
      public void Report()
      {
         this.m_designer.ReportText($"\t{LanguageReport.DesignCode}: {this.m_designCode.Description}");
         this.m_designer.ReportText(string.Empty);
         if (this.m_loads == null)
            return;
         DesignTemplate designTemplate = new DesignTemplate(this.m_designer, new IDesignReport[]
         {
            this.m_leftDesign, this.m_rightDesign
         }, new EquationNomenclature(), this.m_loads.DataTable);
         designTemplate.Report();
      }

      public void ReportGeometry()
      {
         this.m_leftDesign.ReportGeometry();
         this.m_rightDesign.ReportGeometry();
      }

      public void ReportCapacities()
      {
         this.m_leftDesign.ReportCapacities();
         this.m_rightDesign.ReportCapacities();
      }

      public void CollectWarnings()
      {
         this.m_leftDesign.CollectWarnings();
         this.m_rightDesign.CollectWarnings();
      }

      public void CollectNotes()
      {
         this.m_leftDesign.CollectNotes();
         this.m_rightDesign.CollectNotes();
      }

      /// <summary>
      /// Always 0 for the splice as a whole.
      /// </summary>
      public int Location => 0;

      /// <summary>
      /// The left side's value stands for both, since the constructor and the optimizer setter give
      /// both sides the same thickness.
      /// </summary>
      public Double PlateThickness => this.m_leftDesign.PlateThickness;

      public Int32 LeftBoltsRows => this.m_leftDesign.BoltsRows;

      public Int32 LeftBoltsColumns => this.m_leftDesign.BoltsColumns;

      public Int32 RightBoltsRows => this.m_rightDesign.BoltsRows;

      public Int32 RightBoltsColumns => this.m_rightDesign.BoltsColumns;

      public ConnectionDesignFramework.Framework.AfterOptimizationEvent AfterOptimization { get; set; }
   }
}
