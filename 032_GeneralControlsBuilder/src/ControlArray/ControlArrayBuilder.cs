/*
 * Holds reflection-driven builders and the item models that describe the controls of a control
 * array. Each builder is given a source object and, when Read is called, scans its type with an
 * attribute reader and wraps each attribute-marked property or method in a linker bound to that
 * source. Results stay null, or an empty list, until Read has run. Each item class derives from
 * BaseItem, reports its editor kind through GetEditorType and carries the linkers, captions and
 * icons for that editor to bind to. CustomContentComboBuilder nests a whole ControlArrayBuilder,
 * read from the object returned by a marked method.
 */
using System;
using System.Collections.Generic;
using General.ControlsBuilder.Annotations;
using General.ControlsBuilder.ControlArray;
using General.ControlsBuilder.Worksheet;
using General.Core;
using General.Data;

namespace General.ControlsBuilder.ControlArray
{
    /// <summary>
    /// Collects the seven slider linkers from one source object. A role whose attribute no member
    /// carries stays null. When several properties carry the same attribute, each later call
    /// overwrites the field, so the last one read wins.
    /// </summary>
    internal class SliderItemBuilder
    {
        public SliderItemBuilder(object source)
        {
            m_source = source;
        }

        public void Read()
        {
            // Methods are read before properties, but the two passes set separate fields, so this
            // order does not change the result.
            AttributeReflectionReader reader = new AttributeReflectionReader(m_source.GetType());
            reader.ReadAttributesMethods(ReadMethods);
            reader.ReadAttributesProperties(ReadProperties);
        }

        public IMethodLinker AnimateAction
        {
            get { return m_animateAction; }
        }

        public IPropertyLinker<int> MaxValue
        {
            get { return m_maxValue; }
        }

        public IPropertyLinker<int> ActualValue
        {
            get { return m_actualValue; }
        }

        public IPropertyLinker<int> FramesPerSecond
        {
            get { return m_framesPerSecond; }
        }

        public IPropertyLinker<SliderAction> SliderActions
        {
            get { return m_sliderActions; }
        }

        public IPropertyLinker<SliderPlayingMode> SliderPlayingMode
        {
            get { return m_sliderPlayingMode; }
        }

        public IPropertyLinker<bool> IsPlaying
        {
            get { return m_isPlaying; }
        }

        /// <summary>
        /// Checks the slider attributes in a fixed order and returns at the first match. A property
        /// carrying two of them is bound only to the first checked; for example, one marked with
        /// both the max-value and actual-value attributes becomes only MaxValue.
        /// </summary>
        private void ReadProperties(PropertyDataInfo propertyInfo)
        {
            if (propertyInfo.Reader.HasAttribute<ControlArraySliderMaxValueAttribute>())
            {
                m_maxValue = new PropertyLinker<int>(m_source, propertyInfo.Data);
                return;
            }

            if (propertyInfo.Reader.HasAttribute<ControlArraySliderActualValueAttribute>())
            {
                m_actualValue = new PropertyLinker<int>(m_source, propertyInfo.Data);
                return;
            }

            if (propertyInfo.Reader.HasAttribute<ControlArraySliderFramesPerSecondAttribute>())
            {
                m_framesPerSecond = new PropertyLinker<int>(m_source, propertyInfo.Data);
                return;
            }

            if (propertyInfo.Reader.HasAttribute<ControlArraySliderActionsAttribute>())
            {
                m_sliderActions = new PropertyLinker<SliderAction>(m_source, propertyInfo.Data);
                return;
            }

            if (propertyInfo.Reader.HasAttribute<ControlArraySliderIsPlayingAttribute>())
            {
                m_isPlaying = new PropertyLinker<bool>(m_source, propertyInfo.Data);
                return;
            }

            if (propertyInfo.Reader.HasAttribute<ControlArraySliderPlayingModeAttribute>())
            {
                m_sliderPlayingMode = new PropertyLinker<SliderPlayingMode>(m_source, propertyInfo.Data);
            }
        }

