/*
 * String-typed column: it reports EColumnType.String and routes the interface indexer to the base
 * GetValue and SetValue.
 */
namespace Bentley.SXPlatform.Core.DataRepository
{
  internal class CDataStringColumn : CDataColumn<string>, IStringDataColumn
  {

    public CDataStringColumn(string Name, int Capacity) : base(Name, Capacity)
      {
      }

    public override EColumnType Type => EColumnType.String;

    string IStringDataColumn.this[int Index]
      {
        get { return GetValue(Index); }
        set { SetValue(Index, value); }
      }
    }
  }
