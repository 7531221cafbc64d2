using System;
using ASConnectionDesign.AS4100_1998.DesignCode;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Loads;
using BaseDesignInfo = CSAConnectionDesign.CSAS16_2014.Design.BasePlate.BaseDesignInfo;

namespace ASConnectionDesign.AS4100_1998.Design.BasePlate
{
	/// <summary>
	/// Base plate with moment about the design axis. The loads' elastic analysis gives the bearing
	/// stress block and the anchor tensions; the plate is checked strip by strip: the bearing
	/// pressure on the cantilever past the column face, and the anchor tension over its effective
	/// width, against the plate's bending capacity per unit width.
	/// </summary>
	public class BasePlateDesignFixedAS : BasePlateDesignAS
	{
		public BasePlateDesignFixedAS(DesignConnectorBasePlateUniaxialLoads loads, ConnectionDesigner designer, DesignCodeAS designCode,
		                              RDesignColumnInfo columnDesignInfo, BaseDesignInfo concreteSupportDesignInfo, BasePlateDesignInfo plateDesignInfo,
		                              FastenersDesignInfo fastenerDesignInfo, ShearLugDesignInfo shearLugDesignInfo, WeldDesignInfo columnWeld, WeldDesignInfo shearLugWeld,
		                              BearingStressCalcMethod bearingStressCalcMethod, int location)
			: base(loads, designer, designCode, columnDesignInfo, concreteSupportDesignInfo, plateDesignInfo, fastenerDesignInfo, shearLugDesignInfo,
			       columnWeld, shearLugWeld, bearingStressCalcMethod, location)
		{
		}

		public TDesignStiffenerInfo Stiffener { get; set; }

		/// <summary>
		/// The peak bearing stress of the analysis against the concrete's maximum bearing stress.
		/// </summary>
		protected override double? GetConcreteSupportBearingCapacity()
		{
			return GetConcreteBearingMaxStress();
		}

		protected override double GetConcreteBearingLoad()
		{
			return m_loads.MaxConcreteStress;
		}

		protected override double? GetPlateBendingAtBearingCapacity()
		{
			return m_designCode.GetFlexuralYieldingAvailableBending(m_basePlate.Thickness, GetBasePlateFy());
		}

		/// <summary>
		/// Moment per unit width of the plate cantilever past the column face in the bending
		/// direction under the peak bearing stress; with a stiffener, of the plate strip between
		/// the stiffener and the plate edge under the strip's average bearing stress.
		/// </summary>
		protected override double GetPlateBendingAtBearingLoad()
		{
			if (Stiffener != null)
				return GetStiffenedPlateBendingAtBearingLoad();

			double a = m_designCode.GetCantileverM(GetDesignAxis(), GetPlateDimAtDesignAxis(), GetColumnDepthAtDesignAxis(), m_column.Shape);
			return m_designCode.BearingPlainBendingCompressionOnly(m_loads.MaxConcreteStress, Math.Max(a, 0));
		}

		protected override double? GetPlateBendingAtTensionCapacity()
		{
			if (m_fasteners.Count <= 0)
				return null;
			return m_designCode.GetFlexuralYieldingAvailableBending(m_basePlate.Thickness, GetBasePlateFy());
		}

		/// <summary>
		/// The most loaded anchor's tension on its lever arm to the column face, spread over the
		/// effective plate width of that arm.
		/// </summary>
		protected override double GetPlateBendingAtTensionLoad()
		{
			double lever = GetAnchorToColumnFaceDistance();
			if (!MathEx.IsGreaterThan(lever, 0))
				return 0;
			double tension = Math.Max(m_loads.MaxAnchorsTension, 0);
			double beff = m_designCode.BasePlateYieldingAtTensionEffectivePlateWidth(lever);
			return m_designCode.GetTensionPlainBendingTriangularAnalysis(tension * lever, beff);
		}

		protected override bool IsAxialTension()
		{
			bool result = false;
			m_designer.ExecuteMethod(() => result = MathEx.IsGreaterThan(m_loads.MaxAnchorsTension, 0));
			return result;
		}

		double GetStiffenedPlateBendingAtBearingLoad()
		{
			double bearingLength = m_loads.BearingLength;
			if (!MathEx.IsGreaterThan(bearingLength, 0))
				return 0;
			double effectiveWidth = m_designCode.GetBearingStiffenedEffectiveWidth(GetDesignAxis(), GetPlateDimAtDesignAxis(), GetColumnDepthAtDesignAxis(), bearingLength);
			double averageStress = m_designCode.GetBearingStiffenedAverageStress(m_loads.MinConcreteStress, m_loads.MaxConcreteStress, effectiveWidth, bearingLength);
			return m_designCode.GetBearingStiffenedBending(GetDesignAxis(), GetPlateWidthAtDesignAxis(), GetColumnWidthAtDesignAxis(), averageStress, effectiveWidth);
		}

		double GetPlateWidthAtDesignAxis()
		{
			switch (GetDesignAxis())
			{
				case BasePlateAxis.Major:
					return m_basePlate.TransversalDim;
				case BasePlateAxis.Minor:
					return m_basePlate.LongitudinalDim;
				default:
					throw new ArgumentException();
			}
		}

		double GetPlateDimAtDesignAxis()
		{
			switch (GetDesignAxis())
			{
				case BasePlateAxis.Major:
					return m_basePlate.LongitudinalDim;
				case BasePlateAxis.Minor:
					return m_basePlate.TransversalDim;
				default:
					throw new ArgumentException();
			}
		}

		double GetAnchorEdgeDistanceAtDesignAxis()
		{
			switch (GetDesignAxis())
			{
				case BasePlateAxis.Major:
					return m_basePlate.LongEdgeDistance;
				case BasePlateAxis.Minor:
					return m_basePlate.TransEdgeDistance;
				default:
					throw new ArgumentException();
			}
		}

		double GetAnchorToColumnFaceDistance()
		{
			return (GetPlateDimAtDesignAxis() - GetColumnDepthAtDesignAxis()) / 2 - GetAnchorEdgeDistanceAtDesignAxis();
		}
	}
}
