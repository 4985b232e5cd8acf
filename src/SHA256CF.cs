/*
 * Computes a 32-byte SHA-256 style digest of a byte array. ComputeHash pads the input into
 * _paddedBuffer, splits it into Block words and loads the starting values into _H. For each block
 * it fills the message schedule _W, runs 64 rounds over eight working variables and adds the
 * results back into _H, which becomes the big-endian output. _paddedBuffer, _H and _W are instance
 * fields that each call overwrites, so a call's state lives in the object. SelfTest checks the
 * helpers and whole digests, and throws ApplicationException at the first mismatch.
 */
using System;

namespace PocketAllegro
{
    public class SHA256CF
    {
        const int HASH_WORDS = 8;

        /// <summary>
        /// Holds the input plus padding and length for the current call; doPreprocessing replaces
        /// it each time and ComputeHash reads it afterwards.
        /// </summary>
        byte[] _paddedBuffer;
        /// <summary>
        /// Running hash state of HASH_WORDS words, reset by setInitialHashValues and added to after
        /// every block, so it is the digest once the last block is done.
        /// </summary>
        uint[] _H;
        /// <summary>
        /// Reused across blocks; prepareMessageSchedule overwrites it before each block's rounds,
        /// and the rounds read indices 0 to 63, so it must hold at least 64 words.
        /// </summary>
        MessageSchedule _W;
        /// <summary>
        /// One constant per round, indexed by the round counter t from 0 to 63; the table has
        /// exactly 64 entries to match that loop.
        /// </summary>
        uint[] _K = { 0x428a2f98, 0x71374491, 0xb5c0fbcf, 0xe9b5dba5, 0x3956c25b, 0x59f111f1, 0x923f82a4, 0xab1c5ed5,
0xd807aa98, 0x12835b01, 0x243185be, 0x550c7dc3, 0x72be5d74, 0x80deb1fe, 0x9bdc06a7, 0xc19bf174,
0xe49b69c1, 0xefbe4786, 0x0fc19dc6, 0x240ca1cc, 0x2de92c6f, 0x4a7484aa, 0x5cb0a9dc, 0x76f988da,
0x983e5152, 0xa831c66d, 0xb00327c8, 0xbf597fc7, 0xc6e00bf3, 0xd5a79147, 0x06ca6351, 0x14292967,
0x27b70a85, 0x2e1b2138, 0x4d2c6dfc, 0x53380d13, 0x650a7354, 0x766a0abb, 0x81c2c92e, 0x92722c85,
0xa2bfe8a1, 0xa81a664b, 0xc24b8b70, 0xc76c51a3, 0xd192e819, 0xd6990624, 0xf40e3585, 0x106aa070,
0x19a4c116, 0x1e376c08, 0x2748774c, 0x34b0bcb5, 0x391c0cb3, 0x4ed8aa4a, 0x5b9cca4f, 0x682e6ff3,
0x748f82ee, 0x78a5636f, 0x84c87814, 0x8cc70208, 0x90befffa, 0xa4506ceb, 0xbef9a3f7, 0xc67178f2 };

        /// <summary>
        /// Allocates the state arrays only; _paddedBuffer stays null until doPreprocessing runs.
        /// </summary>
        public SHA256CF()
        {
            _H = new uint[HASH_WORDS];
            _W = new MessageSchedule();
        }

        /// <summary>
        /// Packs four bytes big-endian, first argument highest: 0xAA, 0xBB, 0xCC, 0xDD gives
        /// 0xAABBCCDD. Each byte is widened to uint before shifting so the high byte lands in bits
        /// 24 to 31.
        /// </summary>
        private uint bytesToWord(byte msb, byte msbPlus1, byte msbPlus2, byte lsb)
        {
            uint output;
            uint temp;

            temp = msb;
            output = (uint)(temp << 24);

            temp = msbPlus1;
            output += (uint)(temp << 16);

            temp = msbPlus2;
            output += (uint)(temp << 8);

            output += (uint)lsb;

            return output;
        }

        /// <summary>
        /// Each result bit comes from y where x is 1 and from z where x is 0; for x=0x80000000,
        /// y=1, z=0x80080000 only bit 19 comes from z, giving 0x00080000.
        /// </summary>
        private uint Ch(uint x, uint y, uint z)
        {
            return (uint)((x & y) ^ (~x & z));
        }

