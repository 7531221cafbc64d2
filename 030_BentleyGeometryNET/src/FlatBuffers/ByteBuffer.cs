/*
 * Wraps a byte array for the FlatBuffers readers and builder. It encodes and decodes little-endian
 * values at absolute offsets, whatever the host byte order. The stored position is separate from
 * these offsets and is only kept for callers.
 */
namespace FlatBuffers
{

using System;

/// <summary>
/// A byte array read and written as little-endian values at absolute indices. position() is where
/// the flat buffer's root offset sits.
/// </summary>
public class ByteBuffer
{
  private readonly byte[] _buffer;
  private int _pos;

  public ByteBuffer(byte[] buffer) : this(buffer, 0) { }

  public ByteBuffer(byte[] buffer, int pos)
  {
    _buffer = buffer;
    _pos = pos;
  }

  public byte[] Data { get { return _buffer; } }

  public int Length { get { return _buffer.Length; } }

  public int position() { return _pos; }

  public int Position { get { return _pos; } set { _pos = value; } }

  public void PutByte(int offset, byte value) { _buffer[offset] = value; }

  public void PutShort(int offset, short value)
  {
    _buffer[offset] = (byte)value;
    _buffer[offset + 1] = (byte)(value >> 8);
  }

  /// <summary>
  /// Low byte first: 0x01020304 is stored as 04 03 02 01.
  /// </summary>
  public void PutInt(int offset, int value)
  {
    for (int i = 0; i < 4; i++)
      _buffer[offset + i] = (byte)(value >> (8 * i));
  }

  public void PutLong(int offset, long value)
  {
    for (int i = 0; i < 8; i++)
      _buffer[offset + i] = (byte)(value >> (8 * i));
  }

  /// <summary>
  /// A double is stored as its IEEE 754 bit pattern through the long writer, so GetDouble returns
  /// the exact same value.
  /// </summary>
  public void PutDouble(int offset, double value) { PutLong(offset, BitConverter.DoubleToInt64Bits(value)); }

  public byte Get(int index) { return _buffer[index]; }

  public short GetShort(int offset) { return (short)(_buffer[offset] | (_buffer[offset + 1] << 8)); }

  public int GetInt(int offset)
  {
    return _buffer[offset] | (_buffer[offset + 1] << 8) | (_buffer[offset + 2] << 16) | (_buffer[offset + 3] << 24);
  }

  public long GetLong(int offset)
  {
    long value = 0;
    // Starts from the highest byte and shifts it upward, so after eight steps byte 0 ends up
    // lowest. Bytes widen without sign extension.
    for (int i = 7; i >= 0; i--)
      value = (value << 8) | _buffer[offset + i];
    return value;
  }

  public double GetDouble(int offset) { return BitConverter.Int64BitsToDouble(GetLong(offset)); }
}

} // namespace FlatBuffers
