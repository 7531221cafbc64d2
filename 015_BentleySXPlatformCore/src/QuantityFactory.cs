using Bentley.Structural.Units;

namespace General.Core
{
  public class QuantityFactory
  {
    /// <summary>
    /// Creates using the value representation
    /// </summary>
    public static Quantity Create(double Value, string Units)
    {
      // The double is turned into text with the current culture, for example "2,5 m" on a
      // comma-decimal system, and is then parsed again.
      return CreateData(Value + " " + Units);
    }

    /// <summary>
    /// Create using the representation in "{Value} {Units}"
    /// </summary>
    public static Quantity Create(string Value)
    {
      return CreateData(Value);
    }

    /// <summary>
    /// Create using the representation in "{Value} {Units}"
    /// </summary>
    public static Quantity CreateData(string Value)
    {
      return Quantity.Parse(Value);
    }

    /// <summary>
    /// Creates a default quantity
    /// </summary>
    public static Quantity CreateDefault()
    {
      // Default quantity built from a factor of zero.
      return Quantity.FromFactor(0);
    }
  }

}
