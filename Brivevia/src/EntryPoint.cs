/*
 * Script entry point for Vegas. On its first call in a domain, FromVegas builds and stores the
 * extension environment. On every call it dispatches on the program-name script argument to help,
 * the color picker, time snapshots or the bookmark render dialog. Help and the color picker only
 * send window messages to other domains through ExtensionMain.Messenger. Time snapshots opens a
 * modal capture dialog. The render dialog saves a snapshot at each nonzero bookmark and reports
 * each completed one to the render queue domain. A static constructor hooks AssemblyResolve so
 * that Brivevia assemblies load from Lib.*.dll files in the working directory.
 */
using System;
using System.IO;
using System.Globalization;
using System.Reflection;
using System.Xml;
using ScriptPortal.Vegas;
using Brivevia.ExtensionInterfaces;
using Brivevia.Timeline.Bookmarks;
using VegasAPI;
using Helpers.Windows;
using App.Extension;
using App.Security.Permissions;
using Messaging;
using Text;
using TimelineScanning;
using VegasHost;
using SnapshotForms;
using ado;
using du;
using hj;
using hk;
using DeinterlaceMethod = ScriptPortal.Vegas.DeinterlaceMethod;

public class EntryPoint
{
    /// <summary>
    /// Set on the first FromVegas call and never reset, so the environment is built once per
    /// domain.
    /// </summary>
    static bool sLicenseAgreed;
    
    static EntryPoint()
    {
        // The type initializer runs before any EntryPoint instance or static member is used, so
        // the handler is registered before FromVegas runs.
        AppDomain.CurrentDomain.AssemblyResolve += ResolveAssembly;
    }

    /// <summary>
    /// Resolves only assemblies whose simple name starts with "Brivevia." from
    /// "Lib.&lt;name&gt;.dll" in the working directory; for any other name, or a missing file, it
    /// returns null so normal resolution continues.
    /// </summary>
    static Assembly ResolveAssembly(object sender, ResolveEventArgs args) 
    {
        // Any exception, such as a malformed name or a failed load, is logged, and the method then
        // falls through to return null.
        try
        {
            // AssemblyName strips version, culture and key, so "Brivevia.X, Version=..." becomes
            // "Brivevia.X" and maps to "Lib.Brivevia.X.dll".
            String prefix = new AssemblyName(args.Name).Name;
            // The match ignores case, so a name such as "brivevia.Core" is also served from the
            // working directory.
            if (prefix.StartsWith(
                "Brivevia.", 
                StringComparison.CurrentCultureIgnoreCase))
            {
                String libDir = FileHelper.WorkingDir;
                String fileName =
                    Path.Combine(libDir,
                    "Lib." + prefix + ".dll");                
                if (FileHelper.FileExists(fileName))
                {
                    return Assembly.LoadFrom(fileName);
                }
            }
        }
        catch (Exception exc)
        {
            ErrorLogger.Log(exc,
                "Error occurred when tried to resolve an assembly called " + 
                args.Name);
        }
        return null;
    }
    
    public void FromVegas(Vegas vegas,
        String scriptFile,
        XmlDocument scriptSettings,
        ScriptArgs args)
    {
        if (sLicenseAgreed == false)
        {
            sLicenseAgreed = true;
            ExtensionMain.StartLog(
                "Starting Brivevia PRO...");
            Assembly entryAssm;
            entryAssm = Assembly.GetExecutingAssembly();
            // The environment records the host Vegas version, this assembly's version and
            // location, and an empty property dictionary.
            ExtensionMain.SetEnvironment(new ExtensionEnvironment(vegas,
                typeof(Vegas).Assembly.GetName().Version,
                entryAssm.GetName().Version,
                entryAssm.Location,
                new System.Collections.Generic.Dictionary<String, Object>()));
        }
        // Runs on every call, including the first one after setup.
        DoScriptRender(vegas, args);
    }

    /// <summary>
    /// NoInlining keeps this body a separate method. The JIT therefore compiles it, and loads the
    /// types it references, only when it is first called, not as part of FromVegas.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    static void DoScriptRender(Vegas vegas, ScriptArgs args)
    {
        // With no script arguments, nothing runs and nothing is logged.
        if (args.Count > 0)
        {
            String param = args.ValueOf(
                    Script_OptNames.PROGRAM_NAME, true);
            // A missing or empty program name also ends the call silently.
            if (!StringHelper.IsNullOrEmpty(param))
            {
                // The switch compares exactly, so after lowercasing, "HELP" and "help" are the
                // same key, and only lowercase constants can ever match.
                param = param.ToLower(
                    CultureInfo.CurrentCulture);
                ErrorLogger.Log(
                    "Run Brivevia script " + param);
                try
                {                    
                    switch (param)
                    {                            
                        case Script_OptNames.COL_PICKER:
                            StartColorPicker(args);
                            break;

                        case Script_OptNames.HELP:
                            ShowHelp();
                            break;

                        case Script_OptNames.TIME_SNAPSHOTS:
                            TimeSnapshots(args);
                            break;

                        case Script_OptNames.DIALOG:
                            DoRenderDialog(args);
                            break;

                        // Unknown program names are logged above but otherwise ignored.
                        default:
                            break;
                    }
                }
                catch (Exception exc)
                {
                    // Any failure in a handler is reported here over the Vegas main window with
                    // the program name, including an Enum.Parse of a bad argument value.
                    MessageBus.ShowError(
                        vegas.MainWindow,
                        "The error occurred when execute the program " + param +
                        ".",
                        exc);
                }
            }
        }
    }

