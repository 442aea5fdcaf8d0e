using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraBars;
using ScriptPortal.Vegas;
using App.Extension;
using App.Images;
using Brivevia.Commands;
using Brivevia.Tools;
using VegasHost;
using Messaging;
using agt;

namespace ExternalEditors
{
	public partial class ExternalEditorMenu
	{
		/// <summary>
		/// The editors command, kept in the command table under ProcessingMode.Editors, shows its
		/// children in a menu; they are the module's commands: edit the selected event's media,
		/// the quick menu of the host's commands, the file's context menu, the media-info
		/// text, the main-window hook and help.
		/// </summary>
		private void CreateItems()
		{
			var editors = new DockCommand(CommandOwner.Owner0, du.StringTable.ExternalEditor_EditorsCommandName(), ImageIndex.ExternalEditors);
			ExtensionMain.ydb[zj.ProcessingMode.Editors] = editors;
			editors.Invoked += MenuActions.Instance.ShowEditorsMenu;
			Items.Add(editors);

			AddChild(editors, du.StringTable.ExternalEditor_EditCommandName(), ImageIndex.ExternalEditor).Invoked += EditSelectedEvent;
			AddChild(editors, du.StringTable.ExternalEditor_QuickMenuCommandName(), ImageIndex.Edit).Invoked += MenuActions.Instance.ShowShellMenu;
			AddChild(editors, du.StringTable.ExternalEditor_FileMenuCommandName(), ImageIndex.OpenExplorer).Invoked += MenuActions.Instance.OpenMediaFile;
			AddChild(editors, du.StringTable.ExternalEditor_HelpCommandName(), ImageIndex.AddInHelpIcon).Invoked += delegate { MenuActions.Instance.ShowHelp(); };

			var addIn = new AddInCommandHandler();
			addIn.Command = AddChild(editors, du.StringTable.ExternalEditor_MediaInfoCommandName(), ImageIndex.Info);
			addIn.Command.Invoked += addIn.ShowAddInForm;

			var toggle = new ToggleHandlers();
			toggle.owner = this;
			toggle.menuItem = AddChild(editors, du.StringTable.ExternalEditor_HookCommandName(), ImageIndex.ToggleOn);
			toggle.menuItem.Invoked += toggle.ToggleSetting;
			toggle.menuItem.MenuPopup += toggle.RefreshChecked;
			fp.bld.Activated += OnHostActivated;
		}

		/// <summary>
		/// Back in the host after an edit, the after-edit dialog asks what to do with the edited
		/// file (under the name it gives) and it is done: a new take (or the only take) of the
		/// event, a new track with it in the event's place, project media, its folder opened, or
		/// the original replaced. The event is affected when the original itself was edited.
		/// </summary>
		private void OnHostActivated(object sender, EventArgs args)
		{
			// Only the module whose hook it is answers.
			if (sender != windowHook || !editing)
				return;
			editing = false;
			var original = editedEvent != null && editedEvent.ActiveTake != null ? editedEvent.ActiveTake.Media.FilePath : null;
			using (var form = new App.ExternalEditors2.ExternalEditorForm(editedFilePath, editedFilePath == original))
			{
				if (form.ShowDialog(VegasState.Vegas.MainWindow) != System.Windows.Forms.DialogResult.OK)
					return;
				var fileName = form.FileName;
				if (fileName != editedFilePath)
					System.IO.File.Copy(editedFilePath, fileName, true);
				var stream = new Media(fileName).Streams[editedEvent is AudioEvent ? 1 : 0];
				switch (form.AfterAction)
				{
					case ExternalEditorAfterAction.SingleTake:
						editedEvent.Takes.Clear();
						editedEvent.AddTake(stream);
						break;
					case ExternalEditorAfterAction.NewTake:
						editedEvent.AddTake(stream);
						break;
					case ExternalEditorAfterAction.NewTrack:
						Track track = editedEvent is AudioEvent ? (Track)new AudioTrack(VegasState.Vegas.Project.Tracks.Count, null) : new VideoTrack(VegasState.Vegas.Project.Tracks.Count, null);
						VegasState.Vegas.Project.Tracks.Add(track);
						TrackEvent trackEvent = editedEvent is AudioEvent ? (TrackEvent)new AudioEvent(editedEvent.Start, editedEvent.Length, null) : new VideoEvent(editedEvent.Start, editedEvent.Length, null);
						track.Events.Add(trackEvent);
						trackEvent.AddTake(stream);
						break;
					case ExternalEditorAfterAction.ProjectMedia:
						VegasState.Vegas.Project.MediaPool.Add(stream.Parent);
						break;
					case ExternalEditorAfterAction.WindowsExplorer:
						try
						{
							System.Diagnostics.Process.Start(System.IO.Path.GetDirectoryName(fileName));
						}
						catch (Exception ex)
						{
							MessageBus.ShowError(VegasState.Vegas.MainWindow, du.StringTable.ExternalEditor_OpenFolderError(), ex);
						}
						break;
					case ExternalEditorAfterAction.ReplaceOriginal:
						if (original != null && original != fileName)
							System.IO.File.Copy(fileName, original, true);
						break;
				}
			}
		}

