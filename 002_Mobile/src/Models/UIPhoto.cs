/*
 * Bindable photo view item. The selection and resolution flags raise property-change events on
 * every set. Index, thumbnail URL, visibility and image source are plain properties that raise no
 * events.
 */
using Bradetec.Libraries.Common.Models;
using Bradetec.Libraries.TemplateRender;
using System.ComponentModel;
using Xamarin.Forms;

namespace Mobile.Models
{
    public class UIPhoto : INotifyPropertyChanged
    {
        private bool _isSelected = false;
        /// <summary>
        /// Resolution counts as acceptable until it is set otherwise.
        /// </summary>
        private bool _isResolutionOk = true;
        private TemplateRect boundRect = new TemplateRect(0, 0, 0, 0);

        public Photo Photo { get; set; }
        public int Index { get; set; }
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                _isSelected = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsSelected"));
            }
        }

        public string ThumbnailUrl { get; set; }
        public bool isVisible { get; set; }
        /// <summary>
        /// Starts hidden and unselected with no photo; the IsSelected event here reaches no
        /// handler, since none can be attached yet.
        /// </summary>
        public UIPhoto()
        {
            Photo = null;
            IsSelected = false;
            isVisible = false;
        }
        public ImageSource Source { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        public bool IsResolutionOkay
        {
            get
            {
                return _isResolutionOk;
            }
            set
            {
                _isResolutionOk = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IsResolutionOkay"));
            }
        }
    }
}
