/*
 * Dual COM callback passed to an assignment run, with a text Stage and a numeric Progress that are
 * both settable, so progress can be written to it while work advances.
 */
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Framework
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("A0B3E378-5B03-42F1-94C2-CE63637C2487")]
    public interface IAssignmentProgressCallback
    {
        [DispId(1)]
        string Stage
        {
            get; set;
        }

        [DispId(2)]
        double Progress
        {
            get; set;
        }
    }
}
