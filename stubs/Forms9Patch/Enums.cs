// Replaces Forms9Patch enums (the Forms9Patch NuGet library, not served here). A small
// replacement written from this app's callers: the bubble pointer directions (Right, Down, Any),
// the label fitting modes (AutoFit.Width) and the keyboard accessories of AccessoryEffect (Close).
using System;

namespace Forms9Patch
{
    /// <summary>Where a bubble's pointer may point (flags; Any = all four).</summary>
    [Flags]
    public enum PointerDirection
    {
        None = 0,
        Left = 1,
        Right = 2,
        Horizontal = Left | Right,
        Up = 4,
        Down = 8,
        Vertical = Up | Down,
        Any = Horizontal | Vertical,
    }

    /// <summary>How a Label fits its text into its space.</summary>
    public enum AutoFit
    {
        /// <summary>The font size is kept.</summary>
        None,
        /// <summary>The font shrinks so the text's longest word fits the label's width.</summary>
        Width,
        /// <summary>The font shrinks so the text fits the label's width and height.</summary>
        Lines,
    }

    /// <summary>Keys an AccessoryEffect adds above the keyboard (flags).</summary>
    [Flags]
    public enum KeyboardAccessories
    {
        None = 0,
        /// <summary>A key that closes the keyboard.</summary>
        Close = 1,
    }
}
