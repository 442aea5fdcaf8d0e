using System;
using System.Collections.Generic;
using System.ComponentModel;
using ScriptPortal.Vegas;
using VegasHost;

partial class DirectionPicker
{
    #region Properties

    /// <summary>
    /// While on, the list is filled again whenever the host opens a project.
    /// </summary>
    [Browsable(false)]
    public bool Listening
    {
        get { return m_IsListening; }
        set
        {
            if (value == m_IsListening)
            {
                return;
            }

            m_IsListening = value;
            if (value)
            {
                VegasState.Vegas.ProjectOpened += OnProjectOpened;
            }
            else
            {
                VegasState.Vegas.ProjectOpened -= OnProjectOpened;
            }
        }
    }

    /// <summary>
    /// The listed media, in list order.
    /// </summary>
    [Browsable(false)]
    public List<Media> MediaList
    {
        get { return m_MediaList; }
    }

    /// <summary>
    /// The listed media whose rows are checked.
    /// </summary>
    [Browsable(false)]
    public List<Media> CheckedMedia
    {
        get
        {
            List<Media> list = new List<Media>();
            foreach (int index in lookUpEdit.CheckedIndices)
            {
                list.Add(m_MediaList[index]);
            }
            return list;
        }
    }

    #endregion

    #region Events

    /// <summary>
    /// Occurs after the list has been filled again.
    /// </summary>
    public event EventHandler MediaChanged;

    #endregion

    #region Methods

    /// <summary>
    /// Lists the host project's media that pass FilterMedia, each under its file path and checked
    /// while select-all is on, and starts listening for projects the host opens.
    /// </summary>
    public void Init()
    {
        Listening = true;
        m_MediaList.Clear();
        m_VariantMap.Clear();
        lookUpEdit.Items.Clear();

        foreach (Media media in VegasState.Project.MediaPool)
        {
            MediaFilterEventArgs args = new MediaFilterEventArgs(media);
            if (FilterMedia != null)
            {
                FilterMedia(this, args);
            }
            if (args.Cancel)
            {
                continue;
            }

            m_MediaList.Add(media);
            m_VariantMap[media] = media.FilePath;
            lookUpEdit.Items.Add(m_VariantMap[media], m_SelectAll);
        }

        if (MediaChanged != null)
        {
            MediaChanged(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Checks or clears every row; media listed later follow the same choice.
    /// </summary>
    public void SelectAll(bool select)
    {
        m_SelectAll = select;
        for (int i = 0; i < lookUpEdit.Items.Count; i++)
        {
            lookUpEdit.SetItemChecked(i, select);
        }
    }

    /// <summary>
    /// Takes the checked rows out of the list and returns their media.
    /// </summary>
    public List<Media> RemoveChecked()
    {
        List<Media> removed = CheckedMedia;
        foreach (Media media in removed)
        {
            lookUpEdit.Items.RemoveAt(m_MediaList.IndexOf(media));
            m_MediaList.Remove(media);
            m_VariantMap.Remove(media);
        }
        return removed;
    }

    /// <summary>
    /// Shows the text in the media's row; the row stays checked or not as it was.
    /// </summary>
    public void SetVariant(Media media, String text)
    {
        int index = m_MediaList.IndexOf(media);
        bool isChecked = lookUpEdit.GetItemChecked(index);
        m_VariantMap[media] = text;
        lookUpEdit.Items[index] = text;
        lookUpEdit.SetItemChecked(index, isChecked);
    }

    private void OnProjectOpened(object sender, EventArgs e)
    {
        Init();
    }

    #endregion
}