        /// <summary>
        /// Resets _H from scratch on every call, so repeated calls on one instance give independent
        /// digests, but calls from two threads at once would share the same fields.
        /// </summary>
        public byte[] ComputeHash(byte[] buffer)
        {
            uint a = 0;
            uint b = 0;
            uint c = 0;
            uint d = 0;
            uint e = 0;
            uint f = 0;
            uint g = 0;
            uint h = 0;
            uint T1 = 0;
            uint T2 = 0;

            doPreprocessing(buffer);

            // Counts blocks; doPreprocessing always makes the padded length a multiple of 64
            // bytes, so the division leaves no remainder when Block.BitCount matches that size.
            long N = (long)_paddedBuffer.Length * 8 / Block.BitCount;

            Block[] M = new Block[N];
            parseIntoBlocks(M, _paddedBuffer);
            setInitialHashValues();

            for (long i = 0; i < N; i++)
            {
                prepareMessageSchedule(M, i);
                setWorkingVariables(ref a, ref b, ref c, ref d, ref e, ref f, ref g, ref h, _H);

                for (uint t = 0; t < 64; t++)
                {
                    // All additions rely on unchecked uint arithmetic wrapping modulo 2^32; a
                    // checked context would throw on overflow here.
                    T1 = (uint)(h + sum1(e) + Ch(e, f, g) + _K[t] + _W.GetWord(t));
                    T2 = (uint)(sum0(a) + Maj(a, b, c));

                    // The shift must go from h down to a in this order, because each line reads
                    // the variable the previous line has not yet overwritten.
                    h = (uint)g;
                    g = (uint)f;
                    f = (uint)e;
                    e = (uint)(d + T1);
                    d = (uint)c;
                    c = (uint)b;
                    b = (uint)a;
                    a = (uint)(T1 + T2);
                }

                // Adds the round results into the state that seeded them, so the next block starts
                // from the updated _H.
                setIntermediateHashValues(_H, a, b, c, d, e, f, g, h);
            }

            return (uintArrayToByteArray(_H));
        }

        /// <summary>
        /// Sizes the buffer as the smallest multiple of 512 bits that holds the message, one marker
        /// bit and a 64-bit length. Worked sizes: 3 bytes gives 24+1+64 = 89 bits, so 1 block of 64
        /// bytes; 55 bytes gives 505 bits, still 64 bytes; 56 bytes gives 513 bits, so 2 blocks of
        /// 128 bytes.
        /// </summary>
        private void doPreprocessing(byte[] buffer)
        {
            //
            // Preprocessing
            //
            // Two steps enclosed:
            //
            // 1) Initialize _paddedBuffer with the 512-bit-multiple message, 
            //    including padding
            // 2) Insert message length into the last 64 bits of the padded buffer
            //

            ulong numBits = (ulong)(buffer.Length * 8);

            // Only one bit is counted for the marker while a whole 0x80 byte is written. That
            // still fits because numBits and 512 are multiples of 8, so any room for one extra bit
            // is really room for a full byte.
            ulong temp = numBits + 1 + 64;
            ulong numBlocks = (temp / 512);
            if (temp % 512 != 0)
            {
                numBlocks++;
            }
            ulong bufferLength = ((ulong)(numBlocks * 512) / 8);
            _paddedBuffer = new byte[bufferLength];

            // Copy the actual message
            Array.Copy(buffer, _paddedBuffer, buffer.Length);
            // Append 1
            _paddedBuffer[buffer.Length] = 0x80;
            // Append 0's; the buffer is initialized to 0's, so this
            // is the same as appending the binary sequence 10000...0
            for (ulong i = (ulong)buffer.Length + 1; i < bufferLength; i++)
            {
                // Redundant with the zeroed allocation but harmless; the length bytes written next
                // overwrite the last eight positions.
                _paddedBuffer[i] = 0;
            }

            // Insert the message length into the last 64 bits of the buffer
            insertMessageLength(_paddedBuffer, numBits);
        }

        /// <summary>
        /// Writes the 64-bit length big-endian into the final 8 bytes and leaves the rest alone.
        /// For a 10-byte buffer and length 25, bytes 2 to 9 are set and byte 9 becomes 0x19. The
        /// buffer must be at least 8 bytes long.
        /// </summary>
        private void insertMessageLength(byte[] buffer, ulong messageLength)
        {
            byte[] lastBytes = ulongToByteArray(messageLength);
            Array.Copy(lastBytes, 0, buffer, buffer.Length - 8, 8);
        }

