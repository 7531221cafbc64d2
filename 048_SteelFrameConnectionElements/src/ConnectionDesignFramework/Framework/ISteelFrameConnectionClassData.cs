/*
 * Declares the dual COM interface through which a connection's descriptive data is read: its name,
 * connector and joint types with their text descriptions, joint acronym, design standard and
 * available design codes, all read-only.
 */
using System;
using System.Runtime.InteropServices;
using SteelFrameConnectionElements;

	namespace ConnectionDesignFramework.Framework
	{


		[ComVisible(true)]
		[Guid("CE27645D-EB2B-4F33-8AAC-28318A186FAF")]
		[InterfaceType(ComInterfaceType.InterfaceIsDual)]
		public interface ISteelFrameConnectionClassData
		{
			[DispId(1)]
			string ConnectorName { get; }
			[DispId(2)]
			ConnectorType ConnectorType { get; }
			[DispId(3)]
			JointType JointType { get; }
			[DispId(4)]
			string ConnectorTypeDescription { get; }
			[DispId(5)]
			string JointTypeDescription { get; }
			[DispId(6)]
			string JointTypeAcronym { get; }
			[DispId(7)]
			string DesignStandard { get; }
			[DispId(8)]
			string AvailableDesignCodes { get; }
		}
	}
