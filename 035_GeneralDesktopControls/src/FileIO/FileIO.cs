/*
 * Declares file callbacks by name for new, load and save, plus an import callback that returns a
 * new file name.
 */
using System.Windows;

namespace General.DesktopControls.FileIO
{
	public delegate void NewFileDelegate(string fileName);
	public delegate void LoadFileDelegate(string fileName);
	public delegate void SaveFilelDelegate(string fileName);
	/// <summary>
	/// The out parameter must be assigned by every handler before it returns.
	/// </summary>
	public delegate void ImportFileDelegate(string fileName, out string newFileName);
}
