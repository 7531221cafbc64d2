/*
 * Attaches one ButtonBehaviorType value to a method or property; the value is fixed at
 * construction and exposed read-only through BehaviorType.
 */
using General.ControlsBuilder.ControlArray;
using System;
namespace General.ControlsBuilder.Annotations
{
  [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
  public class ControlArrayBehaviorButtonAttribute : Attribute
  {
    private readonly ButtonBehaviorType m_behaviorType;

    public ControlArrayBehaviorButtonAttribute(ButtonBehaviorType behaviorType)
    {
      m_behaviorType = behaviorType;
    }

  

    public ButtonBehaviorType BehaviorType { get { return m_behaviorType; } }
	}
}
