using System;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using General.ControlsBuilder;
using General.ControlsBuilder.MatrixToolbar;

namespace General.DesktopControls.MatrixToolbar
{
    /// <summary>
    /// Turns the builder's matrix items into the toolbar's buttons, loading each icon from the
    /// structure's resource dictionaries.
    /// </summary>
    internal class MatrixItemConverter
    {
        private readonly ResourceDictionaryUri[] m_resourceDictionaryUri;

        public MatrixItemConverter(ResourceDictionaryUri[] resourceDictionaryUri)
        {
            m_resourceDictionaryUri = resourceDictionaryUri;
        }

        /// <summary>
        /// Groups are converted with their own items, to any depth.
        /// </summary>
        public MatrixBaseItemBind[] Converter(MatrixBaseItem[] items)
        {
            if (items == null)
                return new MatrixBaseItemBind[0];
            return items.Select(item => new MatrixBaseItemBind(item,
                                                               item.Icon.IsValid ? CreateIcon(item.Icon) : null,
                                                               item is MatrixGroupItem group ? Converter(group.Items) : null)).ToArray();
        }

        /// <summary>
        /// As the control array's back icon: the dictionary whose ID equals ResourceUriID + IconSize,
        /// and the Drawing of its DrawingBrush entry. Throws ArgumentException when no ID matches or
        /// the key is missing.
        /// </summary>
        private ImageSource CreateIcon(IconDescriptor iconDescriptor)
        {
            foreach (var resource in m_resourceDictionaryUri)
            {
                if (resource.ID == iconDescriptor.ResourceUriID + iconDescriptor.IconSize)
                {
                    var dictionary = new ResourceDictionary();
                    dictionary.Source = new Uri(resource.Uri, UriKind.RelativeOrAbsolute);

                    if (dictionary[iconDescriptor.IconName] == null)
                        throw new ArgumentException("{0} does not exist in resource dictionary",
                                                    iconDescriptor.IconName);

                    return new DrawingImage((dictionary[iconDescriptor.IconName] as DrawingBrush).Drawing);
                }
            }

            throw new ArgumentException();
        }
    }
}
