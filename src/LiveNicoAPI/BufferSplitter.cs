using System;



namespace LiveNicoAPI
{
    // 通報文字列のバッファに対してNullByteCodingで書き込まれた文字列を取り出す処理を行うサポートクラス
    // 読み出した文字列ごとにLineReadイベントを発生させ、解析済み部分をバッファから削除する

    class BufferSplitter
    {
        /// <summary>
        /// Holds the bytes of the last buffer snapshot and yields each null-delimited string found
        /// in it.
        /// </summary>
        private NullSplitter nullSplitter = new NullSplitter();

        /// <summary>
        /// Starts as an empty delegate so lineRead can be invoked without a null check even when
        /// no LineRead handler is attached.
        /// </summary>
        private EventHandler<ReadEventArgs> lineRead = delegate(object s, ReadEventArgs e) { };

        public event EventHandler<ReadEventArgs> LineRead
        {
            add { lineRead += value; }
            remove { lineRead -= value; }
        }

        public void OnAdded(object sender, EventArgs e)
        {
            StreamBuffer sb = (StreamBuffer)sender;
            byte[] data = sb.Get(-1);
            nullSplitter.Set(data);
            ReadEventArgs args;
            foreach (byte[] read in nullSplitter)
            {
                args = new ReadEventArgs();
                args.oneLine = System.Text.Encoding.UTF8.GetString(read);
                if (args.oneLine != null)
                {
                    lineRead(this, args);
                }
            }
            // Removes only the bytes the splitter reports as consumed, so a trailing string
            // without its terminator stays in the buffer for the next Added call.
            sb.Delete(nullSplitter.getReadBytes());
        }
    }
}
