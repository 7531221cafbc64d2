/*
 * Writes the design report for a bolted web splice plate and sets up the optimizations of the bolt
 * rows and bolt columns. Report prints the splice geometry and material at Location 1, then the
 * load combination tables and the girder properties. It then prints strength, service and fatigue
 * detail tables, using the LRFD8 variants when the design code value is 4 or more. The optimize
 * methods register checks and capacities in a CapacityInfo and give m_optimizer delegates to get,
 * set and validate the count. The row-limit helpers also write clamped bolt spacings back into
 * m_bolts and m_member.Parameters.
 */
using MathExtensions;
using AASHTOConnectionDesign.AASHTO_10.DesignCode;
using AASHTOConnectionDesign.AASHTO_10.Equations;
using AASHTOConnectionDesign.Loads;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using SteelConnectionElements.Optimization;
using System;
using Bentley.Structural.Units;
using SteelFrameConnectionElements.Design;

using AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate;
namespace AASHTOConnectionDesign.AASHTO_10.Design.WebSplicePlate
{
   #region [<<Implements>>]

   internal partial class WebPlateDesign : IDesignReport
   {
      #region [<IDesignReport Members>]
      /// <summary>
      /// Output order is header, splice data, load tables, girder properties, the design template,
      /// then the code-specific detail tables; with no loads it stops after the girder properties.
      /// </summary>
      public void Report()
      {
         m_designer.ReportText(String.Format("\t{0}: {1}", LanguageStrings.LanguageReport.DesignCode, m_designCode.Description));
         m_designer.ReportText(String.Empty);

         // Only Location 1 prints the splice geometry and the combination tables, so those appear
         // once in the report.
         if (Location == 1)
         {
            // ptm is this side's web thickness and ptm_0 the opposite side's; their difference
            // decides whether a filler plate is listed.
            double ptm;
            double ptm_0;
            // Plain girders take tw from the two members; tub girders read the web thicknesses
            // from beam parameters, swapped when this is the right-hand plate.
            if (!this.LeftBeam.Parameters.IsTubGirder)
            {
               ptm = m_member.tw;
               ptm_0 = m_memberOpposite.tw;
            }
            else
            {

               if (this.IsLeftPlate)
               {
                  ptm = this.LeftBeam.Parameters.LeftBeamTubWebThickness;
                  ptm_0 = this.RightBeam.Parameters.RightBeamTubWebThickness;
               }
               else
               {
                  ptm_0 = this.LeftBeam.Parameters.LeftBeamTubWebThickness;
                  ptm = this.RightBeam.Parameters.RightBeamTubWebThickness;
               }
            }
            m_designer.ReportText(String.Format(" Web Splice Data:"));
            // BoltsColumns and PlateWidth hold one side's values, so the totals shown double them
            // and the plate width below adds the gap.
            m_designer.ReportText(String.Format("   Total Number of Horz. Cols: {0}", 2 * this.BoltsColumns));
            m_designer.ReportText(String.Format("   Total Number of Vert. Rows: {0}", this.BoltsRows));
            m_designer.ReportText(String.Format("   Gap Between Girders       : {0} (in)",
               Quantity.FromL(this.LeftBeam.Gap, Bentley.Structural.UnitsApi1.LengthUnit.Inch).Value.ToString("N3")));
            // Crossover spans both internal edge distances plus the gap; for example, edge 1.5 in
            // and gap 0.5 in give 3.5 in.
            m_designer.ReportText(String.Format("   Crossover Distance        : {0} (in)",
               Quantity.FromL(2 * m_bolts.InternalEdgeDistance + this.LeftBeam.Gap, Bentley.Structural.UnitsApi1.LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(String.Format("   Horz. Edge Distance       : {0} (in)",
               Quantity.FromL(m_webPlate.HorizontalEdgeDistance, Bentley.Structural.UnitsApi1.LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(String.Format("   Horz. Bolt Spacing        : {0} (in)",
               Quantity.FromL(m_bolts.TransverseSpacing, Bentley.Structural.UnitsApi1.LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(String.Format("   Vert. End Distance        : {0} (in)",
               Quantity.FromL(m_webPlate.VerticalEdgeDistance, Bentley.Structural.UnitsApi1.LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(String.Format("   Vert. Bolt Spacing        : {0} (in)",
               Quantity.FromL(m_bolts.LongitudinalSpacing, Bentley.Structural.UnitsApi1.LengthUnit.Inch).Value.ToString("N3")));
            // The description uses the full plate width across both girders, 2 * PlateWidth + Gap,
            // with PlateLength as the other dimension.
            m_designer.ReportText(String.Format("   Web Plate                 : {0} ({1})",
               SteelFrameConnectionElements.Plates.PlateTools.BuildPlateDescription(this.PlateLength, 2*this.PlateWidth + this.LeftBeam.Gap, m_webPlate.PlateThickness), m_webPlate.MaterialName));
            m_designer.ReportText(String.Format("   Web Plate Thickness       : {0} (in)",
               Quantity.FromL(m_webPlate.PlateThickness, Bentley.Structural.UnitsApi1.LengthUnit.Inch).Value.ToString("N3")));
            m_designer.ReportText(String.Format("   Web Plate Material        : {0} - E: {1} (ksi)  Fy: {2} (ksi)  Fu: {3} (ksi)", m_webPlate.MaterialName,
               Quantity.FromF_PER_L2(m_webPlate.E, Bentley.Structural.UnitsApi1.ForceUnit.Kip, Bentley.Structural.UnitsApi1.LengthUnit.Inch).Value.ToString("N3"),
               Quantity.FromF_PER_L2(m_webPlate.fyn, Bentley.Structural.UnitsApi1.ForceUnit.Kip, Bentley.Structural.UnitsApi1.LengthUnit.Inch).Value.ToString("N3"),
               Quantity.FromF_PER_L2(m_webPlate.fun, Bentley.Structural.UnitsApi1.ForceUnit.Kip, Bentley.Structural.UnitsApi1.LengthUnit.Inch).Value.ToString("N3")));


            // A filler is listed only when the two web thicknesses differ by more than 1/16 in.
            // For example, ptm 0.5 in and ptm_0 0.625 in differ by 0.125 in, which is positive, so
            // a 0.125 in "Left" filler is shown.
            if (Math.Abs((ptm_0 - ptm)) > 0.0625 * GlobalUnitSystem.Length.In)
            {
               m_designer.ReportText(String.Format("   Web Filler Plate ({0})    : {1} ({2})",
               (ptm_0 - ptm) > 0 ? "Left" : "Right",
               SteelFrameConnectionElements.Plates.PlateTools.BuildPlateDescription(this.PlateLength, this.PlateWidth, Math.Abs(ptm_0 - ptm)), m_webPlate.MaterialName));
            }
            // The polar moment of inertia of the bolt group is computed on demand here and not
            // stored.
            m_designer.ReportText(String.Format("   Polar MOI of the Bolts    : {0}",
               Quantity.FromL2(this.PolarMomentOfInertia(), Bentley.Structural.UnitsApi1.LengthUnit.Inch).ToSmartString()));
            m_designer.ReportText(String.Empty);
         }

         // The finally block makes sure the girder properties are reported even when writing the
         // load tables throws; the exception still propagates afterwards.
         try
         {
            if (Location == 1 && m_loads != null)
            {
               // i indexes the load combinations in step with the enumerated tables.
               var i = 0;

               foreach (IDataTable dataTable in m_loads.DataCombinationFactorsOnly)
               {
                  // Arguments are evaluated left to right, so every indexed call for a table reads
                  // the same i, and the i++ in the last argument advances it once per table.
                  m_designer.ReportDataTable(String.Format("Combination Factor [{0}] - {1}, Eta = {2}",
                     m_loads.Type(i), m_loads.LoadDescription(i), m_loads.Eta(i), string.Empty,
                     m_loads.AlphaTopPos(i), string.Empty, m_loads.AlphaBottomPos(i), string.Empty,
                     m_loads.AlphaTopNeg(i), string.Empty, m_loads.AlphaBottomNeg(i++)), dataTable);
               }

               // The index restarts so the unfactored-force tables pair with the same combinations
               // as the factor tables.
               i = 0;

               foreach (IDataTable dataTable in m_loads.DataTableLoadsOnly)
               {
                  m_designer.ReportDataTable(String.Format("Unfactored forces in Load combination {0} [{1}]", m_loads.LoadDescription(i), m_loads.Type(i++)), dataTable);
               }
            }
         }
         finally
         {
            ReportGirderProperties();
         }
         // Without loads there is nothing to build the design template or the detail tables from.
         if (m_loads == null)
            return;

         var designTemplate = new DesignTemplate(m_designer, this, new EquationNomenclature(),
            m_loads.DataTable);
         designTemplate.Report();
         // The numeric value of the design code enum picks the table set: 4 and above use the
         // LRFD8 strength and service tables, lower values use the older design and service
         // tables.
         if ((int)m_designCode.DesignCode() >= 4)
         {
            ReportStrengthLoadDetailsLRFD8();
            ReportServiceLoadDetailsLRFD8();
         }
         else
         {
            ReportDesignLoadDetails();
            ReportServiceLoadDetails();
         }
         // Fatigue details are reported for every design code.
         ReportFatigueLoadDetails();
      }
      /// <summary>
      /// Thickness optimization is driven only by the CheckPlateThickness check.
      /// </summary>
      public void AddChecksForPlateThicknessOptimization(ConnectionDesignFramework.Design.CapacityInfo procedures)
      {
         procedures.AddCheck(CheckPlateThickness);
      }

      /// <summary>
      /// Adds nothing to procedures; thickness optimization registers only the check above.
      /// </summary>
      public void AddCapacitiesForPlateThicknesOptimization(ConnectionDesignFramework.Design.CapacityInfo procedures)
      {

      }
      /// <summary>
      /// The column count is optimized with the row-optimizer routine, checked by
      /// CheckNumberOfBoltColumns, and limited to 2 through 10 columns. Each update goes through
      /// OnUpdateData.
      /// </summary>
      public void OptimizeBoltColumns()
      {
         var procedures = new CapacityInfo();
         procedures.Reset();
         procedures.AddCheckInteger(CheckNumberOfBoltColumns);
         m_optimizer.OptimizeNRowBolts(
         OnUpdateData,
         () => BoltsColumns,
         value => BoltsColumns = value,
         () => 2 <= BoltsColumns && BoltsColumns <= 10,
         procedures);
      }

      /// <summary>
      /// Every branch computes the height from the vertical edge distance and the row count. The
      /// Right, Left and TopLocated positions use the spacing passed in. Any other position ignores
      /// it and uses m_bolts.LongitudinalSpacing.
      /// </summary>
      private double GetCalculatedPlateLength(int Rows, double spacing)
      {
         if (m_webPlate.ConnectionPosition == SteelFrameConnectionElements.ConnectionPosition.Right)
            return EqPlateHeight.Calc(m_webPlate.VerticalEdgeDistance, Rows, spacing);
         else if (m_webPlate.ConnectionPosition == SteelFrameConnectionElements.ConnectionPosition.Left)
            return EqPlateHeight.Calc(m_webPlate.VerticalEdgeDistance, Rows, spacing);
         else if (m_webPlate.ConnectionPosition == SteelFrameConnectionElements.ConnectionPosition.TopLocated)
            return EqPlateHeight.Calc(m_webPlate.VerticalEdgeDistance, Rows, spacing);
         else
            return EqPlateHeight.Calc(m_webPlate.VerticalEdgeDistance, Rows, m_bolts.LongitudinalSpacing);
      }

      /// <summary>
      /// Returns the largest plate height that fits in the web after the top and bottom clearances
      /// for the plate's connection position are removed.
      /// </summary>
      private double GetAvailableBeamWebHeight()
      {
         double webHeight = 0;

         // Plain girders use the member's clear depth; tub girders use the left or right tub web
         // height according to IsLeftPlate.
         if (!LeftBeam.Parameters.IsTubGirder)
            webHeight = m_member.ClearDepth;
         else
         {
            if (IsLeftPlate)
               webHeight = LeftBeam.Parameters.LeftBeamTubWebHeight;
            else
               webHeight = RightBeam.Parameters.RightBeamTubWebHeight;
         }

         if (m_webPlate.ConnectionPosition == SteelFrameConnectionElements.ConnectionPosition.Right)
         {
            return EqMaxPlateHeight.Calc(webHeight, m_member.Parameters.MinTopClearance,
               m_member.Parameters.MinBottomClearance);
         }
         if (m_webPlate.ConnectionPosition == SteelFrameConnectionElements.ConnectionPosition.Left)
         {
            // For a left plate the top clearance is the larger of DistanceTopGirder and the
            // minimum top clearance.
            return EqMaxPlateHeight.Calc(webHeight, Math.Max(m_member.DistanceTopGirder, m_member.Parameters.MinTopClearance), m_member.Parameters.MinBottomClearance);
         }
         else if (m_webPlate.ConnectionPosition == SteelFrameConnectionElements.ConnectionPosition.TopLocated)
         {
            return EqMaxPlateHeight.Calc(webHeight, m_member.Parameters.MinTopClearance, m_member.Parameters.MinBottomClearance);

         }
         // Positions not matched above use DistanceTopGirder as both the top and the bottom
         // clearance.
         return EqMaxPlateHeight.Calc(webHeight, m_member.DistanceTopGirder, m_member.DistanceTopGirder);
      }
      /// <summary>
      /// Fits rows at the current spacing as floor((H - 2e) / s) + 1. For example, H = 40, e = 1.5
      /// and s = 3 give floor(37 / 3) + 1 = 13 rows. If a plate with that many rows is taller than
      /// the maximum from CheckPlateHeight, one row is removed. The result is never below 2.
      /// </summary>
      private int GetMaximumNumberOfBoltRows()
      {
         int rows = (int)(((GetAvailableBeamWebHeight() - 2 * m_webPlate.VerticalEdgeDistance) /
            m_bolts.LongitudinalSpacing) + 1);

         if (GetCalculatedPlateLength(rows, m_bolts.LongitudinalSpacing).IsGreaterThan(CheckPlateHeight().MaxValue.Value))
            rows--;

         // The lower bound of 2 also covers a web too short for any spacing, where the cast can
         // give 1 or less.
         return Math.Max(2, rows);
      }
      /// <summary>
      /// Counts rows at the current longitudinal spacing after it is rounded to a 1/16 in multiple
      /// and raised to the code minimum for the bolt diameter.
      /// </summary>
      private int GetNumberOfBoltRowsFromMinSpacing()
      {
         double mindis = m_designCode.GetMinBoltSpacing(m_bolts.Diameter);
         double maxdis = m_designCode.GetMaxBoltSpacing(m_webPlate.PlateThickness);
         double spa = m_bolts.LongitudinalSpacing;
         spa = MathEx.Round(ERoundingType.MathRoundLibrary, spa, 0.0625);
         double spaVmax = m_member.Parameters.LeftPlateBeamSpaVMax;
         spaVmax = MathEx.Round(ERoundingType.MathRoundLibrary, spaVmax, 0.0625);

         if (spa < mindis)
            spa = mindis;
         if (spaVmax > maxdis)
            spaVmax = maxdis;
         // Side effect: the rounded and clamped spacing replaces m_bolts.LongitudinalSpacing, so
         // later plate heights and reports use it.
         m_bolts.LongitudinalSpacing = spa;
         int numRows = (int)(((GetAvailableBeamWebHeight() - 2 * m_webPlate.VerticalEdgeDistance) /
            spa) + 1);

         // Only one row is removed if the plate would exceed the CheckPlateHeight maximum, and the
         // result is kept at 2 or more.
         if (GetCalculatedPlateLength(numRows, spa).IsGreaterThan(CheckPlateHeight().MaxValue.Value))
            numRows--;

         return Math.Max(2, numRows);
      }
      /// <summary>
      /// Counts rows at the maximum vertical spacing LeftPlateBeamSpaVMax. That spacing is rounded
      /// to 1/16 in and capped at the code maximum for the plate thickness.
      /// </summary>
      private int GetNumberOfBoltRowsFromMaxSpacing()
      {
         double mindis = m_designCode.GetMinBoltSpacing(m_bolts.Diameter);
         double maxdis = m_designCode.GetMaxBoltSpacing(m_webPlate.PlateThickness);
         double spa = m_bolts.LongitudinalSpacing;
         spa = MathEx.Round(ERoundingType.MathRoundLibrary, spa, 0.0625);
         double spaVmax = m_member.Parameters.LeftPlateBeamSpaVMax;
         spaVmax = MathEx.Round(ERoundingType.MathRoundLibrary, spaVmax, 0.0625);

         if (spa < mindis)
            spa = mindis;
         if (spaVmax > maxdis)
            spaVmax = maxdis;
         // Side effect: the capped spacing is written back into LeftPlateBeamSpaVMax on the member
         // parameters.
         m_member.Parameters.LeftPlateBeamSpaVMax = spaVmax;
         int numRows = (int)(((GetAvailableBeamWebHeight() - 2 * m_webPlate.VerticalEdgeDistance) /
            spaVmax) + 1);
         // The plate length is checked at spaVmax, using the same one-row reduction and lower
         // bound of 2 as the minimum-spacing count.
         if (GetCalculatedPlateLength(numRows, spaVmax).IsGreaterThan(CheckPlateHeight().MaxValue.Value))
            numRows--;

         return Math.Max(2, numRows);
      }
      /// <summary>
      /// Row optimization checks the row count and the plate height, then the capacities for the
      /// active design code. Under LRFD8 the plate shear yielding, shear rupture and block shear
      /// capacities are added only at Location 1, while the bolt bearing, slip and shear capacities
      /// are added at every location.
      /// </summary>
      public void OptimizeBoltRows(UpdateDataDelegate update)
      {
         var procedures = new CapacityInfo();
         procedures.Reset();

         procedures.AddCheckInteger(CheckNumberOfBoltRows);
         procedures.AddCheck(CheckPlateHeight);

         // Older codes check each limit state separately for positive and negative flexure and
         // also include plate deflection and fatigue of the top and bottom sides.
         if ((int)m_designCode.DesignCode() >= 4)
         {
            if (Location == 1)
            {
               procedures.AddCapacity(ReportFactoredShearYieldingOnGrossAreaOfSplicePlateLRFD8);
               procedures.AddCapacity(ReportFactoredShearRuptureOnNetAreaOfSplicePlateLRFD8);
               procedures.AddCapacity(ReportBlockShearLimitStateOfSplicePlateLRFD8);
            }
            procedures.AddCapacity(ReportTotalBoltBearingResistanceLRFD8);
            procedures.AddCapacity(ReportSlipResistanceOfBoltLRFD8);
            procedures.AddCapacity(ReportShearResistanceOfBoltLRFD8);
         }
         else
         {
            procedures.AddCapacity(ReportFlexuralYieldingofSplicePlatePositiveFlexure);
            procedures.AddCapacity(ReportFlexuralYieldingofSplicePlateNegativeFlexure);
            procedures.AddCapacity(ReportFactoredShearYieldingOnGrossAreaOfSplicePlatePositiveFlexure);
            procedures.AddCapacity(ReportFactoredShearYieldingOnGrossAreaOfSplicePlateNegativeFlexure);
            procedures.AddCapacity(ReportFactoredShearRuptureOnNetAreaOfSplicePlatePositiveFlexure);
            procedures.AddCapacity(ReportFactoredShearRuptureOnNetAreaOfSplicePlateNegativeFlexure);
            procedures.AddCapacity(ReportBlockShearLimitStateOfSplicePlatePositiveFlexure);
            procedures.AddCapacity(ReportBlockShearLimitStateOfSplicePlateNegativeFlexure);
            procedures.AddCapacity(ReportShearResistanceOfBoltsNegativeFlexure);
            procedures.AddCapacity(ReportShearResistanceOfBoltsPositiveFlexure);
            procedures.AddCapacity(ReportBoltBearingOnWebResultantPositiveFlexure);
            procedures.AddCapacity(ReportBoltBearingOnWebResultantNegativeFlexure);
            procedures.AddCapacity(ReportBoltBearingOnWebHorizontalPositiveFlexure);
            procedures.AddCapacity(ReportBoltBearingOnWebHorizontalNegativeFlexure);
            procedures.AddCapacity(ReportBoltBearingOnSplicePlatePositiveFlexure);
            procedures.AddCapacity(ReportBoltBearingOnSplicePlateNegativeFlexure);
            procedures.AddCapacity(ReportBoltBearingOnWebVerticalPositiveFlexure);
            procedures.AddCapacity(ReportBoltBearingOnWebVerticalNegativeFlexure);
            procedures.AddCapacity(ReportSlipResistanceOfBoltPositiveFlexure);
            procedures.AddCapacity(ReportSlipResistanceOfBoltNegativeFlexure);
            procedures.AddCapacity(ReportPermanentDeflectionOfSplicePlatePositiveFlexure);
            procedures.AddCapacity(ReportPermanentDeflectionOfSplicePlateNegativeFlexure);
            procedures.AddCapacity(ReportFatigueResistanceOfTopSide);
            procedures.AddCapacity(ReportFatigueResistanceOfBottomSide);
         }
         m_optimizer.OptimizeNRowBolts(update,
         () => BoltsRows,
         value =>
         {
            // The setter raises a proposed count to the smaller of the two spacing-based counts.
            // For example, with counts of 7 and 13, a request for 5 becomes 7. Every call reruns
            // both helpers, which rewrite the stored spacings.
            if (value < Math.Min(GetNumberOfBoltRowsFromMaxSpacing(), GetNumberOfBoltRowsFromMinSpacing()))
               value = Math.Min(GetNumberOfBoltRowsFromMaxSpacing(), GetNumberOfBoltRowsFromMinSpacing());
            BoltsRows = value;
         },
         () =>
         {
            // The count stays valid while it does not exceed the larger of the two spacing-based
            // counts; with counts of 7 and 13, any value up to 13 passes.
            if (BoltsRows <= Math.Max(GetNumberOfBoltRowsFromMaxSpacing(), GetNumberOfBoltRowsFromMinSpacing()))
               return true;
            return false;
         },
         procedures);
      }
      #endregion

      #region [<Private Internal Methods>]

      /// <summary>
      /// Reads and writes the web plate's own thickness, so the optimizer and the report see the
      /// same value.
      /// </summary>
      public double PlateThickness
      {
         get { return m_webPlate.PlateThickness; }
         set { m_webPlate.PlateThickness = value; }
      }

      /// <summary>
      /// Selects which tub web thickness and height apply, and which side a filler plate is
      /// reported on.
      /// </summary>
      public bool IsLeftPlate { get; set; }

      /// <summary>
      /// BoltsRows is the vertical row count that OptimizeBoltRows drives and reports.
      /// </summary>
      public int BoltsRows { get; set; }

      public int BoltsColumns { get; set; }
      /// <summary>
      /// PlateLength is the plate dimension passed as the first value to the plate description;
      /// PlateWidth covers one side of the gap.
      /// </summary>
      public double PlateLength { get; set; }
      public double PlateWidth { get; set; }

      /// <summary>
      /// LeftBeam always returns m_member and RightBeam always returns m_memberOpposite, whatever
      /// IsLeftPlate says.
      /// </summary>
      public MemberDesignInfo LeftBeam
      {
         get { return m_member; }
      }

      public MemberDesignInfo RightBeam
      {
         get { return m_memberOpposite; }
      }
      public BoltGroupDesignInfo Bolts
      {
         get { return m_bolts; }
      }

      /// <summary>
      /// Holds one row of the girder property table. Column order comes from the DataTableColumn
      /// indices, not from field order.
      /// </summary>
      private struct GirderProperties
      {
         private string mDescription;
         /// <summary>
         /// The header is given as a resource key together with the AASHTOStrings type rather than
         /// as literal text.
         /// </summary>
         [DataTableColumn(0, "REPORT_SCR_00000323", typeof(global::AASHTOConnectionDesign.LanguageStrings.AASHTOStrings))]
         public string Description { get => mDescription; set => mDescription = value; }
         private double mSteelOnly;
         [DataTableColumn(1, "Steel", typeof(double))]
         public double SteelOnly { get => mSteelOnly; set => mSteelOnly = value; }
         private double mSteelAndRebar;
         [DataTableColumn(2, "Steel+Rebar n", typeof(double))]
         public double SteelAndRebar { get => mSteelAndRebar; set => mSteelAndRebar = value; }

         private double mSteelAndRebar3N;
         [DataTableColumn(3, "Steel+Rebar 3n", typeof(double))]
         public double SteelAndRebar3N { get => mSteelAndRebar3N; set => mSteelAndRebar3N = value; }

         private double mCompN;
         [DataTableColumn(4, "Comp n", typeof(double))]
         public double CompN { get => mCompN; set => mCompN = value; }
         private double mComp3N;
         [DataTableColumn(5, "Comp 3n", typeof(double))]
         public double Comp3N { get => mComp3N; set => mComp3N = value; }

         /// <summary>
         /// The constructor takes steelAndRebar3N last although it is column 3, so arguments must
         /// follow this parameter order, not the column order.
         /// </summary>
         public GirderProperties(string descr, double steelOnly, double steelAndRebar, double compN, double comp3N, double steelAndRebar3N)
         {
            mDescription = descr;
            mSteelOnly = steelOnly;
            mSteelAndRebar = steelAndRebar;
            mCompN = compN;
            mComp3N = comp3N;
            mSteelAndRebar3N = steelAndRebar3N;
         }
      }

      /// <summary>
      /// Holds one row of the LRFD8 strength detail table, with columns 0 through 29 in the order
      /// of their attribute indices.
      /// </summary>
      private struct StrengthLoadDetailsLRFD8
      {
         [DataTableColumn(0, "Load ID", typeof(int))]
         public int LoadID { get; set; }

         [DataTableColumn(1, "REPORT_SCR_00000323", typeof(global::AASHTOConnectionDesign.LanguageStrings.AASHTOStrings))]
         public string Description { get; set; }

         [DataTableColumn(2, "Nominal Bolt Shear Resistance", typeof(double))]
         public double Rn_BoltShearResistance { get; set; }

         [DataTableColumn(3, "Factored Bolt Shear Resistance", typeof(double))]
         public double Rr_BoltShearResistance { get; set; }

         /// <summary>
         /// Columns with Top and Bottom or Positive and Negative pairs hold the same quantity for
         /// each flange side or bending sign.
         /// </summary>
         [DataTableColumn(4, "Ae TOP", typeof(double))]
         public double AeTop { get; set; }

         [DataTableColumn(5, "Ae BOTTOM", typeof(double))]
         public double AeBottom { get; set; }

         [DataTableColumn(6, "Pfy Top", typeof(double))]
         public double PfyTop { get; set; }

         [DataTableColumn(7, "Pfy Bottom", typeof(double))]
         public double PfyBot { get; set; }

         [DataTableColumn(8, "Pfy", typeof(double))]
         public double Pfy { get; set; }

         [DataTableColumn(9, "Positive Aw", typeof(double))]
         public double AwPos { get; set; }

         [DataTableColumn(10, "Negative Aw", typeof(double))]
         public double AwNeg { get; set; }

         [DataTableColumn(11, "Positive Distance A", typeof(double))]
         public double DistAPos { get; set; }

         [DataTableColumn(12, "Negative Distance A", typeof(double))]
         public double DistANeg { get; set; }

         [DataTableColumn(13, "Positive Design Moment ( Mu )", typeof(double))]
         public double MuPos { get; set; }

         [DataTableColumn(14, "Negative Design Moment ( Mu )", typeof(double))]
         public double MuNeg { get; set; }

         [DataTableColumn(15, "Positive Moment Capacity ( Mf )", typeof(double))]
         public double MfPos { get; set; }

         [DataTableColumn(16, "Negative Moment Capacity ( Mf )", typeof(double))]
         public double MfNeg { get; set; }

         [DataTableColumn(17, "Positive Mw", typeof(double))]
         public double MwPos { get; set; }

         [DataTableColumn(18, "Negative Mw", typeof(double))]
         public double MwNeg { get; set; }

         [DataTableColumn(19, "Positive Hw", typeof(double))]
         public double HwPos { get; set; }

         [DataTableColumn(20, "Negative Hw", typeof(double))]
         public double HwNeg { get; set; }

         [DataTableColumn(21, "Max Hw", typeof(double))]
         public double HwMax { get; set; }

         [DataTableColumn(22, "Nominal Web Shear Resistance", typeof(double))]
         public double Vn { get; set; }

         [DataTableColumn(23, "Factored Web Shear Resistance", typeof(double))]
         public double Vr { get; set; }

         [DataTableColumn(24, "Strength R", typeof(double))]
         public double R_STR_I { get; set; }

         [DataTableColumn(25, "Total RrBoltShearResistance", typeof(double))]
         public double TotalRr_BoltShearResistance { get; set; }

         [DataTableColumn(26, "VsvTUB Left Member", typeof(double))]
         public double Vsv_LeftMemberTUB { get; set; }

         [DataTableColumn(27, "VsvTUB Right Member", typeof(double))]
         public double Vsv_RightMemberTUB { get; set; }

         [DataTableColumn(28, "VsvTUB", typeof(double))]
         public double Vsv { get; set; }

         /// <summary>
         /// The last column records whether the row belongs to a tub girder.
         /// </summary>
         [DataTableColumn(29, "Is TUB Girder", typeof(bool))]
         public bool IsTubGirder { get; set; }
      }
      private partial struct ServiceLoadDetailsLRFD8
      {
         /// <summary>
         /// Holds one row of the LRFD8 service detail table, with columns 0 through 18 ordered by
         /// their attribute indices.
         /// </summary>
         [DataTableColumn(0, "Load ID", typeof(int))]
         public int LoadID { get; set; }

         [DataTableColumn(1, "REPORT_SCR_00000323", typeof(global::AASHTOConnectionDesign.LanguageStrings.AASHTOStrings))]
         public string Description { get; set; }

         [DataTableColumn(2, "Slip Bolt Resistance", typeof(double))]
         public double Rn_SlipResBolt { get; set; }

         [DataTableColumn(3, "Ae TOP", typeof(double))]
         public double AeTop { get; set; }

         [DataTableColumn(4, "Ae Bottom", typeof(double))]
         public double AeBottom { get; set; }

         [DataTableColumn(5, "Pfy Top", typeof(double))]
         public double PfyTop { get; set; }

         [DataTableColumn(6, "Pfy Bottom", typeof(double))]
         public double PfyBottom { get; set; }

         [DataTableColumn(7, "Pfy", typeof(double))]
         public double Pfy { get; set; }

         [DataTableColumn(8, "Positive Dist A", typeof(double))]
         public double DistAPos { get; set; }

         [DataTableColumn(9, "Negative Dist A", typeof(double))]
         public double DistANeg { get; set; }

         [DataTableColumn(10, "Pt", typeof(double))]
         public double Pt { get; set; }

         [DataTableColumn(11, "Positive Mf", typeof(double))]
         public double Mf_pos { get; set; }

         [DataTableColumn(12, "Negative Mf", typeof(double))]
         public double Mf_neg { get; set; }

         [DataTableColumn(13, "Positive Mu", typeof(double))]
         public double Mu_pos { get; set; }

         [DataTableColumn(14, "Negative Mu", typeof(double))]
         public double Mu_neg { get; set; }

         [DataTableColumn(15, "Positive Aw", typeof(double))]
         public double Aw_pos { get; set; }

         [DataTableColumn(16, "Negative Aw", typeof(double))]
         public double Aw_neg { get; set; }

         [DataTableColumn(17, "Positive Mw", typeof(double))]
         public double Mw_pos { get; set; }

         [DataTableColumn(18, "Negative Mw", typeof(double))]
         public double Mw_neg { get; set; }

      }
      /// <summary>
      /// These call the Alpha methods of m_loads without an index, unlike Report, which passes a
      /// combination index. They also need m_loads to be set, because they do not check it for
      /// null.
      /// </summary>
      public double YieldStressReductionFactorTopPos
      {
         get
         {
            return m_loads.AlphaTopPos();
         }
      }

      public double YieldStressReductionFactorBottomPos
      {
         get
         {
            return m_loads.AlphaBottomPos();
         }
      }

      public double YieldStressReductionFactorTopNeg
      {
         get
         {
            return m_loads.AlphaTopNeg();
         }
      }
      public double YieldStressReductionFactorBottomNeg
      {
         get
         {
            return m_loads.AlphaBottomNeg();
         }
      }

      /// <summary>
      /// This callback is handed to the optimizer by OptimizeBoltColumns; OptimizeBoltRows takes
      /// its update delegate as an argument instead.
      /// </summary>
      public UpdateDataDelegate OnUpdateData { get; set; }

      #endregion
   }

   #endregion
}
