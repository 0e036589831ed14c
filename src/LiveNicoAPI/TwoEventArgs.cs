/*
 * Event argument carrying two untyped payloads in public fields.
 */
using System;

namespace LiveNicoAPI
{
    class TwoEventArgs : EventArgs
    {
        public object firstData;
        public object secondData;
    }
}
