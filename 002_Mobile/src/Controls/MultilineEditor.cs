/*
 * Editor that carries two extra settings, SingleLine and VerticalAlignment, and each setter raises
 * a property-changed notification. The SetHorizontalTextAlignment hook is never called by this
 * class; it is left for whoever assigns and invokes it.
 */
using Xamarin.Forms;

namespace Mobile.Controls
{
    public class MultilineEditor : Editor
    {
        string _valign;
        bool _singleline;
        public bool SingleLine
        {
            get { return _singleline; }
            set
            {
                _singleline = value;
                OnPropertyChanged("SingleLine");
            }
        }

        public string VerticalAlignment
        {
            get { return _valign; }
            set {
                _valign = value;
                OnPropertyChanged("VerticalAlignment");
            }
        }

        public delegate void SetHorizontalTextAlignmentEvent(TextAlignment alignment);
        public SetHorizontalTextAlignmentEvent SetHorizontalTextAlignment;
    }
}
