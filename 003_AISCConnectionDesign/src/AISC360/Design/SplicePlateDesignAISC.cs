using General.Core;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Design;
using AISCConnectionDesign.AISC360.DesignCode;
using System;
using AISCConnectionDesign.Loads;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Plates;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using static MathExtensions.MathEx;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Reports;
using static AISCConnectionDesign.LanguageStrings.LanguageReport;
using ConnectionDesignFramework.Joint;

namespace AISCConnectionDesign.AISC360.Design
{
    public partial class SplicePlateDesignAISC : IDesign, IDesignReport
    {
        private const int BLOCK_SHEAR_OUTSIDE = 0;
        private const int BLOCK_SHEAR_INSIDE = 1;
        private readonly AxialDesignLoadsAISC m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly TDesignCodeAISC m_designCode;
        private readonly TSplicePlateConnector m_connector;
        private readonly DesignParametersAISC m_designParameters;

        public SplicePlateDesignAISC(AxialDesignLoadsAISC Loads, ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer, TDesignCodeAISC DesignCodeAISC, TSplicePlateConnector SplicePlate, DesignParametersAISC DesignParameters)
        {
            this.m_loads = Loads;
            m_designer = Designer;
            this.m_optimizer = Optimizer;
            this.m_designCode = DesignCodeAISC;
            this.m_connector = SplicePlate;
            this.m_designParameters = DesignParameters;
        }

        private RCapacity ReportBoltCapacity()
        {
            return m_designer.ReportCapacity(GetBoltCapacity, m_loads.AmplifiedAxial, 113, m_connector.Location);
        }

        private RCapacity ReportSplicePlateTensionYielding()
        {
            return m_designer.ReportCapacity(GetSplicePlateTensionYielding, m_loads.AmplifiedAxialTension, 121, m_connector.Location);
        }

        private RCapacity ReportSplicePlateTensionRupture()
        {
            return m_designer.ReportCapacity(GetSplicePlateTensionRupture, m_loads.AmplifiedAxialTension, 120, m_connector.Location);
        }

        private RCapacity ReportSplicePlateBearing()
        {
            return m_designer.ReportCapacity(GetSplicePlateBearing, m_loads.AmplifiedAxial, 108, m_connector.Location);
        }

        private RCapacity ReportSPlicePlateBlockShearOutside()
        {
            return m_designer.ReportCapacity(GetSPlicePlateBlockShearOutside, m_loads.AmplifiedAxialTension, 112, m_connector.Location);
        }

        private RCapacity ReportSPlicePlateBlockShearInside()
        {
            return m_designer.ReportCapacity(GetSPlicePlateBlockShearInside, m_loads.AmplifiedAxialTension, 111, m_connector.Location);
        }

        private RCapacity ReportGussetPlateBearing()
        {
            return m_designer.ReportCapacity(GetGussetPlateBearing, m_loads.AmplifiedAxial, 236, m_connector.Location);
        }

        private RCapacity ReportGussetPlateBlockShear()
        {
            return m_designer.ReportCapacity(GetGussetPlateBlockShear, m_loads.AmplifiedAxialTension, 178, m_connector.Location);
        }

        private RCapacity ReportBracePlateBearing()
        {
            return m_designer.ReportCapacity(GetBracePlateBearing, m_loads.AmplifiedAxial, 31, m_connector.Location);
        }

        private RCapacity ReportBracePlateBlockShear()
        {
            return m_designer.ReportCapacity(GetBracePlateBlockShear, m_loads.AmplifiedAxialTension, 85, m_connector.Location);
        }

        private RCapacity ReportSplicePlateCompressionStrength()
        {
            return m_designer.ReportCapacity(GetSplicePlateCompressionStrength, m_loads.AmplifiedAxialCompression, 114, m_connector.Location);
        }

        private RCapacity ReportRevisedBoltStrength()
        {
            return m_designer.ReportCapacity(GetRevisedBoltShearStrength, m_loads.AmplifiedAxial, 302, m_connector.Location);
        }

