/*
 * Read-only COM view of one anchor entry in a parts report: material, diameter, type, count, head
 * type, length and hook length, lock nut flag, connector and element locations, and name.
 * Late-bound clients call by DispIds 1 to 11, so reassigning one breaks them.
 */
using System;
using System.Runtime.InteropServices;

namespace SteelFrameConnectionElements.Reports
{
	[ComVisible(true), Guid("DE5CBB95-E57F-4CEB-B265-F9C5A7EC5CF7"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IAnchorPart
	{
		[DispId(1)]
		string Material
		{
			get;
		}

		[DispId(2)]
		double Diameter
		{
			get;
		}

		[DispId(3)]
		string AnchorType
		{
			get;
		}

		[DispId(4)]
		int AnchorCount
		{
			get;
		}

		[DispId(5)]
		string HeadType
		{
			get;
		}

		[DispId(6)]
		double Length
		{
			get;
		}

		[DispId(7)]
		double HookLength
		{
			get;
		}

		[DispId(8)]
		bool LockNut
		{
			get;
		}

		[DispId(9)]
		string ConnectorLocation
		{
			get;
		}

		[DispId(10)]
		string ElementLocation
		{
			get;
		}

		[DispId(11)]
		string AnchorName
		{
			get;
		}
	}
}
