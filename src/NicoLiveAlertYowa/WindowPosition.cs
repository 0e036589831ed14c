/*
 * Holds a window's location and size as public fields, which INIControl saves and loads.
 */
using System;
using System.Drawing;

namespace NicoLiveAlertYowa
{
    /// <summary>
    /// ウィンドウの位置と大きさです。初めて保存するまでは空です。
    /// </summary>
    public class WindowPosition
    {
        public Point location = Point.Empty;
        public Size size = Size.Empty;
    }
}
