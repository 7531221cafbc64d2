/*
 * Declares what every piping support shares: a tag, an attachment id, a weight, a ground flag, end
 * points, ordered nodes, a pipe diameter and a local R/S/T axis frame.
 */
using System;
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmPipingSupport : IIsmPipingMember, IIsmMember, IIsmObject, IIsmPropertyHolder
	{
		string Tag{ get; set; }
		string AttachmentId{ get; set; }
		Nullable<double> ComponentWeight{ get; set; }
		Nullable<bool> IsConnectedToGround{ get; set; }
		IIsmPoint3D StartPoint{ get; set; }
		IIsmPoint3D EndPoint{ get; set; }
		IList<IIsmNode> NodesInOrder{ get; }
		Nullable<double> PipeDiameter{ get; set; }
		IIsmPoint3D RAxis{ get; }
		IIsmPoint3D SAxis{ get; }
		IIsmPoint3D TAxis{ get; }
		/// <summary>
		/// The axes have no setters, so R and S can be set only as a pair through this method, and
		/// T cannot be set directly at all.
		/// </summary>
		void SetRAxisSAxis(IIsmPoint3D rAxis, IIsmPoint3D sAxis);
		bool CopyShadowId(double tolerance);
	}
}
