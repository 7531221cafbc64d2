/*
 * Declares comparison settings keyed by object type and property name, each with a tolerance and
 * an enabled flag. It also resets, loads or saves the whole set by file name.
 */
using System;

namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmPropertyComparisonApi
	{
		/// <summary>
		/// The setter takes a nullable value while GetTolerance returns a plain double.
		/// </summary>
		void SetTolerance(IsmObjectType ismType, string propertyName, Nullable<double> value);
		double GetTolerance(IsmObjectType ismType, string propertyName);
		void SetEnabled(IsmObjectType ismType, string propertyName, Nullable<bool> isEnabled);
		bool GetEnabled(IsmObjectType ismType, string propertyName);
		void ResetSettings();
		void LoadSettings(string fileName);
		void SaveSettings(string fileName);
	}
}
