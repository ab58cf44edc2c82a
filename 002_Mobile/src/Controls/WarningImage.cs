/*
 * Image with a settable warning flag and object id, no behaviour added.
 */
using Forms9Patch;
using Mobile.Controls;
using Xamarin.Forms;

namespace Mobile.Controls
{
    class WarningImage : Xamarin.Forms.Image
    {
        public bool ShowWarning { get; set; }
        public string ObjectId { get; set; }
    }
}
