// Stand-in for the DataContainer library (see DataContainer.csproj): the types of the items and
// array entries that a container holds. TABLE is a child node; the *_ARRAY types are arrays whose
// entries all have the element type; ARRAY holds entries of mixed types, each with its own ID.
namespace DataContainer
{
	public enum EDataTypes
	{
		INT,
		DBL,
		STR,
		BOOL,
		ARRAY,
		TABLE,
		INT_ARRAY,
		DBL_ARRAY,
		STR_ARRAY
	}
}
