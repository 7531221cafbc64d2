namespace FlatBuffers
{

using System;

/// <summary>
/// Builds a flat buffer from the back of a byte array toward the front. Offsets handed out are
/// distances from the end of the buffer, so they stay valid when the array grows.
/// </summary>
public class FlatBufferBuilder
{
  private int _space;
  private ByteBuffer _bb;
  private int _minAlign = 1;
  // Offsets of the fields of the object being built, by slot; 0 for a field not written.
  private int[] _vtable;
  private int _objectStart;
  // Offsets of the vtables written so far, so an equal one is shared.
  private int[] _vtables = new int[16];
  private int _numVtables = 0;
  private int _vectorNumElems = 0;

  public FlatBufferBuilder(int initialSize)
  {
    if (initialSize <= 0)
      initialSize = 1;
    _space = initialSize;
    _bb = new ByteBuffer(new byte[initialSize]);
  }

  public int Offset() { return _bb.Length - _space; }

  public void Pad(int size)
  {
    for (var i = 0; i < size; i++)
      _bb.PutByte(--_space, 0);
  }

  // Doubles the array, keeping the data at its end.
  private void GrowBuffer()
  {
    var oldBuf = _bb.Data;
    var oldBufSize = oldBuf.Length;
    var newBufSize = oldBufSize << 1;
    var newBuf = new byte[newBufSize];
    Buffer.BlockCopy(oldBuf, 0, newBuf, newBufSize - oldBufSize, oldBufSize);
    _bb = new ByteBuffer(newBuf);
  }

  /// <summary>
  /// Makes room for additionalBytes and then a value of the given size, padding so that the value
  /// lands aligned to size once the additional bytes are written.
  /// </summary>
  public void Prep(int size, int additionalBytes)
  {
    if (size > _minAlign)
      _minAlign = size;
    var alignSize = ((~(_bb.Length - _space + additionalBytes)) + 1) & (size - 1);
    while (_space < alignSize + size + additionalBytes)
    {
      var oldBufSize = _bb.Length;
      GrowBuffer();
      _space += _bb.Length - oldBufSize;
    }
    Pad(alignSize);
  }

  public void PutByte(byte x) { _bb.PutByte(_space -= 1, x); }
  public void PutShort(short x) { _bb.PutShort(_space -= 2, x); }
  public void PutInt(int x) { _bb.PutInt(_space -= 4, x); }
  public void PutDouble(double x) { _bb.PutDouble(_space -= 8, x); }

  public void AddByte(byte x) { Prep(1, 0); PutByte(x); }
  public void AddShort(short x) { Prep(2, 0); PutShort(x); }
  public void AddInt(int x) { Prep(4, 0); PutInt(x); }
  public void AddDouble(double x) { Prep(8, 0); PutDouble(x); }

  /// <summary>
  /// Writes a reference to something already written, as its distance forward from here.
  /// </summary>
  public void AddOffset(int off)
  {
    Prep(sizeof(int), 0);
    if (off > Offset())
      throw new ArgumentException("FlatBuffers: offset points past the data written");
    off = Offset() - off + sizeof(int);
    PutInt(off);
  }

  public void StartVector(int elemSize, int count, int alignment)
  {
    NotNested();
    _vectorNumElems = count;
    Prep(sizeof(int), elemSize * count);
    Prep(alignment, elemSize * count);
  }

  public int EndVector()
  {
    PutInt(_vectorNumElems);
    return Offset();
  }

  private void NotNested()
  {
    if (_vtable != null)
      throw new Exception("FlatBuffers: object serialization must not be nested.");
  }

  // A struct is written inline, so it must end exactly where the object now stands.
  private void Nested(int obj)
  {
    if (obj != Offset())
      throw new Exception("FlatBuffers: struct must be serialized inline.");
  }

  public void StartObject(int numfields)
  {
    NotNested();
    _vtable = new int[numfields];
    _objectStart = Offset();
  }

  private void Slot(int voffset) { _vtable[voffset] = Offset(); }

  // Each field is written only when it differs from its default, which readers then supply.
  public void AddByte(int o, byte x, int d) { if (x != d) { AddByte(x); Slot(o); } }
  public void AddInt(int o, int x, int d) { if (x != d) { AddInt(x); Slot(o); } }
  public void AddDouble(int o, double x, double d) { if (x != d) { AddDouble(x); Slot(o); } }
  public void AddOffset(int o, int x, int d) { if (x != d) { AddOffset(x); Slot(o); } }
  public void AddStruct(int voffset, int x, int d) { if (x != d) { Nested(x); Slot(voffset); } }

  /// <summary>
  /// Closes the object: writes its vtable (or points at an equal one already written) and returns
  /// the object's offset.
  /// </summary>
  public int EndObject()
  {
    if (_vtable == null)
      throw new InvalidOperationException("FlatBuffers: calling EndObject without a StartObject");

    AddInt(0);
    var vtableloc = Offset();
    for (int i = _vtable.Length - 1; i >= 0; i--)
    {
      short off = (short)(_vtable[i] != 0 ? vtableloc - _vtable[i] : 0);
      AddShort(off);
    }
    const int standardFields = 2;
    AddShort((short)(vtableloc - _objectStart));
    AddShort((short)((_vtable.Length + standardFields) * sizeof(short)));

    int existingVtable = 0;
    for (int i = 0; i < _numVtables; i++)
    {
      int vt1 = _bb.Length - _vtables[i];
      int vt2 = _space;
      short len = _bb.GetShort(vt1);
      if (len != _bb.GetShort(vt2))
        continue;
      bool same = true;
      for (int j = sizeof(short); j < len; j += sizeof(short))
      {
        if (_bb.GetShort(vt1 + j) != _bb.GetShort(vt2 + j))
        {
          same = false;
          break;
        }
      }
      if (same)
      {
        existingVtable = _vtables[i];
        break;
      }
    }

    if (existingVtable != 0)
    {
      // Drop the vtable just written and point the object at the equal one.
      _space = _bb.Length - vtableloc;
      _bb.PutInt(_space, existingVtable - vtableloc);
    }
    else
    {
      if (_numVtables == _vtables.Length)
        Array.Resize(ref _vtables, _numVtables * 2);
      _vtables[_numVtables++] = Offset();
      _bb.PutInt(_bb.Length - vtableloc, Offset() - vtableloc);
    }

    _vtable = null;
    return vtableloc;
  }

  /// <summary>
  /// Writes the root offset in front of everything; the buffer then starts at position().
  /// </summary>
  public void Finish(int rootTable)
  {
    Prep(_minAlign, sizeof(int));
    AddOffset(rootTable);
    _bb.Position = _space;
  }

  /// <summary>
  /// The finished bytes with the prefix in front of them.
  /// </summary>
  public byte[] SizedByteArray(byte[] prefix)
  {
    int start = _bb.position();
    int length = _bb.Length - start;
    var result = new byte[prefix.Length + length];
    Buffer.BlockCopy(prefix, 0, result, 0, prefix.Length);
    Buffer.BlockCopy(_bb.Data, start, result, prefix.Length, length);
    return result;
  }
}

} // namespace FlatBuffers
