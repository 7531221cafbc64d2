/*
 * COM callback interface that the host implements to receive the event ids CLClient forwards.
 */
using System.Runtime.InteropServices;

namespace ConnectLicenseClient
{

  [ComVisible(true)]
  [InterfaceType(ComInterfaceType.InterfaceIsDual)]
  [Guid("D9539AC1-C587-47D6-8C67-1C4266BB6FD2")]
  public interface ICLClientEventCallback
  {

    [DispId(1)]
    void RaiseGenericEvent(int eventID);

  }

}
