/*
 * Turns a RibbonToolbarStructure description of tabs, groups, panels and quick-access items into
 * live ribbon controls and assigns them to a RibbonToolbar. Run is the public entry point: it
 * builds the tabs, the contextual groups and the quick-access items, then wires tab selection and
 * the backstage command. Each description item is sent by its ItemType to a Create method. That
 * method sets captions, hints, key tips and icons, then binds enabled, checked, text or selection
 * state to a small bind object made from the item's linkers. Each bind object's NotifyChange is
 * subscribed to the item's NotifyHandler. Icons come from the two ResourceManagers given to the
 * constructor.
 */
using Bentley.Structural.Units;
using General.ControlsBuilder;
using General.ControlsBuilder.RibbonToolbar;
using General.DesktopControls.TextboxWithPopup;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.RibbonView;

namespace General.DesktopControls.RibbonToolbar
{
    using TextboxWithPopup = General.DesktopControls.TextboxWithPopup.TextboxWithPopup;

    /// <summary>
    /// Builds controls on demand and keeps no state of its own beyond the two icon resource
    /// managers, so one instance can be used for several Run calls.
    /// </summary>
    public class RibbonToolbarFactory
    {
        /// <summary>
        /// Width in device-independent units for the combo boxes and for the string, integer and
        /// quantity editors; the double editor sets its own width instead.
        /// </summary>
        private const double EDITOR_WIDTH = 150;
        /// <summary>
        /// Looked up by IconDescriptor.IconName for 32-pixel ribbon images and for group icons.
        /// </summary>
        private readonly ResourceManager m_iconsLarge;
        /// <summary>
        /// Looked up by IconDescriptor.IconName for 16-pixel ribbon images and for menu item icons.
        /// </summary>
        private readonly ResourceManager m_iconsSmall;

        /// <summary>
        /// Turns a multi-frame Windows icon into one WPF bitmap frame by writing the icon to a
        /// memory stream and decoding it with the WPF decoder. The icon must not be null, because
        /// Save is called on it directly.
        /// </summary>
        private BitmapSource ConvertIcoToBitmapSource(Icon icon, int size)
        {
            MemoryStream strmImg = new MemoryStream();
            icon.Save(strmImg);

            // Converts the Icon to the BitmapSource
            BitmapDecoder decoder = BitmapDecoder.Create(strmImg, BitmapCreateOptions.DelayCreation, BitmapCacheOption.Default);
            // Prefers the frame whose width exactly matches the requested size.
            BitmapFrame bitmapSource = decoder.Frames.FirstOrDefault(f => f.Width == size);
            // With no exact match it falls back to the narrowest frame: frames 16, 32 and 48 with
            // size 24 give the 16-pixel frame, not the nearest larger one.
            if (bitmapSource == null)
                bitmapSource = decoder.Frames.OrderBy(f => f.Width).First();
            return bitmapSource;
        }

        /// <summary>
        /// Maps the description's IconSize onto the ribbon ButtonSize. Any value other than Large,
        /// Small or Medium throws ArgumentException, so an unmapped icon size stops the whole
        /// build.
        /// </summary>
        private ButtonSize RibbonIconSize(IconSize iconSize)
        {
            if (iconSize == IconSize.Large)
                return ButtonSize.Large;
            else if (iconSize == IconSize.Small)
                return ButtonSize.Small;
            else if (iconSize == IconSize.Medium)
                return ButtonSize.Medium;
            else
                throw new ArgumentException("Size invalid, not defined");
        }

        /// <summary>
        /// Returns null when the large resource set has no entry for the name, so the ribbon button
        /// is left without a large image rather than failing.
        /// </summary>
        private BitmapSource LargeIconConverter(IconDescriptor icon)
        {
            object obj = m_iconsLarge.GetObjectOrDefault(icon.IconName);
            if (obj == null)
                return null;

            // The cast with as gives null if the entry is not an Icon, and
            // ConvertIcoToBitmapSource is then called with that null.
            Icon iconData = obj as Icon;
            return ConvertIcoToBitmapSource(iconData, 32);
        }

        /// <summary>
        /// Same lookup as LargeIconConverter but against the small resource set, asking for the
        /// 16-pixel frame.
        /// </summary>
        private BitmapSource SmallIconConverter(IconDescriptor icon)
        {
            object obj = m_iconsSmall.GetObjectOrDefault(icon.IconName);
            if (obj == null)
                return null;

            Icon iconData = obj as Icon;
            return ConvertIcoToBitmapSource(iconData, 16);
        }

        /// <summary>
        /// Builds a menu item icon: a Viewbox capped at 16 by 16 that scales the image up or down
        /// to fit. It returns null, so the menu item shows no icon, when the small resource is
        /// missing or is not an Icon.
        /// </summary>
        private object MenuIconConverter(IconDescriptor icon)
        {
            Viewbox viewBox = new Viewbox();
            viewBox.StretchDirection = StretchDirection.Both;
            viewBox.MaxHeight = 16;
            viewBox.MaxWidth = 16;
           
            Icon iconData = m_iconsSmall.GetObjectOrDefault(icon.IconName) as Icon;
            if (iconData == null)
                return null;

            System.Windows.Controls.Image img = new System.Windows.Controls.Image();
            img.Source = ConvertIcoToBitmapSource(iconData, 16);
            viewBox.Child = img;
            return viewBox;
        }

        /// <summary>
        /// Both collapse helpers return fixed thresholds, so every icon-bearing button built here
        /// shrinks to medium and then to small at the same group sizes.
        /// </summary>
        private CollapseThreshold IconCollapseToSmall()
        {
            return CollapseThreshold.WhenGroupIsSmall;
        }

