/*
 * Describes a property to COM by name, DataValueType and ITableDescriptor, and adds typed default
 * values. Only IPropertyDescriptorInt extends IPropertyDescriptor. The Quantity and string
 * variants declare DefaultValue alone, so code that holds one of them cannot read Name or Type
 * through it.
 */
using System.Runtime.InteropServices;
using Bentley.Structural.Units;

namespace Bentley.SXPlatform.Core.DataRepository
{
    [ComVisible(true)]
    [Guid("9545CDDC-DCBC-433C-9FFA-472B4DD686E7")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IPropertyDescriptor
    {
        [DispId(1)]
        string Name
        {
            get;
        }

        [DispId(2)]
        DataValueType Type
        {
            get;
        }

        [DispId(3)]
        ITableDescriptor TableDescriptor
        {
            get;
        }
    }

    public interface IPropertyDescriptorInt : IPropertyDescriptor
    {
        int DefaultValue
        {
            get;
        }
    }

    public interface IPropertyDescriptorQuantity
    {
        Quantity DefaultValue
        {
            get;
        }
    }

    public interface IPropertyDescriptorString
    {
        string DefaultValue
        {
            get;
        }
    }
}
