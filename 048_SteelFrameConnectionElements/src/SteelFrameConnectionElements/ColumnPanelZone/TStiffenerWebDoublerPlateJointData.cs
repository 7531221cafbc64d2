/*
 * Holds the settings of column web doubler plates: whether they are used, how many there are,
 * where they sit, whether they are flush, their size, extension length, material and weld. All
 * properties are plain read/write accessors without validation. The four weld properties all
 * forward to members of one shared RWeldData record.
 */
using SteelFrameConnectionElements.Definitions.Elements;
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.ColumnPanelZone
{
	/// <summary>
	/// Structure with all the necesary data that defines a web doubler plate connection.
	/// </summary>
	public class TStiffenerWebDoublerPlateJointData
	{

		private bool FIsEnabled;

		/// <summary>
		/// Stored as given; the class neither limits it to a range nor ties it to Location or
		/// IsEnabled, so a count can be kept while IsEnabled is false.
		/// </summary>
		private int FNumberOfDoublers;

		private WebDoublerLocation FLocation;

		private bool FIsFlush;

		private double FThickness;

		private double FLength;

		private double FWidth;

		private Material FMaterial;

		private RWeldData FWeldData;

		/// <summary>
		/// Kept apart from Length and exposed only through ExtensionLength; no property here adds
		/// the two together.
		/// </summary>
		private double FExtensionLength;
		public bool IsEnabled
		{
			get
			{
				return FIsEnabled;
			}
			set
			{
				FIsEnabled = value;
			}
		}
		public int NumberOfDoublers
		{
			get
			{
				return FNumberOfDoublers;
			}
			set
			{
				FNumberOfDoublers = value;
			}
		}
		public WebDoublerLocation Location
		{
			get
			{
				return FLocation;
			}
			set
			{
				FLocation = value;
			}
		}
		public bool IsFlush
		{
			get
			{
				return FIsFlush;
			}
			set
			{
				FIsFlush = value;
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
		public double Length
		{
			get
			{
				return FLength;
			}
			set
			{
				FLength = value;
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
		public double ExtensionLength
		{
			get
			{
				return FExtensionLength;
			}
			set
			{
				FExtensionLength = value;
			}
		}
	}
}
