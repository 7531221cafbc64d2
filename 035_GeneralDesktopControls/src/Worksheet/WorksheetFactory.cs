/*
 * Turns a WorksheetStructure description into a configured Worksheet control. Build turns each
 * column description into a concrete column through CreateNewColumns and adds a comments column
 * when one is configured. It then copies the source name, items source and read-only flag onto the
 * control, and last passes the columns and converted heading groups to CreateColumnsCollection.
 * Alignment and default value are derived from the data type when not given, and the resulting
 * collection always has an Id column.
 */
using General.ControlsBuilder;
using General.ControlsBuilder.Worksheet;
using General.Core;
using General.DesktopControls.Worksheet.Columns;
using General.DesktopControls.Worksheet.Headings;
using System;
using System.Collections.Generic;

namespace General.DesktopControls.Worksheet
{
    public class WorksheetFactory
    {

        #region ----Metodos privados --------

        /// <summary>
        /// Alignment for columns that ask for Default justification: Id and Bool are centered, Int,
        /// Double and Quantity are right-aligned, and List and every other type are left-aligned.
        /// </summary>
        private ColumnCellJustification GetCellJustificationFrom(ColumnDataType columnType)
        {
            switch (columnType)
            {
                case ColumnDataType.Id:
                case ColumnDataType.Bool:
                    return ColumnCellJustification.Center;
                case ColumnDataType.Int:
                case ColumnDataType.Double:
                case ColumnDataType.Quantity:
                    return ColumnCellJustification.Right;
                case ColumnDataType.List:
                default:
                    return ColumnCellJustification.Left;
            }
        }
        /// <summary>
        /// Maps each justification to the matching text alignment; Default and unknown values fall
        /// back to Left.
        /// </summary>
        private TextAligment GetTextAligmentFrom(ColumnCellJustification CellJustification)
        {
            switch (CellJustification)
            {
                case ColumnCellJustification.Left:
                    return TextAligment.Left;
                case ColumnCellJustification.Center:
                    return TextAligment.Center;
                case ColumnCellJustification.Right:
                    return TextAligment.Right;                
                case ColumnCellJustification.Default:
                default:
                    return TextAligment.Left;
            }
        }
        /// <summary>
        /// Fallback for non-nullable columns without an explicit default: 0 for Int, Id and List,
        /// 0.0 for Double, false for Bool, and null for Quantity, String and any other type.
        /// </summary>
        private object GetColumnDefaultPrimitiveValue(ColumnDataType dataType)
        {
            switch (dataType)
            {
                case ColumnDataType.Int: return 0;
                case ColumnDataType.Bool: return false;
                case ColumnDataType.Id: return 0;
                case ColumnDataType.Double: return 0.0;
                case ColumnDataType.Quantity: return null;
                case ColumnDataType.String: return null;
                case ColumnDataType.List: return 0;
                default:
                    return null;                
            }
        }
        /// <summary>
        /// The explicit DefaultValue wins, then null for nullable columns, then the per-type
        /// fallback; a nullable Int column with no default therefore gets null, not 0.
        /// </summary>
        private object GetColumnDefaultValue(ColumnData Data)
        {
            if (Data.DefaultValue != null)
                return Data.DefaultValue;
            else if (Data.IsNullable)
                return null;
            else
                return GetColumnDefaultPrimitiveValue(Data.DataType);
        }
        /// <summary>
        /// Builds the columns in input order and rejects the whole set at the first invalid
        /// description.
        /// </summary>
        private ColumnsCollection CreateNewColumns(IReadOnlyCollection<ColumnData> columnsData, Func<string, double> autoAdjustMethod)
        {
            // Set when the input has its own Id column, so that the default IdColumn is added only
            // when none was given.
            bool hasIdColumn = false;
            ColumnsCollection columns = new ColumnsCollection();
            int index = 0;
            foreach (ColumnData Data in columnsData)
            {
                // The message reports the zero-based position of the failing description, since
                // index is incremented only after a column is built.
                if (!Data.IsValid())
                    throw new ArgumentException(string.Format(@"The definition of the column ""{0}"", has invalid arguments or it is not completely defined",index));
                //Calculamos datos comunes a todas las columnas
                TextAligment columnAligment = Data.CellJustification == ColumnCellJustification.Default ?
                    GetTextAligmentFrom(GetCellJustificationFrom(Data.DataType)) : GetTextAligmentFrom(Data.CellJustification);
                // The type-based alignment above applies only to Default justification; an
                // explicit one wins. Only columns flagged AutoAdjustWidth call the callback, which
                // Build sets to the measured title width plus 5.
                double width = Data.AutoAdjustWidth ? autoAdjustMethod(Data.Title) : Data.Width;
                DataColumn NewColumn = null;
                // Each data type expects its matching ColumnData subclass, because the description
                // is cast to that subclass to read LinkedData; a mismatch throws
                // InvalidCastException.
                switch (Data.DataType)
                {
                    case ColumnDataType.Bool:
                        NewColumn = new CheckBoxColumn(Data.PropertyName, Data.Title, width, Data.Help, columnAligment, Data.Readonly, ((BoolColumnData)Data).LinkedData);
                        break;
                    case ColumnDataType.Int:
                        NewColumn = new IntDataColumn(Data.PropertyName, Data.Title, width, Data.Help, columnAligment, Data.Readonly, ((IntColumnData)Data).LinkedData);
                        break;
                    case ColumnDataType.Double:
                        NewColumn = new DoubleDataColumn(Data.PropertyName, Data.Title, width, Data.Help, columnAligment, Data.Readonly, ((DoubleColumnData)Data).LinkedData);
                        break;
                    case ColumnDataType.List:
                        {
                            ListColumnData list = (ListColumnData)Data;
                            var comboColumn = new ComboBoxColumn(Data.PropertyName, Data.Title, width,Data.Help, columnAligment, Data.Readonly, (list.LinkedData));
                            comboColumn.AssignItemsSource(list.ValueList);
                            NewColumn = comboColumn;
                            break;
                        }
                    case ColumnDataType.Quantity:
                        {
                            QuantityColumnData composired = (QuantityColumnData)Data;
                            var QuantityColumn = new QuantityDataColumn(Data.PropertyName, Data.Title, width, Data.Help, columnAligment, Data.Readonly, composired.LinkedData);
                            // Quantity columns get their example value, unit display and
                            // nullability here, and receive their default through
                            // AssignDefaultValue.
                            QuantityColumn.InitializeData(composired.QuantityData.ExampleValue, composired.QuantityData.ShowUnits, Data.IsNullable);
                            QuantityColumn.AssignDefaultValue(Data.DefaultValue, Data.IsNullable);
                            NewColumn = QuantityColumn;
                            break;
                        }
                    case ColumnDataType.String:
                        NewColumn = new StringDataColumn(Data.PropertyName, Data.Title, width, Data.Help, columnAligment,
                            Data.Readonly, ((StringColumnData)Data).LinkedData);
                        break;
                    case ColumnDataType.Id:
                        {
                            hasIdColumn = true;
                            // The Id column is built without help text, and read-only is forced to
                            // false whatever the description says.
                            NewColumn = new IdColumn(Data.PropertyName, Data.Title, width, columnAligment, false,((IdColumnData)Data).LinkedData);
                        }
                        break;
                    default:
                        NewColumn = null;
                        break;
                }
                index++;
                NewColumn.CreateBinding(Data.PropertyName, Data.IsNullable);
                // Quantity is skipped because its default was already assigned inside the switch.
                if (Data.DataType != ColumnDataType.Quantity)
                    NewColumn.DefaultValue = GetColumnDefaultValue(Data);
                if (Data.DataType == ColumnDataType.Id)
                    columns.AddIdColumn(NewColumn as IdColumn);
                else
                    columns.Add(NewColumn);
            }
            // When the input has no Id column, a default-constructed IdColumn is added after all
            // described columns.
            if (!hasIdColumn)
                columns.AddIdColumn(new IdColumn());

            return columns;
        }
        /// <summary>
        /// Copies title, Start and End into definitions in the same order; a null input stays null
        /// rather than becoming an empty array.
        /// </summary>
        private HeadingGroupDefinition[] ConvertHeadingGroupDataToDefinition(HeadingGroupData[] source)
        {
            if (source == null) return null;
            HeadingGroupDefinition[] definitions = new HeadingGroupDefinition[source.Length];
            int counter = 0;
            foreach (var item in source)
            {
                definitions[counter] = new HeadingGroupDefinition(item.Title, item.Start, item.End);
                counter++;
            }
            return definitions;
        }
        #endregion
        public void Build(Worksheet control, WorksheetStructure structure)
        {
            // Auto-adjusted columns get the control's measured title width plus 5 units.
            ColumnsCollection newColumns = CreateNewColumns(structure.Columns, (inputValue) => { return control.CalculateWidthText(inputValue) + 5; });
            if(structure.HasCommentConfig())
            {
                newColumns.AddCommentsColumn(structure.CommentsConfiguration.Name, structure.CommentsConfiguration.LinkedData);
            }
            control.SourceName = structure.SourceName;
            control.ItemsSource = structure.CollectionData;
            control.IsReadonly = structure.IsReadOnly;
            control.CreateColumnsCollection(newColumns, ConvertHeadingGroupDataToDefinition(structure.HeadingGroups));
        }
    }
}