        /// <summary>
        /// Fills the net tension and shear areas for the requested block shear path. The
        /// vertical-slot area reduction is used for the shear areas and the other reduction for the
        /// net tension area. An unknown position leaves the areas at zero. Ubs is always 1 here.
        /// </summary>
        private void GetBlockShearParameters(int BlockShearPosition, out double ant, out double agv, out double anv, out double ubs)
        {
            ant = 0; agv = 0; anv = 0; ant = 0;
            double areaReduction, areaReductionVertSlot;
            TGenericPlate plate = m_connector.SplicePlate;
            areaReduction = m_designCode.GetAreaReduction(plate.Bolt, plate.HoleType, true, plate.VertSlot);
            areaReductionVertSlot = m_designCode.GetAreaReduction(plate.Bolt, plate.HoleType, false, plate.VertSlot);
            switch (BlockShearPosition)
            {
                case BLOCK_SHEAR_OUTSIDE:
                    // The outside path with several bolt rows uses the double net tension area and
                    // the inside shear areas. A single row uses the one-row tension area and the
                    // outside shear areas.
                    if (plate.nrow > 1)
                    {
                        ant = m_designCode.GetPlateBlockShearDoubleNetTensionAreaOutside(plate.tp, plate.LeV, areaReduction);
                        GetBlockShearParametersCalculateShearInsideParameters(plate.tp, plate.LeH, plate.SpaH, areaReductionVertSlot, plate.ncol, out agv, out anv);
                    }
                    else
                    {
                        ant = m_designCode.GetPlateBlockShearNetTensionAreaOutside(plate.tp, plate.LeV, plate.SpaV, areaReduction, plate.nrow);
                        GetBlockShearParametersCalculateShearOutsideParameters(plate.tp, plate.LeH, plate.SpaH, areaReductionVertSlot, plate.ncol, out agv, out anv);
                    }
                    break;
                case BLOCK_SHEAR_INSIDE:
                    ant = m_designCode.GetPlateBlockShearNetTensionAreaInside(plate.tp, plate.SpaV, areaReduction, plate.nrow);
                    // With fewer than two rows there is no inner shear plane between rows, so the
                    // outside shear areas are used instead.
                    if (plate.nrow < 2)
                    {
                        GetBlockShearParametersCalculateShearOutsideParameters(plate.tp, plate.LeH, plate.SpaH, areaReductionVertSlot, plate.ncol, out agv, out anv);
                    }
                    else
                    {
                        GetBlockShearParametersCalculateShearInsideParameters(plate.tp, plate.LeH, plate.SpaH, areaReductionVertSlot, plate.ncol, out agv, out anv);
                    }
                    break;
                default:
                    break;
            }
            ubs = 1;
        }

        /// <summary>
        /// The minimum edge distance depends on whether the edges are sheared.
        /// </summary>
        private SmallDimensionCheckConstrains CheckPlateLeH()
        {
            return new SmallDimensionCheckConstrains(m_connector.SplicePlate.LeH, m_designCode.GetMinLeH(m_connector.SplicePlate, m_designParameters.ShearedEdges));
        }

        private SmallDimensionCheckConstrains CheckPlateLeV()
        {
            return new SmallDimensionCheckConstrains(m_connector.SplicePlate.LeV, m_designCode.GetMinLeV(m_connector.SplicePlate, m_designParameters.ShearedEdges));
        }

        /// <summary>
        /// Bolt spacing is valid between the recommended minimum for the bolt and a maximum that
        /// depends on corrosion exposure and plate thickness. The vertical spacing check below uses
        /// the same limits.
        /// </summary>
        private SmallDimensionCheckConstrains CheckPlateSpaH()
        {
            return new SmallDimensionCheckConstrains(m_connector.SplicePlate.SpaH, m_designCode.GetRecommendedSpacing(m_connector.SplicePlate.Bolt), m_designCode.GetMaximumBoltSpacing(m_designParameters.IsCorrosionExposed, m_connector.SplicePlate.tp));
        }

        private SmallDimensionCheckConstrains CheckPlateSpaV()
        {
            return new SmallDimensionCheckConstrains(m_connector.SplicePlate.SpaV, m_designCode.GetRecommendedSpacing(m_connector.SplicePlate.Bolt), m_designCode.GetMaximumBoltSpacing(m_designParameters.IsCorrosionExposed, m_connector.SplicePlate.tp));
        }

