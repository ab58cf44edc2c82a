/*
 * Keeps an ordered list of child template objects and composites them, in list order, onto one
 * cached SKBitmap that Encode later turns into an image stream, so Encode yields Stream.Null until
 * Render has produced a bitmap. Render stores its screen and print flags, and ReRender repeats
 * them after InvalidateTemplate, swapImgs, SwapDimensions and SwapTemplateObjectDimensions change
 * the children. The Dirty flag lets a render be skipped when nothing changed, and SetDeviceRes
 * sets it after pushing a new resolution to every child. Lookup, hit-testing and selection helpers
 * walk the same list and return null when nothing matches; foil, wrap, swap and rotate helpers
 * change child objects in place.
 */
using Bradetec.Libraries.Common;
using Bradetec.Libraries.Common.Enumerations;
using Newtonsoft.Json;
using SkiaSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using static SkiaSharp.SKTextEncoding;


namespace Bradetec.Libraries.TemplateRender
{
    public class Template : TemplateObject
    {
        #region prop

        /// <summary>
        /// Only ever holds its null initializer, so each method that returns this (or a cast of it)
        /// is returning null.
        /// </summary>
        private readonly TemplateObject EmptyObject = null;

        /// <summary>
        /// Background fill colour; the BackgroundColor setter copies it into _bkfill, and Render
        /// copies it again before filling.
        /// </summary>
        private      TemplateColor _clrBackground = SKColors.White;
        private      CornerType    _currentCornerType;
        /// <summary>
        /// Paint used only to fill the whole pixel rect behind all objects; released in Dispose.
        /// </summary>
        private      TemplatePaint _bkfill   = new TemplatePaint() { Style = TemplatePaintStyle.Fill };
        /// <summary>
        /// Zero means no scheme filter in Render: every object is drawn whatever its SchemeId.
        /// </summary>
        private      int           _currentscheme = 0;
        private      bool          _disposed = false;
        /// <summary>
        /// Flags of the most recent Render call, reused by ReRender; before any Render they mean a
        /// screen-only render.
        /// </summary>
        private      bool          _lastrenderscreenflag = true;
        private      bool          _lastrenderprintflag = false;

        public List<TemplateObject> Objects { get; set; }

        public
        TemplateColor BackgroundColor
        {
            get => _clrBackground;
            set
            {
                _clrBackground = value;
                _bkfill.Color  = _clrBackground;
            }
        }

        public DateTime                        DueDate          { get; set; }
        
        public FulfillmentType                FulfillmentType { get; set; }

        public int                             NumberOfSchemes  { get; set; }

