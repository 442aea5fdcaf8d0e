/*
 * Dialog that lets the user pick a fade-in and fade-out curve pair from a five-by-five grid of
 * curve pictures. The constructor draws each picture with SetupCurve, which also stores that
 * picture's pair in its Tag. The preselection loop and the click handlers both read that Tag back,
 * so each image and its tag must stay in step. The current pair lives in fadeInType and
 * fadeOutType. The constructor arguments set it, and each click overwrites it. Callers read it
 * through FadeInType and FadeOutType once the dialog has closed.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ScriptPortal.Vegas;
using App.Images;
using AlertPresets;
using Base;
using SymmetricTuples;

namespace CurveSelectorDialogs
{
	internal partial class CurveSelectorForm: DialogBase
	{
		private readonly System.ComponentModel.Container components;
		private SimpleButton okButton;
		private SimpleButton cancelButton;
		private PictureEdit picFastFast;
		private PictureEdit picFastLinear;
		private PictureEdit picFastSharp;
		private PictureEdit picFastSlow;
		private PictureEdit picFastSmooth;
		private PictureEdit picLinearFast;
		private PictureEdit picLinearLinear;
		private PictureEdit picLinearSharp;
		private PictureEdit picLinearSlow;
		private PictureEdit picLinearSmooth;
		private PictureEdit picSharpFast;
		private PictureEdit picSharpLinear;
		private PictureEdit picSharpSharp;
		private PictureEdit picSharpSlow;
		private PictureEdit picSharpSmooth;
		private PictureEdit picSlowFast;
		private PictureEdit picSlowLinear;
		private PictureEdit picSlowSharp;
		private PictureEdit picSlowSlow;
		private PictureEdit picSlowSmooth;
		private PictureEdit picSmoothFast;
		private PictureEdit picSmoothLinear;
		private PictureEdit picSmoothSharp;
		private PictureEdit picSmoothSlow;
		private PictureEdit picSmoothSmooth;
		/// <summary>
		/// Holds the current pair. Clicks change it whichever button later closes the form, so a
		/// caller should check the dialog result before using it.
		/// </summary>
		private CurveType fadeInType;
		private CurveType fadeOutType;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		public CurveSelectorForm(CurveType fadeIn, CurveType fadeOut)
		{
			// Must run first, because it creates the buttons and pictures that the following lines
			// use.
			InitializeComponent();
			okButton.Image = ImageIndex.Collection.Images[ImageIndex.Ok];
			cancelButton.Image = ImageIndex.Collection.Images[ImageIndex.Cancel];

			SetupCurve(picLinearLinear, CurveType.Linear, CurveType.Linear);
			SetupCurve(picFastLinear, CurveType.Fast, CurveType.Linear);
			SetupCurve(picSlowLinear, CurveType.Slow, CurveType.Linear);
			SetupCurve(picSmoothLinear, CurveType.Smooth, CurveType.Linear);
			SetupCurve(picSharpLinear, CurveType.Sharp, CurveType.Linear);
			SetupCurve(picLinearFast, CurveType.Linear, CurveType.Fast);
			SetupCurve(picFastFast, CurveType.Fast, CurveType.Fast);
			SetupCurve(picSlowFast, CurveType.Slow, CurveType.Fast);
			SetupCurve(picSmoothFast, CurveType.Smooth, CurveType.Fast);
			SetupCurve(picSharpFast, CurveType.Sharp, CurveType.Fast);
			SetupCurve(picLinearSlow, CurveType.Linear, CurveType.Slow);
			SetupCurve(picFastSlow, CurveType.Fast, CurveType.Slow);
			SetupCurve(picSlowSlow, CurveType.Slow, CurveType.Slow);
			SetupCurve(picSmoothSlow, CurveType.Smooth, CurveType.Slow);
			SetupCurve(picSharpSlow, CurveType.Sharp, CurveType.Slow);
			SetupCurve(picLinearSmooth, CurveType.Linear, CurveType.Smooth);
			SetupCurve(picFastSmooth, CurveType.Fast, CurveType.Smooth);
			SetupCurve(picSlowSmooth, CurveType.Slow, CurveType.Smooth);
			SetupCurve(picSmoothSmooth, CurveType.Smooth, CurveType.Smooth);
			SetupCurve(picSharpSmooth, CurveType.Sharp, CurveType.Smooth);
			SetupCurve(picLinearSharp, CurveType.Linear, CurveType.Sharp);
			SetupCurve(picFastSharp, CurveType.Fast, CurveType.Sharp);
			SetupCurve(picSlowSharp, CurveType.Slow, CurveType.Sharp);
			SetupCurve(picSmoothSharp, CurveType.Smooth, CurveType.Sharp);
			SetupCurve(picSharpSharp, CurveType.Sharp, CurveType.Sharp);

			fadeInType = fadeIn;
			fadeOutType = fadeOut;

			// Only direct children of the form are visited, so a picture placed inside a panel
			// would keep its default background and would never be preselected.
			foreach (Control control in Controls)
			{
				PictureEdit picture = control as PictureEdit;
				if (picture != null)
					picture.Properties.Appearance.BackColor = ScriptPortal.MediaSoftware.Skins.Skins.Colors.ButtonFace;
			}

			// Selects the picture whose tag matches the starting pair and stops at the first
			// match. If nothing matches, no picture is selected, but the fields still hold the
			// pair that was passed in.
			foreach (Control control in Controls)
			{
				PictureEdit picture = control as PictureEdit;
				if (picture == null)
					continue;

				CurvePair<CurveType> pair = (CurvePair<CurveType>)picture.Properties.Tag;
				if (pair != null && pair.First == fadeIn && pair.Second == fadeOut)
				{
					picture.Select();
					return;
				}
			}
		}

		/// <summary>
		/// The pair of the picture clicked last, or the one the form opened with.
		/// </summary>
		public CurveType FadeInType
		{
			get { return fadeInType; }
		}

		public CurveType FadeOutType
		{
			get { return fadeOutType; }
		}

		/// <summary>
		/// Takes the pair from the sender's Tag, so it only works for pictures prepared by
		/// SetupCurve.
		/// </summary>
		private void picture_Click(object sender, System.EventArgs e)
		{
			CurvePair<CurveType> pair = (CurvePair<CurveType>)((PictureEdit)sender).Properties.Tag;
			fadeInType = pair.First;
			fadeOutType = pair.Second;
		}

		// A double-click picks the pair and closes the form as OK does.
		private void picture_DoubleClick(object sender, System.EventArgs e)
		{
			// Runs the click logic first, so the fields hold the double-clicked pair before the
			// form closes.
			picture_Click(sender, e);
			DialogResult = DialogResult.OK;
		}

		private static void SetupCurve(PictureEdit picture, CurveType fadeIn, CurveType fadeOut)
		{
			picture.Image = AlertPresetHelpers.CreateCurveImage(fadeIn, fadeOut);
			picture.Properties.Tag = new CurvePair<CurveType>(fadeIn, fadeOut);
		}
	}
}
