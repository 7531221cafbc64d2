using System;
using System.Linq;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.Design;
using CSAConnectionDesign.LanguageStrings;
using CSAConnectionDesign.Loads;
using MathExtensions;
using SteelFrameConnectionElements.Calculators;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Design.BoltsGroup;
using SteelFrameConnectionElements.Optimization;

namespace CSAConnectionDesign.CSAS16_2014.Design.BoltedEndPlate
{
    /// <summary>
    /// Capacity IDs of the bolt group design, numbered on from the part's highest capacity number.
    /// </summary>
    internal enum BoltsGroupCapacity
    {
        BoltShear = 397,
        BoltBearingPlate1 = 398,
        BoltBearingPlate2 = 399,
        BoltTension = 400,
        BoltShearAndTension = 401
    }

    /// <summary>
    /// A bolt group joining two plates under a shear at an eccentricity from the group's centroid
    /// and an axial force, by the instantaneous centre method: the group carries C bolts' worth of
    /// shear (the bolt group engine's coefficient for the load's eccentricity and angle), in bolt
    /// shear over the shear planes and in bearing on each plate (the plates of the second kind
    /// counted as many as there are); the axial force is shared evenly in tension, and each bolt's
    /// shear and tension together meet the code's interaction.
    /// </summary>
    internal class BoltsGroupDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        private readonly BoltsGroupDesignInfo m_geometry;
        private readonly BoltsGroupOptimizationInfo m_optimization;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeCSA m_designCode;
        private readonly GroupDesignLoad m_loads;
        private readonly DesignParametersCSA m_designParameters;

        public BoltsGroupDesign(BoltsGroupDesignInfo geometry, BoltsGroupOptimizationInfo optimization, ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer, DesignCodeCSA designCode, GroupDesignLoad loads, DesignParametersCSA designParameters)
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

        private double BoltFu { get { return m_designCode.BoltMinimumTensileStrength(m_geometry.Bolt.Grade, m_geometry.Bolt.Diameter); } }

        /// <summary>
        /// C: how many bolts' worth of shear the group carries under the current load, a unit shear
        /// at the load's angle (degrees) acting at its eccentricity along x from the centroid.
        /// </summary>
        private double GetC()
        {
            var engine = new TBoltGroupEngine();
            var bolts = m_geometry.GetBoltCoordinates();
            foreach (var bolt in bolts)
                engine.AddBolt(bolt.X, bolt.Y);
            double centroidX = bolts.Average(bolt => bolt.X), centroidY = bolts.Average(bolt => bolt.Y);
            engine.AddForce(centroidX + m_loads.EccentricityX, centroidY, 1.0, m_loads.Angle);
            return engine.GetBoltGroupShearCapacity();
        }

        private double SingleBoltShearResistance()
        {
            return m_designCode.BoltGroupShearCapacity(1, m_geometry.Plate2.Count, m_geometry.Bolt.Area, BoltFu);
        }

        private double SingleBoltTensionResistance()
        {
            return m_designCode.BoltTension(m_geometry.Bolt.Area, BoltFu);
        }

        private double BearingResistance(PlateInfo plate)
        {
            return plate.Count * m_designCode.BoltBearing(1, plate.Thickness, m_geometry.Bolt.Diameter, plate.Material.Fu, plate.HoleType, plate.VertSlot);
        }

        private double Shear() { return Math.Abs(m_loads.Shear); }

        private double Tension() { return Math.Max(m_loads.Axial, 0.0); }

        #endregion

        #region Capacities

        internal RCapacity ReportBoltShear()
        {
            return m_designer.ReportCapacity(() => m_designCode.BoltGroupShearCapacityConsideringEccentriccity(SingleBoltShearResistance(), GetC(), 1),
                Shear, (int)BoltsGroupCapacity.BoltShear, 0);
        }

        private RCapacity ReportBearingPlate1()
        {
            return m_designer.ReportCapacity(() => GetC() * BearingResistance(m_geometry.Plate1), Shear, (int)BoltsGroupCapacity.BoltBearingPlate1, 0);
        }

        private RCapacity ReportBearingPlate2()
        {
            return m_designer.ReportCapacity(() => GetC() * BearingResistance(m_geometry.Plate2), Shear, (int)BoltsGroupCapacity.BoltBearingPlate2, 0);
        }

        private RCapacity ReportBoltTension()
        {
            return m_designer.ReportCapacity(() => m_designCode.BoltGroupTension(SingleBoltTensionResistance(), BoltsCount), Tension,
                (int)BoltsGroupCapacity.BoltTension, 0);
        }

        /// <summary>
        /// (Vf/Vr)^2 + (Tf/Tr)^2 of the most loaded bolt, its shear the group's over C, within 1.
        /// </summary>
        internal RCapacity ReportShearAndTension()
        {
            return m_designer.ReportCapacity(() => 1.0,
                () => m_designCode.BoltsInCombinedShearAndTension(Shear() / GetC(), SingleBoltShearResistance(), Tension() / BoltsCount, SingleBoltTensionResistance()),
                (int)BoltsGroupCapacity.BoltShearAndTension, 0);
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
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);
            if (m_loads == null)
                return;
            new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable).Report();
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
