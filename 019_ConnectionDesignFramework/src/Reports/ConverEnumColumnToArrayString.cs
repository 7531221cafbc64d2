/*
 * Maps the first RowCount integers of a column to names by index; a value at or past the end of
 * EnumValues gives an empty string, so with three names the value 3 maps to empty.
 */
using System;

namespace ConnectionDesignFramework.Reports
{
  public static class ConverEnumColumnToArrayString
  {
    public static string[] Convert(
                                   General.Core.IIntColumn Column,
                                   int RowCount,
                                   string[] EnumValues)
    {
      string[] results = new string[RowCount];
      for (int i = 0; i < RowCount; i++)
      {
        int enumValue = Column[i];
        if (enumValue < EnumValues.Length)
          results[i] = EnumValues[enumValue];
        else
          results[i] = string.Empty;
      }
      
      return results;
    }
  }
}