    static void ShowHelp()
    {
        VegasState.FetchMainWindowOnScreen(); 
        // Sends the help message to other domains with no payload and the highest permission. No
        // window is opened from here.
        ExtensionMain.Messenger.IssueWindowMessageToOtherDomains(
            Messages.FM_SHOW_HELP_BRIVEVIA.ToString(),
            MessagesDomains.D_HELP_HTML, 
            null, 
            MessageDestinations.OtherDomains,
            Permissions2.Highest);     
    }

    static void StartColorPicker(ScriptArgs args)
    {
        VegasState.FetchMainWindowOnScreen();
        
        // The filter-module value becomes the message payload unchecked, so it may be null or
        // empty.
        String val = args.ValueOf(
            Script_OptNames.PARAM_FILTER_MODULE, true);
        ExtensionMain.Messenger.IssueWindowMessageToOtherDomains(
            StringTable.ColorPickerMessage(),
            StringTable.FxModuleMessage(),
            val,
            MessageDestinations.OtherDomains,
            Permissions2.Highest);
    }

    static void TimeSnapshots(ScriptArgs args)
    {
        String formatVal = args.ValueOf(
            StringTable.ImageFormatOption(), true);
        // Both the image format and the deinterlace option are required. If either is empty, the
        // method returns without opening anything.
        if (!StringHelper.IsNullOrEmpty(formatVal))
        {
            // Parsing ignores case, so a value that differs from a member name only in case parses
            // to that member. An unknown value throws and reaches the handler in DoScriptRender.
            ImageFileFormat format = (ImageFileFormat)Enum.Parse(
                typeof(ImageFileFormat), formatVal, true);
            String deinterlaceVal = args.ValueOf(
                StringTable.DeinterlaceOption(), true);
            if (!StringHelper.IsNullOrEmpty(deinterlaceVal))
            {
                DeinterlaceMethod method = (DeinterlaceMethod)Enum.Parse(
                    typeof(DeinterlaceMethod), deinterlaceVal, true);
                // The dialog is modal over the Vegas main window and is disposed when it closes.
                using (SnapshotCaptureForm dlg =
                    new SnapshotCaptureForm(format, method))
                {
                    dlg.ShowDialog(
                        VegasState.Vegas.MainWindow);
                }
            }
        }
    }

    static void DoRenderDialog(ScriptArgs args)
    {
        // A null or empty bookmark collection ends the call before any render settings are
        // changed.
        ProjectBookmarks bmrkColl =
            ProjectBookmarks.Load(false);
        if ((bmrkColl != null) && (bmrkColl.Count > 0))
        {
            String val = args.ValueOf(
                Script_OptNames.FORMAT, true);
            // Without a FORMAT value, nothing is rendered. The value is parsed case-insensitively
            // as a VideoRenderQuality.
            if (!StringHelper.IsNullOrEmpty(val))
            {
                VideoRenderQuality quality;
                quality = (VideoRenderQuality)
                    Enum.Parse(
                    typeof(VideoRenderQuality), val, true);
                // Only quality comes from the arguments. Deinterlacing, preview size and field
                // order are fixed for every snapshot.
                VegasState.SetSnapshotRenderSettings(
                    DeinterlaceMethod.InterpolateFields,
                    VideoPreviewSize.Quarter,
                    quality,
                    VideoFieldOrder.ProgressiveScan);

                // The finally restores the render settings even if a snapshot throws. Any
                // exception still propagates to the handler in DoScriptRender.
                try
                {
                    // The UI stays disabled for the whole loop and is re-enabled when the object
                    // returned by DisableUI is disposed.
                    using (TextHelpers.DisableUI())
                    {
                        foreach (Bookmark bmrk in bmrkColl)
                        {
                            // Bookmarks at time zero are skipped.
                            if (!TimelineHelpers.IsZero(bmrk.Position))
                            {
                                // Only snapshots that return Complete are reported. Any other
                                // status is dropped without a message.
                                if (VegasState.Vegas.SaveSnapshot(bmrk.Position) ==
                                    RenderStatus.Complete)
                                {
                                    // The payload is the bookmark position in nanoseconds, sent to
                                    // the render queue domain.
                                    ExtensionMain.Messenger.IssueWindowMessageToOtherDomains(
                                        Messages.FM_ADD_RENDER_ITEM.ToString(),
                                        MessagesDomains.D_RENDER_QUEUE,
                                        bmrk.Position.Nanos,
                                        MessageDestinations.OtherDomains);
                                }
                            }
                        }
                    }
                }
                finally
                {
                    VegasState.RestoreRenderSettings();
                }
            }
        }
    }
}
