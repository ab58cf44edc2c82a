/*
 * A view that exposes an order id, status and cropped thumbnail bytes as change-notifying
 * properties for its XAML bindings. It uses itself as binding context, and SetOrderID copies the
 * current id into the orderid element.
 */
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System;
using System.Runtime.CompilerServices;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using PanCardView;
using DLToolkit.Forms.Controls;
using Mobile.Converters;
using Mobile.Localization;
using Mobile.Services;
using Mobile.Services.Order;
using static SkiaSharp.SKEncodedImageFormat;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OrderNumberView : ContentView, INotifyPropertyChanged
    {

        string _orderid { get; set; }

        string _orderStatus { get; set; }

        byte[] _croppedThumbnailBytes { get; set; }

        /// <summary>
        /// Each setter raises PropertyChanged on every assignment, even when the new value equals
        /// the old one.
        /// </summary>
        public string OrderId
        {
            get => _orderid;
            set {
                _orderid = value;
                NotifyPropertyChanged(); }
        }
        public string OrderStatus
        { get => _orderStatus; set {
                _orderStatus = value;
                NotifyPropertyChanged(); }
        }
        public byte[] CroppedThumbnailBytes
        { get => _croppedThumbnailBytes; set{
                _croppedThumbnailBytes = value;
                NotifyPropertyChanged(); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so the OrderId setter raises a
        /// change for "OrderId".
        /// </summary>
        void NotifyPropertyChanged([CallerMemberName] String propertyName = "") => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        public OrderNumberView()
        {     
            var OrderService = App.Container.GetInstance<IOrderService>();

            InitializeComponent();


             // Bindings in the XAML resolve against this instance's properties.
             BindingContext = this;


         }

        public void SetOrderID()
        {
            // This is a one-time copy, so later OrderId changes reach orderid only if this is
            // called again.
            orderid.Text = OrderId;
        }
    }
}
