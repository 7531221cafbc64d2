/*
 * Builds the property grid's definitions for an object. PropertiesBuilder supplies one
 * PropertyData per property, and GroupsBuilder supplies titled order-index ranges for the object's
 * type. For each property, FillPropertyDefinitios creates a PropertyDefinitionInfo bound to the
 * property name, then sets its name, order, group, visibility and read-only state. It also
 * attaches an editor template chosen by the property's data type. Each template builder describes
 * one editor control with FrameworkElementFactory and binds it to the same property. Most builders
 * also pass in the begin and end callbacks stored at construction, and the text boxes receive the
 * tooltip handler too.
 */
using System;
using System.Windows;
using System.Windows.Data;
using Bentley.Structural.Units;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Data.PropertyGrid;

namespace General.DesktopControls.PropertyEditor
{
    class PropertyDefinitionsFactory
    {
        /// <summary>
        /// Passed unchanged to the article, combo, text, quantity and check-box editors; the
        /// worksheet editor receives neither callback.
        /// </summary>
        private readonly Action mBeginTransaction;
        private readonly Action mEndTransaction;
        private readonly EditorTooltipHandler mTooltip;

        #region Private methods

        /// <summary>
        /// The catalogue and title are fixed values on the control. The selected name is bound
        /// two-way to the property, so the editor reads and writes the property as the item's name
        /// string.
        /// </summary>
        private DataTemplate GetArticleTemplate(string Name, bool IsLeading, ArticleRegionData ArticleCombo, string PropertyDifferentValuesName)
        {
            FrameworkElementFactory element = new FrameworkElementFactory(typeof(ArticleControlView));
            element.SetValue(ArticleControlView.CollectionProperty, ArticleCombo.Collection);
            element.SetValue(ArticleControlView.TitleProperty, ArticleCombo.Title);

            // Imported is set only when true; otherwise the control keeps its default.
            if (IsLeading)
                element.SetValue(ArticleControlView.ImportedProperty, IsLeading);

            Binding binding = new Binding(Name) { Mode = BindingMode.TwoWay };
            element.SetBinding(ArticleControlView.SelectedItemNameProperty, binding);

            // IsDifferent is bound one-way to a companion property only when one is named;
            // otherwise it keeps the control's default of false.
            if (!string.IsNullOrEmpty(PropertyDifferentValuesName))
            {
                Binding bindingDiff = new Binding(PropertyDifferentValuesName) {Mode = BindingMode.OneWay};
                element.SetBinding(ArticleControlView.IsDifferentProperty, bindingDiff);
            }

            element.SetValue(ArticleControlView.BeginTransactionProperty, mBeginTransaction);
            element.SetValue(ArticleControlView.EndTransactionProperty, mEndTransaction);

            // Sealing freezes the template so it can no longer be changed once handed to the grid.
            var dataTempl = new DataTemplate { VisualTree = element };
            dataTempl.Seal();
            return dataTempl;
        }

        /// <summary>
        /// The worksheet binding uses the edited object as its explicit Source instead of the data
        /// context. It gets no transaction callbacks and no different-values binding.
        /// </summary>
        private DataTemplate GetSpreadsheetTemplate(object Item, string Name, bool IsLeading, string Title, WorksheetRouter WorksheetRouter)
        {
            FrameworkElementFactory element = new FrameworkElementFactory(typeof(WorksheetPopupView));
            element.SetValue(WorksheetPopupView.TitleProperty, Title);
            element.SetValue(WorksheetPopupView.RouterProperty, WorksheetRouter);
            element.SetBinding(WorksheetPopupView.ItemSourceProperty, new Binding(Name) { Source = Item });
            
            if (IsLeading)
                element.SetValue(WorksheetPopupView.ImportedProperty, IsLeading);

            var dataTempl = new DataTemplate { VisualTree = element };
            dataTempl.Seal();
            return dataTempl;
        }

