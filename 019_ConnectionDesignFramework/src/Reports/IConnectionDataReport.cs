/*
 * A data report runs against an IDataReporterCallback supplied by the caller.
 */
namespace ConnectionDesignFramework.Reports
{
    public interface IConnectionDataReport
    {
        void Run(IDataReporterCallback Reporter);
    }
}
