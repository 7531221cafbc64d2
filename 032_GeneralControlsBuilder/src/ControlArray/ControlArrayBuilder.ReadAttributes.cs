/*
 * Builds a description of a row or column of controls from attributes placed on the class,
 * properties and methods of a source object. Read runs first: it takes the orientation, item
 * height and resource dictionary URIs from the class attributes, then turns each group of indexed
 * members into one item bound to the source through property and method linkers. Items and URIs
 * pile up in two lists in the order they are read. Each read of Structure then builds a fresh
 * ControlArrayStructure, copying those lists into it, so Read has to come before Structure.
 */
namespace General.ControlsBuilder.ControlArray
{
    using Annotations;
    using ControlArray;
    using Core;
    using MatrixToolbar;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Method = General.Core.MethodDataInfo;
    using Prop = General.Core.PropertyDataInfo;

    /// <summary>
    /// Collects items from one source object's attributes and turns them into a
    /// ControlArrayStructure on request; the collected state lives only in the fields below.
    /// </summary>
    public class ControlArrayBuilder
    {
        #region Private fields

        /// <summary>
        /// Items in the order the indexed groups were read, with a separator item straight after
        /// any group that asked for one; FillControlArray adds them to the structure in this order.
        /// </summary>
        private readonly List<BaseItem> m_items = new List<BaseItem>();
        /// <summary>
        /// Resource dictionaries named by the class attributes, one or two per
        /// ResourceUriAttribute; they are added to the structure after every item.
        /// </summary>
        private List<ResourceDictionaryUri> m_resourceUriList = new List<ResourceDictionaryUri>();

        /// <summary>
        /// Comes from ControlArrayHeadingAttribute; without that attribute it keeps the enum's
        /// default value.
        /// </summary>
        private OrientationType m_orientation;
        /// <summary>
        /// Comes from ControlArrayHeadingAttribute; without that attribute it stays 0.
        /// </summary>
        private double m_itemHeight;
        /// <summary>
        /// The object whose type is reflected over and which every linker, builder call and
        /// notifier subscription points at.
        /// </summary>
        private readonly object m_source;

        #endregion

        #region Constructors

