/*
 * Read-only value structs that carry beam section, bolt and fillet weld inputs into flange plate
 * beam splice design calculations. BeamInfo copies the section's dimension and property records at
 * construction. Its Top and Bottom getters swap the two flanges when the beam is inverted, while
 * the minimum and thinnest-flange getters work in the section's own orientation. BoltInfo stores
 * spacings and pretension, and reads diameter, grade and area from its bolt. FilletWeldsInfo
 * derives a total weld length from the arrangement type. Values are fixed at construction, except
 * SyyBot, whose setter is internal.
 */
using System;

using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Design.FlangePlateBeamSplice
{
	/// <summary>
	/// Top and bottom fields are kept in the section's own orientation; the orientation-aware
	/// getters below map them onto the physical top and bottom of the placed beam.
	/// </summary>
	public struct BeamInfo
	{
		/// <summary>
		/// When true, the TopFlange/BottomFlange and KTop/KBottom getters return the section's
		/// opposite-side values.
		/// </summary>
		private readonly bool m_invertedOrientation;

		private readonly double m_setback;

		private readonly Material m_material;

		/* Section Dimensions Info */

		private readonly double m_d;

		private readonly double m_tw;

		private readonly double m_bfTop;

		private readonly double m_bfBot;

		private readonly double m_tfTop;

		private readonly double m_tfBot;

		private readonly double m_kTop;

		private readonly double m_kBot;

		private readonly double m_k1;

		private readonly double m_T;

		/* Section Properties Info */

		private readonly double m_area;

		private readonly double m_ixx;

		private readonly double m_sxxTop;

		private readonly double m_zxx;

		/// <summary>
		/// The private fields and the auto-properties are both filled from the same records, so
		/// m_sxxTop and SxxTop hold the same value; a struct constructor must assign every field
		/// and auto-property before it returns.
		/// </summary>
		public BeamInfo(Material material, SectionDimensionsInfo dimensions, SectionPropertiesInfo properties, bool invertedOrientation, double setback)
		{
			m_invertedOrientation = invertedOrientation;
			m_setback = setback;
			m_material = material;

			m_d = dimensions.D;
			m_tw = dimensions.tw;
			m_bfTop = dimensions.bfTop;
			m_bfBot = dimensions.bfBot;
			m_tfTop = dimensions.tfTop;
			m_tfBot = dimensions.tfBot;
			m_kTop = dimensions.KTop;
			m_kBot = dimensions.KBot;
			m_k1 = dimensions.K1;
			m_T = dimensions.T;

			m_area = properties.Area;
			m_ixx = properties.Ixx;
			m_sxxTop = properties.SxxTop;
			m_zxx = properties.Zxx;

			Shape = properties.Shape;
			SxxTop = properties.SxxTop;
			SxxBot = properties.SxxBot;
			SyyTop = properties.SyyTop;
			SyyBot = properties.SyyBot;
			Zxx = properties.Zxx;
			Zyy = properties.Zyy;
		}

		/// <summary>
		/// Takes the smaller of the two flange thicknesses, so the inverted flag does not affect
		/// it.
		/// </summary>
		public double MinFlangeThickness
		{
			get
			{
				return Math.Min(m_tfTop, m_tfBot);
			}
		}

		/// <summary>
		/// Compares the thicknesses in the section's own orientation. The bottom width is returned
		/// only when the top flange is thicker by more than DesignTolerances.Length, so equal or
		/// nearly equal flanges give the top width. Example: tfTop 16, tfBot 12, bfTop 180, bfBot
		/// 200 gives 200 when the tolerance is below 4.
		/// </summary>
		public double WidthOfThinnestFlange
		{
			get
			{
				if(m_tfTop - m_tfBot > DesignTolerances.Length)
				{
					return m_bfBot;
				}

				return m_bfTop;
			}
		}

		public double WebThickness
		{
			get
			{
				return m_tw;
			}
		}

		public double MinFlangeWidth
		{
			get
			{
				return Math.Min(m_bfTop, m_bfBot);
			}
		}

		public double Depth
		{
			get
			{
				return m_d;
			}
		}

		public double Setback
		{
			get
			{
				return m_setback;
			}
		}

		/// <summary>
		/// For an inverted beam the physical top flange is the section's bottom flange, so the
		/// fields are swapped; the K and flange-width getters below follow the same rule.
		/// </summary>
		public double TopFlangeThickness
		{
			get
			{
				if(m_invertedOrientation)
				{
					return m_tfBot;
				}

				return m_tfTop;
			}
		}

		public double BottomFlangeThickness
		{
			get
			{
				if (m_invertedOrientation)
				{
					return m_tfTop;
				}

				return m_tfBot;
			}
		}

		public double KTop
		{
			get
			{
				if(m_invertedOrientation)
				{
					return m_kBot;
				}

				return m_kTop;
			}
		}

		public double KBottom
		{
			get
			{
				if(m_invertedOrientation)
				{
					return m_kTop;
				}

				return m_kBot;
			}
		}

		public double K1
		{
			get
			{
				return m_k1;
			}
		}

		public double T
		{
			get
			{
				return m_T;
			}
		}

		public double TopFlangeWidth
		{
			get
			{
				if(m_invertedOrientation)
				{
					return m_bfBot;
				}

				return m_bfTop;
			}
		}

		public double BottomFlangeWidth
		{
			get
			{
				if (m_invertedOrientation)
				{
					return m_bfTop;
				}

				return m_bfBot;
			}
		}

		public double MaterialFy
		{
			get
			{
				return m_material.Fy;
			}
		}

		public bool IsBuiltUp
		{
			get
			{
				// K minus flange thickness is clamped at zero, so a K smaller than the flange
				// thickness counts as no extra depth. The section is reported as built up only
				// when neither flange's K reaches the length tolerance beyond its flange
				// thickness.
				var ktTemp = Math.Max(m_kTop - m_tfTop, 0.0);
				var kbTemp = Math.Max(m_kBot - m_tfBot, 0.0);
				return (ktTemp < DesignTolerances.Length) && (kbTemp < DesignTolerances.Length);
			}
		}

		public double Sx
		{
			get
			{
				return m_zxx;
			}
		}

		public double Zx
		{
			get
			{
				return m_sxxTop;
			}
		}

		public double Ixx
		{
			get
			{
				return m_ixx;
			}
		}

		public double Area
		{
			get
			{
				return m_area;
			}
		}

		/// <summary>
		/// Assigned only in the constructor; SyyBot alone has an internal setter, so other code in
		/// the assembly can change it after construction.
		/// </summary>
		public SectionShapes Shape { get; private set; }

		public double SxxTop { get; private set; }

		public double SxxBot { get; private set; }

		public double SyyTop { get; private set; }

		public double SyyBot { get; internal set; }

		public double Zxx { get; private set; }

		public double Zyy { get; private set; }
	}

	public struct BoltInfo
	{
		private readonly Bolt m_bolt;

		private readonly double m_transversalSpacing;

		private readonly double m_longitudinalSpacing;

		private readonly double m_groupTransversalSpacing;

		private readonly double m_groupLongitudinalSpacing;

		private readonly double m_pitch;

		private readonly double m_minimumPretension;

		/// <summary>
		/// Longitudinal spacings come before transversal ones in the parameter list, the reverse of
		/// the field order, so positional callers must follow the parameter order.
		/// </summary>
		public BoltInfo(Bolt bolt, double pitch,
			double longitudinalBoltSpacing, double transversalBoltSpacing,
			double groupLongitudinalBoltSpacing, double groupTransversalBoltSpacing, double minimumPretension)
		{
			m_bolt = bolt;

			m_transversalSpacing = transversalBoltSpacing;
			m_longitudinalSpacing = longitudinalBoltSpacing;
			m_groupTransversalSpacing = groupTransversalBoltSpacing;
			m_groupLongitudinalSpacing = groupLongitudinalBoltSpacing;
			m_pitch = pitch;
			m_minimumPretension = minimumPretension;
		}

		/// <summary>
		/// Diameter, grade and area are not copied; they are read from the stored bolt on each
		/// access.
		/// </summary>
		public double Diameter
		{
			get
			{
				return m_bolt.Diameter;
			}
		}

		public double Pitch
		{
			get
			{
				return m_pitch;
			}
		}

		public double TransversalSpacing
		{
			get
			{
				return m_transversalSpacing;
			}
		}

		public double LongitudinalSpacing
		{
			get
			{
				return m_longitudinalSpacing;
			}
		}

		public double GroupLongitudinalSpacing
		{
			get
			{
				return m_groupLongitudinalSpacing;
			}
		}

		public double GroupTransversalSpacing
		{
			get
			{
				return m_groupTransversalSpacing;
			}
		}

		public BoltGrade Grade
		{
			get
			{
				return m_bolt.Grade;
			}
		}

		public double Area
		{
			get
			{
				return m_bolt.Area;
			}
		}

		public double MinimumPretension
		{
			get
			{
				return m_minimumPretension;
			}
		}

	}

	public struct FilletWeldsInfo
	{
		private readonly Weld m_weld;

		private readonly FilletArrangeType m_arrangement;

		private readonly double m_lengthOnPlate;

		private readonly double m_plateWidth;

		/// <summary>
		/// The weld passed in supplies Fexx, which Strength returns.
		/// </summary>
		public FilletWeldsInfo(Weld topPlateWeld, FilletArrangeType arrangement, double lengthOnPlate, double plateWidth)
		{
			m_weld = topPlateWeld;
			m_arrangement = arrangement;
			m_lengthOnPlate = lengthOnPlate;
			m_plateWidth = plateWidth;
		}

		public double Strength
		{
			get
			{
				return m_weld.Fexx;
			}
		}

		/// <summary>
		/// A Full arrangement counts two runs along the plate length plus one across its width; any
		/// other arrangement counts only the two length runs. Example: lengthOnPlate 200 and
		/// plateWidth 150 give 550 when Full and 400 otherwise.
		/// </summary>
		public double TotalWeldLength
		{
			get
			{
				if(m_arrangement == FilletArrangeType.Full)
				{
					return (2.0 * m_lengthOnPlate) + m_plateWidth;
				}

				return (2.0 * m_lengthOnPlate);
			}
		}
	}
}
