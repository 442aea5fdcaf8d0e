/*
 * Provides menu commands that open the selected timeline event's media in an external editor,
 * along with related menu actions. EditSelectedEvent reads ExternalEditorsOptions and seeds them
 * from defaults when none are saved. It then matches the media file's extension against each
 * editor's list and launches the single match, lets the user pick when there are several, or opens
 * the editors window. Small nested classes hold state for delegates. ToggleHandlers flips a stored
 * setting and installs or removes a main-window hook, and MenuActions builds popup and native
 * menus. TempFileCleaner and the add-in handlers respond to menu and form callbacks.
 */
using ScriptPortal.Vegas;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using DevExpress.XtraBars;
using Brivevia.Tools;
using Brivevia.Commands;
using Brivevia.Plugins;
using App.Extension;
using App.EditorChooser;
using App.ExternalEditors;
using App.ProjectSettings;
using VegasHost;
using EventMarkers;
using Events;
using MediaSupport;
using Messaging;
using Core;
using TextGenerators;

namespace ExternalEditors
{
	public partial class ExternalEditorMenu : PluginEntry
	{
		/// <summary>
		/// Filled by waa when the toggle turns the setting on, and passed back to wab when it turns
		/// the setting off; ToggleHandlers reaches it through its owner field.
		/// </summary>
		private fp.bld windowHook;
		private string editedFilePath;
		private TrackEvent editedEvent;
		private bool editing;

		// ***********************************************************************
		public ExternalEditorMenu()
		{
			CreateItems();
			// When ExtensionMain.yda is true the constructor stops after building the items, so
			// fhu is never attached to AppInitialized.
			if (ExtensionMain.yda)
				return;

			if (ExtensionMain.ydd.cty<bool>(du.StringTable.abau(), false))
				VegasState.Vegas.AppInitialized += fhu;
		}

		// ***********************************************************************
		private static ExternalEditor AddEditor(string commandName, string editorPath, string extensions, bool openCopy, bool extractAudio, bool extractImage, bool readOnly, ref EditorList list)
		{
			var editor = new ExternalEditor(commandName, editorPath, extensions, openCopy, extractAudio, extractImage, readOnly);
			list.Editors.Add(editor);
			return editor;
		}

		// ***********************************************************************
		private static ExternalEditor AddGeneratedEditor(string commandName, string editorPath, string extensions, bool openCopy, bool extractAudio, bool extractImage, bool readOnly, ref EditorList list)
		{
			// Same as AddEditor, but it flags the editor IconGenerated; EditSelectedEvent copies
			// only editors without that flag into the saved options.
			var editor = AddEditor(commandName, editorPath, extensions, openCopy, extractAudio, extractImage, readOnly, ref list);
			editor.IconGenerated = true;
			return editor;
		}