        private CollapseThreshold IconCollapseToMedium()
        {
            return CollapseThreshold.WhenGroupIsMedium;
        }

        /// <summary>
        /// Builds a command button. Icons, collapse thresholds and size are applied only when the
        /// item has an icon; otherwise the button keeps its default size and shows text only.
        /// </summary>
        private RadRibbonButton CreateButton(RibbonButtonItem button)
        {
            RadRibbonButton ribbonButton = new RadRibbonButton();

            if (button.HasIcon)
            {
                ribbonButton.LargeImage = LargeIconConverter(button.Icon);
                ribbonButton.SmallImage = SmallIconConverter(button.Icon);

                ribbonButton.CollapseToMedium = this.IconCollapseToMedium();
                ribbonButton.CollapseToSmall = this.IconCollapseToSmall();

                ribbonButton.Size = this.RibbonIconSize(button.Icon.IconSize);
            }

            ribbonButton.ToolTip = button.Hint;
            ribbonButton.Text = button.Caption;

            //Command

            ribbonButton.Command = button.ActionLinker.Command;

            //AccessText
            ribbonButton.SetValue(KeyTipService.AccessTextProperty, button.AccessText);

            // is enabled
            RibbonBaseItemBind enableBind = new RibbonBaseItemBind(button.IsEnabledLinker);
            // The enabled state comes from a bind object over IsEnabledLinker rather than from the
            // command. The bind object is subscribed to the item's NotifyHandler on the next line,
            // so the item can push enabled changes to it.
            ribbonButton.SetBinding(UIElement.IsEnabledProperty, new Binding("IsEnabled")
            {
                Source = enableBind
            });
            (button).NotifyHandler += enableBind.NotifyChange;

            return (ribbonButton);
        }

        /// <summary>
        /// Builds a captioned, read-only combo box and returns a horizontal StackPanel of label and
        /// combo, so callers receive a panel, not the ComboBox itself.
        /// </summary>
        private UIElement CreateComboBox(RibbonComboBoxItem combo)
        {
            // A new ResourceDictionary is loaded from the assembly's ControlArray resources on
            // every call, to supply the two ribbon combo styles used below.
            ResourceDictionary dictionary = new ResourceDictionary();
            dictionary.Source = new Uri("/General.DesktopControls;component/ControlArray/Resources/ControlArrayResourceDictionary.xaml", UriKind.Relative);

            ComboBox comboBox = new ComboBox();
            // Items are shown by their Value member and selected by their Key member, so the item
            // list from ItemsLinker must hold objects with Key and Value properties.
            comboBox.DisplayMemberPath = "Value";
            comboBox.SelectedValuePath = "Key";
            comboBox.ToolTip = combo.Hint;
            comboBox.Width = EDITOR_WIDTH;
            comboBox.SetValue(KeyTipService.AccessTextProperty, combo.AccessText);

            // One bind object holds the item list, the selection and the enabled state, made from
            // the three linkers of the combo item.
            RibbonComboboxItemBind comboboxItemBind = new RibbonComboboxItemBind(combo.ItemsLinker, combo.SelectedItemLinker, combo.IsEnabledLinker);
            Binding bindEnabled = new Binding("IsEnabled");
            bindEnabled.Source = comboboxItemBind;
            comboBox.SetBinding(UIElement.IsEnabledProperty, bindEnabled);

            Binding bindList = new Binding("ItemList");
            bindList.Source = comboboxItemBind;
            bindList.Mode = BindingMode.TwoWay;
            comboBox.SetBinding(ItemsControl.ItemsSourceProperty, bindList);

            Binding bindItem = new Binding("SelectedItem");
            bindItem.Source = comboboxItemBind;
            bindItem.Mode = BindingMode.TwoWay;
            // The bind object's SelectedItem is two-way bound to SelectedValue, so it carries the
            // Key of the chosen entry, not the entry itself.
            comboBox.SetBinding(System.Windows.Controls.Primitives.Selector.SelectedValueProperty, bindItem);

            combo.NotifyHandler += comboboxItemBind.NotifyChange;

            comboBox.ItemContainerStyle = dictionary["ComboBoxItemStyleRibbon"] as Style;
            comboBox.Style = dictionary["ComboBoxStyleRibbon"] as Style;
            comboBox.IsEditable = false;
            comboBox.IsTabStop = false;
            comboBox.IsReadOnly = true;
            // Selection therefore happens only with the mouse: every key press is marked handled
            // before the combo sees it.
            comboBox.PreviewKeyDown += RadComboBox_PreviewKeyDown;

            Label comboLabel = new Label();
            comboLabel.Content = combo.Caption;

            return new StackPanel() { Orientation = Orientation.Horizontal, Children = { comboLabel, comboBox } };
        }

