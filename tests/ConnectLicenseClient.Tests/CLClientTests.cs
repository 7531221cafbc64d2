/*
 * Checks how the licence client maps a server that refuses every request onto its own run status,
 * licence status, licence type and exceptions, and how events reach a registered callback. Each
 * test builds its client through NewClient, which calls InitializeObjects before any other member
 * is used. Every test ends with Dispose, so no client's state carries into the next test.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Bentley.SelectServer.ManagedClient;
using ConnectLicenseClient;
using Xunit;

namespace ConnectLicenseClient.Tests
{
  // The licence-server stand-in refuses everything; expected values follow from the mapping tables in
  // CLClient (worked out by hand from its switch statements).
  public class CLClientTests
  {
    /// <summary>
    /// Keeps every event id the client forwards, in arrival order, so a test can compare the whole
    /// sequence with Assert.Equal.
    /// </summary>
    private class Recorder : ICLClientEventCallback
    {
      public readonly List<int> Ids = new List<int>();

      public void RaiseGenericEvent(int eventID)
      {
        Ids.Add(eventID);
      }
    }

    private static ICLClient NewClient()
    {
      ICLClient client = new CLClient();
      client.InitializeObjects();
      return client;
    }

    [Fact]
    public void StartLicense_IsRefused_WithShutdownNotEntitledAndErrorType()
    {
      ICLClient client = NewClient();
      // Set by StartLicense through its out parameter; the refused start must leave it as
      // Guid.Empty.
      Guid usageID;

      // Shutdown -> Shutdown, NotEntitled -> NotEntitled, Error -> Error (not the default Unknown).
      Assert.Equal(ICLRunStatus.Shutdown, client.StartLicense(IntPtr.Zero, 1001, "Connection", "1.0", out usageID));
      Assert.Equal(Guid.Empty, usageID);
      Assert.Equal(ICLStatus.NotEntitled, client.GetLicenseStatus(1001));
      Assert.Equal(ICLicType.Error, client.GetLicenseType(1001, "1.0"));
      // A refused licence reports zero days until it is disabled.
      Assert.Equal(0, client.GetDaysUntilDisabled(1001));
      client.Dispose();
    }

    [Fact]
    public void StartFeature_IsRefused()
    {
      ICLClient client = NewClient();
      Guid usageID;
      // This start is refused too, so StartFeature receives the empty usage id it returned.
      client.StartLicense(IntPtr.Zero, 1001, "Connection", "1.0", out usageID);

      // This refusal surfaces as the library's LicenseClientException, and its Code carries
      // NotEntitled.
      LicenseClientException ex = Assert.Throws<LicenseClientException>(() => client.StartFeature(usageID, Guid.NewGuid()));
      Assert.Equal(LicenseStatus.NotEntitled, ex.Code);
      client.Dispose();
    }

    [Fact]
    public void StartProject_Refusal_IsRethrownWithTheCodeAsMessage()
    {
      ICLClient client = NewClient();
      // Passed by ref, so it has to be assigned before the call.
      Guid usageID = Guid.Empty;

      // Assert.Throws checks the exact type: a plain Exception, not the library's.
      Exception ex = Assert.Throws<Exception>(() => client.StartProject(ref usageID, Guid.NewGuid()));
      Assert.Equal("NotEntitled", ex.Message);
      client.Dispose();
    }

    [Fact]
    public void PolicyFileChanged_ForOwnProduct_ReachesTheCallback()
    {
      ICLClient client = NewClient();
      Recorder recorder = new Recorder();
      Guid usageID;
      client.StartLicense(IntPtr.Zero, 1001, "Connection", "1.0", out usageID);
      // StartLicense runs first, so the client holds product 1001 when it decides whether a
      // PolicyFileChanged event is its own.
      client.RegisterEventCallback(recorder);

      // Raised through this client with no product data, the event counts as this client's own and
      // is forwarded.
      client.Raise_OnGenericEvent((int)LicenseEvent.PolicyFileChanged);

      Assert.Equal(new[] { (int)LicenseEvent.PolicyFileChanged }, recorder.Ids);
      client.Dispose();
    }

    [Fact]
    public void PolicyFileChanged_ForAnotherProductOrUnreadableData_IsDropped_OtherEventsPass()
    {
      ICLClient client = NewClient();
      Recorder recorder = new Recorder();
      Guid usageID;
      client.StartLicense(IntPtr.Zero, 1001, "Connection", "1.0", out usageID);
      client.RegisterEventCallback(recorder);

      // RaiseOnAll raises the event on every client with a data string; "2002" is not product
      // 1001, and the next string cannot be read as a number, so both are dropped.
      Client.RaiseOnAll((int)LicenseEvent.PolicyFileChanged, "2002");
      Client.RaiseOnAll((int)LicenseEvent.PolicyFileChanged, "not a number");
      Assert.Empty(recorder.Ids);

      // Any other event id is forwarded whatever its data.
      Client.RaiseOnAll(7, "2002");
      Assert.Equal(new[] { 7 }, recorder.Ids);
      client.Dispose();
    }

    [Fact]
    public void RegisterEventCallback_Twice_IsRefused()
    {
      ICLClient client = NewClient();
      client.RegisterEventCallback(new Recorder());

      // A client accepts one callback; a second registration throws COMException.
      Assert.Throws<COMException>(() => client.RegisterEventCallback(new Recorder()));
      client.Dispose();
    }
  }
}
