/*
 * Checks a doubler's thickness, weld size, width and length against minimums that TDesignCodeBS
 * derives from the support section, the doubler and the opposite connector. It writes all four
 * results into one geometry paragraph of the ConnectionDesigner report. The opposite connector is
 * known only after AssignOppositeData, and the length check reads it, so that call comes before
 * ReportGeometryDoubler.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Optimization;
using JalsaLia.BS5950_00.DesignCode;

namespace JalsaLia.BS5950_00.Design
{
	public partial class TDoublerStiffenerDesignerBS
	{
		private readonly TDesignCodeBS m_designCode;

		private readonly DesignParametersBS m_designParameters;

		private RSupportInfo m_supportMemberInfo;

		private RStiffenerDoublerInfo m_doublerStiffenerInfo;

		/// <summary>
		/// Stays unset unless AssignOppositeData runs while HasOppositeConnection is true;
		/// CheckDoublerLength reads its BoltSpaH and plate length.
		/// </summary>
		private RBeamToColumnConnectorInfo m_oppositeConnectorInfo;

		private readonly ConnectionDesigner m_designer;

		private SmallDimensionCheckConstrains CheckDoublerThickness()
		{
			// The minimum depends only on the support's SectionTw, not on anything about the
			// doubler itself.
			return new SmallDimensionCheckConstrains(m_doublerStiffenerInfo.Thickness, m_designCode.GetDoublerMinimumThickness(m_supportMemberInfo.SectionTw), null);
		}

		private SmallDimensionCheckConstrains CheckDoublerWeld()
		{
			// The weld minimum follows the doubler's own thickness, so a thicker doubler can raise
			// the required weld size.
			return new SmallDimensionCheckConstrains(m_doublerStiffenerInfo.WeldSize, m_designCode.GetDoublerWeldMinimumSize(m_doublerStiffenerInfo.Thickness), null);
		}

		private SmallDimensionCheckConstrains CheckDoublerWidth()
		{
			// The actual width from GetDoublersWidth is compared with a minimum built from
			// ConnectedDepth less 2·SectionK and the doubler thickness.
			return new SmallDimensionCheckConstrains(GetDoublersWidth(), m_designCode.GetDoublerMinimumWidth(m_supportMemberInfo.ConnectedDepth - 2.0 * m_supportMemberInfo.SectionK, m_doublerStiffenerInfo.Thickness), null);
		}

		/// <summary>
		/// The minimum length, g + Lc + Dc/2, takes the gauge and the leg distance (its length) of
		/// the connector held here and the column depth.
		/// </summary>
		private SmallDimensionCheckConstrains CheckDoublerLength()
		{
			return new SmallDimensionCheckConstrains(m_doublerStiffenerInfo.Length, m_designCode.GetDoublerMinimumLength(m_supportMemberInfo.ConnectedDepth, m_oppositeConnectorInfo.BoltSpaH, m_oppositeConnectorInfo.BasicPlateInfo.Length), null);
		}

		private double GetDoublersWidth()
		{
			// For example, depth 300, ConnectedThickness 20 and SectionR 15 give 300 − 2 × 35 =
			// 230.
			return m_supportMemberInfo.ConnectedDepth - 2.0 * (m_supportMemberInfo.ConnectedThickness + m_supportMemberInfo.SectionR);
		}

		public TDoublerStiffenerDesignerBS(ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, TDesignCodeBS designCodeBS, DesignParametersBS designParameters, RSupportInfo supportMemberInfo, RStiffenerDoublerInfo doublerStiffenerInfo)
		{
			m_designParameters = designParameters;
			m_designCode = designCodeBS;
			m_supportMemberInfo = supportMemberInfo;
			m_doublerStiffenerInfo = doublerStiffenerInfo;
			m_designer = designer;
		}

		public void AssignOppositeData(RBeamToColumnConnectorInfo OppositeConnectorInfo)
		{
			// With no opposite connection the argument is ignored and the field keeps whatever
			// value it already had.
			if (m_designParameters.HasOppositeConnection)
			{
				m_oppositeConnectorInfo = OppositeConnectorInfo;
			}
		}

		public void ReportGeometryDoubler()
		{
			m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.Doublers);
			// The finally block closes the paragraph opened by ReportBegin even when a check
			// throws, so Begin and End stay paired.
			try
			{
				m_designer.ReportCheck(LanguageStrings.LanguageReport.Thickness, CheckDoublerThickness, DataType.Length);
				m_designer.ReportCheck(LanguageStrings.LanguageReport.WeldSize, CheckDoublerWeld, DataType.Length);
				m_designer.ReportCheck(LanguageStrings.LanguageReport.Width, CheckDoublerWidth, DataType.Length);
				m_designer.ReportCheck(LanguageStrings.LanguageReport.Length, CheckDoublerLength, DataType.Length);
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		public double ThicknessFactor
		{
			get
			{
				// Two or more doublers give 2.0; a Quantity of one, or zero, gives 1.5.
				if (m_doublerStiffenerInfo.Quantity > 1)
				{
					return 2.0;
				}
				return 1.5;
			}
		}
	}
}
