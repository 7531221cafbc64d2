// Stand-in for the licence-server client library that part 023 wraps, in the namespace 023 names;
// the real library and its server cannot be had here. It holds only the members 023 calls, and it
// ALWAYS refuses: no licence is granted, whatever the product, key, setting or date.
// Its event is raised only when its caller asks (raise_OnGenericEvent, or RaiseOnAll for a
// notification the server would push to every open client).
using System;
using System.Collections.Generic;

namespace Bentley.SelectServer.ManagedClient
{
  public enum LicenseRunStatus
  {
    Ok,
    Limited,
    Shutdown
  }

  public enum LicenseType
  {
    Error,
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
    NonProduction
  }

  public enum LicenseStatus
  {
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

  public enum LicenseEvent
  {
    PolicyFileChanged
  }

  public class LicenseClientException : Exception
  {
    public LicenseClientException(LicenseStatus code)
      : base(code.ToString())
    {
      Code = code;
    }

    public LicenseStatus Code { get; private set; }
  }

  public class Product
  {
    public Product(int productId, string name, string key, string version, IDictionary<string, string> attributes)
    {
    }
  }

  public class Feature
  {
    public Feature(Guid featureId, IDictionary<string, string> userData, DateTime time)
    {
    }
  }

  public class Client : IDisposable
  {
    private static readonly List<Client> s_clients = new List<Client>();

    public Client()
    {
      lock (s_clients)
        s_clients.Add(this);
    }

    public event Action<int, string> OnGenericEvent;

    /// <summary>
    /// Stand-in only: what the server pushes to every open client; a test calls it.
    /// </summary>
    public static void RaiseOnAll(int eventId, string data)
    {
      Client[] clients;
      lock (s_clients)
        clients = s_clients.ToArray();
      foreach (Client client in clients)
        client.raise_OnGenericEvent(eventId, data);
    }

    public void raise_OnGenericEvent(int eventId, string data)
    {
      OnGenericEvent?.Invoke(eventId, data);
    }

    public IDictionary<string, string> CreateClientAttributes()
    {
      return new Dictionary<string, string>();
    }

    public IDictionary<string, string> CreateFeatureUserData()
    {
      return new Dictionary<string, string>();
    }

    // Every licence request is refused: the run status tells the host to shut down and no usage is given.
    public LicenseRunStatus StartLicense(IntPtr parentHwnd, Product product, Guid requestedUsageId, out Guid usageId)
    {
      usageId = Guid.Empty;
      return LicenseRunStatus.Shutdown;
    }

    public bool StopLicense(Guid usageId)
    {
      return false;
    }

    public LicenseType GetLicenseType(int productId, string productVersion, IDictionary<string, string> attributes)
    {
      return LicenseType.Error;
    }

    public LicenseStatus GetStatus(int productId, IDictionary<string, string> attributes)
    {
      return LicenseStatus.NotEntitled;
    }

    public int GetDaysUntilDisabled(int productId, IDictionary<string, string> attributes)
    {
      return 0;
    }

    // No usage was ever granted, so every call made under one is refused.
    public uint StartFeature(Guid usageId, Feature feature)
    {
      throw new LicenseClientException(LicenseStatus.NotEntitled);
    }

    public void MarkFeature(Guid usageId, Feature feature)
    {
      throw new LicenseClientException(LicenseStatus.NotEntitled);
    }

    public void EndFeature(uint instanceId)
    {
      throw new LicenseClientException(LicenseStatus.NotEntitled);
    }

    public void StartProject(ref Guid usageId, Guid projectId)
    {
      throw new LicenseClientException(LicenseStatus.NotEntitled);
    }

    public void EndProject(ref Guid usageId)
    {
      throw new LicenseClientException(LicenseStatus.NotEntitled);
    }

    public string GetLicenseToolPath()
    {
      return string.Empty;
    }

    public void Dispose()
    {
      lock (s_clients)
        s_clients.Remove(this);
    }
  }
}