        /// <summary>
        /// Marks each previewed key event handled, so typing, arrow keys and similar input never
        /// reach the combo box.
        /// </summary>
        private void RadComboBox_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Builds a drop-down button whose content is a menu of command items; unlike the split
        /// button it has no command of its own.
        /// </summary>
        private RadRibbonDropDownButton CreateDropDown(RibbonDropDownItem dropdown)
        {
            RadRibbonDropDownButton radDropDownButton = new RadRibbonDropDownButton();

            if (dropdown.HasIcon)
            {
                radDropDownButton.LargeImage = LargeIconConverter(dropdown.Icon);
                radDropDownButton.SmallImage = SmallIconConverter(dropdown.Icon);

                radDropDownButton.CollapseToMedium = this.IconCollapseToMedium();
                radDropDownButton.CollapseToSmall = this.IconCollapseToSmall();

                radDropDownButton.Size = this.RibbonIconSize(dropdown.Icon.IconSize);
            }

            radDropDownButton.ToolTip = dropdown.Hint;
            radDropDownButton.Text = dropdown.Caption;
            //Getting the context menu to drop down
            radDropDownButton.DropDownContent = CreateDropDownContent(dropdown.ContextualItems);

            //AccessText
            radDropDownButton.SetValue(KeyTipService.AccessTextProperty, dropdown.AccessText);
            // Enabled state is bound the same way as in CreateButton, through a bind object over
            // IsEnabledLinker.
            RibbonBaseItemBind enableBind = new RibbonBaseItemBind(dropdown.IsEnabledLinker);
            Binding bindToggle = new Binding("IsEnabled");
            bindToggle.Source = enableBind;
            radDropDownButton.SetBinding(UIElement.IsEnabledProperty, bindToggle);
            (dropdown).NotifyHandler += enableBind.NotifyChange;

            return (radDropDownButton);
        }

        /// <summary>
        /// Builds the menu for a split toggle: each non-separator entry is a checkable item whose
        /// IsChecked is two-way bound to its CheckedLinker. An empty array gives an empty menu.
        /// </summary>
        private RadContextMenu CreateDropDownCheckableContent(RibbonMenuItemCheck[] menuItemList)
        {
            RadContextMenu contextMenuDropDowns = new RadContextMenu();
            // StaysOpen keeps the menu open after a click, so several entries can be checked in a
            // row.
            contextMenuDropDowns.StaysOpen = true;

            foreach (RibbonMenuItemCheck item in menuItemList)
            {
                RadMenuItem radMenuItem = new RadMenuItem();
                // Separators get no caption, icon, hint or binding; the rest of the loop is
                // skipped for them.
                if(item.IsSeparator)
                {
                    radMenuItem.IsSeparator = true;
                    contextMenuDropDowns.Items.Add(radMenuItem);
                    continue;
                }

                radMenuItem.Header = item.Caption;
                
                if (item.HasIcon)
                    radMenuItem.Icon = MenuIconConverter(item.Icon);

                radMenuItem.IsCheckable = true;
                radMenuItem.ToolTip = item.Hint;

                // Each entry gets its own bind object, subscribed to that entry's NotifyHandler,
                // so checked state is tracked per entry.
                RibbonMenuItemBind bindCheckedLinker = new RibbonMenuItemBind(item.CheckedLinker);

                Binding bindChecked = new Binding("IsChecked");
                bindChecked.Source = bindCheckedLinker;
                bindChecked.Mode = BindingMode.TwoWay;
                radMenuItem.SetBinding(RadMenuItem.IsCheckedProperty, bindChecked);
                (item).NotifyHandler += bindCheckedLinker.NotifyChange;

                contextMenuDropDowns.Items.Add(radMenuItem);
            }

            return contextMenuDropDowns;
        }

        /// <summary>
        /// Builds a menu of non-checkable command items with a shared header template. It loads the
        /// ribbon resource dictionary from the assembly on every call to get that template.
        /// </summary>
        private RadContextMenu CreateDropDownContent(RibbonMenuItem[] menuItemList)
        {
            ResourceDictionary dictionary = new ResourceDictionary();
            dictionary.Source = new Uri("/General.DesktopControls;component/RibbonToolbar/Resources/RibbonResourceDictionary.xaml", UriKind.Relative);

            RadContextMenu contextMenuDropDowns = new RadContextMenu();
            contextMenuDropDowns.StaysOpen = true;

            foreach (RibbonMenuItem item in menuItemList)
            {
                RadMenuItem radMenuItem = new RadMenuItem();
                if(item.IsSeparator)
                {
                    radMenuItem.IsSeparator = true;
                    contextMenuDropDowns.Items.Add(radMenuItem);
                    continue;
                }
                    
                radMenuItem.Header = item.Caption;

                if (item.HasIcon)
                    radMenuItem.Icon = MenuIconConverter(item.Icon);

                radMenuItem.IsCheckable = false;
                radMenuItem.ToolTip = item.Hint;

                // Menu items run their linker's command; no enabled binding is set here, so
                // enabled state follows the command alone.
                radMenuItem.Command = item.ActionLinker.Command;
               
                radMenuItem.HeaderTemplate = dictionary["MenuItemHeaderTemplate"] as DataTemplate;

                contextMenuDropDowns.Items.Add(radMenuItem);
            }

            return contextMenuDropDowns;
        }

        /// <summary>
        /// Picks an editor by EditorDataType and sets the key tip on the returned element. The
        /// item's runtime type must match its data type, because the cast result is used without a
        /// null check. Any other data type throws ArgumentException.
        /// </summary>
        private UIElement CreateEditBox(IEditBoxItem editBoxItem)
        {
            switch (editBoxItem.EditorDataType)
            {
                case EditorDataType.Double:
                    UIElement dblTextbox = CreateDoubleEditBoxWithPopup(editBoxItem as RibbonEditBoxDoubleItem);
                    dblTextbox.SetValue(KeyTipService.AccessTextProperty, (editBoxItem as RibbonEditBoxDoubleItem).AccessText);
                    return dblTextbox;

                case EditorDataType.Integer:
                    UIElement intTextbox = CreateIntegerEditBoxWithPopup(editBoxItem as RibbonEditBoxIntegerItem);
                    intTextbox.SetValue(KeyTipService.AccessTextProperty, (editBoxItem as RibbonEditBoxIntegerItem).AccessText);
                    return intTextbox;

                case EditorDataType.Quantity:
                    UIElement quantityTextbox = CreateQuantityEditBoxWithPopup(editBoxItem as RibbonEditBoxQuantityItem);
                    quantityTextbox.SetValue(KeyTipService.AccessTextProperty, (editBoxItem as RibbonEditBoxQuantityItem).AccessText);
                    return quantityTextbox;
                                       
                case EditorDataType.String:
                    UIElement stringTextbox = CreateStringEditBoxWithPopup(editBoxItem as RibbonEditBoxStringItem);
                    stringTextbox.SetValue(KeyTipService.AccessTextProperty, (editBoxItem as RibbonEditBoxStringItem).AccessText);
                    return stringTextbox;                    

                default:
                    throw new ArgumentException("Data type for an editor should be Double, Integer, Quantity or String");
            } 
        }

