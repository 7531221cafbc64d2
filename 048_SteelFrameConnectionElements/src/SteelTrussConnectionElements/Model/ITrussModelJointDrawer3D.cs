/*
 * COM contract for drawing one model joint: Drawing3DLimits returns a bool and six out minimum and
 * maximum x, y, z values; Render3D draws the joint.
 */
using ConnectionDesignFramework.Model;
using System;
using System.Runtime.InteropServices;

namespace SteelTrussConnectionElements.Model
{
	[ComVisible(true), Guid("F89DF55A-72F2-4E63-A3DD-8C3E0F0E1972"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ITrussModelJointDrawer3D
	{
		[DispId(1)]
		bool Drawing3DLimits(IModelJoint ModelJoint, out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz);

		[DispId(2)]
		void Render3D(IModelJoint ModelJoint);
	}
}
