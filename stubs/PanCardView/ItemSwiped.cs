// Replaces PanCardView.Enums and PanCardView.EventArgs (the PanCardView NuGet library, not served
// here). A small replacement written from this app's callers (EnlargedImageViewPage's ItemSwiped
// handler (CardsView view, ItemSwipedEventArgs args) switching on args.Direction Left/Right).
namespace PanCardView.Enums
{
    /// <summary>Which way the user swiped: Left brings the next item, Right the previous one.</summary>
    public enum ItemSwipeDirection
    {
        Left,
        Right,
    }
}

namespace PanCardView.EventArgs
{
    using PanCardView.Enums;

    /// <summary>Arguments of CardsView.ItemSwiped.</summary>
    public class ItemSwipedEventArgs : System.EventArgs
    {
        public ItemSwipedEventArgs(ItemSwipeDirection direction, object item, int index)
        {
            Direction = direction;
            Item = item;
            Index = index;
        }

        public ItemSwipeDirection Direction { get; }

        /// <summary>The item that was current before the swipe (the one swiped away).</summary>
        public object Item { get; }

        /// <summary>Its index in ItemsSource.</summary>
        public int Index { get; }
    }
}

namespace PanCardView
{
    /// <summary>Handler of CardsView.ItemSwiped.</summary>
    public delegate void CardsViewItemSwipedHandler(CardsView view, PanCardView.EventArgs.ItemSwipedEventArgs args);
}