        /// <summary>
        /// Builds the double editor. Unlike the other editors it uses a fixed width of 400 and the
        /// fixed caption "Value" instead of the item's caption.
        /// </summary>
        private UIElement CreateDoubleEditBoxWithPopup(RibbonEditBoxDoubleItem item)
        {
            // The bind object exposes Text, IsEnabled and ErrorMessage, and the three bindings
            // below attach to them; only Text is two-way, so edits flow back to TextLinker.
            RibbonEditBoxDoubleItemBind itemBind = new RibbonEditBoxDoubleItemBind(item.TextLinker, item.IsEnabledLinker);
            
            TextboxWithPopup editBoxPopup = new TextboxWithPopup()
            {
                Hint = item.Hint,
                EditorWidth = 400,
                EditorIsFocusable = true,
                EditorIsTabStop = true,
                Caption = "Value"               
            };
           
            Binding bindError = new Binding("ErrorMessage");
            bindError.Source = itemBind;
            editBoxPopup.SetBinding(TextboxWithPopup.ErrorMessageProperty, bindError);

            Binding bindEnabled = new Binding("IsEnabled");
            bindEnabled.Source = itemBind;
            editBoxPopup.SetBinding(TextboxWithPopup.EditorIsEnabledProperty, bindEnabled);

            Binding bindText = new Binding("Text");
            bindText.Source = itemBind;
            bindText.Mode = BindingMode.TwoWay;
            editBoxPopup.SetBinding(TextboxWithPopup.EditorTextProperty, bindText);

            // Subscribing after the bindings are set lets later NotifyHandler changes reach a bind
            // object the editor already observes.
            item.NotifyHandler += itemBind.NotifyChange;
            return editBoxPopup;
        }

        /// <summary>
        /// Same wiring as the double editor, but with EDITOR_WIDTH and the item's own caption.
        /// </summary>
        private UIElement CreateStringEditBoxWithPopup(RibbonEditBoxStringItem item)
        {
            RibbonEditBoxStringItemBind itemBind = new RibbonEditBoxStringItemBind(item.TextLinker, item.IsEnabledLinker);

            TextboxWithPopup editBoxPopup = new TextboxWithPopup()
            {
                Hint = item.Hint,
                EditorWidth = EDITOR_WIDTH,
                EditorIsFocusable = true,
                EditorIsTabStop = true,
                Caption = item.Caption
            };

            Binding bindError = new Binding("ErrorMessage");
            bindError.Source = itemBind;
            editBoxPopup.SetBinding(TextboxWithPopup.ErrorMessageProperty, bindError);

            Binding bindEnabled = new Binding("IsEnabled");
            bindEnabled.Source = itemBind;
            editBoxPopup.SetBinding(TextboxWithPopup.EditorIsEnabledProperty, bindEnabled);

            Binding bindText = new Binding("Text");
            bindText.Source = itemBind;
            bindText.Mode = BindingMode.TwoWay;
            editBoxPopup.SetBinding(TextboxWithPopup.EditorTextProperty, bindText);

            item.NotifyHandler += itemBind.NotifyChange;
            return editBoxPopup;
        }

        /// <summary>
        /// Same wiring as the double editor, with EDITOR_WIDTH and no caption.
        /// </summary>
        private UIElement CreateIntegerEditBoxWithPopup(RibbonEditBoxIntegerItem item)
        {
            RibbonEditBoxIntegerItemBind itemBind = new RibbonEditBoxIntegerItemBind(item.TextLinker, item.IsEnabledLinker);

            TextboxWithPopup editBoxPopup = new TextboxWithPopup()
            {
                Hint = item.Hint,
                EditorWidth = EDITOR_WIDTH,
                EditorIsFocusable = true,
                EditorIsTabStop = true
            };

            Binding bindError = new Binding("ErrorMessage");
            bindError.Source = itemBind;
            editBoxPopup.SetBinding(TextboxWithPopup.ErrorMessageProperty, bindError);

            Binding bindEnabled = new Binding("IsEnabled");
            bindEnabled.Source = itemBind;
            editBoxPopup.SetBinding(TextboxWithPopup.EditorIsEnabledProperty, bindEnabled);

            Binding bindText = new Binding("Text");
            bindText.Source = itemBind;
            bindText.Mode = BindingMode.TwoWay;
            editBoxPopup.SetBinding(TextboxWithPopup.EditorTextProperty, bindText);

            item.NotifyHandler += itemBind.NotifyChange;
            return editBoxPopup;
        }

