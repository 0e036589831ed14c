/*
 * Splits a byte array at NUL bytes, yielding each complete segment without its terminator and
 * reporting how many bytes those segments used, so the unterminated tail can be kept for later.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace LiveNicoAPI
{
    // NullByteで区切られたバイト列を、区切りごとに取り出す
    // 末尾の区切られていない部分は取り出さない

    class NullSplitter : IEnumerable<byte[]>
    {
        private byte[] data = new byte[0];

        public void Set(byte[] data)
        {
            this.data = data;
        }

        /// <summary>
        /// 最後のNullByteまで、つまり取り出した文字列とその区切りのバイト数を返します。
        /// </summary>
        public int getReadBytes()
        {
            // For {65,0,66,67} the last NUL is at index 1, so this returns 2; with no NUL it
            // returns -1 + 1 = 0.
            return Array.LastIndexOf(data, (byte)0) + 1;
        }

        public IEnumerator<byte[]> GetEnumerator()
        {
            int start = 0;
            for (int i = 0; i < data.Length; i++)
            {
                if (data[i] == 0)
                {
                    // Two NULs in a row yield an empty array.
                    byte[] line = new byte[i - start];
                    Array.Copy(data, start, line, 0, line.Length);
                    yield return line;
                    start = i + 1;
                }
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
