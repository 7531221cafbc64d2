/*
 * Exposes a managed license client to COM hosts through the dual ICLClient interface, and
 * delegates each call to one wrapped client instance. InitializeObjects creates that instance, and
 * every other member except Raise_OnGenericEvent's conversion dereferences it, so it must run
 * first or calls fail with NullReferenceException. StartLicense records the product id, which
 * Client_OnGenericEvent then uses to filter policy-change events before forwarding them to the
 * single registered callback. The library's run status, license type and status values are
 * translated into the COM enums below, and values with no match fall back to a fixed member.
 */
using System;

using System.Runtime.InteropServices;

namespace ConnectLicenseClient
{
  /// <summary>
  /// Members have implicit values 0 to 3 that COM callers see as integers, so reordering them
  /// changes the numbers; ConvertRunningStatus returns exception for any library value it does not
  /// match.
  /// </summary>
  [ComVisible(true)]
  [Guid("ACEF919B-ADD4-47DF-8824-228A06D5A4EF")]
  public enum ICLRunStatus
  {
    Ok,
    Limited,
    Shutdown,
    exception
  }

  [ComVisible(true)]
  [Guid("A4A0C7FC-3ED2-4A55-B3CC-4B0BA99A54F1")]
  public enum ICLStatus
  {
    /// <summary>
    /// Error is 0 and is also what ConvertStatus returns for any library status it does not list.
    /// </summary>
    Error,
    Ok,
    Offline,
    PreActivation,
    Expired,
    AccessDenied,
    DisabledByLogSend,
    DisabledByPolicy,
    Trial,
    NotEntitled
  }

  [ComVisible(true)]
  [Guid("1BCAB00D-EAFC-4598-B57B-828E3DF6C6E5")]
  public enum ICLicType
  {
    Error,
    /// <summary>
    /// ConvertToLicType falls back to Unknown, not Error, for unlisted library types.
    /// </summary>
    Unknown,
    Comercial,
    Academic,
    HomeUse,
    NonCommercial,
    Trial,
    Evaluation,
    EvalAndComm,
    Practitioner,
    Student,
    NonProduction,
  }

  /// <summary>
  /// Dual interface with fixed DispIds so scripting and early-bound native callers stay in step;
  /// keep IDs stable when adding members.
  /// </summary>
  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  [Guid("F2CCD5D1-B2EE-4311-B013-211AF5347757")]
  public interface ICLClient
  {
    [DispId(1)]
    void InitializeObjects();
    /// <summary>
    /// The usageID returned here identifies the session for StopLicense, StartFeature, MarkFeature
    /// and the project calls.
    /// </summary>
    [DispId(2)]
    ICLRunStatus StartLicense(System.IntPtr parentHwnd, int productID, string name, string productVersion, out Guid usageID);
    [DispId(3)]
    bool StopLicense(System.Guid usageID);
    [DispId(4)]
    ICLicType GetLicenseType(int productID, string productVersion);
    [DispId(5)]
    ICLStatus GetLicenseStatus(int productID);
    [DispId(6)]
    void MarkFeature(System.Guid usageID, Guid featureId);

    [DispId(7)]
    uint StartFeature(Guid usageID, Guid featureID);
    [DispId(8)]
    void EndFeature(uint instanceId);
    /// <summary>
    /// usageID is passed by ref, so any value the library writes back reaches the caller.
    /// </summary>
    [DispId(9)]
    void StartProject(ref Guid usageID, Guid projectID);
    [DispId(10)]
    void EndProject(ref Guid usageID);
    [DispId(11)]
    string GetLicenseToolPath();
    [DispId(12)]
    int GetDaysUntilDisabled(int productID);
    [DispId(13)]
    void Dispose();
    [DispId(14)]
    void RegisterEventCallback(ICLClientEventCallback callbackObject);
    [DispId(15)]
    void UnregisterEventCallback();
    [DispId(16)]
    void Raise_OnGenericEvent(int eventID);
  };

  [ComVisible(true)]
  [ProgId("CLClientLibrary")]
  [Guid("6DDC4A88-4F1D-4B14-9568-61657ABF7484")]
  [ClassInterface(ClassInterfaceType.AutoDual)]
  public class CLClient : ICLClient
  {
    /// <summary>
    /// Null until InitializeObjects runs.
    /// </summary>
    private Bentley.SelectServer.ManagedClient.Client m_client;
    /// <summary>
    /// Stays 0 until StartLicense; each StartLicense call overwrites it, so event filtering follows
    /// the most recent product.
    /// </summary>
    private int m_productID = 0;
    /// <summary>
    /// Holds at most one host callback at a time; RegisterEventCallback refuses a second until this
    /// is cleared.
    /// </summary>
    private ICLClientEventCallback m_EventCallback = null;
    /// <summary>
    /// Any run status other than Ok, Limited or Shutdown comes back as exception.
    /// </summary>
    private ICLRunStatus ConvertRunningStatus(Bentley.SelectServer.ManagedClient.LicenseRunStatus status)
    {
      switch (status)
      {
        case Bentley.SelectServer.ManagedClient.LicenseRunStatus.Ok:
          return ICLRunStatus.Ok;
        case Bentley.SelectServer.ManagedClient.LicenseRunStatus.Limited:
          return ICLRunStatus.Limited;
        case Bentley.SelectServer.ManagedClient.LicenseRunStatus.Shutdown:
          return ICLRunStatus.Shutdown;
        default:
          return ICLRunStatus.exception;
      }
    }

