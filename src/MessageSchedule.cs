/*
 * Holds a fixed array of 64 unsigned 32-bit words that callers read and write by index. Any index
 * of 64 or above throws IndexOutOfRangeException.
 */
namespace PocketAllegro
{
    public class MessageSchedule
    {
        const uint WORD_COUNT = 64;
        private uint[] _words;
        public MessageSchedule()
        {
            this._words = new uint[WORD_COUNT];
        }
        public uint GetWord(uint index)
        {
            return _words[index];
        }
        public uint GetWordCount()
        {
            return WORD_COUNT;
        }
        public void SetWord(uint index, uint wordValue)
        {
            _words[index] = wordValue;
        }
    }
}
