using System;
using System.Linq;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.LanguageStrings;
using ENConnectionDesign.Loads;
using MathExtensions;
using SteelFrameConnectionElements.Calculators;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Design.BoltsGroup;
using SteelFrameConnectionElements.Optimization;

namespace ENConnectionDesign.EN1993_05.Design.BoltedEndPlate
{
    /// <summary>
    /// A bolt group joining two plates under the vertical and horizontal shears Vv and Vh applied
    /// at the eccentricities X and Z from the group's centroid, and an axial force F, by the
    /// instantaneous centre method: the group carries C bolts' worth of shear (the bolt group
    /// engine's coefficient for the load's position and direction), in bolt shear over the shear
    /// planes and in bearing on each plate (EN 1993-1-8 Table 3.4, the plates of the second kind
    /// counted as many as there are); the axial force is shared evenly in tension, and each bolt's
    /// shear and tension together meet Table 3.4's interaction.
    /// </summary>
    internal class BoltsGroupDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        private readonly BoltsGroupDesignInfo m_geometry;
        private readonly BoltsGroupOptimizationInfo m_optimization;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeEN m_designCode;
        private readonly GroupDesignLoad m_loads;
        private readonly DesignParametersEN m_designParameters;

        public BoltsGroupDesign(BoltsGroupDesignInfo geometry, BoltsGroupOptimizationInfo optimization, ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer, DesignCodeEN designCode, GroupDesignLoad loads, DesignParametersEN designParameters)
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

        private double BoltFub { get { return m_designCode.BoltUltimateTensileStrength(m_geometry.Bolt.Grade); } }

        private int ShearPlanes { get { return m_geometry.Plate2.Count; } }

        /// <summary>
        /// C: how many bolts' worth of shear the group carries under the current load, a unit force
        /// in the direction of (Vh, Vv) through the point at (X, Z) from the centroid.
        /// </summary>
        private double GetC()
        {
            var engine = new TBoltGroupEngine();
            var bolts = m_geometry.GetBoltCoordinates();
            foreach (var bolt in bolts)
                engine.AddBolt(bolt.X, bolt.Y);
            double centroidX = bolts.Average(bolt => bolt.X), centroidY = bolts.Average(bolt => bolt.Y);
            double angle = MathEx.RadToDeg(Math.Atan2(m_loads.Vv, m_loads.Vh));
            engine.AddForce(centroidX + m_loads.EccentricityX, centroidY + m_loads.EccentricityZ, 1.0, angle);
            return engine.GetBoltGroupShearCapacity();
        }

        /// <summary>
        /// A bolt's shear resistance over all its shear planes.
        /// </summary>
        private double SingleBoltShearResistance()
        {
            return ShearPlanes * m_designCode.BoltShearResistance(m_geometry.Bolt);
        }

        private double SingleBoltTensionResistance()
        {
            return m_designCode.BoltTensionResistance(m_geometry.Bolt.Grade, m_geometry.Bolt.Diameter, m_geometry.Bolt.PitchOfThread);
        }

        /// <summary>
        /// A bolt's bearing on the plates of one kind, with the group's edge distances and spacings
        /// (no spacing across a single column).
        /// </summary>
        private double BearingResistance(PlateInfo plate)
        {
            double d = m_geometry.Bolt.Diameter;
            double d0 = m_designCode.BoltHoleDimension(d, plate.HoleType, true, plate.VertSlot);
            double? p2 = m_geometry.Ncol > 1 ? m_geometry.SpaH : null;
            return plate.Count * m_designCode.SingleBoltVerticalBearingResistance(m_geometry.LeV, m_geometry.LeH, m_geometry.SpaV, p2,
                BoltFub, plate.Material.Fu, d, d0, plate.Thickness, plate.HoleType, false);
        }

        private double Shear() { return Math.Sqrt(m_loads.Vv * m_loads.Vv + m_loads.Vh * m_loads.Vh); }

        private double Tension() { return Math.Max(m_loads.F, 0.0); }

        #endregion

        #region Capacities

        internal RCapacity ReportBoltShear()
        {
            return m_designer.ReportCapacity(() => GetC() * SingleBoltShearResistance(), Shear, CapacityDescriptors.BoltShear, 0);
        }

        private RCapacity ReportBearingPlate1()
        {
            return m_designer.ReportCapacity(() => GetC() * BearingResistance(m_geometry.Plate1), Shear, CapacityDescriptors.BearingAndTearoutPlate1, 0);
        }

        private RCapacity ReportBearingPlate2()
        {
            return m_designer.ReportCapacity(() => GetC() * BearingResistance(m_geometry.Plate2), Shear, CapacityDescriptors.BearingAndTearoutPlate2, 0);
        }

        private RCapacity ReportBoltTension()
        {
            return m_designer.ReportCapacity(() => m_designCode.BoltGroupTensionResistance(BoltsCount, SingleBoltTensionResistance()), Tension,
                CapacityDescriptors.BoltGroupTension, 0);
        }

        /// <summary>
        /// Fv,Ed/Fv,Rd + Ft,Ed/(1.4 Ft,Rd) of the most loaded bolt, its shear the group's over C,
        /// within 1.
        /// </summary>
        internal RCapacity ReportShearAndTension()
        {
            return m_designer.ReportCapacity(() => 1.0,
                () => m_designCode.SingleBoltShearTensionCombinedInteraction(Shear() / GetC(), SingleBoltShearResistance(), Tension() / BoltsCount, SingleBoltTensionResistance()),
                CapacityDescriptors.BoltsInCombinedShearAndTension, 0);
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
            new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable).Report();
        }

        /// <summary>
        /// The fewest bolt rows, within the rows the joint allows, that carry every load, when the
        /// joint asks for the bolts to be optimized.
        /// </summary>
        public void Optimize()
        {
            if (!m_optimization.Bolts)
                return;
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
