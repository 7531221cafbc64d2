/*
 * Same signature as TOnAxisDescription, yet a separate delegate type, so one cannot be assigned to
 * the other directly.
 */
using System;

namespace SteelFrameConnectionElements.Drawing._2D
{
    public delegate string TOnLoadCaseDescription(Object Sender);
}
