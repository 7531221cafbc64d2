/*
 * Designs flange cover plate splices as two independent designs, one for the top flange plate and
 * one for the bottom. Both get the same beam section data, taken as the smaller of the two sides
 * for each quantity. Optimize runs top then bottom. Report prints a code header and, when loads
 * exist, one template covering both designs. The plate thickness getter returns the largest
 * thickness from either design.
 */
using System;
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
    public class FlangeCoverPlateCSDesignBS : IDesign, IOptimizationNotification
    {
		private readonly ConnectionDesigner m_designer;
		private readonly FlangeCoverPlateSplicesDesignBS m_topDesign;
		private readonly FlangeCoverPlateSplicesDesignBS m_bottomDesign;
		private readonly Loads.MemberDesignLoadsMomentConnectionsBS m_loads;
		private readonly TDesignCodeBS m_designCode;

		public FlangeCoverPlateCSDesignBS(Loads.MemberDesignLoadsMomentConnectionsBS loads, ConnectionDesigner designer,
			SteelFrameConnectionOptimizer optimizer, TDesignCodeBS designCodeBS, FlangeCoverPlateInfo topFlangePlate,
			FlangeCoverPlateInfo bottomFlangePlate, DesignParametersBS designParameters)
		{
			m_designer = designer;
			m_loads = loads;
			// Each side gets its own plate info but shares loads, designer, optimizer, code and
			// parameters.
			m_topDesign = new FlangeCoverPlateSplicesDesignBS(loads, designer, optimizer, designCodeBS, topFlangePlate, designParameters);
			m_bottomDesign = new FlangeCoverPlateSplicesDesignBS(loads, designer, optimizer, designCodeBS, bottomFlangePlate, designParameters);

			// Each value is the minimum over the two sides. For example, areas of 5000 top and
			// 4800 bottom give 4800 to both designs. Both designs therefore check the same
			// governing section. It is set here, before any Optimize call, because the splice
			// overrides return these stored values.
			m_topDesign.AddBeamSectionData(Math.Min(topFlangePlate.BeamSection.Area, bottomFlangePlate.BeamSection.Area),
				Math.Min(topFlangePlate.BeamSectionFlangeArea, bottomFlangePlate.BeamSectionFlangeArea),
				Math.Min(topFlangePlate.BeamSection.tfTop, bottomFlangePlate.BeamSection.tfTop),
				Math.Min(topFlangePlate.BeamSection.d, bottomFlangePlate.BeamSection.d));
			m_bottomDesign.AddBeamSectionData(Math.Min(topFlangePlate.BeamSection.Area, bottomFlangePlate.BeamSection.Area),
				Math.Min(topFlangePlate.BeamSectionFlangeArea, bottomFlangePlate.BeamSectionFlangeArea),
				Math.Min(topFlangePlate.BeamSection.tfTop, bottomFlangePlate.BeamSection.tfTop),
				Math.Min(topFlangePlate.BeamSection.d, bottomFlangePlate.BeamSection.d));

			m_designCode = designCodeBS;
		}

		public void Report()
		{
			// The header is written before the load check, so it appears even without loads.
			m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
			m_designer.ReportText(string.Empty);
			if (m_loads == null) { return; }

			// Both designs go into one template in the order top, bottom.
			var template = new DesignTemplate(m_designer, new IDesignReport[] { m_topDesign, m_bottomDesign }, new EquationNomenclature(), m_loads.DataTable);
			template.Report();
		}

		/// <summary>
		/// The two optimizations run in sequence with no shared result passed between them.
		/// </summary>
		public void Optimize()
		{
			m_topDesign.Optimize();
			m_bottomDesign.Optimize();
		}

		public AfterOptimizationEvent AfterOptimization { get; set; }

		#region Get Methods
		/// <summary>
		/// Largest of four thicknesses, top and bottom plate from each design. For example, 12, 15,
		/// 10 and 14 give 15.
		/// </summary>
		public double PlateThickness { get { return Math.Max(m_topDesign.TopFlangePlateThickness, Math.Max(m_topDesign.BottomFlangePlateThickness, Math.Max(m_bottomDesign.TopFlangePlateThickness, m_bottomDesign.BottomFlangePlateThickness))); } }
		public int TopBoltsRows { get { return m_topDesign.BoltRows; } }
		public int BottomBoltsRows { get { return m_bottomDesign.BoltRows; } }
		public double TopFlangePlateSpaV { get { return m_topDesign.FlangePlateSpaV; } }
		public double BottomFlangePlateSpaV { get { return m_bottomDesign.FlangePlateSpaV; } }
		#endregion
	}
}