        /// <summary>
        /// Same wiring as the integer editor; the bind object also receives the item's
        /// ExampleValue.
        /// </summary>
        private UIElement CreateQuantityEditBoxWithPopup(RibbonEditBoxQuantityItem item)
        {
            RibbonEditBoxQuantityItemBind itemBind = new RibbonEditBoxQuantityItemBind(item.TextLinker, item.IsEnabledLinker, item.ExampleValue);

            TextboxWithPopup editBoxPopup = new TextboxWithPopup()
            {
                Hint = item.Hint,
                EditorWidth = EDITOR_WIDTH,
                EditorIsFocusable = true,
                EditorIsTabStop = true
            };

            Binding bindError = new Binding("ErrorMessage");
            bindError.Source = itemBind;
            editBoxPopup.SetBinding(TextboxWithPopup.ErrorMessageProperty, bindError);

            Binding bindEnabled = new Binding("IsEnabled");
            bindEnabled.Source = itemBind;
            editBoxPopup.SetBinding(TextboxWithPopup.EditorIsEnabledProperty, bindEnabled);

            Binding bindText = new Binding("Text");
            bindText.Source = itemBind;
            bindText.Mode = BindingMode.TwoWay;
            editBoxPopup.SetBinding(TextboxWithPopup.EditorTextProperty, bindText);

            item.NotifyHandler += itemBind.NotifyChange;
            return editBoxPopup;
        }

        /// <summary>
        /// Builds a split button that works as a toggle. Its main part switches the checked state,
        /// and its drop-down holds checkable entries.
        /// </summary>
        private RadRibbonSplitButton CreateSplit(RibbonSplitToggleItem item)
        {
            RadRibbonSplitButton splitButton = new RadRibbonSplitButton();

            if (item.HasIcon)
            {
                splitButton.LargeImage = LargeIconConverter(item.Icon);
                splitButton.SmallImage = SmallIconConverter(item.Icon);

                splitButton.Size = this.RibbonIconSize(item.Icon.IconSize);
                splitButton.CollapseToMedium = this.IconCollapseToMedium();
                splitButton.CollapseToSmall = this.IconCollapseToSmall();           
            }

            splitButton.ToolTip = item.Hint;
            splitButton.Text = item.Caption;

            // KeepOpen keeps the drop-down open while its checkable entries are clicked.
            splitButton.KeepOpen = true;
            splitButton.IsToggle = true;

            //Getting the context menu to drop down
            splitButton.DropDownContent = CreateDropDownCheckableContent(item.ContextualItems);

            //AccessText
            splitButton.SetValue(KeyTipService.AccessTextProperty, item.AccessText);
     
            // One bind object serves both the enabled and the checked binding.
            RibbonSplitToggleItemBind toggleBind = new RibbonSplitToggleItemBind(item.CheckedLinker, item.IsEnabledLinker);

            //Enabled
            Binding enableBind = new Binding("IsEnabled");
            enableBind.Source = toggleBind;
            splitButton.SetBinding(UIElement.IsEnabledProperty, enableBind);

            //Checked
            Binding bindChecked = new Binding("IsChecked");
            bindChecked.Source = toggleBind;
            bindChecked.Mode = BindingMode.TwoWay;
            // IsChecked is two-way, so clicking the toggle writes back through CheckedLinker and
            // linker changes reach the button.
            splitButton.SetBinding(RadSplitButton.IsCheckedProperty, bindChecked);

            (item).NotifyHandler += toggleBind.NotifyChange;

            return (splitButton);
        }

        /// <summary>
        /// Builds a split button whose main part runs a command and whose drop-down holds command
        /// menu items.
        /// </summary>
        private RadRibbonSplitButton CreateSplit(RibbonSplitButtonItem item)
        {
            RadRibbonSplitButton splitButton = new RadRibbonSplitButton();

            if (item.HasIcon)
            {
                splitButton.LargeImage = LargeIconConverter(item.Icon);
                splitButton.SmallImage = SmallIconConverter(item.Icon);

                splitButton.Size = this.RibbonIconSize(item.Icon.IconSize);
                splitButton.CollapseToMedium = this.IconCollapseToMedium();
                splitButton.CollapseToSmall = this.IconCollapseToSmall();
            }

            splitButton.ToolTip = item.Hint;
            splitButton.Text = item.Caption;            

            splitButton.KeepOpen = true;
            splitButton.IsToggle = false;

            //Getting the context menu to drop down
            splitButton.DropDownContent = CreateDropDownContent(item.ContextualItems);

            //AccessText
            splitButton.SetValue(KeyTipService.AccessTextProperty, item.AccessText);

            RibbonSplitButtonItemBind splitButtonItemBind = new RibbonSplitButtonItemBind(item.ActionLinker, item.IsEnabledLinker);
            // The command is taken from the bind object's Action, which is built from
            // ActionLinker, rather than read from the linker as CreateButton does.
            splitButton.Command = splitButtonItemBind.Action;

            Binding bindEnabled = new Binding("IsEnabled");
            bindEnabled.Source = splitButtonItemBind;
            splitButton.SetBinding(UIElement.IsEnabledProperty, bindEnabled);

            (item).NotifyHandler += splitButtonItemBind.NotifyChange;

            return (splitButton);
        }

