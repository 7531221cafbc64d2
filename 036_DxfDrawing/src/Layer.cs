/*
 * Immutable layer named by a group and a name; ID joins them with a space, so group "A" and name
 * "B" give "A B".
 */
namespace DxfDrawing
{
	public class Layer : IDxfLayer
	{
		private readonly string mGroup;
		private readonly string mName;
		
		public Layer(string Group, string Name)
		{
			mGroup = Group;
			mName = Name;
		}
		
		public string Group
		{
			get { return mGroup; }
		}
		public string Name
		{
			get { return mName; }
		}
		public string ID
		{
			get { return mGroup + " " + mName; }
		}
	}
}
