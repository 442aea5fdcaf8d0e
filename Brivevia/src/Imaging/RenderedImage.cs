/*
 * Holds an image with a memory stream, a disposal flag, and a large set of optional strings,
 * numbers and flags, alongside image metadata and export settings. Public teardown goes through
 * the IDisposable pattern, with Dispose() forwarding to a Dispose(bool) overload.
 */
namespace Imaging
{
	using System;
	using System.Drawing;
	using System.Drawing.Imaging;
	using System.IO;
	using App.Audio.Levels;
	using App.Colors.Palettes;
	using App.Video.Scopes;
	using App.Errors.Codes;
	using vh;
	using Configuration;

	internal partial class RenderedImage : IDisposable
	{
		private MemoryStream imageStream;
		private Image image;
		private bool disposed;

		private string text1;
		private string text2;
		private string text3;
		private string text4;
		private string text5;
		private string text6;
		private string text7;
		private string text8;
		private short? shortValue1;
		private string text9;
		private short? shortValue2;
		private short? shortValue3;
		private short? shortValue4;
		private short? shortValue5;
		private short? shortValue6;
		private bool? option1;
		private string text10;
		private string text11;
		private string text12;
		private int? intValue1;
		private int? intValue2;
		private string text13;
		private string text14;
		private string text15;
		private string text16;
		private string text17;
		private string text18;
		private string text19;
		private string text20;
		private string text21;
		private int intValue3;
		private ImageFormat imageFormat;
		private string text22;
		private string text23;
		private string text24;
		private string text25;
		private bool? option2;
		private string text26;
		private string text27;
		private bool? option3;
		private AudioLevel audioLevel;
		private PaletteIndex paletteIndex;
		private bool? option4;
		private string text28;
		private ScopeKind scopeKind;
		private ErrorCode errorCode;
		private int? intValue4;
		private int? intValue5;
		private long? longValue;
		private int? intValue6;
		private int? intValue7;
		private string text29;
		private ImageMetadata metadata;
		private ExportSettings exportSettings;

		/// <summary>
		/// Private, so this parameterless constructor can be called only from inside the class.
		/// </summary>
		private RenderedImage() { }

		public void Dispose()
		{
			// SuppressFinalize runs only after Dispose(true) returns without throwing, so a failed
			// disposal leaves any finalizer still scheduled.
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
