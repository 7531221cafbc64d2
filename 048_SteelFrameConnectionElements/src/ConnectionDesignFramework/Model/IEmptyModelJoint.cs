using System.Runtime.InteropServices;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements.LanguageStrings;

namespace ConnectionDesignFramework.Model
{
	/// <summary>
	/// A joint with no members connected (JointType.Empty); any two empty joints are equal.
	/// </summary>
	[ComVisible(true), ModelJoint("REPORT_GON_00000001", LanguageReport.EmptyAcronym, typeof(SteelFrameStrings))]
	public interface IEmptyModelJoint : ISteelFrameModelJoint, IModelJoint
	{
	}
}
