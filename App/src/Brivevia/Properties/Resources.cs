/*
 * Exposes this assembly's bitmap resources through one shared, lazily created
 * ChecksumResourceManager. Each bitmap property gets its resource name from StringTable and asks
 * the shared manager for that object under the culture held in Culture. It then casts the result
 * to Bitmap. The manager's base name also comes from StringTable, and
 * ChecksumResourceManager.ComputeChecksum turns the resulting file name into a number.
 */
namespace Brivevia.Properties
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0"), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	internal class Resources
	{
		/// <summary>
		/// Built on the first read of ResourceManager and reused after that. There is no lock, so
		/// concurrent first reads may each build a manager, and the last one written is kept.
		/// </summary>
		private static global::System.Resources.ResourceManager resourceMan;

		/// <summary>
		/// Stays null until Culture is set, and a null culture makes ResourceManager fall back to
		/// the current UI culture.
		/// </summary>
		private static global::System.Globalization.CultureInfo resourceCulture;

		internal Resources()
		{
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					// Manifest resources are searched in the assembly that defines this class,
					// under the checksum of the name built from this base name.
					global::System.Resources.ResourceManager resourceManager = new App.ChecksumResourceManager(App.StringTable.LoadTextAt56690(), typeof(Resources).Assembly);
					resourceMan = resourceManager;
				}
				return resourceMan;
			}
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}

		/// <summary>
		/// As with each bitmap property below, GetObject yields null when no resource has that
		/// name, and the cast then returns null. A stored object of another type makes the cast
		/// throw InvalidCastException.
		/// </summary>
		internal static global::System.Drawing.Bitmap Basic
		{
			get
			{
				object @object = ResourceManager.GetObject(App.StringTable.LoadTextAt36982(), resourceCulture);
				return (global::System.Drawing.Bitmap)@object;
			}
		}

		internal static global::System.Drawing.Bitmap BlackWhite
		{
			get
			{
				object @object = ResourceManager.GetObject(App.StringTable.LoadTextAt17430(), resourceCulture);
				return (global::System.Drawing.Bitmap)@object;
			}
		}

		internal static global::System.Drawing.Bitmap Cartoon
		{
			get
			{
				object @object = ResourceManager.GetObject(App.StringTable.LoadTextAt30922(), resourceCulture);
				return (global::System.Drawing.Bitmap)@object;
			}
		}

		internal static global::System.Drawing.Bitmap DeepBlue
		{
			get
			{
				object @object = ResourceManager.GetObject(App.StringTable.LoadTextAt58(), resourceCulture);
				return (global::System.Drawing.Bitmap)@object;
			}
		}

		internal static global::System.Drawing.Bitmap FilmStock
		{
			get
			{
				object @object = ResourceManager.GetObject(App.StringTable.LoadTextAt61452(), resourceCulture);
				return (global::System.Drawing.Bitmap)@object;
			}
		}

		internal static global::System.Drawing.Bitmap NightVision
		{
			get
			{
				object @object = ResourceManager.GetObject(App.StringTable.LoadTextAt47130(), resourceCulture);
				return (global::System.Drawing.Bitmap)@object;
			}
		}

		internal static global::System.Drawing.Bitmap OldFilm
		{
			get
			{
				object @object = ResourceManager.GetObject(App.StringTable.LoadTextAt36896(), resourceCulture);
				return (global::System.Drawing.Bitmap)@object;
			}
		}

		/// <summary>
		/// DefaultLookCollection passes this bitmap to its base constructor, so it is read each
		/// time that collection is constructed.
		/// </summary>
		internal static global::System.Drawing.Bitmap Original
		{
			get
			{
				object @object = ResourceManager.GetObject(App.StringTable.LoadTextAt22588(), resourceCulture);
				return (global::System.Drawing.Bitmap)@object;
			}
		}

		internal static global::System.Drawing.Bitmap Sepia
		{
			get
			{
				object @object = ResourceManager.GetObject(App.StringTable.LoadTextAt47152(), resourceCulture);
				return (global::System.Drawing.Bitmap)@object;
			}
		}

		internal static global::System.Drawing.Bitmap Sharpen
		{
			get
			{
				object @object = ResourceManager.GetObject(App.StringTable.LoadTextAt42286(), resourceCulture);
				return (global::System.Drawing.Bitmap)@object;
			}
		}

		internal static global::System.Drawing.Bitmap Sketch
		{
			get
			{
				// Its name comes from a differently named StringTable loader, but the lookup and
				// cast follow the same path as the other properties.
				object @object = ResourceManager.GetObject(App.StringTable.LoadSketchText(), resourceCulture);
				return (global::System.Drawing.Bitmap)@object;
			}
		}
	}
}