        /// <summary>
        /// Each result bit is the majority of the three input bits at that position, so a bit is
        /// set when at least two inputs have it set.
        /// </summary>
        private uint Maj(uint x, uint y, uint z)
        {
            return (uint)((x & y) ^ (x & z) ^ (y & z));
        }

        /// <summary>
        /// Fills the caller's array with new Block objects, reading Block.WordCount big-endian
        /// words per block from offset i*Block.ByteCount. The buffer must hold at least
        /// blocks.Length*Block.ByteCount bytes or the indexing throws.
        /// </summary>
        private void parseIntoBlocks(Block[] blocks, byte[] buffer)
        {
            uint word = 0;
            uint index = 0;

            for (uint i = 0; i < blocks.Length; i++)
            {
                blocks[i] = new Block();
                for (uint j = 0; j < Block.WordCount; j++)
                {
                    index = (uint)(i * Block.ByteCount + 4 * j);

                    word = bytesToWord(buffer[index], buffer[index + 1], buffer[index + 2], buffer[index + 3]);
                    blocks[i].SetWord(j, word);
                }
            }
        }

        /// <summary>
        /// The first 16 schedule words are copied straight from block i. Each later word mixes the
        /// words 2, 7, 15 and 16 positions back, so they must be computed in increasing t.
        /// </summary>
        private void prepareMessageSchedule(Block[] M, long i)
        {
            uint t;
            uint MSLength = _W.GetWordCount();

            for (t = 0; t < 16; t++)
            {
                _W.SetWord(t, M[i].GetWord(t));
            }

            for (t = 16; t < MSLength; t++)
            {
                _W.SetWord(t, (uint)(sigma1(_W.GetWord(t - 2)) + _W.GetWord(t - 7) + sigma0(_W.GetWord(t - 15)) + _W.GetWord(t - 16)));
            }
        }

        /// <summary>
        /// Rotates right by n bits; for 0x00000011 and n=3, the low bits 001 wrap to the top,
        /// giving 0x20000002. Callers here use n from 2 to 25.
        /// </summary>
        private uint ROTR(uint x, int n)
        {
            return (uint)(x >> n | x << (32 - n));

        }

