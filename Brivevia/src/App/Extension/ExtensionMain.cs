/*
 * Main extension class. Load logs a start message, stores the host environment and returns the
 * modules that CreateModules builds. The static fields hold one shared copy per application domain
 * of session, version, scale, UI settings, flags and text. Three nested holder classes each build
 * a shared object in their static constructor, which runs once, on first access. They hold the
 * loaded options, a hashtable of items keyed by processing mode, and a BarManager attached to an
 * invisible form.
 */
using System;
using System.Collections;
using System.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Brivevia;
using Brivevia.ExtensionInterfaces;
using App.Images;
using AlertPresets;
using du;
using zj;

namespace App.Extension
{
    public partial class ExtensionMain : Extension3
    {
        /// <summary>
        /// Static, so every instance and every module in the domain sees the same values.
        /// </summary>
        static bool sFlag1;
        static bool sFlag2;
        static MiscellaneousParams sMiscParams;
        static bool sFlag3;
        static string sText01;
        static Version sHostVersion;
        static bool sFlag4;
        static UISettings sUISettings;
        static SizeF sScale;
        static Version sExtensionVersion;
        static string sText02;
        static string sText03;
        static string sText04;
        static string sText05;
        static string sText06;
        static string sText07;
        static string sText08;
        static string sText09;
        static string sText10;
        static string sText11;
        static string sText12;
        static string sText13;
        static string sText14;
        static ie.SessionInfo sSession;
        static bool sFlag5;
        static bool sFlag6;
        static bool sFlag7;

        internal static event EventHandler Initialized;

        public override ICollection Load(IExtensionEnvironment environment)
        {
            StartLog(StringTable.ExtensionLoadingMessage());
            SetEnvironment(environment);
            return CreateModules();
        }

        static class OptionsHolder
        {
            internal static readonly BriveviaOptions Options;

            /// <summary>
            /// Runs once, on first access to Options, so BriveviaOptions.Load is called once per
            /// domain no matter how many readers there are.
            /// </summary>
            static OptionsHolder()
            {
                Options = BriveviaOptions.Load();
            }
        }

        static class ItemTable
        {
            internal static readonly Hashtable Items;

            static ItemTable()
            {
                Items = new Hashtable();
                // Hashtable allows null values. ProcessingMode.None is therefore present as a key,
                // and looking it up returns null.
                Items[ProcessingMode.None] = null;
            }
        }

        static class BarManagerHolder
        {
            internal static readonly BarManager Manager;

            static BarManagerHolder()
            {
                Manager = new BarManager();
                // Users cannot customize the bars, images come from the shared ImageIndex
                // collection, and a highlight change calls AlertPresetHelpers.
                Manager.AllowCustomization = false;
                Manager.AllowQuickCustomization = false;
                Manager.Images = ImageIndex.Collection;
                Manager.HighlightedLinkChanged += AlertPresetHelpers.OnHighlightedLinkChanged;

                // The manager is attached to a form that stays invisible: it has zero size, zero
                // opacity, no taskbar button and no control box.
                XtraForm hostForm = new XtraForm();
                hostForm.Size = new Size(0, 0);
                hostForm.ShowInTaskbar = false;
                hostForm.ControlBox = false;
                hostForm.Opacity = 0d;
                hostForm.Text = StringTable.BarManagerFormText();
                Manager.Form = hostForm;
            }
        }
    }
}
