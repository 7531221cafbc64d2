using System;
using System.Text;
using Bentley.Structural.Units;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace General.Core
{
  /// <summary>
  /// Collection of utilities for displaying information of quantities
  /// </summary>
  public static class QuantityConversor
  {
    /// <summary>
    /// Creates a text with the elements to Read List
    /// </summary>
    public static string ToString(IReadOnlyList<Quantity> QuantityList)
    {
      StringBuilder LStringBuilder = new StringBuilder();
      // Items are joined with "," and no trailing comma. Quantities whose text contains a comma
      // will not read back the same way.
      for (int I = 0; I < QuantityList.Count; I++) LStringBuilder.Append(string.Format(I < QuantityList.Count - 1 ? "{0}," : "{0}", QuantityList[I].ToString()));
      return LStringBuilder.ToString();
    }

    /// <summary>
    /// Converts from text to a quantity list
    /// </summary>
    public static IReadOnlyList<Quantity> ToReadOnlyList(string Text)
    {
      string[] LStrArr = Text.Split(',');
      List<Quantity> LQuantityList = new List<Quantity>();
      // Parts that fail to parse are dropped silently, so the list can be shorter than the number
      // of comma-separated parts.
      foreach (string LStr in LStrArr) if (Quantity.TryParse(LStr, out Quantity LQuantity)) LQuantityList.Add(LQuantity);
      return LQuantityList;
    }
  }

}