        private void ReadMethods(MethodDataInfo methodInfo)
        {
            if (methodInfo.Reader.HasAttribute<ControlArraySliderAnimateActionAttribute>())
            {
                // The invoker is paired with the source instance, so the resulting linker acts on
                // this particular object.
                m_animateAction = new MethodLinker(m_source, methodInfo.Data.Invoker);
            }
        }

        private object m_source;
        private IMethodLinker m_animateAction;
        private IPropertyLinker<int> m_maxValue;
        private IPropertyLinker<int> m_actualValue;
        private IPropertyLinker<SliderPlayingMode> m_sliderPlayingMode;
        private IPropertyLinker<int> m_framesPerSecond;
        private IPropertyLinker<SliderAction> m_sliderActions;
        private IPropertyLinker<bool> m_isPlaying;
    }

    /// <summary>
    /// Pairs a linked collection of all choices with a linked collection of the chosen ones, both
    /// typed as non-generic IEnumerable.
    /// </summary>
    public class MultiSelectComboBoxItem : BaseItem
    {
        public IPropertyLinker<System.Collections.IEnumerable> LinkedSelectedItemsValue { get; set; }
        public IPropertyLinker<System.Collections.IEnumerable> LinkedItemsValue { get; set; }
        protected override EditorType GetEditorType()
        {
            return EditorType.MultipleSelectionComboBox;
        }
    }
    /// <summary>
    /// Describes one entry of a dropdown list. It reports the same DropdownListButton editor type
    /// as DropdownListButtonItem.
    /// </summary>
    public class DropdownListItem : BaseItem
    {
        public IconDescriptor Icon { get; set; }
        public System.Windows.Input.KeyGesture Shortcut { get; set; }
        public System.Windows.Input.InputBinding InputBinding { get { return null; } }

        public string MainDescription { get; set; }
        public string SecondaryDescription { get; set; }
        public bool IsSelectable { get; set; }
        public IMethodLinker Action { get; set; }


        protected override EditorType GetEditorType()
        {
            return EditorType.DropdownListButton;
        }
    }
    /// <summary>
    /// Button whose choices come from LinkedItemsValue; it shares the DropdownListButton editor
    /// type with DropdownListItem.
    /// </summary>
    public class DropdownListButtonItem : BaseItem
    {
        public IconDescriptor Icon { get; set; }
        public ButtonBehaviorType ButtonBehaviorType { get; set; }
        public System.Windows.Input.KeyGesture Shortcut { get; set; }
        public IPropertyLinker<System.Collections.IEnumerable> LinkedItemsValue { get; set; }


        protected override EditorType GetEditorType()
        {
            return EditorType.DropdownListButton;
        }
    }

    /// <summary>
    /// Carries no data: only its presence on a property matters, and AllowMultiple is false, so a
    /// property can carry it at most once.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ControlArraySplitButtonIsContextOpenAttribute : Attribute
    {
        public ControlArraySplitButtonIsContextOpenAttribute()
        {
        }
    }

    /// <summary>
    /// Worksheet-backed variant of the custom content combo; ContentType is fixed to Worksheet, and
    /// Content holds the grid structure together with its row-editing flags.
    /// </summary>
    public class CustomContentComboWorksheetItem : CustomContentComboItem
    {
        public WorksheetStructure Content { get; set; }
        public IFunctionLinker NewItemHandler { get; set; }
        public bool AllowAddingRows { get; set; }
        public bool AllowDeletingRows { get; set; }
        public bool IsReadOnly { get; set; }
        public override CustomComboContentType ContentType
        {
            get { return CustomComboContentType.Worksheet; }
        }
    }

    /// <summary>
    /// Unlike the slider builder, Read here runs the source's own code: it calls the content
    /// property's getter and invokes the control-array method at read time. Both results therefore
    /// reflect the source's state at that moment.
    /// </summary>
    internal class CustomContentComboBuilder
    {
        public CustomContentComboBuilder(object source)
        {
            m_source = source;
        }

