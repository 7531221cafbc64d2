/*
 * Declares read-only metadata for one property: its name, whether it is writable, custom or
 * clearable, its geometric, list and reference kinds, its value types as System.Type, and its user
 * units.
 */
using System;

namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmPropertyInfo
	{
		string Name{ get; }
		bool IsWritable{ get; }
		bool IsCustomProperty{ get; }
		bool IsClearable{ get; }
		bool IsGeometricProperty{ get; }
		bool IsGeometricListProperty{ get; }
		bool IsListProperty{ get; }
		bool IsReferenceProperty{ get; }
		bool IsReferenceListProperty{ get; }
		bool IsNullableValueType{ get; }
		Type NullableValueType{ get; }
		Type PropertyValueType{ get; }
		Type ListItemValueType{ get; }
		string UserUnits{ get; }
	}
}
