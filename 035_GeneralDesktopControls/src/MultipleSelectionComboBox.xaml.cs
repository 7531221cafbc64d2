/*
 * A WPF user control that shows a drop-down list of checkable entries and keeps a multiple
 * selection. ItemsSource supplies DisplayedKeyValuePair<int> items, which are copied into Node
 * objects behind a leading select-all node with ID -1 and bound to MultiSelectCombo. Setting
 * SelectedItems ticks the matching nodes and rebuilds Text. Closing the popup writes the ticked
 * nodes back to SelectedItems and rebuilds Text. The checkbox handler keeps the select-all node
 * and the real entries in step. Node raises PropertyChanged for Title and IsSelected so that bound
 * checkboxes refresh.
 */
using General.Core;
using General.ControlsBuilder.Resources;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
namespace General.DesktopControls
{
    /// <summary>
    /// Interaction logic for MultipleSelectionComboBox.xaml
    /// </summary>
    public partial class MultipleSelectionComboBox : UserControl
    {        
        #region Public Properties
        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public IEnumerable SelectedItems
        {
            get { return (IEnumerable)GetValue(SelectedItemsProperty); }
            set { SetValue(SelectedItemsProperty, value); }
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public string DefaultText
        {
            get { return (string)GetValue(DefaultTextProperty); }
            set { SetValue(DefaultTextProperty, value); }
        }
        #endregion

        #region Public Fields
       
        /// <summary>
        /// Any new ItemsSource value rebuilds the node list. Any new SelectedItems value re-ticks
        /// the nodes and refreshes Text. Text and DefaultText have no callbacks and start as empty
        /// strings.
        /// </summary>
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(MultipleSelectionComboBox), new FrameworkPropertyMetadata(null, new PropertyChangedCallback(OnItemsSourceChanged)));
        public static readonly DependencyProperty SelectedItemsProperty = DependencyProperty.Register("SelectedItems", typeof(IEnumerable), typeof(MultipleSelectionComboBox), new FrameworkPropertyMetadata(null, new PropertyChangedCallback(OnSelectedItemsChanged)));
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(MultipleSelectionComboBox), new UIPropertyMetadata(string.Empty));
        public static readonly DependencyProperty DefaultTextProperty = DependencyProperty.Register("DefaultText", typeof(string), typeof(MultipleSelectionComboBox), new UIPropertyMetadata(string.Empty));

        #endregion

        #region Private Fields
        /// <summary>
        /// This is one ObservableCollection instance for the control's lifetime. It is cleared and
        /// refilled rather than replaced, so the combo sees added and removed nodes. Index 0 is
        /// always the select-all node after DisplayInControl runs.
        /// </summary>
        private ObservableCollection<Node> m_nodeList;
        /// <summary>
        /// Rebuilt on each popup close. Its array copy becomes the new SelectedItems.
        /// </summary>
        private List<DisplayedKeyValuePair<int>> m_selectedItems;
        #endregion

