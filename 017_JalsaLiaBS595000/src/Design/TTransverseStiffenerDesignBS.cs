/*
 * Writes the report for a column's transverse stiffeners by wrapping one
 * TTransverseStiffenerBaseDesignBS, built in the constructor, and pairing its capacities with top
 * or bottom demands from SupportBeamDesignLoadsMomentConnectionsBS. Location (Top, Bottom or Both)
 * decides which paragraphs are written, and the weld type decides whether weld checks appear in
 * them. Top and bottom share the one base object, so their capacities are identical and only the
 * demand differs. Each report section sits between ReportBegin and ReportEnd in try/finally. The
 * remaining properties pass base results through, and Inertia uses zero web terms until
 * DoublerThicknessFactor is set.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Optimization;
using JalsaLia.BS5950_00.DesignCode;
using JalsaLia.BS5950_00.Loads;
using SteelFrameConnectionElements;

namespace JalsaLia.BS5950_00.Design
{
	public class TTransverseStiffenerDesignBS
	{
		private readonly SupportBeamDesignLoadsMomentConnectionsBS m_loads;

		private RStiffenerTransverseInfo m_transverseStiffenerInfo;

		/// <summary>
		/// The single base calculator serves both top and bottom stiffeners.
		/// </summary>
		private readonly TTransverseStiffenerBaseDesignBS m_transverseStiffener;

		private readonly ConnectionDesigner m_designer;

		protected RCapacity ReportTopStiffenerWeldToColumnWebForTension()
		{
			// Each Report* method hands ReportCapacity the capacity getter, the matching demand
			// getter, a numeric check identifier and GetLocation().
			return m_designer.ReportCapacity(GetTopStiffenerWeldToColumnWebTension, GetTopTension, 122, GetLocation());
		}

		protected RCapacity ReportTopStiffenerWeldToColumnWebForCompression()
		{
			return m_designer.ReportCapacity(GetTopStiffenerWeldToColumnWebCompression, GetTopCompression, 121, GetLocation());
		}

		protected RCapacity ReportTopStiffenerBearingCapacity()
		{
			// Bearing is checked against compression demand only, never tension.
			return m_designer.ReportCapacity(GetTopStiffenerBearingCapacity, GetTopCompression, 47, GetLocation());
		}

		protected RCapacity ReportBottomStiffenerWeldToColumnWebForTension()
		{
			return m_designer.ReportCapacity(GetBottomStiffenerWeldToColumnWebTension, GetBottomTension, 120, GetLocation());
		}

		protected RCapacity ReportBottomStiffenerWeldToColumnWebForCompression()
		{
			return m_designer.ReportCapacity(GetBottomStiffenerWeldToColumnWebCompression, GetBottomCompression, 119, GetLocation());
		}

		protected RCapacity ReportBottomStiffenerBearingCapacity()
		{
			return m_designer.ReportCapacity(GetBottomStiffenerBearingCapacity, GetBottomCompression, 45, GetLocation());
		}

		public void CollectWarnings()
		{
		}

		private bool GetIsTopTransverseStiffenersExist()
		{
			// Both counts as top here and as bottom below, so a Both stiffener appears in two
			// paragraphs.
			return m_transverseStiffenerInfo.Location == TransverseStiffenerLocation.Top || m_transverseStiffenerInfo.Location == TransverseStiffenerLocation.Both;
		}

		private bool GetIsBottomTransverseStiffenersExist()
		{
			return m_transverseStiffenerInfo.Location == TransverseStiffenerLocation.Bottom || m_transverseStiffenerInfo.Location == TransverseStiffenerLocation.Both;
		}

		private bool GetIsTopStiffenerInCompression()
		{
			// Sign is ignored: any demand whose magnitude exceeds MathEx.ZERO counts as
			// compression.
			return System.Math.Abs(m_loads.PufTopCompression()) > MathEx.ZERO;
		}

		private bool GetIsBottomStiffenerInCompression()
		{
			return System.Math.Abs(m_loads.PufBottomCompression()) > MathEx.ZERO;
		}

		private string GetStiffenerTitle()
		{
			return LanguageStrings.LanguageReport.TransverseStiffeners;
		}

		protected int GetLocation()
		{
			// Every capacity reported by this class uses location 0.
			return 0;
		}

		protected double GetTopTension()
		{
			return m_loads.PufTopTension();
		}

		protected double GetTopCompression()
		{
			return m_loads.PufTopCompression();
		}

		protected double GetBottomTension()
		{
			return m_loads.PufBottomTension();
		}

		protected double GetBottomCompression()
		{
			return m_loads.PufBottomCompression();
		}

		protected double? GetTopStiffenerBearingCapacity()
		{
			// Top and bottom getters read the same base properties, so they return the same
			// values.
			return m_transverseStiffener.StiffenerBearingCapacity;
		}

		protected double? GetTopStiffenerWeldToColumnWebTension()
		{
			return m_transverseStiffener.StiffenerWeldToColumnWebTension;
		}

		protected double? GetTopStiffenerWeldToColumnWebCompression()
		{
			return m_transverseStiffener.StiffenerWeldToColumnWebCompression;
		}

		protected double? GetBottomStiffenerBearingCapacity()
		{
			return m_transverseStiffener.StiffenerBearingCapacity;
		}

		protected double? GetBottomStiffenerWeldToColumnWebTension()
		{
			return m_transverseStiffener.StiffenerWeldToColumnWebTension;
		}

		protected double? GetBottomStiffenerWeldToColumnWebCompression()
		{
			return m_transverseStiffener.StiffenerWeldToColumnWebCompression;
		}

		public TTransverseStiffenerDesignBS(SupportBeamDesignLoadsMomentConnectionsBS loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, TDesignCodeBS designCodeBS, DesignParametersBS designParameters, RSupportInfo supportInfo, RStiffenerTransverseInfo transverseStiffenerInfo)
		{
			m_loads = loads;
			m_transverseStiffenerInfo = transverseStiffenerInfo;
			// Only BasicPlateInfo and the opposite-connection flag reach the base calculator,
			// whose DoublerThicknessFactor starts at 0.0.
			m_transverseStiffener = new TTransverseStiffenerBaseDesignBS(designCodeBS, designParameters.HasOppositeConnection, supportInfo, transverseStiffenerInfo.BasicPlateInfo);
			m_designer = designer;
		}

		public void ReportGeometry()
		{
			m_designer.ReportBegin(EParagraphType.GeometryCheck, GetStiffenerTitle());
			try
			{
				// Width is the only geometry check here, and its bound is a maximum from the
				// stiffener's Fy and thickness, not a minimum.
				m_designer.ReportCheck(LanguageStrings.LanguageReport.Width, m_transverseStiffener.CheckTransverseStiffenerWidth, DataType.Length);
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		public void ReportTensionZoneCapacities()
		{
			// Tension-zone checks exist only for fillet welds; with any other weld type nothing is
			// written for that stiffener.
			if (GetIsTopTransverseStiffenersExist() && m_transverseStiffenerInfo.BasicPlateInfo.WeldType == WeldTypeDraw.Fillet)
			{
				m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.TransverseStiffenersTop);
				try
				{
					ReportTopStiffenerWeldToColumnWebForTension();
				}
				finally
				{
					m_designer.ReportEnd();
				}
			}
			if (GetIsBottomTransverseStiffenersExist() && m_transverseStiffenerInfo.BasicPlateInfo.WeldType == WeldTypeDraw.Fillet)
			{
				m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.TransverseStiffenersBottom);
				try
				{
					ReportBottomStiffenerWeldToColumnWebForTension();
				}
				finally
				{
					m_designer.ReportEnd();
				}
			}
		}

		public void ReportCompressionZoneCapacities()
		{
			if (GetIsTopTransverseStiffenersExist())
			{
				m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.TransverseStiffenersTop);
				try
				{
					// In compression the weld check needs a fillet weld, but bearing is reported
					// for every weld type.
					if (m_transverseStiffenerInfo.BasicPlateInfo.WeldType == WeldTypeDraw.Fillet)
					{
						ReportTopStiffenerWeldToColumnWebForCompression();
					}
					ReportTopStiffenerBearingCapacity();
				}
				finally
				{
					m_designer.ReportEnd();
				}
			}
			// Returns early so no bottom paragraph is opened when there are no bottom stiffeners.
			if (!GetIsBottomTransverseStiffenersExist())
			{
				return;
			}
			m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.TransverseStiffenersBottom);
			try
			{
				if (m_transverseStiffenerInfo.BasicPlateInfo.WeldType == WeldTypeDraw.Fillet)
				{
					ReportBottomStiffenerWeldToColumnWebForCompression();
				}
				ReportBottomStiffenerBearingCapacity();
			}
			finally
			{
				m_designer.ReportEnd();
			}
		}

		public void CollectStiffenerWarnings(object owner)
		{
			// The base gives null when the length is adequate and 6 otherwise; either is passed to
			// AddWarning as a geometry warning.
			m_designer.AddWarning(owner, m_transverseStiffener.WarningTransverseStiffenerLengthAdequate(), WarningTypes.Geometry);
		}

		public TransverseStiffenerLocation Location => m_transverseStiffenerInfo.Location;

		/// <summary>
		/// Raw plate length, whereas CompressionStiffenerLength gives the clear depth for a
		/// full-depth stiffener.
		/// </summary>
		public double Length => m_transverseStiffenerInfo.BasicPlateInfo.Length;

		public double Thickness => m_transverseStiffenerInfo.BasicPlateInfo.Thickness;

		public double WeldLeg => m_transverseStiffenerInfo.BasicPlateInfo.WeldSize;

		public double CompressionStiffenerLength => m_transverseStiffener.Length;

		public double GrossArea => m_transverseStiffener.GrossArea;

		public double Inertia => m_transverseStiffener.Inertia;

		public double StiffenerDesignStrength => m_transverseStiffener.DesignStrength;

		/// <summary>
		/// Tension passes SectionTw into the width step and compression does not, so the two
		/// capacities can differ.
		/// </summary>
		public double? StiffenerTensionCapacity => m_transverseStiffener.TensionCapacity;

		public double? StiffenerCompressionCapacity => m_transverseStiffener.CompressionCapacity;

		/// <summary>
		/// Forwarded to the base object, where it multiplies SectionTw in each web term of Inertia.
		/// </summary>
		public double DoublerThicknessFactor
		{
			get
			{
				return m_transverseStiffener.DoublerThicknessFactor;
			}
			set
			{
				m_transverseStiffener.DoublerThicknessFactor = value;
			}
		}
	}
}