		// ***********************************************************************
		private void EditSelectedEvent(object sender, EventArgs args)
		{
			var filter = new ExtensionFilter();
			var options = ExtensionMain.GetOptions<ExternalEditorsOptions>();

			// Update the extensions list if needed
			List<ExternalEditor> defaults = null;
			// With no saved editors, the defaults from fhw are kept for the editors window. Only
			// the defaults not flagged IconGenerated are cloned into the options and saved, so the
			// stored list shares no instances with the defaults.
			if (!options.ExternalEditorsSpecified)
			{
				defaults = fhw();
				foreach (var editor in defaults)
					if (!editor.IconGenerated)
						options.ExternalEditors.Add(CoreLibrary.Clone(editor));
				options.SaveToOwner();
			}

			var trackEvent = EventMarkerHelper.nqe();
			filter.Extension = null;
			if (trackEvent != null)
			{
				var media = EventMarkerHelper.noy(trackEvent);
				// Media that is offline, generated or an image sequence, or that has a null path,
				// leaves filter.Extension null, and the editors window below then receives a null
				// extension.
				if (media != null && !media.IsOffline() && !media.IsGenerated() && !media.IsImageSequence() && media.FilePath != null)
				{
					filter.Extension = hj.FileHelper.NormalizeExtension(System.IO.Path.GetExtension(media.FilePath));

					if (!ado.StringHelper.IsNullOrEmpty(filter.Extension))
					{
						// For a clip's extension, the editors whose lists contain it are
						// collected: one match launches that editor at once, several show the
						// chooser, and none falls through to the editors window filtered by that
						// extension.
						var matches = options.ExternalEditors.FindAll(filter.MatchesExtension);
						// In the chooser, any result other than OK returns without further UI. OK
						// with no editor chosen (yjf null) clears the extension, so the editors
						// window opens with a null extension.
						if (matches.Count > 0)
						{
							// Call the external editor directly
							if (matches.Count == 1)
							{
								fia(matches[0], media, options.CopyOutput, trackEvent);
								return;
							}

							// Ask which one to use
							using (var frm = new EditorListForm(media.FilePath, matches))
								if (frm.ShowDialog(VegasState.Vegas.MainWindow) == System.Windows.Forms.DialogResult.OK)
								{
									// Update the auto-save setting
									if (frm.yjg)
										options.SaveToOwner();
									// Call the external editor
									if (frm.yjf != null)
									{
										fia(frm.yjf, media, options.CopyOutput, trackEvent);
										return;
									}
									// Use the default editor (if available)
									filter.Extension = null;
								}
								else
									return;
						}
					}
					// Fall back to defined editors for this file type (or all, if no extension or extension is invalid)
				}
			}

			// Show the Editors window
			using (var frm2 = new ExternalEditorsForm(filter.Extension, options, defaults ?? fhw()))
				frm2.ShowDialog(VegasState.Vegas.MainWindow);
		}

		/// <summary>
		/// Delegate target for the toggle command: menuItem is the command whose check mark mirrors
		/// the setting, and owner gives access to windowHook.
		/// </summary>
		private sealed class ToggleHandlers
		{
			public ExternalEditorMenu owner;
			public DockCommand menuItem;

			// ***********************************************************************
			public void ToggleSetting(object sender, EventArgs args)
			{
				// The current value is read before it is flipped: off means install the hook
				// through waa, on means remove the stored windowHook through wab. The negated
				// value is then stored and saved.
				var enabled = ExtensionMain.ydd.cty<bool>(du.StringTable.abau(), false);
				if (!enabled)
					au.IdentityChecker.waa(VegasState.Vegas.MainWindow.Handle, out this.owner.windowHook);
				else
					au.IdentityChecker.wab(VegasState.Vegas.MainWindow.Handle, this.owner.windowHook);
				ExtensionMain.ydd.Set(du.StringTable.abau(), !enabled);
				ExtensionMain.ydd.SaveToOwner();
			}

			// ***********************************************************************
			public void RefreshChecked(object sender, EventArgs args)
			{
				this.menuItem.Checked = ExtensionMain.ydd.cty<bool>(du.StringTable.abau(), false);
			}
		}

		// ***********************************************************************
		private sealed class ExtensionFilter
		{
			public string Extension;

			// ***********************************************************************
			public bool MatchesExtension(ExternalEditor editor)
			{
				// Splits FileExtensions on commas and semicolons and trims spaces and dots from
				// both ends of each piece, so " .mp4;.mov" yields "mp4" and "mov". The trim
				// converter is created on first use and cached in a static field. An editor
				// matches when the list contains Extension or the aako entry, using the
				// case-sensitive equality of List.Contains.
				var extensions = new List<string>(Array.ConvertAll(editor.FileExtensions.Split(new char[] { ',', ';' }), MenuActions.TrimConverter ?? (MenuActions.TrimConverter = MenuActions.Instance.TrimExtension)));
				return extensions.Contains(Extension) || extensions.Contains(du.StringTable.aako());
			}
		}

		[Serializable]
		private sealed class MenuActions
		{
			public static readonly MenuActions Instance;
			public static Converter<string, string> TrimConverter;
			public static EventHandler ConfigChanged;
			public static EventHandler RefreshHandler;
			public static System.Windows.Forms.MethodInvoker InvokeHandler;
			public static EventHandler CloseHandler;

			static MenuActions()
			{
				Instance = new MenuActions();
			}