        /// <summary>
        /// When ItemsValueProperty is non-null, even if empty, the choices come from that property
        /// of the data context: each is shown by its Value and stored by its Key. Otherwise the
        /// fixed Values array is the item source, and the selected element itself is what gets
        /// stored.
        /// </summary>
        private DataTemplate GetComboTemplate(string Name, bool IsLeading, Array Values, string ItemsValueProperty, object Item, string PropertyDifferentValuesName)
        {
            FrameworkElementFactory element = new FrameworkElementFactory(typeof(ImportedComboBox));

            Binding binding = new Binding(Name) { Mode = BindingMode.TwoWay };
            element.SetBinding(ImportedComboBox.SelectedValueProperty, binding);

            if (ItemsValueProperty != null)
            {
                element.SetBinding(ImportedComboBox.ItemsSourceProperty, new Binding(ItemsValueProperty));
                element.SetValue(ImportedComboBox.DisplayMemberPathProperty, "Value");
                element.SetValue(ImportedComboBox.SelectedValuePathProperty, "Key");
            }
            else
            {
                element.SetValue(ImportedComboBox.ItemsSourceProperty, Values);
            }

            if (IsLeading) 
                element.SetValue(ImportedComboBox.IsLeadingProperty, IsLeading);

            if (!string.IsNullOrEmpty(PropertyDifferentValuesName))
            {
                Binding bindingDiff = new Binding(PropertyDifferentValuesName) { Mode = BindingMode.OneWay };
                element.SetBinding(ImportedComboBox.IsDifferentProperty, bindingDiff);
            }

            element.SetValue(ImportedComboBox.BeginTransactionProperty, mBeginTransaction);
            element.SetValue(ImportedComboBox.EndTransactionProperty, mEndTransaction);

            var dataTempl = new DataTemplate { VisualTree = element };
            dataTempl.Seal();
            return dataTempl;
        }

        /// <summary>
        /// Text editor whose binding writes to the source only when pushed explicitly, so
        /// TextBoxCustom decides when to commit. Values pass through PropertyDataValueConverter,
        /// and exceptions thrown while setting the source become validation errors.
        /// </summary>
        private DataTemplate GetTextBoxTemplate(string Name, bool IsLeading, EFieldType FieldType, bool IsReadOnly, bool IsNullable, string PropertyDifferentValuesName)
        {
            FrameworkElementFactory element = new FrameworkElementFactory(typeof(TextBoxCustom));

            if (!string.IsNullOrEmpty(PropertyDifferentValuesName))
            {
                Binding bindingDiff = new Binding(PropertyDifferentValuesName) { Mode = BindingMode.OneWay };
                element.SetBinding(TextBoxCustom.IsDifferentProperty, bindingDiff);
            }

            Binding binding = new Binding(Name);
            // A read-only property gets a one-way binding, so edits are never written back.
            if (IsReadOnly)
                binding.Mode = BindingMode.OneWay;
            else
                binding.Mode = BindingMode.TwoWay;

            binding.UpdateSourceTrigger = UpdateSourceTrigger.Explicit;
            binding.ValidatesOnExceptions = true;

            binding.Converter = new PropertyDataValueConverter();
            element.SetBinding(TextBoxCustom.TextProperty, binding);

            if (IsLeading) 
                element.SetValue(TextBoxCustom.IsLeadingProperty, IsLeading);

            element.SetValue(TextBoxCustom.DataTypeProperty, FieldType);
            element.SetValue(TextBoxCustom.IsNullableProperty, IsNullable);
            element.SetValue(TextBoxCustom.BeginTransactionProperty, mBeginTransaction);
            element.SetValue(TextBoxCustom.EndTransactionProperty, mEndTransaction);
            element.SetValue(TextBoxCustom.GlobalTooltipProperty, mTooltip);

            var dataTempl = new DataTemplate { VisualTree = element };
            dataTempl.Seal();
            return dataTempl;
        }

