#pragma warning disable 1591
// The Android resource designer (what the Xamarin.Android build generates from Resources/): one id per resource there.
// The ids are static, not const, because IntegrationFix rewrites them at start-up with the ids the running package
// assigned (looked up by name).

namespace Mobile.Droid
{
	public partial class Resource
	{
		/// <summary>No app resources of this type; kept for IntegrationFix.FixResources, which walks every type by name.</summary>
		public partial class Animation
		{
			private Animation()
			{
			}
		}

		/// <summary>No app resources of this type; kept for IntegrationFix.FixResources, which walks every type by name.</summary>
		public partial class Animator
		{
			private Animator()
			{
			}
		}

		/// <summary>No app resources of this type; kept for IntegrationFix.FixResources, which walks every type by name.</summary>
		public partial class Attribute
		{
			private Attribute()
			{
			}
		}

		/// <summary>No app resources of this type; kept for IntegrationFix.FixResources, which walks every type by name.</summary>
		public partial class Boolean
		{
			private Boolean()
			{
			}
		}

		/// <summary>No app resources of this type; kept for IntegrationFix.FixResources, which walks every type by name.</summary>
		public partial class Color
		{
			private Color()
			{
			}
		}

		/// <summary>No app resources of this type; kept for IntegrationFix.FixResources, which walks every type by name.</summary>
		public partial class Dimension
		{
			private Dimension()
			{
			}
		}

		/// <summary>Resources/drawable: the app icon, the splash background and the images the pages name (blank placeholders).</summary>
		public partial class Drawable
		{
			public static int arrow_left = 0x7f020000;
			public static int arrow_right = 0x7f020001;
			public static int costcologo = 0x7f020002;
			public static int credit_discover = 0x7f020003;
			public static int credit_mastercard = 0x7f020004;
			public static int credit_visa = 0x7f020005;
			public static int crop_icon = 0x7f020006;
			public static int foil_color_icon = 0x7f020007;
			public static int gold_foil_color = 0x7f020008;
			public static int icon = 0x7f020009;
			public static int icon_all_photos = 0x7f02000a;
			public static int icon_arrow_right = 0x7f02000b;
			public static int icon_cart = 0x7f02000c;
			public static int icon_checkbox_selected = 0x7f02000d;
			public static int icon_checkbox_unselected = 0x7f02000e;
			public static int icon_color = 0x7f02000f;
			public static int icon_corner_type = 0x7f020010;
			public static int icon_double_arrow = 0x7f020011;
			public static int icon_dropdown_arrow = 0x7f020012;
			public static int icon_edit_text = 0x7f020013;
			public static int icon_font_family = 0x7f020014;
			public static int icon_font_size = 0x7f020015;
			public static int icon_help = 0x7f020016;
			public static int icon_info = 0x7f020017;
			public static int icon_info_highlighted = 0x7f020018;
			public static int icon_orientation = 0x7f020019;
			public static int icon_product_zoom = 0x7f02001a;
			public static int icon_replace = 0x7f02001b;
			public static int icon_res_low = 0x7f02001c;
			public static int icon_rotate = 0x7f02001d;
			public static int icon_size = 0x7f02001e;
			public static int icon_warning = 0x7f02001f;
			public static int icon_wrap_color = 0x7f020020;
			public static int iconRadioButtonSelected = 0x7f020021;
			public static int iconRadioButtonUnSelected = 0x7f020022;
			public static int image1 = 0x7f020023;
			public static int lifestyle_canvas = 0x7f020024;
			public static int lifestyle_photobook = 0x7f020025;
			public static int lifestyle_print = 0x7f020026;
			public static int rose_gold_foil_color = 0x7f020027;
			public static int roundcorner = 0x7f020028;
			public static int roundcorner_Selected = 0x7f020029;
			public static int silver_foil_color = 0x7f02002a;
			public static int slider_icon = 0x7f02002b;
			public static int splash_screen = 0x7f02002c;
			public static int squarecorner = 0x7f02002d;
			public static int squarecorner_Selected = 0x7f02002e;
			private Drawable()
			{
			}
		}

		/// <summary>View ids in Resources/layout.</summary>
		public partial class Id
		{
			public static int sliding_tabs = 0x7f030000;
			public static int toolbar = 0x7f030001;
			private Id()
			{
			}
		}

		/// <summary>No app resources of this type; kept for IntegrationFix.FixResources, which walks every type by name.</summary>
		public partial class Integer
		{
			private Integer()
			{
			}
		}

		/// <summary>No app resources of this type; kept for IntegrationFix.FixResources, which walks every type by name.</summary>
		public partial class Interpolator
		{
			private Interpolator()
			{
			}
		}

		/// <summary>Resources/layout: the tab strip and the toolbar MainActivity hands Forms.</summary>
		public partial class Layout
		{
			public static int Tabbar = 0x7f040000;
			public static int Toolbar = 0x7f040001;
			private Layout()
			{
			}
		}

		/// <summary>No app resources of this type; kept for IntegrationFix.FixResources, which walks every type by name.</summary>
		public partial class String
		{
			private String()
			{
			}
		}

		/// <summary>Resources/values/styles.xml (dots in the style names become underscores).</summary>
		public partial class Style
		{
			public static int MainTheme = 0x7f050000;
			public static int MainTheme_Base = 0x7f050001;
			public static int Theme_Splash = 0x7f050002;
			public static int Theme_Splash_Alreza_Canada = 0x7f050003;
			public static int Theme_Splash_Vellevan = 0x7f050004;
			private Style()
			{
			}
		}

		/// <summary>No styleable arrays of the app's own (see Resource.cs).</summary>
		public partial class Styleable
		{
		}
	}
}
#pragma warning restore 1591
