/*
 * Exposes a quantity (a number with its units text) to COM clients through dual interfaces, with a
 * factory that builds one from a value and units or from a single string.
 */
using System;
using System.Runtime.InteropServices;

namespace General.Core
{
  /// <summary>
  /// A quantity as COM clients see it.
  /// </summary>
  [ComVisible(true)]
  [Guid("2E0C6C8B-5E43-4C07-9F5A-6B1D3A0E7C21")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IQuantityCOM
  {
    double Value { get; }

    string Units { get; }

    string ToString(bool IncludeUnitBrackets);

    string ToString(string Format, bool IncludeUnitBrackets);

    /// <summary>
    /// This overload is hidden from COM, so COM clients see only the two ToString overloads above
    /// it.
    /// </summary>
    [ComVisible(false)]
    string ToString(string Format, bool IncludeUnitBrackets, IFormatProvider Provider);
  }

  [ComVisible(true)]
  [Guid("9A4D1F57-3B2E-4F0A-8C6D-7E5B2A1C9D30")]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  public interface IQuantityCOMFactory
  {
    IQuantityCOM Create(double Value, string Units);

    IQuantityCOM Create(string Value);

    IQuantityCOM CreateData(string Value);
  }
}
