/*
 * Declares a two-value enumeration, Proxy and Blocker, in the ControlArray namespace.
 */
using General.ControlsBuilder;

namespace General.ControlsBuilder.ControlArray
{
  public enum ControlArrayCommandHandling
  {
    Proxy,
    Blocker
  }
}
