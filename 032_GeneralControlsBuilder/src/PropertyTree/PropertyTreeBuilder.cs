/*
 * Turns the attributes on a source object's type into a tree of editable property items for a
 * property-tree control. Read walks the type with an attribute reader: a class-level layout
 * attribute sets item height and column widths, and each indexed element (its properties and
 * methods) becomes at most one PropertyBaseItem appended to m_items. The item is a typed editor
 * (int, double, string, bool, enum, list, quantity, worksheet, list box, nested structure or
 * group), tied to the source through property linkers and subscribed to the source's change
 * notifications. Structure then wraps m_items in a new PropertyTreeStructure, so Read must run
 * before Structure or Items is read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Input;
using General.ControlsBuilder.Annotations;
using General.ControlsBuilder.Worksheet;
using General.Core;
using General.Data;

namespace General.ControlsBuilder.PropertyTree
{
	/// <summary>
	/// Builder class from the PropertyTree
	/// </summary>
	public class PropertyTreeBuilder
	{
		#region Private Fields

		/// <summary>
		/// Source
		/// </summary>
		private readonly object m_source;

		/// <summary>
		/// MultiLinesItemHeight
		/// </summary>
		private double m_multiLinesItemHeight;

		/// <summary>
		/// EditorWidth
		/// </summary>
		private double m_editorWidth;

		/// <summary>
		/// LabelWidth
		/// </summary>
		private double m_labelWidth;
		#endregion

		#region Private Methods

		/// <summary>
		/// Builds the structure
		/// </summary>
		/// <param name="structure"></param>
		private void BuildStructure(PropertyTreeStructure structure)
		{
			// Converts the flat item list into tree nodes and adds them to the structure in the
			// order Read produced them.
			List<PropertyTreeNode> nodes = new List<PropertyTreeNode>();
			nodes = GetItems(m_items.ToArray());

			structure.AddCollection(nodes.ToArray());
		}


		/// <summary>
		/// Get Items
		/// </summary>
		/// <param name="items"></param>
		/// <returns></returns>
		private List<PropertyTreeNode> GetItems(PropertyBaseItem[] items)
		{
			// Recursive and depth-first; input order is kept at every level. For [A, G{B, C}] it
			// returns node A and node G, and G holds child nodes B and C. Only PropertyGroupItem
			// gets children; every other item becomes a leaf.
			List<PropertyTreeNode> propertyTreeNodes = new List<PropertyTreeNode>();
			foreach (var item in items)
			{
				if (item is PropertyGroupItem)
				{
					PropertyTreeNode node = new PropertyTreeNode(item);
					node.AddChild(GetItems((item as PropertyGroupItem).Items).ToArray());
					propertyTreeNodes.Add(node);
				}
				else
				{
					propertyTreeNodes.Add(new PropertyTreeNode(item));
				}
			}
			return propertyTreeNodes;
		}

		/// <summary>
		/// Assign the notifier
		/// </summary>
		/// <param name="property"></param>
		private void AssignNotifier(PropertyBaseItem property)
		{
			// When the source is not a Notifier, nothing is subscribed and the item only shows
			// values read through its linkers. Each call adds one more handler, so passing the
			// same item twice subscribes it twice.
			if (m_source is Notifier)
				((Notifier)m_source).NotifyHandler += property.NotifyChange;
		}

		/// <summary>
		/// Get the label
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		private string POnGetLabel(string key)
		{
			// With no OnGetLable delegate set, the key itself is used as the label.
			if (OnGetLable != null)
				return OnGetLable(key);
			return key;
		}

		#endregion

		/// <summary>
		/// Holds one item per indexed element that yielded something, in the order the reader
		/// delivered the elements. It is never cleared, so a second Read appends a second set.
		/// </summary>
		readonly List<PropertyBaseItem> m_items = new List<PropertyBaseItem>();

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="source"></param>
		public PropertyTreeBuilder(object source)
		{
			// assign source
			m_source = source;
		}

		/// <summary>
		/// Read and handle the attributes
		/// </summary>
		public void Read()
		{
			// The reader works on the runtime type of the source, so a derived source shows its
			// own attributes. The class attribute is read first; ReadIndexedAttributes is then
			// passed as the callback that receives each indexed element.
			AttributeReflectionReader reader = new AttributeReflectionReader(m_source.GetType());
			ReadClassAttribute(reader.ReadAttributesClass());
			reader.ReadIndexedAttributes(ReadIndexedAttributes);
		}

		/// <summary>
		/// Read the class attribute
		/// </summary>
		/// <param name="attributesReader"></param>
		private void ReadClassAttribute(IAttributesReader attributesReader)
		{
			// Without the layout attribute, the three layout fields keep their default of 0, and
			// Structure copies those zeros.
			if (attributesReader.HasAttribute<PropertyTreeLayoutConfigurationAttribute>())
			{
				PropertyTreeLayoutConfigurationAttribute attribute =
					attributesReader.Attribute<PropertyTreeLayoutConfigurationAttribute>();

				// assign attributes fields
				m_multiLinesItemHeight = attribute.MultiLinesItemHeight;
				m_editorWidth = attribute.EditorWidth;
				m_labelWidth = attribute.LabelWidth;
			}
		}

		/// <summary>
		/// Read the indexed elements ( Properties and methods )
		/// </summary>
		/// <param name="indexedElementInfo">Indexed reader info</param>
		private void ReadIndexedAttributes(IndexedAttributesItem indexedElementInfo)
		{
			// Per-element state: propBaseItem is the single item this element produces. The
			// linkers and help file name are held until that item exists, because attributes may
			// sit on properties read before the one that creates the item.
			PropertyBaseItem propBaseItem = null;

			PropertyLinker<bool> isVisibleLinker = null;
			PropertyLinker<bool> isUndefinedLinker = null;

			PropertyLinker<bool> isEnabledLinker = null;
			IPropertyLinker<IEnumerable> itemsLinker = null;

			// Empty means no help file is pending. Every branch that consumes it resets it to
			// empty, so it is applied to one item only.
			string helpFileName = string.Empty;

			// read the indexed properties
			ListItemType listType = default(ListItemType);
			// Order matters inside this loop. Within one property, the item attributes are checked
			// before the visibility, undefined, read-only and enabled attributes. A flag on the
			// same property therefore overrides the pending linker that the item creation just
			// copied.
			foreach (PropertyDataInfo attributeInfo in indexedElementInfo.Properties)
			{
				// If the item already exists the help file goes on directly. Otherwise it waits in
				// helpFileName for the branch that creates the item.
				if (attributeInfo.Reader.HasAttribute<PropertyTreeItemHelpAttribute>())
				{
					helpFileName = attributeInfo.Reader.Attribute<PropertyTreeItemHelpAttribute>().FileName;
					if (propBaseItem != null)
					{
						propBaseItem.HelpFile = helpFileName;
						helpFileName = string.Empty;
					}
				}

				// A values-list property supplies the items of a combo. If the item is not built
				// yet, the linker and its ListItemType wait until a PropertyTreeItem property
				// consumes them.
				if (attributeInfo.Reader.HasAttribute<ValuesListAttribute>())
				{
					// Only one pending values list is allowed per element. A second one before the
					// first is consumed throws.
					if (itemsLinker != null)
						throw new InvalidOperationException("The expected Combo values is not valid");

					// This linker reads and writes the values-list property itself, not the
					// property that holds the selection.
					itemsLinker = new PropertyLinker<IEnumerable>(m_source, attributeInfo.Data.Getter, attributeInfo.Data.Setter);
					ValuesListAttribute valuesListAttribute = attributeInfo.Reader.Attribute<ValuesListAttribute>();
					listType = valuesListAttribute.ListItemType;
					// No item yet, so the linker stays pending and the remaining checks for this
					// property are skipped.
					if (propBaseItem == null)
						continue;

					// Any existing item other than PropertyListDataItem is treated as a
					// multi-select list.
					if (propBaseItem is PropertyListDataItem)
					{
						(propBaseItem as PropertyListDataItem).LinkedItemsValue = itemsLinker;
						(propBaseItem as PropertyListDataItem).ListItemType = valuesListAttribute.ListItemType;
						itemsLinker = null;
					}
					else
					{
						(propBaseItem as PropertyMultiSelectListDataItem).LinkedItemsValue = itemsLinker;
						(propBaseItem as PropertyMultiSelectListDataItem).ListItemType = valuesListAttribute.ListItemType;
						itemsLinker = null;
					}
				}

				#region Worksheet Properties Impl
				// A worksheet property creates its item at once and replaces any item made earlier
				// in this element. Its collection is read from the source now, and the structure's
				// shape comes from that collection.
				if (attributeInfo.Reader.HasAttribute<PropertyTreeWorksheetAttribute>())
				{
					// read attribute values
					PropertyTreeWorksheetAttribute propertyAttribute =
						attributeInfo.Reader.Attribute<PropertyTreeWorksheetAttribute>();

					string caption = propertyAttribute.Caption;

					// build structure from the type
					WorksheetReflectionBuilder builder = new WorksheetReflectionBuilder();

					// get the collection reference
					IEnumerable collectionRef = attributeInfo.Data.InvokeGetter(m_source) as IEnumerable;
					// The builder is called on the same collection that the structure is then
					// created from; its result is not stored here.
					builder.Build(collectionRef);

					// create structure
					WorksheetStructureConstructor constructor = new WorksheetStructureConstructor();
					// CreateFromCollectionType receives the collection instance, not a Type.
					WorksheetStructure structure = constructor.CreateFromCollectionType(collectionRef);

					// Read-only is set on both the structure and the item, from the same attribute
					// value.
					structure.IsReadOnly = propertyAttribute.IsReadOnly;

					// assign the linker to the structure
					structure.Linker = new PropertyLinker<IEnumerable>(m_source, attributeInfo.Data);

					// No OK or Cancel actions are linked; only captions and row permissions come
					// from the attribute.
					propBaseItem = new PropertyWorksheetDataItem(caption, structure, null, null)
					{
						PropertyJustification = propertyAttribute.PropertyJustification,
						Hint = propertyAttribute.Hint,
						OkCaption = propertyAttribute.OkCaption,
						CancelCaption = propertyAttribute.CancelCaption,
						EditorCaption = propertyAttribute.EditorCaption,
						AllowAddingRows = propertyAttribute.AllowAddingRows,
						AllowDeletingRows = propertyAttribute.AllowDeletingRows,
						IsReadOnly = propertyAttribute.IsReadOnly
					};

					if (!string.IsNullOrEmpty(helpFileName))
					{
						propBaseItem.HelpFile = helpFileName;
						helpFileName = string.Empty;
					}

					// Whatever visibility, enabled and undefined linkers are pending at this point
					// are copied; those still null stay null.
					propBaseItem.IsVisible = isVisibleLinker;
					propBaseItem.IsEnabled = isEnabledLinker;
					propBaseItem.IsUndefined = isUndefinedLinker;

					AssignNotifier(propBaseItem);
				}
				#endregion

				// The editor kind is chosen by checks in order: a values list on the element
				// first, then the property type (int, double or nullable double, string, quantity,
				// bool, enum), and otherwise a nested structure. Each branch creates its item only
				// if none exists yet, then configures it.
				if (attributeInfo.Reader.HasAttribute<PropertyTreeItemAttribute>())
				{
					// read attribute values
					PropertyTreeItemAttribute propertyAttribute =
						attributeInfo.Reader.Attribute<PropertyTreeItemAttribute>();

					string caption = propertyAttribute.Caption;
					bool isReadOnly = propertyAttribute.IsReadOnly;
					bool invalidateItems = propertyAttribute.InvalidateItems;
					// HasValuesList is asked of the whole element, so a values list on a sibling
					// property also makes this a list editor.
					if (indexedElementInfo.HasValuesList())
					{
						if (propertyAttribute.IsMultipleSelectionComboBox)
						{
							if (propBaseItem == null)
								propBaseItem = new PropertyMultiSelectListDataItem(caption);

							// A pending values list is consumed here and listType goes back to its
							// default, so it is not reused.
							PropertyMultiSelectListDataItem multiSelectPropBaseItem = propBaseItem as PropertyMultiSelectListDataItem;
							if (itemsLinker != null)
							{
								multiSelectPropBaseItem.LinkedItemsValue = itemsLinker;
								multiSelectPropBaseItem.ListItemType = listType;
								itemsLinker = null;
								listType = default(ListItemType);
							}

							if (!string.IsNullOrEmpty(helpFileName))
							{
								multiSelectPropBaseItem.HelpFile = helpFileName;
								helpFileName = string.Empty;
							}

							multiSelectPropBaseItem.Hint = propertyAttribute.Hint;
							multiSelectPropBaseItem.IsReadOnly = isReadOnly;
							multiSelectPropBaseItem.InvalidateItems = invalidateItems;
							// The selection of a multi-select list is a whole IEnumerable bound to
							// this property.
							multiSelectPropBaseItem.LinkedSelectedItemValue =
								new PropertyLinker<IEnumerable>(m_source, attributeInfo.Data);

							multiSelectPropBaseItem.IsVisible = isVisibleLinker;
							multiSelectPropBaseItem.IsEnabled = isEnabledLinker;
							multiSelectPropBaseItem.IsUndefined = isUndefinedLinker;
							multiSelectPropBaseItem.PropertyJustification = propertyAttribute.PropertyJustification;

							AssignNotifier(multiSelectPropBaseItem);
						}
						else
						{
							if (propBaseItem == null)
								propBaseItem = new PropertyListDataItem(caption);

							PropertyListDataItem listPropBaseItem = propBaseItem as PropertyListDataItem;
							if (itemsLinker != null)
							{
								listPropBaseItem.LinkedItemsValue = itemsLinker;
								listPropBaseItem.ListItemType = listType;
								itemsLinker = null;
								listType = default(ListItemType);
							}

							if (!string.IsNullOrEmpty(helpFileName))
							{
								listPropBaseItem.HelpFile = helpFileName;
								helpFileName = string.Empty;
							}

							listPropBaseItem.Hint = propertyAttribute.Hint;
							listPropBaseItem.IsReadOnly = isReadOnly;
							listPropBaseItem.InvalidateItems = invalidateItems;
							// A single-select list binds the selection as object, unlike the
							// IEnumerable selection of the multi-select case.
							listPropBaseItem.LinkedSelectedItemValue = new PropertyLinker<object>(m_source, attributeInfo.Data);
							listPropBaseItem.IsVisible = isVisibleLinker;
							listPropBaseItem.IsEnabled = isEnabledLinker;
							listPropBaseItem.IsUndefined = isUndefinedLinker;
							listPropBaseItem.PropertyJustification = propertyAttribute.PropertyJustification;

							AssignNotifier(listPropBaseItem);
						}
					}
					else if (attributeInfo.Data.PropertyType == typeof(int))
					{
						if (propBaseItem == null)
							propBaseItem = new PropertyIntDataItem(caption);

						PropertyIntDataItem intPropBaseItem = propBaseItem as PropertyIntDataItem;

						intPropBaseItem.Hint = propertyAttribute.Hint;
						if (!string.IsNullOrEmpty(helpFileName))
						{
							intPropBaseItem.HelpFile = helpFileName;
							helpFileName = string.Empty;
						}

						intPropBaseItem.PropertyJustification = propertyAttribute.PropertyJustification;
						intPropBaseItem.IsReadOnly = isReadOnly;
						intPropBaseItem.InvalidateItems = invalidateItems;
						intPropBaseItem.IsVisible = isVisibleLinker;
						intPropBaseItem.IsEnabled = isEnabledLinker;
						intPropBaseItem.LinkedText = new PropertyLinker<int>(m_source, attributeInfo.Data);
						intPropBaseItem.IsUndefined = isUndefinedLinker;

						AssignNotifier(intPropBaseItem);
					}
					else if (attributeInfo.Data.PropertyType == typeof(double) ||
							 attributeInfo.Data.PropertyType == typeof(Nullable<double>))
					{
						if (propBaseItem == null)
							propBaseItem = new PropertyDoubleDataItem(caption);

						PropertyDoubleDataItem doublePropBaseItem = propBaseItem as PropertyDoubleDataItem;
						doublePropBaseItem.Hint = propertyAttribute.Hint;
						if (!string.IsNullOrEmpty(helpFileName))
						{
							doublePropBaseItem.HelpFile = helpFileName;
							helpFileName = string.Empty;
						}
						doublePropBaseItem.PropertyJustification = propertyAttribute.PropertyJustification;
						doublePropBaseItem.LinkedText = new PropertyLinker<double>(m_source, attributeInfo.Data);
						doublePropBaseItem.IsReadOnly = isReadOnly;
						doublePropBaseItem.InvalidateItems = invalidateItems;
						doublePropBaseItem.IsEnabled = isEnabledLinker;
						doublePropBaseItem.IsVisible = isVisibleLinker;
						doublePropBaseItem.IsUndefined = isUndefinedLinker;

						AssignNotifier(doublePropBaseItem);
					}
					else if (attributeInfo.Data.PropertyType == typeof(string))
					{
						if (propBaseItem == null)
							propBaseItem = new PropertyStringDataItem(caption);

						PropertyStringDataItem stringPropBaseItem = propBaseItem as PropertyStringDataItem;

						stringPropBaseItem.Hint = propertyAttribute.Hint;
						if (!string.IsNullOrEmpty(helpFileName))
						{
							stringPropBaseItem.HelpFile = helpFileName;
							helpFileName = string.Empty;
						}

						// The multi-line flag is only ever set to true here, never cleared.
						if (attributeInfo.Reader.HasAttribute<PropertyTreeItemIsMultiLineAttribute>())
						{
							stringPropBaseItem.IsMultiline = true;
						}

						stringPropBaseItem.PropertyJustification = propertyAttribute.PropertyJustification;
						stringPropBaseItem.LinkedText = new PropertyLinker<string>(m_source, attributeInfo.Data);
						stringPropBaseItem.IsReadOnly = isReadOnly;
						stringPropBaseItem.InvalidateItems = invalidateItems;
						stringPropBaseItem.IsVisible = isVisibleLinker;
						stringPropBaseItem.IsEnabled = isEnabledLinker;
						stringPropBaseItem.IsUndefined = isUndefinedLinker;

						AssignNotifier(stringPropBaseItem);
					}
					else if (attributeInfo.Data.PropertyType == typeof(Bentley.Structural.Units.Quantity))
					{
						if (propBaseItem == null)
						{
							if (!attributeInfo.Reader.HasAttribute<QuantitySpecificationsAttribute>())
								throw new ArgumentException("Each quantity property should have a data type set");

							QuantitySpecificationsAttribute parameterAttribute =
								attributeInfo.Reader.Attribute<QuantitySpecificationsAttribute>();
							propBaseItem = new PropertyQuantityDataItem(caption, parameterAttribute.ExampleValue);
						}

						PropertyQuantityDataItem quantityPropBaseItem = propBaseItem as PropertyQuantityDataItem;
						quantityPropBaseItem.Hint = propertyAttribute.Hint;
						if (!string.IsNullOrEmpty(helpFileName))
						{
							quantityPropBaseItem.HelpFile = helpFileName;
							helpFileName = string.Empty;
						}

						quantityPropBaseItem.PropertyJustification = propertyAttribute.PropertyJustification;
						quantityPropBaseItem.LinkedText = new PropertyLinker<Bentley.Structural.Units.Quantity>(m_source, attributeInfo.Data);
						quantityPropBaseItem.IsReadOnly = isReadOnly;
						quantityPropBaseItem.InvalidateItems = invalidateItems;
						quantityPropBaseItem.IsVisible = isVisibleLinker;
						quantityPropBaseItem.IsEnabled = isEnabledLinker;
						quantityPropBaseItem.IsUndefined = isUndefinedLinker;

						AssignNotifier(quantityPropBaseItem);
					}
					else if (attributeInfo.Data.PropertyType == typeof(bool))
					{
						if (propBaseItem == null)
							propBaseItem = new PropertyBoolDataItem(caption);

						PropertyBoolDataItem boolPropBaseItem = propBaseItem as PropertyBoolDataItem;
						boolPropBaseItem.Hint = propertyAttribute.Hint;
						if (!string.IsNullOrEmpty(helpFileName))
						{
							boolPropBaseItem.HelpFile = helpFileName;
							helpFileName = string.Empty;
						}
						boolPropBaseItem.PropertyJustification = propertyAttribute.PropertyJustification;
						// A bool is bound through LinkedValue, while the text editors use
						// LinkedText.
						boolPropBaseItem.LinkedValue = new PropertyLinker<bool>(m_source, attributeInfo.Data);
						boolPropBaseItem.IsReadOnly = isReadOnly;
						boolPropBaseItem.InvalidateItems = invalidateItems;
						boolPropBaseItem.IsVisible = isVisibleLinker;
						boolPropBaseItem.IsEnabled = isEnabledLinker;
						boolPropBaseItem.IsUndefined = isUndefinedLinker;

						AssignNotifier(boolPropBaseItem);
					}
					else if (attributeInfo.Data.PropertyType.IsEnum)
					{
						if (propBaseItem == null)
							propBaseItem = new PropertyListDataItem(caption);

						PropertyListDataItem listPropBaseItem = propBaseItem as PropertyListDataItem;
						listPropBaseItem.Hint = propertyAttribute.Hint;
						if (!string.IsNullOrEmpty(helpFileName))
						{
							listPropBaseItem.HelpFile = helpFileName;
							helpFileName = string.Empty;
						}

						listPropBaseItem.PropertyJustification = propertyAttribute.PropertyJustification;
						listPropBaseItem.LinkedItemsValue = new PropertyLinker<IEnumerable>(m_source, attributeInfo.Data);
						listPropBaseItem.LinkedSelectedItemValue = new PropertyLinker<object>(m_source, attributeInfo.Data);
						listPropBaseItem.IsReadOnly = isReadOnly;
						listPropBaseItem.InvalidateItems = invalidateItems;
						listPropBaseItem.IsVisible = isVisibleLinker;
						listPropBaseItem.IsEnabled = isEnabledLinker;
						listPropBaseItem.IsUndefined = isUndefinedLinker;

						AssignNotifier(listPropBaseItem);
					}
					else
					{
						// For properties without indexed attribute -- or without worksheet attribute --
						// we should assume for the time being that their underlying type is the simplest ControlArray
						if (attributeInfo.Reader.HasAttribute<PropertyTreeWorksheetAttribute>())
							continue;

						if (propBaseItem == null)
						{
							// The property's current value is read once and built into a nested
							// structure with its own builder and Read call.
							ControlArray.ControlArrayBuilder builder = new ControlArray.ControlArrayBuilder(attributeInfo.Data.Getter.Get(m_source, null));
							builder.Read();
							propBaseItem = new PropertyStructureDataItem(caption, builder.Structure);
						}

						PropertyStructureDataItem structurePropBaseItem = propBaseItem as PropertyStructureDataItem;
						structurePropBaseItem.Hint = propertyAttribute.Hint;
						if (!string.IsNullOrEmpty(helpFileName))
						{
							structurePropBaseItem.HelpFile = helpFileName;
							helpFileName = string.Empty;
						}

						structurePropBaseItem.PropertyJustification = propertyAttribute.PropertyJustification;
						structurePropBaseItem.IsReadOnly = isReadOnly;
						structurePropBaseItem.InvalidateItems = invalidateItems;
						structurePropBaseItem.IsVisible = isVisibleLinker;
						structurePropBaseItem.IsEnabled = isEnabledLinker;
						structurePropBaseItem.IsUndefined = isUndefinedLinker;

						AssignNotifier(structurePropBaseItem);
					}
				}

				// The visibility linker is both kept for items made later in this element and
				// applied to the current item, if any. Each item gets its own linker instance.
				if (attributeInfo.Reader.HasAttribute<PropertyTreeIsVisibleAttribute>())
				{
					isVisibleLinker = new PropertyLinker<bool>(m_source, attributeInfo.Data);
					if (propBaseItem != null)
						propBaseItem.IsVisible = new PropertyLinker<bool>(m_source, attributeInfo.Data);
				}

				if (attributeInfo.Reader.HasAttribute<PropertyTreeIsUndefinedAttribute>())
				{
					isUndefinedLinker = new PropertyLinker<bool>(m_source, attributeInfo.Data);
					if (propBaseItem != null)
						propBaseItem.IsUndefined = new PropertyLinker<bool>(m_source, attributeInfo.Data);
				}

                // The read-only linker is only applied to an item that already exists; unlike the
                // other three flags, it is not carried forward to an item created later.
                if (attributeInfo.Reader.HasAttribute<PropertyTreeReadOnlyAttribute>())
                {
                    PropertyLinker<bool> isReadOnlyLinker = new PropertyLinker<bool>(m_source, attributeInfo.Data);
                    if (propBaseItem != null)
                        propBaseItem.IsReadOnlyLinker = new PropertyLinker<bool>(m_source, attributeInfo.Data);
                }

                if (attributeInfo.Reader.HasAttribute<PropertyTreeIsEnabledAttribute>())
				{
					isEnabledLinker = new PropertyLinker<bool>(m_source, attributeInfo.Data);
					if (propBaseItem != null)
						propBaseItem.IsEnabled = new PropertyLinker<bool>(m_source, attributeInfo.Data);
				}

				// PropertyTreeItemList
				if (attributeInfo.Reader.HasAttribute<PropertyTreeItemListAttribute>())
				{
					// get the attribute
					var attribute = attributeInfo.Reader.Attribute<PropertyTreeItemListAttribute>();

					// caption
					propBaseItem = new PropertyListBoxDataItem(attribute.Caption);

					PropertyListBoxDataItem listBoxProperty = propBaseItem as PropertyListBoxDataItem;

					listBoxProperty.Hint = attribute.Hint;
					if (!string.IsNullOrEmpty(helpFileName))
					{
						listBoxProperty.HelpFile = helpFileName;
						helpFileName = string.Empty;
					}

					// set linked items value
					listBoxProperty.LinkedItemsValue = new PropertyLinker<ControlArray.ItemList[]>(m_source, attributeInfo.Data);

					// set justification
					listBoxProperty.PropertyJustification = attribute.PropertyJustification;

					// assign the read-only
					listBoxProperty.IsReadOnly = attribute.IsReadOnly;

					// link the visibility changed
					listBoxProperty.IsVisible = isVisibleLinker;

					// link the enabled changed
					listBoxProperty.IsEnabled = isEnabledLinker;

					// link the undefined
					listBoxProperty.IsUndefined = isUndefinedLinker;

					// link the invalidate
					listBoxProperty.InvalidateItems = attribute.InvalidateItems;
					AssignNotifier(listBoxProperty);
				}

				// A dynamic item shows one editor per entry of an IPropertySet held by the source.
				// Methods of the same element, marked with attributes, supply each entry's name,
				// data type, combo items and other settings.
				if (attributeInfo.Reader.HasAttribute<PropertyTreeDynamicItemAttribute>())
				{
					// read the property value
					IPropertySet propertySet = attributeInfo.Data.InvokeGetter(m_source) as IPropertySet;

					var propertyAttribute = attributeInfo.Reader.Attribute<PropertyTreeDynamicItemAttribute>();

					MethodData getNameMethod = null;
					MethodData getDataTypeMethod = null;
					MethodData getComboItemsMethod = null;
					MethodData getIsComboBoxMethod = null;
					MethodData getIsVisibleMethod = null;
					MethodData getIsEditableComboMethod = null;
					MethodData getGroupNameMethod = null;
					MethodData getValidateMethod = null;
					// If several methods carry the same marker, the last one in the list wins.
					if (indexedElementInfo.Methods.Count > 0)
					{
						foreach (MethodDataInfo method in indexedElementInfo.Methods)
						{
							if (method.Reader.HasAttribute<PropertyTreeDynamicPropertyName>())
							{
								getNameMethod = method.Data;
							}

							if (method.Reader.HasAttribute<PropertyTreeDynamicPropertyDataType>())
							{
								getDataTypeMethod = method.Data;
							}

							if (method.Reader.HasAttribute<PropertyTreeDynamicComboItems>())
							{
								getComboItemsMethod = method.Data;
							}

							if (method.Reader.HasAttribute<PropertyTreeDynamicISComboBoxAttribute>())
							{
								getIsComboBoxMethod = method.Data;
							}

							if (method.Reader.HasAttribute<PropertyTreeDynamicDisplayTypeAttribute>())
							{
								getIsVisibleMethod = method.Data;
							}

							if (method.Reader.HasAttribute<PropertyTreeDynamicIsEditableComboAttribute>())
							{
								getIsEditableComboMethod = method.Data;
							}

							if (method.Reader.HasAttribute<PropertyTreeDynamicGroupName>())
							{
								getGroupNameMethod = method.Data;
							}

							if (method.Reader.HasAttribute<PropertyTreeDynamicPropertyValidation>())
							{
								getValidateMethod = method.Data;
							}
						}
					}

					// The placeholder node exists only to host the collector. Its children are
					// read below and then moved into a group item, and the node itself is dropped.
					PropertyTreeNode itemNode = new PropertyTreeNode(new PropertyEmptyDataItem(string.Empty));
					itemNode.AddChild(new PropertyTreeNodeCollector((treeNodesChildren) =>
					{
						// A null set yields no children, so no group item is made.
						if (propertySet == null)
							return;

						foreach (KeyValuePair<string, object> kvp in propertySet)
						{
							// Writes a whole new set back through the property setter; it is
							// passed only when the attribute is not read-only, and read-only items
							// get null.
							Action<IPropertySet> updateValue = (newPropertySet) =>
							{
								attributeInfo.Data.InvokeSetter(m_source, newPropertySet);
							};

							Func<IPropertySet> getValue = () =>
							{
								return attributeInfo.Data.InvokeGetter(m_source) as IPropertySet;
							};

							// Each callback falls back to a fixed default when its method is
							// absent: the key as name, null data type, false for both combo flags,
							// Normal display and an empty validation message. A null result from
							// CreatePropertyItem adds no node.
							var item = PropertyBuilder.CreatePropertyItem(getValue,
								kvp.Key,
								key
									=>
								{
									return (getNameMethod == null) ? key : getNameMethod.Invoker.Get<string>(m_source,
										key);
								},
								key =>
								{
									return (getDataTypeMethod == null)
									 ? null
									 : getDataTypeMethod.Invoker.Get<Nullable<DataType>>(m_source, key);
								},
								key =>
							   {
								   return (getComboItemsMethod == null)
									? key : getComboItemsMethod.Invoker.Get<IEnumerable>(m_source, key);
							   },
								key => (getIsComboBoxMethod == null) ? (false) : (getIsComboBoxMethod.Invoker.Get<bool>(m_source,
									key)),
								key => ((getIsVisibleMethod == null) ? PropertyDisplayType.Normal : (getIsVisibleMethod.Invoker.Get<PropertyDisplayType>(m_source, key))),
								key => ((getIsEditableComboMethod == null) ? (false) : (getIsEditableComboMethod.Invoker.Get<bool>(m_source, key))),
								(key, value) => ((getValidateMethod == null) ? (string.Empty) : ((string)(getValidateMethod.Invoker.Get(m_source, new object[] { key, value })))), propertyAttribute.IsReadOnly ? null : updateValue);

							if (item != null)
								treeNodesChildren.Add(new PropertyTreeNode(item));
						}
					}));

					// check childrens
					List<PropertyBaseItem> treeNodesItems = new List<PropertyBaseItem>();

					// collect and configure
					foreach (PropertyTreeNode child in itemNode.Children)
					{
						// Every dynamic child is forced to right justification, whatever the
						// attribute says.
						PropertyBaseItem childItem = child.Item;

						// dynamic structures have the properties justification to the right
						childItem.PropertyJustification = TextJustification.Right;
						treeNodesItems.Add(childItem);
					}

					// assign the group
					if (treeNodesItems.Count > 0)
					{
						// The group caption comes from the attribute, unless a group-name method
						// exists; that method is called with an empty string as its key.
						propertyAttribute = attributeInfo.Reader.Attribute<PropertyTreeDynamicItemAttribute>();
						string caption = propertyAttribute.Caption;

						// check whether the group name method exists
						if (getGroupNameMethod != null)
						{
							caption = getGroupNameMethod.Invoker.Get<string>(m_source, "");
						}

						// assign item
						propBaseItem = new PropertyGroupItem(caption, treeNodesItems.ToArray());
						AssignNotifier(propBaseItem);
					}
				}
			}

			// read the indexed methods
			foreach (MethodDataInfo method in indexedElementInfo.Methods)
			{
				if (method.Reader.HasAttribute<PropertyTreeItemGroupAttribute>())
				{
					PropertyTreeItemGroupAttribute itemGroupAttribute =
						method.Reader.Attribute<PropertyTreeItemGroupAttribute>();

					// A group method's return value becomes the source of a nested builder. Its
					// items, read recursively, become the group's children, and the group is used
					// only if no item exists yet.
					string group = itemGroupAttribute.Caption;

					// create a property tree builder based on the method result
					PropertyTreeBuilder builder = new PropertyTreeBuilder(method.Data.Invoke(m_source, null));

					// read the values
					builder.Read();

					if (propBaseItem == null)
						propBaseItem = new PropertyGroupItem(group, builder.Items);

					// get the indexed properties
					if (indexedElementInfo.Properties.Count > 0)
					{
						// Only the first property of the element is checked for a visibility flag
						// here.
						PropertyDataInfo attributeInfo = indexedElementInfo.Properties[0];
						if (attributeInfo.Reader.HasAttribute<PropertyTreeIsVisibleAttribute>())
						{
							isVisibleLinker = new PropertyLinker<bool>(m_source, attributeInfo.Data);
							if (propBaseItem != null)
								propBaseItem.IsVisible = new PropertyLinker<bool>(m_source, attributeInfo.Data);
						}
					}
				}

				// A mouse-down handler is attached only when an item exists; the method receives
				// the sender and event args, in that order.
				if (method.Reader.HasAttribute<PropertyTreeMouseDownEventAttribute>() && (propBaseItem != null))
				{
					propBaseItem.MouseDown += (sender, e) => { method.Data.Invoke(m_source, new object[] { sender, e }); };
				}
			}
			// Elements that produced no item add nothing.
			if (propBaseItem != null)
				m_items.Add(propBaseItem);
		}

		#region Public Properties

		/// <summary>
		/// PropertyTreeStructure
		/// </summary>
		public PropertyTreeStructure Structure
		{
			// Builds a new structure on every get, copying the layout values and the current
			// m_items; items added by a later Read appear in the next result.
			get
			{
				PropertyTreeStructure structure = new PropertyTreeStructure();
				structure.MultiLinesItemHeight = m_multiLinesItemHeight;
				structure.EditorWidth = m_editorWidth;
				structure.LabelWidth = m_labelWidth;

				// Only a PropertyTreeNotifier source provides a RequestControlSource; otherwise it
				// is left unset.
				if(m_source is PropertyTreeNotifier)
				{
					PropertyTreeNotifier notify = m_source as PropertyTreeNotifier;
					structure.RequestControlSource = notify.RequestControlSource;
				}

				BuildStructure(structure);
				return structure;
			}
		}

		/// <summary>
		/// Property tree items
		/// </summary>
		public PropertyBaseItem[] Items
		{
			// Returns a copy of the list as an array, so changes to the array do not reach
			// m_items, though the items themselves are shared.
			get { return m_items.ToArray(); }
		}

		/// <summary>
		/// OnGetLabel event properties
		/// </summary>
		public Func<string, string> OnGetLable { get; set; }

		#endregion
	}
}
