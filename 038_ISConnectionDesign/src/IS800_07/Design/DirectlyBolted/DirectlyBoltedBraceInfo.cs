/*
 * Two value structs gather the inputs of a directly bolted brace design: one for the attached
 * plate, with its hole type, slot direction, edge distances and row limit, and one for the brace
 * section. Each constructor copies Fy, Fu, E, Ry and Rt out of a Material into its own properties,
 * so later readers need no Material. The private setters leave the constructors as the only place
 * values are set.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace ISConnectionDesign.IS800_07.Design.DirectlyBolted
{
	public struct DirectlyBoltedAttachedPlateInfo
	{
		/// <summary>
		/// connectionType may be null and is stored as given, with no default substituted.
		/// </summary>
		public DirectlyBoltedAttachedPlateInfo(Material material, HoleTypes holeType, SlotDirection slotDirection,
			double longitudinalEdgeDistance,double transversalEdgeDistance, HollowSectionEndConnectionType? connectionType, int maxRows)
		{
			Fy = material.Fy;
			Fu = material.Fu;
			E = material.E;
			Ry = material.Ry;
			Rt = material.Rt;
			HoleType = holeType;
			SlotDirection = slotDirection;
			LongitudinalEdgeDistance = longitudinalEdgeDistance;
			TransversalEdgeDistance = transversalEdgeDistance;
			ConnectionType = connectionType;
			// MaxRows is stored without a range check, so zero or negative values pass through.
			MaxRows = maxRows;
		}
		public HoleTypes HoleType { get; private set; }
		public SlotDirection SlotDirection { get; private set; }
		public double LongitudinalEdgeDistance { get; private set; }
		public double TransversalEdgeDistance { get; private set; }
		public double Fy { get; private set; }
		public double E { get; private set; }
		public double Fu { get; private set; }
		public double Ry { get; private set; }
		public double Rt { get; private set; }
		public HollowSectionEndConnectionType? ConnectionType { get; private set; }
		public int MaxRows { get; private set; }
	}

	/// <summary>
	/// Holds the brace section's material strengths, geometry and shape;
	/// default(DirectlyBoltedBraceInfo) leaves every number at zero and Shape at the enum's zero
	/// value.
	/// </summary>
	public struct DirectlyBoltedBraceInfo
	{
		/// <summary>
		/// Length, SlopeAngle and Setback are stored unchanged, with no unit conversion or range
		/// check here.
		/// </summary>
		public DirectlyBoltedBraceInfo
			(Material material, double attachedDepth, double outOfPlaneWidth,double attachedThickness, double area, double ixx, double iyy,
			double length, double slopeAngle, double setback, SectionShapes shape)
		{
			Fy = material.Fy;
			Fu = material.Fu;
			E = material.E;
			Ry = material.Ry;
			Rt = material.Rt;
			AttachedDepth = attachedDepth;
			OutOfPlaneWidth = outOfPlaneWidth;
			AttachedThickness = attachedThickness;
			Area = area;
			Ixx = ixx;
			Iyy = iyy;
			Length = length ;
			SlopeAngle = slopeAngle;
			Setback = setback;
			Shape = shape;
		}

		public double Fy { get; private set; }
		public double Fu { get; private set; }
		public double E { get; private set; }
		public double Ry { get; private set; }
		public double Rt { get; private set; }
		public double AttachedDepth { get; private set; }
		public double OutOfPlaneWidth { get; private set; }
		public double AttachedThickness { get; private set; }
		public double Area { get; private set; }
		public double Ixx { get; private set; }
		public double Iyy { get; private set; }
		public double Length { get; private set; }
		public double SlopeAngle { get; private set; }
		public double Setback { get; private set; }
		public SectionShapes Shape { get; private set; }
	}
}
