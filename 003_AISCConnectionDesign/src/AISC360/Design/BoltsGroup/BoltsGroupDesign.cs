using System;
using System.Linq;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.Design;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements.Calculators;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Design.BoltsGroup;
using SteelFrameConnectionElements.Optimization;

namespace AISCConnectionDesign.AISC360.Design
{
    /// <summary>
    /// Capacity IDs of the bolt group design, numbered on from the part's highest capacity number.
    /// </summary>
    internal enum BoltsGroupCapacity
    {
        BoltShear = 399,
        BoltBearingPlate1 = 400,
        BoltBearingPlate2 = 401,
        BoltTension = 402
    }

    /// <summary>
    /// A bolt group joining two plates under a shear at an eccentricity from the group's centroid
    /// and an axial force, by the instantaneous centre method: the group carries C bolts' worth of
    /// shear (the bolt group engine's coefficient for the load's eccentricity and angle), in bolt
    /// shear over the shear planes (J3.6) and in bearing at the holes of each plate at the least
    /// bolt spacing (J3.10, the plates of the second kind counted as many as there are); the axial
    /// force is shared evenly in tension, each bolt's tension strength reduced for the shear it
    /// carries (J3.7).
    /// </summary>
    internal class BoltsGroupDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        private readonly BoltsGroupDesignInfo m_geometry;
        private readonly BoltsGroupOptimizationInfo m_optimization;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly TDesignCodeAISC m_designCode;
        private readonly GroupDesignLoad m_loads;
        private readonly DesignParametersAISC m_designParameters;

        public BoltsGroupDesign(BoltsGroupDesignInfo geometry, BoltsGroupOptimizationInfo optimization, ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer, TDesignCodeAISC designCode, GroupDesignLoad loads, DesignParametersAISC designParameters)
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

        private int ShearPlanes { get { return m_geometry.Plate2.Count; } }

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

        private double SingleBoltShearStrength()
        {
            return m_designCode.GetAvailableShearPerBolt(m_geometry.Bolt, m_geometry.Plate1.VertSlot, m_geometry.Plate1.HoleType, m_geometry.Plate2.HoleType,
                BoltsCount, m_geometry.Nrow, Tension(), 90, false);
        }

        /// <summary>
        /// The least centre-to-centre spacing of the group, across or along.
        /// </summary>
        private double LeastSpacing()
        {
            m_geometry.GetSpacingH(out double? maxH, out double? minH);
            m_geometry.GetSpacingV(out double? maxV, out double? minV);
            return Math.Min(minH ?? double.MaxValue, minV ?? double.MaxValue);
        }

        /// <summary>
        /// Each bolt's bearing on the plates of one kind, the clear distance lc the least spacing
        /// less a hole (J3-6).
        /// </summary>
        private double BearingStrength(PlateInfo plate)
        {
            double diameter = m_geometry.Bolt.Diameter;
            double lc = LeastSpacing() - m_designCode.GetNominalHoleDimension(diameter, plate.HoleType, false, plate.VertSlot);
            return m_designCode.GetBearingStrengthAtBoltHoles(plate.Count, lc, plate.Thickness, plate.Material.Fu, diameter, plate.HoleType,
                m_designParameters.HoleDeformation, plate.VertSlot);
        }

        private double Shear() { return Math.Abs(m_loads.Shear); }

        private double Tension() { return Math.Max(m_loads.Axial, 0.0); }

        #endregion

        #region Capacities

        internal RCapacity ReportBoltShear()
        {
            return m_designer.ReportCapacity(() => m_designCode.BoltGroupShear(SingleBoltShearStrength(), GetC(), ShearPlanes),
                Shear, (int)BoltsGroupCapacity.BoltShear, 0);
        }

        internal RCapacity ReportBearingPlate1()
        {
            return m_designer.ReportCapacity(() => GetC() * BearingStrength(m_geometry.Plate1), Shear, (int)BoltsGroupCapacity.BoltBearingPlate1, 0);
        }

        private RCapacity ReportBearingPlate2()
        {
            return m_designer.ReportCapacity(() => GetC() * BearingStrength(m_geometry.Plate2), Shear, (int)BoltsGroupCapacity.BoltBearingPlate2, 0);
        }

        /// <summary>
        /// The group's tension strength: each bolt's, reduced for the shear of the group spread
        /// over its bolts and shear planes (J3-3a/b).
        /// </summary>
        internal RCapacity ReportBoltTension()
        {
            return m_designer.ReportCapacity(() => BoltsCount * m_designCode.GetAvailableTensionPerBolt(m_geometry.Bolt.Area, Shear(),
                    m_designCode.GetBoltFv(m_geometry.Bolt), m_designCode.GetBoltFt(m_geometry.Bolt), ShearPlanes, BoltsCount),
                Tension, (int)BoltsGroupCapacity.BoltTension, 0);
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
            m_optimizer.OptimizeNRowBolts(null, () => m_geometry.Nrow, value => m_geometry.Nrow = value,
                () => m_geometry.Nrow >= m_optimization.MinRows && m_geometry.Nrow <= m_optimization.MaxRows, capacities);
            m_optimizer.Run();
        }
    }
}
