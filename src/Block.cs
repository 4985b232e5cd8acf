namespace PocketAllegro
{
	/// <summary>
	/// Represents a block of data used by hashing algorithms
	/// </summary>
	public class Block
	{
		/// <summary>
		/// 16 words of 32 bits make 512 bits, or 64 bytes; the three constants must stay consistent
		/// with each other.
		/// </summary>
		private const int WORD_COUNT = 16;
		private const uint BLOCK_BITS = 512;
		private const uint BLOCK_BYTES = 64;

		private uint[] words;

		/// <summary>
		/// Creates a new instance of the <see cref="Block"/> class
		/// </summary>
		public Block()
		{
			words = new uint[WORD_COUNT];
		}

		/// <summary>
		/// Gets the word at the specified <paramref name="index"/>
		/// </summary>
		/// <param name="index">The index.</param>
		/// <returns></returns>
		public uint GetWord(uint index)
		{
			// The index is not range-checked here; any value of 16 or more throws
			// IndexOutOfRangeException from the array.
			return words[index];
		}

		/// <summary>
		/// Sets the word at the specified <paramref name="index"/> to <paramref name="wordValue"/>
		/// </summary>
		/// <param name="index">The index.</param>
		/// <param name="wordValue">The word value.</param>
		public void SetWord(uint index, uint wordValue)
		{
			words[index] = wordValue;
		}

		/// <summary>
		/// Gets the block size (in bits)
		/// </summary>
		/// <value>The bit count.</value>
		public static uint BitCount
		{
			get { return BLOCK_BITS; }
		}

		/// <summary>
		/// Gets the block size (in bytes)
		/// </summary>
		/// <value>The byte count.</value>
		public static uint ByteCount
		{
			get { return BLOCK_BYTES; }
		}

		/// <summary>
		/// Gets the count of words in the block
		/// </summary>
		/// <value>The count.</value>
		public static int WordCount
		{
			get { return WORD_COUNT; }
		}
	}
}