        /// <summary>
        /// Builds a ribbon toggle button. Unlike CreateButton there is no HasIcon check, so
        /// item.Icon must be set: its IconSize is read unconditionally.
        /// </summary>
        private RadRibbonToggleButton CreateToggle(RibbonToggleItem item)
        {
            RadRibbonToggleButton toggleButton = new RadRibbonToggleButton()
            {
                ToolTip = item.Hint,
                Text = item.Caption,
                LargeImage = LargeIconConverter(item.Icon),
                SmallImage = SmallIconConverter(item.Icon),
                CollapseToMedium = this.IconCollapseToMedium(),
                CollapseToSmall = this.IconCollapseToSmall()
            };
            toggleButton.Size = this.RibbonIconSize(item.Icon.IconSize);

            //AccessText
            toggleButton.SetValue(KeyTipService.AccessTextProperty, item.AccessText);
            
            RibbonToggleItemBind toggleBind = new RibbonToggleItemBind(item.CheckedLinker, item.IsEnabledLinker);

            //Enabled
            Binding enableBind = new Binding("IsEnabled");
            enableBind.Source = toggleBind;
            toggleButton.SetBinding(UIElement.IsEnabledProperty, enableBind);

            //Checked
            Binding bindChecked = new Binding("IsChecked");
            bindChecked.Source = toggleBind;
            bindChecked.Mode = BindingMode.TwoWay;
            // Two-way binding makes toggling write back through CheckedLinker, and NotifyHandler
            // pushes outside changes to the button.
            toggleButton.SetBinding(RadToggleButton.IsCheckedProperty, bindChecked);

            (item).NotifyHandler += toggleBind.NotifyChange;
            return toggleButton;
        }

        /// <summary>
        /// Builds a plain check box for toggle items flagged IsCheckbox. It has no icon, size or
        /// collapse settings, only the same enabled and checked bindings as CreateToggle.
        /// </summary>
        private CheckBox CreateCheckbox(RibbonToggleItem item)
        {
            CheckBox checkBox = new CheckBox()
            {
                ToolTip = item.Hint,
                Content = item.Caption
            };
            //AccessText
            checkBox.SetValue(KeyTipService.AccessTextProperty, item.AccessText);

            RibbonToggleItemBind toggleBind = new RibbonToggleItemBind(item.CheckedLinker, item.IsEnabledLinker);

            //Enabled
            Binding enableBind = new Binding("IsEnabled");
            enableBind.Source = toggleBind;
            checkBox.SetBinding(UIElement.IsEnabledProperty, enableBind);

            //Checked
            Binding bindChecked = new Binding("IsChecked");
            bindChecked.Source = toggleBind;
            bindChecked.Mode = BindingMode.TwoWay;
            checkBox.SetBinding(CheckBox.IsCheckedProperty, bindChecked);

            (item).NotifyHandler += toggleBind.NotifyChange;
            return checkBox;
        }

        /// <summary>
        /// Wraps the editor in a Grid 130 wide, which limits the room the editor takes in a ribbon
        /// panel.
        /// </summary>
        private UIElement CreateTextBoxWithPopUp(IEditBoxItem item)
        {
            return new Grid() { Children = { CreateEditBox(item) }, Width = 130 };
        }

        /// <summary>
        /// Sends a description item to its builder by ItemType. The item's runtime type must match
        /// that ItemType, since the as casts are not checked. Unknown types throw
        /// NotImplementedException.
        /// </summary>
        private UIElement CreateRadRibbonItem(RibbonBaseItem item)
        {
            switch (item.ItemType)
            {
                case RibbonItemType.Button:
                    return (CreateButton(item as RibbonButtonItem));

                case RibbonItemType.ComboBox:
                    return (CreateComboBox(item as RibbonComboBoxItem));

                case RibbonItemType.DropDownButton:
                    return (CreateDropDown(item as RibbonDropDownItem));
                
                case RibbonItemType.EditBox:
                    return (CreateTextBoxWithPopUp(item as IEditBoxItem));

                case RibbonItemType.SplitButton:
                    return (CreateSplit(item as RibbonSplitButtonItem));

                case RibbonItemType.SplitToggle:
                    return (CreateSplit(item as RibbonSplitToggleItem));

                case RibbonItemType.ToggleButton:
                    // A ToggleButton item becomes a check box when IsCheckbox is set, and a ribbon
                    // toggle button otherwise.
                    if ((item as RibbonToggleItem).IsCheckbox)
                        return (CreateCheckbox(item as RibbonToggleItem));
                    return (CreateToggle(item as RibbonToggleItem));                

                default:
                    throw new NotImplementedException("Not implemented ribbon control type");
            }
        }

        /// <summary>
        /// Puts several controls into one borderless button group, building each through
        /// CreateRadRibbonItem, so all item types can share a group.
        /// </summary>
        private RadButtonGroup CreateRadButtonGroup(IReadOnlyList<RibbonBaseItem> Items)
        {
            RadButtonGroup buttonGroup = new RadButtonGroup();
            buttonGroup.BorderThickness = new Thickness(0, 0, 0, 0);            

            foreach (var item in Items)
            {
                buttonGroup.Items.Add(this.CreateRadRibbonItem(item));
            }

            return buttonGroup;
        }

        /// <summary>
        /// Turns a group's flat item list into collapsible panels, one for each run started by an
        /// IsFirstPanelItem item. Each panel records its GapType in Tag for the separator logic in
        /// CreateRibbonTabGroupCollection.
        /// </summary>
        private RadCollapsiblePanel[] CreateRibbonGroupPanelList(RibbonBaseItem[] ribbonBaseItemList)
        {
            List<RadCollapsiblePanel> collapsiblePanelList = new List<RadCollapsiblePanel>();
            var itemGroupCollection = this.CreateGroups(ribbonBaseItemList);
            foreach (var itemGroup in itemGroupCollection)
            {
                RadCollapsiblePanel collapsiblePanel = new RadCollapsiblePanel();
                collapsiblePanel.Tag = itemGroup.GapType;
                collapsiblePanel.VerticalAlignment = VerticalAlignment.Top;
                // PanelGroupConstructor splits the run into panels; a panel of one item becomes
                // that control directly, and a larger one becomes a button group.
                PanelGroupConstructor panelGroupConstructor = new PanelGroupConstructor();

                panelGroupConstructor.Construct(itemGroup);

                foreach (var panel in panelGroupConstructor.Panels)
                {
                    if (panel.Items.Count == 1)
                        collapsiblePanel.Children.Add(this.CreateRadRibbonItem(panel.FirstItem));
                    else
                        collapsiblePanel.Children.Add(this.CreateRadButtonGroup(panel.Items));
                }
                collapsiblePanelList.Add(collapsiblePanel);               
            }

            return collapsiblePanelList.ToArray();
        }