        public void Read()
        {
            AttributeReflectionReader reader = new AttributeReflectionReader(m_source.GetType());
            reader.ReadAttributesMethods(ReadMethods);
            reader.ReadAttributesProperties(ReadProperties);
        }

        private void ReadProperties(PropertyDataInfo propertyInfo)
        {
            if (propertyInfo.Reader.HasAttribute<CustomContentComboContentAttribute>())
            {
                // The getter is called now, and the collection is converted to a worksheet
                // structure straight away; only the Linker attached below keeps a path back to the
                // property for later access.
                System.Collections.IEnumerable data = ((propertyInfo.Data.InvokeGetter(m_source) as System.Collections.IEnumerable));
                WorksheetStructureConstructor constructor = new WorksheetStructureConstructor();
                m_content = constructor.CreateFromCollectionType(data);
                m_content.Linker = new PropertyLinker<System.Collections.IEnumerable>(m_source, propertyInfo.Data);
            }
        }

        private void ReadMethods(MethodDataInfo methodInfo)
        {
            if (methodInfo.Reader.HasAttribute<CustomContentComboControlArrayAttribute>())
            {
                // The marked method is invoked with no arguments. The object it returns becomes
                // the source of a nested ControlArrayBuilder, so that object's own attributes
                // define the embedded control array.
                ControlArrayBuilder builder = new ControlArrayBuilder(methodInfo.Data.Invoke(m_source, null));
                builder.Read();
                m_controlArrayStructure = builder.Structure;
            }

            // These checks are not chained with else, so one method marked with several of these
            // attributes is bound to each matching role.
            if(methodInfo.Reader.HasAttribute<CustomContentComboOKActionAttribute>())
            {
                m_okAction = new MethodLinker(m_source, methodInfo.Data.Invoker);
            }

            if (methodInfo.Reader.HasAttribute<CustomContentComboCancelActionAttribute>())
            {
                m_cancelAction = new MethodLinker(m_source, methodInfo.Data.Invoker);
            }
        }

        public ControlArrayStructure ControlArray { get { return m_controlArrayStructure; } }
        public WorksheetStructure Content { get { return m_content; } }
        public IMethodLinker OkAction { get { return m_okAction; } }
        public IMethodLinker CancelAction { get { return m_cancelAction; } }

        private readonly object m_source;
        private ControlArrayStructure m_controlArrayStructure;
        private WorksheetStructure m_content;
        private IMethodLinker m_okAction;
        private IMethodLinker m_cancelAction;
    }

    public abstract class CustomContentComboItem : BaseItem
    {
        public ControlArrayStructure ControlArrayStructure { get; set; }
        public string OkCaption { get; set; }
        public string CancelCaption { get; set; }
        public string EditorCaption { get; set; }
        public IMethodLinker OKAction { get; set; }
        public IMethodLinker CancelAction { get; set; }
        public abstract CustomComboContentType ContentType { get; }
        public IFunctionLinker<object, ValidationResultInfo> ValidationHandler { get; set; }


        protected override EditorType GetEditorType()
        {
            return EditorType.CustomContentCombo;
        }
    }

    /// <summary>
    /// Turns every property marked as a toggle menu item into a ToggleMenuItem captioned from its
    /// attribute. Items are appended in the order the reader reports the properties.
    /// </summary>
    internal class ToggleItemListBuilder
    {
        public ToggleItemListBuilder(object source)
        {
            m_source = source;
            // Creating the list here makes Items empty rather than null before Read or when no
            // property matches; each further call to Read appends another set of items.
            m_items = new List<ToggleMenuItem>();
        }

        public void Read()        {
            AttributeReflectionReader reader = new AttributeReflectionReader(m_source.GetType());
            reader.ReadAttributesProperties(ReadProperties);
        }

        public IEnumerable<ToggleMenuItem> Items { get { return m_items; } }

