/*
 * Holds the settings of rib tension stiffeners in a column panel zone: five on/off rib positions,
 * a full-depth flag, plate sizes, corner clips, material and weld. The five position flags are the
 * only source for HasRibStiffeners, RibsLocations and RibsNumber. Those three are computed on each
 * read rather than stored, so setting any RibsLocationN property changes them at once. Weld
 * details live in one RWeldData record, which can be read or set member by member or replaced
 * whole through WeldData.
 */
using SteelFrameConnectionElements.Definitions.Elements;
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.ColumnPanelZone
{
	/// <summary>
	/// Structure with all the necesary data that defines a rib tension stiffener connection.
	/// </summary>
	public class TRibTensionStiffenerJointData
	{
		/// <summary>
		/// Fixed count returned by TotalRibsNumber whatever the flags hold; it matches the five
		/// FRibsLocation fields below.
		/// </summary>
		private const int TOTAL_RIBS_NUMBER = 5; //The rib connection has 5 possible locations

		private bool FRibsLocation1;
		private bool FRibsLocation2;
		private bool FRibsLocation3;
		private bool FRibsLocation4;
		private bool FRibsLocation5;
		private bool FIsFullDepth;

		private double FThickness;
		private double FLength;
		private double FWidth;
		private double FCornerClipLength;
		private double FCornerClipWidth;

		private Material FMaterial;
		private RWeldData FWeldData;

		private bool RibStiffenersExists()
		{
			// True when at least one of the five positions is on; with all five off it gives
			// false.
			return FRibsLocation1 || FRibsLocation2 || FRibsLocation3 || FRibsLocation4 || FRibsLocation5;
		}
		private double GetCornerClipWidth()
		{
			return FCornerClipWidth;
		}
		private bool[] GetRibsLocations()
		{
			// Builds a new array on each call, with index 0 to 4 holding positions 1 to 5; writing
			// into the returned array does not change the flags.
			return new bool[] {FRibsLocation1, FRibsLocation2, FRibsLocation3, FRibsLocation4, FRibsLocation5};
		}
		private int GetRibsNumber()
		{
			// Counts the positions that are on; for example, positions 1, 3 and 5 on gives 3. The
			// result always lies between 0 and TOTAL_RIBS_NUMBER.
			int returnVal = 0;

			if (FRibsLocation1)
				returnVal++;
			if (FRibsLocation2)
				returnVal++;
			if (FRibsLocation3)
				returnVal++;
			if (FRibsLocation4)
				returnVal++;
			if (FRibsLocation5)
				returnVal++;

			return returnVal;
		}
		private int GetTotalRibsNumber()
		{
			return TOTAL_RIBS_NUMBER;
		}

		public bool HasRibStiffeners
		{
			get
			{
				return RibStiffenersExists();
			}
		}
		public bool[] RibsLocations
		{
			get
			{
				return GetRibsLocations();
			}
		}
		public bool RibsLocation1
		{
			get
			{
				return FRibsLocation1;
			}
			set
			{
				FRibsLocation1 = value;
			}
		}
		public bool RibsLocation2
		{
			get
			{
				return FRibsLocation2;
			}
			set
			{
				FRibsLocation2 = value;
			}
		}
		public bool RibsLocation3
		{
			get
			{
				return FRibsLocation3;
			}
			set
			{
				FRibsLocation3 = value;
			}
		}
		public bool RibsLocation4
		{
			get
			{
				return FRibsLocation4;
			}
			set
			{
				FRibsLocation4 = value;
			}
		}
		public bool RibsLocation5
		{
			get
			{
				return FRibsLocation5;
			}
			set
			{
				FRibsLocation5 = value;
			}
		}
		public bool IsFullDepth
		{
			get
			{
				return FIsFullDepth;
			}
			set
			{
				FIsFullDepth = value;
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
		public double CornerClipLength
		{
			get
			{
				return FCornerClipLength;
			}
			set
			{
				FCornerClipLength = value;
			}
		}
		public double CornerClipWidth
		{
			get
			{
				return GetCornerClipWidth();
			}
			set
			{
				FCornerClipWidth = value;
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
		public int RibsNumber
		{
			get
			{
				return GetRibsNumber();
			}
		}
		public int TotalRibsNumber
		{
			get
			{
				return GetTotalRibsNumber();
			}
		}
		public RWeldData WeldData
		{
			get
			{
				return FWeldData;
			}
			// Replaces the whole weld record, so Weld, WeldType and WeldSize then read from the
			// new value.
			set
			{
				FWeldData = value;
			}
		}
	}
}
