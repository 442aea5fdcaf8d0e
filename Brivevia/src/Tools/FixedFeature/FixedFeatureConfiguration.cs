/*
 * Sets up a configuration panel tied to a video plug-in found by a resource-string name, and
 * builds a small settings icon from the shared image collection. Dispose releases the component
 * container, drops the plug-in reference and destroys the icon's native handle.
 */
using Helpers = Brivevia.Helpers;
using Scripts = ScriptPortal.Vegas;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Tools.FixedFeature
{
    partial class FixedFeatureConfiguration : Tools.Base.ToolUserControl
    {
        private Scripts.PlugInNode _plugInNode;
        private string _vegasSourceName;
        private Queue<Scripts.VideoEvent> _eventQueue;
        private bool _applyingChanges;
        private Icon _globalSettingsSmallIcon;
        private vs.BalloonForm _balloon;
        private int _smallIconImageIndex;
        private Scripts.Timecode _lastTimecode;
        private readonly IContainer _eventComp;
        private DevExpress.XtraEditors.ComboBoxEdit _comboBoxEdit1;
        private DevExpress.XtraEditors.LabelControl _label1;
        private DevExpress.XtraEditors.ComboBoxEdit _comboBoxEdit2;
        private DevExpress.XtraEditors.LabelControl _label2;

        public FixedFeatureConfiguration(Brivevia.DockableBases.DockableBase host)
            : base(host)
        {
            InitializeComponent();

            // Dispose passes this icon's Handle to DestroyIcon, so the handle lives only as long
            // as this control.
            _globalSettingsSmallIcon = Drawing.ColorNameCache.CreateIcon(App.Images.ImageIndex.Collection.Images[App.Images.ImageIndex.Settings]);

            _plugInNode = PlugInNodes.PlugInNodeHelpers.FindPlugIn(Strings.ResourceStrings.Text07, VegasAPI.PlugInKind.Video);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_eventComp != null)
                {
                    _eventComp.Dispose();
                }
                // The plug-in reference is dropped only on an explicit dispose, after the
                // component container is released.
                _plugInNode = null;
                if (_globalSettingsSmallIcon != null)
                {
                    ay.NativeMethods.DestroyIcon(_globalSettingsSmallIcon.Handle);
                }
                _globalSettingsSmallIcon = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Any change to the watched value sets _applyingChanges to true; this handler never resets
        /// it.
        /// </summary>
        void _currentVegasTimeValue_EditValueChanged(object sender, EventArgs e)
        {
            _applyingChanges = true;
        }
    }
}
