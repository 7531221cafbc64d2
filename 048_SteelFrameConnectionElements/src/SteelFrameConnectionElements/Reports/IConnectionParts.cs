/*
 * Extends IConnectionPartsBase from SteelConnectionElements.Reports with an Anchors list, so
 * connection part reports can carry anchor entries.
 */
using SteelConnectionElements.Reports;
using System;
using System.Runtime.InteropServices;

namespace SteelFrameConnectionElements.Reports
{
	[ComVisible(true), Guid("6EBB9911-9C10-4AE8-A064-59DECC61E12F"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IConnectionParts : IConnectionPartsBase
	{
		[DispId(1)]
		IAnchorPartList Anchors
		{
			get;
		}
	}
}
