/*
 * Declares shared enums for moment-frame type, section class, slip limit state, surface class and
 * weld arrangement, plus grade enums in a nested namespace.
 */
using System.Runtime.InteropServices;

namespace CSAConnectionDesign
{
	/// <summary>
	/// The fixed GUID keeps this enum's COM identity stable; changing it breaks COM clients bound
	/// to the old one.
	/// </summary>
	[ComVisible(true)]
	[Guid("DCE38207-7FB1-4440-832B-BA754ECBD265")]
	public enum MomentFrameType
	{
		None,
		D,
		MD,
		LD
	}
	public enum SectionClassification
	{
		Class1,
		Class2,
		Class3,
		Class4
	}
	public enum SlipResistanceLimitState
	{
		Serviceability,
		Ultimate
	}
	public enum SurfaceClass
	{
		ClassA,
		ClassB,
		ClassC
	}
	public enum WeldArrangeType
	{
		waCWeld,
		waComplete,
		waSidesOnly,
		waNone
	}
	namespace CSAS16_2014
	{

		public enum SteelGradePlates
		{
			ASNZS3678_450,
			ASNZS3678_400,
			ASNZS3678_350,
			ASNZS3678_WR350,
			ASNZS3678_300,
			ASNZS3678_250
		}
		public enum SteelGradeSections
		{
			AS1163_C450,
			AS1163_C350,
			AS1163_C250,
			ASNZS3679_1_400,
			ASNZS3679_1_350,
			ASNZS3679_1_300,
			ASNZS3679_1_250
		}
	}
}
