/*
 * Turns the attributes on a source object's type into a tree of context menu items.
 * ContextMenuBuilder reads the type through AttributeReflectionReader: it collects class-level
 * ResourceUriAttribute entries first, then ReadIndexedAttributes converts each indexed group the
 * reader reports, properties into toggle items and methods into action, group or dynamic items.
 * Group methods are invoked and their result is read by a nested builder, and dynamic methods
 * return ActionMenuItem arrays that GetMenuItems converts recursively. Read must run before
 * Structure, which wraps the items in a ContextMenuStructure that can flatten every shortcut in
 * the tree into WPF input bindings. Each item built for a source that is a Notifier subscribes to
 * that source's NotifyHandler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using General.Core;
using General.ControlsBuilder.Annotations;

namespace General.ControlsBuilder.ContextMenu
{
  /// <summary>
  /// Plain data node that a dynamic-menu method returns; GetMenuItems treats a node with non-null
  /// Items as a submenu and ignores its Action, and treats any other node as a leaf that runs
  /// Action.
  /// </summary>
  public class ActionMenuItem
  {
    public ActionMenuItem(Int32 iD, String caption, System.Action action, ActionMenuItem[] items)
    {
      ID = iD;
      Caption = caption;
      Action = action;
      Items = items;
    }

    public Int32 ID {get;set;}
    public String Caption { get; set; }
    public System.Action Action { get; set; }
    /// <summary>
    /// GetMenuItems copies this only for leaf nodes; it is not read for nodes that have Items.
    /// </summary>
    public Boolean HasSeparator { get; set; }
    public ActionMenuItem[] Items { get; set; }
    
  }

  public class ContextMenuBuilder
  {
    #region Fields
    /// <summary>
    /// The object whose type is reflected and which every linker invokes; a null source fails in
    /// Read at GetType.
    /// </summary>
    private readonly Object m_source;
    /// <summary>
    /// Filled from class attributes in declaration order; Structure passes on only the first entry.
    /// </summary>
    private List<ResourceDictionaryUri> m_resourceUriList = new List<ResourceDictionaryUri>();
    /// <summary>
    /// Grows with every Read, because nothing clears it; calling Read twice appends every item and
    /// subscription a second time.
    /// </summary>
    private List<ContextMenuBaseItem> m_items = new List<ContextMenuBaseItem>();
    
    #endregion

    
    public ContextMenuBuilder(Object source)
    {
      m_source = source;
    }

    #region Methods

    /// <summary>
    /// Class attributes are read before the indexed members; calling Read is what fills the items
    /// that Structure later returns.
    /// </summary>
    public void Read()
    {
      AttributeReflectionReader reader = new AttributeReflectionReader(m_source.GetType());


      ReadClassAttribute(reader.ReadAttributesClass());

      // The reader calls ReadIndexedAttributes once for each IndexedAttributesItem it produces,
      // and each call may append items.
      reader.ReadIndexedAttributes(new AttributesIndexedElementsHandler(ReadIndexedAttributes));
      
    }

    private void CreateIconDescriptor(IconAttribute icon, ContextMenuBaseItem item)
    {
      item.Icon = new IconDescriptor(icon.ResourceDictionaryID,icon.IconName);
    }
    /// <summary>
    /// Every ResourceUriAttribute on the class is collected, not just the first one.
    /// </summary>
    private void ReadClassAttribute(IAttributesReader reader)
    {
      if (reader.HasAttribute<ResourceUriAttribute>())
      {
        foreach (var attribute in reader.Attributes<ResourceUriAttribute>())
        {
          m_resourceUriList.Add(new ResourceDictionaryUri(attribute.ID, attribute.ResourceDictionaryUri_1));
        }
      }
    }

    /// <summary>
    /// buildingItem is shared by every member in this call: the first annotated property or method
    /// constructs it, and later members reach that same object through their 'as' casts. Properties
    /// are scanned before methods, so toggle items from a group land in m_items ahead of that
    /// group's method items.
    /// </summary>
    private void ReadIndexedAttributes(IndexedAttributesItem item)
    {

      ContextMenuBaseItem buildingItem=null;


      foreach (PropertyDataInfo info in item.Properties)
      {
        if (info.Reader.HasAttribute<ContextMenuItemToggleAttribute>())
        {
          ContextMenuItemToggleAttribute attribute = info.Reader.Attribute<ContextMenuItemToggleAttribute>();
          // The linker binds the property's getter and setter to m_source, so toggling the item
          // writes straight back to the source property.
          if (buildingItem == null) buildingItem = new ContextMenuToggleItem(new PropertyLinker<Boolean>(m_source, info.Data.Getter, info.Data.Setter));
          ContextMenuToggleItem item1 = buildingItem as ContextMenuToggleItem;
          item1.Caption = attribute.Caption;
          item1.Hint = attribute.Hint;
          item1.CommandName = attribute.CommandName;

          Notifier notifier = m_source as Notifier;
          if (notifier != null)
          {
            // The handler delegate keeps a reference from the source to the item, so the item
            // lives as long as the source keeps it.
            notifier.NotifyHandler+=new NotifyChangeHandler(item1.NotifyChange);
          }
          if (info.Reader.HasAttribute<IconAttribute>())
          {
            CreateIconDescriptor(info.Reader.Attribute<IconAttribute>(), item1);
          }
          if (info.Reader.HasAttribute<ShortcutAttribute>())
          {
            item1.Shortcut = info.Reader.Attribute<ShortcutAttribute>().KeyGesture;
          }
          if (info.Reader.HasAttribute<ContextMenuItemSeparatorAttribute>())
          {
            item1.HasSeparator = true;
          }

          m_items.Add(item1);

        }
      }
      // The branches form an if/else-if chain, so a method carrying several of these attributes
      // becomes only the first matching kind: action, then group, then dynamic.
      foreach (MethodDataInfo info in item.Methods)
      {
        if (info.Reader.HasAttribute<ContextMenuItemActionAttribute>())
        {
          ContextMenuItemActionAttribute attribute = info.Reader.Attribute<ContextMenuItemActionAttribute>();
          // The MethodLinker pairs the source with the method info, and the item's InputBinding
          // later uses its Command.
          if (buildingItem == null) buildingItem = new ContextMenuActionItem(new MethodLinker(m_source, info.Data));
          ContextMenuActionItem item1 = buildingItem as ContextMenuActionItem;
          item1.Caption = attribute.Caption;
          item1.Hint = attribute.Hint;
          item1.CommandName = attribute.CommandName;

          Notifier notifier = m_source as Notifier;
          if (notifier != null)
          {
            notifier.NotifyHandler += new NotifyChangeHandler(item1.NotifyChange);
          }
          if (info.Reader.HasAttribute<IconAttribute>())
          {
            CreateIconDescriptor(info.Reader.Attribute<IconAttribute>(), item1);
          }
          if (info.Reader.HasAttribute<ShortcutAttribute>())
          {
            item1.Shortcut = info.Reader.Attribute<ShortcutAttribute>().KeyGesture;
          }
          if (info.Reader.HasAttribute<ContextMenuItemSeparatorAttribute>())
          {
            item1.HasSeparator = true;
          }
          m_items.Add(item1);

        }
        else if (info.Reader.HasAttribute<ContextMenuItemGroupAttribute>())
        {
          ContextMenuItemGroupAttribute attribute = info.Reader.Attribute<ContextMenuItemGroupAttribute>();
          // The method is invoked with no arguments, and its return value becomes the source of a
          // recursive builder. A null return fails inside the nested Read. Only the nested Items
          // are kept, so any resource URIs the nested builder collects are dropped.
          ContextMenuBuilder groupBuilder = new ContextMenuBuilder(info.Data.Invoke(m_source, null));
          groupBuilder.Read();

          // The nested builder is read even when an earlier member has already created
          // buildingItem and its items go unused.
          if (buildingItem == null) buildingItem = new ContextMenuGroupItem(groupBuilder.Structure.Items);

          ContextMenuGroupItem item1 = buildingItem as ContextMenuGroupItem;
          item1.Caption = attribute.Caption;
          item1.Hint = attribute.Hint;
          item1.CommandName = attribute.CommandName;

          Notifier notifier = m_source as Notifier;
          if (notifier != null)
          {
            notifier.NotifyHandler += new NotifyChangeHandler(item1.NotifyChange);
          }
          if (info.Reader.HasAttribute<IconAttribute>())
          {
            CreateIconDescriptor(info.Reader.Attribute<IconAttribute>(), item1);
          }
          if (info.Reader.HasAttribute<ContextMenuItemSeparatorAttribute>())
          {
            item1.HasSeparator = true;
          }
          m_items.Add(item1);
        }
        else if (info.Reader.HasAttribute<ContextMenuDynamicItemAttribute>())
        {
          ContextMenuDynamicItemAttribute attribute = info.Reader.Attribute<ContextMenuDynamicItemAttribute>();
          // The menu is taken once, at Read time, so later changes to what the method returns are
          // not reflected. A null result, or one that is not an ActionMenuItem array, becomes null
          // here, and GetMenuItems cannot enumerate null.
          ActionMenuItem[] contextMenu = info.Data.Invoke(m_source, null) as ActionMenuItem[];

          Notifier notifier = m_source as Notifier;

          // Unlike the other branches, this one always creates a fresh group item and ignores
          // buildingItem.
          ContextMenuGroupItem item1 = new ContextMenuGroupItem(GetMenuItems(contextMenu).ToArray());
          if (info.Reader.HasAttribute<ContextMenuItemSeparatorAttribute>())
          {
            item1.HasSeparator = true;
          }
          item1.Caption = attribute.Caption;
          item1.Hint= attribute.Hint;
          item1.CommandName = attribute.CommandName;
          if (info.Reader.HasAttribute<IconAttribute>())
          {
            CreateIconDescriptor(info.Reader.Attribute<IconAttribute>(), item1);
          }
          if (notifier != null)
          {
            notifier.NotifyHandler += new NotifyChangeHandler(item1.NotifyChange);
          }
          m_items.Add(item1);
        }

      }
    }

    /// <summary>
    /// Recursively maps ActionMenuItem nodes to menu items, using each caption as the hint as well.
    /// For example, a node "Export" with children "CSV" and "XML" becomes a group item captioned
    /// Export that holds two action items, and each of those runs its own Action through an
    /// EventMethodLinker.
    /// </summary>
    private List<ContextMenuBaseItem> GetMenuItems(ActionMenuItem[] items)
    {
      List<ContextMenuBaseItem> builingItems = new List<ContextMenuBaseItem>();
      Notifier notifier = m_source as Notifier;
      foreach (var item in items)
      {
        // A non-null Items array, even an empty one, makes this node a group, so its Action is
        // never wrapped.
        if (item.Items != null)
        {
          ContextMenuGroupItem groupItem = new ContextMenuGroupItem(GetMenuItems(item.Items).ToArray());
          groupItem.Caption = item.Caption;
          groupItem.Hint =item.Caption;
          if (notifier != null)
          {
            notifier.NotifyHandler += new NotifyChangeHandler(groupItem.NotifyChange);
          }
          builingItems.Add(groupItem);
        }
        else
        {
          ContextMenuActionItem actionItem = new ContextMenuActionItem(new EventMethodLinker(item.Action));
          actionItem.Caption = item.Caption;
          actionItem.Hint = item.Caption;
          actionItem.HasSeparator = item.HasSeparator;
          if (notifier != null)
          {
            notifier.NotifyHandler += new NotifyChangeHandler(actionItem.NotifyChange);
          }
          builingItems.Add(actionItem);
        }

      }

      return builingItems;

    }

    #endregion

    #region Properties

    
    /// <summary>
    /// Each read builds a new structure over a fresh array of the same item objects; before Read it
    /// has no items.
    /// </summary>
    public ContextMenuStructure Structure
    {
      get
      {
        ContextMenuStructure structure = new ContextMenuStructure(m_items.ToArray());
        if (m_resourceUriList.Count > 0)
        {
          // Only the first collected resource URI is handed to the structure.
          structure.SetResource(m_resourceUriList[0].ID, m_resourceUriList[0].Uri);
        }
        return structure;
      }
    }
    #endregion
  }

  

  /// <summary>
  /// Common base for menu nodes. ItemType tells GetInputBindings which concrete class to cast to,
  /// and inheriting Notifier lets each item receive the source's change notifications through
  /// NotifyChange.
  /// </summary>
  public abstract class ContextMenuBaseItem:Notifier
  {
    #region Fields
    #endregion

    #region Methods
    #endregion

    #region Properties
    
    public abstract ContextMenuItemType ItemType { get; }
    public String Caption { get; set; }
    public String Hint { get; set; }

    public IconDescriptor Icon{get;set;}
    public String CommandName{get;set;}
    public Boolean HasSeparator { get; set; }
    #endregion
  }

  public class ContextMenuActionItem : ContextMenuBaseItem
  {
    #region Fields
    private readonly IMethodLinker m_action;
    #endregion

    #region Constructors
    public ContextMenuActionItem(IMethodLinker action)
    {
      m_action = action;
    }
    #endregion

    #region Properties

    public override ContextMenuItemType ItemType { get { return ContextMenuItemType.Action;} }

    public IMethodLinker Action
    {
      get
      {
        return m_action;
      }
    }
    public System.Windows.Input.KeyGesture Shortcut { get; set; }
    /// <summary>
    /// A new InputBinding is built on every read, and it binds the shortcut to the linked method's
    /// Command; with no shortcut there is no binding.
    /// </summary>
    public System.Windows.Input.InputBinding InputBinding
    {
      get
      {
        if (Shortcut == null)
          return null;
        else
          return new System.Windows.Input.InputBinding(Action.Command,Shortcut);
      }
    }

    #endregion
  }

  public class ContextMenuToggleItem : ContextMenuBaseItem
  {
    #region Fields
    /// <summary>
    /// Only the constructor and the private setter assign it, so from outside the item the linker
    /// is fixed.
    /// </summary>
    private IPropertyLinker<Boolean> m_linkedValue;
    
    
    #endregion

    #region Constructors
    public ContextMenuToggleItem(IPropertyLinker<Boolean> linkedValue)
    {
      m_linkedValue = linkedValue;
    }
    #endregion

    #region Properties
    
    public IPropertyLinker<Boolean> LinkedValue
    {
      get
      {
        return m_linkedValue;
      }
      private set
      {
        m_linkedValue = value;
      }
    }

    public override ContextMenuItemType ItemType { get { return ContextMenuItemType.Toggle;} }
    public System.Windows.Input.KeyGesture Shortcut { get; set; }
    /// <summary>
    /// A new binding is built on every read, and it wraps CheckAction in a CustomCommand, so
    /// pressing the shortcut flips the linked Boolean.
    /// </summary>
    public System.Windows.Input.InputBinding InputBinding
    {
      get
      {
        if (Shortcut == null)
          return null;
        else
          return new System.Windows.Input.InputBinding(new CustomCommand(this.CheckAction), Shortcut);
      }
    }

    /// <summary>
    /// Reads the current value through the linker and writes its negation back, so true becomes
    /// false and false becomes true.
    /// </summary>
    private void CheckAction()
    {
      LinkedValue.Value = !LinkedValue.Value;
    }

    #endregion
  }

  public class ContextMenuGroupItem : ContextMenuBaseItem
  {
    #region Fields
    /// <summary>
    /// Holds the array passed in, not a copy.
    /// </summary>
    private readonly ContextMenuBaseItem[] m_items;
    #endregion

    #region Constructors
    public ContextMenuGroupItem(ContextMenuBaseItem[] items)
    {
      m_items = items;
    }
    #endregion

    #region Properties

    public ContextMenuBaseItem[] Items
    {
      get
      {
        return m_items;
      }
    }

    public override ContextMenuItemType ItemType { get { return ContextMenuItemType.Group;} }

    #endregion
  }

  /// <summary>
  /// Read-only view over the items a builder produced, plus an optional ResourceManager that only
  /// the ResourceManager overload of SetResource assigns.
  /// </summary>
  public class ContextMenuStructure
  {
    #region Fields
    private ContextMenuBaseItem[] m_items;
    private System.Resources.ResourceManager m_resource;
    #endregion
   

    #region Constructors
    public ContextMenuStructure(ContextMenuBaseItem[] items)
    {
      m_items = items;
    }

 
    
    #endregion

    #region Methods

    public void SetResource(String id,String uri)
    {

    }

    public void SetResource(System.Resources.ResourceManager resource)
    {
      m_resource = resource; 
    }

    /// <summary>
    /// Flattens the shortcuts of the whole tree. For example, a group holding an action with Ctrl+S
    /// and a toggle without a shortcut yields a collection with one binding.
    /// </summary>
    public System.Windows.Input.InputBindingCollection GetInputBindings()
    {
      return GetInputBindings(this.Items);
    }

    /// <summary>
    /// Depth-first walk: action and toggle items add their binding, and group items recurse and
    /// merge the child collection. Because InputBinding builds a new object on each read, the
    /// instance that is added is not the one that was null-checked, though both are built the same
    /// way.
    /// </summary>
    private System.Windows.Input.InputBindingCollection GetInputBindings(ContextMenuBaseItem[] items)
    {
      System.Windows.Input.InputBindingCollection bindingCollection = new System.Windows.Input.InputBindingCollection();
      foreach (ContextMenuBaseItem item in items)
      {
        if (item.ItemType==ContextMenuItemType.Action)
        {
          ContextMenuActionItem actionItem = item as ContextMenuActionItem;
          if (actionItem.InputBinding != null)
          {
            bindingCollection.Add(actionItem.InputBinding);
          }
        }
        else  if (item.ItemType == ContextMenuItemType.Toggle)
        {
          ContextMenuToggleItem toggleItem = item as ContextMenuToggleItem;

          if (toggleItem.InputBinding != null)
          {
            bindingCollection.Add(toggleItem.InputBinding);
          }
        }   
        else  if (item.ItemType == ContextMenuItemType.Group)
        {
          ContextMenuGroupItem groupItem = item as ContextMenuGroupItem;
          bindingCollection.AddRange(GetInputBindings(groupItem.Items));
        }   
      }
      return bindingCollection;
    }
    #endregion

    #region Properties
    
    public ContextMenuBaseItem[] Items
    {
      get
      {
        return m_items;
      }
    }

    public System.Resources.ResourceManager Resource
    {
      get
      {
        return m_resource;
      }
    }
    #endregion
  }

  /// <summary>
  /// Each value matches one ContextMenuBaseItem subclass, and GetInputBindings relies on that match
  /// when it casts.
  /// </summary>
  public enum ContextMenuItemType
  {
    Action,
    Toggle,
    Group
  }

  
}
