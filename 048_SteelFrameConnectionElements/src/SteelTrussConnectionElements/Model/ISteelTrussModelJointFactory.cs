/*
 * COM factory creating a design-loads information object from loadConditionsCount, a tubular
 * chord-branches joint from an ID, those loads and a BranchOrientation, and a 3D joint drawer
 * built around an IGraphics3D.
 */
using ConnectionDesignFramework.Model;
using ConnectionGraphics._3D;
using SteelFrameConnectionElements;
using System;
using System.Runtime.InteropServices;

namespace SteelTrussConnectionElements.Model
{
	[ComVisible(true), Guid("F6B0DDFD-7981-4E8B-A209-A72C96A8476C"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISteelTrussModelJointFactory
	{
		[DispId(1)]
		IModelJointDesignLoadsInformation CreateDesignLoadsInformation(int loadConditionsCount);

		[DispId(2)]
		IModelJointTubularChordBranches CreateModelJointTubularChordBranches(int ID, IModelJointDesignLoadsInformation loadsData, BranchOrientation branches);

		[DispId(3)]
		ITrussModelJointDrawer3D CreateTrussModelJointDrawer3D(IGraphics3D Drawer3D);
	}
}
