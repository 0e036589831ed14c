/*
 * Keeps a connection to the live alert server and raises LiveStarted for each broadcast start it
 * reports. Start loops on the calling thread: each pass asks the alert info API for a server
 * address, port and thread, connects, and feeds socket bytes through a StreamBuffer into a
 * BufferSplitter whose lines reach splitter_LineRead. Stop, called from another thread, shares the
 * sync lock and the client field with that loop; it sets stopped, closes the socket and wakes the
 * retry wait.
 */
using System;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;

namespace LiveNicoAPI
{
    // 放送開始の通報を受信するクラス
    // Start()はStop()が呼ばれるまで戻らず、接続できないときや切断されたときは少し待ってから接続し直す

    public class LiveNico
    {
        private const string alertInfoUrl = "http://live.nicovideo.jp/api/getalertinfo";
        private const int retryWait = 5000;

        public event EventHandler<LiveEventArgs> LiveStarted;

        /// <summary>
        /// 通報を配信するサーバに接続している間trueです。
        /// </summary>
        public bool connected { get; private set; }

        /// <summary>
        /// Volatile because the loop condition in Start reads it outside the lock while Stop writes
        /// it from another thread.
        /// </summary>
        private volatile bool stopped;
        /// <summary>
        /// The socket of the current attempt, or null; it is set and cleared under sync so Stop can
        /// close it from its own thread.
        /// </summary>
        private TcpClient client;
        private readonly object sync = new object();

        /// <summary>
        /// Stop()が呼ばれるまで、呼び出したスレッドで受信を続けます。
        /// </summary>
        public void Start()
        {
            stopped = false;
            while (!stopped)
            {
                try
                {
                    // Any exception from receive, including XML or parse errors and a socket
                    // closed by Stop, just ends this attempt.
                    receive();
                }
                catch (Exception) { }
                connected = false;
                lock (sync)
                {
                    if (client != null)
                    {
                        client.Close();
                        client = null;
                    }
                    if (!stopped)
                    {
                        // Releases sync for up to retryWait milliseconds; the PulseAll in Stop
                        // cuts the wait short, and the loop then exits on stopped.
                        Monitor.Wait(sync, retryWait);
                    }
                }
            }
        }

        /// <summary>
        /// 接続を閉じ、Start()を終わらせます。
        /// </summary>
        public void Stop()
        {
            lock (sync)
            {
                stopped = true;
                if (client != null)
                {
                    // Closing the socket makes a blocked Connect or Read in receive fail, so Start
                    // returns without waiting for the server.
                    client.Close();
                }
                Monitor.PulseAll(sync);
            }
        }

        /// <summary>
        /// getalertinfoで得たサーバに接続し、切断されるまで読み込みます。
        /// </summary>
        private void receive()
        {
            HTTPResult result = new HTTPGet().Get(alertInfoUrl, 10000);
            if (!result.ok)
            {
                return;
            }
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(result.content);
            if (doc.DocumentElement.GetAttribute("status") != "ok")
            {
                return;
            }
            string addr = doc.DocumentElement.SelectSingleNode("ms/addr").InnerText;
            int port = int.Parse(doc.DocumentElement.SelectSingleNode("ms/port").InnerText);
            string thread = doc.DocumentElement.SelectSingleNode("ms/thread").InnerText;

            TcpClient tcp = new TcpClient();
            lock (sync)
            {
                // Checked under the same lock Stop takes: if Stop already ran, no connection is
                // made; otherwise the client is registered before Connect so a later Stop can
                // close it.
                if (stopped)
                {
                    return;
                }
                client = tcp;
            }
            tcp.Connect(addr, port);
            NetworkStream stream = tcp.GetStream();
            // The subscription request is an XML element naming the thread taken from
            // getalertinfo, terminated by a NUL byte.
            byte[] request = Encoding.UTF8.GetBytes("<thread thread=\"" + thread + "\" version=\"20061206\" res_from=\"-1\"/>\0");
            stream.Write(request, 0, request.Length);
            connected = true;

            StreamBuffer buffer = new StreamBuffer();
            BufferSplitter splitter = new BufferSplitter();
            buffer.Added += splitter.OnAdded;
            splitter.LineRead += splitter_LineRead;
            byte[] data = new byte[4096];
            int count;
            // Read returns 0 when the server closes the connection, which ends receive and lets
            // Start reconnect.
            while ((count = stream.Read(data, 0, data.Length)) > 0)
            {
                buffer.Add(data, count);
            }
        }

        /// <summary>
        /// chat要素の本文「放送番号,コミュニティ,オーナー」からLiveStartedを発生させます。
        /// それ以外の要素は無視します。
        /// </summary>
        private void splitter_LineRead(object sender, ReadEventArgs e)
        {
            if (!e.oneLine.StartsWith("<chat"))
            {
                return;
            }
            XmlDocument doc = new XmlDocument();
            try
            {
                doc.LoadXml(e.oneLine);
            }
            catch (XmlException)
            {
                return;
            }
            // For the text 12345,co678,999 this gives liveAddress lv12345 and liveCommunity co678;
            // the third field is not used here, and the handler runs on the thread that called
            // Start.
            string[] fields = doc.DocumentElement.InnerText.Split(',');
            if (fields.Length >= 2 && LiveStarted != null)
            {
                LiveEventArgs args = new LiveEventArgs();
                args.liveAddress = "lv" + fields[0];
                args.liveCommunity = fields[1];
                LiveStarted(this, args);
            }
        }
    }
}
