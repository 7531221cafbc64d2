using System.Collections;
using System.Collections.Generic;

namespace General.ControlsBuilder.RibbonToolbar
{
	/// <summary>
	/// Define a split button item for the ribbon structure. This button is used to have two operational modes in the
	/// same control, The split button implemented by ribbon API has a main button and a drop-down menu where the
	/// second action can be linked.
	/// </summary>
	public class RibbonSplitButtonItem : RibbonBaseItem
		{
			protected override RibbonItemType GetItemType()
			{
				return RibbonItemType.SplitButton;
			}
			private IconDescriptor m_icon;
			private readonly List<RibbonMenuItem> m_contextualItems = new List<RibbonMenuItem>();

			/// <summary>
			/// Creates a new instance of the split button class. The split button allows the user to select different
			/// actions associated to the button.
			/// </summary>
			/// <param name="caption"> The name displayed above the button</param>
			/// <param name="hint"> the description of the button behavior</param>
			public RibbonSplitButtonItem(string caption, string hint) : base(caption, hint) { }
			
			/// <summary>
			/// Reads the icon descriptor as stored; the default descriptor is what is checked when
			/// no icon was set.
			/// </summary>
			public bool HasIcon => Icon.IsValid;

			/// <summary>
			/// Icon displayed on the left side of the buttons, selected by its file path and name.
			/// </summary>
			public IconDescriptor Icon
			{
				get
				{
					return m_icon;
				}
				set
				{
					m_icon = value;
				}
			}

			/// <summary>
			/// The list of contextual items that are offered as an alternative action
			/// </summary>
			public RibbonMenuItem[] ContextualItems => m_contextualItems.ToArray();
			
			public IMethodLinker? ActionLinker { get; set; }

			/// <summary>
			/// adds a new contextual item to the list
			/// </summary>
			/// <param name="item">The item to add to the item list</param>
			public void AddContextualItem(RibbonMenuItem item)
			{
				m_contextualItems.Add(item);
			}
			/// <summary>
			/// loads all the items from the indicated collection that must be of type <see cref="RibbonMenuItem"/>
			/// </summary>
			/// <exception cref="InvalidCastException">An item on the collection does not fits the type
			/// designated</exception>
			/// <param name="items"></param>
			public void AddCollection(IEnumerable items)
			{
				// The foreach casts each element; a non-menu item throws InvalidCastException once
				// the items before it have already been added.
				foreach (RibbonMenuItem element in items)
				{
					AddContextualItem(element);
				}
			}
    }
}