		private static DockCommand AddChild(DockCommand parent, string name, int imageIndex)
		{
			var command = new DockCommand(CommandOwner.Owner0, name, imageIndex);
			parent.Children.Add(command);
			return command;
		}

		/// <summary>
		/// Once the host is up, the stored hook setting is applied to its main window.
		/// </summary>
		private void fhu(object sender, EventArgs args)
		{
			VegasState.Vegas.AppInitialized -= fhu;
			au.IdentityChecker.waa(VegasState.Vegas.MainWindow.Handle, out windowHook);
		}

		/// <summary>
		/// The predefined editors: one for audio files, one for images, and the generated one
		/// that opens the file with the program the system gives its type.
		/// </summary>
		private static List<ExternalEditor> fhw()
		{
			var list = new EditorList();
			list.Editors = new List<ExternalEditor>();
			AddEditor(du.StringTable.ExternalEditor_AudioEditorName(), du.StringTable.ExternalEditor_AudioEditorPath(), du.StringTable.ExternalEditor_AudioExtensions(), false, false, false, false, ref list);
			AddEditor(du.StringTable.ExternalEditor_ImageEditorName(), du.StringTable.ExternalEditor_ImageEditorPath(), du.StringTable.ExternalEditor_ImageExtensions(), false, false, false, false, ref list);
			AddGeneratedEditor(du.StringTable.OpenWithText(), du.StringTable.CurrentApplicationText(), du.StringTable.aako(), false, false, false, true, ref list);
			return list.Editors;
		}

		/// <summary>
		/// Opens the media in the editor: the file itself, or with OpenCopy a copy in the project's
		/// or the media's folder, as CopyOutput says.
		/// </summary>
		private void fia(ExternalEditor editor, Media media, CopyOutput copyOutput, TrackEvent trackEvent)
		{
			var fileName = media.FilePath;
			if (editor.OpenCopy)
			{
				var projectFile = VegasState.Vegas.Project.FilePath;
				var folder = copyOutput == CopyOutput.ProjectFolder && projectFile != null ? System.IO.Path.GetDirectoryName(projectFile) : System.IO.Path.GetDirectoryName(fileName);
				fileName = System.IO.Path.Combine(folder, System.IO.Path.GetFileNameWithoutExtension(fileName) + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + System.IO.Path.GetExtension(fileName));
				System.IO.File.Copy(media.FilePath, fileName);
			}
			editedFilePath = fileName;
			editedEvent = trackEvent;
			editing = editor.Launch(fileName);
		}

		/// <summary>
		/// Adds the command, and its children as a submenu, to the menu.
		/// </summary>
		private static void fid(PopupMenu menu, DockCommand command)
		{
			BarItem item;
			if (command.Children.Count > 0)
			{
				var sub = new BarSubItem();
				foreach (DockCommand child in command.Children)
				{
					var button = new BarButtonItem();
					button.Caption = child.DisplayName;
					button.ItemClick += delegate { child.InvokeCommand(); };
					sub.AddItem(button);
				}
				item = sub;
			}
			else
			{
				var button = new BarButtonItem();
				button.ItemClick += delegate { command.InvokeCommand(); };
				item = button;
			}
			item.Caption = command.DisplayName;
			item.ImageIndex = command.ImageIndex;
			menu.AddItem(item);
		}

		/// <summary>
		/// A closed menu is let go of.
		/// </summary>
		private static void fie(object sender, EventArgs args)
		{
			var menu = (PopupMenu)sender;
			menu.CloseUp -= fie;
			menu.Dispose();
		}

		/// <summary>
		/// The menu's side bar is painted in the highlight colour.
		/// </summary>
		private static void fif(object sender, BarCustomDrawEventArgs args)
		{
			args.Graphics.FillRectangle(SystemBrushes.Highlight, args.Bounds);
			args.Handled = true;
		}

		/// <summary>
		/// A command offers its items to the menu only when it has any.
		/// </summary>
		private static bool fih(CustomCommand command)
		{
			return command.Children.Count > 0;
		}
	}
}
