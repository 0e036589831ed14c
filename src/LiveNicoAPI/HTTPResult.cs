/*
 * Carries the body of one GET and whether it succeeded.
 */
using System;

namespace LiveNicoAPI
{
    /// <summary>
    /// HTTPGetの結果です。okがfalseのときcontentは空です。
    /// </summary>
    public class HTTPResult
    {
        public bool ok;
        public string content = "";
    }
}
