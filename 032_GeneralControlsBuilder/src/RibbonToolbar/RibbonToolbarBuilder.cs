/*
 * Builds a ribbon toolbar description from a source object by reading attributes on its type,
 * properties, methods and indexed member groups, and binding each ribbon control to members of
 * that object through linkers. Read must run first and in its fixed order: property attributes
 * fill the context-group and tab-selection lookups, class attributes then define tabs, groups and
 * resources, indexed groups create controls and file them into tab groups or the quick access
 * list, and method attributes add dialog launchers, tab actions, the backstage opener and the tab
 * strip. The Structure getter then turns the collected state into a new RibbonToolbarStructure.
 * When the source is a Notifier, every created control and tab subscribes to its NotifyHandler.
 */
using General.Core;
using General.ControlsBuilder.ControlArray;
using System;
using System.Collections;
using System.Collections.Generic;
using Bentley.Structural.Units;
using General.ControlsBuilder.RibbonToolbar;
using General.ControlsBuilder.Annotations;

namespace General.ControlsBuilder.RibbonToolbar
{
   /// <summary>
   /// Holds all collected state between Read and Structure. Every linker it creates points at the
   /// same source object, so the controls read and write that object's members directly.
   /// </summary>
   public class RibbonToolbarBuilder
   {
      /// <summary>
      /// Tabs keyed by tab ID, each holding its groups; items are added by group ID from their
      /// layout attribute.
      /// </summary>
      private readonly TabListBuilder m_tabs = new TabListBuilder();
      /// <summary>
      /// Items marked for quick access, kept in the order they were created; they skip tab layout
      /// entirely.
      /// </summary>
      private readonly List<RibbonBaseItem> m_quickAccessItems = new List<RibbonBaseItem>();
      /// <summary>
      /// Two entries per ResourceUriAttribute, one for large and one for small icons.
      /// </summary>
      private readonly List<ResourceDictionaryUri> m_resources = new List<ResourceDictionaryUri>();
      /// <summary>
      /// Keyed by context ID and filled from property attributes before class attributes are read,
      /// because contextual tabs look their action up here by indexer.
      /// </summary>
      private Dictionary<string, PropertyLinker<bool>> m_contextGroupActions = new Dictionary<string, PropertyLinker<bool>>();
      /// <summary>
      /// Keyed by tab ID; a tab without an entry here keeps the default IsSelected of its TabData.
      /// </summary>
      private Dictionary<int, PropertyLinker<bool>> m_tabSelectActions = new Dictionary<int, PropertyLinker<bool>>();
      /// <summary>
      /// Keyed by tab ID; Dictionary.Add throws on a second action for the same tab.
      /// </summary>
      private Dictionary<int, MethodLinker> m_tabActionList = new Dictionary<int, MethodLinker>();
      /// <summary>
      /// The object whose type is reflected over and whose members every linker is bound to.
      /// </summary>
      private readonly object m_source;
      /// <summary>
      /// Stays null unless a method carries RibbonBackstageOpenAttribute.
      /// </summary>
      private MethodLinker m_backstageOpen;
      /// <summary>
      /// Stays null unless a method carries RibbonTabStripSourceAttribute; the last such method
      /// wins.
      /// </summary>
      private ControlArrayStructure m_tabStripStructure;
      private const string SEPARATOR = "SEPARATOR";
      private const string PANEL = "PANEL";
      /// <summary>
      /// Maps the layout attribute's gap text to a GapType. The match is exact and case-sensitive,
      /// and unknown text falls back to Separator: "PANEL" gives Panel, while "panel" or "" gives
      /// Separator.
      /// </summary>
      private GapType GetGapType(string value)
      {
         switch (value)
         {
            case SEPARATOR:
            return GapType.Separator;
            case PANEL:
            return GapType.Panel;
            default:
            return GapType.Separator;
         }
      }
      /// <summary>
      /// Every item that is not a quick access item needs a layout attribute, since its group,
      /// panel start and gap all come from it.
      /// </summary>
      private void CheckTabItemsLayoutAttributesAvailable(IAttributesReader reader)
      {
         if (!reader.HasAttribute<RibbonGroupLayoutAttribute>())
         {
            throw new InvalidOperationException("A button that it is not a QuickAccess item should have the tab item attributes defined");
         }
         return;
      }
      /// <summary>
      /// Throws when no IconAttribute is present. Drop-down, split and menu entries check for the
      /// attribute first, so an icon is optional there, while plain buttons and non-checkbox
      /// toggles must have one.
      /// </summary>
      private IconDescriptor CreateIconDescriptor(IAttributesReader reader)
      {
         if (!reader.HasAttribute<IconAttribute>())
         {
            throw new InvalidOperationException("Should have an icon defined");
         }
         IconAttribute iconAttribute = reader.Attribute<IconAttribute>();
         return new IconDescriptor(iconAttribute.ResourceDictionaryID, iconAttribute.IconName, iconAttribute.IconSize);
      }
      /// <summary>
      /// Reads the keyboard access text and throws if the attribute is absent; callers only reach
      /// it after HasAttribute has returned true.
      /// </summary>
      private string GetAccessText(IAttributesReader reader)
      {
         if (!reader.HasAttribute<AccessTextAttribute>())
         {
            throw new InvalidOperationException("Should have an icon defined");
         }
         return reader.Attribute<AccessTextAttribute>().Text;
      }
      /// <summary>
      /// Builds a button bound to the method's invoker. A quick access button goes only to the
      /// quick access list. Any other button must carry layout data and is placed in its assigned
      /// group.
      /// </summary>
      private RibbonBaseItem CreateButtonItem(MethodDataInfo method)
      {
         ButtonItemAttribute attribute = method.Reader.Attribute<ButtonItemAttribute>();
         RibbonButtonItem result = new RibbonButtonItem(attribute.Caption, attribute.Hint, CreateIconDescriptor(method.Reader), new MethodLinker(m_source, method.Data.Invoker));
         if (method.Reader.HasAttribute<RibbonQuickAccessItemAttribute>())
         {
            m_quickAccessItems.Add(result);
         }
         else
         {
            CheckTabItemsLayoutAttributesAvailable(method.Reader);
            RibbonGroupLayoutAttribute layoutAttribute = method.Reader.Attribute<RibbonGroupLayoutAttribute>();
            result.GroupName = layoutAttribute.ButtonGroupName;
            result.IsFirstPanelItem = layoutAttribute.PanelStart;
            result.GapType = GetGapType(layoutAttribute.GapType);
            m_tabs.AddItem(layoutAttribute.AssignedGroup, result);
         }
         // Subscribing here lets the button's NotifyChange run whenever the source raises
         // NotifyHandler.
         if (m_source is Notifier source)
         {
            source.NotifyHandler += result.NotifyChange;
         }
         return result;
      }
      /// <summary>
      /// Builds a drop-down from a whole indexed group of methods. The member marked
      /// RibbonDropDownItemAttribute supplies the header, placement and optional icon. Members
      /// marked RibbonMenuItemAttribute become entries bound to their method, in group order.
      /// </summary>
      private RibbonBaseItem CreateRibbonDropDownItem(IndexedAttributesItem item)
      {
         RibbonDropDownItem result = null;
         List<RibbonMenuItem> items = new List<RibbonMenuItem>();
         foreach (MethodDataInfo element in item.Methods)
         {
            if (element.Reader.HasAttribute<RibbonDropDownItemAttribute>())
            {
               RibbonDropDownItemAttribute attribute = element.Reader.Attribute<RibbonDropDownItemAttribute>();
               result = new RibbonDropDownItem(attribute.Caption, attribute.Hint);
               if (element.Reader.HasAttribute<IconAttribute>())
               {
                  result.Icon = CreateIconDescriptor(element.Reader);
               }
               if (element.Reader.HasAttribute<RibbonQuickAccessItemAttribute>())
               {
                  m_quickAccessItems.Add(result);
               }
               else
               {
                  CheckTabItemsLayoutAttributesAvailable(element.Reader);
                  RibbonGroupLayoutAttribute layoutAttribute = element.Reader.Attribute<RibbonGroupLayoutAttribute>();
                  result.GroupName = layoutAttribute.ButtonGroupName;
                  result.IsFirstPanelItem = layoutAttribute.PanelStart;
                  result.GapType = GetGapType(layoutAttribute.GapType);
                  m_tabs.AddItem(layoutAttribute.AssignedGroup, result);
               }
            }
            // These checks are independent, so one method can act as both the header and a menu
            // entry.
            if (element.Reader.HasAttribute<RibbonMenuItemAttribute>())
            {
               RibbonMenuItemAttribute menuItemAttribute = element.Reader.Attribute<RibbonMenuItemAttribute>();
               RibbonMenuItem menuItem = new RibbonMenuItem(menuItemAttribute.Caption, menuItemAttribute.Hint, new MethodLinker(m_source, element.Data));
               if (element.Reader.HasAttribute<IconAttribute>())
               {
                  menuItem.Icon = CreateIconDescriptor(element.Reader);
               }
               items.Add(menuItem);
            }
            // The separator check comes after the menu item check, so a separator appears after
            // that member's own entry. An empty RibbonMenuItem serves as the separator.
            if (element.Reader.HasAttribute<SeparatorAfterItemAttribute>())
            {
               RibbonMenuItem separator = new RibbonMenuItem();
               items.Add(separator);
            }
         }
         if (m_source is Notifier source)
         {
            source.NotifyHandler += result.NotifyChange;
         }
         // Entries are attached only after the loop, so their final order is the group's method
         // order.
         result.AddCollection(items);
         return result;
      }
      /// <summary>
      /// Same pattern as the drop-down, but the member marked RibbonSplitItemAttribute also becomes
      /// the split button's main action through its invoker. Menu entries bind to their own
      /// methods.
      /// </summary>
      private RibbonBaseItem CreateSplitButtonItem(IndexedAttributesItem item)
      {
         RibbonSplitButtonItem result = null;
         List<RibbonMenuItem> items = new List<RibbonMenuItem>();
         foreach (MethodDataInfo element in item.Methods)
         {
            if (element.Reader.HasAttribute<RibbonSplitItemAttribute>())
            {
               RibbonSplitItemAttribute attribute = element.Reader.Attribute<RibbonSplitItemAttribute>();
               result = new RibbonSplitButtonItem(attribute.Caption, attribute.Hint);
               // The main click invokes the header method itself, separately from any menu
               // entries.
               result.ActionLinker = new MethodLinker(m_source, element.Data.Invoker);
               if (m_source is Notifier source)
               {
                  source.NotifyHandler += result.NotifyChange;
               }
               if (element.Reader.HasAttribute<IconAttribute>())
               {
                  result.Icon = CreateIconDescriptor(element.Reader);
               }
               if (element.Reader.HasAttribute<RibbonQuickAccessItemAttribute>())
               {
                  m_quickAccessItems.Add(result);
               }
               else
               {
                  CheckTabItemsLayoutAttributesAvailable(element.Reader);
                  RibbonGroupLayoutAttribute layoutAttribute = element.Reader.Attribute<RibbonGroupLayoutAttribute>();
                  result.GroupName = layoutAttribute.ButtonGroupName;
                  result.IsFirstPanelItem = layoutAttribute.PanelStart;
                  result.GapType = GetGapType(layoutAttribute.GapType);
                  m_tabs.AddItem(layoutAttribute.AssignedGroup, result);
               }
            }
            if (element.Reader.HasAttribute<RibbonMenuItemAttribute>())
            {
               RibbonMenuItemAttribute menuItemAttribute = element.Reader.Attribute<RibbonMenuItemAttribute>();
               RibbonMenuItem menuItem = new RibbonMenuItem(
                  menuItemAttribute.Caption,
                  menuItemAttribute.Hint,
                  new MethodLinker(m_source, element.Data));
               if (element.Reader.HasAttribute<IconAttribute>())
               {
                  menuItem.Icon = CreateIconDescriptor(element.Reader);
               }
               items.Add(menuItem);
            }
            if (element.Reader.HasAttribute<SeparatorAfterItemAttribute>())
            {
               RibbonMenuItem separator = new RibbonMenuItem();
               items.Add(separator);
            }
         }
         result.AddCollection(items);
         return result;
      }
      /// <summary>
      /// Builds a toggle bound to a bool property. With RibbonCheckboxAttribute it is a checkbox
      /// without an icon; otherwise an icon is required.
      /// </summary>
      private RibbonBaseItem CreateToggleButtonItem(PropertyDataInfo property)
      {
         ToggleButtonItemAttribute attribute = property.Reader.Attribute<ToggleButtonItemAttribute>();
         RibbonToggleItem result;
         if(property.Reader.HasAttribute<RibbonCheckboxAttribute>())
         {
            result = new RibbonToggleItem(attribute.Caption, attribute.Hint);
            result.IsCheckbox = true;
         }
         else
         {
            result = new RibbonToggleItem(attribute.Caption, attribute.Hint, CreateIconDescriptor(property.Reader));
         }
         // The linker reads and writes the property's checked state on the source object.
         result.CheckedLinker = new PropertyLinker<bool>(m_source, property.Data);
         if (m_source is Notifier source)
         {
            source.NotifyHandler += result.NotifyChange;
         }
         if (property.Reader.HasAttribute<RibbonQuickAccessItemAttribute>())
         {
            m_quickAccessItems.Add(result);
         }
         else
         {
            CheckTabItemsLayoutAttributesAvailable(property.Reader);
            RibbonGroupLayoutAttribute layoutAttribute = property.Reader.Attribute<RibbonGroupLayoutAttribute>();
            result.GroupName = layoutAttribute.ButtonGroupName;
            result.IsFirstPanelItem = layoutAttribute.PanelStart;
            result.GapType = GetGapType(layoutAttribute.GapType);
            m_tabs.AddItem(layoutAttribute.AssignedGroup, result);
         }
         return result;
      }
      /// <summary>
      /// Chooses the edit box type by comparing the property type exactly with int, double, string
      /// and Quantity, so an int? or float property falls through to the ArgumentException. Each
      /// branch binds a typed text linker and then places the item like the other controls.
      /// </summary>
      private RibbonBaseItem CreateEditBoxItem(PropertyDataInfo property)
      {
         EditBoxItemAttribute attribute = property.Reader.Attribute<EditBoxItemAttribute>();
         // An int property such as Count yields a RibbonEditBoxIntegerItem with a
         // PropertyLinker<int> on that property.
         if (property.Data.PropertyType == typeof(int))
         {
            RibbonEditBoxIntegerItem result = new RibbonEditBoxIntegerItem(
               attribute.Caption,
               attribute.Hint);
            result.TextLinker = new PropertyLinker<int>(m_source, property.Data);
            if (m_source is Notifier source)
            {
               source.NotifyHandler += result.NotifyChange;
            }
            if (property.Reader.HasAttribute<RibbonQuickAccessItemAttribute>())
            {
               m_quickAccessItems.Add(result);
            }
            else
            {
               CheckTabItemsLayoutAttributesAvailable(property.Reader);
               RibbonGroupLayoutAttribute layoutAttribute = property.Reader.Attribute<RibbonGroupLayoutAttribute>();
               result.GroupName = layoutAttribute.ButtonGroupName;
               result.IsFirstPanelItem = layoutAttribute.PanelStart;
               result.GapType = GetGapType(layoutAttribute.GapType);
               m_tabs.AddItem(layoutAttribute.AssignedGroup, result);
            }
            return result;
         }
         if (property.Data.PropertyType == typeof(double))
         {
            RibbonEditBoxDoubleItem result = new RibbonEditBoxDoubleItem(
               attribute.Caption,
               attribute.Hint);
            result.TextLinker = new PropertyLinker<double>(m_source, property.Data);
            if (m_source is Notifier source)
            {
               source.NotifyHandler += result.NotifyChange;
            }
            if (property.Reader.HasAttribute<RibbonQuickAccessItemAttribute>())
            {
               m_quickAccessItems.Add(result);
            }
            else
            {
               CheckTabItemsLayoutAttributesAvailable(property.Reader);
               RibbonGroupLayoutAttribute layoutAttribute = property.Reader.Attribute<RibbonGroupLayoutAttribute>();
               result.GroupName = layoutAttribute.ButtonGroupName;
               result.IsFirstPanelItem = layoutAttribute.PanelStart;
               result.GapType = GetGapType(layoutAttribute.GapType);
               m_tabs.AddItem(layoutAttribute.AssignedGroup, result);
            }
            return result;
         }
         if (property.Data.PropertyType == typeof(string))
         {
            RibbonEditBoxStringItem result = new RibbonEditBoxStringItem(
               attribute.Caption,
               attribute.Hint);
            result.TextLinker = new PropertyLinker<string>(m_source, property.Data);
            if (m_source is Notifier source)
            {
               source.NotifyHandler += result.NotifyChange;
            }
            if (property.Reader.HasAttribute<RibbonQuickAccessItemAttribute>())
            {
               m_quickAccessItems.Add(result);
            }
            else
            {
               CheckTabItemsLayoutAttributesAvailable(property.Reader);
               RibbonGroupLayoutAttribute layoutAttribute = property.Reader.Attribute<RibbonGroupLayoutAttribute>();
               result.GroupName = layoutAttribute.ButtonGroupName;
               result.IsFirstPanelItem = layoutAttribute.PanelStart;
               result.GapType = GetGapType(layoutAttribute.GapType);
               m_tabs.AddItem(layoutAttribute.AssignedGroup, result);
            }
            return result;
         }
         // Quantity properties get their own edit box type and a PropertyLinker<Quantity>.
         if (property.Data.PropertyType == typeof(Quantity))
         {
            RibbonEditBoxQuantityItem result = new RibbonEditBoxQuantityItem(
               attribute.Caption,
               attribute.Hint);
            result.TextLinker = new PropertyLinker<Quantity>(m_source, property.Data);
            if (m_source is Notifier source)
            {
               source.NotifyHandler += result.NotifyChange;
            }
            if (property.Reader.HasAttribute<RibbonQuickAccessItemAttribute>())
            {
               m_quickAccessItems.Add(result);
            }
            else
            {
               CheckTabItemsLayoutAttributesAvailable(property.Reader);
               RibbonGroupLayoutAttribute layoutAttribute = property.Reader.Attribute<RibbonGroupLayoutAttribute>();
               result.GroupName = layoutAttribute.ButtonGroupName;
               result.IsFirstPanelItem = layoutAttribute.PanelStart;
               result.GapType = GetGapType(layoutAttribute.GapType);
               m_tabs.AddItem(layoutAttribute.AssignedGroup, result);
            }
            return result;
         }
         throw new ArgumentException("The item should be of type string, double, int or Quantity");
      }