        /// <summary>
        /// Overwrites _paddedBuffer, _H and _W as a side effect, and the last digest check hashes a
        /// million-byte input, so it is slow.
        /// </summary>
        public void SelfTest()
        {
            // test bytesToWord
            uint expectedWord = 0xAABBCCDD;
            uint actualWord = bytesToWord(0xAA, 0xBB, 0xCC, 0xDD);
            if (actualWord != expectedWord)
            {
                throw new ApplicationException("UTF in bytesToWord");
            }

            // test Ch()
            if (Ch(0x80000000, 0x00000001, 0x80080000) != 0x00080000)
            {
                throw new ApplicationException("UTF in Ch()");
            }

            // test doPreprocessing()

            // Test 1
            byte[] testBuffer1 = new byte[3];
            // 3 bytes is 24 bits, so the padded buffer is one 64-byte block with 0x80 at index 3
            // and length byte 0x18 at index 63.
            testBuffer1[0] = 0x61;
            testBuffer1[1] = 0x62;
            testBuffer1[2] = 0x63;

            doPreprocessing(testBuffer1);
            if (_paddedBuffer.Length != 64)
            {
                throw new ApplicationException("UTF in doPreprocessing()");
            }
            if (_paddedBuffer[0] != 0x61)
            {
                throw new ApplicationException("UTF in doPreprocessing()");
            }
            if (_paddedBuffer[2] != 0x63)
            {
                throw new ApplicationException("UTF in doPreprocessing()");
            }
            if (_paddedBuffer[3] != 0x80)
            {
                throw new ApplicationException("UTF in doPreprocessing()");
            }
            if (_paddedBuffer[4] != 0x00)
            {
                throw new ApplicationException("UTF in doPreprocessing()");
            }
            if (_paddedBuffer[62] != 0x00)
            {
                throw new ApplicationException("UTF in doPreprocessing()");
            }
            if (_paddedBuffer[63] != 0x18)
            {
                throw new ApplicationException("UTF in doPreprocessing()");
            }

            // Test 2
            byte[] testBuffer2 = new byte[55];
            // 55 bytes is the longest input that still fits in one block: 440 bits is 0x01B8,
            // stored in bytes 62 and 63.
            testBuffer2[0] = 0x61;
            testBuffer2[1] = 0x62;
            testBuffer2[54] = 0x63;

            doPreprocessing(testBuffer2);
            if (_paddedBuffer.Length != 64)
            {
                throw new ApplicationException("UTF in doPreprocessing()");
            }
            if (_paddedBuffer[0] != 0x61)
            {
                throw new ApplicationException("UTF in doPreprocessing()");
            }
            if (_paddedBuffer[54] != 0x63)
            {
                throw new ApplicationException("UTF in doPreprocessing()");
            }
            if (_paddedBuffer[55] != 0x80)
            {
                throw new ApplicationException("UTF in doPreprocessing()");
            }
            if (_paddedBuffer[4] != 0x00)
            {
                throw new ApplicationException("UTF in doPreprocessing()");
            }
            if (_paddedBuffer[62] != 0x01)
            {
                throw new ApplicationException("UTF in doPreprocessing()");
            }
            if (_paddedBuffer[63] != 0xB8)
            {
                throw new ApplicationException("UTF in doPreprocessing()");
            }

            // Test 3
            byte[] testBuffer3 = new byte[56];
            // One byte more than the previous case overflows into a second block: 448 bits is
            // 0x01C0, stored at the end of a 128-byte buffer.
            testBuffer3[0] = 0x61;
            testBuffer3[1] = 0x62;
            testBuffer3[55] = 0x63;

            doPreprocessing(testBuffer3);
            if (_paddedBuffer.Length != 128)
            {
                throw new ApplicationException("UTF in doPreprocessing()");
            }
            if (_paddedBuffer[0] != 0x61)
            {
                throw new ApplicationException("UTF in doPreprocessing()");
            }
            if (_paddedBuffer[55] != 0x63)
            {
                throw new ApplicationException("UTF in doPreprocessing()");
            }
            if (_paddedBuffer[56] != 0x80)
            {
                throw new ApplicationException("UTF in doPreprocessing()");
            }
            if (_paddedBuffer[4] != 0x00)
            {
                throw new ApplicationException("UTF in doPreprocessing()");
            }
            if (_paddedBuffer[126] != 0x01)
            {
                throw new ApplicationException("UTF in doPreprocessing()");
            }
            if (_paddedBuffer[127] != 0xC0)
            {
                throw new ApplicationException("UTF in doPreprocessing()");
            }


            // Test insertMessageLength()
            byte[] testBuffer = new byte[10];
            testBuffer[0] = 0x01;
            insertMessageLength(testBuffer, 25);
            if (testBuffer[0] != 0x01)
            {
                throw new ApplicationException("UTF in insertMessageLength()");
            }
            if (testBuffer[9] != 0x19)
            {
                throw new ApplicationException("UTF in insertMessageLength()");
            }

            // Test Maj()
            if (Maj(0xF8000000, 0x0F0F0F0F, 0xAAAACAAE) != 0xAA0A0A0E)
            {
                throw new ApplicationException("UTF in Maj()");
            }

            // Test parseIntoBlocks()
            byte[] testBuffer4 = new byte[128];
            for (int i = 0; i < 128; i++)
            {
                // Byte values repeat every 64, so both 64-byte blocks should start with the same
                // words.
                testBuffer4[i] = (byte)(i % 64);
            }

            Block[] M = new Block[2];
            parseIntoBlocks(M, testBuffer4);
            if (M[0].GetWord(0) != 0x00010203)
            {
                throw new ApplicationException("UTF in parseIntoBlocks");
            }
            if (M[0].GetWord(1) != 0x04050607)
            {
                throw new ApplicationException("UTF in parseIntoBlocks");
            }
            if (M[1].GetWord(0) != 0x00010203)
            {
                throw new ApplicationException("UTF in parseIntoBlocks");
            }
            if (M[1].GetWord(1) != 0x04050607)
            {
                throw new ApplicationException("UTF in parseIntoBlocks");
            }

            // Test ROTR()
            uint row = ROTR(0x00000011, 3);
            if (row != 0x20000002)
            {
                throw new ApplicationException("UTF in ROTR()");
            }

            // Test sigma0()
            uint resultSig0 = sigma0(0x80000001);
            if (resultSig0 != 0x13006000)
            {
                throw new ApplicationException("UTF in sigma0()");
            }

            // Test sigma1()
            uint resultSig1 = sigma1(0x80000001);
            if (resultSig1 != 0x0020F000)
            {
                throw new ApplicationException("UTF in sigma1()");
            }

            // Only the first and last bytes of the conversion are checked.
            string inputString = "abc";
            byte[] stringBuffer = stringToByteArray(inputString);

            if (stringBuffer[0] != 0x61)
            {
                throw new ApplicationException("UTF in stringToByteArray()");
            }
            if (stringBuffer[2] != 0x63)
            {
                throw new ApplicationException("UTF in stringToByteArray()");
            }

            // Test sum0()
            if (sum0(0x80000001) != 0x600C0600)
            {
                throw new ApplicationException("UTF in sum0()");
            }

            // Test sum1()
            if (sum1(0x80000001) != 0x063000C0)
            {
                throw new ApplicationException("UTF in sum1()");
            }

            // Test uintArrayToByteArray()
            uint[] wordArray = new uint[2];
            wordArray[0] = 0x12345678;
            wordArray[1] = 0x23456789;
            byte[] resultBuffer = uintArrayToByteArray(wordArray);
            if (resultBuffer.Length != 8)
            {
                throw new ApplicationException("UTF in uintArrayToByteArray()");
            }
            if (resultBuffer[0] != 0x12)
            {
                throw new ApplicationException("UTF in uintArrayToByteArray()");
            }
            if (resultBuffer[7] != 0x89)
            {
                throw new ApplicationException("UTF in uintArrayToByteArray()");
            }

            // Test ulongToByteArray()
            ulong testValue = 0xFF00000000000001;
            byte[] convertedArray = ulongToByteArray(testValue);
            if (convertedArray[0] != 0xFF)
            {
                throw new ApplicationException("UTF in ulongToByteArray()");
            }
            if (convertedArray[7] != 0x01)
            {
                throw new ApplicationException("UTF in ulongToByteArray()");
            }


            //
            // Test 1
            //

            inputString = "abc";
            byte[] test1Buffer = stringToByteArray(inputString);

            byte[] test1Hash = ComputeHash(test1Buffer);
            if (test1Hash[0] != 0xba)
            {
                throw new ApplicationException("UTF in ComputeHash()");
            }
            if (test1Hash[12] != 0x5d)
            {
                throw new ApplicationException("UTF in ComputeHash()");
            }
            if (test1Hash[31] != 0xad)
            {
                throw new ApplicationException("UTF in ComputeHash()");
            }


            //
            // Test 2
            //

            inputString = "abcdbcdecdefdefgefghfghighijhijkijkljklmklmnlmnomnopnopq";
            // This input is 56 bytes, so the padding puts it across two blocks and exercises the
            // carry of _H from one block to the next.
            byte[] test2Buffer = stringToByteArray(inputString);

            byte[] test2Hash = ComputeHash(test2Buffer);
            if (test2Hash[0] != 0x24)
            {
                throw new ApplicationException("UTF in ComputeHash()");
            }
            if (test2Hash[12] != 0x0c)
            {
                throw new ApplicationException("UTF in ComputeHash()");
            }
            if (test2Hash[31] != 0xc1)
            {
                throw new ApplicationException("UTF in ComputeHash()");
            }

            //
            // Test 3
            //
            // WARNING: The below test works, but it takes a long time to
            // generate a million 'a's.
            //

            inputString = "";
            // PadRight on an empty string yields exactly 1,000,000 'a' characters, which pad to
            // 15,626 blocks.
            inputString = inputString.PadRight(1000000, 'a');

            byte[] test3Buffer = stringToByteArray(inputString);

            byte[] test3Hash = ComputeHash(test3Buffer);
            if (test3Hash[0] != 0xcd)
            {
                throw new ApplicationException("UTF in ComputeHash()");
            }
            if (test3Hash[12] != 0x84)
            {
                throw new ApplicationException("UTF in ComputeHash()");
            }
            if (test3Hash[31] != 0xd0)
            {
                throw new ApplicationException("UTF in ComputeHash()");
            }
        }

