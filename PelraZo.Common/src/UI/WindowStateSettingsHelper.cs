using System;
using System.Windows;
using System.Windows.Input;

namespace PelraZo.Common.UI
{
    public static class WindowStateSettingsHelper
    {
        /// <summary>
        /// Puts the window's top-left corner at the mouse cursor, kept inside the work area (the
        /// whole virtual screen when the cursor is on another monitor). Call it once the window
        /// is loaded, so its size is known.
        /// </summary>
        public static void SetFormLocationByMouse(Window window)
        {
            var mouse = window.PointToScreen(Mouse.GetPosition(window));
            var target = PresentationSource.FromVisual(window)?.CompositionTarget;
            if (target != null)
            {
                mouse = target.TransformFromDevice.Transform(mouse);
            }

            var area = SystemParameters.WorkArea;
            if (!area.Contains(mouse))
            {
                area = new Rect(SystemParameters.VirtualScreenLeft, SystemParameters.VirtualScreenTop,
                    SystemParameters.VirtualScreenWidth, SystemParameters.VirtualScreenHeight);
            }

            window.Left = Math.Max(area.Left, Math.Min(mouse.X, area.Right - window.ActualWidth));
            window.Top = Math.Max(area.Top, Math.Min(mouse.Y, area.Bottom - window.ActualHeight));
        }
    }
}
