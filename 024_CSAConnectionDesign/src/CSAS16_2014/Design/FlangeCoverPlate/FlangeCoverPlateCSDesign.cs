/*
 * Designs a column-splice flange cover plate connection by driving two FlangeCoverPlateDesign
 * instances, one for the top flange plate and one for the bottom, that share the same loads,
 * optimizer, design code and optimizable info. The constructor builds both sides and seeds their
 * bolt rows and plate thickness. Optimize first adjusts each side's bolt gauge and interior plate
 * width against limits taken from both columns, then each side's bolt rows and weld size. It then
 * searches outer and interior plate thicknesses jointly for both sides and finishes with the
 * optimizer's Run. Most result properties read from the top side, and bolt rows and columns are
 * read per side.
 */
using System;
using System.Linq;
using CSAConnectionDesign.Design;
using Bentley.Structural.Units;
using System.Diagnostics.Contracts;
using SteelFrameConnectionElements.Optimization;
using CSAConnectionDesign.Loads;
using SteelFrameConnectionElements;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Design;
using LanguageString = CSAConnectionDesign.LanguageStrings.LanguageReport;

namespace CSAConnectionDesign.CSAS16_2014.Design.FlangeCoverPlate {
    /// <summary>
    /// To implement a flange cover plate final design.
    /// </summary>
    public class FlangeCoverPlateCSDesign : IDesign, IOptimizationNotification {
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly MemberDesignLoadsMomentConnectionsCSA m_loads;
        private readonly DesignCodeCSA m_designCode;
        private readonly FlangeCoverPlateDesign m_topDesigner;
        private readonly FlangeCoverPlateDesign m_bottomDesigner;
        /// <summary>
        /// Narrowest of the four flange widths of the two columns, so the bolt gauge on both plates
        /// is limited by the tightest flange.
        /// </summary>
        private readonly double m_minimumFlangeWidth;
        private readonly double m_minimumMemberK1;

        /// <summary>
        /// One CapacityInfo is filled by both sides, so each candidate thickness is checked against
        /// the top and bottom capacities together. The delegate always gives both plates the same
        /// value.
        /// </summary>
        private void OptimizePlateThickness() {
            CapacityInfo capacity = new CapacityInfo();
            capacity.Reset();
            m_topDesigner.FillCapacitiesForPlateOptimization(capacity);
            m_bottomDesigner.FillCapacitiesForPlateOptimization(capacity);

            // Candidate sizes in millimetres, in ascending order. Each one is multiplied by
            // GlobalUnitSystem.Length.mm before use, so a candidate of 10 sets both plates to 10
            // mm in internal units.
            double[] thicknesses = new double[] { 5, 6, 8, 10, 12, 16, 20, 25 };
            m_optimizer.OptimizeEnumerator<double>(null, delegate(double thickness) {
                m_topDesigner.PlateThickness = thickness * GlobalUnitSystem.Length.mm;
                m_bottomDesigner.PlateThickness = thickness * GlobalUnitSystem.Length.mm;
            }, thicknesses.GetEnumerator(), capacity);
        }

        /// <summary>
        /// Same joint search as OptimizePlateThickness, but for the interior plates, using the
        /// capacities each side supplies for interior plate optimization.
        /// </summary>
        private void OptimizeInteriorPlateThickness() {
            CapacityInfo capacity = new CapacityInfo();
            capacity.Reset();
            m_topDesigner.FillCapacitiesForInteriorPlateOptimization(capacity);
            m_bottomDesigner.FillCapacitiesForInteriorPlateOptimization(capacity);

            double[] thicknesses = new double[] { 5, 6, 8, 10, 12, 16, 20, 25 };
            m_optimizer.OptimizeEnumerator<double>(null, delegate(double thickness) {
                m_topDesigner.InteriorPlateThickness = thickness * GlobalUnitSystem.Length.mm;
                m_bottomDesigner.InteriorPlateThickness = thickness * GlobalUnitSystem.Length.mm;
            }, thicknesses.GetEnumerator(), capacity);
        }

