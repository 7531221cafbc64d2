/*
 * Collects connection IDs in the order they are included and, on request, asks the connections
 * collection for a data report, a design report or both for each one. IDs are not checked for
 * duplicates, so an ID included twice is reported twice. DataAndDesign interleaves the two: each
 * connection's data report is followed by its design report before the next ID.
 */
using System;
using System.Collections.Generic;

using ConnectionDesignFramework.Design;

namespace ConnectionDesignFramework.Reports
{
  using ConnectionIDs = List<Guid>;

  internal class ConnectionReporter : IReporter
  {
    private readonly ConnectionIDs mGuidList = new List<Guid>();
    private readonly Framework.IConnections mConnections;

    public ConnectionReporter( Framework.IConnections Connections)
    {
      mConnections = Connections;
    }


    public void Include(Guid ID)
    {
      mGuidList.Add(ID);
    }


    private void RunDataReport( Guid ID, IDataReporterCallback ReporterCallback)
    {
      mConnections.DataReport(ID, ReporterCallback);
    }


    private void RunDesignReport(Guid ID, IDesignReporterCallback ReporterCallback)
    {
      mConnections.DesignReport(ID, ReporterCallback);

    }

    public void Data(IDataReporterCallback Reporter)
    {
      foreach (Guid ID in mGuidList)
      {
        RunDataReport(ID, Reporter);
      };
    }

    public void Design(IDesignReporterCallback Reporter)
    {
      foreach (Guid ID in mGuidList)
      {
        RunDesignReport(ID, Reporter);
      };
    }


    public void DataAndDesign(IDataReporterCallback DataReporter, IDesignReporterCallback DesignReporter)
    {
      foreach (Guid ID in mGuidList)
      {
        RunDataReport(ID, DataReporter);
        RunDesignReport(ID, DesignReporter);
      };
    }
  }
}