        /// <summary>
        /// Splits items into runs in order: each IsFirstPanelItem item opens a new run that takes
        /// its GapType, and later items join the latest run. Items A(start), B, C(start), D give
        /// [A, B] and [C, D]. An empty array gives an empty list.
        /// </summary>
        private List<RibbonGroupedItems> CreateGroups(RibbonBaseItem[] ribbonBaseItemList)
        {
            List<RibbonGroupedItems> itemGroupList = new List<RibbonGroupedItems>();

            int lastGroupIndex = 0;
            foreach (RibbonBaseItem item in ribbonBaseItemList)
            {
                if (item.IsFirstPanelItem)
                {
                    itemGroupList.Add(new RibbonGroupedItems());
                    itemGroupList.Last().GapType = item.GapType;
                    // The new run is always the last one, so this index equals Count - 1 after the
                    // add.
                    lastGroupIndex = itemGroupList.IndexOf(itemGroupList.Last());
                }

                // The first item must open a run; otherwise there is no run to add it to and
                // InvalidOperationException names the item type and group.
                if (itemGroupList.Count < 1)
                    throw new InvalidOperationException($"There is not a panel start item for the {item.ItemType} item on the {item.GroupName} group");

                itemGroupList[lastGroupIndex].Add(item);
            }

            return itemGroupList;
        }

        /// <summary>
        /// Builds one ribbon group per description group, with an optional dialog launcher, an
        /// optional icon and the panels from CreateRibbonGroupPanelList.
        /// </summary>
        private IEnumerable CreateRibbonTabGroupCollection(RibbonGroup[] ribbonGroups)
        {
            List<RadRibbonGroup> groupArray = new List<RadRibbonGroup>();           

            foreach (var radRibbonGroup in ribbonGroups)
            {
                RadRibbonGroup group = new RadRibbonGroup();

                group.Header = radRibbonGroup.Header;
                // Groups without a launch button have the launcher collapsed explicitly; those
                // with one get its command, and the hint is shown as the screen tip title.
                if (radRibbonGroup.HasLaunchButton)
                {
                    group.DialogLauncherCommand = radRibbonGroup.LaunchDialogLinker.Command;
                    group.DialogLauncherVisibility = System.Windows.Visibility.Visible;
                    ScreenTip.SetTitle(group, radRibbonGroup.LaunchDialogHint);
                }
                else
                    group.DialogLauncherVisibility = System.Windows.Visibility.Collapsed;

                if (radRibbonGroup.HasIcon)
                    group.Icon = LargeIconConverter(radRibbonGroup.Icon);

                RadCollapsiblePanel[] panelList = this.CreateRibbonGroupPanelList(radRibbonGroup.Items);
                // A separator is inserted before a panel whose Tag is Separator, except the first:
                // tags [Separator, other, Separator] give panel 0, panel 1, a separator, panel 2.
                for (int i = 0; i < panelList.Length; i++)
                {
                    if (i>0)
                        if((GapType)panelList[i].Tag == GapType.Separator)
                            group.Items.Add(new RadToolBarSeparator());
                    group.Items.Add(panelList[i]);
                }                    
              
                groupArray.Add(group);
            }

            return groupArray;
        }

        /// <summary>
        /// Builds a ribbon tab per description tab. ID goes into Tag, Groups become the tab's
        /// items, and contextual tabs are tied by name to the groups made in
        /// CreateContextualTabsCollection.
        /// </summary>
        private IEnumerable CreateRibbonTabsCollection(RibbonTab[] ribbonTabs)
        {
            List<RadRibbonTab> radRibbonTabArray = new List<RadRibbonTab>();

            foreach(var radRibbonTab in ribbonTabs)
            {
                RadRibbonTab tab = new RadRibbonTab();
                tab.Header = radRibbonTab.Header;
                tab.ItemsSource = this.CreateRibbonTabGroupCollection(radRibbonTab.Groups);
                tab.Tag = radRibbonTab.ID;
                tab.SetValue(KeyTipService.AccessTextProperty, radRibbonTab.AccessText);

                // The selection binding is optional: it is wired only when the tab has an
                // IsSelectedLinker, and then selecting the tab writes back through it.
                if (radRibbonTab.IsSelectedLinker != null)
                {
                    RibbonTabItemBind bindSelection = new RibbonTabItemBind(radRibbonTab.IsSelectedLinker);

                    Binding bindChecked = new Binding("IsSelected");
                    bindChecked.Source = bindSelection;
                    bindChecked.Mode = BindingMode.TwoWay;
                    tab.SetBinding(RadRibbonTab.IsSelectedProperty, bindChecked);
                    (radRibbonTab).NotifyHandler += bindSelection.NotifyChange;
                }
                // ContextualGroupName must match a RadRibbonContextualGroup Name from
                // CreateContextualTabsCollection for the tab to appear under that group.
                if (radRibbonTab.IsContextual)
                    tab.ContextualGroupName = radRibbonTab.ContextualName;

                radRibbonTabArray.Add(tab);
            }
            return radRibbonTabArray;
        }