			// ***********************************************************************
			public string TrimExtension(string extension)
			{
				return extension.Trim(new char[] { ' ', '.' });
			}

			// ***********************************************************************
			public void ShowEditorsMenu(object sender, EventArgs args)
			{
				var menu = new PopupMenu(ExtensionMain.BarManager);
				// The menu bar width scales 24 by the horizontal UI scale factor; for example, 24
				// × 1.5 gives 36.
				menu.MenuBarWidth = Convert.ToInt32(24f * (float)ExtensionMain.UIScaleFactor.Width);
				menu.PaintMenuBar += fif;
				menu.CloseUp += fie;
				// fid adds one popup item for each child of the Editors dock command, in child
				// order.
				foreach (DockCommand command in ((DockCommand)ExtensionMain.ydb[zj.ProcessingMode.Editors]).GetChildren())
					fid(menu, command);
				menu.ShowPopup(System.Windows.Forms.Cursor.Position);
			}

			// ***********************************************************************
			public void ShowShellMenu(object sender, EventArgs args)
			{
				// The handle from vsn is checked against zero, and once it is non-zero the finally
				// block hands it to vso whether showing the menu succeeds or throws.
				var menu = ay.NativeMethods.vsn();
				if (menu != IntPtr.Zero)
					try
					{
						try
						{
							var menuHandle = au.IdentityChecker.vyy(menu);
							// Categories 0 to 3 are each passed to OnCustomCmdMenuPopup only when
							// otn returns a command that passes fih. An OverflowException from one
							// category is swallowed so the remaining categories still run; any
							// other exception skips the rest and is reported by the outer catch.
							var command = VegasState.otn((CommandCategory)0);

							if (command != null && fih(command))
								try
								{
									VegasState.zdt.OnCustomCmdMenuPopup((CommandCategory)0, menuHandle);
								} catch (OverflowException) {}
							command = VegasState.otn((CommandCategory)1);
							if (command != null && fih(command))
								try
								{
									VegasState.zdt.OnCustomCmdMenuPopup((CommandCategory)1, menuHandle); 
								} catch (OverflowException) { }
							command = VegasState.otn((CommandCategory)2);
							if (command != null && fih(command))
								try
								{
									VegasState.zdt.OnCustomCmdMenuPopup((CommandCategory)2, menuHandle);
								} catch (OverflowException) { }
							command = VegasState.otn((CommandCategory)3);
							if (command != null && fih(command))
								try
								{
									VegasState.zdt.OnCustomCmdMenuPopup((CommandCategory)3, menuHandle);
								} catch (OverflowException) { }

							// If waf finds the submenu and wae finds the entry in it, vsv is
							// called at that position with the ByPosition and Separator flags; a
							// zero submenu or an index of -1 skips this step.
							var subMenu = au.IdentityChecker.waf(menu, du.StringTable.aaea());
							if (subMenu != IntPtr.Zero)
							{
								var index = au.IdentityChecker.wae(subMenu, du.StringTable.aatr(), false);
								if (index != -1)
									ay.NativeMethods.vsv(subMenu, (uint)index, ew.WindowMessageId.ByPosition | ew.WindowMessageId.Separator, IntPtr.Zero, null);
							}

							// Show the context menu
							ay.NativeMethods.vsi(menu, 0, System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y, 0, VegasState.Vegas.MainWindow.Handle, IntPtr.Zero);
						}
						finally
						{
							ay.NativeMethods.vso(menu);
						}
					}
					catch (Exception ex)
					{
						MessageBus.ShowError(VegasState.Vegas.MainWindow, du.StringTable.abat(), ex);
					}
			}

			// ***********************************************************************
			public void ShowHelp()
			{
				Resources.ResourceStrings.dkr(VegasState.Vegas.MainWindow, du.StringTable.abar(), du.StringTable.abas());
			}

