// Stand-in for the DataContainer library (see DataContainer.csproj): moving through the nodes of a
// container. Reads and writes act on the node at the current path.
namespace DataContainer
{
	public interface IContainer1
	{
		/// <summary>
		/// Enters the child node Path of the current node; RestorePath goes back.
		/// </summary>
		void RelativePath(string Path);
		/// <summary>
		/// Returns to the path that was current before the last RelativePath.
		/// </summary>
		void RestorePath();
	}
}
