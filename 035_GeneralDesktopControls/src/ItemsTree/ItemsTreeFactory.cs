/*
 * Copies the settings of an ItemsTreeStructure onto an ItemsTree control. Items are bound two-way
 * to the structure, three flags are copied once, and the builder's selection mode is mapped to the
 * WPF enum.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using General.ControlsBuilder.ItemsTree;

namespace General.DesktopControls.ItemsTree
{
	public class ItemsTreeFactory
	{
		private System.Windows.Controls.SelectionMode GetSelectionMode(ControlsBuilder.ItemsTree.SelectionMode selectionMode)
		{
			// Only Single maps to Single, and every other builder value becomes Multiple.
			if (selectionMode == ControlsBuilder.ItemsTree.SelectionMode.Single)
				return System.Windows.Controls.SelectionMode.Single;
			else
				return System.Windows.Controls.SelectionMode.Multiple;
		}

		public void Run(ItemsTree treeViewControl, ItemsTreeStructure structure)
		{
			// Because the binding is TwoWay, changes the control makes to ItemsProperty are
			// written back to structure.Items.
			treeViewControl.SetBinding(ItemsTree.ItemsProperty, new Binding("Items") { Source = structure, Mode = BindingMode.TwoWay });
			treeViewControl.IsEditable = structure.IsEditable;
			treeViewControl.IsItemChecked = structure.IsItemChecked;
			treeViewControl.IsDragAndDropEnabled = structure.IsDragAndDropEneabled;
			treeViewControl.SelectionMode = GetSelectionMode(structure.SelectionMode);
		}
	}
}