        /// <summary>
        /// Only stores the source; nothing is read until Read is called.
        /// </summary>
        public ControlArrayBuilder(object source)
        {
            m_source = source;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Fills the item and URI lists from the source type's attributes. Each call appends to
        /// those lists, so calling it twice doubles every item and resource dictionary in later
        /// structures.
        /// </summary>
        public void Read()
        {
            // Reflection works on the runtime type of the source, so attributes on a derived class
            // are the ones that count.
            AttributeReflectionReader reader = new AttributeReflectionReader(m_source.GetType());

            // Class-level attributes are read first so that orientation, height and URIs are set
            // before any item is built.
            ReadClassAttribute(reader.ReadAttributesClass());
            // The reader calls ReadIndexedAttributes back once for each indexed group of members
            // it finds, and each call adds one item, plus a separator if the group asked for one.
            reader.ReadIndexedAttributes(ReadIndexedAttributes);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Adds every collected item to the structure through the Add method that fits its editor
        /// type, then registers the resource dictionaries. Each item is cast with as to the class
        /// that its editor type implies, so the concrete class has to match the editor type. An
        /// item whose editor type has no case is skipped without error.
        /// </summary>
        private void FillControlArray(ControlArrayStructure strucuture)
        {
            foreach (BaseItem item in m_items)
            {
                switch (item.EditorType)
                {
                    case EditorType.Label:
                        {
                            strucuture.AddLabel(item as LabelItem);
                            break;
                        }
                    case EditorType.Button:
                    case EditorType.HomeButton:
                        {
                            strucuture.AddButton(item as ButtonItem);
                            break;
                        }
                    case EditorType.MatrixButton:
                        {
                            strucuture.AddMatrixButton(item as MatrixItem);
                            break;
                        }
                    case EditorType.ToggleButton:
                    case EditorType.CollapsableButton:
                    case EditorType.CheckBox:
                        {
                            strucuture.AddCheck(item as CheckItem);
                            break;
                        }
                    case EditorType.EditBox:
                        {
                            // Edit boxes share one editor type, so the concrete class is picked by
                            // the data type the item reports; a data type not listed here adds
                            // nothing.
                            switch ((item as IEditBoxItem).EditorDataType)
                            {
                                case EditorDataType.Integer:
                                    {
                                        strucuture.AddEditor(item as IntEditBoxItem);
                                        break;
                                    }
                                case EditorDataType.Double:
                                    {
                                        strucuture.AddEditor(item as DoubleEditBoxItem);
                                        break;
                                    }
                                case EditorDataType.Quantity:
                                    {
                                        strucuture.AddEditor(item as QuantityEditBoxItem);
                                        break;
                                    }
                                case EditorDataType.String:
                                    {
                                        strucuture.AddEditor(item as StringEditBoxItem);
                                        break;
                                    }
                            };
                            break;
                        }
                    case EditorType.ComboBox:
                        {
                            strucuture.AddCombo(item as ComboBoxItem);
                            break;
                        }
                    case EditorType.RadioButtonList:
                        {
                            strucuture.AddRadioButton(item as RadioGroupItem);
                            break;
                        }
                    case EditorType.CheckBoxList:
                        {
                            strucuture.AddToggleItemList(item as ToggleItemList);
                            break;
                        }
                    case EditorType.SplitButton:
                        {
                            strucuture.AddSplitButton(item as SplitButtonItem);
                            break;
                        }
                    case EditorType.CustomContentCombo:
                        {
                            strucuture.AddCustomContentCombo(item as CustomContentComboItem);
                            break;
                        }
                    case EditorType.ListBox:
                        {
                            strucuture.AddList(item as ListItem);
                            break;
                        }
                    case EditorType.MultipleSelectionListBox:
                        {
                            strucuture.AddList(item as MultipleSelecctionListItem);
                            break;
                        }
                    case EditorType.DropdownListButton:
                        {
                            strucuture.AddDropdownListButton(item as DropdownListButtonItem);
                            break;
                        }
                    case EditorType.Slider:
                        {
                            strucuture.AddSlider(item as SliderItem);
                            break;
                        }
                    case EditorType.Separator:
                        {
                            strucuture.AddSeparator();
                            break;
                        }
                }
            }

            // Resource dictionaries go in after the items, in the order the class attributes
            // listed them.
            foreach (ResourceDictionaryUri uri in m_resourceUriList)
            {
                strucuture.AddResourceDictionary(uri.ID, uri.Uri);
            }
        }

        /// <summary>
        /// Takes settings for the whole array from the attributes on the source class. Every
        /// attribute here is optional; a missing one leaves the matching fields at their defaults.
        /// </summary>
        private void ReadClassAttribute(IAttributesReader reader)
        {
            if (reader.HasAttribute<ControlArrayHeadingAttribute>())
            {
                ControlArrayHeadingAttribute ctrlArrayHeadingAtt = reader.Attribute<ControlArrayHeadingAttribute>();
                m_orientation = ctrlArrayHeadingAtt.Orientation;
                m_itemHeight = ctrlArrayHeadingAtt.ItemHeight;
            }

            // Each ResourceUriAttribute yields a large dictionary and, when given, a small one,
            // keyed by the attribute ID with a suffix added.
            if (reader.HasAttribute<ResourceUriAttribute>())
            {
                foreach (ResourceUriAttribute resUriAtt in reader.Attributes<ResourceUriAttribute>())
                {
                    // The first URI always gets the "Large" suffix; for example ID "Tools" is
                    // registered as "ToolsLarge" even if that URI is empty.
                    m_resourceUriList.Add(new ResourceDictionaryUri(resUriAtt.ID + "Large", resUriAtt.ResourceDictionaryUri_1));
                    // The second URI is optional; with ID "Tools" and a non-empty second URI a
                    // "ToolsSmall" entry is added too, otherwise only "ToolsLarge" exists.
                    if(!String.IsNullOrEmpty(resUriAtt.ResourceDictionaryUri_2))
                    {
                        m_resourceUriList.Add(new ResourceDictionaryUri(resUriAtt.ID + "Small", resUriAtt.ResourceDictionaryUri_2));
                    }
                }
            }
        }

        /// <summary>
        /// Fills a toggle-style check item from its attribute and binds its checked state to the
        /// property. The enabled and visible linkers are whatever the group had read before this
        /// property, and may be null.
        /// </summary>
        private void ReadToggleButtonAttribute(Prop property, ToggleButtonItemAttribute checkAttribute, CheckItem checkItem, PropertyLinker<bool> isEnabledLinker, PropertyLinker<bool> isVisibleLinker)
        {
            checkItem.Caption = checkAttribute.Caption;
            checkItem.CommandName = checkAttribute.CommandName;
            checkItem.Hint = checkAttribute.Hint;
            // The linker is built from the getter and setter, so changes in the control write back
            // to the source property and reads come from it.
            checkItem.LinkedValue = new PropertyLinker<bool>(m_source, property.Data.Getter, property.Data.Setter);
            checkItem.IsEnabled = isEnabledLinker;
            checkItem.IsVisible = isVisibleLinker;
            checkItem.Width = checkAttribute.Width;

            // Only sources that are Notifier instances can tell items to refresh; for any other
            // source the item just shows the values read through its linkers.
            Notifier notifier = m_source as Notifier;
            if (notifier != null)
            {
                notifier.NotifyHandler += checkItem.NotifyChange;
            }
        }

        /// <summary>
        /// Fills a list item from its attribute and binds the selected items to the property. The
        /// item's other settings, such as its list of choices, come from other members of the same
        /// group.
        /// </summary>
        private void ReadListItemAttribute(Prop property, ControlArraySelectedItemsListAttribute listItemAttribute, ListItem listItem, PropertyLinker<bool> isEnabledLinker, PropertyLinker<bool> isVisibleLinker)
        {
            listItem.CommandName = listItemAttribute.CommandName;
            listItem.Caption = listItemAttribute.Caption;
            listItem.Hint = listItemAttribute.Hint;
            listItem.IsEnabled = isEnabledLinker;
            listItem.IsVisible = isVisibleLinker;

            Notifier notifier = m_source as Notifier;
            if (notifier != null)
            {
                notifier.NotifyHandler += listItem.NotifyChange;
            }

            // Selection is linked as an untyped object, so the property's own type is not checked
            // here.
            listItem.SelectedItemsValue = new PropertyLinker<object>(m_source, property.Data);
        }

        /// <summary>
        /// Fills a combo box from its attribute and binds the selected item to the property; the
        /// list of choices comes from a member marked with ComboBoxListAttribute in the same group.
        /// </summary>
        private void ReadComboBoxAttribute(Prop property, ComboBoxItemAttribute comboAttribute, ComboBoxItem comboItem, PropertyLinker<bool> isEnabledLinker, PropertyLinker<bool> isVisibleLinker)
        {
            comboItem.CommandName = comboAttribute.CommandName;
            comboItem.Caption = comboAttribute.Caption;
            comboItem.Hint = comboAttribute.Hint;
            comboItem.IsEnabled = isEnabledLinker;
            comboItem.IsVisible = isVisibleLinker;
            comboItem.Width = comboAttribute.Width;
            // Copied straight from the attribute; what it does to the items is up to the combo
            // item.
            comboItem.InvalidateItems = comboAttribute.InvalidateItems;

            Notifier notifier = m_source as Notifier;
            if (notifier != null)
            {
                notifier.NotifyHandler += comboItem.NotifyChange;
            }

            // Binding to the selected item is assigned last, after the change subscription is in
            // place.
            comboItem.LinkedSelectedItemValue = new PropertyLinker<object>(m_source, property.Data);
        }

        /// <summary>
        /// Fills a radio group from its attribute and binds the selected choice to the property;
        /// the choices come from a member marked with RadioButtonListAttribute. No caption is taken
        /// from the attribute.
        /// </summary>
        private void ReadRadioButtonItemAttribute(Prop property, RadioButtonItemAttribute radioButtonAttribute, RadioGroupItem radioButtonItem, PropertyLinker<bool> isEnabledLinker, PropertyLinker<bool> isVisibleLinker)
        {
            radioButtonItem.CommandName = radioButtonAttribute.CommandName;
            radioButtonItem.Hint = radioButtonAttribute.Hint;
            radioButtonItem.IsEnabled = isEnabledLinker;
            radioButtonItem.IsVisible = isVisibleLinker;

            Notifier notifier = m_source as Notifier;
            if (notifier != null)
            {
                notifier.NotifyHandler += radioButtonItem.NotifyChange;
            }

            radioButtonItem.LinkedSelectedItemValue = new PropertyLinker<object>(m_source, property.Data);
        }

        /// <summary>
        /// Fills a split button's caption, command and hint and binds its pressed state through the
        /// property's getter and setter; the drop-down content is set elsewhere by
        /// ReadSplitButtonContentAttribute.
        /// </summary>
        private void ReadSplitButtonAttribute(Prop property, ControlArraySplitButtonItemAttribute splitButtonAttribute, SplitButtonItem splitButtonItem, PropertyLinker<bool> isEnabledLinker, PropertyLinker<bool> isVisibleLinker)
        {
            splitButtonItem.Caption = splitButtonAttribute.Caption;
            splitButtonItem.CommandName = splitButtonAttribute.CommandName;
            splitButtonItem.Hint = splitButtonAttribute.Hint;
            splitButtonItem.LinkedValue = new PropertyLinker<bool>(m_source, property.Data.Getter, property.Data.Setter);
            splitButtonItem.IsEnabled = isEnabledLinker;
            splitButtonItem.IsVisible = isVisibleLinker;

            Notifier notifier = m_source as Notifier;
            if (notifier != null)
            {
                notifier.NotifyHandler += splitButtonItem.NotifyChange;
            }
        }

        /// <summary>
        /// Fills a check box list and builds its entries from the property's current value.
        /// </summary>
        private void ReadCheckBoxListAttribute(Prop property, ControlArrayCheckBoxListAttribute comboAttribute, ToggleItemList checkBoxList, PropertyLinker<bool> isEnabledLinker, PropertyLinker<bool> isVisibleLinker)
        {
            checkBoxList.CommandName = comboAttribute.CommandName;
            checkBoxList.Caption = comboAttribute.Caption;
            checkBoxList.Hint = comboAttribute.Hint;
            checkBoxList.ItemListType = ToggleItemListType.CheckBox;
            checkBoxList.IsEnabled = isEnabledLinker;
            checkBoxList.IsVisible = isVisibleLinker;

            Notifier notifier = m_source as Notifier;
            if (notifier != null)
            {
                notifier.NotifyHandler += checkBoxList.NotifyChange;
            }

            // The property is read once, while Read runs, and the builder turns that value into
            // items; later changes to the property do not rebuild this list.
            ToggleItemListBuilder builder = new ToggleItemListBuilder(property.Data.InvokeGetter(m_source));
            builder.Read();
            checkBoxList.ItemsValue = builder.Items;
        }

        /// <summary>
        /// Fills a text edit box and binds its text to a string property.
        /// </summary>
        private void ReadStringEditBoxAttribute(Prop property, EditBoxItemAttribute editAttribute, StringEditBoxItem editItem, PropertyLinker<bool> isEnabledLinker, PropertyLinker<bool> isVisibleLinker)
        {
            editItem.Caption = editAttribute.Caption;
            editItem.CommandName = editAttribute.CommandName;
            editItem.Hint = editAttribute.Hint;
            editItem.IsEnabled = isEnabledLinker;
            editItem.IsVisible = isVisibleLinker;
            editItem.Width = editAttribute.Width;
            // The linker's type has to match the property type; ReadIndexedAttributes picks this
            // method only when the property is a string.
            editItem.LinkedText = new PropertyLinker<string>(m_source, property.Data);

            Notifier notifier = m_source as Notifier;
            if (notifier != null)
            {
                notifier.NotifyHandler += editItem.NotifyChange;
            }
        }

        /// <summary>
        /// Fills an integer edit box; it is picked only for int properties, so the linker type
        /// matches the property.
        /// </summary>
        private void ReadIntegerEditBoxAttribute(Prop property, EditBoxItemAttribute editAttribute, IntEditBoxItem editItem, PropertyLinker<bool> isEnabledLinker, PropertyLinker<bool> isVisibleLinker)
        {
            editItem.Caption = editAttribute.Caption;
            editItem.CommandName = editAttribute.CommandName;
            editItem.Hint = editAttribute.Hint;
            editItem.IsEnabled = isEnabledLinker;
            editItem.IsVisible = isVisibleLinker;
            editItem.Width = editAttribute.Width;
            editItem.LinkedText = new PropertyLinker<int>(m_source, property.Data);

            Notifier notifier = m_source as Notifier;
            if (notifier != null)
            {
                notifier.NotifyHandler += editItem.NotifyChange;
            }
        }

        /// <summary>
        /// Binds a label's text to a string property; the label attribute itself brings nothing
        /// besides marking the property.
        /// </summary>
        private void ReadLabelAttribute(Prop property, LabelItemAttribute labelItemAttribute, LabelItem labelItem, PropertyLinker<bool> isEnabledLinker, PropertyLinker<bool> isVisibleLinker)
        {
            labelItem.IsEnabled = isEnabledLinker;
            labelItem.IsVisible = isVisibleLinker;
            labelItem.LinkedText = new PropertyLinker<string>(m_source, property.Data);

            Notifier notifier = m_source as Notifier;
            if (notifier != null)
            {
                notifier.NotifyHandler += labelItem.NotifyChange;
            }
        }

        /// <summary>
        /// Fills a double edit box; it is picked only for double properties, so the linker type
        /// matches the property.
        /// </summary>
        private void ReadDoubleEditBoxAttribute(Prop property, EditBoxItemAttribute editAttribute, DoubleEditBoxItem editItem, PropertyLinker<bool> isEnabledLinker, PropertyLinker<bool> isVisibleLinker)
        {
            editItem.Caption = editAttribute.Caption;
            editItem.CommandName = editAttribute.CommandName;
            editItem.Hint = editAttribute.Hint;
            editItem.IsEnabled = isEnabledLinker;
            editItem.IsVisible = isVisibleLinker;
            editItem.Width = editAttribute.Width;
            editItem.LinkedText = new PropertyLinker<double>(m_source, property.Data);

            Notifier notifier = m_source as Notifier;
            if (notifier != null)
            {
                notifier.NotifyHandler += editItem.NotifyChange;
            }
        }

        /// <summary>
        /// Fills an edit box for the Quantity type; it is picked only when the property has that
        /// exact type.
        /// </summary>
        private void ReadQuantityEditBoxAttribute(Prop property, EditBoxItemAttribute editAttribute, QuantityEditBoxItem editItem, PropertyLinker<bool> isEnabledLinker, PropertyLinker<bool> isVisibleLinker)
        {
            editItem.Caption = editAttribute.Caption;
            editItem.CommandName = editAttribute.CommandName;
            editItem.Hint = editAttribute.Hint;
            editItem.IsEnabled = isEnabledLinker;
            editItem.IsVisible = isVisibleLinker;
            editItem.Width = editAttribute.Width;
            editItem.LinkedText = new PropertyLinker<Bentley.Structural.Units.Quantity>(m_source, property.Data);

            Notifier notifier = m_source as Notifier;
            if (notifier != null)
            {
                notifier.NotifyHandler += editItem.NotifyChange;
            }
        }

        /// <summary>
        /// Fills a matrix button and binds its value to a bool property; the button's content comes
        /// from a method marked with ControlArrayMatrixButtonContentAttribute.
        /// </summary>
        private void ReadMatrixButtonAttribute(Prop property, ControlArrayMatrixButtonItemAttribute matrixButtonAttribute, MatrixItem matrixItem, PropertyLinker<bool> isEnabledLinker, PropertyLinker<bool> isVisibleLinker)
        {
            matrixItem.Caption = matrixButtonAttribute.Caption;
            matrixItem.Hint = matrixButtonAttribute.Hint;
            matrixItem.CommandName = matrixButtonAttribute.CommandName;
            matrixItem.IsEnabled = isEnabledLinker;
            matrixItem.IsVisible = isVisibleLinker;
            matrixItem.LinkedValue = new PropertyLinker<bool>(m_source, property.Data);

            Notifier notifier = m_source as Notifier;
            if (notifier != null)
            {
                notifier.NotifyHandler += matrixItem.NotifyChange;
            }
        }

        /// <summary>
        /// Fills a button from its attribute and makes it run the method when clicked.
        /// </summary>
        private void ReadButtonAttribute(Method method, ButtonItemAttribute buttonAttribute, ButtonItem buttonItem, PropertyLinker<bool> isEnabledLinker, PropertyLinker<bool> isVisibleLinker)
        {
            buttonItem.Caption = buttonAttribute.Caption;
            buttonItem.CommandName = buttonAttribute.CommandName;
            buttonItem.Hint = buttonAttribute.Hint;
            buttonItem.IsEnabled = isEnabledLinker;
            buttonItem.IsVisible = isVisibleLinker;
            buttonItem.Width = buttonAttribute.Width;
            buttonItem.InvalidateItems = buttonAttribute.InvalidateItems;
            // The method linker holds the source and the method data, so clicking invokes the
            // method on this same source instance.
            buttonItem.Action = new MethodLinker(m_source, method.Data);

            Notifier notifier = m_source as Notifier;
            if (notifier != null)
            {
                notifier.NotifyHandler += buttonItem.NotifyChange;
            }
        }

        /// <summary>
        /// Fills a drop-down list button's caption, command, hint and enabled state; its items come
        /// from a property marked with ControlArrayListButtonListAttribute.
        /// </summary>
        private void ReadListButtonAttribute(Method method, ControlArrayListButtonItemAttribute buttonAttribute, DropdownListButtonItem buttonItem, PropertyLinker<bool> isEnabledLinker)
        {
            buttonItem.Caption = buttonAttribute.Caption;
            buttonItem.CommandName = buttonAttribute.CommandName;
            buttonItem.Hint = buttonAttribute.Hint;
            buttonItem.IsEnabled = isEnabledLinker;

            Notifier notifier = m_source as Notifier;
            if (notifier != null)
            {
                notifier.NotifyHandler += buttonItem.NotifyChange;
            }
        }

        /// <summary>
        /// Calls the method to get a description of the combo's content, reads it with a builder,
        /// and copies the inner control array and OK and Cancel actions onto the item.
        /// </summary>
        private void ReadCustomContentComboAttribute(Method method, ControlArrayCustomContentComboItemAttribute customComboAttribute, CustomContentComboItem customContentComboItem, PropertyLinker<bool> isEnabledLinker, PropertyLinker<bool> isVisibleLinker)
        {
            // The method is invoked with no arguments, so it has to be parameterless; it runs
            // once, while Read runs.
            CustomContentComboBuilder builder = new CustomContentComboBuilder(method.Data.Invoke(m_source, null));
            builder.Read();

            customContentComboItem.Caption = customComboAttribute.Caption;
            customContentComboItem.Hint = customComboAttribute.Hint;
            customContentComboItem.CommandName = customComboAttribute.CommandName;
            customContentComboItem.ControlArrayStructure = builder.ControlArray;
            customContentComboItem.OKAction = builder.OkAction;
            customContentComboItem.CancelAction = builder.CancelAction;
            customContentComboItem.IsEnabled = isEnabledLinker;
            customContentComboItem.IsVisible = isVisibleLinker;

            // Only worksheet content is copied over; other content types get no Content from this
            // method.
            switch (customContentComboItem.ContentType)
            {
                case CustomComboContentType.Worksheet:
                    (customContentComboItem as CustomContentComboWorksheetItem).Content = builder.Content;
                    break;
            }
        }

        /// <summary>
        /// Calls the parameterless method once and stores the toolbar structure the builder reads
        /// from its result as the matrix button's content.
        /// </summary>
        private void ReadMatrixButtonContent(Method method, MatrixItem matrixItem)
        {
            MatrixToolbarBuilder builder = new MatrixToolbarBuilder(method.Data.Invoke(m_source, null));
            builder.Read();
            matrixItem.Content = builder.Structure;
        }

        /// <summary>
        /// Builds the split button's drop-down list from the property's current value, titled by
        /// the content attribute on the same property.
        /// </summary>
        private void ReadSplitButtonContentAttribute(Prop property, SplitButtonItem buttonItem)
        {
            ToggleItemListBuilder builder = new ToggleItemListBuilder(property.Data.InvokeGetter(m_source));
            builder.Read();
            // The title comes from this property's own attribute, which ReadIndexedAttributes has
            // already checked is present.
            SplitButtonStructure splitButtonStructure = new SplitButtonStructure(property.Reader.Attribute<ControlArraySplitButtonContentAttribute>().Title);
            splitButtonStructure.Items = builder.Items.ToArray();
            buttonItem.Content = splitButtonStructure;
        }

        /// <summary>
        /// Calls the parameterless method once and copies the slider's range, current value, frame
        /// rate, actions and play state from what the builder reads.
        /// </summary>
        private void ReadSliderAttribute(Method method, ControlArraySliderItemAttribute sliderAttribute, SliderItem sliderItem, PropertyLinker<bool> isEnabledLinker, PropertyLinker<bool> isVisibleLinker)
        {
            // Settings are copied as they stand when Read runs; the builder is not kept
            // afterwards.
            SliderItemBuilder builder = new SliderItemBuilder(method.Data.Invoke(m_source, null));
            builder.Read();
            sliderItem.CommandName = sliderAttribute.CommandName;
            sliderItem.IsEnabled = isEnabledLinker;
            sliderItem.IsVisible = isVisibleLinker;
            sliderItem.AnimateAction = builder.AnimateAction;
            sliderItem.MaxValue = builder.MaxValue;
            sliderItem.ActualValue = builder.ActualValue;
            sliderItem.FramesPerSecond = builder.FramesPerSecond;
            sliderItem.SliderActions = builder.SliderActions;
            sliderItem.SliderPlayingMode = builder.SliderPlayingMode;
            sliderItem.IsPlaying = builder.IsPlaying;

            Notifier notifier = m_source as Notifier;
            if (notifier != null)
            {
                notifier.NotifyHandler += sliderItem.NotifyChange;
            }
        }

        /// <summary>
        /// Builds one item from a group of members that share an index. Properties are handled
        /// before methods and, within a member, attributes in the fixed order below. The first
        /// attribute that needs an item decides its class; later attributes cast it with as to the
        /// class they expect. For example a bool property with ToggleButtonItemAttribute and
        /// IconAttribute creates a CheckItem and then gives it an icon.
        /// </summary>
        private void ReadIndexedAttributes(IndexedAttributesItem item)
        {
            // Stays null until the first attribute that creates an item; every later attribute in
            // the group works on that same instance.
            BaseItem newBaseItem = null;
            // Holds an enabled linker met before any item exists, so that items created later get
            // it; once an item exists the attribute sets it on the item directly.
            PropertyLinker<bool> isEnabledLinker = null;
            PropertyLinker<bool> isVisibleLinker = null;
            // Set by any member of the group; the separator goes after the whole item, not after
            // the member.
            bool needsItemSeparator = false;

            foreach (PropertyDataInfo property in item.Properties)
            {
                // A toggle button attribute creates a CheckItem and may add a keyboard shortcut
                // from ShortcutAttribute on the same property.
                if (property.Reader.HasAttribute<ToggleButtonItemAttribute>())
                {
                    if (newBaseItem == null)
                    {
                        newBaseItem = new CheckItem();
                    }

                    CheckItem checkItem = newBaseItem as CheckItem;
                    ReadToggleButtonAttribute(property, property.Reader.Attribute<ToggleButtonItemAttribute>(), checkItem, isEnabledLinker, isVisibleLinker);
                    if (property.Reader.HasAttribute<ShortcutAttribute>())
                    {
                        checkItem.Shortcut = property.Reader.Attribute<ShortcutAttribute>().KeyGesture;
                    }
                }

                // A caption attribute binds the check item's caption text to this property, so the
                // caption can change at run time.
                if (property.Reader.HasAttribute<CaptionAttribute>())
                {
                    if (newBaseItem == null)
                    {
                        newBaseItem = new CheckItem();
                    }

                    CheckItem checkItem = (newBaseItem as CheckItem);
                    checkItem.CaptionValue = new PropertyLinker<string>(m_source, property.Data.Getter, property.Data.Setter);
                }

                if (property.Reader.HasAttribute<LabelItemAttribute>())
                {
                    if (newBaseItem == null)
                    {
                        newBaseItem = new LabelItem();
                    }

                    LabelItem labelItem = newBaseItem as LabelItem;
                    ReadLabelAttribute(property, property.Reader.Attribute<LabelItemAttribute>(), labelItem, isEnabledLinker, isVisibleLinker);
                }

                // Toggle style is put on the check item, creating one if none exists yet.
                if (property.Reader.HasAttribute<ControlArrayToggleStyleAttribute>())
                {
                    ControlArrayToggleStyleAttribute toggleStyleAttribute = property.Reader.Attribute<ControlArrayToggleStyleAttribute>();
                    if (newBaseItem == null)
                    {
                        newBaseItem = new CheckItem();
                    }

                    (newBaseItem as CheckItem).ToggleStyle = toggleStyleAttribute.ToggleStyle;
                }

                if (property.Reader.HasAttribute<ComboBoxItemAttribute>())
                {
                    if (newBaseItem == null)
                    {
                        newBaseItem = new ComboBoxItem();
                    }

                    ComboBoxItem comboItem = newBaseItem as ComboBoxItem;
                    ReadComboBoxAttribute(property, property.Reader.Attribute<ComboBoxItemAttribute>(), comboItem, isEnabledLinker, isVisibleLinker);
                }

                if (property.Reader.HasAttribute<RadioButtonItemAttribute>())
                {
                    if (newBaseItem == null)
                    {
                        newBaseItem = new RadioGroupItem();
                    }

                    RadioGroupItem radioButtonItem = newBaseItem as RadioGroupItem;
                    ReadRadioButtonItemAttribute(property, property.Reader.Attribute<RadioButtonItemAttribute>(), radioButtonItem, isEnabledLinker, isVisibleLinker);
                }

                if (property.Reader.HasAttribute<ControlArraySelectedItemsListAttribute>())
                {
                    if (newBaseItem == null)
                    {
                        newBaseItem = new ListItem();
                    }

                    ListItem listItem = newBaseItem as ListItem;
                    ReadListItemAttribute(property, property.Reader.Attribute<ControlArraySelectedItemsListAttribute>(), listItem, isEnabledLinker, isVisibleLinker);
                }

                // Which edit box class is used depends on the property's exact type: int, double,
                // Quantity or string. Any other type gets no edit box from this attribute.
                if (property.Reader.HasAttribute<EditBoxItemAttribute>())
                {
                    if (property.Data.PropertyType == typeof(int))
                    {
                        if (newBaseItem == null)
                        {
                            newBaseItem = new IntEditBoxItem();
                        }

                        IntEditBoxItem integerEditItem = newBaseItem as IntEditBoxItem;
                        ReadIntegerEditBoxAttribute(property, property.Reader.Attribute<EditBoxItemAttribute>(), integerEditItem, isEnabledLinker, isVisibleLinker);
                    }
                    else if (property.Data.PropertyType == typeof(double))
                    {
                        if (newBaseItem == null)
                        {
                            newBaseItem = new DoubleEditBoxItem();
                        }

                        DoubleEditBoxItem doubleEditItem = newBaseItem as DoubleEditBoxItem;
                        ReadDoubleEditBoxAttribute(property, property.Reader.Attribute<EditBoxItemAttribute>(), doubleEditItem, isEnabledLinker, isVisibleLinker);
                    }
                    else if (property.Data.PropertyType == typeof(Bentley.Structural.Units.Quantity))
                    {
                        if (newBaseItem == null)
                        {
                            newBaseItem = new QuantityEditBoxItem();
                        }

                        QuantityEditBoxItem quantityEditItem = newBaseItem as QuantityEditBoxItem;
                        ReadQuantityEditBoxAttribute(property, property.Reader.Attribute<EditBoxItemAttribute>(), quantityEditItem, isEnabledLinker, isVisibleLinker);
                    }
                    else if (property.Data.PropertyType == typeof(string))
                    {
                        if (newBaseItem == null)
                        {
                            newBaseItem = new StringEditBoxItem();
                        }

                        StringEditBoxItem stringEditItem = newBaseItem as StringEditBoxItem;
                        ReadStringEditBoxAttribute(property, property.Reader.Attribute<EditBoxItemAttribute>(), stringEditItem, isEnabledLinker, isVisibleLinker);
                    }
                }

                if (property.Reader.HasAttribute<ControlArrayMatrixButtonItemAttribute>())
                {
                    if (newBaseItem == null)
                    {
                        newBaseItem = new MatrixItem();
                    }

                    MatrixItem matrixItem = newBaseItem as MatrixItem;
                    ReadMatrixButtonAttribute(property, property.Reader.Attribute<ControlArrayMatrixButtonItemAttribute>(), matrixItem, isEnabledLinker, isVisibleLinker);
                }

                // Turns on text wrapping for an edit box that already exists; the wrapping
                // attribute has to come after the edit box attribute in the group.
                if (property.Reader.HasAttribute<ControlArrayEditorTextWrappingAttribute>())
                {
                    AddEditorTextWrapping(newBaseItem, property.Data);
                }

                // The list attributes below bind a collection property as the item's choices and
                // create the item if it does not exist yet.
                if (property.Reader.HasAttribute<ComboBoxListAttribute>())
                {
                    if (newBaseItem == null)
                    {
                        newBaseItem = new ComboBoxItem();
                    }

                    (newBaseItem as ComboBoxItem).LinkedItemsValue = new PropertyLinker<System.Collections.IEnumerable>(m_source, property.Data);
                }

                if (property.Reader.HasAttribute<RadioButtonListAttribute>())
                {
                    if (newBaseItem == null)
                    {
                        newBaseItem = new RadioGroupItem();
                    }

                    (newBaseItem as RadioGroupItem).LinkedItemsValue = new PropertyLinker<System.Collections.IEnumerable>(m_source, property.Data);
                }

                if (property.Reader.HasAttribute<ControlArrayListButtonListAttribute>())
                {
                    if (newBaseItem == null)
                    {
                        newBaseItem = new DropdownListButtonItem();
                    }

                    (newBaseItem as DropdownListButtonItem).LinkedItemsValue = new PropertyLinker<System.Collections.IEnumerable>(m_source, property.Data);
                }

                if (property.Reader.HasAttribute<ControlArrayItemsListAttribute>())
                {
                    if (newBaseItem == null)
                    {
                        newBaseItem = new MultipleSelecctionListItem();
                    }

                    (newBaseItem as MultipleSelecctionListItem).ItemsValue = new PropertyLinker<ItemList[]>(m_source, property.Data);
                }

                if (property.Reader.HasAttribute<ControlArrayCheckBoxListAttribute>())
                {
                    if (newBaseItem == null)
                    {
                        newBaseItem = new ToggleItemList();
                    }

                    ToggleItemList checkBoxList = newBaseItem as ToggleItemList;
                    ReadCheckBoxListAttribute(property, property.Reader.Attribute<ControlArrayCheckBoxListAttribute>(), checkBoxList, isEnabledLinker, isVisibleLinker);
                }

                if (property.Reader.HasAttribute<ControlArraySplitButtonItemAttribute>())
                {
                    if (newBaseItem == null)
                    {
                        newBaseItem = new SplitButtonItem();
                    }

                    SplitButtonItem splitButtonItem = newBaseItem as SplitButtonItem;
                    ReadSplitButtonAttribute(property, property.Reader.Attribute<ControlArraySplitButtonItemAttribute>(), splitButtonItem, isEnabledLinker, isVisibleLinker);
                }

                // The split button content and open-state attributes attach to the same
                // SplitButtonItem as ControlArraySplitButtonItemAttribute, whichever member comes
                // first.
                if (property.Reader.HasAttribute<ControlArraySplitButtonContentAttribute>())
                {
                    if (newBaseItem == null)
                    {
                        newBaseItem = new SplitButtonItem();
                    }

                    SplitButtonItem buttonItem = newBaseItem as SplitButtonItem;
                    ReadSplitButtonContentAttribute(property, buttonItem);
                }

                if (property.Reader.HasAttribute<ControlArraySplitButtonIsContextOpenAttribute>())
                {
                    if (newBaseItem == null)
                    {
                        newBaseItem = new SplitButtonItem();
                    }

                    (newBaseItem as SplitButtonItem).IsContextOpen = new PropertyLinker<bool>(m_source, property.Data);
                }

                // Behavior and icon need an item already created by an earlier member or an
                // earlier check on this member, and one of the button types listed in the helper
                // methods.
                if (property.Reader.HasAttribute<ControlArrayBehaviorButtonAttribute>())
                {
                    CreateBehaviorButtonType(property.Reader.Attribute<ControlArrayBehaviorButtonAttribute>(), newBaseItem);
                }

                if (property.Reader.HasAttribute<IconAttribute>())
                {
                    CreateIconDescriptor(property.Reader.Attribute<IconAttribute>(), newBaseItem);
                }

                // If the item exists the enabled state is bound to it at once; otherwise the
                // linker is kept and handed to the Read helper that creates the item.
                if (property.Reader.HasAttribute<IsEnabledAttribute>())
                {
                    if (newBaseItem == null)
                    {
                        isEnabledLinker = new PropertyLinker<bool>(m_source, property.Data);
                    }
                    else
                    {
                        newBaseItem.IsEnabled = new PropertyLinker<bool>(m_source, property.Data);
                    }
                }

                // Visibility follows the same rule as the enabled state: bound directly when the
                // item exists, kept for later otherwise.
                if (property.Reader.HasAttribute<ControlArrayIsVisibleAttribute>())
                {
                    if (newBaseItem == null)
                    {
                        isVisibleLinker = new PropertyLinker<bool>(m_source, property.Data);
                    }
                    else
                    {
                        newBaseItem.IsVisible = new PropertyLinker<bool>(m_source, property.Data);
                    }
                }

                if (property.Reader.HasAttribute<SeparatorAfterItemAttribute>())
                {
                    needsItemSeparator = true;
                }
            }

            // Methods are read after all properties, so a property attribute in the group has
            // already picked the item's class before any method attribute is seen.
            foreach (Method method in item.Methods)
            {
                // A button attribute makes the method the button's click action, and
                // ShortcutAttribute on the same method adds a key gesture.
                if (method.Reader.HasAttribute<ButtonItemAttribute>())
                {
                    if (newBaseItem == null)
                    {
                        newBaseItem = new ButtonItem();
                    }

                    ButtonItem buttonItem = newBaseItem as ButtonItem;
                    ReadButtonAttribute(method, method.Reader.Attribute<ButtonItemAttribute>(), buttonItem, isEnabledLinker, isVisibleLinker);
                    if (method.Reader.HasAttribute<ShortcutAttribute>())
                    {
                        buttonItem.Shortcut = method.Reader.Attribute<ShortcutAttribute>().KeyGesture;
                    }
                }

                if (method.Reader.HasAttribute<ControlArrayListButtonItemAttribute>())
                {
                    if (newBaseItem == null)
                    {
                        newBaseItem = new DropdownListButtonItem();
                    }

                    DropdownListButtonItem buttonItem = newBaseItem as DropdownListButtonItem;
                    ReadListButtonAttribute(method, method.Reader.Attribute<ControlArrayListButtonItemAttribute>(), buttonItem, isEnabledLinker);
                    if (method.Reader.HasAttribute<ShortcutAttribute>())
                    {
                        buttonItem.Shortcut = method.Reader.Attribute<ShortcutAttribute>().KeyGesture;
                    }
                }

                // The home button attribute marks a ButtonItem as the home button, creating a
                // plain button if nothing exists yet.
                if (method.Reader.HasAttribute<ControlArrayHomeButtonItemAttribute>())
                {
                    if (newBaseItem == null)
                    {
                        newBaseItem = new ButtonItem();
                    }

                    (newBaseItem as ButtonItem).IsHomeButton = true;
                }

                if (method.Reader.HasAttribute<ControlArrayMatrixButtonContentAttribute>())
                {
                    if (newBaseItem == null)
                    {
                        newBaseItem = new MatrixItem();
                    }

                    MatrixItem matrixItem = newBaseItem as MatrixItem;
                    ReadMatrixButtonContent(method, matrixItem);
                }

                // The attribute's content type decides which custom combo class is created when
                // the group has no item yet.
                if (method.Reader.HasAttribute<ControlArrayCustomContentComboItemAttribute>())
                {
                    ControlArrayCustomContentComboItemAttribute customContentComboItemAttribute = method.Reader.Attribute<ControlArrayCustomContentComboItemAttribute>();
                    if (newBaseItem == null)
                    {
                        switch (customContentComboItemAttribute.ContentType)
                        {
                            case CustomComboContentType.Worksheet:
                                newBaseItem = new CustomContentComboWorksheetItem();
                                break;
                            case CustomComboContentType.PropertyTree:
                                throw new NotImplementedException();
                            case CustomComboContentType.ItemList:
                                throw new NotImplementedException();
                        }
                    }

                    CustomContentComboItem customContentComboItem = newBaseItem as CustomContentComboItem;
                    ReadCustomContentComboAttribute(method, method.Reader.Attribute<ControlArrayCustomContentComboItemAttribute>(), customContentComboItem, isEnabledLinker, isVisibleLinker);
                }

                // A slider attribute creates a SliderItem whose settings come from calling the
                // method.
                if (method.Reader.HasAttribute<ControlArraySliderItemAttribute>())
                {
                    if (newBaseItem == null)
                    {
                        newBaseItem = new SliderItem();
                    }

                    SliderItem slider = newBaseItem as SliderItem;
                    ReadSliderAttribute(method, method.Reader.Attribute<ControlArraySliderItemAttribute>(), slider, isEnabledLinker, isVisibleLinker);
                }

                if (method.Reader.HasAttribute<ControlArrayBehaviorButtonAttribute>())
                {
                    CreateBehaviorButtonType(method.Reader.Attribute<ControlArrayBehaviorButtonAttribute>(), newBaseItem);
                }

                if (method.Reader.HasAttribute<IconAttribute>())
                {
                    CreateIconDescriptor(method.Reader.Attribute<IconAttribute>(), newBaseItem);
                }

                if (method.Reader.HasAttribute<SeparatorAfterItemAttribute>())
                {
                    needsItemSeparator = true;
                }
            }

            // One entry is added per group, and the optional separator right after it, which keeps
            // the order of the groups.
            m_items.Add(newBaseItem);
            if (needsItemSeparator)
            {
                m_items.Add(new SeparatorItem());
            }
        }

        /// <summary>
        /// Binds the enabled state of an item to a bool property of the source.
        /// </summary>
        private void CreateIsEnableProperty(Prop property, BaseItem controlArrayItem)
        {
            controlArrayItem.IsEnabled = new PropertyLinker<bool>(m_source, property.Data);
        }

        /// <summary>
        /// Sets the wrapping flag for items whose editor type is EditBox, casting them to
        /// StringEditBoxItem.
        /// </summary>
        private void AddEditorTextWrapping(BaseItem item, PropertyData propertyData)
        {
            if (item.EditorType == EditorType.EditBox)
            {
                (item as StringEditBoxItem).ConsiderTextWrapping = true;
            }
        }

        /// <summary>
        /// Puts the attribute's behavior type on button-like items. Button, home button, split
        /// button, toggle button and drop-down list button are accepted; any other editor type
        /// throws ArgumentException.
        /// </summary>
        private void CreateBehaviorButtonType(ControlArrayBehaviorButtonAttribute controlArrayBehaviorButtonAttribute, BaseItem item)
        {
            switch (item.EditorType)
            {
                case EditorType.Button:
                case EditorType.HomeButton:
                    {
                        (item as ButtonItem).ButtonBehaviorType = controlArrayBehaviorButtonAttribute.BehaviorType;
                        break;
                    }
                case EditorType.SplitButton:
                    {
                        (item as SplitButtonItem).ButtonBehaviorType = controlArrayBehaviorButtonAttribute.BehaviorType;
                        break;
                    }
                case EditorType.ToggleButton:
                    {
                        (item as CheckItem).ButtonBehaviorType = controlArrayBehaviorButtonAttribute.BehaviorType;
                        break;
                    }
                case EditorType.DropdownListButton:
                    {
                        (item as DropdownListButtonItem).ButtonBehaviorType = controlArrayBehaviorButtonAttribute.BehaviorType;
                        break;
                    }
                default:
                    {
                        throw new ArgumentException();
                    }
            }
        }

        /// <summary>
        /// Puts an icon descriptor built from the attribute's dictionary ID, name and size on
        /// button-like items; any editor type not listed throws ArgumentException.
        /// </summary>
        private void CreateIconDescriptor(IconAttribute icon, BaseItem item)
        {
            switch (item.EditorType)
            {
                case EditorType.Button:
                case EditorType.HomeButton:
                    {
                        (item as ButtonItem).Icon = new IconDescriptor(icon.ResourceDictionaryID, icon.IconName, icon.IconSize);
                        break;
                    }
                case EditorType.MatrixButton:
                    {
                        (item as MatrixItem).Icon = new IconDescriptor(icon.ResourceDictionaryID, icon.IconName, icon.IconSize);
                        break;
                    }
                case EditorType.ToggleButton:
                case EditorType.CollapsableButton:
                    {
                        (item as CheckItem).Icon = new IconDescriptor(icon.ResourceDictionaryID, icon.IconName, icon.IconSize);
                        break;
                    }
                case EditorType.SplitButton:
                    {
                        (item as SplitButtonItem).Icon = new IconDescriptor(icon.ResourceDictionaryID, icon.IconName, icon.IconSize);
                        break;
                    }
                case EditorType.DropdownListButton:
                    {
                        (item as DropdownListButtonItem).Icon = new IconDescriptor(icon.ResourceDictionaryID, icon.IconName, icon.IconSize);
                        break;
                    }
                default:
                    {
                        throw new ArgumentException();
                    }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Each read builds a new structure from the current fields, so two reads give separate
        /// objects with the same content.
        /// </summary>
        public ControlArrayStructure Structure
        {
            get
            {
                // Orientation and item height go in before any items are added.
                ControlArrayStructure structure = new ControlArrayStructure(m_orientation);
                structure.ItemHeight = m_itemHeight;
                FillControlArray(structure);
                return structure;
            }
        }

        #endregion
    }
}
