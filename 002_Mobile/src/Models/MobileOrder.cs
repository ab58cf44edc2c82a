using System.Collections.Generic;
using Bradetec.Libraries.Common.Models;
using Bradetec.Libraries.TemplateRender;
using Mobile.Models.Functions;

namespace Mobile.Models
{
    /// <summary>
    /// A cart made ready for upload: the lab order, the templates and photos it needs and a
    /// preview picture. MobileOrderHelper adds up their sizes.
    /// </summary>
    public class MobileOrder
    {
        public string OrderId { get; set; }

        /// <summary>
        /// Where the order's files go, with their tokens (from the backend's StartOrder).
        /// </summary>
        public StartOrderResult Destinations { get; set; }

        public BFSOrder BfsOrder { get; set; }

        public List<Template> Templates { get; set; } = new List<Template>();

        public List<Photo> Photos { get; set; } = new List<Photo>();

        /// <summary>
        /// The preview picture's bytes; null when there is none.
        /// </summary>
        public byte[] Preview { get; set; }
    }
}
