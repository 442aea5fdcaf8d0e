/*
 * A DevExpress user control that holds a list of VEGAS Media items in a lookup editor, along with
 * a string per media item, and raises FilterMedia so that handlers can cancel items. The
 * constructor creates empty collections and turns select-all on. It runs Init only outside the
 * designer. Dispose switches listening off before it drops the collections and the event handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms.Design;
using ScriptPortal.Vegas;
using Text;

#region DirectionPicker Class

/// <summary>
/// A control designed to pick media components, filtered through the FilterMedia event.
/// </summary>
[Designer(typeof(ControlDesigner))]
[DefaultProperty("ShowExtensions")]
[DefaultEvent("MediaChanged")]
partial class DirectionPicker : DevExpress.XtraEditors.XtraUserControl
{
    #region Fields

    private List<Media> m_MediaList;
    private Dictionary<Media, String> m_VariantMap;
    private bool m_SelectAll;
    private bool m_MustCopyMediaImage;
    private bool m_IsListening;
    private IContainer components;
    private DevExpress.XtraEditors.LookUpEdit lookUpEdit;

    #endregion

    #region Constructor & Destructor

    public DirectionPicker()
    {
        InitializeComponent();

        m_SelectAll = true;
        m_MediaList = new List<Media>();
        m_VariantMap = new Dictionary<Media, String>();

        // Init is skipped in the designer, so a design-time instance has only its empty
        // collections.
        if (!TextHelpers.IsDesignMode(this))
        {
            Init();
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (m_IsListening)
            {
                // Listening is switched off through its property while the collections are still
                // set, before the fields below are nulled.
                Listening = false;
            }

            m_MediaList = null;
            m_VariantMap = null;
            // Clearing the event drops the references to every subscribed handler.
            FilterMedia = null;

            if (components != null)
            {
                components.Dispose();
            }
        }

        base.Dispose(disposing);
    }
    #endregion

    #region Events

    /// <summary>
    /// Occurs for each media item before it is added; setting Cancel skips the item.
    /// </summary>
    public event MediaFilterHandler FilterMedia;

    #endregion
}
#endregion
