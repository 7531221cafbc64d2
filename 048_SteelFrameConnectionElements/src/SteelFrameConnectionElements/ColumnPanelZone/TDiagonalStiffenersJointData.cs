/*
 * Holds the settings of one diagonal stiffener in a column panel zone: plate thickness, width,
 * corner clip size, material and weld. The plain values each sit in their own field. The four weld
 * properties, Weld, WeldType, WeldSize and WeldD, read and write members of one RWeldData record,
 * so setting any of them changes that single shared record.
 */
using SteelFrameConnectionElements.Definitions.Elements;
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.ColumnPanelZone
{
	/// <summary>
	/// Structure with all the necesary data that defines a diagonal stiffeners connection.
	/// </summary>
	public class TDiagonalStiffenersJointData
	{

		private double FThickness;

		private double FWidth;

		private double FCornerClipLength;

		private double FCornerClipWidth;

		private Material FMaterial;
		/// <summary>
		/// Only store behind Weld, WeldType, WeldSize and WeldD; none of those properties has a
		/// field of its own.
		/// </summary>
		private RWeldData FWeldData;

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
				return FCornerClipWidth;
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
