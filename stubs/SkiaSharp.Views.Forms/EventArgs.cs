// Replaces SkiaSharp.Views.Forms event types (SkiaSharp.Views.Forms NuGet library, not served here).
// A small replacement written from this app's callers: the paint arguments (Surface, Info) and
// the touch arguments (Id, ActionType, Location, InContact, settable Handled) its handlers read.
using System;
using SkiaSharp;

namespace SkiaSharp.Views.Forms
{
    /// <summary>Arguments of SKCanvasView.PaintSurface: the surface to draw on and its description.</summary>
    public class SKPaintSurfaceEventArgs : EventArgs
    {
        public SKPaintSurfaceEventArgs(SKSurface surface, SKImageInfo info)
        {
            Surface = surface;
            Info = info;
        }

        public SKSurface Surface { get; }

        public SKImageInfo Info { get; }
    }

    /// <summary>What a touch did.</summary>
    public enum SKTouchAction
    {
        Entered,
        Pressed,
        Moved,
        Released,
        Cancelled,
        Exited,
    }

    /// <summary>Arguments of SKCanvasView.Touch: one touch point (Location in canvas pixels).</summary>
    public class SKTouchEventArgs : EventArgs
    {
        public SKTouchEventArgs(long id, SKTouchAction type, SKPoint location, bool inContact)
        {
            Id = id;
            ActionType = type;
            Location = location;
            InContact = inContact;
        }

        /// <summary>Identifies the finger (or pointer) across its Pressed/Moved/Released events.</summary>
        public long Id { get; }

        public SKTouchAction ActionType { get; }

        public SKPoint Location { get; }

        /// <summary>Whether the finger touches the screen.</summary>
        public bool InContact { get; }

        /// <summary>Set by a handler that used the touch.</summary>
        public bool Handled { get; set; }

        public override string ToString() => $"{ActionType} #{Id} at {Location} {(InContact ? "in contact" : "")}".Trim();
    }
}
