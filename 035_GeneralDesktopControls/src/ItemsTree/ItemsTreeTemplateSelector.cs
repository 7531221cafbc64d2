/*
 * Chooses a data template for tree items. Any ITreeItem gets FirstLevelTemplate, and every other
 * item falls back to the base selector.
 */
using System.Windows;
using System.Windows.Controls;
using General.ControlsBuilder.ItemsTree;

namespace General.DesktopControls.ItemsTree
{
  public class ItemsTreeTemplateSelector : DataTemplateSelector
  {
    public HierarchicalDataTemplate FirstLevelTemplate { get; set; }

    public DataTemplate SecondLevelTemplate { get; set; }

    public override DataTemplate SelectTemplate(object item, DependencyObject container)
    {
      if(item is ITreeItem)
        return FirstLevelTemplate;

      return base.SelectTemplate(item, container);
    }
  }
}
