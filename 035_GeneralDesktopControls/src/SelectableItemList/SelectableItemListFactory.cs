/*
 * Builds the bindable model a SelectableItemListControl shows from a SelectableItemListStructure.
 * Run walks each titled list and wraps every SelectableItem in a SelectableItemBind, with icons
 * looked up by name in the ResourceManager given to the constructor. It groups the wrappers into
 * SelectableItemCollectionBind objects and hands them, with two callbacks, to the control. Each
 * wrapper subscribes to its source item's NotifyHandler, so the item can later make the view
 * re-read the wrapper.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using General.ControlsBuilder.SelectableItemList;
// ReSharper disable CheckNamespace

namespace General.DesktopControls.SelectableItemList
{
    /// <summary>
    /// One-way converter: only null maps to Collapsed, which removes the element from layout. Every
    /// other value, including false or an empty string, maps to Visible.
    /// </summary>
    public class NullObjectVisibilityConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value == null ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Converting back is not supported, so a two-way binding through this converter throws
            // when the target pushes a value.
            throw new InvalidOperationException();
        }
    }

    public class SelectableItemListFactory
    {
        private ResourceManager m_resourceManager;

        /// <summary>
        /// Serializes the icon to a stream, decodes it as a multi-frame image and returns the frame
        /// whose width equals size, falling back to the narrowest frame. For example, with size 24
        /// and frames 16, 32 and 48 pixels wide, no width is 24, so the 16-pixel frame is returned.
        /// </summary>
        private BitmapSource ConvertIcoToBitmapSource(System.Drawing.Icon icon, int size)
        {
            var memo = new MemoryStream();
            icon.Save(memo);
            var decoder = BitmapDecoder.Create(memo, BitmapCreateOptions.DelayCreation, BitmapCacheOption.Default);
            var bitmap = decoder.Frames.FirstOrDefault(f => f.Width == size) ??
                         decoder.Frames.OrderBy(f => f.Width).First();
            return bitmap;
        }

        /// <summary>
        /// A name with no resource gives a null icon instead of an exception. Found resources are
        /// decoded at 24 pixels, once per call, even when items share a name.
        /// </summary>
        private BitmapSource GetIcon(string iconName)
        {
            var icon = m_resourceManager.GetObject(iconName);
            if (icon == null)
                return null;
            var ic = icon as System.Drawing.Icon;
            return ConvertIcoToBitmapSource(ic, 24);
        }

        private List<SelectableItemCollectionBind> CreateBindableCollectionList(List<SelectableItemsList> collectionList)
        {
            var retVal = new List<SelectableItemCollectionBind>();
            foreach (var itemList in collectionList)
            {
                retVal.Add(CreateBindableCollection(itemList.Title, itemList.List));
            }
            return retVal;
        }

        private SelectableItemCollectionBind CreateBindableCollection(string title,
            List<SelectableItem> list)
        {
            return new SelectableItemCollectionBind(title, CreateCollection(list));
        }

        private ObservableCollection<SelectableItemBind> CreateCollection(List<SelectableItem> list)
        {
            var retVal = new ObservableCollection<SelectableItemBind>();
            foreach (var item in list)
            {
                retVal.Add(CreateBindableItem(item, GetIcon(item.IconName)));
            }
            return retVal;
        }

        /// <summary>
        /// Also attaches the Edit and Delete icons, decoded anew for each wrapper, and subscribes
        /// NotifyChange to the item's NotifyHandler. The subscription keeps the wrapper reachable
        /// from the item for as long as the item lives.
        /// </summary>
        private SelectableItemBind CreateBindableItem(SelectableItem item, BitmapSource icon)
        {
            var retVal = new SelectableItemBind(icon, item.ID, item.ItemType, item.MainDescription,
                item.SecondaryDescription,
                item.HasCustomMark, item.LinkedIsSelected, item.BackgroundColor);
            retVal.EditIcon = GetIcon("Edit");
            retVal.DeleteIcon = GetIcon("Delete");
            item.NotifyHandler += retVal.NotifyChange;
            return retVal;
        }

        public SelectableItemListFactory(ResourceManager resourceManager)
        {
            m_resourceManager = resourceManager;
        }

        /// <summary>
        /// A null structure clears the collection but leaves SelectionChanged and DoubleClicked
        /// from an earlier run in place. Otherwise the collection is rebuilt from scratch,
        /// replacing any wrappers from a previous run.
        /// </summary>
        public void Run(SelectableItemListControl control, SelectableItemListStructure structure)
        {
            if (structure == null)
            {
                control.CollectionList = null;
            }
            else
            {
                control.CollectionList = CreateBindableCollectionList(structure.Collection);
                control.SelectionChanged = structure.SelectionChanged;
                control.DoubleClicked = structure.DoubleClicked;
            }
        }
    }

    /// <summary>
    /// Most values are fixed at construction. Selection lives in the caller's linker when one is
    /// given, and in a local field when the linker is null.
    /// </summary>
    public class SelectableItemBind : INotifyPropertyChanged
    {
        #region Private:
        private readonly ControlsBuilder.IPropertyLinker<bool> m_isSelectedLinker;
        private bool m_isSelected;
        #endregion

        public SelectableItemBind(BitmapSource icon, int id, string itemType, string mainCaption,
            string secondaryCaption, bool hasCustomMark, ControlsBuilder.IPropertyLinker<bool> isSelectedLinker, Brush backgroundColor)
        {
            Icon = icon;
            MainCaption = mainCaption;
            SecondaryCaption = secondaryCaption;
            HasCustomMark = hasCustomMark;
            ID = id;
            ItemType = itemType;
            BackgroundColor = backgroundColor;
            m_isSelectedLinker = isSelectedLinker;
        }

        public BitmapSource Icon { get; private set; }
        public BitmapSource EditIcon { get; set; }
        public BitmapSource DeleteIcon { get; set; }
        public int ID { get; private set; }
        public string MainCaption { get; private set; }
        public string ItemType { get; private set; }
        public string SecondaryCaption { get; private set; }
        public bool HasCustomMark { get; private set; }
        public Brush BackgroundColor { get; private set; }

        /// <summary>
        /// With a linker, reads and writes go through it, and writing the value it already holds
        /// returns without raising PropertyChanged. Without a linker, every write raises
        /// PropertyChanged, even when the value is unchanged.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                if (m_isSelectedLinker == null)
                {
                    return m_isSelected;
                }
                return m_isSelectedLinker.Value;
            }

            set
            {
                if (m_isSelectedLinker == null)
                {
                    m_isSelected = value;                    
                }
                else
                {
                    if (m_isSelectedLinker.Value == value)
                        return;
                    m_isSelectedLinker.Value = value;
                }
                NotifyPropertyChanged("IsSelected");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// An empty property name tells WPF bindings that all properties changed, so every bound
        /// value, including IsSelected read through the linker, is read again.
        /// </summary>
        public void NotifyChange()
        {
            NotifyPropertyChanged(string.Empty);
        }
    }

    public class SelectableItemCollectionBind
    {
        #region Private:
        private readonly ObservableCollection<SelectableItemBind> m_selectableItemList;
        private readonly string m_selectableItemListTitle;
        #endregion

        public SelectableItemCollectionBind(string title, ObservableCollection<SelectableItemBind> list)
        {
            m_selectableItemListTitle = title;
            m_selectableItemList = list;
        }

        public ObservableCollection<SelectableItemBind> SelectableItemList
        {
            get { return m_selectableItemList; }
        }

        public string SelectableItemListTitle
        {
            get { return m_selectableItemListTitle; }
        }
    }
}
