// Stand-in for Telerik UI for WPF (Telerik.Windows.Controls): the visual-tree helpers that part 035
// calls, walking the tree with WPF's VisualTreeHelper.
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace Telerik.Windows.Controls
{
    public static class ChildrenOfTypeExtensions
    {
        public static IEnumerable<T> ChildrenOfType<T>(this DependencyObject Element) where T : DependencyObject
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(Element); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(Element, i);
                if (child is T)
                    yield return (T)child;
                foreach (T descendant in child.ChildrenOfType<T>())
                    yield return descendant;
            }
        }
    }

    public static class ParentOfTypeExtensions
    {
        public static T ParentOfType<T>(this DependencyObject Element) where T : DependencyObject
        {
            return Element.GetVisualParent<T>();
        }

        public static T GetVisualParent<T>(this DependencyObject Element) where T : DependencyObject
        {
            DependencyObject parent = VisualTreeHelper.GetParent(Element);
            while (parent != null && !(parent is T))
                parent = VisualTreeHelper.GetParent(parent);
            return (T)parent;
        }
    }

    public static class FocusManagerHelper
    {
        public static object GetFocusedElement(DependencyObject Element)
        {
            return FocusManager.GetFocusedElement(FocusManager.GetFocusScope(Element));
        }
    }
}