    private ICLicType ConvertToLicType(Bentley.SelectServer.ManagedClient.LicenseType licenseType)
    {
      switch (licenseType)
      {
        case Bentley.SelectServer.ManagedClient.LicenseType.Error:
          return ICLicType.Error;
        case Bentley.SelectServer.ManagedClient.LicenseType.Unknown:
          return ICLicType.Unknown;
        case Bentley.SelectServer.ManagedClient.LicenseType.Comercial:
          return ICLicType.Comercial;
        case Bentley.SelectServer.ManagedClient.LicenseType.Academic:
          return ICLicType.Academic;
        case Bentley.SelectServer.ManagedClient.LicenseType.HomeUse:
          return ICLicType.HomeUse;
        case Bentley.SelectServer.ManagedClient.LicenseType.NonCommercial:
          return ICLicType.NonCommercial;
        case Bentley.SelectServer.ManagedClient.LicenseType.Trial:
          return ICLicType.Trial;
        case Bentley.SelectServer.ManagedClient.LicenseType.Evaluation:
          return ICLicType.Evaluation;
        case Bentley.SelectServer.ManagedClient.LicenseType.EvalAndComm:
          return ICLicType.EvalAndComm;
        case Bentley.SelectServer.ManagedClient.LicenseType.Practitioner:
          return ICLicType.Practitioner;
        case Bentley.SelectServer.ManagedClient.LicenseType.Student:
          return ICLicType.Student;
        case Bentley.SelectServer.ManagedClient.LicenseType.NonProduction:
          return ICLicType.NonProduction;
        default:
          return ICLicType.Unknown;
      }
    }

    private ICLStatus ConvertStatus(Bentley.SelectServer.ManagedClient.LicenseStatus status)
    {
      switch (status)
      {
        case Bentley.SelectServer.ManagedClient.LicenseStatus.Error:
          return ICLStatus.Error;
        case Bentley.SelectServer.ManagedClient.LicenseStatus.Ok:
          return ICLStatus.Ok;
        case Bentley.SelectServer.ManagedClient.LicenseStatus.Offline:
          return ICLStatus.Offline;
        case Bentley.SelectServer.ManagedClient.LicenseStatus.PreActivation:
          return ICLStatus.PreActivation;
        case Bentley.SelectServer.ManagedClient.LicenseStatus.Expired:
          return ICLStatus.Expired;
        case Bentley.SelectServer.ManagedClient.LicenseStatus.AccessDenied:
          return ICLStatus.AccessDenied;
        case Bentley.SelectServer.ManagedClient.LicenseStatus.DisabledByLogSend:
          return ICLStatus.DisabledByLogSend;
        case Bentley.SelectServer.ManagedClient.LicenseStatus.DisabledByPolicy:
          return ICLStatus.DisabledByPolicy;
        case Bentley.SelectServer.ManagedClient.LicenseStatus.Trial:
          return ICLStatus.Trial;
        case Bentley.SelectServer.ManagedClient.LicenseStatus.NotEntitled:
          return ICLStatus.NotEntitled;
        default:
          return ICLStatus.Error;
      }
    }

    /// <summary>
    /// Each call creates a fresh client and replaces m_client; the other members all use whichever
    /// instance was created last.
    /// </summary>
    void ICLClient.InitializeObjects()
    {
      m_client = new Bentley.SelectServer.ManagedClient.Client();
    }

    void ICLClient.RegisterEventCallback(ICLClientEventCallback callbackObject)
    {
      // Registering twice without unregistering raises a COMException to the caller, and the
      // existing callback and handler stay unchanged.
      if (m_EventCallback != null)
      {
        throw new COMException("Before to register a new event, please unregister the current event");
      }

      m_EventCallback = callbackObject;
      // The handler is attached once per successful registration, because the check above blocks a
      // second one.
      m_client.OnGenericEvent += Client_OnGenericEvent;

    }

