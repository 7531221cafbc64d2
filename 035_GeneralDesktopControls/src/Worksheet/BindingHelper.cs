/*
 * Static helpers for WPF bindings, plus a small proxy object that holds a binding. BindingHelper
 * classifies a binding as one-way or not, and rewrites bindings that are not one-way to TwoWay
 * with an Explicit trigger. It pushes values in either direction through an element's
 * BindingExpression and copies a column's property value onto a content element. It also sets or
 * clears a binding on any DependencyObject. BindingProxy relies on ApplyBinding to attach the
 * binding it receives to its own Data property.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace General.DesktopControls.Worksheet
{
    class BindingHelper
    {
        /// <summary>
        /// A null element yields null, so UpdateSource and UpdateTarget quietly do nothing when
        /// there is no element or no binding.
        /// </summary>
        private static BindingExpression GetBindingExpression(System.Windows.FrameworkElement element, 
            System.Windows.DependencyProperty dp)
        {
            if (element != null)
            {
                return element.GetBindingExpression(dp);
            }
            return null;
        }

        /// <summary>
        /// Binding and MultiBinding count as one-way only when Mode is exactly OneWay, so a Default
        /// mode returns false. A PriorityBinding is one-way if any child is. Null and any other
        /// BindingBase type return false.
        /// </summary>
        internal static bool IsOneWay(System.Windows.Data.BindingBase bindingBase)
        {
            if (bindingBase == null)
                return false;
            
            var simpleBinding = bindingBase as Binding;
            if (simpleBinding != null)
            {
                return simpleBinding.Mode == BindingMode.OneWay;
            }

            var multiBinding = bindingBase as MultiBinding;
            if (multiBinding != null)
            {
                return multiBinding.Mode == BindingMode.OneWay;
            }

            var priorityBinding = bindingBase as PriorityBinding;
            if (priorityBinding != null)
            {
                var childBindings = priorityBinding.Bindings;
                int cBindings = childBindings.Count;
                // Recursion is needed here because a child may itself be a MultiBinding or another
                // PriorityBinding.
                for (int i = 0; i < cBindings; i++)
                {
                    if (IsOneWay(childBindings[i]))
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Any mode other than OneWay, including Default and OneTime, becomes TwoWay with an
        /// Explicit trigger, so the source is written only when UpdateSource is called. WPF refuses
        /// changes to a binding that is already in use, so this must run before the binding is
        /// applied.
        /// </summary>
        internal static void EnsureTwoWayIfNotOneWay(System.Windows.Data.BindingBase bindingBase)
        {
            if (bindingBase == null)
                return;

            var simpleBinding = bindingBase as Binding;
            if (simpleBinding != null)
            {
                if (simpleBinding.Mode != BindingMode.OneWay)
                {
                    if (simpleBinding.Mode != BindingMode.TwoWay)
                        simpleBinding.Mode = BindingMode.TwoWay;

                    // With an Explicit trigger, edits stay in the target until UpdateSource pushes
                    // them.
                    if (simpleBinding.UpdateSourceTrigger != UpdateSourceTrigger.Explicit)
                        simpleBinding.UpdateSourceTrigger = UpdateSourceTrigger.Explicit;
                }
                return;
            }
            var multiBinding = bindingBase as MultiBinding;
            if (multiBinding != null)
            {
                if (multiBinding.Mode != BindingMode.OneWay)
                {
                    if (multiBinding.Mode != BindingMode.TwoWay)
                        multiBinding.Mode = BindingMode.TwoWay;

                    if (multiBinding.UpdateSourceTrigger != UpdateSourceTrigger.Explicit)
                        multiBinding.UpdateSourceTrigger = UpdateSourceTrigger.Explicit;
                }
                return;
            }

            var priorityBinding = bindingBase as PriorityBinding;
            if (priorityBinding != null)
            {
                var childBindings = priorityBinding.Bindings;
                int cBindings = childBindings.Count;
                for (int i = 0; i < cBindings; i++)
                {
                    // Each child of a PriorityBinding is normalized on its own, so a OneWay child
                    // keeps its mode while its siblings become TwoWay.
                    EnsureTwoWayIfNotOneWay(childBindings[i]);
                }
                return;
            }
        }

        /// <summary>
        /// Attempts to update the binding to the source (i.e. write the value
        /// back into the view model).
        /// </summary>
        internal static void UpdateSource(
            FrameworkElement element, DependencyProperty dp)
        {
            BindingExpression bindingExpr = GetBindingExpression(element, dp);
            if (bindingExpr != null)
                bindingExpr.UpdateSource();
        }

        /// <summary>
        /// Attempts to update the binding to the target (i.e. update the DP 
        /// value using the current value in the view model).
        /// </summary>
        internal static void UpdateTarget(
            FrameworkElement element, DependencyProperty dp)
        {
            BindingExpression bindingExpr = GetBindingExpression(element, dp);
            if (bindingExpr != null)
                bindingExpr.UpdateTarget();
        }

        /// <summary>
        /// Returns a value indicating whether the dependency property is
        /// currently assigned the default value.
        /// </summary>
        internal static bool IsDefaultValue(
            DependencyObject d, DependencyProperty dp)
        {
            // BaseValueSource.Default means no local, style, template or inherited value sets the
            // base value. Animation and coercion are not looked at.
            return DependencyPropertyHelper.GetValueSource(
                d, dp).BaseValueSource == BaseValueSource.Default;
        }

        /// <summary>
        /// If the column property is unset, the content's value is cleared rather than copied, so
        /// the content falls back to its own default or style. Otherwise the column's current value
        /// is set locally on the content.
        /// </summary>
        internal static void SyncColumnProperty(
            DependencyObject column,
            DependencyObject content,
            DependencyProperty contentProperty,
            DependencyProperty columnProperty)
        {
            if (IsDefaultValue(column, columnProperty))
            {
                content.ClearValue(contentProperty);
            }
            else
            {
                content.SetValue(contentProperty, column.GetValue(columnProperty));
            }
        }

        /// <summary>
        /// A non-empty XPath wins over Path. The method returns null when the binding is null or
        /// has neither.
        /// </summary>
        internal static string GetPathFromBinding(Binding binding)
        {
            if (binding != null)
            {
                if (!string.IsNullOrEmpty(binding.XPath))
                    return binding.XPath;

                if (binding.Path != null)
                    return binding.Path.Path;
            }
            return null;
        }

        /// <summary>
        /// Passing null removes any existing binding, so the same call both attaches and detaches.
        /// </summary>
        internal static void ApplyBinding(BindingBase Binding,  DependencyObject target, DependencyProperty property)
        {
            if (Binding != null)
            {
                BindingOperations.SetBinding(target, property, Binding);
            }
            else
            {
                BindingOperations.ClearBinding(target, property);
            }
        }

        internal static void ClearBinding(DependencyObject Target, DependencyProperty DepProperty)
        {
            BindingOperations.ClearBinding(Target, DepProperty);
        }
    }

    /// <summary>
    /// Holds the result of a binding in Data, a dependency property on a plain DependencyObject
    /// rather than a visual element.
    /// </summary>
    class BindingProxy : DependencyObject
    {
        /// <summary>
        /// Registered without metadata, so Data defaults to null until the binding supplies a
        /// value.
        /// </summary>
        public static readonly DependencyProperty DataProperty =
            DependencyProperty.Register(
            "Data", typeof(object),
            typeof(BindingProxy));

        void SetBinding(BindingBase Binding)
        {
            BindingHelper.ApplyBinding(Binding, this, BindingProxy.DataProperty);
        }

        /// <summary>
        /// The binding is attached as soon as the proxy is built. A null binding leaves Data
        /// unbound.
        /// </summary>
        public BindingProxy(BindingBase Binding)
        {
            SetBinding(Binding);
        }

        public object Data
        {
            get { return GetValue(DataProperty); }
            set { SetValue(DataProperty, value); }
        }
    }
}
