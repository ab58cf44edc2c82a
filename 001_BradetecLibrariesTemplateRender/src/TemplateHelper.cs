/*
 * Reads and writes templates as JSON and answers the editors' questions about them. Text comes
 * from a local file or an http/https address and goes through Parse. Parse deserializes with
 * TemplateObjectConverter, so each object in a template's list is built as its concrete subclass.
 * It then gives every object its Parent, because that link is not stored in JSON. The other
 * helpers are stateless queries and setups over loaded templates: finding photos and empty
 * placeholders, filling default and placeholder text, building a one-photo print template and
 * fitting a template's shape into an area.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Bradetec.Libraries.Common.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Bradetec.Libraries.TemplateRender
{
    /// <summary>
    /// Loading and saving templates as JSON, and the lookups the editors make over them.
    /// </summary>
    public static class TemplateHelper
    {
        /// <summary>
        /// One client is created once and shared by every web load in this class.
        /// </summary>
        private static readonly HttpClient Http = new HttpClient();

        /// <summary>
        /// Null properties are left out when writing and skipped when reading, so a missing or null
        /// value keeps the default set by the object's constructor, such as a TemplateImage's new
        /// Crop.
        /// </summary>
        private static readonly JsonSerializerSettings JsonSettings = new JsonSerializerSettings()
        {
            Converters = { new TemplateObjectConverter() },
            NullValueHandling = NullValueHandling.Ignore
        };

        /// <summary>
        /// Only placeholders with a photo count; fixed design pictures and empty placeholders are
        /// left out. Photos keep template order, then object order within each template.
        /// </summary>
        public static List<Photo> GetPhotos(List<Template> templates)
        {
            return templates.SelectMany(t => t.GetImages())
                            .Where(i => i.Placeholder && i.Photo != null)
                            .Select(i => i.Photo)
                            .ToList();
        }

        public static List<Photo> GetDevicePhotos(List<Template> templates)
        {
            return GetPhotos(templates).Where(p => p.RepositorySource == RepositorySource.Device).ToList();
        }

        /// <summary>
        /// Every source other than Device counts as cloud, so a photo with any new source value
        /// lands here.
        /// </summary>
        public static List<Photo> GetCloudPhotos(List<Template> templates)
        {
            return GetPhotos(templates).Where(p => p.RepositorySource != RepositorySource.Device).ToList();
        }

        public static string GetFileName(Guid id)
        {
            // Uses the Guid's default hyphenated form, giving a name such as "<guid>.json".
            return id + ".json";
        }

        public static async Task<Template> ReadFromFile(string path)
        {
            return Parse(await File.ReadAllTextAsync(path));
        }

        public static async Task SaveToFile(Template template, string path)
        {
            await File.WriteAllTextAsync(path, JsonConvert.SerializeObject(template, JsonSettings));
        }

        /// <summary>
        /// Reads a template from a web address or a file path.
        /// </summary>
        public static async Task<Template> LoadJsonFromURL(string url)
        {
            // Only absolute http or https addresses are fetched. Any other string, including a
            // relative path, is read as a file path.
            if (Uri.TryCreate(url, UriKind.Absolute, out Uri uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                return Parse(await Http.GetStringAsync(uri));
            }
            return await ReadFromFile(url);
        }

        private static Template Parse(string json)
        {
            // The settings pass in the object converter, so list entries come back as
            // TemplateText, TemplateImage or plain TemplateObject.
            Template template = JsonConvert.DeserializeObject<Template>(json, JsonSettings);
            // Parent is not serialized, so without this step SetDirty on a loaded object would
            // mark no template.
            SetObjectsParent(template);
            return template;
        }

        public static Crop GetFirstImageCrop(Template template)
        {
            return template.GetFirstImagePlaceholder()?.ImageCrop;
        }

        /// <summary>
        /// Gives a text object the product's default text until the user writes their own.
        /// </summary>
        public static void SetDefaultUserText(TemplateText text, string defaultText)
        {
            // Does nothing for an empty default or when the user has already edited the text.
            if (string.IsNullOrEmpty(defaultText) || text.IsEdited)
                return;
            text.UserText = defaultText;
            text.SetDirty();
        }

        /// <summary>
        /// The placeholders still to fill: texts with no text and, unless textOnly, images with no
        /// photo.
        /// </summary>
        public static List<TemplateObject> CheckForMissingPhotoAndText(Template template, bool textOnly)
        {
            // Only placeholders are checked. Text that holds only spaces counts as filled. Results
            // keep the template's object order.
            return template.Objects.Where(o => o.Placeholder &&
                                               ((o is TemplateText text && string.IsNullOrEmpty(text.UserText)) ||
                                                (!textOnly && o is TemplateImage image && image.Photo == null)))
                                   .ToList();
        }

        /// <summary>
        /// A one-photo template of the given size in inches, its photo placeholder filling it.
        /// </summary>
        public static Template CreatePrintTemplate(float widthInches, float heightInches, float rotation, float dpi)
        {
            // Sizes are in twips, 1440 per inch. For example, 4 × 6 inches gives (0, 0, 5760,
            // 8640).
            var bounds = new TemplateRect(0, 0, widthInches * TemplateObject.TWIPS_PER_INCH, heightInches * TemplateObject.TWIPS_PER_INCH);
            var template = new Template() { BoundingRect = bounds };
            template.AddObject(new TemplateImage() { BoundingRect = bounds, Rotation = rotation, Placeholder = true });
            // Passing true makes the call run even when dpi already matches the current value.
            template.SetDeviceRes(dpi, dpi, true);
            return template;
        }

        /// <summary>
        /// The largest rect of the template's show-area shape that fits in area, centred in it.
        /// </summary>
        public static TemplateRect AdjustRectForAspect(TemplateRect area, Template template)
        {
            TemplateRect show = template.GetShowRect(RectType.Bounding);
            // An empty or inverted show area gives the area back unchanged.
            if (show.Width <= 0 || show.Height <= 0)
                return area;
            // Example: an area of (0, 0, 1000, 500) and a 400 × 300 show rect give scale min(2.5,
            // 1.667) = 1.667. That makes a 666.7 × 500 rect with left 166.7 and top 0.
            float scale = Math.Min(area.Width / show.Width, area.Height / show.Height);
            float width = show.Width * scale;
            float height = show.Height * scale;
            float left = area.MidX - width / 2;
            float top = area.MidY - height / 2;
            return new TemplateRect(left, top, left + width, top + height);
        }

        public static List<TemplateImage> GetAllEmptyImageplaceholderOfTemplates(List<Template> templates)
        {
            return templates.SelectMany(t => t.GetImages()).Where(i => i.Placeholder && i.Photo == null).ToList();
        }

        public static void InitializeImagePlaceholderText(IList<TemplateImage> images, string text, double pixelDensity)
        {
            foreach (TemplateImage image in images)
            {
                image.PlaceholderText = text;
                // Scales the base size of 14 by density, which is never taken below 1. A density
                // of 2.5 gives 35, and 0.75 gives 14.
                image.PlaceholderTextSize = (float)(14 * Math.Max(1, pixelDensity));
                image.SetDirty();
            }
        }

        /// <summary>
        /// Turns a length in canvas pixels into screen units; scaleFactor is units per pixel.
        /// </summary>
        public static double GetXamarinCordinates(TemplateObject templateObject, double scaleFactor, float pixels)
        {
            // For example, 300 pixels at a scaleFactor of 0.5 give 150 units.
            return pixels * scaleFactor;
        }

        public static void SetObjectsParent(Template template)
        {
            // Only the template's direct Objects list is walked.
            foreach (TemplateObject o in template.Objects)
            {
                o.Parent = template;
            }
        }

        /// <summary>
        /// Makes each object of a template's list the class its Type names.
        /// </summary>
        private class TemplateObjectConverter : JsonConverter
        {
            /// <summary>
            /// With writing turned off, Json.NET serializes objects in its default way and never
            /// calls WriteJson.
            /// </summary>
            public override bool CanWrite => false;

            public override bool CanConvert(Type objectType)
            {
                // Matches the exact base type only, so a property typed as TemplateImage or
                // TemplateText is read without this converter.
                return objectType == typeof(TemplateObject);
            }

            public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
            {
                JObject json = JObject.Load(reader);
                // A missing Type reads as TOT_SHAPE. Any type other than text or image becomes a
                // plain TemplateObject.
                ObjectType type = json["Type"]?.ToObject<ObjectType>() ?? ObjectType.TOT_SHAPE;
                TemplateObject o = type == ObjectType.TOT_TEXT ? new TemplateText()
                                 : type == ObjectType.TOT_IMAGE ? new TemplateImage()
                                 : new TemplateObject();
                // Populate fills the object already built, so its constructor defaults stay for
                // any property the JSON lacks.
                serializer.Populate(json.CreateReader(), o);
                return o;
            }

            public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
            {
                throw new NotSupportedException();
            }
        }
    }
}