        /// <summary>
        /// Clear web depth of the brace: the section depth minus, at each flange, the larger of the
        /// flange thickness and k. For example, d = 12, tf = 0.5 and k = 1 at both flanges give 12
        /// - 1 - 1 = 10. W sections take the top and bottom values separately; any other shape
        /// subtracts the same max(tf, k) at both flanges.
        /// </summary>
        private double GetAvailableBraceWebDepth()
        {
            if (m_connector.BeamPlate.Section.Shape == SectionShapes.I)
                return m_connector.BeamPlate.Section.d -
                       Math.Max(m_connector.BeamPlate.Section.tfTop, m_connector.BeamPlate.Section.kTop) -
                       Math.Max(m_connector.BeamPlate.Section.tfBot, m_connector.BeamPlate.Section.kBot);
            else
                return m_connector.BeamPlate.Section.d -
                       2 * Math.Max(m_connector.BeamPlate.Section.tf, m_connector.BeamPlate.Section.k);
        }

        /// <summary>
        /// Returns the warning id when the splice plate is longer than the clear brace web depth,
        /// and null when it fits. Any shape other than W or HBRACED throws, and CollectWarnings
        /// calls this method, so such a brace fails while warnings are collected.
        /// </summary>
        private int? CheckPlateAdequateToBraceWebDimension()
        {
            SectionShapes shape = m_connector.BeamPlate.Section.Shape;
            switch (shape)
            {
                case SectionShapes.I:
                case SectionShapes.HBRACED:
                    if (m_connector.SplicePlate.Length > GetAvailableBraceWebDepth())
                        return 83;
                    else return null;

                default:
                    throw new ArgumentException("Brace section not allowed");
            }
        }

        /// <summary>
        /// A double connector means two splice plates, so plate and bolt capacities are multiplied
        /// by 2.
        /// </summary>
        private int GetConnectorNumber()
        {
            if (!m_connector.DoubleConnector) return 1; else return 2;
        }

        /// <summary>
        /// Brace block shear is always checked for non-W shapes. For a W brace it is checked only
        /// when the brace plate has more than one bolt row.
        /// </summary>
        private bool IsBraceBlockShearApplicable()
        {
            if (m_connector.BeamPlate.Section.Shape != SectionShapes.I) return true;
            else return m_connector.BeamPlate.nrow > 1;
        }

        private void GetBlockShearParametersCalculateShearInsideParameters(double tp, double LeH, double SpaH, double dhh, int Ncol, out double Agv, out double Anv)
        {
            Agv = m_designCode.GetPlateBlockShearGrossShearAreaInside(tp, LeH, SpaH, Ncol);
            Anv = m_designCode.GetPlateBlockShearNetShearAreaInside(tp, LeH, SpaH, dhh, Ncol);
        }

        private void GetBlockShearParametersCalculateShearOutsideParameters(double tp, double LeH, double SpaH, double dhh, int Ncol, out double Agv, out double Anv)
        {
            Agv = m_designCode.GetPlateBlockShearGrossShearAreaOutside(tp, LeH, SpaH, Ncol);
            Anv = m_designCode.GetPlateBlockShearNetShearAreaOutside(tp, LeH, SpaH, dhh, Ncol);
        }

        /// <summary>
        /// Shear of a single bolt with hole type 1, the bolt's minimum pretension and no extra
        /// options. The caller multiplies it by the number of connectors.
        /// </summary>
        private double GetAvailableShearPerBolt()
        {
            return m_designCode.GetAvailableShearPerBolt(m_connector.SplicePlate, m_connector.BeamPlate.HoleType, 1, m_connector.Bolt.MinimumPretension, 0, false);
        }

        private double GetAvailableEdgeBoltBearingStrengthAtGusset()
        {
            // The plate is transposed for the calculation and transposed back in the finally
            // block. This relies on a second Transpose(true) undoing the first, so the shared
            // plate keeps its orientation for later checks even when the call throws. The same
            // pattern is used in every method below that calls Transpose.
            m_connector.SupportPlate.Transpose(true);
            try
            {
                return m_designCode.EccentricBearing(m_connector.SupportPlate, m_designParameters.HoleDeformation, 1);
            }
            finally
            {
                m_connector.SupportPlate.Transpose(true);
            }
        }

