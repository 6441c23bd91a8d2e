/*
 * Wrappers that each hold an int Value, typed by what it points to: a T, a string or a vector.
 */
namespace FlatBuffers
{
	public class Offset<T> where T : class
	{
		public int Value;
		public Offset(int value) { Value = value; }
	}
	public struct StringOffset
	{
		public int Value;
		public StringOffset(int value) { Value = value; }
	}
	public struct VectorOffset
	{
		public int Value;
		public VectorOffset(int value) { Value = value; }
	}
}
