/*
 * Builds an ordered, read-only list of control-array items together with the array's orientation,
 * item height and resource dictionaries. Callers append items through the typed Add methods, and
 * enumeration returns them in the order they were added. Each item derives from BaseItem, whose
 * EditorType is computed by the subclass, so a consumer can choose an editor per entry; linker
 * properties connect each item to the values and methods of its data source.
 */
using System;
using System.Collections.Generic;
using General.Core;
using General.ControlsBuilder.Annotations;
using General.Data;
using System.Linq;

namespace General.ControlsBuilder.ControlArray
{

  #region Structures

  /// <summary>
  /// Implements only IReadOnlyCollection, so after building, consumers can count and enumerate but
  /// cannot remove or reorder items.
  /// </summary>
  public class ControlArrayStructure : IReadOnlyCollection<BaseItem>
  {
    /// <summary>
    /// Add order is display order. Nothing checks for duplicates or nulls, so the same item added
    /// twice, or a null, is enumerated as given.
    /// </summary>
    private List<BaseItem> m_items = new List<BaseItem>();
    private readonly OrientationType m_orientation;
    private readonly List<ResourceDictionaryUri> m_resources = new List<ResourceDictionaryUri>();
    public ControlArrayStructure(OrientationType orientation)
    {
      m_orientation = orientation;
    }
    /// <summary>
    /// Stays 0 until it is set.
    /// </summary>
    public double ItemHeight { get; set; }
    public OrientationType Orientation { get { return m_orientation; } }
    /// <summary>
    /// Each read returns a new array copy, so changing that array does not affect the structure.
    /// </summary>
    public ResourceDictionaryUri[] ResourceDictionaryList { get { return m_resources.ToArray(); } }
    /// <summary>
    /// IDs are not checked, so the same ID can be added more than once.
    /// </summary>
    public void AddResourceDictionary(string ID, string uri)
    {
      m_resources.Add(new ResourceDictionaryUri(ID, uri));
    }
    public void AddButton(ButtonItem button)
    {
      m_items.Add(button);
    }
    public void AddMatrixButton(MatrixItem button)
    {
      m_items.Add(button);
    }
    public void AddCheck(CheckItem check)
    {
      m_items.Add(check);
    }
    /// <summary>
    /// The typed overloads all append to the same list; they limit the accepted types, and the
    /// compiler picks the overload from the argument's static type.
    /// </summary>
    public void	AddEditor(StringEditBoxItem editor)
		{
			m_items.Add(editor);
		}
		public void	AddEditor(IntEditBoxItem editor)
		{
			m_items.Add(editor);
		}
    public void AddEditor(DoubleEditBoxItem editor)
    {
      m_items.Add(editor);
    }
    public void AddEditor(QuantityEditBoxItem editor)
    {
      m_items.Add(editor);
    }
    public void	AddCombo(ComboBoxItem combo)
		{
			m_items.Add(combo);
		}

    public void AddMultipleSelectCombo(MultiSelectComboBoxItem combo)
    {
      m_items.Add(combo);
    }

    public void AddToggleItemList(ToggleItemList radioButtonItem)
    {
      m_items.Add(radioButtonItem);
    }
    public void AddSplitButton(SplitButtonItem splitButton)
    {
      m_items.Add(splitButton);
    }
    public void AddCustomContentCombo(CustomContentComboItem contentComboItem)
    {
      m_items.Add(contentComboItem);
    }

    public void AddLabel(LabelItem labelItem)
    {
      m_items.Add(labelItem);
    }
    public void AddList(ListItem listItem)
    {
      m_items.Add(listItem);
    }
    public void AddList(MultipleSelecctionListItem listItem)
    {
      m_items.Add(listItem);
    }
    public void AddRadioButton(RadioGroupItem radioButtonItem)
    {
      m_items.Add(radioButtonItem);
    }
    public void AddDropdownListButton(DropdownListButtonItem buttonItem)
    {
      m_items.Add(buttonItem);
    }
    public void AddSlider(SliderItem slider)
    {
      m_items.Add(slider);
    }
    /// <summary>
    /// Each call appends its own new SeparatorItem instance.
    /// </summary>
    public void AddSeparator()
    {
      m_items.Add(new SeparatorItem());
    }

  

    public int Count
    {
      get
      {              
        return m_items.Count;
      }
    }