      /// <summary>
      /// Property-based counterpart of the split button. The RibbonSplitItemAttribute member gives
      /// a checked state bound to its bool property. Each RibbonMenuItemCheckableAttribute member
      /// becomes a checkable entry bound to its own bool property.
      /// </summary>
      private RibbonBaseItem CreateSplitToggleItem(IndexedAttributesItem item)
      {
         RibbonSplitToggleItem result = null;
         List<RibbonMenuItemCheck> items = new List<RibbonMenuItemCheck>();
         foreach (PropertyDataInfo element in item.Properties)
         {
            if (element.Reader.HasAttribute<RibbonSplitItemAttribute>())
            {
               RibbonSplitItemAttribute attribute = element.Reader.Attribute<RibbonSplitItemAttribute>();
               result = new RibbonSplitToggleItem(attribute.Caption, attribute.Hint);
               if (m_source is Notifier source)
               {
                  source.NotifyHandler += result.NotifyChange;
               }
               if (element.Reader.HasAttribute<IconAttribute>())
               {
                  result.Icon = CreateIconDescriptor(element.Reader);
               }
               result.CheckedLinker = new PropertyLinker<bool>(m_source, element.Data);
               if (element.Reader.HasAttribute<RibbonQuickAccessItemAttribute>())
               {
                  m_quickAccessItems.Add(result);
               }
               else
               {
                  CheckTabItemsLayoutAttributesAvailable(element.Reader);
                  RibbonGroupLayoutAttribute layoutAttribute = element.Reader.Attribute<RibbonGroupLayoutAttribute>();
                  result.GroupName = layoutAttribute.ButtonGroupName;
                  result.IsFirstPanelItem = layoutAttribute.PanelStart;
                  result.GapType = GetGapType(layoutAttribute.GapType);
                  m_tabs.AddItem(layoutAttribute.AssignedGroup, result);
               }
            }
            if (element.Reader.HasAttribute<RibbonMenuItemCheckableAttribute>())
            {
               RibbonMenuItemCheckableAttribute menuItemAttribute = element.Reader.Attribute<RibbonMenuItemCheckableAttribute>();
               RibbonMenuItemCheck menuItem = new RibbonMenuItemCheck(
                  menuItemAttribute.Caption,
                  menuItemAttribute.Hint,
                  new PropertyLinker<bool>(m_source, element.Data));
               // Each checkable entry subscribes on its own, so its check mark follows its own
               // property.
               if (m_source is Notifier source)
               {
                  source.NotifyHandler += menuItem.NotifyChange;
               }
               if (element.Reader.HasAttribute<IconAttribute>())
               {
                  menuItem.Icon = CreateIconDescriptor(element.Reader);
               }
               items.Add(menuItem);
            }
            if (element.Reader.HasAttribute<SeparatorAfterItemAttribute>())
            {
               // An empty RibbonMenuItemCheck acts as the separator, placed right after this
               // member's entry.
               RibbonMenuItemCheck separator = new RibbonMenuItemCheck();
               items.Add(separator);
            }
         }
         result.AddCollection(items);
         return result;
      }
      /// <summary>
      /// Attaches a launcher to the group whose ID the attribute names, bound to this method.
      /// </summary>
      private void AddDialogLauncherToGroups(MethodDataInfo method)
      {
         RibbonLaunchDialogAttribute attribute = method.Reader.Attribute<RibbonLaunchDialogAttribute>();
         m_tabs.AddGroupDialogLinker(attribute.GroupID, new MethodLinker(m_source, method.Data), attribute.Hint);
      }
      /// <summary>
      /// Copies quick access items and tabs into the structure through the callbacks it hands over,
      /// then adds the resource dictionaries. Each call creates new RibbonTab objects and
      /// subscribes them to the source again.
      /// </summary>
      private void FillStructure(RibbonToolbarStructure structure)
      {
         structure.AddQuickAccessItems((List<RibbonBaseItem> Items) =>
         {
            foreach (var item in m_quickAccessItems)
            {
               Items.Add(item);
            }
         });
         structure.AddTabs((List<RibbonTab> Tabs) =>
         {
            // Tabs come out in m_tabs enumeration order, and each one has its groups rebuilt
            // through GetRibbonGroups.
            foreach (KeyValuePair<int, TabData> tab in m_tabs)
            {
               RibbonTab ribbonTab = new RibbonTab(tab.Value.ID, tab.Value.Header, GetRibbonGroups(tab.Value.RibbonGroup), tab.Value.IsSelected);
               // Tab actions are looked up by the same tab ID used when the tab was read from the
               // class attributes.
               if (m_tabActionList.ContainsKey(tab.Value.ID))
               {
                  ribbonTab.AddAction(m_tabActionList[tab.Value.ID]);
               }
               // A tab becomes contextual only when a context ID was set in ReadClassAttribute;
               // its header and activation linker were resolved there.
               if (!string.IsNullOrEmpty(tab.Value.ContextID))
               {
                  ribbonTab.IsContextualTab(tab.Value.ContextID, tab.Value.ContextHeader, tab.Value.ContextAction);
               }
               ribbonTab.AccessText = tab.Value.AccessText;
               if (m_source is Notifier source)
               {
                  source.NotifyHandler += ribbonTab.NotifyChange;
               }
               Tabs.Add(ribbonTab);
            }
         });
         foreach (ResourceDictionaryUri resource in m_resources)
         {
            structure.AddResourceDictionary(resource);
         }
         return;
      }
      /// <summary>
      /// Converts collected group data into RibbonGroup objects in the same order. A launcher
      /// linker and hint are copied only for groups that were given one.
      /// </summary>
      private RibbonGroup[] GetRibbonGroups(GroupData[] groupData)
      {
         List<RibbonGroup> result = new List<RibbonGroup>();
         foreach (GroupData element in groupData)
         {
            RibbonGroup ribbonGroup = new RibbonGroup(element.Header, element.ItemList);
            if (element.HasLaunchDialogAssigned)
            {
               ribbonGroup.LaunchDialogLinker = element.LaunchDialogLinker;
               ribbonGroup.LaunchDialogHint = element.LaunchDialogHint;
            }
            result.Add(ribbonGroup);
         }
         return result.ToArray();
      }
      /// <summary>
      /// Reads class-level attributes: resource URIs, context group headers and tab definitions
      /// with their groups. It relies on m_contextGroupActions and m_tabSelectActions being already
      /// filled by ReadAttributesProperties.
      /// </summary>
      private void ReadClassAttribute(IAttributesReader reader)
      {
         if (reader.HasAttribute<ResourceUriAttribute>())
         {
            foreach (ResourceUriAttribute resource in reader.Attributes<ResourceUriAttribute>())
            {
               // Resource ID "Main" gives "MainLarge" with the first URI and "MainSmall" with the
               // second.
               m_resources.Add(new ResourceDictionaryUri(
                  $"{resource.ID}Large",
                  resource.ResourceDictionaryUri_1));
               m_resources.Add(new ResourceDictionaryUri(
                  $"{resource.ID}Small",
                  resource.ResourceDictionaryUri_2));
            }
         }
         // Local lookup from context ID to header, used only for the tabs below; Dictionary.Add
         // throws on a repeated ID.
         Dictionary<string, string> contextGroupHeaders = new Dictionary<string, string>();
         if (reader.HasAttribute<RibbonContextGroupAttribute>())
         {
            foreach (RibbonContextGroupAttribute group in reader.Attributes<RibbonContextGroupAttribute>())
            {
               contextGroupHeaders.Add(group.ID, group.Header);
            }
         }
         if (reader.HasAttribute<RibbonTabAttribute>())
         {
            foreach (RibbonTabAttribute tab in reader.Attributes<RibbonTabAttribute>())
            {
               List<GroupData> tabGroups = new List<GroupData>();
               // Groups start empty; items and launchers are added to them by ID later, in
               // ReadIndexedAttributes and ReadAttributesMethods.
               foreach (TabGroupData tabGroup in tab.Groups)
               {
                  tabGroups.Add(new GroupData(tabGroup.Id, tabGroup.Header));
               }
               TabData tabData = new TabData(tab.ID, tab.Header, tabGroups.ToArray());
               if(m_tabSelectActions.ContainsKey(tab.ID))
               {
                  tabData.IsSelected = m_tabSelectActions[tab.ID];
               }
               // A contextual tab needs both a RibbonContextGroupAttribute and a
               // RibbonContextGroupActiveAttribute property with the same ID; either missing makes
               // the indexer throw KeyNotFoundException.
               if(!string.IsNullOrEmpty(tab.ContextID))
               {
                  tabData.ContextID = tab.ContextID;
                  tabData.ContextHeader = contextGroupHeaders[tab.ContextID];
                  tabData.ContextAction = m_contextGroupActions[tab.ContextID];
               }
               tabData.AccessText = tab.AccessText;
               m_tabs.AddTab(tab.ID, tabData);
            }
         }
      }
      /// <summary>
      /// Creates the control for one indexed group. The member that carries the control's marker
      /// attribute triggers a builder that may scan the whole group. IsEnabled and AccessText
      /// attach to whichever item this group created most recently, and that item carries over from
      /// the method loop into the property loop.
      /// </summary>
      private void ReadIndexedAttributes(IndexedAttributesItem item)
      {
         RibbonBaseItem ribbonItem = null;
         foreach (MethodDataInfo method in item.Methods)
         {
            if (method.Reader.HasAttribute<ButtonItemAttribute>())
            {
               ribbonItem = CreateButtonItem(method);
            }
            // The drop-down and split builders take the whole group, so the header member starts a
            // scan of all its sibling methods.
            if (method.Reader.HasAttribute<RibbonDropDownItemAttribute>())
            {
               ribbonItem = CreateRibbonDropDownItem(item);
            }
            if (method.Reader.HasAttribute<RibbonSplitItemAttribute>())
            {
               ribbonItem = CreateSplitButtonItem(item);
            }
            if (method.Reader.HasAttribute<AccessTextAttribute>())
            {
               ribbonItem.AccessText = GetAccessText(method.Reader);
            }
         }
         foreach (PropertyDataInfo property in item.Properties)
         {
            if (property.Reader.HasAttribute<ToggleButtonItemAttribute>())
            {
               ribbonItem = CreateToggleButtonItem(property);
            }
            if (property.Reader.HasAttribute<EditBoxItemAttribute>())
            {
               ribbonItem = CreateEditBoxItem(property);
            }
            // The list member, not the selected-item member, triggers the combo box build, which
            // scans all properties of the group.
            if (property.Reader.HasAttribute<ComboBoxListAttribute>())
            {
               ribbonItem = CreateComboBoxItem(item);
            }
            if (property.Reader.HasAttribute<RibbonSplitItemAttribute>())
            {
               ribbonItem = CreateSplitToggleItem(item);
            }
            // The enabled state is bound to this bool property on the item built so far.
            if (property.Reader.HasAttribute<IsEnabledAttribute>())
            {
               ribbonItem.IsEnabledLinker = new PropertyLinker<bool>(m_source, property.Data);
            }
            if (property.Reader.HasAttribute<AccessTextAttribute>())
            {
               ribbonItem.AccessText = GetAccessText(property.Reader);
            }
         }
         return;
      }
      /// <summary>
      /// Builds a combo box from two properties of one group. The ComboBoxItemAttribute member
      /// creates the control and binds the selected item; the ComboBoxListAttribute member binds
      /// the item source. Only the list member subscribes to the source, and it works on the
      /// instance an earlier member created.
      /// </summary>
      private RibbonBaseItem CreateComboBoxItem(IndexedAttributesItem item)
      {
         RibbonComboBoxItem result = null;
         foreach (PropertyDataInfo property in item.Properties)
         {
            if (property.Reader.HasAttribute<ComboBoxItemAttribute>())
            {
               ComboBoxItemAttribute attribute = property.Reader.Attribute<ComboBoxItemAttribute>();
               result = new RibbonComboBoxItem(attribute.Caption, attribute.Hint);
               if (property.Reader.HasAttribute<RibbonQuickAccessItemAttribute>())
               {
                  m_quickAccessItems.Add(result);
               }
               else
               {
                  CheckTabItemsLayoutAttributesAvailable(property.Reader);
                  RibbonGroupLayoutAttribute layoutAttribute = property.Reader.Attribute<RibbonGroupLayoutAttribute>();
                  result.GroupName = layoutAttribute.ButtonGroupName;
                  result.IsFirstPanelItem = layoutAttribute.PanelStart;
                  result.GapType = GetGapType(layoutAttribute.GapType);
                  m_tabs.AddItem(layoutAttribute.AssignedGroup, result);
               }
               // The selected value is bound as object, so any property type can hold the
               // selection.
               result.SelectedItemLinker = new PropertyLinker<object>(m_source, property.Data);
            }
            if (property.Reader.HasAttribute<ComboBoxListAttribute>())
            {
               if (m_source is Notifier source)
               {
                  source.NotifyHandler += result.NotifyChange;
               }
               // The list property supplies the choices as IEnumerable.
               result.ItemsLinker = new PropertyLinker<IEnumerable>(m_source, property.Data);
            }
         }
         return result;
      }
      /// <summary>
      /// Handles method-level attributes. A dialog launcher returns early, so that method is not
      /// checked for backstage, tab strip or tab action; the other three can appear together on one
      /// method.
      /// </summary>
      private void ReadAttributesMethods(MethodDataInfo method)
      {
         if (method.Reader.HasAttribute<RibbonLaunchDialogAttribute>())
         {
            AddDialogLauncherToGroups(method);
            return;
         }
         if (method.Reader.HasAttribute<RibbonBackstageOpenAttribute>())
         {
            AddBackstageOpenLink(method);
         }
         if (method.Reader.HasAttribute<RibbonTabStripSourceAttribute>())
         {
            AddTabStripSource(method);
         }
         if (method.Reader.HasAttribute<RibbonTabActionAttribute>())
         {
            AddTabAction(method);
         }
      }