        #region events
        private static void OnItemsSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            MultipleSelectionComboBox c = (MultipleSelectionComboBox)d;
            c.DisplayInControl();
        }
        private static void OnSelectedItemsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            MultipleSelectionComboBox c = (MultipleSelectionComboBox)d;
            c.SelectNodes();
            c.SetText();
        }

        /// <summary>
        /// A checkbox whose Tag is -1 ticks or clears every node, itself included. Any other
        /// checkbox makes the select-all node follow the real entries. For example, with 6 nodes (5
        /// real entries) and all 5 ticked, nodecount is 5, which equals 6 - 1, so select-all is
        /// ticked. Unticking one gives 4, and select-all is cleared.
        /// </summary>
        private void CheckBox_Click(object sender, RoutedEventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            if ((int)chk.Tag == -1)
            {
                if ((bool)chk.IsChecked)
                {
                    foreach (Node n in m_nodeList)
                    {
                        n.IsSelected = true;
                    }
                }
                else
                {
                    foreach (Node n in m_nodeList)
                    {
                        n.IsSelected = false;
                    }
                }
            }
            else
            {
                int nodecount = 0;
                foreach (Node n in m_nodeList)
                {
                    if (n.IsSelected && n.ID != -1)
                    {
                        nodecount++;
                    }
                }

                if (nodecount == m_nodeList.Count - 1)
                {
                    Node obj = m_nodeList.FirstOrDefault(i => i.ID == -1);
                    obj.IsSelected = true;
                }
                else
                {
                    Node obj = m_nodeList.FirstOrDefault(i => i.ID == -1);
                    obj.IsSelected = false;
                }
            }
        }
        #endregion

        #region ctor
        /// <summary>
        /// The node list exists before any property callback can fire. This matters because XAML
        /// bindings may set ItemsSource or SelectedItems during InitializeComponent.
        /// </summary>
        public MultipleSelectionComboBox()
        {
            InitializeComponent();
            m_nodeList = new ObservableCollection<Node>();
        }
        #endregion

        #region Methods
        /// <summary>
        /// If SelectedItems arrives before ItemsSource, there are no nodes yet and the method
        /// returns early. It does not rerun when ItemsSource is set later. Every node is cleared
        /// first, so the result reflects only the current SelectedItems. Keys with no matching node
        /// are skipped.
        /// </summary>
        private void SelectNodes()
        {
            if (SelectedItems == null || m_nodeList.Count == 0)
            {
                return;
            }
            foreach (Node node in m_nodeList)
            {
                node.IsSelected = false;
            }
            foreach (DisplayedKeyValuePair<int> keyValue in SelectedItems)
            {
                Node n = m_nodeList.FirstOrDefault(i => i.ID == (int)keyValue.Key);
                if (n != null)
                {
                    n.IsSelected = true;
                }
            }
            // SelectedItems is counted here. Select-all is ticked only when the selected
            // count equals the number of real entries, for example 5 selected of 6 nodes.
            if (SelectedItems.Cast<DisplayedKeyValuePair<int>>().Count() == m_nodeList.Count - 1)
            {
                Node obj = m_nodeList.FirstOrDefault(i => i.ID == -1);
                obj.IsSelected = true;
            }
            else
            {
                Node obj = m_nodeList.FirstOrDefault(i => i.ID == -1);
                obj.IsSelected = false;
            }

        }
        /// <summary>
        /// Only ticked real entries are collected; the select-all node is left out. Assigning a new
        /// array to SelectedItems raises OnSelectedItemsChanged, which runs SelectNodes and SetText
        /// before this method returns.
        /// </summary>
        private void SetSelectedItems()
        {
            m_selectedItems = new List<DisplayedKeyValuePair<int>>();
            m_selectedItems.Clear();

            foreach (Node n in m_nodeList)
            {
                if (n.IsSelected && (n.ID != -1) && ItemsSource.Cast<DisplayedKeyValuePair<int>>().Any())
                {
                    m_selectedItems.Add(new DisplayedKeyValuePair<int>(n.ID, n.Title));

                }
            }
            // A new array each time means the dependency property sees a changed value, so
            // bindings are notified.
            SelectedItems = m_selectedItems.ToArray();
        }
        /// <summary>
        /// A null ItemsSource leaves only the select-all node. Each item must be a
        /// DisplayedKeyValuePair&lt;int&gt;, and its Key becomes the node ID.
        /// </summary>
        private void DisplayInControl()
        {
            m_nodeList.Clear();
            Node node = new Node(-1, LanguageStrings.LABEL_SELECT_ALL);
            m_nodeList.Add(node);
            foreach (DisplayedKeyValuePair<int> pair in ItemsSource ?? Enumerable.Empty<DisplayedKeyValuePair<int>>())
            {
                Node nd = new Node((int)pair.Key, pair.Value);
                m_nodeList.Add(nd);
            }
            MultiSelectCombo.ItemsSource = m_nodeList;
        }

        /// <summary>
        /// A ticked select-all node replaces the text with the select-all label. Otherwise the
        /// ticked titles are joined with commas, for example "A,C," trimmed to "A,C". When
        /// SelectedItems is null, Text keeps its old value. An empty result falls back to
        /// DefaultText.
        /// </summary>
        private void SetText()
        {
            if (SelectedItems != null)
            {
                StringBuilder sb = new StringBuilder();
                foreach (Node n in m_nodeList)
                {
                    if (n.IsSelected && n.ID == -1)
                    {
                        // Discards any titles already appended, so only the label remains.
                        sb = new StringBuilder();
                        sb.Append(LanguageStrings.LABEL_SELECT_ALL);
                        break;
                    }
                    if (n.IsSelected && n.ID != -1)
                    {
                        sb.Append(n.Title);
                        sb.Append(',');
                    }
                }
                Text = sb.ToString().TrimEnd(',');
            }
            if (string.IsNullOrEmpty(Text))
            {
                Text = DefaultText;
            }
        }

        /// <summary>
        /// Commits the ticked state when the drop-down closes. SetText runs here after it has
        /// already run through the SelectedItems callback.
        /// </summary>
        private void Popup_Closed(object sender, EventArgs e)
        {
            SetSelectedItems();
            SetText();
        }
        #endregion
    }


    /// <summary>
    /// A checkable entry for the list. Its ID is the item key, and -1 is used for select-all.
    /// </summary>
    public class Node : INotifyPropertyChanged
    {
        private int m_ID;
        private string m_title;
        private bool m_isSelected;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Title is set through its property, so an event is raised, but no handler can be attached
        /// yet.
        /// </summary>
        public Node(int iD, string title)
        {
            Title = title;

            m_ID = iD;

        }

        public string Title
        {
            set
            {
                m_title = value;
                NotifyPropertyChanged("Title");
            }
            get
            {
                return m_title;
            }
        }

        public bool IsSelected
        {
            set
            {
                m_isSelected = value;
                NotifyPropertyChanged("IsSelected");
            }
            get
            {
                return m_isSelected;
            }
        }

        /// <summary>
        /// Changing ID raises no PropertyChanged, so bound views do not see the new value.
        /// </summary>
        public int ID
        {
            set
            {
                m_ID = value;
            }
            get
            {
                return m_ID;
            }
        }

        /// <summary>
        /// Raised only by the Title and IsSelected setters. Nothing happens when no handler is
        /// attached.
        /// </summary>
        protected void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

}
