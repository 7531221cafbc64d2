/*
 * Read-only layer identity made of group, name and ID strings.
 */
namespace General.Core.Drawing
{
	public interface ILayer
	{
		string Group
		{
			get;
		}

		string Name
		{
			get;
		}

		string ID
		{
			get;
		}

    }

}