      /// <summary>
      /// Registers a method to run for the tab whose ID the attribute names; FillStructure attaches
      /// it when that tab is built.
      /// </summary>
      private void AddTabAction(MethodDataInfo method)
      {
         RibbonTabActionAttribute attr = method.Reader.Attribute<RibbonTabActionAttribute>();
         m_tabActionList.Add(attr.TabID, new MethodLinker(m_source, method.Data));
      }

      /// <summary>
      /// Calls the member on the source at once to get an object, then has a ControlArrayBuilder
      /// read it into the tab strip structure. A later method with the same attribute replaces it.
      /// </summary>
      private void AddTabStripSource(MethodDataInfo method)
      {
         ControlArrayBuilder builder = new ControlArrayBuilder(method.Data.Invoker.Get(m_source, null));
         builder.Read();
         m_tabStripStructure = builder.Structure;
      }
      private void AddBackstageOpenLink(MethodDataInfo method)
      {
         m_backstageOpen = new MethodLinker(m_source, method.Data);
      }
      /// <summary>
      /// Only stores the source; nothing is reflected until Read is called.
      /// </summary>
      public RibbonToolbarBuilder(object source)
      {
         m_source = source;
      }
      /// <summary>
      /// Order matters: properties first, so the context and selection lookups exist when class
      /// attributes define tabs; tabs and groups before indexed items, which are filed into them;
      /// methods last, so launchers and tab actions find their groups and tabs.
      /// </summary>
      public void Read()
      {
         AttributeReflectionReader reader = new AttributeReflectionReader(m_source.GetType());
         reader.ReadAttributesProperties(ReadAttributesProperties);
         ReadClassAttribute(reader.ReadAttributesClass());
         reader.ReadIndexedAttributes(ReadIndexedAttributes);
         reader.ReadAttributesMethods(ReadAttributesMethods);
      }

