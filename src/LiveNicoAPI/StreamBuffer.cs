/*
 * Accumulates received bytes in a list and raises Added after each append, so a subscriber can Get
 * the buffered bytes and Delete the part it has consumed.
 */
using System;
using System.Collections.Generic;

namespace LiveNicoAPI
{
    // ソケットから読み込んだバイト列を溜めておくバッファ
    // 追加されるたびにAddedイベントを発生させる

    class StreamBuffer
    {
        private List<byte> buffer = new List<byte>();

        public event EventHandler Added;

        /// <summary>
        /// dataの先頭countバイトを末尾に追加します。
        /// </summary>
        public void Add(byte[] data, int count)
        {
            for (int i = 0; i < count; i++)
            {
                buffer.Add(data[i]);
            }
            if (Added != null)
            {
                // Raised synchronously after the bytes are in place, so the handler already sees
                // them.
                Added(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 先頭からcountバイトを返します。-1のときはすべてを返します。
        /// </summary>
        public byte[] Get(int count)
        {
            if (count < 0 || count > buffer.Count)
            {
                // With 10 bytes buffered, Get(-1) and Get(20) both return all 10.
                count = buffer.Count;
            }
            return buffer.GetRange(0, count).ToArray();
        }

        /// <summary>
        /// 先頭からcountバイトを削除します。
        /// </summary>
        public void Delete(int count)
        {
            // A count larger than the buffer removes everything.
            buffer.RemoveRange(0, Math.Min(count, buffer.Count));
        }
    }
}
