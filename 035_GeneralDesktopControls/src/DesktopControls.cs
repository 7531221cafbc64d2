/*
 * Declares a layer-name query delegate, a two-way value converter interface and an internal
 * validation interface.
 */
using System;
using System.Windows.Controls;

/// <summary>
/// It is declared outside any namespace, so it lives in the global namespace and needs no using
/// directive.
/// </summary>
public delegate bool IsLayerActive(string layerName);

namespace General.DesktopControls
{
	public interface IConversor
	{
		object Convert(object value);
		object ConvertBack(object value);
	}
	interface IValidation
	{
		ValidationResult Validate(Object value);
		void ValidateWithException(Object value);
	}
}
