/*
 * Delegate type that returns a string describing the sender object.
 */
using System;

namespace SteelFrameConnectionElements.Drawing._2D
{
    public delegate string TOnAxisDescription(Object Sender);
}
