/*
 * A dialog that registers a process-wide key with the host once, when the type is first used, and
 * then sets up each instance. Each instance gets its icons from the shared image collection, and
 * its two check boxes are set from the current selection and timeline state. Dispose releases the
 * component container before the base dialog.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;
using App.Images;
using Base;
using Buttons;
using EventMarkers;
using TimelineScanning;
using VegasHost;

namespace TrackEventTools
{
    partial class TrackEventOptionsForm : DialogBase
    {
        public static readonly string ReferenceKey;

        IContainer components = null;
        DialogResultButton dialogResultButton;
        SimpleButton simpleButton;
        CheckEdit checkEdit1;
        CheckEdit checkEdit2;
        CheckEdit checkEdit3;
        LabelControl labelControl;
        CheckEdit eventSelectedCheckEdit;
        CheckEdit checkEdit4;
        CheckEdit timelineCheckEdit;

        /// <summary>
        /// Computed once per process before any instance, and registered with the host under that
        /// key.
        /// </summary>
        static TrackEventOptionsForm()
        {
            // The key joins a string-table entry to a value from the native layer and passes the
            // result through a file helper. Being static readonly, it can be assigned only here.
            ReferenceKey = hj.FileHelper.rim((string)du.StringTable.acqf() + ay.NativeMethods.vwl());

            VegasState.ory(ReferenceKey);
        }

        public TrackEventOptionsForm()
        {
            ngr();

            dyu(ImageIndex.ctj);

            // Both buttons take their images by index from the shared image collection, so they
            // match the rest of the extension.
            simpleButton.Image = ImageIndex.Collection.Images[ImageIndex.cmy];
            dialogResultButton.Image = ImageIndex.Collection.Images[ImageIndex.cmz];

            // Each box starts checked only when its current timeline condition holds, not from a
            // stored setting.
            eventSelectedCheckEdit.Checked = EventMarkerHelper.nqe() != null;
            timelineCheckEdit.Checked = TimelineHelpers.omo();
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The components field starts as null here, and this check keeps Dispose from
                // calling into a container that was never created.
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
