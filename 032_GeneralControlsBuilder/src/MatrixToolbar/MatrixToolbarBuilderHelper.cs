/*
 * Turns an annotated source object into a tree of toolbar items by reflection.
 * MatrixToolbarBuilder.Read reads the class attributes for the back icon and resource
 * dictionaries. It turns each indexed member group into one item: a toggle bound to a bool
 * property, a button bound to a method, or a group whose children come from reading the object
 * another method returns. It also records the method marked as click handler. Structure then packs
 * all of this into a MatrixStructure, so Read must run first; UncheckAllItems later clears every
 * toggle in that tree.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using General.ControlsBuilder.Annotations;
using General.Core;

namespace General.ControlsBuilder.MatrixToolbar
{
    /// <summary>
    /// Item that runs a method of the source object through its linker.
    /// </summary>
    public class MatrixButtonItem : MatrixBaseItem
    {
        private readonly IMethodLinker m_action;

        public MatrixButtonItem(IMethodLinker action)
        {
            m_action = action;
        }

        public override MatrixItemButtonType ButtonType
        {
            get { return MatrixItemButtonType.Button; }
        }

        public IMethodLinker Action
        {
            get { return m_action; }
        }
    }

    /// <summary>
    /// Item whose children were produced by a nested builder over another object.
    /// </summary>
    public class MatrixGroupItem : MatrixBaseItem
    {
        private readonly MatrixBaseItem[] m_items;


        public MatrixGroupItem(MatrixBaseItem[] items)
        {
            m_items = items;
        }

        public MatrixBaseItem[] Items
        {
            get { return m_items; }
        }

        public override MatrixItemButtonType ButtonType
        {
            get { return MatrixItemButtonType.Group; }
        }

    }

    public abstract class MatrixBaseItem : Notifier
    {
        /// <summary>
        /// UncheckItem casts on this value, so each subclass must report the one matching its own
        /// type.
        /// </summary>
        public abstract MatrixItemButtonType ButtonType { get; }
        public IconDescriptor Icon { get; set; }
        public String Hint { get; set; }
        public String CommandName { get; set; }

        /// <summary>
        /// Stays null when no member of the item's group carries MatrixToolbarIsVisibleAttribute.
        /// </summary>
        public IPropertyLinker<bool> IsVisible { get; set; }
    }


    public class MatrixStructure
    {
        private readonly MatrixBaseItem[] m_items;
        private readonly IMethodLinker m_ClickMethod;
        private readonly IconDescriptor m_backIcon;
        private readonly List<ResourceDictionaryUri> m_resources;

        /// <summary>
        /// Recursive: a toggle gets its linked bool set to false, and a group passes each child
        /// back into this method. Buttons and back items are left as they are. The recursion is as
        /// deep as the groups that nested builders produced.
        /// </summary>
        private void UncheckItem(MatrixBaseItem item)
        {
            switch (item.ButtonType)
            {
                case MatrixItemButtonType.Button:
                    break;
                case MatrixItemButtonType.Toggle:
                    var toggle = item as MatrixToogleItem;
                    toggle.LinkedValue.Value = false;
                    break;
                case MatrixItemButtonType.Group:
                    var group = item as MatrixGroupItem;
                    foreach (var child in group.Items)
                    {
                        UncheckItem(child);
                    }

                    break;
                case MatrixItemButtonType.Back:
                    break;
                default:
                    break;
            }
        }

        public MatrixStructure(MatrixBaseItem[] items, IMethodLinker clickMethod, IconDescriptor backIcon )
        {
            m_items = items;
            m_ClickMethod = clickMethod;
            m_backIcon = backIcon;
            m_resources = new List<ResourceDictionaryUri>();
        }

        public MatrixBaseItem[] Items
        {
            get { return m_items; }
        }

        public ICommand ClickMethod
        {
            // Returns the command of the linker made for the method marked with
            // MatrixToolbarOnClickMethodAttribute.
            get { return m_ClickMethod.Command; }

        }

        public IconDescriptor Icon
        {
            get { return m_backIcon; }
        }

        /// <summary>
        /// Builds a new array on each read, so callers cannot change the stored list through it.
        /// </summary>
        public ResourceDictionaryUri[] ResourceDictionaryList { get { return m_resources.ToArray(); } }

        public void UncheckAllItems()
        {
            
            foreach (var item in m_items)
            {
                UncheckItem(item);
            }
        }

        /// <summary>
        /// Entries keep insertion order and duplicates are not filtered.
        /// </summary>
        public void AddResourceDictionary(string ID, string uri)
        {
            m_resources.Add(new ResourceDictionaryUri(ID, uri));
        }
    }


    /// <summary>
    /// Item tied to a bool property linker; UncheckItem resets it by writing false through that
    /// linker.
    /// </summary>
    public class MatrixToogleItem : MatrixBaseItem
    {
        private readonly IPropertyLinker<bool> m_LinkedValue;

        public MatrixToogleItem(IPropertyLinker<bool> linkedValue)
        {
            m_LinkedValue = linkedValue;
        }

        public IPropertyLinker<bool> LinkedValue
        {
            get { return m_LinkedValue; }
        }

        public override MatrixItemButtonType ButtonType
        {
            get { return MatrixItemButtonType.Toggle; }
        }
    }


    /// <summary>
    /// Use one builder per source object: construct it, call Read, then read Structure.
    /// </summary>
    public class MatrixToolbarBuilder
    {
        private readonly object m_source;
        private IconDescriptor m_backicon;
        /// <summary>
        /// Items are appended in the order the reader delivers indexed groups, and that order is
        /// the order of Items.
        /// </summary>
        private readonly List<MatrixBaseItem> m_items = new List<MatrixBaseItem>();
        private List<ResourceDictionaryUri> m_resourceUriList = new List<ResourceDictionaryUri>();
        private IMethodLinker m_onClickMethodLinker;

        public MatrixToolbarBuilder(object source)
        {
            m_source = source;
        }

        private void CreateIconDescriptor(IconAttribute icon, MatrixBaseItem item)
        {
            item.Icon = new IconDescriptor(icon.ResourceDictionaryID, icon.IconName, icon.IconSize);
        }

        /// <summary>
        /// The heading attribute supplies the back icon, built from its ID and BackIconName; its
        /// IconSize is not passed on. Each ResourceUriAttribute registers its first URI under ID
        /// plus "Large", and its second URI under ID plus "Small" when that URI is non-empty. An ID
        /// of "Tools" gives "ToolsLarge" and "ToolsSmall".
        /// </summary>
        private void ReadClassAttribute(IAttributesReader reader)
        {
            if (reader.HasAttribute<MatrixToolbarHeadingAttribute>())
            {
                var heading = reader.Attribute<MatrixToolbarHeadingAttribute>();
                m_backicon = new IconDescriptor(heading.ID, heading.BackIconName);
            }

            if(reader.HasAttribute<ResourceUriAttribute>())
            {
                var resources = reader.Attributes<ResourceUriAttribute>();
                foreach(var resource in resources)
                {
                    m_resourceUriList.Add(new ResourceDictionaryUri(resource.ID + "Large", resource.ResourceDictionaryUri_1));
                    if(!string.IsNullOrEmpty(resource.ResourceDictionaryUri_2))
                    m_resourceUriList.Add(new ResourceDictionaryUri(resource.ID + "Small", resource.ResourceDictionaryUri_2));
                }
            }
        }

        /// <summary>
        /// Adds one entry per indexed group. The first item-defining member creates the item: a
        /// toggle attribute on a property, or a MatrixButtonItemAttribute or ButtonItemAttribute on
        /// a method. Later ones in the group only overwrite CommandName and Hint. Properties are
        /// read before methods, and a visibility linker or icon found before the item exists is
        /// held in a local until it does.
        /// </summary>
        private void ReadIndexedAttributes(IndexedAttributesItem item)
        {
            MatrixBaseItem generatedItem = null;
            IPropertyLinker<bool> IsVisibleLinker = null;
            IconAttribute pendingIcon = null;

            foreach (var propertyPair in item.Properties)
            {
                if (propertyPair.Reader.HasAttribute<ToggleButtonItemAttribute>())
                {
                    var toogle = propertyPair.Reader.Attribute<ToggleButtonItemAttribute>();

                    if (generatedItem == null)
                    {
                        // The linker reads and writes the property on m_source through the
                        // reflected getter and setter.
                        generatedItem = new MatrixToogleItem(new PropertyLinker<bool>(m_source, propertyPair.Data.Getter, propertyPair.Data.Setter));
                    }

                    var toogleItem = generatedItem as MatrixToogleItem;

                    toogleItem.CommandName = toogle.CommandName;
                    toogleItem.Hint = toogle.Hint;
                    if (IsVisibleLinker != null)
                    {
                        toogleItem.IsVisible = IsVisibleLinker;
                        IsVisibleLinker = null;
                    }

                    // Change notifications from the source are forwarded to the item's
                    // NotifyChange. Each toggle attribute found in the group subscribes again.
                    var notifier = m_source as Notifier;
                    if (notifier != null)
                    {
                        notifier.NotifyHandler += toogleItem.NotifyChange;
                    }

                }

                if (propertyPair.Reader.HasAttribute<IconAttribute>())
                {
                    // The icon goes onto the item made so far; when the icon member comes before
                    // the item-defining member, it is held until the item exists.
                    if (generatedItem == null)
                        pendingIcon = propertyPair.Reader.Attribute<IconAttribute>();
                    else
                        CreateIconDescriptor(propertyPair.Reader.Attribute<IconAttribute>(), generatedItem);
                }

                if (propertyPair.Reader.HasAttribute<MatrixToolbarIsVisibleAttribute>())
                {
                    // Hands the linker to the item at once if it exists. Otherwise the next
                    // item-defining member takes it and clears the local.
                    IsVisibleLinker = new PropertyLinker<bool>(m_source, propertyPair.Data.Getter, propertyPair.Data.Setter);

                    if (generatedItem != null)
                    {
                        generatedItem.IsVisible = IsVisibleLinker;
                        IsVisibleLinker = null;
                    }

                }
            }

            foreach (var methodPair in item.Methods)
            {
                if(methodPair.Reader.HasAttribute<MatrixButtonItemAttribute>())
                {
                    var button = methodPair.Reader.Attribute<MatrixButtonItemAttribute>();

                    // Calls the method with no arguments and reads the returned object with a
                    // fresh builder. Only that builder's Items are used, so its click handler,
                    // back icon and resource URIs are not carried into this structure. This nested
                    // Read runs even when the group item already exists.
                    var builder = new MatrixToolbarBuilder(methodPair.Data.Invoke(m_source, null));
                    builder.Read();
                    if (generatedItem == null)
                    {
                        generatedItem = new MatrixGroupItem(builder.Structure.Items);
                    }

                    var group = generatedItem as MatrixGroupItem;

                    group.CommandName = button.CommandName;
                    group.Hint = button.Hint;
                    if (IsVisibleLinker != null)
                    {
                        group.IsVisible = IsVisibleLinker;
                        IsVisibleLinker = null;
                    }
                }
                
                if (methodPair.Reader.HasAttribute<ButtonItemAttribute>())
                {
                    var button = methodPair.Reader.Attribute<ButtonItemAttribute>();

                    if (generatedItem == null)
                    {
                        generatedItem = new MatrixButtonItem(new MethodLinker(m_source, methodPair.Data ));
                    }

                    var buttonItem = generatedItem as MatrixButtonItem;

                    buttonItem.CommandName = button.CommandName;
                    buttonItem.Hint = button.Hint;
                    if (IsVisibleLinker != null)
                    {
                        buttonItem.IsVisible = IsVisibleLinker;
                        IsVisibleLinker = null;
                    }
                }

               // A method icon goes straight onto the item built so far, replacing any icon set
               // earlier.
               if (methodPair.Reader.HasAttribute<IconAttribute>())
                {
                    CreateIconDescriptor(methodPair.Reader.Attribute<IconAttribute>(), generatedItem);
                }
            }


            // The held property icon is applied only when no icon read after it has already given
            // the item an icon name.
            if (pendingIcon != null && generatedItem != null && generatedItem.Icon.IconName == null)
            {
                CreateIconDescriptor(pendingIcon, generatedItem);
            }

            m_items.Add(generatedItem);
        }

        /// <summary>
        /// Each method carrying the click attribute replaces the linker, so the last one the reader
        /// visits is kept.
        /// </summary>
        private void ReadOnclikMethod(MethodDataInfo methodInfo)
        {
            if (methodInfo.Reader.HasAttribute<MatrixToolbarOnClickMethodAttribute>())
            {
                methodInfo.Reader.Attribute<MatrixToolbarOnClickMethodAttribute>();

                m_onClickMethodLinker = new MethodLinker(m_source, methodInfo.Data);
            }
        }

        /// <summary>
        /// The order is class attributes, then indexed groups, then all methods for the click
        /// handler. m_items is not cleared here, so a second call appends every group again.
        /// </summary>
        public void Read()
        {
            var reader = new AttributeReflectionReader(m_source.GetType());
            ReadClassAttribute(reader.ReadAttributesClass());
            reader.ReadIndexedAttributes(ReadIndexedAttributes);
            reader.ReadAttributesMethods(ReadOnclikMethod);
        }

        public MatrixStructure Structure
        {
            get
            {
                // Each access builds a new MatrixStructure from the current builder state, copying
                // the item list into an array and re-adding every resource URI.
                var structure = new MatrixStructure(m_items.ToArray(), m_onClickMethodLinker, m_backicon);
                foreach(var uri in m_resourceUriList)
                {
                    structure.AddResourceDictionary(uri.ID, uri.Uri);
                }
                return structure;

            }
        }
    }
}
