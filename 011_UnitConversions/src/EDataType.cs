/*
 * Identifies the kind of quantity a value represents and is exposed to COM under a fixed GUID;
 * members take integer values from None = 0 upward in declaration order.
 */
using System;
using System.Runtime.InteropServices;


namespace UnitConversions
{
    /// <summary>
	/// Enumeration of Data types
	/// </summary>
	[Guid("F5EDE5C0-D8CF-41D6-B074-0837E04D2E6B")]
	[ComVisible(true)]
	public enum EDataType
	{
		None = 0,
		LargeLength,
		SmallLength,
		SmallArea,
		MaterialStrength,
		UnitaryWeigth,
		TraslationStiffener,
		RotationStiffener,
		PointLoad,
		DistributedLoad,
		SurfaceLoad,
		Stress,
		SoilPressure,
		Moment,
		Deflection,
        /// <summary>
        /// These members come after Deflection, so inserting a member earlier would shift every
        /// later integer value.
        /// </summary>
        LargeLength2,
        LargeLength3,
        SmallLength2,
        SmallLength3,
        SmallLength4,
        SmallLength6,
        Moment_LargeLength,
        PointLoad_LargeLength,
        PointLoad_SmallLength,
        SmallArea_LargeLength
	}
}
