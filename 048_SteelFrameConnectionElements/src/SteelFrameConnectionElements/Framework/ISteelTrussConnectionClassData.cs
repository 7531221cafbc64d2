/*
 * Read-only COM contract for a truss connector's name, connector and joint types with their
 * descriptions and acronym, and its design standard and available codes.
 */
using System;
using System.Runtime.InteropServices;

namespace SteelFrameConnectionElements.Framework
{
	/// <summary>
	/// The fixed Guid and dual interface type set the COM identity; late-bound callers use DispIds
	/// 1 to 8.
	/// </summary>
	[ComVisible(true), Guid("CB5641DB-9031-4EA5-B730-8628B0C7E66F"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISteelTrussConnectionClassData
	{
		[DispId(1)]
		string ConnectorName
		{
			get;
		}

		[DispId(2)]
		TrussConnectorType ConnectorType
		{
			get;
		}

		[DispId(3)]
		TrussJointType JointType
		{
			get;
		}

		[DispId(4)]
		string ConnectorTypeDescription
		{
			get;
		}

		[DispId(5)]
		string JointTypeDescription
		{
			get;
		}

		[DispId(6)]
		string JointTypeAcronym
		{
			get;
		}

		[DispId(7)]
		string DesignStandard
		{
			get;
		}

		[DispId(8)]
		string AvailableDesignCodes
		{
			get;
		}
	}
}
