// Replaces PanCardView.Controls (the PanCardView NuGet library, not served here). A small
// replacement written from this app's callers (EnlargedImageViewPage.xaml:
// <arrows:RightArrowControl ImageSource="arrow_right.xml" .../> inside the carousel): an arrow
// image over the carousel; tapping it moves the parent carousel to the next (right arrow) or
// previous (left arrow) item, as a swipe does. It hides itself when there is nowhere to go.
using System.ComponentModel;
using PanCardView.Enums;
using Xamarin.Forms;

namespace PanCardView.Controls
{
    /// <summary>What the two arrows share: the image, the tap and following the parent carousel.</summary>
    public abstract class ArrowControl : ContentView
    {
        public static readonly BindableProperty ImageSourceProperty =
            BindableProperty.Create(nameof(ImageSource), typeof(ImageSource), typeof(ArrowControl), null,
                propertyChanged: (b, o, n) => ((ArrowControl)b)._image.Source = (ImageSource)n);

        private readonly Image _image = new Image { Aspect = Aspect.AspectFit };
        private CardsView _carousel;

        protected ArrowControl(ItemSwipeDirection direction, LayoutOptions side)
        {
            Direction = direction;
            HorizontalOptions = side;
            VerticalOptions = LayoutOptions.Center;
            Content = _image;
            GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(Tap) });
        }

        public ImageSource ImageSource
        {
            get => (ImageSource)GetValue(ImageSourceProperty);
            set => SetValue(ImageSourceProperty, value);
        }

        /// <summary>The swipe a tap stands for (Left: to the next item, Right: to the previous one).</summary>
        public ItemSwipeDirection Direction { get; }

        /// <summary>Moves the parent carousel one item.</summary>
        public void Tap() => _carousel?.Move(Direction);

        protected override void OnParentSet()
        {
            base.OnParentSet();
            if (_carousel != null)
                _carousel.PropertyChanged -= OnCarouselPropertyChanged;
            _carousel = Parent as CardsView;
            if (_carousel != null)
                _carousel.PropertyChanged += OnCarouselPropertyChanged;
            UpdateVisibility();
        }

        private void OnCarouselPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == CardsView.SelectedIndexProperty.PropertyName
                || e.PropertyName == CardsView.ItemsSourceProperty.PropertyName
                || e.PropertyName == CardsView.IsCyclicalProperty.PropertyName)
                UpdateVisibility();
        }

        internal void UpdateVisibility()
        {
            if (_carousel != null)
                IsVisible = _carousel.CanMove(Direction == ItemSwipeDirection.Left);
        }
    }

    /// <summary>Arrow on the left: to the previous item.</summary>
    public class LeftArrowControl : ArrowControl
    {
        public LeftArrowControl() : base(ItemSwipeDirection.Right, LayoutOptions.Start)
        {
        }
    }

    /// <summary>Arrow on the right: to the next item.</summary>
    public class RightArrowControl : ArrowControl
    {
        public RightArrowControl() : base(ItemSwipeDirection.Left, LayoutOptions.End)
        {
        }
    }
}
