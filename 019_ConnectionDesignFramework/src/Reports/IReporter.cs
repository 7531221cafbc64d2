/*
 * Collects connections by Guid through Include, then writes a data report, a design report or both
 * to callbacks the caller supplies. DataAndDesign takes one callback of each kind.
 */
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Reports
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("CC81F726-71D0-46BF-AAD6-00AFFADFBACB")]
    public interface IReporter
    {
        [DispId(1)]
        void Include(Guid ID);

        [DispId(2)]
        void Data(IDataReporterCallback Reporter);

        [DispId(3)]
        void Design(IDesignReporterCallback Reporter);

        [DispId(4)]
        void DataAndDesign(IDataReporterCallback DataReporter, IDesignReporterCallback DesignReporter);
    }
}
