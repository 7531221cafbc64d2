using General.DataRepository;
using Bentley.Structural.Units;
using System.Globalization;

namespace General.Core
{
  public static class QuantityRepositoryTools
  {
    private const string QUANTITY_VALUE_FORMAT = "G";

    /// <summary>
    /// Explicit formating (invariant culture) This ensures that the string will be the same even if the culture is changed in the local configuration of the pc
    /// </summary>
    public static bool TryParseInvarialtCulture_F_AT(string value, out Quantity quantity)
    {
      return Quantity.TryParse(value,
                               Quantity.ParseOptions.UseDefaultUnits | Quantity.ParseOptions.RequireExplicitUnits,
                               QUANTITY_VALUE_FORMAT,
                               CultureInfo.InvariantCulture,
                               out quantity);
    }

    /// <summary>
    /// Writes a value in a data repository, the serialization uses the unit of measurement associated with the quantity.
    /// </summary>
    public static void Write(IData Data, string PropertyName, Quantity Value)
    {
      // Invariant "G" text is written so that Read gives the same value on any machine culture.
      Data.Write(PropertyName, Value.ToString(QUANTITY_VALUE_FORMAT, false, CultureInfo.InvariantCulture));
    }

    /// <summary>
    /// Reads a quantity from Repository
    /// </summary>
    public static Quantity Read(IData Data, string PropertyName, Quantity DefaultValue)
    {
      string LQuantityStr = Data.Read(PropertyName, DefaultValue.ToString(QUANTITY_VALUE_FORMAT, false, CultureInfo.InvariantCulture));
      // A stored value that cannot be parsed falls back to DefaultValue instead of throwing.
      return TryParseInvarialtCulture_F_AT(LQuantityStr, out Quantity LQuantity) ? LQuantity : DefaultValue;
    }

  }

}
