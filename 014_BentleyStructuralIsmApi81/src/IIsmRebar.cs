/*
 * Declares a rebar with custom bend radii, hook radii and extensions, a material, a use, a cage,
 * start and end hooks, and the spanning members it belongs to.
 */
using System;
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmRebar : IIsmSubObject, IIsmObject, IIsmPropertyHolder
	{
		IList<double> CustomBendRadii{ get; set; }
		Nullable<double> CustomStartHookRadius{ get; set; }
		Nullable<double> CustomEndHookRadius{ get; set; }
		Nullable<double> CustomStartHookExtension{ get; set; }
		Nullable<double> CustomEndHookExtension{ get; set; }
		IIsmRebarMaterial Material{ get; set; }
		Nullable<IsmRebarUse> Use{ get; set; }
		IIsmRebarCage Cage{ get; set; }
		IList<IIsmSpanningMember> Members{ get; }
		/// <summary>
		/// Members has no setter, so membership changes go through AddMember and RemoveMember,
		/// which report their outcome as bool.
		/// </summary>
		bool AddMember(IIsmSpanningMember member);
		bool RemoveMember(IIsmSpanningMember member);
		Nullable<IsmRebarHook> StartHook{ get; set; }
		Nullable<IsmRebarHook> EndHook{ get; set; }
	}
}
