/*
 * Builds the worksheet's context-menu items. The constructor loads two resource dictionaries, one
 * of icons and one of styles and templates. Each factory method returns a new MenuItem with a
 * localized header, a command and an icon looked up by key. The commands are either WPF clipboard
 * commands or static commands on Worksheet. The mathematical-operations item nests a text box and
 * a row of operation buttons whose command parameter is the text typed into that box.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using General.ControlsBuilder.Resources;
using General.Core;
using General.DesktopControls.Worksheet.Drawing;
using Worksheet = General.DesktopControls.Worksheet.Worksheet;

namespace General.DesktopControls.Worksheet
{
    public class WorksheetMenuItemFactory
    {
        private System.Windows.ResourceDictionary m_icons;
        private System.Windows.ResourceDictionary m_styles;

        /// <summary>
        /// Assigning m_styles as the button's Resources lets styles in that dictionary apply to it.
        /// The icon lookup uses an "as" cast, so a missing key or a non-Canvas entry leaves the
        /// button without content.
        /// </summary>
        private Button createButton(string content, ICommand command, IInputElement commandTarget, TextBox commandParameter)
        {
            Button button = new Button
            {
                Resources = m_styles,
                Content = m_icons[content] as Canvas,
                Command = command
            };
            // The source is set explicitly, so the binding reads the text box directly rather than
            // through DataContext. Each button thus runs its command with the text typed at that
            // moment.
            var binding = new Binding("Text");
            binding.Source = commandParameter;
            button.SetBinding(Button.CommandParameterProperty, binding);

            return button;
        }

        private StackPanel CreateMathematicalButtons(IInputElement commandTarget, TextBox commandParameter)
        {
            // The buttons appear left to right in this order, each sharing the same input box as
            // its parameter.
            return new StackPanel()
            {
                Orientation = Orientation.Horizontal,
                Children = 
                {
                    createButton("MathAdd", Worksheet.OperationAddCommand, commandTarget, commandParameter),
                    createButton("MathMinus", Worksheet.OperationSubCommand , commandTarget, commandParameter),
                    createButton("MathMultiply", Worksheet.OperationMultCommand, commandTarget, commandParameter),
                    createButton("MathDivide", Worksheet.OperationDivCommand, commandTarget, commandParameter),
                    createButton("MathEqual", Worksheet.OperationEqualCommand, commandTarget, commandParameter),
                    createButton("MathInvertSign", Worksheet.OperationSignCommand, commandTarget, commandParameter)
                }
            };
        }

        public WorksheetMenuItemFactory()
        {
            m_icons = new System.Windows.ResourceDictionary();
            // Setting Source loads the XAML dictionary from the component's resources at
            // construction, so every later lookup reads the loaded entries.
            m_icons.Source = new System.Uri("/General.DesktopControls;component/Worksheet/Resources/GenericIcons.xaml", UriKind.RelativeOrAbsolute);

            m_styles = new System.Windows.ResourceDictionary();
            m_styles.Source = new System.Uri("/General.DesktopControls;component/Worksheet/Resources/WorksheetResourceDictionary.xaml", UriKind.RelativeOrAbsolute);
        }

        public MenuItem MathematicalOperations(IInputElement commandTarget, ContextMenu menu)
        {
            var menuItem = new MenuItem()
            {
                Header = LanguageStrings.MENUITEM_MATHEMATICALOPERATIONS,
                Icon = m_icons["Math"]
            };

            var inputValue = new TextBox();
            // Handling PreviewLostKeyboardFocus cancels the focus change. The text box keeps
            // keyboard focus while focus stays inside the menu, and can lose it once focus leaves
            // the menu.
            inputValue.PreviewLostKeyboardFocus += (sender, e) =>
             {
                if (menu.IsKeyboardFocusWithin)
                    e.Handled = true;
            };

            var content = new StackPanel();
            content.Children.Add(inputValue);
            content.Children.Add(CreateMathematicalButtons(commandTarget, inputValue));
            var inputContainer = new MenuItem();
            inputContainer.Header = content;
            // The "as" cast leaves the default template in place if the key is missing.
            inputContainer.Template = m_styles["MenuNotHighlightedTemplate"] as ControlTemplate;

            // The input row is nested as the single child, so it shows as a submenu under the
            // "Math" item.
            menuItem.Items.Add(inputContainer);
            return menuItem;
        }

        /// <summary>
        /// ApplicationCommands are routed commands with no CommandTarget set here, so WPF routes
        /// them from the element that has keyboard focus.
        /// </summary>
        public MenuItem CreateCopyItem()
        {
            return new MenuItem()
            {
                Header = LanguageStrings.MENUITEM_COPY,
                Command = ApplicationCommands.Copy,
                Icon = m_icons["Copy"]
            };
        }

        public MenuItem CreateCutItem()
        {
            return new MenuItem()
            {
                Header = LanguageStrings.MENUITEM_CUT,
                Command = ApplicationCommands.Cut,
                Icon = m_icons["Cut"]
            };
        }

        public MenuItem CreatePasteItem()
        {
            return new MenuItem()
            {
                Header = LanguageStrings.MENUITEM_PASTE,
                Command = ApplicationCommands.Paste,
                Icon = m_icons["Paste"]
            };
        }

        /// <summary>
        /// Worksheet commands, like the clipboard ones, have no CommandTarget and rely on WPF
        /// routing to find a handler.
        /// </summary>
        public MenuItem FillCurrentColumnWithCursorValueItem()
        {
            return new MenuItem() 
            {
                Header = LanguageStrings.MENUITEM_FILL_CURRENT_COLUMN_WITH_CURSOR_VALUE,
                Command = Worksheet.FillAllColumnWithCursorValueCommand,
                Icon = m_icons["FillColumn"]
            };
        }

        public MenuItem FillCurrentColumnSelectedBlockWithCurrentValueItem()
        {
            return new MenuItem() 
            {
                Header = LanguageStrings.MENUITEM_FILL_CURRENT_COLUMN_SELECTED_BLOCK_WITH_CURSOR_VALUE,
                Command = Worksheet.FillSelectedBlockColumnWithCursorValueCommand,
                Icon = m_icons["FillSelection"]
            };
        }

        /// <summary>
        /// Uses the same header text and icon as the selected-block item, but a different command.
        /// </summary>
        public MenuItem FillCurrentHighlightedColumnWithCurrentValueItem()
        {
            return new MenuItem()
            {
                Header = LanguageStrings.MENUITEM_FILL_CURRENT_COLUMN_SELECTED_BLOCK_WITH_CURSOR_VALUE,
                Command = Worksheet.FillHighlightedColumnWithCursosValueCommand,
                Icon = m_icons["FillSelection"]
            };
        }

        /// <summary>
        /// Unlike the other factory methods, this item sets no icon.
        /// </summary>
        public MenuItem SelectHighlitedItems()
        {
            return new MenuItem() 
            {
                Header = LanguageStrings.MENUITEM_SELECT_HIGHLIGHTED,
                Command = Worksheet.SelectHighlightedItemsCommand
            };
        }

        public MenuItem FilterByCursorPositionItem()
        {
            return new MenuItem() 
            {
                Header = LanguageStrings.MENUITEM_FILTER_BY_CURSOR_POSITION,
                Command = Worksheet.FilterByCursorPositionCommand,
                Icon = m_icons["FilterByCursorPosition"]
            };
        }

        public MenuItem SortByIndex()
        {
            return new MenuItem()
            {
                Header = LanguageStrings.MENUITEM_SORT_BY_INDEX,
                Command = Worksheet.SortByIndexCommand,
                Icon = m_icons["SortByIndex"]
            };
        }

        public MenuItem DeleteSelection()
        {
            return new MenuItem()
            {
                Header = LanguageStrings.MENUITEM_DELETE_SELECTION_DATA,
                Command = Worksheet.DeleteCommand,
                Icon = m_icons["Delete"]
            };
        }

        public MenuItem ClearAll()
        {
            return new MenuItem()
            {
                Header = LanguageStrings.MENUITEM_CLEAR_ALL_DATA,
                Command = Worksheet.ClearDataCommand,
                Icon = m_icons["ClearWorksheet"]
            };
        }

        public MenuItem AdjustAllColumnsWidth()
        {
            return new MenuItem() 
            {
                Header = LanguageStrings.MENUITEM_ADJUST_ALL_COLUMNS_WIDTH,
                Command = Worksheet.AdjustColumnsWidthCommand,
                Icon = m_icons["ExpandWidth"]
            };
        }

        public Separator CreateSeparator()
        {
            return new Separator();
        }

        /// <summary>
        /// Shares the "ClearWorksheet" icon with the ClearAll item.
        /// </summary>
        public MenuItem CreateResetToDefaultItem()
        {
            return new MenuItem()
            {
                Header = LanguageStrings.MENUITEM_RESET_TO_DEFAULT,
                Command = Worksheet.ResetToDefaultCommand,
                Icon = m_icons["ClearWorksheet"]
            };
        }
    }
}
