using ENConnectionDesign.EN1993_05.DesignCode;
using SteelFrameConnectionElements;
using MathExtensions;
using SteelConnectionElements;
using SteelFrameConnectionElements.Design;
using ConnectionDesignFramework;
using ENConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Design;
using ENConnectionDesign.Loads;

namespace ENConnectionDesign.EN1993_05.Design.DirectlyWeldedBrace
{
	/// <summary>
	/// Immutable structure holding brace data.
	/// </summary>
	internal struct WeldedBraceOptimizableDesignInfo
	{
		/// <summary>
		/// Heel and toe weld lengths are kept apart from the fixed brace data, so an optimizer can
		/// vary them.
		/// </summary>
		readonly double m_heelWeldLength;
		readonly double m_toeWeldLength;

		/// <summary>
		/// Lengths are stored as given without range checks.
		/// </summary>
		public WeldedBraceOptimizableDesignInfo(double heelWeldLength, double toeWeldLength)
		{
			m_heelWeldLength = heelWeldLength;
			m_toeWeldLength = toeWeldLength;
		}

		/// <summary>
		/// Plate total weld length at heel side.
		/// </summary>
		public double HeelWeldLength
		{
			get
			{
				return m_heelWeldLength;
			}
		}

		/// <summary>
		/// Plate total weld length at toe side.
		/// </summary>
		public double ToeWeldLength
		{
			get
			{
				return m_toeWeldLength;
			}
		}
	}
}