        private void ReadProperties(PropertyDataInfo propertyInfo)
        {
            if (propertyInfo.Reader.HasAttribute<ControlArrayToggleMenuItemAttribute>())
            {
                var attribute = propertyInfo.Reader.Attribute<ControlArrayToggleMenuItemAttribute>();
                // The bool linker is built from the separate getter and setter, not from the whole
                // property data object as in the other builders.
                ToggleMenuItem item = new ToggleMenuItem
                    (new PropertyLinker<bool>(m_source, propertyInfo.Data.Getter, propertyInfo.Data.Setter), attribute.Caption);
                // Only when the source is a Notifier is each item's NotifyChange subscribed to the
                // source's NotifyHandler, so notifications the source raises reach the items;
                // other sources get no such link.
                Notifier notifier = m_source as Notifier;
                if (notifier != null)
                    notifier.NotifyHandler += item.NotifyChange;
                m_items.Add(item);
            }
        }

        private readonly object m_source;
        private List<ToggleMenuItem> m_items;
    }

    /// <summary>
    /// Edit box for double values; only the reported EditorDataType sets it apart from the other
    /// edit box items.
    /// </summary>
    public class DoubleEditBoxItem : EditBoxItem<double>
    {
        public override EditorDataType EditorDataType
        {
            get { return EditorDataType.Double; }
        }
    }

    /// <summary>
    /// One selectable entry. ID and Name are fixed at construction, and only IsSelected can change
    /// afterwards.
    /// </summary>
    public class ItemList
    {
        /// <summary>
        /// The parameter order is id, name, isSelected, which differs from the order of the field
        /// assignments below.
        /// </summary>
        public ItemList(int id, string name, bool isSelected)
        {
            m_id = id;
            m_isSelected = isSelected;
            m_name = name;
        }

        public int ID
        {
            get { return m_id; }
        }

        public String Name
        {
            get { return m_name; }
        }

        public bool IsSelected
        {
            get { return m_isSelected; }
            set { m_isSelected = value; }
        }

        private readonly int m_id;
        private bool m_isSelected;
        private readonly String m_name;
    }

    /// <summary>
    /// Single-selection list: ItemsValue supplies the choices, and SelectedItemsValue is typed as
    /// one object rather than a collection.
    /// </summary>
    public class ListItem : BaseItem
    {
        public IPropertyLinker<System.Collections.IEnumerable> ItemsValue { get; set; }
        public IPropertyLinker<object> SelectedItemsValue { get; set; }

        protected override EditorType GetEditorType()
        {
            return EditorType.ListBox;
        }
    }

    /// <summary>
    /// Selection state lives inside each ItemList entry, so this item needs no separate linker for
    /// selected items.
    /// </summary>
    public class MultipleSelecctionListItem : BaseItem
    {
        public IPropertyLinker<ItemList[]> ItemsValue { get; set; }

        protected override EditorType GetEditorType()
        {
            return EditorType.MultipleSelectionListBox;
        }
    }

    /// <summary>
    /// Shows text read through a string linker.
    /// </summary>
    public class LabelItem : BaseItem
    {
        public IPropertyLinker<string> LinkedText { get; set; }

        protected override EditorType GetEditorType()
        {
            return EditorType.Label;
        }
    }

    /// <summary>
    /// Pairs one selected value with the collection of choices, for a radio button list.
    /// </summary>
    public class RadioGroupItem : BaseItem
    {
        public IPropertyLinker<object> LinkedSelectedItemValue { get; set; }
        public IPropertyLinker<System.Collections.IEnumerable> LinkedItemsValue { get; set; }

        protected override EditorType GetEditorType()
        {
            return EditorType.RadioButtonList;
        }
    }

    /// <summary>
    /// Internal and carries no data; only its editor type matters.
    /// </summary>
    internal class SeparatorItem : BaseItem
    {
        protected override EditorType GetEditorType()
        {
            return EditorType.Separator;
        }
    }

