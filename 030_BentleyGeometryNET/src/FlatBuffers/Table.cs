namespace FlatBuffers
{

using System;
using System.Text;

/// <summary>
/// Base for generated tables. bb_pos is the table's start within bb.
/// </summary>
public abstract class Table
{
  protected int bb_pos;

  protected ByteBuffer bb;

  // Look up a field in the vtable, return an offset into the object, or 0 if the field is not
  // present.
  protected int __offset(int vtableOffset)
  {
    // The int at the table start is a signed distance back to its vtable, so it is subtracted.
    int vtable = this.bb_pos - this.bb.GetInt(this.bb_pos);
    // The vtable's first short is its own size in bytes. A slot at or past it, such as slot 8 when
    // the size is 8, reads as absent. A stored 0 in a slot also yields 0.
    return vtableOffset < this.bb.GetShort(vtable) ? this.bb.GetShort(vtable + vtableOffset) : 0;
  }

  // Retrieve the relative offset stored at "offset".
  protected int __indirect(int offset)
  {
    return offset + this.bb.GetInt(offset);
  }

  // Create a .NET String from UTF-8 data stored inside the flatbuffer.
  protected string __string(int offset)
  {
    offset += this.bb.GetInt(offset);
    var len = this.bb.GetInt(offset);
    var startPos = offset + sizeof(int);
    var s = System.Text.Encoding.UTF8.GetString(this.bb.Data, startPos, len);
    return s;
  }

  // Get the length of a vector whose offset is stored at "offset" in this object.
  protected int __vector_len(int offset)
  {
    offset += this.bb_pos;
    offset += this.bb.GetInt(offset);
    return this.bb.GetInt(offset);
  }

  // Get the start of data of a vector whose offset is stored at "offset" in this object.
  protected int __vector(int offset)
  {
    offset += this.bb_pos; // data starts after the length
    return offset + this.bb.GetInt(offset) + sizeof(int);
  }

  // Initialize any Table-derived type to point to the union at the given offset.
  protected Table __union(Table t, int offset)
  {
    offset += this.bb_pos;
    t.bb_pos = offset + this.bb.GetInt(offset);
    t.bb = this.bb;
    return t;
  }

  /// <summary>
  /// The identifier is the 4 bytes right after the root offset, compared one byte per char. Any
  /// other ident length throws.
  /// </summary>
  protected static bool __has_identifier(ByteBuffer bb, string ident)
  {
    if (ident.Length != 4)
      throw new ArgumentException("FlatBuffers: file identifier must be length " +
                                  4, "ident");

    for (var i = 0; i < 4; i++) {
      if (ident[i] != (char)bb.Get(bb.position() + sizeof(int) + i)) return false;
    }

    return true;
  }
}
} // namespace FlatBuffers
