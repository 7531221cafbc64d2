/*
 * Holds the settings of transverse stiffener plates in a column panel zone. These cover their
 * location, the enabled, full-depth, sloped and cap-plate flags, plate sizes, corner clips,
 * placement distances, slope angle, material and weld. Every property is a plain read/write
 * accessor with no validation and no cross-checks between flags. For example, SlopeAngle keeps its
 * value whether IsSloped is true or false, so consumers decide which values apply. The four weld
 * properties read and write members of a single RWeldData record.
 */
using SteelFrameConnectionElements.Definitions.Elements;
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.ColumnPanelZone
{
	/// <summary>
	/// Structure with all the necesary data that defines a stiffener continuity plate connection.
	/// </summary>
	public class TStiffenerContinuityPlatesJointData
	{

		private TransverseStiffenerLocation FStiffenersLocation;
		/// <summary>
		/// Stored independently of the other flags; nothing in this class clears or ignores other
		/// values when it is false.
		/// </summary>
		private bool FIsEnabled;
		private bool FIsFullDepth;
		private bool FIsSloped;
		private bool FIsCapPlate;

		private double FThickness;
		private double FLength;
		private double FWidth;
		private double FCornerClipLength;
		private double FCornerClipWidth;
		/// <summary>
		/// The three distances and the slope angle are stored exactly as set, with no range or sign
		/// checks. They are never recomputed when the flags change.
		/// </summary>
		private double FLeverArmDistance;
		private double FTransverseSeparation;
		private double FLongitudinalOffset;
		private double FSlopeAngle;

		private Material FMaterial;

		/// <summary>
		/// Shared store behind Weld, WeldType, WeldSize and WeldD; setting one of them leaves the
		/// other members of the record as they were.
		/// </summary>
		private RWeldData FWeldData;

		public TransverseStiffenerLocation StiffenersLocation
		{
			get
			{
				return FStiffenersLocation;
			}
			set
			{
				FStiffenersLocation = value;
			}
		}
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
		public bool IsSloped
		{
			get
			{
				return FIsSloped;
			}
			set
			{
				FIsSloped = value;
			}
		}
		public bool IsCapPlate
		{
			get
			{
				return FIsCapPlate;
			}
			set
			{
				FIsCapPlate = value;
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
				return FCornerClipWidth;
			}
			set
			{
				FCornerClipWidth = value;
			}
		}
		public double LeverArmDistance
		{
			get
			{
				return FLeverArmDistance;
			}
			set
			{
				FLeverArmDistance = value;
			}
		}
		public double TransverseSeparation
		{
			get
			{
				return FTransverseSeparation;
			}
			set
			{
				FTransverseSeparation = value;
			}
		}
		public double LongitudinalOffset
		{
			get
			{
				return FLongitudinalOffset;
			}
			set
			{
				FLongitudinalOffset = value;
			}
		}
		public double SlopeAngle
		{
			get
			{
				return FSlopeAngle;
			}
			set
			{
				FSlopeAngle = value;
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
