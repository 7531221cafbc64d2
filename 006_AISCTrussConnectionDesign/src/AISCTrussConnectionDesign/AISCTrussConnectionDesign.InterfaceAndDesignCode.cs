/*
 * Exposes the truss connection design to COM: a four-member design-code choice and a dual
 * interface whose single property returns a model joint factory.
 */
using System;
using System.Runtime.InteropServices;
using ConnectionDesignFramework.Framework;

using ConnectionDesignFramework;

namespace AISCTrussConnectionDesign
{
	[ComVisible(true)]
	[Guid("711F01CA-2A3E-42BB-A856-58B50887168F")]
	public enum AISCDesignCode
	{
		/// <summary>
		/// Values are implicitly 0 through 3, so reordering these members changes the numbers COM
		/// clients receive.
		/// </summary>
		AISC_10_ASD,
		AISC_10_LRFD,
		AISC_16_ASD,
		AISC_16_LRFD
	}
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("D6A11363-B2EB-4F74-BC9E-8C671EE98F17")]
	public interface IAISCTrussConnectionDesign
	{
		[DispId(1)]
		ConnectionDesignFramework.Model.IAISCTrussModelJointFactory ModelJointFactory { get; }

	}




}
