using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace General.DesktopControls.ControlArray
{
    /// <summary>
    /// A title over one check box per toggle entry; each check box reads and writes its entry.
    /// </summary>
    public class CheckList : UserControl
    {
        private readonly StackPanel m_panel = new StackPanel();
        private readonly TextBlock m_title = new TextBlock();
        private IEnumerable<ToggleMenuItemBind> m_items;

        public CheckList()
        {
            m_panel.Children.Add(m_title);
            Content = m_panel;
        }

        public string Title
        {
            get { return m_title.Text; }
            set { m_title.Text = value; }
        }

        /// <summary>
        /// Setting the entries replaces the check boxes below the title.
        /// </summary>
        public IEnumerable<ToggleMenuItemBind> Items
        {
            get { return m_items; }
            set
            {
                m_items = value;
                while (m_panel.Children.Count > 1)
                {
                    m_panel.Children.RemoveAt(1);
                }
                if (value == null)
                    return;
                foreach (var item in value)
                {
                    var check = new CheckBox { Content = item.Caption };
                    check.SetBinding(ToggleButton.IsCheckedProperty,
                                     new Binding(nameof(ToggleMenuItemBind.IsChecked)) { Source = item, Mode = BindingMode.TwoWay });
                    m_panel.Children.Add(check);
                }
            }
        }
    }
}
