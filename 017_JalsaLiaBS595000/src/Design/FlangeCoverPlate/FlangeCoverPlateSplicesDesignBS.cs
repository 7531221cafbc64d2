/*
 * Variant of the base flange cover plate design whose beam area, flange area, flange thickness and
 * depth come from values set by AddBeamSectionData. The section properties are not used.
 * FlangeCoverPlateCSDesignBS sets the same smaller-side values on both its top and bottom designs.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using MathExtensions;
using JalsaLia;
using JalsaLia.LanguageStrings;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using JalsaLia.BS5950_00.DesignCode;

namespace JalsaLia.BS5950_00.Design.FlangeCoverPlate
{
	public class FlangeCoverPlateSplicesDesignBS : FlangeCoverPlateBaseDesignBS
	{
		#region Data Members

		/// <summary>
		/// Set to true by AddBeamSectionData and not read by any member shown.
		/// </summary>
		private bool m_assigned;		
		private double m_beamSectionArea;
		private double m_beamFlangeArea;
		private double m_beamSectionTf;
		private double m_beamSectionDepth;
		
		#endregion
		/// <summary>
		/// Returns the stored area; it is zero until AddBeamSectionData has run, since fields start
		/// at default.
		/// </summary>
		protected override double GetBeamSectionArea()
		{
			return m_beamSectionArea;
		}
		protected override double GetBeamFlangeArea()
		{
			return m_beamFlangeArea;
		}

		protected override double GetBeamSectionTf()
		{
			return m_beamSectionTf;
		}

		protected override double GetBeamSectionDepth()
		{
			return m_beamSectionDepth;
		}
		/// <summary>
		/// Adds nothing to the base construction; beam data must be supplied afterwards with
		/// AddBeamSectionData.
		/// </summary>
		public FlangeCoverPlateSplicesDesignBS(Loads.MemberDesignLoadsMomentConnectionsBS Loads, ConnectionDesigner Designer,
			SteelFrameConnectionOptimizer Optimizer, TDesignCodeBS DesignCodeBS, FlangeCoverPlateInfo FlanglePlate,
			DesignParametersBS DesignParameters)
			: base(Loads, Designer, Optimizer, DesignCodeBS, FlanglePlate, DesignParameters)
		{ }

		/// <summary>
		/// Later calls overwrite all four values, so the last call before Optimize decides what the
		/// overrides return.
		/// </summary>
		public void AddBeamSectionData(double Area, double FlangeArea, double FlangeThickness, double Depth)
		{
			m_assigned = true;
			m_beamSectionArea = Area;
			m_beamFlangeArea = FlangeArea;
			m_beamSectionTf = FlangeThickness;
			m_beamSectionDepth = Depth;
		}
    }
}
