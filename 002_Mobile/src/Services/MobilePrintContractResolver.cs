using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Mobile.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Mobile.Services
{
    /// <summary>
    /// How cart items are saved to files: only the settable properties of a MobilePrint, without
    /// its templates (saved apart and found again by TemplateIds), its product (found again by
    /// ProductSku) and its regional price (asked again). ProductSku and the minimum quantities are
    /// read first and RelativeQuantity last, because setting the quantity prices the item.
    /// </summary>
    public class MobilePrintContractResolver : DefaultContractResolver
    {
        private static readonly string[] Skipped = { "Templates", "Product", "RegionalUnitPrice", "CroppedThumbnailBytes" };

        private static readonly string[] First = { "ProductSku", "MinQTY", "ThemeMinQTY" };

        public static JsonSerializerSettings CreateSettings()
        {
            return new JsonSerializerSettings
            {
                ContractResolver = new MobilePrintContractResolver(),
                TypeNameHandling = TypeNameHandling.Auto,
                SerializationBinder = new MobilePrintSerializationBinder(),
                NullValueHandling = NullValueHandling.Ignore,
                // A computed getter that fails (a missing preview file) leaves that property out
                // instead of losing the whole file.
                Error = (sender, args) => args.ErrorContext.Handled = true
            };
        }

        protected override IList<JsonProperty> CreateProperties(Type type, MemberSerialization memberSerialization)
        {
            IList<JsonProperty> properties = base.CreateProperties(type, memberSerialization);
            if (!typeof(MobilePrint).IsAssignableFrom(type))
            {
                return properties;
            }

            return properties
                .Where(p => p.Writable && p.Readable && !p.Ignored && !Skipped.Contains(p.PropertyName))
                .OrderBy(p => Rank(p.PropertyName))
                .ToList();
        }

        protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
        {
            JsonProperty property = base.CreateProperty(member, memberSerialization);
            // Settable only by MobilePrint itself (UnitPrice ...) means computed: leave it out.
            if (member is PropertyInfo info && info.GetSetMethod() == null)
            {
                property.Writable = false;
            }
            return property;
        }

        private static int Rank(string name)
        {
            int index = Array.IndexOf(First, name);
            if (index >= 0)
            {
                return index;
            }
            return name == "RelativeQuantity" ? int.MaxValue : First.Length;
        }
    }
}