    void ICLClient.UnregisterEventCallback()
    {
      // Expects a prior registration, because Marshal.ReleaseComObject throws
      // ArgumentNullException when m_EventCallback is null.
      m_client.OnGenericEvent -= Client_OnGenericEvent;
      // Releases this wrapper's reference to the host's COM object before the field is cleared.
      Marshal.ReleaseComObject(m_EventCallback);
      m_EventCallback = null;
    }

    void Client_OnGenericEvent(int eventId, string data)
    {
      // For PolicyFileChanged, data carries a product id as text; with m_productID 1234, data
      // "1234" is forwarded, while "5678" or "abc" is silently dropped.
      if (eventId == (int)(Bentley.SelectServer.ManagedClient.LicenseEvent.PolicyFileChanged))
      {
        int nProductId = -1;

        if (!Int32.TryParse(data, out nProductId))
          return;

        if (nProductId != m_productID)
          return;
      }

      if (m_EventCallback != null)
      {
        // Other event IDs are forwarded unfiltered; data is never passed on, so the host receives
        // only the id.
        m_EventCallback.RaiseGenericEvent(eventId);
      }

    }

    /// <summary>
    /// The product id is stored before the library call, so filtering switches to the new id even
    /// if StartLicense throws.
    /// </summary>
    ICLRunStatus ICLClient.StartLicense(System.IntPtr parentHwnd, int productID, string name, string productVersion, out Guid usageID)
    {
      m_productID = productID;

      try
      {
        // Client attributes come from the wrapped client itself; a blank string and Guid.Empty are
        // passed as shown.
        Bentley.SelectServer.ManagedClient.Product prodInfo = new Bentley.SelectServer.ManagedClient.Product(productID, name, "", productVersion, m_client.CreateClientAttributes());
        Bentley.SelectServer.ManagedClient.LicenseRunStatus status = m_client.StartLicense(parentHwnd, prodInfo, Guid.Empty, out usageID);

        return ConvertRunningStatus(status);
      }
      catch (Exception)
      {
        throw;
      }
    }

    bool ICLClient.StopLicense(Guid usageID)
    {
      return m_client.StopLicense(usageID);
    }

    ICLicType ICLClient.GetLicenseType(int productID, string productVersion)
    {
      return ConvertToLicType(m_client.GetLicenseType(productID, productVersion, null));
    }

    ICLStatus ICLClient.GetLicenseStatus(int productID)
    {
      return ConvertStatus(m_client.GetStatus(productID, null));
    }

    uint ICLClient.StartFeature(Guid usageID, Guid featureId)
    {
      // The feature is stamped with the current UTC time; the returned instance id is what
      // EndFeature needs later.
      Bentley.SelectServer.ManagedClient.Feature feature = new Bentley.SelectServer.ManagedClient.Feature(featureId, m_client.CreateFeatureUserData(), DateTime.UtcNow);
      return m_client.StartFeature(usageID, feature);
    }

    void ICLClient.EndFeature(uint instanceId)
    {
      m_client.EndFeature(instanceId);
    }


    void ICLClient.MarkFeature(System.Guid usageID, Guid featureId)
    {
      // Built the same way as in StartFeature, but MarkFeature returns no instance id, so there is
      // nothing to end afterwards.
      Bentley.SelectServer.ManagedClient.Feature feature = new Bentley.SelectServer.ManagedClient.Feature(featureId, m_client.CreateFeatureUserData(), DateTime.UtcNow);
      m_client.MarkFeature(usageID, feature);
    }

    void ICLClient.StartProject(ref System.Guid usageID, Guid projectID)
    {
      try
      {
        m_client.StartProject(ref usageID, projectID);
      }
      catch (Bentley.SelectServer.ManagedClient.LicenseClientException ex)
      {
        // A library exception becomes a plain Exception whose message is just its code text; the
        // original type and stack trace are lost.
        throw new Exception(ex.Code.ToString());
      }
      catch (Exception ex)
      {
        // Other exceptions are rewrapped with their message only, so COM callers see a generic
        // failure either way.
        throw new Exception(ex.Message);
      }
    }

    void ICLClient.EndProject(ref System.Guid usageID)
    {
      m_client.EndProject(ref usageID);
    }

    string ICLClient.GetLicenseToolPath()
    {
      return m_client.GetLicenseToolPath();
    }

    int ICLClient.GetDaysUntilDisabled(int productID)
    {
      return m_client.GetDaysUntilDisabled(productID, null);
    }

    void ICLClient.Dispose()
    {
      // Only the wrapped client is disposed; a registered callback is not unregistered or released
      // here.
      m_client.Dispose();
    }

    void ICLClient.Raise_OnGenericEvent(int eventID)
    {
      // The current product id is sent as the data, so a PolicyFileChanged id raised this way
      // matches the filter in Client_OnGenericEvent.
      m_client.raise_OnGenericEvent(eventID, m_productID.ToString());
    }

  }
}
