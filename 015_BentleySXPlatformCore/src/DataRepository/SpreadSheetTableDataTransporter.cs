/*
 * Moves the rows of a SpreadSheetData<T> into and out of an ITable, using reflection over the
 * public properties of T. The constructor collects the properties once. WriteToTable makes one
 * column for each property of a supported type and fills one table row per spreadsheet row.
 * ReadFromTable rebuilds the spreadsheet from a stored table. Properties of type string, bool, int
 * and double map to columns of the same type, Quantity values travel as text in string columns,
 * and properties of any other type are left out in both directions.
 */
using General.DataRepository;
using Bentley.Structural.Units;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace General.Core
{

  public class SpreadSheetTableDataTransporter<T>
  {
    /// <summary>
    /// General ("G") format. It is used with the invariant culture both when writing and when
    /// parsing quantity text, so the two directions match.
    /// </summary>
    private const string QUANTITY_VALUE_FORMAT = "G";
    private readonly SpreadSheetData<T> mSpreadsheetData;
    private readonly List<PropertyInfo> mProperties = new List<PropertyInfo>();

    /// <summary>
    /// Each column takes its property's name. A Quantity property gets a string column because its
    /// value is stored as text.
    /// </summary>
    void CreateColummns(ITable Table)
    {
      foreach (var property in mProperties)
      {
        if (property.PropertyType == typeof(string))
          Table.AddStringColumn(property.Name);
        else if (property.PropertyType == typeof(bool))
          Table.AddBoolColumn(property.Name);
        else if (property.PropertyType == typeof(int))
          Table.AddIntColumn(property.Name);
        else if (property.PropertyType == typeof(double))
          Table.AddDoubleColumn(property.Name);
        else if (property.PropertyType == typeof(Quantity))
          Table.AddStringColumn(property.Name);
      }
    }
    /// <summary>
    /// Calls Quantity.FromSample with value 0 and the ExampleValue of the property's
    /// QuantitySpecificationsAttribute. If several such attributes are found, the last one wins.
    /// </summary>
    Quantity DefaultQuantity(PropertyInfo Property)
    {
      QuantitySpecificationsAttribute quantitySpecifications = null;
      foreach (var attribute in Property.GetCustomAttributes())
      {
        if (attribute is QuantitySpecificationsAttribute)
          quantitySpecifications = (attribute as QuantitySpecificationsAttribute);
      }
      return Quantity.FromSample(0, quantitySpecifications.ExampleValue);
    }
    /// <summary>
    /// Each Read helper returns a default when the column is missing or has another type: an empty
    /// string here, and false or 0 in the helpers below. A table lacking a column therefore still
    /// loads.
    /// </summary>
    string ReadStringValue(ITable Table, string ColumnName, int Index)
    {
      if (!Table.HasColumn(ColumnName, EColumnType.String))
        return string.Empty;
      return Table.StringColumn(ColumnName)[Index];
    }
    bool ReadBoolValue(ITable Table, string ColumnName, int Index)
    {
      if (!Table.HasColumn(ColumnName, EColumnType.Bool))
        return false;
      return Table.BoolColumn(ColumnName)[Index];
    }
    double ReadDoubleValue(ITable Table, string ColumnName, int Index)
    {
      if (!Table.HasColumn(ColumnName, EColumnType.Double))
        return 0;
      return Table.DoubleColumn(ColumnName)[Index];
    }
    int ReadIntValue(ITable Table, string ColumnName, int Index)
    {
      if (!Table.HasColumn(ColumnName, EColumnType.Int))
        return 0;
      return Table.IntColumn(ColumnName)[Index];
    }
    /// <summary>
    /// A missing column or empty text both fall back to DefaultQuantity. Otherwise the text is
    /// parsed with the same "G" format and invariant culture that WriteQuantityValue uses, with the
    /// bracket check skipped.
    /// </summary>
    Quantity ReadQuantityValue(ITable Table, PropertyInfo Property, int Index)
    {
      if (!Table.HasColumn(Property.Name, EColumnType.String))
        return DefaultQuantity(Property);
      string columName = Table.StringColumn(Property.Name)[Index];
      if (string.IsNullOrEmpty(columName))
        return DefaultQuantity(Property);
      return Quantity.Parse(columName, Quantity.ParseOptions.SkipBracketCheck, QUANTITY_VALUE_FORMAT, CultureInfo.InvariantCulture);
    }
    /// <summary>
    /// The Write helpers store a null value as an empty string, 0 or false. Any other value is
    /// converted to the column's type.
    /// </summary>
    void WriteStringValue(ITable Table, string Name, int Index, Object Value)
    {
      if (Value == null)
        Table.StringColumn(Name)[Index] = string.Empty;
      else
        Table.StringColumn(Name)[Index] = Value.ToString();
    }
    void WriteIntValue(ITable Table, string Name, int Index, Object Value)
    {
      if (Value == null)
        Table.IntColumn(Name)[Index] = 0;
      else
        Table.IntColumn(Name)[Index] = Convert.ToInt32(Value);
    }
    void WriteBoolValue(ITable Table, string Name, int Index, Object Value)
    {
      if (Value == null)
        (Table.BoolColumn(Name))[Index] = false;
      else
        (Table.BoolColumn(Name))[Index] = Convert.ToBoolean(Value);
    }
    void WriteDoubleValue(ITable Table, string Name, int Index, Object Value)
    {
      if (Value == null)
        (Table.DoubleColumn(Name))[Index] = 0;
      else
        (Table.DoubleColumn(Name))[Index] = Convert.ToDouble(Value);
    }
    /// <summary>
    /// A null quantity is stored as empty text, which ReadQuantityValue turns back into the default
    /// quantity. Any non-null value whose runtime type is not exactly Quantity throws
    /// ArgumentException.
    /// </summary>
    void WriteQuantityValue(ITable Table, string Name, int Index, Object Value)
    {
      if (Value == null)
        Table.StringColumn(Name)[Index] = string.Empty;
      else
      {
        if (Value.GetType() != typeof(Quantity))
          throw new ArgumentException(string.Format("{0} is not a valid Quantity type", Value.GetType().FullName));
        Table.StringColumn(Name)[Index] = ((Quantity)Value).ToString(QUANTITY_VALUE_FORMAT, false, CultureInfo.InvariantCulture);
      }
    }
    /// <summary>
    /// The property list is captured once and reused for every row, in both directions.
    /// </summary>
    public SpreadSheetTableDataTransporter(SpreadSheetData<T> Spreadsheet)
    {
      mSpreadsheetData = Spreadsheet;
      foreach (var property in typeof(T).GetProperties())
        mProperties.Add(property);
    }

    /// <summary>
    /// The table is created through Data.NewTable with the spreadsheet's own name and row count,
    /// filled row by row, then stored with Data.Write under the Name argument. CreateColummns must
    /// run before the loop because the Write helpers look columns up by name.
    /// </summary>
    public void WriteToTable(string Name, IData Data)
    {
      var table = Data.NewTable(mSpreadsheetData.Name, mSpreadsheetData.Count);
      CreateColummns(table);
      for (int i = 0; i < table.RecordCount; i++)
      {
        foreach (var property in mProperties)
        {
          if (property.PropertyType == typeof(string))
            WriteStringValue(table, property.Name, i, property.GetValue(mSpreadsheetData[i]));
          else if (property.PropertyType == typeof(bool))
            WriteBoolValue(table, property.Name, i, property.GetValue(mSpreadsheetData[i]));
          else if (property.PropertyType == typeof(int))
            WriteIntValue(table, property.Name, i, property.GetValue(mSpreadsheetData[i]));
          else if (property.PropertyType == typeof(double))
            WriteDoubleValue(table, property.Name, i, property.GetValue(mSpreadsheetData[i]));
          else if (property.PropertyType == typeof(Quantity))
            WriteQuantityValue(table, property.Name, i, property.GetValue(mSpreadsheetData[i]));
        }
      }
      Data.Write(Name, table);
    }

    public void ReadFromTable(string Name, IData Data)
    {
      // When Data.Read returns null, the spreadsheet is left unchanged. Otherwise it is cleared
      // and rebuilt with one appended row per table record.
      var table = Data.Read(Name);
      if (table == null)
        return;
      mSpreadsheetData.Clear();
      for (int i = 0; i < table.RecordCount; i++)
      {
        // Append returns the new row's index. That same index selects the table record that each
        // property is read from.
        var index = mSpreadsheetData.Append();
        foreach (var property in mProperties)
        {
          if (property.PropertyType == typeof(string))
            property.SetValue(mSpreadsheetData[index], ReadStringValue(table, property.Name, index));
          else if (property.PropertyType == typeof(bool))
            property.SetValue(mSpreadsheetData[index], ReadBoolValue(table, property.Name, index));
          else if (property.PropertyType == typeof(int))
            property.SetValue(mSpreadsheetData[index], ReadIntValue(table, property.Name, index));
          else if (property.PropertyType == typeof(double))
            property.SetValue(mSpreadsheetData[index], ReadDoubleValue(table, property.Name, index));
          else if (property.PropertyType == typeof(Quantity))
            property.SetValue(mSpreadsheetData[index], ReadQuantityValue(table, property, index));
        }
      }
    }
  }
}
