/*
 * Builds a DevExpress alert control that pops up clickable status notices, and fills combo boxes
 * with the host's renderers and render templates. CreateAlertControl configures the shared
 * AdaptAlert instance. ShowStatusAlert attaches one-shot click and closing handlers to
 * AlertControl, then shows a status caption and message over MainView. SetRenderer and
 * SetRenderTemplate each walk a callback enumeration, add every item to the combo box under its
 * name, and select the one whose name matched.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using ScriptPortal.Vegas;
using VegasAPI;
using Brivevia.Helpers;
using Brivevia.Utilities;
using VGS = ScriptPortal.Vegas;

namespace AlertPresets
{
	internal static partial class AlertPresetHelpers
	{
		/// <summary>
		/// Shared alert component, assigned and configured by CreateAlertControl and null until
		/// that runs.
		/// </summary>
		private static DevExpress.XtraBars.Alerter.AlertControl AdaptAlert;

		private static class ImageHolder
		{
			/// <summary>
			/// Image list taken from a new ImageHost when ImageHolder's statics are initialized,
			/// then shared by every caller.
			/// </summary>
			internal static readonly DevExpress.Utils.ImageCollection Images = new Components.ImageHost().ImageList;
		}

		#region AlertControl

		private static void CreateAlertControl()
		{
			AdaptAlert = new DevExpress.XtraBars.Alerter.AlertControl();

			AdaptAlert.AllowHtmlText = true;

			AdaptAlert.AutoFormDelay = 5000;

			AdaptAlert.AlertPainFormBorderSize = 1;

			AdaptAlert.FlashingInterval = 3000;

			AdaptAlert.FormShowingEffect = DevExpress.XtraBars.Alerter.AlertFormShowingEffect.FadeIn;

			AdaptAlert.FormShowingEffectTimeout = 2000;

			AdaptAlert.FormDisplaySpeed = DevExpress.XtraBars.Alerter.AlertFormDisplaySpeed.Fast;

			// Once a form is displayed, forces it to full opacity so it stays solid after the
			// fade-in.
			AdaptAlert.AlertFormAfterShown += delegate(object sender, AlertFormEventArgs e)
			{
				e.AlertForm.OpacityLevel = 1;
			}
			;

		}

		private static void ShowStatusAlert(MethodInvoker methodInvoker, StatusPublisher status)
		{
			if (methodInvoker == null)
				return;

			Image image = null;

			AlertClickEventHandler h = delegate(object sender, AlertClickEventArgs e)
			{
				e.AlertForm.Close();

				methodInvoker();
			};

			// Declared as null before assignment so the delegate can refer to itself and
			// unsubscribe; the first form closing removes both handlers, which keeps them from
			// piling up across calls.
			AlertFormClosingEventHandler x = null;

			x = delegate(object sender, AlertFormClosingEventArgs e)
			{
				AlertControl.FormClosing -= x;
				AlertControl.AlertClick -= h;
			};

			AlertControl.FormClosing += x;

			AlertControl.AlertClick += h;

			AlertControl.Show(AlertPresetHelpers.MainView, status.Identification.Caption, status.Message, image);


		}

		#endregion

		#region Methods

		private static void SetRenderer( ComboBoxEdit comboBox, ScriptPortal.Vegas.Renderer renderer, RenderTemplate defaultTemplate )
		{
			string rendererName = (renderer != null ? renderer.Name : string.Empty);


			ScriptPortal.Vegas.Renderer found = null;

			ScriptPortal.MediaSoftware.AudioVideo.RendererLoop( delegate( abg.RendererEventArgs e )
			{
				// If several renderers match, the last one seen wins, because found is overwritten
				// on each match.
				if (ado.StringHelper.AreEqual(e.Renderer.Name, rendererName))
					found = e.Renderer;


				InsertMultilevelItem<VGS.Renderer>(comboBox, e.Renderer.Name, e.Renderer);
			}
			);

			SelectItem(comboBox, found);

		}

		private static void SetRenderTemplate(ComboBoxEdit comboBox, RenderTemplate renderTemplate, Renderer renderer)
		{
			string templateName = (renderTemplate != null ? renderTemplate.Name : string.Empty);


			ScriptPortal.Vegas.RenderTemplate found = null;

			ScriptPortal.MediaSoftware.AudioVideo.RenderTemplateLoop(renderer, delegate(abm.TemplateEventArgs e)
			{
				if (ado.StringHelper.AreEqual(e.Template.Name, templateName))
					found = e.Template;
				

				InsertMultilevelItem<VGS.RenderTemplate>(comboBox, e.Template.Name, e.Template);
			}
			);

			SelectItem(comboBox, found);

		}

		#endregion
	}
}