      /// <summary>
      /// Collects bool properties that drive contextual group activation and tab selection, keyed
      /// by the attribute ID; a repeated ID makes Dictionary.Add throw.
      /// </summary>
      private void ReadAttributesProperties(PropertyDataInfo propertyInfo)
      {
         if (propertyInfo.Reader.HasAttribute<RibbonContextGroupActiveAttribute>())
         {
            RibbonContextGroupActiveAttribute layoutAttribute = propertyInfo.Reader.Attribute<RibbonContextGroupActiveAttribute>();
            m_contextGroupActions.Add(layoutAttribute.ID, new PropertyLinker<bool>(m_source, propertyInfo.Data));
         }
         if (propertyInfo.Reader.HasAttribute<RibbonTabIsSelectedAttribute>())
         {
            RibbonTabIsSelectedAttribute layoutAttribute = propertyInfo.Reader.Attribute<RibbonTabIsSelectedAttribute>();
            m_tabSelectActions.Add(layoutAttribute.ID, new PropertyLinker<bool>(m_source, propertyInfo.Data));
         }
      }

      /// <summary>
      /// Builds a fresh structure on every access from whatever Read has collected; before Read it
      /// holds no tabs or items, and backstage and tab strip are passed as null.
      /// </summary>
      public RibbonToolbarStructure Structure
      {
         get
         {
            RibbonToolbarStructure s = new RibbonToolbarStructure();
            s.AddBackstageOpenAction(m_backstageOpen);
            s.AddTabStripStructure(m_tabStripStructure);
            FillStructure(s);
            return s;
         }
      }
   }
}
