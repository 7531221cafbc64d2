using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using General.ControlsBuilder.ControlArray;

namespace General.DesktopControls.ControlArray
{
    /// <summary>
    /// Builds the toolbar's visuals from the control array's item binds, one visual per bind, and
    /// raises the events that the control array answers: a matrix button's check state, a split
    /// button's context, and the preview and change of every value written from a visual. Each
    /// event carries the item bind as sender.
    /// </summary>
    internal partial class ItemsCollection
    {
        public event EventHandler<MatrixContentEventArgs> MatrixContentEvent;
        public event EventHandler<SplitButtonOpenContextEventArgs> SplitButtonOpenContextEvent;
        public event PreviewDataValueChange PreviewValueChanged;
        public event DataValueChanged ValueChanged;

        /// <summary>
        /// The visuals, in the order of the item binds.
        /// </summary>
        public ObservableCollection<FrameworkElement> VisualCollection { get; } = new ObservableCollection<FrameworkElement>();

        /// <summary>
        /// Replaces the visuals with one per bind; every visual is enabled as its bind says. A kind
        /// of bind that has no visual throws ArgumentException.
        /// </summary>
        public void ConstructItems(IEnumerable<BaseItemBind> items, ResourceDictionary resources, CollapsableButtonStyle collapsableButtonStyle)
        {
            VisualCollection.Clear();
            if (items == null)
                return;
            foreach (var item in items)
            {
                FrameworkElement visual = CreateVisual(item);
                visual.DataContext = item;
                visual.SetBinding(UIElement.IsEnabledProperty, new Binding(nameof(BaseItemBind.IsEnabled)));
                VisualCollection.Add(visual);
            }
        }

        private FrameworkElement CreateVisual(BaseItemBind item)
        {
            if (item is MatrixItemBind matrixItem)
                return CreateMatrixButton(matrixItem);
            if (item is ToggleItemListBind toggleList)
                return new CheckList { Items = toggleList.Items };

            FrameworkElement visual = null;
            CreateSplitButton(item, ref visual);
            if (visual == null)
                throw new ArgumentException();
            return visual;
        }

        /// <summary>
        /// Left empty while the split button bind is not built; ItemsCollection.SplitButton.cs
        /// gives it.
        /// </summary>
        partial void CreateSplitButton(BaseItemBind item, ref FrameworkElement visual);

        private FrameworkElement CreateMatrixButton(MatrixItemBind item)
        {
            var toggle = new ToggleButton { IsChecked = item.Checked };
            if (item.Icon != null)
                toggle.Content = new Image { Source = item.Icon };
            toggle.Click += (sender, e) =>
            {
                bool isChecked = toggle.IsChecked == true;
                ChangeValue(item, () => item.Checked = isChecked);
                MatrixContentEvent?.Invoke(item, new MatrixContentEventArgs(isChecked, item.MatrixStrucutre));
            };
            return toggle;
        }

        /// <summary>
        /// Raises the preview, writes the value, then raises the change.
        /// </summary>
        private void ChangeValue(BaseItemBind item, Action write)
        {
            PreviewValueChanged?.Invoke(item, new PreviewValueChangeEventArgs());
            write();
            ValueChanged?.Invoke(item, new ValueChangedEventArgs());
        }
    }
}