			// ***********************************************************************
			public void OpenMediaFile(object sender, EventArgs args)
			{
				// The path is held in a TempFileCleaner so that its DeleteTempFile method can be
				// handed to sxl as a callback.
				var target = new TempFileCleaner();
				var trackEvent = EventMarkerHelper.nqe();
				// Each failed check shows its own message and stops: no selected event, no active
				// take, generated media, and finally a path that is null or names no existing
				// file.
				if (trackEvent == null)
				{
					DisplayEvents.ShowMessage(VegasState.Vegas.MainWindow, du.StringTable.abal(), new object[0]);
					return;
				}
				if (trackEvent.ActiveTake == null)
				{
					DisplayEvents.ShowMessage(VegasState.Vegas.MainWindow, du.StringTable.abam(), new object[0]);
					return;
				}
				var media = EventMarkerHelper.noy(trackEvent);
				if (media.IsGenerated())
				{
					DisplayEvents.ShowMessage(VegasState.Vegas.MainWindow, du.StringTable.aban(), new object[0]);
					return;
				}
				// For an image sequence the path comes from ozs(0) instead of media.FilePath.
				if (media.IsImageSequence())
					target.FilePath = MediaHelper.och(media).ozs(0);
				else
					target.FilePath = media.FilePath;
				if (target.FilePath == null || !hj.FileHelper.FileExists(target.FilePath))
				{
					// A null or empty path is shown as the abap text instead.
					DisplayEvents.ShowMessage(VegasState.Vegas.MainWindow, du.StringTable.abao(), new object[] { ado.StringHelper.NullIfEmpty(target.FilePath) ?? du.StringTable.abap() });
					return;
				}
				var menu = ay.NativeMethods.vsn();
				try
				{
					// Item 1 shows the abaq prefix plus the file name and is followed by a
					// separator; sxl then receives the file, the menu handle and the cleanup
					// callback.
					ay.NativeMethods.vsu(menu, 0, new IntPtr(1), du.StringTable.abaq() + System.IO.Path.GetFileName(target.FilePath));
					ay.NativeMethods.vsu(menu, ew.WindowMessageId.Separator, IntPtr.Zero, null);
					jt.bki.sxl(new System.IO.FileInfo[] { new System.IO.FileInfo(target.FilePath) }, menu, target.DeleteTempFile);
				}
				finally
				{
					ay.NativeMethods.vso(menu);
				}
			}
		}

		// ***********************************************************************
		private sealed class TempFileCleaner
		{
			public string FilePath;

			// ***********************************************************************
			public void DeleteTempFile(uint commandId)
			{
				// commandId is not used, and a failure to delete is reported through
				// MessageBus.ShowError rather than thrown.
				try
				{
					hj.FileHelper.DeleteFile(FilePath);
				}
				catch (Exception ex)
				{
					MessageBus.ShowError(VegasState.Vegas.MainWindow, du.StringTable.abak(), ex);
				}
			}
		}

		// ***********************************************************************
		private sealed class AddInCommandHandler
		{
			public DockCommand Command;

			// ***********************************************************************
			public void ShowAddInForm(object sender, EventArgs args)
			{
				// Each click creates a new AddInFormHandler, so every form is paired with its own
				// close handler.
				var handler = new AddInFormHandler();
				handler.Form = new ProjectSettingsForm() {AddInCommand = Command};
				handler.Form.FormClosed += handler.OnFormClosed;
				handler.Form.Execute();
			}
		}

		private sealed class AddInFormHandler
		{
			public ProjectSettingsForm Form;

			// ***********************************************************************
			public void OnFormClosed(object sender, System.Windows.Forms.FormClosedEventArgs args)
			{
				// Detaches first so it runs once per form. The text generator dialog opens only
				// when the form closed with OK, yjp is set and yjq names an existing file, and the
				// closing form owns it.
				this.Form.FormClosed -= OnFormClosed;
				if (this.Form.DialogResult == System.Windows.Forms.DialogResult.OK && this.Form.yjp && this.Form.yjq != null && hj.FileHelper.FileExists(this.Form.yjq))
				{
					using (var frm = new TextGeneratorDialog(this.Form.yjq))
						frm.ShowDialog(this.Form);
				}
			}
		}

		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
		private struct EditorList
		{
			public List<ExternalEditor> Editors;
		}
	}
}
