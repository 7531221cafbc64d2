/*
 * Designs the bolted web cover plate of a column splice through two WebCoverPlateDesign instances,
 * one for the upper member and one for the lower, kept in step. Both sides start from the
 * optimizable parameters: the top side takes the Left column and row counts and the bottom side
 * takes the Right ones. Packing makes up the web thickness difference, and the shallower member's
 * section data goes to both sides. Plate length is shared as the larger of the two sides' needs
 * and is refreshed whenever bolt rows change. The thickness optimizer writes one value to both
 * sides, and reporting goes top first, then bottom.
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

   internal class WebCoverPlateCSDesign : IDesign, IDesignReport, IOptimizationNotification
   {
      private readonly ConnectionDesigner m_designer;
      private readonly SteelFrameConnectionOptimizer m_optimizer;
      private readonly WebCoverPlateDesign m_topDesign;
      private readonly WebCoverPlateDesign m_bottomDesign;
      private readonly MemberDesignLoadsAxV2M3ConnectionIS m_loads;
      private readonly ISConnectionDesign.IS800_07.DesignCode.DesignCodeIS m_designCode;
      /// <summary>
      /// Edge distances and longitudinal spacings of the top and bottom bolt groups, kept so the
      /// shared plate length can be recomputed after any row count change.
      /// </summary>
      private readonly double m_topLeftLev;
      private readonly double m_topRightLev;
      private readonly double m_bottomLeftLev;
      private readonly double m_bottomRightLev;
      private readonly double m_topSpaV;
      private readonly double m_bottomSpaV;

      /// <summary>
      /// Required length is both edge distances plus (rows − 1) spacings. For example, 35 + 35 + 3
      /// × 75 = 295 mm for 4 rows at 75 mm.
      /// </summary>
      private double GetCalculatedPlateLength(double leftEdgeDistance, double rightEdgeDistance, double spacing, int nrwos)
      {
         return leftEdgeDistance + rightEdgeDistance + (nrwos - 1) * spacing;
      }

      /// <summary>
      /// Only the thinner web gets packing. A top tw of 12 and a bottom tw of 9 give the top side 0
      /// here and the bottom side 3 from the mirrored method below.
      /// </summary>
      private double GetTopTotalPackingThickness(double topWebThickness, double bottomWebThickness)
      {
         return Math.Max(bottomWebThickness - topWebThickness, 0.0);
      }

      private double GetBottomTotalPackingThickness(double topWebThickness, double bottomWebThickness)
      {
         return Math.Max(topWebThickness - bottomWebThickness, 0.0);
      }

      /// <summary>
      /// Both sides take the longer of the two required lengths. Current row counts are read from
      /// the designs, so rows must already be assigned.
      /// </summary>
      private double GetPlateLength()
      {
         return Math.Max(this.GetCalculatedPlateLength(this.m_topLeftLev, this.m_topRightLev, this.m_topSpaV, this.TopBoltsRows), this.GetCalculatedPlateLength(this.m_bottomLeftLev, this.m_bottomRightLev, this.m_bottomSpaV, this.BottomBoltsRows));
      }

      /// <summary>
      /// Handed to each row optimization so that a row change on either side re-applies the same
      /// plate length to both sides.
      /// </summary>
      private void OptimizationSynchronizerHandler()
      {
         this.m_topDesign.PlateLength = this.GetPlateLength();
         this.m_bottomDesign.PlateLength = this.GetPlateLength();
      }

      public WebCoverPlateCSDesign(MemberDesignLoadsAxV2M3ConnectionIS loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, ISConnectionDesign.IS800_07.DesignCode.DesignCodeIS designCode, BoltGroupDesignInfo boltsTop, WebPlateDesignInfo webPlateTop, MemberSpliceDesignInfo memberTop, BoltGroupDesignInfo boltsBottom, WebPlateDesignInfo webPlateBottom, MemberSpliceDesignInfo memberBottom, WebCoverPlateOptimizableDesignInfo optimizableParameters, bool slipResistanceApplicable)
      {
         this.m_loads = loads;
         this.m_designer = designer;
         this.m_optimizer = optimizer;
         this.m_designCode = designCode;
         // Top and bottom share loads, designer, optimizer and design code. They are built with
         // the integers 3 and 4 and with JointType.ColumnSplice.
         this.m_topDesign = new WebCoverPlateDesign(loads, designer, optimizer, designCode, boltsTop, webPlateTop, memberTop, 3, JointType.ColumnSplice, slipResistanceApplicable);
         this.m_bottomDesign = new WebCoverPlateDesign(loads, designer, optimizer, designCode, boltsBottom, webPlateBottom, memberBottom, 4, JointType.ColumnSplice, slipResistanceApplicable);
         this.m_topDesign.AssignPackingThickness(this.GetTopTotalPackingThickness(memberTop.Tw, memberBottom.Tw));
         this.m_topDesign.PlateThickness = optimizableParameters.PlateThickness;
         // The top side is seeded from the Left counts and the bottom side, below, from the Right
         // counts of the optimizable parameters.
         this.m_topDesign.BoltsColumns = optimizableParameters.LeftBoltsColumns;
         this.m_topDesign.BoltsRows = optimizableParameters.LeftBoltsRows;
         this.m_bottomDesign.AssignPackingThickness(this.GetBottomTotalPackingThickness(memberTop.Tw, memberBottom.Tw));
         this.m_bottomDesign.PlateThickness = optimizableParameters.PlateThickness;
         this.m_bottomDesign.BoltsColumns = optimizableParameters.RightBoltsColumns;
         this.m_bottomDesign.BoltsRows = optimizableParameters.RightBoltsRows;
         // The shallower member supplies section data to both sides. When depths are equal, the
         // bottom member is chosen.
         var smallerSection = MathEx.IsLessThan(memberTop.Depth, memberBottom.Depth) ? memberTop : memberBottom;
         this.m_topDesign.AssignSmallerSectionData(smallerSection.Depth, smallerSection.KTop, smallerSection.KBottom, smallerSection.Area, smallerSection.Ixx, smallerSection.Iyy, smallerSection.ThickestElement, smallerSection.Fy, smallerSection.E);
         this.m_bottomDesign.AssignSmallerSectionData(smallerSection.Depth, smallerSection.KTop, smallerSection.KBottom, smallerSection.Area, smallerSection.Ixx, smallerSection.Iyy, smallerSection.ThickestElement, smallerSection.Fy, smallerSection.E);
         // The top edge distance of each plate feeds the left term of GetCalculatedPlateLength and
         // the bottom edge distance feeds the right term. They must be set before GetPlateLength
         // is first called below, or they read as zero.
         this.m_topLeftLev = webPlateTop.VerticalTopEdgeDistance;
         this.m_topRightLev = webPlateTop.VerticalBottomEdgeDistance;
         this.m_bottomLeftLev = webPlateBottom.VerticalTopEdgeDistance;
         this.m_bottomRightLev = webPlateBottom.VerticalBottomEdgeDistance;
         this.m_topSpaV = boltsTop.LongitudinalSpacing;
         this.m_bottomSpaV = boltsBottom.LongitudinalSpacing;
         // Initial common plate length, taken from the starting row counts.
         this.m_topDesign.PlateLength = this.GetPlateLength();
         this.m_bottomDesign.PlateLength = this.GetPlateLength();
      }

      private void OptimizeThickness()
      {
         // One CapacityInfo collects checks and capacities from both sides, so every thickness
         // candidate is measured against both sides.
         CapacityInfo capacityInfo = new CapacityInfo();
         capacityInfo.Reset();
         this.m_topDesign.AddChecksForPlateThicknessOptimization(capacityInfo);
         this.m_topDesign.AddCapacitiesForPlateThicknessOptimization(capacityInfo);
         this.m_bottomDesign.AddChecksForPlateThicknessOptimization(capacityInfo);
         this.m_bottomDesign.AddCapacitiesForPlateThicknessOptimization(capacityInfo);
         // The tp dimension is given 50, 6 and 2 mm in the global length unit.
         DimensionInfo dimentionInfo4 = new DimensionInfo("tp", 50.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm, 6.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm, 2.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm);
         // The top side's thickness is read back. Each candidate is written to both sides so they
         // never differ.
         this.m_optimizer.OptimizeDimension(null, () => {
         return this.PlateThickness; 
         }, delegate(double value) {
         this.m_topDesign.PlateThickness = value;
         this.m_bottomDesign.PlateThickness = value;
         }, capacityInfo, dimentionInfo4);
      }

      /// <summary>
      /// Columns come before rows on each side. Passing the synchronizer keeps the plate length
      /// matched to the new row counts.
      /// </summary>
      private void OptimizeBolts()
      {
         this.m_topDesign.OptimizeBoltColumns();
         this.m_topDesign.OptimizeBoltRows(new ConnectionDesignFramework.UpdateDataDelegate(this.OptimizationSynchronizerHandler));
         this.m_bottomDesign.OptimizeBoltColumns();
         this.m_bottomDesign.OptimizeBoltRows(new ConnectionDesignFramework.UpdateDataDelegate(this.OptimizationSynchronizerHandler));
      }

      /// <summary>
      /// Bolt optimization is set up first and thickness second; the optimizer runs only after both
      /// are in place.
      /// </summary>
      public void Optimize()
      {
         this.OptimizeBolts();
         this.OptimizeThickness();
         this.m_optimizer.Run();
      }

      /// <summary>
      /// The design code header and a blank line are written in every case. The detailed template
      /// for the top and bottom designs is produced only when loads exist.
      /// </summary>
      public void Report()
      {
         this.m_designer.ReportText($"\t{LanguageReport.DesignCode}: {this.m_designCode.Description}");
         this.m_designer.ReportText(string.Empty);
         if (this.m_loads == null)
            return;
         DesignTemplate designTemplate = new DesignTemplate(this.m_designer, new IDesignReport[]
         {
            this.m_topDesign, this.m_bottomDesign
         }, new EquationNomenclature(), this.m_loads.DataTable);
         designTemplate.Report();
      }

      public void ReportGeometry()
      {
         this.m_topDesign.ReportGeometry();
         this.m_bottomDesign.ReportGeometry();
      }

      public void ReportCapacities()
      {
         this.m_topDesign.ReportCapacities();
         this.m_bottomDesign.ReportCapacities();
      }

      public void CollectWarnings()
      {
         this.m_topDesign.CollectWarnings();
         this.m_bottomDesign.CollectWarnings();
      }

      public void CollectNotes()
      {
         this.m_topDesign.CollectNotes();
         this.m_bottomDesign.CollectNotes();
      }

      /// <summary>
      /// Always 0 for this splice.
      /// </summary>
      public int Location => 0;

      /// <summary>
      /// Read from the top side, which matches the bottom side because both are always assigned the
      /// same thickness.
      /// </summary>
      public Double PlateThickness => this.m_topDesign.PlateThickness;

      public Int32 TopBoltsRows => this.m_topDesign.BoltsRows;

      public Int32 TopBoltsColumns => this.m_topDesign.BoltsColumns;

      public Int32 BottomBoltsRows => this.m_bottomDesign.BoltsRows;

      public Int32 BottomBoltsColumns => this.m_bottomDesign.BoltsColumns;

      public ConnectionDesignFramework.Framework.AfterOptimizationEvent AfterOptimization { get; set; }
   }
}
