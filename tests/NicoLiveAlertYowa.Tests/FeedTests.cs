/*
 * Tests of the LiveNicoAPI feed. The first runs LiveNico's Start loop on a background thread and
 * checks that an announced broadcast reaches LiveStarted with its lv and community, and that Stop
 * ends the loop. The second feeds a StreamBuffer in two chunks and checks that BufferSplitter
 * raises LineRead once for each NUL-terminated element, with a multi-byte character split across
 * the chunks.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using LiveNicoAPI;
using Xunit;

namespace NicoLiveAlertYowa.Tests
{
    public class FeedTests : TestSupport
    {
        [Fact]
        public void NoticeFromTheMessageServerReachesLiveStarted()
        {
            LiveNico liveNico = new LiveNico();
            LiveEventArgs notice = null;
            liveNico.LiveStarted += (sender, e) => notice = e;
            // Start blocks, so it gets its own thread; IsBackground keeps a loop that never
            // returns from holding the test process open.
            Thread thread = new Thread(liveNico.Start);
            thread.IsBackground = true;
            thread.Start();
            // The broadcast is announced only after connected turns true.
            Assert.True(waitFor(() => liveNico.connected, 10000));
            announce("lv200");
            Assert.True(waitFor(() => notice != null, 5000));
            Assert.Equal("lv200", notice.liveAddress);
            Assert.Equal("co2", notice.liveCommunity);
            // Stop must let Start return: Join waits up to 5000 ms, and connected is false
            // afterwards.
            liveNico.Stop();
            Assert.True(thread.Join(5000));
            Assert.False(liveNico.connected);
        }

        [Fact]
        public void NoticeSplitAcrossTwoReadsIsDeliveredOnceWhole()
        {
            StreamBuffer buffer = new StreamBuffer();
            BufferSplitter splitter = new BufferSplitter();
            buffer.Added += splitter.OnAdded;
            List<string> lines = new List<string>();
            splitter.LineRead += (sender, e) => lines.Add(e.oneLine);
            byte[] data = Encoding.UTF8.GetBytes("<thread resultcode=\"0\"/>\0<chat no=\"1\">100,co1,394 テスト</chat>\0");
            // The last 10 bytes are the final two bytes of ト, then </chat> and the NUL.
            int split = data.Length - 10; // inside a multi-byte character of the chat element

            // After the first chunk, only the thread element, whose NUL has arrived, is delivered;
            // the partial chat element stays in the buffer.
            buffer.Add(data, split);
            Assert.Equal(new[] { "<thread resultcode=\"0\"/>" }, lines);
            byte[] rest = new byte[data.Length - split];
            Array.Copy(data, split, rest, 0, rest.Length);
            // The second chunk completes the chat element, which comes out once and whole, with ト
            // intact.
            buffer.Add(rest, rest.Length);
            Assert.Equal(new[] { "<thread resultcode=\"0\"/>", "<chat no=\"1\">100,co1,394 テスト</chat>" }, lines);
            // Get(-1) returning nothing shows the buffer is empty once both lines are split off.
            Assert.Empty(buffer.Get(-1));
        }
    }
}
