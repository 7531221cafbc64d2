using System;
using System.Linq;
using NZSConnectionDesign.LanguageStrings;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Design.BoltsGroup;
using SteelFrameConnectionElements.Optimization;

namespace NZSConnectionDesign.NZS3404_1997.Design
{
    /// <summary>
    /// A bolt group joining two plates under in-plane shears Vbh, Vbv acting at the eccentricities
    /// (ex, ez) from the group's centroid and an axial tension N, by the elastic analysis of the
    /// code's bolt groups: each bolt takes Vbh/n - M*y/Sum(r^2) and Vbv/n + M*x/Sum(r^2), with
    /// M = Vbv*ex - Vbh*ez, and N/n in tension. The most loaded bolt is checked for shear over the
    /// shear planes, bearing on each ply (the plates of a kind counted as many as there are), tension,
    /// and shear with tension (NZS 3404 9.3.2.1 to 9.3.2.4), the shear with the threads in or out of the shear
    /// plane as the design parameters say.
    /// </summary>
    internal class BoltsGroupDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        internal const int BoltShearCapacity = 413;
        internal const int BoltBearingPlate1Capacity = 414;
        internal const int BoltBearingPlate2Capacity = 415;
        internal const int BoltTensionCapacity = 416;
        internal const int BoltShearAndTensionCapacity = 417;

        private readonly BoltsGroupDesignInfo m_geometry;
        private readonly BoltsGroupOptimizationInfo m_optimization;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeNZS m_designCode;
        private readonly GroupDesignLoad m_loads;
        private readonly DesignParametersNZS m_designParameters;

        public BoltsGroupDesign(BoltsGroupDesignInfo geometry, BoltsGroupOptimizationInfo optimization, ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer, DesignCodeNZS designCode, GroupDesignLoad loads, DesignParametersNZS designParameters)
        {
            m_geometry = geometry;
            m_optimization = optimization;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_loads = loads;
            m_designParameters = designParameters;
        }

        public AfterOptimizationEvent AfterOptimization { get; set; }

        int IDesignReport.Location { get { return 0; } }

        #region Group

        private int BoltsCount { get { return m_geometry.GetBoltCoordinates().Count; } }

        /// <summary>
        /// V*f: the largest resultant shear on a bolt under the current load, by the elastic
        /// analysis about the group's centroid.
        /// </summary>
        internal double GetCriticalBoltShear()
        {
            var bolts = m_geometry.GetBoltCoordinates();
            int n = bolts.Count;
            double centroidX = bolts.Average(bolt => bolt.X), centroidY = bolts.Average(bolt => bolt.Y);
            double polar = bolts.Sum(bolt => Math.Pow(bolt.X - centroidX, 2) + Math.Pow(bolt.Y - centroidY, 2));
            double moment = m_loads.Vbv * m_loads.EccentricityX - m_loads.Vbh * m_loads.EccentricityZ;
            double maximum = 0;
            foreach (var bolt in bolts)
            {
                double x = bolt.X - centroidX, y = bolt.Y - centroidY;
                double vx = m_loads.Vbh / n - (polar > 0 ? moment * y / polar : 0);
                double vy = m_loads.Vbv / n + (polar > 0 ? moment * x / polar : 0);
                maximum = Math.Max(maximum, Math.Sqrt(vx * vx + vy * vy));
            }
            return maximum;
        }

        /// <summary>
        /// N*tf: the axial tension shared evenly among the bolts.
        /// </summary>
        internal double GetBoltTension()
        {
            return Math.Max(m_loads.N, 0.0) / BoltsCount;
        }

        private double SingleBoltShearResistance()
        {
            return m_designCode.BoltShearCapacity(m_geometry.Bolt, m_designCode.SingleBoltKrFactorNonSplice(), m_geometry.Plate2.Count,
                m_designParameters.ThreadsIncludedInShearPlane);
        }

        private double SingleBoltTensionResistance()
        {
            return m_designCode.SingleBoltTensionCapacity(m_geometry.Bolt);
        }

        private double BearingResistance(PlateInfo plate)
        {
            return m_designCode.BoltSimpleBearingCapacity(m_geometry.Bolt.Diameter, plate.Thickness, plate.Material.Fu, plate.Count);
        }

        #endregion

        #region Capacities

        internal RCapacity ReportBoltShear()
        {
            return m_designer.ReportCapacity(() => SingleBoltShearResistance(), GetCriticalBoltShear, BoltShearCapacity, 0);
        }

        private RCapacity ReportBearingPlate1()
        {
            return m_designer.ReportCapacity(() => BearingResistance(m_geometry.Plate1), GetCriticalBoltShear, BoltBearingPlate1Capacity, 0);
        }

        private RCapacity ReportBearingPlate2()
        {
            return m_designer.ReportCapacity(() => BearingResistance(m_geometry.Plate2), GetCriticalBoltShear, BoltBearingPlate2Capacity, 0);
        }

        private RCapacity ReportBoltTension()
        {
            return m_designer.ReportCapacity(() => SingleBoltTensionResistance(), GetBoltTension, BoltTensionCapacity, 0);
        }

        /// <summary>
        /// (V*f/phiVf)^2 + (N*tf/phiNtf)^2 of the most loaded bolt, within 1.
        /// </summary>
        internal RCapacity ReportShearAndTension()
        {
            return m_designer.ReportCapacity(() => 1.0,
                () => m_designCode.SingleBoltShearTensionCombinedInteraction(GetCriticalBoltShear(), SingleBoltShearResistance(), GetBoltTension(), SingleBoltTensionResistance()),
                BoltShearAndTensionCapacity, 0);
        }

        #endregion

        #region IDesignReport

        public void ReportGeometry()
        {
        }

        public void ReportCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BoltGroupAnalysisResults);
            try
            {
                ReportBoltShear();
                ReportBearingPlate1();
                ReportBearingPlate2();
                ReportBoltTension();
                ReportShearAndTension();
            }
            finally { m_designer.ReportEnd(); }
        }

        public void CollectWarnings()
        {
        }

        public void CollectNotes()
        {
        }

        #endregion

        public void Report()
        {
            m_designer.ReportText($"\t{LanguageReport.DesignCode}: {m_designCode.Description}");
            m_designer.ReportText(string.Empty);
            if (m_loads == null)
                return;
            new DesignTemplate(m_designer, this, new global::NZSConnectionDesign.Design.EquationNomenclature(), m_loads.DataTable).Report();
        }

        /// <summary>
        /// The fewest bolt rows, within the rows the joint allows, that carry every load.
        /// </summary>
        public void Optimize()
        {
            var capacities = new CapacityInfo();
            capacities.Reset();
            capacities.AddCapacity(ReportBoltShear);
            capacities.AddCapacity(ReportBearingPlate1);
            capacities.AddCapacity(ReportBearingPlate2);
            capacities.AddCapacity(ReportBoltTension);
            capacities.AddCapacity(ReportShearAndTension);
            m_optimizer.OptimizeNRowBolts(null, () => m_geometry.Nrow, value => m_geometry.Nrow = value,
                () => m_geometry.Nrow >= m_optimization.MinRows && m_geometry.Nrow <= m_optimization.MaxRows, capacities);
            m_optimizer.Run();
        }
    }
}
