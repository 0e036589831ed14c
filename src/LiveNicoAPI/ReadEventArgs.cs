/*
 * Event argument carrying one line of text in a public field.
 */
using System;

namespace LiveNicoAPI
{
    class ReadEventArgs : EventArgs
    {
        public string oneLine;
    }
}