    /// <summary>
    /// Carries the same seven linkers that SliderItemBuilder reads, so a builder's results map one
    /// to one onto these properties.
    /// </summary>
    public class SliderItem : BaseItem
    {
        protected override EditorType GetEditorType()
        {
            return EditorType.Slider;  
        }

        public IMethodLinker AnimateAction { get; set; }
        public IPropertyLinker<int> MaxValue { get; set; }
        public IPropertyLinker<int> ActualValue { get; set; }
        public IPropertyLinker<int> FramesPerSecond { get; set; }
        public IPropertyLinker<SliderAction> SliderActions { get; set; }
        public IPropertyLinker<bool> IsPlaying { get; set; }
        public IPropertyLinker<SliderPlayingMode> SliderPlayingMode { get; set; }
    }

    public class IntEditBoxItem : EditBoxItem<int>
    {
        public override EditorDataType EditorDataType
        {
            get { return EditorDataType.Integer; }
        }
    }

    /// <summary>
    /// Edit box for quantities; it adds ExampleValue, a quantity kept alongside the edited value.
    /// </summary>
    public class QuantityEditBoxItem : EditBoxItem<Bentley.Structural.Units.Quantity>
    {
        public override EditorDataType EditorDataType
        {
            get { return EditorDataType.Quantity; }
        }

        public Bentley.Structural.Units.Quantity ExampleValue { get; set; }
    }

    /// <summary>
    /// LinkedValue and IsContextOpen are separate bool linkers, and Content supplies the title and
    /// toggle entries of the split part.
    /// </summary>
    public class SplitButtonItem : BaseItem
    {
        public IPropertyLinker<bool> LinkedValue { get; set; }
        public IPropertyLinker<bool> IsContextOpen { get; set; }
        public SplitButtonStructure Content { get; set; }
        public IconDescriptor Icon { get; set; }
        public ButtonBehaviorType ButtonBehaviorType { get; set; }


        protected override EditorType GetEditorType()
        {
            return EditorType.SplitButton;
        }
    }

    /// <summary>
    /// Title is fixed at construction, while Items can be replaced at any time and stays null until
    /// it is set.
    /// </summary>
    public class SplitButtonStructure
    {
        public SplitButtonStructure(String title)
        {
            m_title = title;
        }

        public String Title { get { return m_title; } }

        public ToggleMenuItem[] Items
        {
            get { return m_items; }
            set { m_items = value; }
        }

        readonly String m_title;
        ToggleMenuItem[] m_items;
    }

    public class StringEditBoxItem : EditBoxItem<string>
    {
        public override EditorDataType EditorDataType
        {
            get { return EditorDataType.String; }
        }
    }

    /// <summary>
    /// Holds a caption and the bool linker for one toggle entry; as a Notifier it can receive
    /// change notifications relayed by ToggleItemListBuilder.
    /// </summary>
    public class ToggleMenuItem : Notifier
    {
        public ToggleMenuItem(IPropertyLinker<bool> linkedValue, string caption)
        {
            m_caption = caption;
            m_linkedValue = linkedValue;
        }

        public IPropertyLinker<bool> LinkedValue { get { return m_linkedValue; } }
        public String Caption { get { return m_caption; } }

        readonly IPropertyLinker<bool> m_linkedValue;
        readonly string m_caption;
    }

    /// <summary>
    /// ItemsValue is a plain sequence rather than a linker; ItemListType decides which list editor
    /// GetEditorType reports.
    /// </summary>
    public class ToggleItemList : BaseItem
    {
        public IEnumerable<ToggleMenuItem> ItemsValue { get; set; }
        public ToggleItemListType ItemListType { get; set; }

        protected override EditorType GetEditorType()
        {
            // Every value other than RadioButton falls back to a check box list.
            if (ItemListType == ToggleItemListType.RadioButton)
                return EditorType.RadioButtonList;
            return EditorType.CheckBoxList;
        }
    }
}
