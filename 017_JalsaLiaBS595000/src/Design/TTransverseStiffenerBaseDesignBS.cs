/*
 * Computes geometry checks and capacities of a transverse stiffener plate from its
 * RStiffenerBasicPlateInfo and the support's RSupportInfo, passing every formula to TDesignCodeBS.
 * Whether the stiffener counts as full depth (IsFullDepth) sets the effective Length, which in
 * turn sets the weld length used by both weld capacities. Axial capacities take the smaller of the
 * stiffener's and the support's design strengths, while bearing uses the stiffener's alone.
 * DoublerThicknessFactor is state set from outside that scales the web-thickness terms of Inertia.
 */
using MathExtensions;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Definitions.Connectors;
using ConnectionDesignFramework.Design;
using JalsaLia.BS5950_00.DesignCode;

namespace JalsaLia.BS5950_00.Design
{
	public class TTransverseStiffenerBaseDesignBS
	{
		private readonly TDesignCodeBS m_designCode;

		private RSupportInfo m_supportInfo;

		private readonly bool m_hasOppositeConnection;

		private RStiffenerBasicPlateInfo m_stiffenerInfo;

		/// <summary>
		/// Defaults to 0.0 until the setter is used, so before then Inertia's web-thickness terms
		/// are all zero.
		/// </summary>
		private double m_doublerThicknessFactor;

		/// <summary>
		/// Tolerant test: a value equal to MaxValue, or above it by less than MathEx.ZERO, still
		/// passes; CheckMin mirrors this for minimums.
		/// </summary>
		private bool CheckMax(double Value, double MaxValue)
		{
			return Value < MaxValue + MathEx.ZERO;
		}

		private bool CheckMin(double Value, double MinValue)
		{
			return Value > MinValue - MathEx.ZERO;
		}

		private bool IsFullDepth()
		{
			// Length is doubled with an opposite connection and compared with the clear depth
			// within MathEx.ZERO; clear depth 300 − 2 × 20 = 260 and length 130 is full depth only
			// with an opposite connection (260 vs 260).
			return (m_hasOppositeConnection ? 2.0 : 1.0) * m_stiffenerInfo.Length > m_supportInfo.ConnectedDepth - 2.0 * m_supportInfo.ConnectedThickness - MathEx.ZERO;
		}

		private double GetStiffenerWeldLength()
		{
			double cornerClipLength = m_stiffenerInfo.CornerClipLength;
			if (IsFullDepth())
			{
				cornerClipLength *= 2.0;
			}
			// Four runs along the effective Length less the clip: full depth 260 with clip 15
			// gives 4 × (260 − 30) = 920; a 100 partial-depth plate gives 4 × 85 = 340.
			return 4.0 * (Length - cornerClipLength);
		}

		private double GetStiffenerWeldToColumnWeb(double WeldLength)
		{
			// The weaker joined material governs, taking the smaller Fy and the smaller Fu
			// separately.
			double Fy = System.Math.Min(m_supportInfo.MaterialFy, m_stiffenerInfo.MaterialFy);
			double Fu = System.Math.Min(m_supportInfo.MaterialFu, m_stiffenerInfo.MaterialFu);
			return m_designCode.WeldFilletCapacity(Fy, Fu, m_stiffenerInfo.WeldFexx, m_stiffenerInfo.WeldSize, WeldLength);
		}

		private double? GetStiffenerAxialCapacity(bool ConsiderColumnWeb)
		{
			// The support's strength is read at the larger of ConnectedThickness and SectionTw,
			// then the lower of it and the stiffener's DesignStrength is used.
			double designStrength = System.Math.Min(DesignStrength, m_designCode.GetDesignStrength(m_supportInfo.MaterialFy, System.Math.Max(m_supportInfo.ConnectedThickness, m_supportInfo.SectionTw)));
			// Only the tension case hands SectionTw to the width step; compression passes 0.0.
			double valueToSubstract = (ConsiderColumnWeb ? m_supportInfo.SectionTw : 0.0);
			// Width after the corner clips for a count of 2.0; the adjusted value named
			// grossThickness becomes StiffenerTensionCapacity's first argument.
			double grossWidth = m_designCode.GetStiffenerNetWidth(m_stiffenerInfo.Width, m_stiffenerInfo.CornerClipLength, 2.0);
			double grossThickness = m_designCode.GetStiffnerNetWidthIncludingWebThickness(grossWidth, valueToSubstract);
			return m_designCode.StiffenerTensionCapacity(grossThickness, m_stiffenerInfo.Thickness, designStrength);
		}

