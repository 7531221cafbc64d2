/*
 * Holds the settings of one Morris stiffener in a column panel zone: where its horizontal portion
 * sits, that portion's length, plate thickness and width, material and weld. Most properties are
 * direct field accessors. The weld properties share one RWeldData record. The corner clip is not
 * stored at all but is worked out on each read.
 */
using SteelFrameConnectionElements.Definitions.Elements;
using ConnectionDesignFramework.Database;
using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.ColumnPanelZone
{
	/// <summary>
	/// Structure with all the necesary data that defines a morris stiffener connection.
	/// </summary>
	public class TMorrisStiffenerJointData
	{

		private StiffenerLocation FHorizontalPortionLocation;
		private double FHorizontalLength;
		private double FThickness;
		private double FWidth;

		private Material FMaterial;
		private RWeldData FWeldData;

		public StiffenerLocation HorizontalPortionLocation
		{
			get
			{
				return FHorizontalPortionLocation;
			}
			set
			{
				FHorizontalPortionLocation = value;
			}
		}
		public double HorizontalLength
		{
			get
			{
				return FHorizontalLength;
			}
			set
			{
				FHorizontalLength = value;
			}
		}
		public double Thickness
		{
			get
			{
				return FThickness;
			}
			set
			{
				FThickness = value;
			}
		}
		public double Width
		{
			get
			{
				return FWidth;
			}
			set
			{
				FWidth = value;
			}
		}
		public Material Material
		{
			get
			{
				return FMaterial;
			}
			set
			{
				FMaterial = value;
			}
		}
		/// <summary>
		/// Always 0.5 times GlobalUnitSystem.Length.In and read-only, with no backing field, so
		/// there is no per-joint corner clip to set here.
		/// </summary>
		public double CornerClip
		{
			get
			{
				return 0.5 * GlobalUnitSystem.Length.In;
			}
		}
		public Weld Weld
		{
			get
			{
				return FWeldData.Weld;
			}
			set
			{
				FWeldData.Weld = value;
			}
		}
		public WeldTypeDraw WeldType
		{
			get
			{
				return FWeldData.WeldType;
			}
			set
			{
				FWeldData.WeldType = value;
			}
		}
		public double WeldSize
		{
			get
			{
				return FWeldData.WeldSize;
			}
			set
			{
				FWeldData.WeldSize = value;
			}
		}
		public int WeldD
		{
			get
			{
				return FWeldData.WeldD;
			}
			set
			{
				FWeldData.WeldD = value;
			}
		}
	}
}
