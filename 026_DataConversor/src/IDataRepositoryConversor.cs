/*
 * Declares a COM-visible dual interface with three conversions, each taking a data repository and
 * returning one.
 */
using General.DataRepository;
using System.Runtime.InteropServices;

namespace DataConversor
{
    [ComVisible(true), Guid("E002039A-825E-40DE-8B93-B64248E22B49"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IDatarepositoryconversor
    {
        /// <summary>
        /// Late-bound COM callers invoke these methods by DispId number, so the numbers must stay
        /// stable once clients exist.
        /// </summary>
        [DispId(1)]
        IDataRepository RunConnectionConversor(IDataRepository DataRepository);
        [DispId(2)]
        IDataRepository RunModulesConversor(IDataRepository DataRepository);
        [DispId(3)]
        IDataRepository RunCurrentConnectionConversor(IDataRepository DataRepository);
    }
}
