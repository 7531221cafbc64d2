/*
 * Declares a COM-visible class with a fixed GUID and ProgId and an auto-dual class interface; its
 * only member is an empty parameterless constructor.
 */
using System;

namespace ConnectionGraphics
{
	[System.Runtime.InteropServices.Guid("F5ADC64C-067D-4088-9200-94378DBB271B")]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	[System.Runtime.InteropServices.ProgId("Bentley.ConnectionGraphics.Dummy")]
	[System.Runtime.InteropServices.ComVisible(true)]
	public class Dummy
	{
		public Dummy()
		{

		}
	}
}
