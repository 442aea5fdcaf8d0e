/*
 * Menu command that, depending on its mode, runs the base command action, opens or re-activates a
 * dockable panel, shows a dialog, or hands a callback to VegasState.InvokeCommand. The main
 * constructor can swap the inherited script-property map for an empty one, writes a PNG menu icon
 * into the app-data icon folder when that file is missing, and sets the menu texts. OnMenuPopup
 * checks the menu entry while its panel's dock view exists. OnInvoked dispatches on _dockType and
 * reuses an open panel before creating a new instance from _type and _parameters.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using App.Extension;
using agt;
using Core;
using du;
using hj;
using Forms;
using ay;
using hk;
using ScriptPortal.Vegas;
using ado;
using Brivevia.DockHosts;
using VegasHost;
using fi;

namespace Brivevia.Commands
{
    internal sealed partial class DockCommand : CustomCommand
    {
        /// <summary>
        /// Set once by the static constructor, which also creates the folder, so instance
        /// constructors can write icons into it.
        /// </summary>
        public static readonly string IconFolder;
        private static readonly DevExpress.Utils.ImageCollection SmallAppImages;

        /// <summary>
        /// Shared switch for Invoke mode. When it is false, invoking any such command only logs.
        /// </summary>
        public static bool InvokeEnabled = true;
        public readonly CommandOwner Host;
        public readonly int ImageIndex;
        private readonly bool _autoLoad;
        /// <summary>
        /// Set to Invoke by the constructor. It selects the branch that OnInvoked takes.
        /// </summary>
        private CommandMode _dockType;
        /// <summary>
        /// The panel created by the last Dock-mode invoke. Later invokes and menu popups use its
        /// InstanceName to find its dock view.
        /// </summary>
        private DockableControl _dockableControl;
        private MethodInvoker _attachFormHandler;
        private MethodInvoker _openDialogHandler;
        /// <summary>
        /// _type and _parameters give the class and constructor arguments that Dock and Dialog
        /// modes instantiate on each new show.
        /// </summary>
        private Type _type;
        private object[] _parameters;
        private string _propertyName;
        private bool _propertyValue;
        /// <summary>
        /// While false, invoking an open auto-apply panel may bring it forward and then applies it.
        /// When true, that invoke returns without doing either.
        /// </summary>
        private bool _init;

        /// <summary>
        /// doScriptProperties false replaces the inherited script-property map. iconIndex -1 skips
        /// the icon export. A blank menuSelectMessage falls back to menuItemName.
        /// </summary>
        public DockCommand(
            CommandOwner host,
            bool doScriptProperties,
            bool autoLoad,
            string menuItemName,
            string menuSelectMessage,
            int iconIndex,
            string iconName)
            : base(CommandCategory.View, menuItemName)
        {
            Host = host;
            ImageIndex = iconIndex;

            if (!doScriptProperties)
                try
                {
                    // The empty map is written by reflection into a base-type field named by
                    // StringTable. It uses ConstantComparer, so the map never treats two keys as
                    // the same. Any failure is logged and construction continues.
                    var scriptProperties = new SortedDictionary<string, CustomCommand>(new ConstantComparer());
                    CoreLibrary.SetFieldValue(typeof(CustomCommand), this, StringTable.ScriptPropertiesFieldName(), scriptProperties);
                }
                catch (Exception e)
                {
                    ErrorLogger.Log(e, StringTable.ScriptPropertiesError());
                }

            if (iconIndex != -1)
                try
                {
                    // The file name is the non-empty iconName, or otherwise the menu name as a
                    // file name with underscores and spaces stripped. For example, if ToFileName
                    // returns "Proxy_Media", the base name becomes "ProxyMedia".
                    string scriptName = StringHelper.NullIfEmpty(iconName) ?? FileHelper.ToFileName(menuItemName, "", "").Replace(StringTable.Underscore(), "").Replace(StringTable.Space(), "");
                    // A prefix, the host's major version and a suffix are appended, so each host
                    // major version gets its own icon file.
                    scriptName = string.Concat(scriptName, StringTable.IconVersionPrefix(), ExtensionMain.HostVersion.Major.ToString(), StringTable.IconFileSuffix());
                    IconFile = Path.Combine(IconFolder, scriptName);

                    // The image is written only when the file is missing, so existing icons are
                    // reused. An out-of-range iconIndex or a failed save is caught and logged.
                    if (!FileHelper.FileExists(IconFile))
                        SmallAppImages.Images[iconIndex].Save(IconFile, ImageFormat.Png);
                }
                catch (Exception e)
                {
                    ErrorLogger.Log(e, StringTable.IconSaveError());
                }

            MenuItemName = menuItemName;
            MenuSelectMessage = StringHelper.IsNullOrWhiteSpace(menuSelectMessage) ? menuItemName : menuSelectMessage;
            DisplayName = menuItemName;

            _dockType = CommandMode.Invoke;
            _autoLoad = autoLoad;
        }

        /// <summary>
        /// The shorter overloads keep script properties and pass no iconName. The two-argument form
        /// also uses index -1, so it has no icon.
        /// </summary>
        public DockCommand(CommandOwner host, bool autoLoad, string menuItemName, string menuSelectMessage, int iconIndex)
            : this(host, true, autoLoad, menuItemName, menuSelectMessage, iconIndex, null)
        { }

        public DockCommand(CommandOwner host, string text, string menuSelectMessage, int iconIndex)
            : this(host, true, true, text, menuSelectMessage, iconIndex, null)
        { }

        public DockCommand(CommandOwner host, string menuText, int iconIndex)
            : this(host, true, true, menuText, menuText, iconIndex, null)
        { }

        public DockCommand(CommandOwner host, string menuText)
            : this(host, true, true, menuText, menuText, -1, null)
        { }

        protected override void OnMenuPopup(EventArgs args)
        {
            // The entry is checked only when a panel exists, its name is not blank, and a dock
            // view with that name is found. A blank name short-circuits before the lookup.
            Checked = _dockableControl != null &&
                      !StringHelper.IsNullOrWhiteSpace(_dockableControl.InstanceName) &&
                      VegasState.Vegas.FindDockView(_dockableControl.InstanceName);

            base.OnMenuPopup(args);
        }

        protected override void OnInvoked(EventArgs args)
        {
            // A disabled command returns before anything is logged.
            if (!Enabled)
                return;
            ErrorLogger.Log(StringTable.ExecutePrefix() + MenuItemName);
            switch (_dockType)
            {
                case CommandMode.Invoke:
                    if (InvokeEnabled)
                        base.OnInvoked(args);
                    break;
                case CommandMode.Dock:
                    IDockView dockView;
                    // A found dock view means the panel is already open. The branches below reuse
                    // it instead of building a second instance.
                    if (_dockableControl != null && VegasState.Vegas.FindDockView(_dockableControl.InstanceName, out dockView))
                    {
                        const Keys modifierDetect = Keys.Shift | Keys.Control;
                        // Debug-only gesture: with Ctrl+Shift held and Caps Lock on, window state
                        // persistence is turned off and a close message is posted to the parent
                        // window. Execution then falls through to create a fresh panel.
                        if (ExtensionMain.DebugMode && (Control.ModifierKeys & modifierDetect) == modifierDetect && Control.IsKeyLocked(Keys.CapsLock))
                        {
                            //toggle dockable mode if ctrl-shift-caps-lock and in debug mode
                            _dockableControl.PersistDockWindowState = false;
                            if (_dockableControl.ParentWindow != null)
                                NativeMethods.PostMessage(_dockableControl.ParentWindow.Handle, WindowMessage.Close, IntPtr.Zero, IntPtr.Zero);
                        }
                        else
                        {
                            // For a hosted control that has loaded and has auto-apply on, the
                            // invoke applies instead of only focusing. The method returns in every
                            // case here, so no new panel is created.
                            var dockHost = dockView as DockHostControl;
                            if (dockHost != null)
                            {
                                var ui = dockHost.HostedControl;
                                if (ui != null && ui.Loaded && ui.AutoApplySetting)
                                {
                                    if (!_init)
                                    {
                                        if (ui.AutoApplyActivateSetting)
                                            dockView.DockWindow?.BringToTop();
                                        ui.AutoApply();
                                    }
                                    return;
                                }
                            }

                            // Any other open dock view is only brought to the top.
                            dockView.DockWindow?.BringToTop();
                            return;
                        }
                    }

                    // Reached when no panel exists yet, its view is gone, or the debug gesture was
                    // used. The new panel is hooked to OnDockableClosed and given this command
                    // before the host loads it.
                    _dockableControl = (DockableControl)CoreLibrary.CreateInstance(_type, _parameters);
                    if (_dockableControl != null)
                    {
                        _dockableControl.Closed += OnDockableClosed;
                        _dockableControl.AutoLoadCommand = this;
                        VegasState.Vegas.LoadDockView(_dockableControl);
                        var hostControl = _dockableControl as DockHostControl;
                        if (hostControl != null)
                        {
                            // A DockHostControl loads its stored settings right after the host
                            // loads the view.
                            hostControl.LoadSettings();
                            return;
                        }
                    }
                    break;
                case CommandMode.Dialog:
                    // This handler runs before the dialog is created, on every Dialog-mode invoke.
                    if (_openDialogHandler != null)
                        _openDialogHandler();

                    Form dialog = (Form)CoreLibrary.CreateInstance(_type, _parameters);
                    if (dialog != null)
                    {
                        // An add-in form that allows it runs itself through Execute with this
                        // command attached. The method returns without disposing it.
                        var addInForm = dialog as AddInForm;
                        if (addInForm != null && addInForm.AllowAddInCommand)
                        {
                            addInForm.AddInCommand = this;
                            addInForm.Execute();
                            return;
                        }

                        // The dialog is modal over the host main window. _attachFormHandler runs
                        // only on OK, and the dialog is disposed after ShowDialog returns,
                        // whatever the result.
                        if (dialog.ShowDialog(VegasState.Vegas.MainWindow) == DialogResult.OK && _attachFormHandler != null)
                            _attachFormHandler();

                        dialog.Dispose();
                    }
                    break;
                case CommandMode.Callback:
                    // Without a handler, Callback mode does nothing.
                    if (_attachFormHandler != null)
                        VegasState.InvokeCommand(VegasState.Vegas.MainWindow, _propertyName, _attachFormHandler, _parameters);
                    break;
                // Reserved, like any value not listed, returns without action.
                default:
                    return;
            }
        }

        /// <summary>
        /// Selects the OnInvoked branch. Only Invoke is assigned in the constructor.
        /// </summary>
        private enum CommandMode
        {
            Invoke,
            Dock,
            Dialog,
            Callback,
            Reserved
        }

        private class ConstantComparer : IComparer<string>
        {
            public int Compare(string x, string y)
            {
                // Returns 1 for every pair, whatever the keys.
                return 1;
            }
        }

        /// <summary>
        /// Reads an int property, named by StringTable, declared on the parameter's base type. It
        /// returns -1 when the read or cast throws, for example on a null parameter or a non-int
        /// value.
        /// </summary>
        private static int OptionsCallBack(object parameter)
        {
            try
            {
                return (int)CoreLibrary.GetPropertyValue(parameter.GetType().BaseType, parameter, StringTable.ScriptIndexProperty());
            }
            catch (Exception e)
            {
                ErrorLogger.Log(e, StringTable.ScriptIndexError());
                return -1;
            }
        }

        /// <summary>
        /// Runs before any instance constructor, so IconFolder exists before icons are saved.
        /// CreateDirectory does nothing when the folder is already there.
        /// </summary>
        static DockCommand()
        {
            IconFolder = FileHelper.CombinePath(ExtensionMain.AppDataFolder, StringTable.ScriptsFolderName());
            Directory.CreateDirectory(IconFolder);
            SmallAppImages = global::App.Images.ImageIndex.Collection;
        }
    }
}