        private double GetAvailableEdgeBoltBearingStrengthSplicePlate()
        {
            m_connector.SplicePlate.Transpose(true);
            try
            {
                return m_designCode.EccentricBearing(m_connector.SplicePlate, m_designParameters.HoleDeformation, GetConnectorNumber(), 1);
            }
            finally
            {
                m_connector.SplicePlate.Transpose(true);
            }
        }

        private double GetAvailableAngleEdgeBoltBearingStrengthAtBrace()
        {
            m_connector.BeamPlate.Transpose(true);
            try
            {
                return m_designCode.EccentricBearing(m_connector.BeamPlate, m_designParameters.HoleDeformation, GetConnectorNumber(), 1);
            }
            finally
            {
                m_connector.BeamPlate.Transpose(true);
            }
        }

        /// <summary>
        /// The governing edge-bolt bearing is the lowest of the gusset, splice plate and brace
        /// values.
        /// </summary>
        private double GetMinimumAvailableEdgeBoltBearingStrength()
        {
            return Min(GetAvailableEdgeBoltBearingStrengthAtGusset(), GetAvailableEdgeBoltBearingStrengthSplicePlate(), GetAvailableAngleEdgeBoltBearingStrengthAtBrace());
        }

        /// <summary>
        /// Decides whether the bolt shear must be revised for edge-bolt bearing. It applies only
        /// when the weakest edge-bolt bearing falls below the shear of one bolt times the number of
        /// splice plates by more than the tolerance of ZERO pounds. Results that differ by less
        /// than that are treated as equal, so rounding noise does not trigger the revised check.
        /// </summary>
        private bool RevisedBoltShearStrengthApply()
        {
            bool enabled = ReferencesStorage.Enabled;
            try
            {
                // Reference recording is switched off while this yes-or-no probe runs the bearing
                // and shear calculations, so they are not recorded a second time. The finally
                // block restores the previous setting even if a calculation throws.
                ReferencesStorage.Enabled = false;
                return GetMinimumAvailableEdgeBoltBearingStrength() - GetConnectorNumber() * GetAvailableShearPerBolt() < -ZERO * GlobalUnitSystem.Force.lb;
            }
            finally
            {
                ReferencesStorage.Enabled = enabled;
            }
        }

        private double? GetBoltCapacity()
        {
            m_connector.SplicePlate.Transpose(true);
            try
            {
                return m_designCode.BoltGroupShear(m_connector.SplicePlate, m_connector.BeamPlate.HoleType, GetConnectorNumber(), 0, 0);
            }
            finally
            {
                m_connector.SplicePlate.Transpose(true);
            }
        }

        /// <summary>
        /// Returns null when there is no tension load, so the check is treated as not applicable
        /// instead of reporting a capacity.
        /// </summary>
        private double? GetSplicePlateTensionYielding()
        {
            if (m_loads.AmplifiedAxialTension() < ZERO) return null;
            return m_designCode.TensileYielding(m_connector.SplicePlate, m_connector.SplicePlate.Length, GetConnectorNumber());
        }

        private double? GetSplicePlateTensionRupture()
        {
            if (m_loads.AmplifiedAxialTension() < ZERO) return null;
            return m_designCode.TensileRupture(m_connector.SplicePlate, m_connector.SplicePlate.Length, GetConnectorNumber());
        }

        private double? GetSplicePlateBearing()
        {
            m_connector.SplicePlate.Transpose(true);
            try
            {
                return m_designCode.Bearing(m_connector.SplicePlate, m_designParameters.HoleDeformation, GetConnectorNumber());
            }
            finally
            {
                m_connector.SplicePlate.Transpose(true);
            }
        }

        private double? GetSPlicePlateBlockShearInside()
        {
            if (m_loads.AmplifiedAxialTension() < ZERO) return null;
            if (m_connector.BeamPlate.nrow < 2) return null;   //Check Not applicable since there is only a row of bolts
            double Ant, Agv, Anv, Ubs;
            GetBlockShearParameters(BLOCK_SHEAR_INSIDE, out Ant, out Agv, out Anv, out Ubs);
            return m_designCode.BlockShearRupture(m_connector.SplicePlate, Ant, Agv, Anv, Ubs, GetConnectorNumber());
        }