        /// <summary>
        /// Both sides get the same loads, designer, optimizer, design code and optimizableInfo.
        /// They differ only in their own plate, column, bolt and hole data and in the final integer
        /// argument, 3 for top and 4 for bottom.
        /// </summary>
        public FlangeCoverPlateCSDesign(MemberDesignLoadsMomentConnectionsCSA loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer,
            DesignCodeCSA designCode, PlateInfo topFlangePlate, PlateInfo bottomFlangePlate, MemberInfo topColumnInfo, MemberInfo bottomColumnInfo, BoltInfo topBolts, BoltInfo bottomBolts,
            HoleInfo topHolesPlate, HoleInfo bottomHolesPlate, HoleInfo topHolesColumn, HoleInfo bottomHolesColumn,
            OptimizableDesignInfo optimizableInfo, int location) {

            m_designer = designer;
            m_optimizer = optimizer;
            m_loads = loads;
            m_designCode = designCode;
            
            m_topDesigner = new FlangeCoverPlateDesign(loads, designer, optimizer, designCode, topFlangePlate, topColumnInfo,
                topBolts, topHolesPlate, topHolesColumn, optimizableInfo, JointType.ColumnSplice, 3);
            // Both sides start from the same bolt rows and plate thickness taken from
            // optimizableInfo.
            m_topDesigner.BoltRows = optimizableInfo.BoltRows;
            m_topDesigner.PlateThickness = optimizableInfo.PlateThickness;

            m_bottomDesigner = new FlangeCoverPlateDesign(loads, designer, optimizer, designCode, bottomFlangePlate, bottomColumnInfo,
                bottomBolts, bottomHolesPlate, bottomHolesColumn, optimizableInfo, JointType.ColumnSplice, 4);
            m_bottomDesigner.BoltRows = optimizableInfo.BoltRows;
            m_bottomDesigner.PlateThickness = optimizableInfo.PlateThickness;

            // Example: if the top column's flanges are 300 and 300 and the bottom column's are 254
            // and 250, the result is 250.
            m_minimumFlangeWidth = Math.Min(Math.Min(topColumnInfo.TopFlangeWidth, topColumnInfo.BottomFlangeWidth),
                Math.Min(bottomColumnInfo.TopFlangeWidth, bottomColumnInfo.BottomFlangeWidth));
            // Uses the larger k1 of the two members so clearances hold on both sides.
            m_minimumMemberK1 = Math.Max(topColumnInfo.K1, bottomColumnInfo.K1);
        }

        /// <summary>
        /// The steps run in a fixed order. Gauge and interior width are set first from the shared
        /// limits, then bolt rows and weld size per side, then the joint thickness searches, and
        /// Run is called last.
        /// </summary>
        public void Optimize() {
            m_topDesigner.AdjustBoltGauge(m_minimumFlangeWidth, m_minimumMemberK1);
            m_bottomDesigner.AdjustBoltGauge(m_minimumFlangeWidth, m_minimumMemberK1);

            m_topDesigner.AdjustInteriorPlateWidth(m_minimumMemberK1);
            m_bottomDesigner.AdjustInteriorPlateWidth(m_minimumMemberK1);

            m_topDesigner.OptimizeBoltsRows();
            m_bottomDesigner.OptimizeBoltsRows();

            m_topDesigner.OptimizeWeldSize();
            m_bottomDesigner.OptimizeWeldSize();

            OptimizePlateThickness();
            OptimizeInteriorPlateThickness();

            m_optimizer.Run();
        }

        /// <summary>
        /// Both sides receive the same weld data.
        /// </summary>
        public void AssignWelds(FilletWeldsInfo welds) {
            m_topDesigner.AssignWelds(welds);
            m_bottomDesigner.AssignWelds(welds);
        }

		/// <summary>
		/// Both sides receive identical interior plate settings.
		/// </summary>
		public void AssignInteriorPlate(double thickness, double width, double gapBetweenPlates, bool sameMemberSize, bool equalInteriorFlangePlatesWidth) {
			m_topDesigner.AssignInteriorPlate(thickness, width, gapBetweenPlates, sameMemberSize, equalInteriorFlangePlatesWidth);
            m_bottomDesigner.AssignInteriorPlate(thickness, width, gapBetweenPlates, sameMemberSize, equalInteriorFlangePlatesWidth);
        }

        /// <summary>
        /// The design code line and a blank line are always written. The detailed template is
        /// skipped when there are no loads, and otherwise it reports the top side before the bottom
        /// side.
        /// </summary>
        public void Report() {
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageString.DesignCode, m_designCode.Description));
            m_designer.ReportText(String.Empty);

            if (m_loads == null)
                return;

            DesignTemplate reportTemplate = new DesignTemplate(m_designer, new IDesignReport[] { m_topDesigner, m_bottomDesigner }, new global::CSAConnectionDesign.Design.EquationNomenclature(), m_loads.DataTable);
            reportTemplate.Report();
        }

        /// <summary>
        /// Read from the top side only; the constructor and the thickness search here always give
        /// both sides the same value.
        /// </summary>
        public double PlateThickness {
            get { return m_topDesigner.PlateThickness; }
        }

        public double InteriorPlateThickness {
            get { return m_topDesigner.InteriorPlateThickness; }
        }

        public double InteriorPlateWidth {
            get { return m_topDesigner.InteriorPlateWidth; }
        }

        public double BoltGauge {
            get { return m_topDesigner.BoltGauge; }
        }

        /// <summary>
        /// Bolt rows are optimized separately on each side, so they are exposed separately.
        /// </summary>
        public int TopBoltsRows {
            get { return m_topDesigner.BoltRows; }
        }

        public int BottomBoltsRows {
            get { return m_bottomDesigner.BoltRows; }
        }

        public int TopBoltsColumns {
            get { return m_topDesigner.BoltColumns; }
        }

        public int BottomBoltsColumns {
            get { return m_bottomDesigner.BoltColumns; }
        }

        public double WeldSize {
            get { return m_topDesigner.WeldSize; }
        }

        #region IOptimizationNotification
        public AfterOptimizationEvent AfterOptimization { get; set; }
        #endregion IOptimizationNotification
    }
}
