/*
 * Designs a flange cover plate connection with a single symmetric design object. It builds one
 * FlangeCoverPlateBaseDesignBS from the given plate info and hands optimization and all result
 * getters to it. Report first writes the design code line and a blank line, then adds the detailed
 * equation report only when loads were given.
 */
using ConnectionDesignFramework.Database;
using MathExtensions;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Design;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using JalsaLia.LanguageStrings;
using JalsaLia.BS5950_00.DesignCode;

namespace JalsaLia.BS5950_00.Design.FlangeCoverPlate
{
    public class FlangeCoverPlateBSDesignBS : IDesign, IOptimizationNotification
    {
		#region Data Members

		private readonly TDesignCodeBS m_designCode;
		private readonly Loads.MemberDesignLoadsMomentConnectionsBS m_loads;
		/// <summary>
		/// Created once in the constructor. Every getter and Optimize forward here, so results are
		/// those of its last Optimize call.
		/// </summary>
		private readonly FlangeCoverPlateBaseDesignBS m_symmetricDesign;
		private readonly ConnectionDesigner m_designer;
		#endregion

		public FlangeCoverPlateBSDesignBS(Loads.MemberDesignLoadsMomentConnectionsBS Loads, ConnectionDesigner Designer,
			SteelFrameConnectionOptimizer Optimizer, TDesignCodeBS DesignCodeBS, FlangeCoverPlateInfo FlangePlate,
			DesignParametersBS DesignParameters)
		{
			m_designer = Designer;
			m_loads = Loads;
			m_symmetricDesign = new FlangeCoverPlateBaseDesignBS(Loads, Designer, Optimizer, DesignCodeBS, FlangePlate, DesignParameters);
			m_designCode = DesignCodeBS;
		}

		public void Optimize()
		{
			m_symmetricDesign.Optimize();
		}

		public void Report()
		{
			// The header and blank line are written before the load check, so they appear even
			// when no report body follows.
			m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
			m_designer.ReportText(string.Empty);
			// With no loads there is no data table for the template, so the detailed report is
			// skipped.
			if (m_loads == null) { return; }
			var template = new DesignTemplate(m_designer, m_symmetricDesign, new EquationNomenclature(), m_loads.DataTable);
			template.Report();
		}

		public AfterOptimizationEvent AfterOptimization { get; set; }

		#region Get Methods
		public int BoltRows
		{
			get { return m_symmetricDesign.BoltRows; }
		}
		public double TopFlangePlateThickness
		{
			get { return m_symmetricDesign.TopFlangePlateThickness; }
		}
		public double BottomFlangePlateThickness
		{
			get { return m_symmetricDesign.BottomFlangePlateThickness; }
		}
		/// <summary>
		/// Exposed under a beam-plate name, but it returns the inner design's FlangePlateSpaV.
		/// </summary>
		public double BeamPlateSpaV
		{
			get { return m_symmetricDesign.FlangePlateSpaV; }
		}
		#endregion
	}
}