        public WrapType                        CurrentWrap { get; set; } = WrapType.None;
        public Dictionary<string, string>      FontFilePathMap { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public IDictionary<string, SKTypeface> FontFileSKTypefaceMap { get; protected set; }
        

        /// <summary>
        /// The setter only stores the value and does not set Dirty, so an already clean template
        /// keeps its old bitmap until something else marks it dirty.
        /// </summary>
        public int CurrentScheme
        {
            get => _currentscheme;
            set
            {
                if (value != _currentscheme)
                {
                    _currentscheme = value;
                }
            }
        }

        public CornerType CurrentCornerType
        {
            get => _currentCornerType;
            set {
                _currentCornerType = value;
            }
        }

        /// <summary>
        ///  Forces a full recalc
        /// </summary>
        public void InvalidateTemplate()
        {
            // With no children the method returns here, so neither SetDirty nor ReRender runs.
            if (Objects.Count < 1) return;
            foreach (TemplateObject o in Objects)
            {
                o.SetDirty();
            }
            SetDirty();
            // Redraws with the flags of the last Render call, so a print render stays a print
            // render.
            ReRender();
        }
        private void ReRender()
        {
            Render(_lastrenderscreenflag, _lastrenderprintflag);
        }
            
        /// <summary>
        /// Starts true so the first Render always draws.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool                 Dirty { get; set; } = true;
        public List<TemplateScheme> SchemeDetails { get; set; }

        /// <summary>
        /// Set by SelectObject, GetObjectIfPlaceHolder and ChangeSelectedObject, and read by
        /// RotateSelectedImage and by SelectObject's cycling.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public TemplateObject SelectedObject { get; private set; } = null;

        [Newtonsoft.Json.JsonIgnore]
        public long FileSize { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public SKBitmap Image { get; set; } = null;

        #endregion

        /// <summary>
        /// A new template has no children, scheme 0 (no filter) and square corners.
        /// </summary>
        public Template()
        {
            Type                    = ObjectType.TOT_TEMPLATE;
            Objects                 = new List<TemplateObject>();
            NumberOfSchemes         = 0;
            _currentscheme          = 0;
            _currentCornerType      = CornerType.Square;
        }

        /// <summary>
        /// The finalizer passes false, so it only marks the template disposed and calls the base;
        /// the paint, bitmaps and children are released only by Dispose(true).
        /// </summary>
        ~Template()
        {
            Dispose(false);
        }

        protected override void Dispose(bool disposing)
        {
            // The _disposed guard makes repeat calls do nothing.
            if (!_disposed)
            {
                if (disposing)
                {
                    _bkfill?.Dispose();
                    // Releases the composited bitmap and each image child's cached bitmap before
                    // each child is itself disposed.
                    DisposeImage();
                    foreach (TemplateObject x in Objects)
                    {
                        x.Dispose();
                    }
                }

                _disposed = true;
                base.Dispose(disposing);
            }
        }

        #region public

        /// <summary>
        /// Stores the corner type directly, without marking anything dirty or rendering.
        /// </summary>
        public void SetCurrentCornerTypeNoRender(CornerType ct)
        {
            _currentCornerType = ct;            
        }

        public void SetCurrentSchemeNoRender(int scheme)
        {
            _currentscheme = scheme;
        }

        public TemplateRect GetShowRect()
        {
            return GetShowRect(RectType.Pixel);
        }

        public TemplateRect GetPrintRect()
        {
            return GetPrintRect(RectType.Pixel);
        }

        public TemplateRect GetShowRect(RectType type)
        {
            // Matches the Default render region only if it is screen-only (Screen true, Print
            // false), because GetObjectByName needs exact flag equality; with no such region the
            // template's own rect is used.
            TemplateObject o = GetObjectByName(ObjectName.Default, ObjectType.TOT_RENDER_REGION, false, true, false);

            return (o == null ? GetRect(type) : o.GetRect(type));
        }
        
        public TemplateRect GetPrintRect(RectType type)
        {
            // Same lookup as GetShowRect but for a print-only region (Screen false, Print true).
            TemplateObject o = GetObjectByName(ObjectName.Default, ObjectType.TOT_RENDER_REGION, false, false, true);

            return (o == null ? GetRect(type) : o.GetRect(type));
        }
        

        /// <summary>
        /// Appends to the end of the list, which Render draws last, so the new object paints over
        /// earlier ones; Parent links it back to this template.
        /// </summary>
        public void AddObject(TemplateObject o)
        {
            o.Parent = this;
            Objects.Add(o);
        }
        
        /// <summary>
        /// Returns the first child, in list order, that Ignore does not reject for a
        /// placeholder-only text search, cast to TemplateText; null when none passes.
        /// </summary>
        public TemplateText GetFirstTextPlaceholder()
        {
            foreach (TemplateObject o in Objects)
            {
                if (!o.Ignore(true, ObjectType.TOT_TEXT))
                {
                    return (TemplateText) o;
                }
            }

            return (TemplateText) EmptyObject;
        }

        
        public TemplateImage GetFirstImagePlaceholder()
        {
            foreach (TemplateObject o in Objects)
            {
                if (!o.Ignore(true, ObjectType.TOT_IMAGE))
                {
                    return (TemplateImage) o;
                }
            }

            return (TemplateImage) EmptyObject;
        }

        /// <summary>
        /// Only returns typefaces already loaded by SetupThemeFontsInMemory; an unknown name or an
        /// unloaded map gives null and no file is read.
        /// </summary>
        public SKTypeface GetLoadedFont(string requestedFont)
        {
            if(FontFileSKTypefaceMap != null && FontFileSKTypefaceMap.ContainsKey(requestedFont))
            {
                return FontFileSKTypefaceMap[requestedFont];
            }
            //Fail without calling additional resources since we should have loaded them previously
            return null;
        }

        
        /// <summary>
        /// Copies the entries into a new dictionary, so later changes to the caller's dictionary do
        /// not reach FontFilePathMap.
        /// </summary>
        public void SetupFontFilePathMap(Dictionary<string, string> fontFilePathMap)
        {
            FontFilePathMap = new Dictionary<string, string>();
            foreach (string requestedFont in fontFilePathMap.Keys)
            {
                FontFilePathMap[requestedFont] = fontFilePathMap[requestedFont];
            }
        }

        /// <summary>
        /// Replaces the whole typeface map and loads every font file at once with
        /// SKTypeface.FromFile, so GetLoadedFont can answer from memory afterwards.
        /// </summary>
        public void SetupThemeFontsInMemory(Dictionary<string, string> fontFilePathMap)
        {
            FontFileSKTypefaceMap = new Dictionary<string, SKTypeface>();
            foreach (string requestedFont in fontFilePathMap.Keys)
            {
                FontFileSKTypefaceMap[requestedFont] = SKTypeface.FromFile(fontFilePathMap[requestedFont]);
            }
        }

        /// <summary>
        /// Returns string.Empty rather than null when the font file name is not mapped.
        /// </summary>
        public string GetFullFontPath(string fontfileName)
        {
            if(FontFilePathMap != null && FontFilePathMap.ContainsKey(fontfileName))
            {
                return FontFilePathMap[fontfileName];
            }
            return string.Empty;
        }

        public List<TemplateObject> GetFoilLayers()
        {
            List<TemplateObject> a = new List<TemplateObject>();
            foreach (TemplateObject o in Objects) {
                // Matches case-insensitively anywhere in the name, so both "Foil:Gold" and "Front
                // Foil:Gold" count as foil layers.
                if (o.Name.ToLower().Contains("foil:"))
                {
                    a.Add(o);
                }                
            }

            return a;
        }

        public bool hasFoil() {
            return GetFoilLayers().Count() > 0;
        }

        public string GetCurrentFoilColor()
        {
            string currentColor = string.Empty;
            
            List<TemplateObject> foilLayers = GetFoilLayers();
            
            // Every screen-only foil layer overwrites the result, so the last one in list order
            // wins; with none the result stays empty.
            foreach (TemplateObject o in foilLayers) {
                if (o.IsScreenOnly()) {                   
                    // Lowercases the name and removes "foil:", so "Foil:Gold" gives "gold".
                    currentColor = o.Name.ToLower().Replace("foil:", "");
                }
            }

            return currentColor;
        }

        public bool SetCurrentFoilColor(string color)
        {
            bool colorFound = false;
            // The requested colour is lowercased and prefixed, so "Gold" becomes "foil:gold" and
            // is compared against the whole lowercased layer name.
            color = "foil:" + color.ToLower();

            List<TemplateObject> foilLayers = GetFoilLayers();

            // Exactly the matching layers become visible on screen, all other foil layers are
            // hidden, and every foil layer is excluded from print; if nothing matches, every foil
            // layer ends up hidden and false is returned.
            foreach (TemplateObject o in foilLayers) {
                if (o.Name.ToLower().Equals(color))
                {
                    o.Screen = true;
                    colorFound = true;
                }
                else
                {
                    o.Screen = false;
                }

                o.Print = false;
                o.SetDirty();
            }
            // Only marks the template dirty; the caller must call Render to see the change.
            SetDirty();
            return colorFound;
        }

        public List<TemplateImage> GetImages()
        {
            List<TemplateImage> a = new List<TemplateImage>();
            foreach (TemplateObject o in Objects)
            {
                // Unlike GetFirstImagePlaceholder this passes false for onlyPlaceholders to
                // Ignore, and each kept object is cast to TemplateImage.
                if (!o.Ignore(false, ObjectType.TOT_IMAGE))
                {
                    a.Add((TemplateImage) o);
                }
            }

            return a;
        }

        /// <summary>
        /// Converts the enum name to its string form and defers to the string overload.
        /// </summary>
        public TemplateObject GetObjectByName(ObjectName          name,
                                              ObjectType          type         = ObjectType.TOT_DONTCARE,
                                              bool        onlyPlaceholders = false,
                                              bool        screen           = true,
                                              bool        print            = true)                            
        {
            return GetObjectByName(name.ToString(), type, onlyPlaceholders, screen, print);
        }

        public TemplateObject GetObjectByName(string              name,
                                              ObjectType          type            = ObjectType.TOT_DONTCARE,
                                              bool        onlyPlaceholders = false,
                                              bool        screen           = true,
                                              bool        print            = true)
        {
            // Returns the first child in list order that Ignore does not reject, whose Screen and
            // Print flags both equal the arguments exactly, and whose Is accepts the name; with
            // the defaults only objects shown on both screen and print are found.
            foreach (TemplateObject o in Objects)
            {
                if (o.Ignore(onlyPlaceholders, type))
                    continue;

                if ((o.Screen != screen) || (o.Print != print))
                    continue;

                if (o.Is(name))
                    return o;
            }

            return (TemplateObject) EmptyObject;
        }

        public List<TemplateObject> GetObjectByType(ObjectType type, bool onlyPlaceHolders = false)
        {            
            // Both branches build a new list, so callers can change it without affecting Objects.
            if (onlyPlaceHolders)
                return Objects.Where(x => x.Type == type && x.Placeholder).ToList();                        
            else
                return Objects.Where(x => x.Type == type).ToList();            
        }

        /// <summary>
        /// Returns the first child in list order that contains the point, which is the one Render
        /// draws first, beneath any later overlapping objects.
        /// </summary>
        public TemplateObject HitTest(TemplatePoint pt, bool onlyPlaceholders = false)
        {
            foreach (TemplateObject o in Objects)
            {
                if (o.Contains(pt, onlyPlaceholders))
                {
                    return o;
                }
            }

            return (TemplateObject) EmptyObject;
        }

        /// <summary>
        /// Repeated clicks on overlapping objects step through them in list order, wrapping round
        /// at the end.
        /// </summary>
        public TemplateObject SelectObject(TemplatePoint pt, bool onlyPlaceholders = true)
        {
            List<TemplateObject> list = new List<TemplateObject>();
                                   
            foreach (TemplateObject o in Objects)
            {
                if(o.Contains(pt, onlyPlaceholders))
                {
                    list.Add(o);
                }
            }
            // A click that hits nothing clears the selection to null.
            if(list.Count() < 1)
            {
                SelectedObject = (TemplateObject)EmptyObject;
            }
            else if(list.Count() == 1 || SelectedObject == null)
            {
                SelectedObject = list[0];
            }
            else
            {
                //Keep selecting the next item from top to bottom as long as there are more options
                int idx = -1;
                // Example: hits [A, B, C] with B selected gives idx 1, then 2, so C is chosen;
                // with C selected idx becomes 3 and wraps to A; a selection not among the hits
                // leaves idx at -1, so A is chosen.
                for(int i = 0; i < list.Count(); i++)
                {
                    if (list[i] == SelectedObject) idx = i;
                }
                idx++;
                if (idx >= list.Count()) idx = 0;
                SelectedObject = list[idx];
            }

            return SelectedObject;
        }

        /// <summary>
        /// Unlike SelectObject, this leaves SelectedObject unchanged when nothing is hit, or when
        /// several objects are hit and none is text or image.
        /// </summary>
        public TemplateObject GetObjectIfPlaceHolder(TemplatePoint pt, bool onlyPlaceholders = true)
        {
            List<TemplateObject> list = new List<TemplateObject>();

            foreach (TemplateObject o in Objects) {
                if (o.Contains(pt, onlyPlaceholders)) {
                    list.Add(o);
                }
            }

            if (list.Count() == 1) {
                SelectedObject = list[0];
            }
            else if(list.Any(o => o.Type == ObjectType.TOT_TEXT)) {
                SelectedObject = list.First(o => o.Type == ObjectType.TOT_TEXT);
            }
            else if (list.Any(o => o.Type == ObjectType.TOT_IMAGE)) {
                SelectedObject = list.First(o => o.Type == ObjectType.TOT_IMAGE);
            }

            return SelectedObject;

        }

        /// <summary>
        /// Converts the bounding rect from twips to inches, then divides the wanted pixel size by
        /// those inches; for example a template 5 inches wide rendered 1500 pixels wide gives 300
        /// pixels per inch horizontally.
        /// </summary>
        public void SetDeviceRes(TemplateRect desiredOutputSize, bool forceOnSame = false)
        {
            TemplateRect bRect   = this.GetShowRect(RectType.Bounding);
            float        base_wx = bRect.Width  / TemplateObject.TWIPS_PER_INCH;
            float        base_hx = bRect.Height / TemplateObject.TWIPS_PER_INCH;
            float        wpix    = desiredOutputSize.Width  / base_wx;
            float        hpix    = desiredOutputSize.Height / base_hx;
            SetDeviceRes(wpix, hpix, forceOnSame);
        }

        public override void SetDeviceRes(float X, float Y)
        {
            SetDeviceRes(X, Y, false);
        }

        public override void SetDeviceRes(float X, float Y, bool forceOnSame)
        {
            // Returns early when the resolution is unchanged, unless forceOnSame is set, as Render
            // does for print renders.
            if ((X == DPI.X) && (Y == DPI.Y) && !forceOnSame)
                return;
            // propogate this to all objects in our tree
            base.SetDeviceRes(X, Y, forceOnSame);
            // Every child receives the same resolution and flag, so all of them work at one scale.
            foreach (TemplateObject o in Objects)
            {
                o.SetDeviceRes(X, Y, forceOnSame);
            }

            // Marks the bitmap stale so the next Render redraws it at the new resolution.
            Dirty = true;
        }
                
        public void SetTextColors(System.Drawing.Color[] allowedFontColors)
        {
            // Only the first allowed colour is used, and it is applied to every text placeholder;
            // a null or empty array leaves the colours as they are.
            if (allowedFontColors != null && allowedFontColors.Count() > 0)
            {
                foreach (TemplateObject o in Objects)
                {
                    if (o.Placeholder && o.Type == ObjectType.TOT_TEXT)
                    {
                        ((TemplateText)o).FontColor = new TemplateColor((uint)allowedFontColors[0].ToArgb());
                        o.SetDirty();
                    }
                }
            }
        }

        /// <summary>
        /// Fills each text placeholder with its sample text and points each image at its sample
        /// image path, so the template can be shown without user content.
        /// </summary>
        public void PrepareDemo(Common.Models.MediaSize mediaSize)
        {
            foreach (TemplateObject obj in Objects)
            {
                if (obj.Placeholder && obj.Type == ObjectType.TOT_TEXT)
                {
                    ((TemplateText) obj).UserText = ((TemplateText)obj).SampleText;
                }
                else if (obj.Type == ObjectType.TOT_IMAGE)
                {
                    // Placeholders get a fresh Photo; non-placeholder images reuse their existing
                    // Photo, which must therefore already be set.
                    if (obj.Placeholder)
                    {
                        Common.Models.Photo media = new Common.Models.Photo(); 
                        media.MediaSource = Common.Models.MediaSource.HardDrive;
                        media.RepositorySource = Common.Models.RepositorySource.Unknown;
                        media.Path = ((TemplateImage)obj).SampleImagePath;
                        ((TemplateImage)obj).Photo = media;
                    }
                    else
                    {
                        ((TemplateImage)obj).Photo.MediaSource = Common.Models.MediaSource.HardDrive;
                        ((TemplateImage)obj).Photo.RepositorySource = Common.Models.RepositorySource.Unknown;
                        ((TemplateImage)obj).Photo.Path = ((TemplateImage)obj).SampleImagePath;
                    }
                    // Blocks until the photo load finishes so CenterCrop runs on the loaded image;
                    // the returned success value is not checked.
                    bool loaded = ((TemplateImage)obj).LoadPhoto(mediaSize).Result;                    
                    ((TemplateImage)obj).CenterCrop();
                }
            }
        }

        /// <summary>
        /// Returns true when there was nothing to redraw or every object drew, and false when the
        /// bitmap is missing or any DrawObject reported failure; the remaining objects are still
        /// drawn after a failure.
        /// </summary>
        public bool Render(bool showScreen = true, bool showPrinter = false)
        {
            _lastrenderscreenflag = showScreen;
            _lastrenderprintflag = showPrinter;
            // A print render re-sends the current resolution with forceOnSame set, which also sets
            // Dirty, so a print render always redraws.
            if (showPrinter) SetDeviceRes(DPI.X, DPI.Y, true);
            if (Image == null) Dirty = true;
            // A clean template keeps its existing bitmap untouched.
            if (!Dirty) return true;
            // A default SKImageInfo has zero width and height, so when there is no bitmap yet the
            // size check below always allocates one.
            SKImageInfo oldInfo = new SKImageInfo();
            if (Image != null) oldInfo = Image.Info;
            TemplateRect rect = GetPixelRect();
            // The bitmap is reallocated only when the rounded pixel size changes; sizes round away
            // from zero, so a width of 1200.5 becomes 1201.
            if (oldInfo.Width  != (int)Math.Round((double)rect.Width, MidpointRounding.AwayFromZero)|| 
                oldInfo.Height != (int)Math.Round((double)rect.Height, MidpointRounding.AwayFromZero))
            {
                if (Image != null)
                {
                    Image.Dispose();
                }
                Image = new SKBitmap((int)Math.Round((double)rect.Width, MidpointRounding.AwayFromZero), (int)Math.Round((double)rect.Height, MidpointRounding.AwayFromZero), true);
            }
            if (Image == null) return false;

            SKCanvas  canvas = new SKCanvas(Image);
            
            _bkfill.Color = _clrBackground;
            // Fills the whole pixel rect first so areas no object covers show the background
            // colour.
            canvas.DrawRect(GetPixelRect(), _bkfill);

            bool retval = true;
            foreach (TemplateObject o in Objects)
            {
                // An object is skipped only when both the template and the object have a non-zero
                // scheme and they differ; with CurrentScheme 2, SchemeId 0 and 2 are drawn and
                // SchemeId 1 is not.
                if (CurrentScheme != 0 && o.SchemeId != 0)
                    if (CurrentScheme != o.SchemeId) 
                        continue;

                // An object must be enabled for each output that was requested.
                if ((showScreen) && (!o.Screen))
                    continue;

                if ((showPrinter) && (!o.Print))
                    continue;

                // don't draw any RENDER_REGIONS - those are special and should never actually be drawn
                if (o.Type == ObjectType.TOT_RENDER_REGION)
                    continue;

                // For any wrap other than Image and the enum's default value the image-wrap
                // overlay is hidden; for an Image wrap the colour-wrap overlay is hidden instead.
                if (CurrentWrap != WrapType.Image && CurrentWrap != default(WrapType))
                    if (o.Is(ObjectName.ImageWrapOverlay))
                        continue;

                if (CurrentWrap == WrapType.Image)
                    if (o.Is(ObjectName.ColorWrapOverlay))
                        continue;

                if (!o.DrawObject(ref canvas))
                    retval = false;
            }

            //Draw a stoke on empty image objects
            if(showScreen)
            {
                // Runs after all objects are drawn, so outlines of empty image placeholders appear
                // on top, and only in screen renders, so printed output never shows them.
                foreach(TemplateObject o in Objects)
                {
                    if(o.Placeholder && o.Type == ObjectType.TOT_IMAGE)
                    {
                        if (((TemplateImage)o).Photo == null)
                        {
                            ((TemplateImage)o).DrawStroke(ref canvas);                            
                        }
                    }
                }
            }
            
            // Cleared only after a full pass, so the next Render is skipped until something sets
            // Dirty again.
            Dirty = false;
            return retval;
        }

        /// <summary>
        /// Releases the composited bitmap and each image's cached bitmap; since Image becomes null,
        /// the next Render redraws from scratch.
        /// </summary>
        public void DisposeImage()
        {
            if(Image != null)
            {
                Image.Dispose();
                Image = null;
            }
            List<TemplateImage> images = GetImages();
            foreach (TemplateImage ti in images) { 
                ti.DisposeImage();
            }

        }

        public bool ChangeWrap(WrapType wrapType)
        {
            // SKColors.Empty converts implicitly to TemplateColor; it is only applied when the
            // wrap type is not Image, White or Black.
            return ChangeWrap(wrapType, SKColors.Empty);
        }

        public bool ChangeWrap(WrapType wrapType, TemplateColor wrapColor)
        {
            // Needs a WrapColor render region shown on both screen and print, plus an image
            // placeholder; if either is missing, false is returned and nothing changes.
            TemplateObject wraparound = GetObjectByName(ObjectName.WrapColor, ObjectType.TOT_RENDER_REGION);
            if (wraparound == null)
                return false;
            TemplateImage image = GetFirstImagePlaceholder();
            if (image == null)
                return false;

            // An Image wrap stretches the photo over the whole template; any other wrap confines
            // it to the wrap region and shows the background colour around it.
            if (wrapType == WrapType.Image)
            {
                image.BoundingRect = BoundingRect;
            }
            else
            {
                image.BoundingRect = wraparound.BoundingRect;

                if (wrapType == WrapType.White)
                    BackgroundColor = SKColors.White;
                else if (wrapType == WrapType.Black)
                    BackgroundColor = SKColors.Black;
                else
                    BackgroundColor = wrapColor;
            }

            // Render uses this value to choose which wrap overlay to hide; this method itself does
            // not render.
            CurrentWrap = wrapType;
            return true;
        }

        public bool swapImgs(TemplateImage start, TemplateImage end, bool swapEmptyPlaceholder = false)
        {
            // Unless swapEmptyPlaceholder is set, both images must already hold a photo.
            if ((start.Photo == null || end.Photo == null) && !swapEmptyPlaceholder)
            {
                return false;
            }

            int idx1 = -1, idx2 = -1;

            int i = 0;
            // Positions are found by name, and a later object with the same name overwrites an
            // earlier index.
            foreach (TemplateObject o in Objects)
            {
                if (o.Name == start.Name)
                    idx1 = i;
                if (o.Name == end.Name)
                    idx2 = i;
                i++;
            }
            // Fails when either name is absent or both names resolve to the same position.
            if (idx1 == -1 || idx2 == -1 || idx1 == idx2)
            {
                return false;
            }

            // stash away the photo and image data for these 2 items
            Bradetec.Libraries.Common.Models.Photo tPhoto = start.Photo;
            // The start image's photo, bitmap, rotation and crop values are saved first because
            // the next steps overwrite them with the end image's values.
            SKBitmap                               tImage = start.GetImage();

            int   angle = start.ImageCrop.RotationAngle;
            float zoom  = start.ImageCrop.Zoom;
            float irot  = start.Rotation;


            start.Photo = end.Photo;
            start.SetImage(end.GetImage());
            start.Rotation           = end.Rotation;
            start.ImageCrop.RotationAngle = end.ImageCrop.RotationAngle;
            start.ImageCrop.Zoom          = end.ImageCrop.Zoom;

            // FixCrop is run after the new rotation and zoom are in place so each crop is checked
            // against its new photo.
            start.ImageCrop.FixCrop();
            start.SetDirty();

            end.Photo = tPhoto;
            end.SetImage(tImage);
            end.Rotation           = irot;
            end.ImageCrop.RotationAngle = angle;
            end.ImageCrop.Zoom          = zoom;


            end.ImageCrop.FixCrop();

            end.SetDirty();

            // Each object is written back at its own index, so the list order stays the same when
            // these are the list's own instances.
            Objects[idx1] = start;
            Objects[idx2] = end;

            ReRender();
            return true;
        }

        /// <summary>
        /// Rebuilds the template rect at the origin with Height and Width passed in exchanged
        /// positions, then rebuilds every child rect from its Top, Left, Bottom and Right passed in
        /// that order, and redraws.
        /// </summary>
        public bool SwapDimensions()
        {
            TemplateRect origBounds = BoundingRect;
            TemplateRect newBounds  = new TemplateRect(0, 0, origBounds.Height, origBounds.Width);
            BoundingRect = newBounds;

            foreach (TemplateObject o in Objects)
            {
                TemplateRect origObj = o.BoundingRect;
                float        top     = origObj.Top;
                float        left    = origObj.Left;
                float        bottom  = origObj.Bottom;
                float        right   = origObj.Right;
                if (o.Type == ObjectType.TOT_IMAGE)
                {
                    o.BoundingRect = new TemplateRect(top, left, bottom, right);
                }
                else
                {
                    o.BoundingRect = new TemplateRect(top, left, bottom, right);
                }
            }

            ReRender();
            return true;
        }

        /// <summary>
        /// Exchanges the template's Height and Width as SwapDimensions does but rebuilds only the
        /// given object's rect, then redraws.
        /// </summary>
        public bool SwapTemplateObjectDimensions(TemplateObject obj)
        {
            TemplateRect origBounds = BoundingRect;
            TemplateRect newBounds = new TemplateRect(0, 0, origBounds.Height, origBounds.Width);
            BoundingRect = newBounds;

            TemplateRect origObj = obj.BoundingRect;
            float top = origObj.Top;
            float left = origObj.Left;
            float bottom = origObj.Bottom;
            float right = origObj.Right;

            obj.BoundingRect = new TemplateRect(top, left, bottom, right);                        
            
            ReRender();
            return true;
        }

        public bool RotateImage(bool bSwapDimensions = true)
        {
            TemplateImage image = GetFirstImagePlaceholder();
            // Returns true even when there is no image placeholder to rotate.
            if (image == null)
                return true;

            // now just rotate the image and make sure it fits
            // within the new orientation
            image.RotateCrop(90);

            if (bSwapDimensions)
            {
                SwapTemplateObjectDimensions(image);
                SwapTemplateObjectDimensions(image);
            }
            return true;
        }

        public bool RotateSelectedImage(bool bSwapDimensions = true) {
            // Returns false only when nothing is selected; a selected object that is not an image
            // is left alone and true is returned.
            if (SelectedObject == null) {
                return false;
            }

            TemplateImage image;

            switch (SelectedObject.Type) {
                case ObjectType.TOT_IMAGE:
                    {
                        image = (TemplateImage)SelectedObject;
                        if (image == null) {
                            return true;
                        }

                        // now just rotate the image and make sure it fits
                        // within the new orientation
                        image.RotateCrop(90);

                        if (bSwapDimensions) {
                            SwapTemplateObjectDimensions(image);
                            SwapTemplateObjectDimensions(image);
                        }
                        break;
                    }
            }
            return true;
        }

        /// <summary>
        /// Returns Stream.Null until Render has produced a bitmap or when its pixels cannot be
        /// read.
        /// </summary>
        public Stream Encode(SKEncodedImageFormat format, int quality, bool forPrint = true)
        {
            if (Image == null)
                return System.IO.Stream.Null;

            using (SKPixmap pixels = new SKPixmap())
            {
                bool extracted = false;
                if (forPrint)
                {
                    TemplateRect trPrint = GetPrintRect();
                    // When a print region smaller than the full pixel rect exists, only that
                    // region is encoded; its coordinates are truncated to whole pixels.
                    if (trPrint != GetRect(RectType.Pixel))
                    {
                        SKBitmap outputImage = new SKBitmap();
                        if (Image.ExtractSubset(outputImage, new SKRectI((int)trPrint.Left, (int)trPrint.Top, (int)trPrint.Right, (int)trPrint.Bottom)))
                        {
                            if (!outputImage.PeekPixels(pixels))
                                return System.IO.Stream.Null;
                            extracted = true;
                        }
                    }
                }
                // Falls back to the whole bitmap when no print subset was taken, including when
                // ExtractSubset fails.
                if (!extracted)
                {
                    if (!Image.PeekPixels(pixels))
                        return System.IO.Stream.Null;
                }
                // Encodes the chosen pixels to the requested format and quality and returns the
                // encoded data as a stream.
                return pixels.Encode(format, quality).AsStream();
            }
        }
        #endregion

        /// <summary>
        /// Sets the selection directly, including to null, without hit-testing.
        /// </summary>
        public void ChangeSelectedObject(TemplateObject newObject) {
            SelectedObject = newObject;
        }

    }
}