    /// <summary>
    /// Returns the list's own enumerator, so adding items while enumerating throws
    /// InvalidOperationException.
    /// </summary>
    public IEnumerator<BaseItem> GetEnumerator()
    {
      return m_items.GetEnumerator();
    }
    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return m_items.GetEnumerator();
    }
  }

  /// <summary>
  /// Shared base for control-array entries. EditorType calls GetEditorType on every read, so it
  /// changes when a subclass's deciding property changes, such as IsHomeButton or ToggleStyle.
  /// </summary>
  public abstract class BaseItem : Notifier
  {
    protected abstract EditorType GetEditorType();
    public EditorType EditorType { get { return GetEditorType(); } }
    public string Hint { get; set; }
    public string Caption { get; set; }
    public string CommandName{get;set;}
    /// <summary>
    /// Width and Height stay 0 until they are set.
    /// </summary>
    public double Width { get; set; }
    public double Height { get; set; }
    /// <summary>
    /// These linkers are null until assigned; nothing here supplies a default value.
    /// </summary>
    public IPropertyLinker<bool> IsVisible { get; set; }
    public IPropertyLinker<bool> IsEnabled { get; set; }
    public IPropertyLinker<bool> IsUndefined {get;set;}

    public FocusBehaviour FocusBehaviour { get; set; }
    public Boolean InvalidateItems {get; set; }
    public System.Windows.Input.MouseButtonEventHandler MouseDown {get; set;}
  }

  public class ButtonItem:BaseItem
  {
    public IMethodLinker Action {get;set;}
    public IconDescriptor Icon{get;set;}
    public Boolean IsHomeButton {get;set;}
    public ButtonBehaviorType ButtonBehaviorType{get;set;}
    public System.Windows.Input.KeyGesture Shortcut { get; set; }

    /// <summary>
    /// IsHomeButton true gives HomeButton, and false gives Button.
    /// </summary>
    protected override EditorType GetEditorType()
    {
      if (IsHomeButton)
      return EditorType.HomeButton;
      else  
      return EditorType.Button;
    }

   
  }

  public class CheckItem:BaseItem
  {
  
    /// <summary>
    /// Reads LinkedValue and writes its negation back, so LinkedValue must be assigned before this
    /// is called.
    /// </summary>
    public void CheckToggleExecute()
    {
      LinkedValue.Value=!LinkedValue.Value;
    }

    public ToggleStyle ToggleStyle {get;set;}
    public ButtonBehaviorType ButtonBehaviorType{get;set;}
    public IPropertyLinker<bool> LinkedValue {get;set;}
    public IPropertyLinker<string> CaptionValue {get;set;}
    public IconDescriptor Icon{get;set;}
    public System.Windows.Input.KeyGesture Shortcut { get; set; }

    /// <summary>
    /// Any style other than Check or CollapsableButton, including ones added later, falls back
    /// to ToggleButton.
    /// </summary>
    protected override EditorType GetEditorType()
    {
      // Example: ToggleStyle.CollapsableButton gives CollapsableButton.
      switch (ToggleStyle)
      {
        case ToggleStyle.Check:
            return EditorType.CheckBox;
        case ToggleStyle.CollapsableButton:
            return EditorType.CollapsableButton;
        default:
            return EditorType.ToggleButton;
      }
    }
  }
  
  /// <summary>
  /// The item list and the selected item are linked as untyped values, so any enumerable and any
  /// object can be bound.
  /// </summary>
  public class ComboBoxItem : BaseItem
  {
    public Boolean IsEditable { get; set; }
    public IPropertyLinker<System.Collections.IEnumerable> LinkedItemsValue { get; set; }
    public IPropertyLinker<Object> LinkedSelectedItemValue { get; set; }

    protected override EditorType GetEditorType()
    {
      return EditorType.ComboBox;
    }
	}

  /// <summary>
  /// Base for typed text editors, where T is the type of the linked text. EditorType is always
  /// EditBox for every T, so subclasses tell the data kinds apart through EditorDataType.
  /// </summary>
  public abstract class EditBoxItem<T> :BaseItem, IEditBoxItem
  {
    public IPropertyLinker<T> LinkedText { get; set; }
    public IPropertyLinker<bool> IsReadOnly {get;set;}
    public Boolean ConsiderTextWrapping { get; set; }
    protected override EditorType GetEditorType()
    {
      return EditorType.EditBox;
    }

    private double GetDefaultControlWidth()
    {
      return 37;
    }

    public abstract EditorDataType EditorDataType { get; }
  }

  #endregion
}