        private double? GetSPlicePlateBlockShearOutside()
        {
            if (m_loads.AmplifiedAxialTension() < ZERO) return null;
            double Ant, Agv, Anv, Ubs;
            GetBlockShearParameters(BLOCK_SHEAR_OUTSIDE, out Ant, out Agv, out Anv, out Ubs);
            return m_designCode.BlockShearRupture(m_connector.SplicePlate, Ant, Agv, Anv, Ubs, GetConnectorNumber());
        }

        private double? GetSplicePlateCompressionStrength()
        {
            // Compression is taken as negative. A value at or above -ZERO means there is no
            // compression, so buckling of the splice plate is not checked.
            if (m_loads.AmplifiedAxialCompression() > -ZERO) return null;
            return m_designCode.PlateCompressiveStrength(m_connector.SplicePlate, m_connector.UnbracedLength, m_connector.Width, GetConnectorNumber());
        }

        private double? GetGussetPlateBearing()
        {
            m_connector.SupportPlate.Transpose(true);
            try
            {
                return m_designCode.Bearing(m_connector.SupportPlate, m_designParameters.HoleDeformation);
            }
            finally
            {
                m_connector.SupportPlate.Transpose(true);
            }
        }

        /// <summary>
        /// Block shear on the gusset needs tension and at least two bolt rows.
        /// </summary>
        private double? GetGussetPlateBlockShear()
        {
            if (m_loads.AmplifiedAxialTension() < ZERO) return null;
            if (m_connector.SupportPlate.nrow < 2) return null;   //Check not applicable. Only one row of bolts between the support point and the gusset plate edge
            return m_designCode.AxialBlockShearTension(m_connector.SupportPlate);
        }

        private double? GetBracePlateBearing()
        {
            m_connector.BeamPlate.Transpose(true);
            try
            {
                return m_designCode.Bearing(m_connector.BeamPlate, m_designParameters.HoleDeformation);
            }
            finally
            {
                m_connector.BeamPlate.Transpose(true);
            }
        }

        private double? GetBracePlateBlockShear()
        {
            if (m_loads.AmplifiedAxialTension() < ZERO) return null;
            if (!IsBraceBlockShearApplicable()) return null;      //The block shear formula for the web of the W section of the brace is not applicable
            double Ant, Agv, Anv, Ubs;
            m_designCode.CalculateAxialBlockShearRuptureParameters(m_connector.BeamPlate, out Ant, out Agv, out Anv, out Ubs);
            return GetBraceBlockShearRupture(m_connector.BeamPlate, Ant, Agv, Anv, Ubs);
        }

        /// <summary>
        /// Null when the revision does not apply. Otherwise the bearing and bolt shear are
        /// recomputed here, with reference recording active, and spread over the total number of
        /// splice plate bolts.
        /// </summary>
        private double? GetRevisedBoltShearStrength()
        {
            if (!RevisedBoltShearStrengthApply()) return null;
            return m_designCode.GetRevisedBoltShearStrengthDueToEdgeBoltBearing(GetMinimumAvailableEdgeBoltBearingStrength(), GetConnectorNumber() * GetAvailableShearPerBolt(), m_connector.SplicePlate.TotalBoltsNumber);
        }

        /// <summary>
        /// Virtual so a derived design can replace the brace block shear formula. This version uses
        /// only the brace material's Fu and Fy.
        /// </summary>
        protected virtual double GetBraceBlockShearRupture(TGenericPlate Plate, double Ant, double Agv, double Anv, double Ubs)
        {
            return m_designCode.BlockShearRupture(Ant, Agv, Anv, Ubs, Plate.Material.Fu, Plate.Material.Fy);
        }

        /// <summary>
        /// The splice plate thickness against the plate's own tension and compression checks, as
        /// the report gives them; bearing and block shear are settled with the bolts.
        /// </summary>
        private void OptimizePlate()
        {
            CapacityInfo capacities = new CapacityInfo();
            capacities.Reset();
            capacities.AddCapacity(ReportSplicePlateTensionYielding);
            capacities.AddCapacity(ReportSplicePlateTensionRupture);
            capacities.AddCapacity(ReportSplicePlateCompressionStrength);
            m_optimizer.OptimizePlateThickness(m_connector.UpdateData, m_connector.SplicePlate, capacities);
        }

