using Bradetec.Libraries.Common.Models.Product;
using Bradetec.Libraries.TemplateRender;
using MvvmHelpers;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Mobile.Models
{
    /// <summary>
    /// One tab of editing tools: the operations it offers, the object type they act on, and
    /// bindable colours.
    /// </summary>
    public class ProductOperationTab : ObservableObject
    {
        private string _tabTitle;

        /// <summary>
        /// Default colours. The setters raise change notifications so bound tabs can be restyled.
        /// </summary>
        private Color _bgColor = Color.FromHex("#EAEAEA");

        private Color _textColor = Color.FromHex("#3071A9");

        public List<ProductOperation> Operations { get; set; }

        public ObjectType OperationForObjectType { get; set; }

        public Color BackgroundColor
        {
            get
            {
                return _bgColor;
            }
            set
            {
                _bgColor = value;
                OnPropertyChanged(nameof(BackgroundColor));
            }
        }

        public string TabTitle
        {
            get
            {
                return _tabTitle;
            }
            set
            {
                _tabTitle = value;
                OnPropertyChanged(nameof(TabTitle));
            }
        }

        public Color TextColor
        {
            get
            {
                return _textColor;
            }
            set
            {
                _textColor = value;
                OnPropertyChanged(nameof(TextColor));
            }
        }

        /// <summary>
        /// Photo tab: zoom, rotate, replace and corner type (EditPhoto marks the photo tab), for
        /// image objects.
        /// </summary>
        public static ProductOperationTab CreatePhotoOperationTab(string title)
        {
            return new ProductOperationTab
            {
                TabTitle = title,
                Operations = new List<ProductOperation>
                {
                    ProductOperation.Zoom,
                    ProductOperation.Rotate,
                    ProductOperation.EditPhoto,
                    ProductOperation.Replace,
                    ProductOperation.CornerType
                },
                OperationForObjectType = ObjectType.TOT_IMAGE
            };
        }

        /// <summary>
        /// Text tab: kerning, line spacing, letter spacing and orientation, and the text's edit,
        /// font family, font colour and font size, for text objects.
        /// </summary>
        public static ProductOperationTab CreateTextOperationTab(string title)
        {
            return new ProductOperationTab
            {
                TabTitle = title,
                Operations = new List<ProductOperation>
                {
                    ProductOperation.Kerning,
                    ProductOperation.LineSpacing,
                    ProductOperation.LetterSpacing,
                    ProductOperation.Orientation,
                    ProductOperation.EditText,
                    ProductOperation.FontFamily,
                    ProductOperation.FontColor,
                    ProductOperation.FontSize
                },
                OperationForObjectType = ObjectType.TOT_TEXT
            };
        }

        /// <summary>
        /// Theme tab: the theme colour and foil (ChangeDesign marks the theme tab) and the two
        /// alignment operations. Nudge is offered only when foilED is true, listed between them.
        /// Every call builds a new list, so tabs never share one.
        /// </summary>
        public static ProductOperationTab CreateDesignOperationTab(string title, bool foilED)
        {
            if (foilED)
            {
                return new ProductOperationTab
                {
                    TabTitle = title,
                    Operations = new List<ProductOperation>
                    {
                        ProductOperation.AlignToTopLeft,
                        ProductOperation.Nudge,
                        ProductOperation.AlignToBottomRight,
                        ProductOperation.ChangeDesign,
                        ProductOperation.Color,
                        ProductOperation.Foil
                    },
                    OperationForObjectType = ObjectType.Design
                };
            }

            return new ProductOperationTab
            {
                TabTitle = title,
                Operations = new List<ProductOperation>
                {
                    ProductOperation.AlignToTopLeft,
                    ProductOperation.AlignToBottomRight,
                    ProductOperation.ChangeDesign,
                    ProductOperation.Color,
                    ProductOperation.Foil
                },
                OperationForObjectType = ObjectType.Design
            };
        }
    }
}
