/*
 * Indexed COM collection of IAnchorPart entries; Count gives how many the int indexer can reach.
 */
using System;
using System.Runtime.InteropServices;

namespace SteelFrameConnectionElements.Reports
{
	[ComVisible(true), Guid("7E06953B-8260-4C08-A091-15190A43929A"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IAnchorPartList
	{
		[DispId(1)]
		int Count
		{
			get;
		}

		[DispId(2)]
		IAnchorPart this[int Index]
		{
			get;
		}
	}
}