        /// <summary>
        /// The splice plate's bolt rows and columns (the connector hands them to brace and gusset
        /// plates) against the bolt, bearing and block shear checks; the rows fit within the clear
        /// brace web depth.
        /// </summary>
        private void OptimizeBolts()
        {
            CapacityInfo capacities = new CapacityInfo();
            capacities.Reset();
            capacities.AddCapacity(ReportBoltCapacity);
            capacities.AddCapacity(ReportRevisedBoltStrength);
            capacities.AddCapacity(ReportSplicePlateBearing);
            capacities.AddCapacity(ReportSPlicePlateBlockShearOutside);
            capacities.AddCapacity(ReportSPlicePlateBlockShearInside);
            capacities.AddCapacity(ReportBracePlateBearing);
            capacities.AddCapacity(ReportBracePlateBlockShear);
            capacities.AddCapacity(ReportGussetPlateBearing);
            capacities.AddCapacity(ReportGussetPlateBlockShear);
            m_optimizer.OptimizeBoltedPlate(m_connector.UpdateData, m_connector.SplicePlate,
                () => new SmallDimensionCheckConstrains(m_connector.SplicePlate.Length, null, GetAvailableBraceWebDepth()), capacities);
        }

        #region IDesign

        /// <summary>
        /// The plate is sized before the bolts, and the optimizer runs only after both have been
        /// set up.
        /// </summary>
        public void Optimize()
        {
            OptimizePlate();
            OptimizeBolts();
            m_optimizer.Run();
        }

        #endregion IDesign

        /// <summary>
        /// Without loads there is nothing to check, so no report is produced.
        /// </summary>
        public void Report()
        {
            if (m_loads == null) return;
            SimpleDesignTemplate reportTemplate = new SimpleDesignTemplate(m_designer, this, m_loads.DataTable);
            reportTemplate.Report();
        }

        #region IDesignReport

        void IDesignReport.ReportGeometry()
        {
            ReportGeometryConnector();
        }

        void IDesignReport.ReportCapacities()
        {
            ReportConnectorBeamSideCapacities();
            ReportBeamSideCapacities();
            ReportSupportSideCapacities();
        }

        void IDesignReport.CollectWarnings()
        {
            // A null warning id means the plate fits the web and no warning is added.
            m_designer.AddWarning(this, CheckPlateAdequateToBraceWebDimension(), WarningTypes.Geometry);
        }

        void IDesignReport.CollectNotes()
        {
        }
        
        int IDesignReport.Location { get => m_connector.Location; }

        #endregion IDesignReport

        #region IReport

        private void ReportGeometryConnector()
        {
            // Each ReportBegin is closed in a finally block, so a failing check cannot leave the
            // report paragraph open.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.SplicePlates);
            try
            {
                m_designer.ReportCheck(TransversalEdgeDistance, CheckPlateLeV, DataType.LENGTH);
                m_designer.ReportCheck(LongitudinalEdgeDistance, CheckPlateLeH, DataType.LENGTH);
                m_designer.ReportCheck(LongitudinalBoltSpacing, CheckPlateSpaH, DataType.LENGTH);
                m_designer.ReportCheck(TransversalBoltSpacing, CheckPlateSpaV, DataType.LENGTH);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportConnectorBeamSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.SplicePlates);
            try
            {
                ReportBoltCapacity();
                ReportRevisedBoltStrength();
                ReportSplicePlateTensionYielding();
                ReportSplicePlateTensionRupture();
                ReportSplicePlateBearing();
                ReportSPlicePlateBlockShearOutside();
                ReportSplicePlateCompressionStrength();
                // Inside block shear is reported only when the brace plate has several bolt rows,
                // matching the check inside GetSPlicePlateBlockShearInside.
                if (m_connector.BeamPlate.nrow > 1) ReportSPlicePlateBlockShearInside();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportBeamSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, BeamSide(m_connector.Location));
            try
            {
                // Skipped when the brace block shear does not apply, instead of reporting an empty
                // result.
                if (IsBraceBlockShearApplicable()) ReportBracePlateBlockShear();
                ReportBracePlateBearing();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportSupportSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, SupportSide(m_connector.Location));
            try
            {
                // Gusset block shear is reported only with two or more rows, matching the check in
                // GetGussetPlateBlockShear.
                if (m_connector.SupportPlate.nrow > 1) ReportGussetPlateBlockShear();
                ReportGussetPlateBearing();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        #endregion IReport
    }
}
