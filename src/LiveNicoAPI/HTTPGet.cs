/*
 * Fetches a URL and returns its body decoded as UTF-8. Every failure is folded into an HTTPResult
 * whose ok flag is false, instead of an exception reaching the caller, so callers only need to
 * test ok before parsing content.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

namespace LiveNicoAPI
{
    // HTTPでページを取得するためのクラス
    // プロキシは既定のもの(WebRequest.DefaultWebProxy)をそのまま使う

    public class HTTPGet
    {
        /// <summary>
        /// urlの内容をUTF-8の文字列として取得します。
        /// 応答がない、エラーの状態が返る、時間切れのときはokがfalseになり、例外は投げません。
        /// </summary>
        public HTTPResult Get(string url, int timeout)
        {
            HTTPResult result = new HTTPResult();
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                // Timeout bounds the wait for the response and ReadWriteTimeout bounds the later
                // ReadToEnd, both in milliseconds, so a stalled body also ends in the catch with
                // ok false.
                request.Timeout = timeout;
                request.ReadWriteTimeout = timeout;
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    result.content = reader.ReadToEnd();
                    result.ok = true;
                }
            }
            catch (Exception)
            {
                result.ok = false;
                result.content = "";
            }
            return result;
        }
    }
}
