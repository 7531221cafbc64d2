using System;
using System.Runtime.InteropServices;

namespace General.Core
{
  [Guid("7BF3BDBE-4C09-4266-B4B1-3CEDA8A80180")]
  [ClassInterface(ClassInterfaceType.AutoDual)]
  [ComVisible(true)]
  public class QuantityCOMFactory : IQuantityCOMFactory
  {
    IQuantityCOM IQuantityCOMFactory.Create(double Value, string Units)
    {
      // Value and units are joined with a space and parsed, so the number's text follows the
      // current culture.
      return new QuantityWrapper(QuantityFactory.Create(Value, Units));
    }

    IQuantityCOM IQuantityCOMFactory.Create(string Value)
    {
      return new QuantityWrapper(QuantityFactory.Create(Value));
    }

    IQuantityCOM IQuantityCOMFactory.CreateData(string Value)
    {
      return new QuantityWrapper(QuantityFactory.CreateData(Value));
    }
  }

}