        /// <summary>
        /// Unlike the text and combo builders, this one always sets IsLeading, so a false value is
        /// written too.
        /// </summary>
        private DataTemplate GetCheckBoxTemplate(string Name, bool IsLeading, string PropertyDifferentValuesName)
        {
            FrameworkElementFactory element = new FrameworkElementFactory(typeof(CheckBoxCustom));

            Binding binding = new Binding(Name) { Mode = BindingMode.TwoWay };
            element.SetBinding(CheckBoxCustom.IsCheckedProperty, binding);
            element.SetValue(CheckBoxCustom.BeginTransactionProperty, mBeginTransaction);
            element.SetValue(CheckBoxCustom.EndTransactionProperty, mEndTransaction);
            element.SetValue(CheckBoxCustom.IsLeadingProperty, IsLeading);

            if (!string.IsNullOrEmpty(PropertyDifferentValuesName))
            {
                Binding bindingDiff = new Binding(PropertyDifferentValuesName) { Mode = BindingMode.OneWay };
                element.SetBinding(CheckBoxCustom.IsDifferentProperty, bindingDiff);
            }

            var dataTempl = new DataTemplate { VisualTree = element };
            dataTempl.Seal();
            return dataTempl;
        }

        /// <summary>
        /// Works like the text editor, with three differences. Conversion uses a
        /// QuantityValueConverter built from the example quantity. The example is also given to the
        /// control. The binding keeps its default update trigger instead of Explicit, and sets no
        /// exception validation of its own.
        /// </summary>
        private DataTemplate GetQuantityTextBoxTemplate(string Name, bool IsLeading, Quantity ExampleValue, EFieldType FieldType, bool IsReadOnly, bool IsNullable,
                                                        string PropertyDifferentValuesName)
        {
            FrameworkElementFactory element = new FrameworkElementFactory(typeof(TextBoxCustom));

            if (!string.IsNullOrEmpty(PropertyDifferentValuesName))
            {
                Binding bindingDiff = new Binding(PropertyDifferentValuesName) { Mode = BindingMode.OneWay };
                element.SetBinding(TextBoxCustom.IsDifferentProperty, bindingDiff);
            }

            Binding binding = new Binding(Name);
            if (IsReadOnly)
                binding.Mode = BindingMode.OneWay;
            else
                binding.Mode = BindingMode.TwoWay;

            binding.Converter = new QuantityValueConverter(ExampleValue, true);
            element.SetBinding(TextBoxCustom.TextProperty, binding);
            element.SetValue(TextBoxCustom.QuantityExampleProperty, ExampleValue);
            element.SetValue(TextBoxCustom.IsLeadingProperty, IsLeading);
            element.SetValue(TextBoxCustom.DataTypeProperty, FieldType);
            element.SetValue(TextBoxCustom.IsNullableProperty, IsNullable);

            element.SetValue(TextBoxCustom.BeginTransactionProperty, mBeginTransaction);
            element.SetValue(TextBoxCustom.EndTransactionProperty, mEndTransaction);
            element.SetValue(TextBoxCustom.GlobalTooltipProperty, mTooltip);

            var dataTempl = new DataTemplate { VisualTree = element };
            dataTempl.Seal();
            return dataTempl;
        }
       
        /// <summary>
        /// Returns the title of the first group whose range, inclusive at both ends, contains p, or
        /// an empty string when GroupData is null or no range matches. Example: groups A(0, 4) and
        /// B(5, 9) give A for 4, B for 5 and empty for 10. Overlapping ranges resolve to the
        /// earlier group.
        /// </summary>
        private string GetGroupName(PropertyGroupData[] GroupData, int p)
        {
            if (GroupData == null)
                return string.Empty;

            foreach (var item in GroupData)
            {
                if (p >= item.Start && p <= item.End)
                    return item.Title;
            }

            return string.Empty;
        }

        #endregion

        /// <summary>
        /// The callbacks and tooltip handler are stored as given, null included, and copied into
        /// each template built later.
        /// </summary>
        public PropertyDefinitionsFactory(Action BeginTransaction, Action EndTransaction, EditorTooltipHandler EdTooltip)
        {
            mBeginTransaction = BeginTransaction;
            mEndTransaction   = EndTransaction;
            mTooltip          = EdTooltip;
        }

