/*
 * Declares a proxy object with a type string and a list of geometries, plus a method that takes a
 * single geometry.
 */
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmProxy : IIsmObject, IIsmPropertyHolder
	{
		string ProxyType{ get; set; }
		IList<IIsmGeometric3D> Location{ get; set; }
		void SetLocation(IIsmGeometric3D geometry);
	}
}