        /// <summary>
        /// Builds one contextual group per distinct ContextualName, skipping non-contextual tabs.
        /// </summary>
        private IEnumerable CreateContextualTabsCollection(RibbonTab[] ribbonTabs)
        {
            List<RadRibbonContextualGroup> contextualGroups = new List<RadRibbonContextualGroup>();
            HashSet<string> contextualNames = new HashSet<string>();

            foreach (var radRibbonTab in ribbonTabs)
            {
                if (!radRibbonTab.IsContextual)
                    continue;

                RadRibbonContextualGroup group = new RadRibbonContextualGroup();
                // Activating the group does not switch to its first tab.
                group.SelectFirstTabOnActivation = false;
                group.Name = radRibbonTab.ContextualName;
                group.Header = radRibbonTab.ContextualHeader;
                // Alpha 40 of 255 gives a light translucent black tint.
                group.Color = new SolidColorBrush(System.Windows.Media.Color.FromArgb(40, 0, 0, 0));

                // Every contextual tab gets its own IsActive binding and NotifyHandler
                // subscription, even when its group is later dropped as a duplicate.
                RibbonContextualTabBind bindSelection = new RibbonContextualTabBind(radRibbonTab.IsActiveLinker);

                Binding bindChecked = new Binding("IsActive");
                bindChecked.Source = bindSelection;
                bindChecked.Mode = BindingMode.TwoWay;
                group.SetBinding(RadRibbonContextualGroup.IsActiveProperty, bindChecked);
                (radRibbonTab).NotifyHandler += bindSelection.NotifyChange;
                // HashSet.Add returns false for a name already seen, so the first tab with a given
                // ContextualName supplies that group's header and active binding.
                if (contextualNames.Add(group.Name))
                    contextualGroups.Add(group);
            }
            return contextualGroups;
        }

        /// <summary>
        /// Maps tab IDs to their actions for TabSelection, skipping tabs without an action.
        /// Dictionary.Add throws ArgumentException if two tabs with actions share an ID.
        /// </summary>
        private Dictionary<int,IMethodLinker> GetTabActionList(RibbonTab[] ribbonTabs)
        {
            Dictionary<int, IMethodLinker> tabActionList = new Dictionary<int, IMethodLinker>();
            foreach(var radRibbonTab in ribbonTabs)
            {
                if (radRibbonTab.Action != null)
                    tabActionList.Add(radRibbonTab.ID, radRibbonTab.Action);
            }
            return tabActionList;
        }

        /// <summary>
        /// The large and small resource sets are kept for every later icon lookup; neither is
        /// checked here.
        /// </summary>
        public RibbonToolbarFactory(ResourceManager iconsLarge, ResourceManager iconsSmall)
        {
            m_iconsLarge = iconsLarge;
            m_iconsSmall = iconsSmall;
        }

        /// <summary>
        /// Fills the toolbar in order: tabs, contextual groups, tab strip extras, then quick-access
        /// items. It then subscribes a TabSelection over the tab action map and sets the backstage
        /// command only when one is given.
        /// </summary>
        public void Run (RibbonToolbar ribbonToolbar, RibbonToolbarStructure structure)
        {
            ribbonToolbar.ItemsSource = this.CreateRibbonTabsCollection(structure.Items);            
            ribbonToolbar.ContextualGroupsItems = this.CreateContextualTabsCollection(structure.Items);
            ribbonToolbar.TabStripAdditionalSource = structure.TabStripStructure;
            ribbonToolbar.QuickAccessItemsSource = this.CreateQuickAccessToolbarCollection(structure.QuickAccessItems);

            TabSelection tabSelection = new TabSelection(this.GetTabActionList(structure.Items));
            ribbonToolbar.TabSelectionChanged += tabSelection.SelectionChanged;

            if (structure.BackstageOpen != null)
                ribbonToolbar.BackstageOpen = structure.BackstageOpen.Command;
        }

        /// <summary>
        /// Builds quick-access controls with the same builders as the ribbon. Here edit boxes are
        /// added without the 130-wide Grid, and ToggleButton items always become toggle buttons,
        /// since IsCheckbox is not read. Unknown types throw NotImplementedException.
        /// </summary>
        private IEnumerable CreateQuickAccessToolbarCollection(RibbonBaseItem[] itemList)
        {
            List<object> radItemList = new List<object>();

            foreach (var item in itemList)
            {
                switch (item.ItemType)
                {
                    case RibbonItemType.Button:
                        radItemList.Add(this.CreateButton(item as RibbonButtonItem));
                        break;

                    case RibbonItemType.ComboBox:
                        radItemList.Add(this.CreateComboBox(item as RibbonComboBoxItem));
                        break;

                    case RibbonItemType.DropDownButton:
                        radItemList.Add(this.CreateDropDown(item as RibbonDropDownItem));
                        break;

                    case RibbonItemType.EditBox:
                        radItemList.Add(this.CreateEditBox(item as IEditBoxItem));
                        break;

                    case RibbonItemType.SplitButton:
                        radItemList.Add(this.CreateSplit(item as RibbonSplitButtonItem));
                        break;

                    case RibbonItemType.SplitToggle:
                        radItemList.Add(this.CreateSplit(item as RibbonSplitToggleItem));
                        break;

                    case RibbonItemType.ToggleButton:
                        radItemList.Add(this.CreateToggle(item as RibbonToggleItem));
                        break;

                    default:
                        throw new NotImplementedException("Not implemented ribbon control type");
                }
            }
            return radItemList;
        }
    }
}