        /// <summary>
        /// Loads the fixed starting state; ComputeHash calls this before the first block, so
        /// earlier calls leave no trace in _H.
        /// </summary>
        private void setInitialHashValues()
        {
            // Set initial values of _H array
            _H[0] = 0x6a09e667;
            _H[1] = 0xbb67ae85;
            _H[2] = 0x3c6ef372;
            _H[3] = 0xa54ff53a;
            _H[4] = 0x510e527f;
            _H[5] = 0x9b05688c;
            _H[6] = 0x1f83d9ab;
            _H[7] = 0x5be0cd19;
        }

        /// <summary>
        /// The parameter _H hides the field of the same name; ComputeHash passes the field itself,
        /// so the field is updated in place.
        /// </summary>
        private void setIntermediateHashValues(uint[] _H, uint a, uint b,
            uint c, uint d, uint e, uint f, uint g, uint h)
        {
            _H[0] += a;
            _H[1] += b;
            _H[2] += c;
            _H[3] += d;
            _H[4] += e;
            _H[5] += f;
            _H[6] += g;
            _H[7] += h;
        }

        /// <summary>
        /// Copies the current state into the eight round variables through ref so the caller's
        /// locals change.
        /// </summary>
        private void setWorkingVariables(ref uint a, ref uint b, ref uint c,
            ref uint d, ref uint e, ref uint f, ref uint g, ref uint h, uint[] _H)
        {
            a = _H[0];
            b = _H[1];
            c = _H[2];
            d = _H[3];
            e = _H[4];
            f = _H[5];
            g = _H[6];
            h = _H[7];
        }

