/*
 * Re-resolves the app's compiled resource ids at run time. For each listed nested resource class,
 * found by simple name among the executing assembly's types, every static field is looked up by
 * name through Resources.GetIdentifier and overwritten with the result, and each old-to-new id
 * pair is kept in a map. The styleable int arrays are then rewritten from that map so they match
 * the new ids. FixSplashResources patches just two layout ids and has no once-only guard.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content.Res;

namespace Mobile.Droid
{
	public static class IntegrationFix
	{
		/// <summary>
		/// Set only after both passes finish, so a throw partway through leaves it false and a
		/// later call starts over.
		/// </summary>
		static bool _resourcesFixed;

		public static void FixResources(Android.Content.Res.Resources resources, string PackageName)
		{
			if (_resourcesFixed) { return; }

			Assembly assembly = Assembly.GetExecutingAssembly();
			Type[] types = assembly.GetTypes();
			int index = 0;

			// rTypes and packageTypes are parallel arrays: index pairs each class name with its
			// resource type, so both must keep the same order and length.
			string[] rTypes = { "Animation", "Animator", "Attribute", "Boolean", "Color", "Dimension", "Drawable", "Id", "Integer", "Interpolator", "Layout", "String", "Style" };
			string[] packageTypes = { "anim", "animator", "attr", "bool", "color", "dimen", "drawable", "id", "integer", "interpolator", "layout", "string", "style" };
			Dictionary<int, int> idDictionary = new Dictionary<int, int>();

			foreach (var rtype in rTypes)
			{
				Type type = types.FirstOrDefault(x => x.Name == rtype);

				var fields = type.GetFields();

				foreach (var field in fields)
				{
					string name = field.Name;
					int androidValue = (int)field.GetValue(type);

					int getIdentifierValue = resources.GetIdentifier(name, packageTypes[index], PackageName);
					// Name fallbacks: a non-Style field such as My_Icon tries My_Icon, then
					// my_icon, then my.icon. A Style field such as Theme_Splash tries
					// Theme_Splash, then Theme.Splash. A miss on every try writes 0 into the
					// field.
					if (getIdentifierValue == 0)
					{
						if (rtype != "Style")
						{
							getIdentifierValue = resources.GetIdentifier(name.ToLower(), packageTypes[index], PackageName);
							if (getIdentifierValue == 0)
							{
								getIdentifierValue = resources.GetIdentifier(name.ToLower().Replace('_', '.'), packageTypes[index], PackageName);
							}

						}
						else
						{
							getIdentifierValue = resources.GetIdentifier(name.Replace('_', '.'), packageTypes[index], PackageName);
						}
					}

					field.SetValue(type, getIdentifierValue);
					// If two fields share a compiled value, the one processed last decides the
					// mapping.
					idDictionary[androidValue] = getIdentifierValue;
				}

				index++;
			}

			Type styleableType = types.FirstOrDefault(x => x.Name == "Styleable");
			FieldInfo[] styleableFields = styleableType.GetFields();

			foreach (FieldInfo styleableField in styleableFields)
			{
				string name = styleableField.Name;
				object rawArray = styleableField.GetValue(styleableType);
				if (rawArray != null)
				{
					Type rawArrayType = rawArray.GetType();
					bool isArray = rawArrayType.IsArray;

					// Only array fields are remapped, and elements absent from the map keep their
					// old value.
					if (isArray)
					{
						int[] styleableIds = (int[])rawArray;

						for (int i = 0; i < styleableIds.Count(); i++)
						{
							int id1 = styleableIds[i];

							if (idDictionary.ContainsKey(id1))
							{
								int id2 = idDictionary[id1];

								styleableIds[i] = id2;
							}
						}

						styleableField.SetValue(styleableType, rawArray);
					}
				}
			}

			_resourcesFixed = true;
		}

		public static void FixSplashResources(Android.Content.Res.Resources resources, string PackageName)
		{
        
			Resource.Layout.Tabbar = resources.GetIdentifier("tabbar", "layout", PackageName);
			Resource.Layout.Toolbar = resources.GetIdentifier("toolbar", "layout", PackageName);

		}
	}
}