        /// <summary>
        /// Adds one definition to Properties for each PropertyData, in the order PropertiesBuilder
        /// returns them. OrderIndex is copied for sorting and is also what selects the group.
        /// </summary>
        public void FillPropertyDefinitios(object Item, PropertyDefinitionCollection Properties)
        {


            PropertiesBuilder propertiesBuilder = new PropertiesBuilder();
            propertiesBuilder.Build(Item);
            PropertyData[] list = propertiesBuilder.PropertiesData;

            GroupsBuilder groupBuilder = new GroupsBuilder();
            PropertyGroupData[] groupNames = groupBuilder.Build(Item.GetType());

            foreach (var item in list)
            {

                PropertyDefinitionInfo propDef = new PropertyDefinitionInfo();
                // This binding also gets exception, data-error and notification validation below,
                // so errors from setting the property are reported as validation errors.
                propDef.Binding = new Binding(item.PropertyName);
                propDef.OrderIndex = item.OrderIndex;
                propDef.ID = item.ID;
                propDef.HTML = item.Html;

                // An empty or missing display name falls back to the property name.
                if (string.IsNullOrEmpty(item.DisplayName))
                    propDef.DisplayName = item.PropertyName;
                else
                    propDef.DisplayName = item.DisplayName;

                var groupName = GetGroupName(groupNames, item.OrderIndex);
                // A property outside every group range keeps the definition's default group name.
                if (!string.IsNullOrEmpty(groupName))
                    propDef.GroupName = groupName;

                // The visibility companion is read from the edited object itself through
                // BooleanToVisibilityConverter, so a false value collapses the row. The static
                // ReadOnly flag is applied only to properties without a visibility companion.
                if (!string.IsNullOrEmpty(item.VisibilityName))
                {
                    BindingOperations.SetBinding(propDef, PropertyDefinition.VisibilityProperty, new Binding(item.VisibilityName)
                    {
                        Converter = new System.Windows.Controls.BooleanToVisibilityConverter(),
                        Source = Item,
                    });
                }
                else if (item.ReadOnly)
                {
                    propDef.IsReadOnly = true;
                }

                // A read-only companion, when named, is bound after the flag and so replaces any
                // static IsReadOnly value set above.
                if (!string.IsNullOrEmpty(item.ReadOnlyName))
                {
                    BindingOperations.SetBinding(propDef, PropertyDefinition.IsReadOnlyProperty, new Binding(item.ReadOnlyName)
                    {
                        Source = Item,
                    });
                }

                ((Binding)propDef.Binding).ValidatesOnExceptions = true;
                ((Binding)propDef.Binding).ValidatesOnDataErrors = true;
                ((Binding)propDef.Binding).NotifyOnValidationError = true;

                // Chooses the editor template by data type; a type with no case leaves
                // EditorTemplate unset.
                switch (item.PropertyDataType)
                {
                    case DataTamplateType.TextBox:
                        // The text and quantity editors receive the static item.ReadOnly flag, not
                        // the bound read-only state, when choosing between one-way and two-way.
                        propDef.EditorTemplate = GetTextBoxTemplate(item.PropertyName, item.IsLeading, item.DataValueType, item.ReadOnly, item.IsNullable, item.PropertyDifferentValuesName);
                        break;
                    case DataTamplateType.Quantity:
                        propDef.EditorTemplate = GetQuantityTextBoxTemplate(item.PropertyName, item.IsLeading, item.QuantityData.ExampleValue, item.DataValueType, item.ReadOnly, item.IsNullable,
                                                                            item.PropertyDifferentValuesName);
                        break;
                    case DataTamplateType.CheckBox:
                        propDef.EditorTemplate = GetCheckBoxTemplate(item.PropertyName, item.IsLeading, item.PropertyDifferentValuesName);
                        break;
                    case DataTamplateType.Combo:
                        propDef.EditorTemplate = GetComboTemplate(item.PropertyName, item.IsLeading, item.EnumValues, item.ItemListProperty, Item, item.PropertyDifferentValuesName);
                        break;
                    case DataTamplateType.Worksheet:
                        propDef.EditorTemplate = GetSpreadsheetTemplate(Item, item.PropertyName, item.IsLeading, item.WorksheetData.WorksheetTitle, item.WorksheetData.WorksheetRouter);
                        break;
                    case DataTamplateType.Article:
                        propDef.EditorTemplate = GetArticleTemplate(item.PropertyName, item.IsLeading, item.ArticleCombo, item.PropertyDifferentValuesName);
                        break;
                }

                Properties.Add(propDef);
            }
        }
    }
}