        /// <summary>
        /// Used only in prepareMessageSchedule; the last term is a plain shift, not a rotation, so
        /// bits shifted out are lost.
        /// </summary>
        private uint sigma0(uint x)
        {
            return (uint)(ROTR(x, 7) ^ ROTR(x, 18) ^ (x >> 3));
        }

        /// <summary>
        /// Same shape as sigma0 with different amounts; it mixes the schedule word two positions
        /// back.
        /// </summary>
        private uint sigma1(uint x)
        {
            return (uint)(ROTR(x, 17) ^ ROTR(x, 19) ^ (x >> 10));
        }

        /// <summary>
        /// Maps each char to one byte without any text encoding. Convert.ToByte throws
        /// OverflowException for any char above 255, so only those code points are accepted.
        /// </summary>
        private byte[] stringToByteArray(string input)
        {
            char a;
            byte[] output = new byte[input.Length];

            for (int i = 0; i < input.Length; i++)
            {
                a = Convert.ToChar(input.Substring(i, 1));
                output[i] = Convert.ToByte(a);
            }
            return output;
        }

        /// <summary>
        /// Mixes the a variable in each round; all three terms are rotations, so no bits are lost.
        /// </summary>
        private uint sum0(uint x)
        {
            return (uint)(ROTR(x, 2) ^ ROTR(x, 13) ^ ROTR(x, 22));
        }

        /// <summary>
        /// Mixes the e variable in each round, alongside Ch.
        /// </summary>
        private uint sum1(uint x)
        {
            return (uint)(ROTR(x, 6) ^ ROTR(x, 11) ^ ROTR(x, 25));
        }

        /// <summary>
        /// Emits each word big-endian, 4 bytes per word; 0x12345678 becomes 12 34 56 78. The eight
        /// state words therefore give a 32-byte digest.
        /// </summary>
        private byte[] uintArrayToByteArray(uint[] input)
        {
            int numWords = input.Length;
            byte[] output = new byte[numWords * 4];

            for (int i = 0; i < numWords; i++)
            {
                output[i * 4] = (byte)(input[i] >> 24);
                output[i * 4 + 1] = (byte)((input[i] & 0x00FF0000) >> 16);
                output[i * 4 + 2] = (byte)((input[i] & 0x0000FF00) >> 8);
                output[i * 4 + 3] = (byte)((input[i] & 0x000000FF));
            }

            return output;
        }

        /// <summary>
        /// Fills the array from the end, taking the low byte each pass, so the result is
        /// big-endian: 0xFF00000000000001 gives 0xFF at index 0 and 0x01 at index 7.
        /// </summary>
        private byte[] ulongToByteArray(ulong source)
        {
            byte[] temp = new byte[8];
            ulong tempValue = source;
            ulong lsb;

            for (int i = 8; i > 0; i--)
            {
                lsb = (tempValue & (ulong)0xFF);
                temp[i - 1] = Convert.ToByte(lsb);

                tempValue = tempValue >> 8;
            }

            return temp;
        }
    }
}