		public TTransverseStiffenerBaseDesignBS(TDesignCodeBS DesignCodeBS, bool HasOppositeConnection, RSupportInfo SupportInfo, RStiffenerBasicPlateInfo StiffenerInfo)
		{
			m_designCode = DesignCodeBS;
			m_supportInfo = SupportInfo;
			m_stiffenerInfo = StiffenerInfo;
			m_hasOppositeConnection = HasOppositeConnection;
		}

		public SmallDimensionCheckConstrains CheckTransverseStiffenerWidth()
		{
			return new SmallDimensionCheckConstrains(m_stiffenerInfo.Width, null, m_designCode.GetStiffenerMaximumGrossWidth(m_stiffenerInfo.MaterialFy, m_stiffenerInfo.Thickness));
		}

		public int? WarningTransverseStiffenerLengthAdequate()
		{
			// No warning while the clear depth exceeds the plate length within tolerance; a 270
			// plate in a 260 clear depth returns code 6.
			if (m_supportInfo.ConnectedDepth - 2.0 * m_supportInfo.ConnectedThickness > m_stiffenerInfo.Length - MathEx.ZERO)
			{
				return null;
			}
			return 6;
		}

		public double DoublerThicknessFactor
		{
			get
			{
				return m_doublerThicknessFactor;
			}
			set
			{
				m_doublerThicknessFactor = value;
			}
		}

		public double GrossArea => m_designCode.GetStiffenerGrossArea(m_stiffenerInfo.Width, m_stiffenerInfo.Thickness, 2.0);

		public double Inertia
		{
			get
			{
				// With SectionTw 10, factor 1.5 and width 100: Is = 215, Bbf = 600, Tbf = 15, and
				// As is the plate thickness.
				double Is = 2.0 * m_stiffenerInfo.Width + m_supportInfo.SectionTw * m_doublerThicknessFactor;
				double As = m_stiffenerInfo.Thickness;
				double Bbf = 40.0 * m_supportInfo.SectionTw * m_doublerThicknessFactor;
				double Tbf = m_supportInfo.SectionTw * m_doublerThicknessFactor;
				return m_designCode.GetStiffenerInertiaForBuckling(As, Is, Bbf, Tbf);
			}
		}

		public double Length
		{
			get
			{
				// A full-depth stiffener is measured as the whole clear depth rather than its
				// stated plate length.
				if (IsFullDepth())
				{
					return m_supportInfo.ConnectedDepth - 2.0 * m_supportInfo.ConnectedThickness;
				}
				return m_stiffenerInfo.Length;
			}
		}

		public double StiffenerBearingCapacity
		{
			get
			{
				// Bearing uses only the stiffener's DesignStrength, unlike the axial capacities.
				double grossWidth = m_designCode.GetStiffenerNetWidth(m_stiffenerInfo.Width, m_stiffenerInfo.CornerClipLength, 2.0);
				return m_designCode.StiffenerBearingCapacity(grossWidth, m_stiffenerInfo.Thickness, DesignStrength);
			}
		}

		/// <summary>
		/// Compression and tension make the same call on the same weld length, so the two results
		/// are always equal.
		/// </summary>
		public double StiffenerWeldToColumnWebCompression => GetStiffenerWeldToColumnWeb(GetStiffenerWeldLength());

		public double StiffenerWeldToColumnWebTension => GetStiffenerWeldToColumnWeb(GetStiffenerWeldLength());

		public double DesignStrength => m_designCode.GetDesignStrength(m_stiffenerInfo.MaterialFy, m_stiffenerInfo.Thickness);

		public double? TensionCapacity => GetStiffenerAxialCapacity(ConsiderColumnWeb: true);

		public double? CompressionCapacity => GetStiffenerAxialCapacity(ConsiderColumnWeb: false);
	}
}
