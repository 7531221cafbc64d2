using System;
using Bentley.Structural.Units;

namespace General.Core
{
  /// <summary>
  /// Cuantity wrapper class
  /// </summary>
  internal struct QuantityWrapper : IQuantityCOM
  {
    private readonly Quantity m_Quantity;

    /// <summary>
    /// Constructor
    /// </summary>
    public QuantityWrapper(Quantity Quantity)
    {
      m_Quantity = Quantity;
    }

    public double Value
    {
      get { return m_Quantity.Value; }
    }

    public string Units
    {
      // Units are given as the user unit string of the quantity.
      get { return m_Quantity.UserUnitString(); }
    }

    /// <summary>
    /// Returns the string representation using the invariant culture
    /// </summary>
    public override string ToString()
    {
      return ToString("G", false, System.Globalization.CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Returns the string representation using the invariant culture
    /// </summary>
    public string ToString(bool IncludeUnitBrackets)
    {
      return ToString("G", IncludeUnitBrackets, System.Globalization.CultureInfo.InvariantCulture);
    }

    public string ToString(string Format, bool IncludeUnitBrackets)
    {
      return ToString(Format, IncludeUnitBrackets, System.Globalization.CultureInfo.InvariantCulture);
    }

    public string ToString(string Format, bool IncludeUnitBrackets, IFormatProvider Provider)
    {
      return m_Quantity.ToString(Format, IncludeUnitBrackets, Provider);
    }
  }

}
