using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Loads;
using SteelFrameConnectionElements.Optimization;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesign.AISC360.Design
{
    /// <summary>
    /// Base plate design about one axis (AISC Design Guide 1 through the design code's base plate
    /// members): concrete bearing under the analysis' pressure, plate yielding at the bearing and at
    /// the tension interface, the column weld and, when designed, the shear lug and the gusset welds.
    /// The minor axis design receives the transposed plate, column and anchors, so within one design
    /// the longitudinal direction is always the one of the bending.
    /// </summary>
    public class BasePlateDesignAISC
    {
        private readonly DesignConnectorBasePlateUniaxialLoads m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly TDesignCodeAISC m_designCode;
        private readonly DesignParametersAISC m_designParameters;
        private RDesignBasePlateInfo m_basePlate;
        private RWeldInfoAlert m_basePlateWeld;
        private readonly RDesignConcreteSupportInfo m_concreteSupport;
        private readonly RDesignColumnInfo m_column;
        private readonly RDesignShearLugInfo m_shearLug;
        private RWeldInfoAlert m_shearLugWeld;
        private readonly RDesignAnchorInfo m_anchors;
        private readonly int m_location;
        private readonly BasePlateAxis m_axis;
        private readonly bool m_overrideConcreteAreaPlateAreaRatio;
        private readonly double m_concreteAreaPlateAreaRatio;

        public BasePlateDesignAISC(DesignConnectorBasePlateUniaxialLoads Loads, ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer, TDesignCodeAISC DesignCode,
            DesignParametersAISC DesignParameters, RDesignBasePlateInfo BasePlate, RWeldInfoAlert BasePlateWeld, RDesignConcreteSupportInfo ConcreteSupport, RDesignColumnInfo Column,
            RDesignShearLugInfo ShearLug, RWeldInfoAlert ShearLugWeld, RDesignAnchorInfo Anchors, bool OverrideConcreteAreaPlateAreaRatio, double ConcreteAreaPlateAreaRatio, int Location)
        {
            m_loads = Loads;
            m_designer = Designer;
            m_optimizer = Optimizer;
            m_designCode = DesignCode;
            m_designParameters = DesignParameters;
            m_basePlate = BasePlate;
            m_basePlateWeld = BasePlateWeld;
            m_concreteSupport = ConcreteSupport;
            m_column = Column;
            m_shearLug = ShearLug;
            m_shearLugWeld = ShearLugWeld;
            m_anchors = Anchors;
            m_location = Location;
            m_overrideConcreteAreaPlateAreaRatio = OverrideConcreteAreaPlateAreaRatio;
            m_concreteAreaPlateAreaRatio = ConcreteAreaPlateAreaRatio;
            // The both-axis design numbers the major axis design 25 and the minor one 26.
            m_axis = Location == 26 ? BasePlateAxis.Minor : BasePlateAxis.Major;
        }

        #region Properties

        public double GroutThickness { get; set; }

        public TDesignStiffenerInfo Stiffener { get; set; }

        public RPlateWeldInfo LongLeftGusset { get; set; }

        public RPlateWeldInfo LongRightGusset { get; set; }

        #endregion

        #region Geometry

        /// <summary>
        /// Column dimension along the plate's longitudinal direction: the depth about the major
        /// axis, the flange width about the minor one (the column info is not turned).
        /// </summary>
        private double GetColumnLongitudinalDim()
        {
            return m_axis == BasePlateAxis.Major ? m_column.Depth : m_column.Width;
        }

        private double GetColumnTransversalDim()
        {
            return m_axis == BasePlateAxis.Major ? m_column.Width : m_column.Depth;
        }

        private double GetBasePlateArea()
        {
            return m_designCode.GetBasePlateArea(m_basePlate.TransversalDim, m_basePlate.LongitudinalDim, m_basePlate.OpeningDiameter,
                m_basePlate.PlateShape == BasePlateShape.Circular);
        }

        private double GetRatioA2A1()
        {
            return m_designCode.GetA2_A1Ratio(m_basePlate.TransversalDim, m_basePlate.LongitudinalDim, m_concreteSupport.LongitudinalDim,
                m_concreteAreaPlateAreaRatio, m_overrideConcreteAreaPlateAreaRatio, m_basePlate.PlateShape == BasePlateShape.Circular);
        }

        private double GetAnchorLeverToColumnFace(int AnchorIndex)
        {
            xyz[] coordinates = m_anchors.Coordinates;
            return Math.Abs(coordinates[AnchorIndex].y) - GetColumnLongitudinalDim() / 2;
        }

        private int GetAnchorCount()
        {
            return m_anchors.TotalNumberOfAnchors;
        }

        /// <summary>
        /// The analysis gives the anchors' tensions as negative forces (compression is positive).
        /// </summary>
        private double GetAnchorTension(int AnchorIndex)
        {
            return Math.Max(0, -m_loads.AnchorTension(AnchorIndex));
        }

        private double GetTotalAnchorsTension()
        {
            double total = 0;
            for (int i = 0; i < GetAnchorCount(); i++)
                total += GetAnchorTension(i);
            return total;
        }

        private double GetMaxCantilever()
        {
            double m = m_designCode.GetCantileverM(m_axis, m_basePlate.LongitudinalDim, GetColumnLongitudinalDim(), m_column.Shape);
            double n = m_designCode.GetCantileverN(m_axis, m_basePlate.TransversalDim, GetColumnTransversalDim(), m_column.Shape);
            double x = m_designCode.GetCantileverX(GetBasePlateArea(), GetRatioA2A1(), m_column.Depth, m_column.Width, Math.Abs(Math.Min(m_loads.Axial, 0)), m_concreteSupport.MaterialFc);
            double lambdaN = m_designCode.GetCantileverNp(m_column.Depth, m_column.Width, x);
            return m_designCode.GetCantileverL(m, n, lambdaN);
        }

        /// <summary>
        /// The lug resists this axis' shear when it lies longitudinally in the design's own frame:
        /// the minor axis design receives the lug turned with the plate, so a transversal lug.
        /// </summary>
        private bool IsShearLugDesigned()
        {
            if (!m_designParameters.ConsiderShearLug || m_designCode.Factors.NomenclatureIndex != 0)
                return false;
            return m_shearLug.Orientation == BasePlateShearLugOrientation.Longitudinal;
        }

        private double GetShearLugFy()
        {
            return m_shearLug.Material != null ? m_shearLug.Material.Fy : m_basePlate.MaterialFy;
        }

        private static double GetGussetLength(RPlateWeldInfo Gusset)
        {
            double xMin, xMax, yMin, yMax;
            MathXYZ.LimitsXY(Gusset.Coordinates, out xMin, out xMax, out yMin, out yMax);
            return Math.Max(Math.Abs(xMax - xMin), Math.Abs(yMax - yMin));
        }

        #endregion

        #region Capacities and demands

        /// <summary>
        /// Bearing stress the analysis may reach: phi fp(max) on the plate's A2/A1.
        /// </summary>
        private double? GetConcreteBearingStrength()
        {
            return m_loads.MaxConcreteBearingStrength;
        }

        private double GetConcreteBearingStress()
        {
            return m_loads.MaxConcreteStress;
        }

        private RDesignLog GetConcreteBearingLog()
        {
            return m_loads.EffectiveDimensionsDesignLog();
        }

        private double? GetPlateAvailableBending()
        {
            return m_designCode.GetFlexuralYieldingAvailableBending(m_basePlate.Thickness, m_basePlate.MaterialFy);
        }

        /// <summary>
        /// Plate moment per unit width at the bearing interface: fp l^2/2 over the cantilever l,
        /// or fp Y (l - Y/2) when the bearing length Y is shorter than l (Design Guide 1, 3.3).
        /// </summary>
        private double GetBearingInterfaceBending()
        {
            double fp = m_loads.MaxConcreteStress;
            if (fp <= 0)
                return 0;
            double l = GetMaxCantilever();
            double y = m_loads.BearingLength;
            if (y > 0 && y < l)
                return fp * y * (l - y / 2);
            return m_designCode.GetBearingPlainBendingCompressionOnly(fp, l);
        }

        /// <summary>
        /// Plate moment per unit width at the tension interface, the largest of the anchors in
        /// tension outside the column face (Design Guide 1, 3.4).
        /// </summary>
        private double GetTensionInterfaceBending()
        {
            double result = 0;
            for (int i = 0; i < GetAnchorCount(); i++)
            {
                double tension = GetAnchorTension(i);
                double lever = GetAnchorLeverToColumnFace(i);
                if (tension > 0 && lever > 0)
                    result = Math.Max(result, m_designCode.GetTensionBendingOnly(tension, lever, m_column.Shape));
            }
            return result;
        }

        private double? GetColumnWeldStrength()
        {
            return m_designCode.WeldCapacitySimple(1, m_basePlateWeld.Fexx, m_basePlateWeld.WeldD);
        }

        /// <summary>
        /// Load per unit length of the column weld: the anchor tension spread on the weld's
        /// effective width, combined with the base shear on the column perimeter.
        /// </summary>
        private double GetColumnWeldLoad()
        {
            double tension = 0;
            for (int i = 0; i < GetAnchorCount(); i++)
            {
                double anchorTension = GetAnchorTension(i);
                double lever = GetAnchorLeverToColumnFace(i);
                if (anchorTension > 0 && lever > 0)
                    tension = Math.Max(tension, m_designCode.GetWeldLoad(anchorTension, lever, m_column.Shape));
            }
            double shear = m_column.Perimeter > 0 ? Math.Abs(m_loads.Shear) / m_column.Perimeter : 0;
            return Math.Sqrt(tension * tension + shear * shear);
        }

        private double GetShearLugShear()
        {
            return Math.Abs(m_loads.Shear);
        }

        private double? GetShearLugConcreteBearingStrength()
        {
            double embedment = m_designCode.GetShearLugEmbedmentDepth(m_shearLug.Depth, GroutThickness);
            return m_designCode.GetShearLugConcreteBearingStrength(m_concreteSupport.MaterialFc, embedment, m_shearLug.Width);
        }

        private double? GetShearLugFlexuralStrength()
        {
            return m_designCode.GetShearLugFlexuralStrength(GetShearLugFy(), m_shearLug.Width, m_shearLug.Thickness);
        }

        private double GetShearLugMoment()
        {
            return m_designCode.GetShearLugCantileverMoment(GetShearLugShear(), GroutThickness, m_shearLug.Depth);
        }

        private double? GetShearLugWeldStrength()
        {
            return m_designCode.WeldCapacitySimple(1, m_shearLugWeld.Fexx, m_shearLugWeld.WeldD);
        }

        private double GetShearLugWeldLoad()
        {
            return m_designCode.GetShearLugWeldResultantLoad(GetShearLugShear(), GetShearLugMoment(), m_shearLug.Width, m_shearLug.Thickness, m_shearLugWeld.WeldSize);
        }

        /// <summary>
        /// Two fillets per gusset; the uplift of the anchors is shared by the gussets' welds.
        /// </summary>
        private double? GetGussetWeldStrength(RPlateWeldInfo Gusset)
        {
            return m_designCode.WeldCapacitySimple(1, Gusset.WeldFexx, 2, Gusset.WeldD);
        }

        private double GetGussetWeldLoad()
        {
            double length = 0;
            if (LongLeftGusset.IsValid)
                length += GetGussetLength(LongLeftGusset);
            if (LongRightGusset.IsValid)
                length += GetGussetLength(LongRightGusset);
            return length > 0 ? GetTotalAnchorsTension() / length : 0;
        }

        #endregion

        #region Report capacities

        private RCapacity ReportConcreteBearing()
        {
            return m_designer.ReportCapacity(GetConcreteBearingStrength, GetConcreteBearingStress, BasePlateReportsInfo.ConcreteBearingId, m_location, GetConcreteBearingLog);
        }

        private RCapacity ReportBearingInterfaceYielding()
        {
            return m_designer.ReportCapacity(GetPlateAvailableBending, GetBearingInterfaceBending, BasePlateReportsInfo.PlateYieldingAtBearingId, m_location);
        }

        private RCapacity ReportTensionInterfaceYielding()
        {
            return m_designer.ReportCapacity(GetPlateAvailableBending, GetTensionInterfaceBending, BasePlateReportsInfo.PlateYieldingAtTensionId, m_location);
        }

        private RCapacity ReportColumnWeld()
        {
            return m_designer.ReportCapacity(GetColumnWeldStrength, GetColumnWeldLoad, BasePlateReportsInfo.ColumnWeldId, m_location);
        }

        private RCapacity ReportShearLugConcreteBearing()
        {
            return m_designer.ReportCapacity(GetShearLugConcreteBearingStrength, GetShearLugShear, BasePlateReportsInfo.ShearLugConcreteBearingId, m_location);
        }

        private RCapacity ReportShearLugFlexure()
        {
            return m_designer.ReportCapacity(GetShearLugFlexuralStrength, GetShearLugMoment, BasePlateReportsInfo.ShearLugFlexureId, m_location);
        }

        private RCapacity ReportShearLugWeld()
        {
            return m_designer.ReportCapacity(GetShearLugWeldStrength, GetShearLugWeldLoad, BasePlateReportsInfo.ShearLugWeldId, m_location);
        }

        private RCapacity ReportLeftGussetWeld()
        {
            return m_designer.ReportCapacity(() => GetGussetWeldStrength(LongLeftGusset), GetGussetWeldLoad, BasePlateReportsInfo.GussetWeldId, m_location);
        }

        private RCapacity ReportRightGussetWeld()
        {
            return m_designer.ReportCapacity(() => GetGussetWeldStrength(LongRightGusset), GetGussetWeldLoad, BasePlateReportsInfo.GussetWeldId, m_location);
        }

        #endregion

        #region Report

        public void Report()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BasePlate);
            try
            {
                ReportConcreteBearing();
                ReportBearingInterfaceYielding();
                ReportTensionInterfaceYielding();
                ReportColumnWeld();
                if (LongLeftGusset.IsValid)
                    ReportLeftGussetWeld();
                if (LongRightGusset.IsValid)
                    ReportRightGussetWeld();
            }
            finally
            {
                m_designer.ReportEnd();
            }

            if (!IsShearLugDesigned())
                return;

            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.ShearLug);
            try
            {
                ReportShearLugConcreteBearing();
                ReportShearLugFlexure();
                ReportShearLugWeld();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        #endregion

        #region Optimization

        /// <summary>
        /// The designs read the plate and loads live; nothing is cached between optimizer steps.
        /// </summary>
        public void InvalidateDesign()
        {
        }

        public void AddCapacitiesForOptimizeBPThickness(CapacityInfo Capacities)
        {
            Capacities.AddCapacity(ReportBearingInterfaceYielding);
            Capacities.AddCapacity(ReportTensionInterfaceYielding);
        }

        /// <summary>
        /// The plate length governs bearing; the anchor location check belongs to the anchor
        /// designs, which the both-axis design adds on a pedestal.
        /// </summary>
        public void AddCapacitiesForOptimizeBPLongitudinalDimension(CapacityInfo Capacities, bool AddAnchorLocationCheck)
        {
            Capacities.AddCapacity(ReportConcreteBearing);
        }

        public void AddCapacitiesForOptimizeBPTransversalDimension(CapacityInfo Capacities, bool AddAnchorLocationCheck)
        {
            Capacities.AddCapacity(ReportConcreteBearing);
        }

        public void AddCapacitiesForOptimizeColumnWeld(CapacityInfo Capacities)
        {
            Capacities.AddCapacity(ReportColumnWeld);
        }

        public void AddCapacitiesForOptimizeLeftGussetWeld(CapacityInfo Capacities)
        {
            Capacities.AddCapacity(ReportLeftGussetWeld);
        }

        public void AddCapacitiesForOptimizeRightGussetWeld(CapacityInfo Capacities)
        {
            Capacities.AddCapacity(ReportRightGussetWeld);
        }

        public void AddCapacitiesForOptimizeShearLugWeld(CapacityInfo Capacities)
        {
            if (IsShearLugDesigned())
                Capacities.AddCapacity(ReportShearLugWeld);
        }

        #endregion
    }
}
