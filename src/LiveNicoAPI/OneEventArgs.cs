/*
 * Event argument carrying one untyped payload in a public field.
 */
using System;

namespace LiveNicoAPI
{
    class OneEventArgs : EventArgs
    {
        public object firstData;
    }
}
