/*
 * Assembly-internal callback that maps an int index to a double.
 */
using System;

namespace SteelFrameConnectionElements.Plates
{
	internal delegate double GetKey(int Index);
}
