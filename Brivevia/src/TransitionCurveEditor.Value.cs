using ScriptPortal.Vegas;
using VegasAPI;
using VegasHost;
using Brivevia.Helpers;
using PresetComparers;

namespace aft
{
#region TransitionCurveEditor Class

partial class TransitionCurveEditor
{
    #region Fields

    private Vegas _Vegas = VegasState.Vegas;
    private PlugInPreset _Transition;
    private bool _IsRandom;

    #endregion

    #region Properties

    /// <summary>
    /// The transition the editor shows.
    /// </summary>
    internal PlugInPreset yiw
    {
        get { return _Transition; }
        set
        {
            _Transition = value;
            popupContainerEdit.EditValue = value;
        }
    }

    /// <summary>
    /// Whether a random transition is used in place of the one shown.
    /// </summary>
    internal bool yix
    {
        get { return _IsRandom; }
        set { _IsRandom = value; }
    }
    #endregion

    #region Methods

    /// <summary>
    /// Lists the host's transitions in the popup tree.
    /// </summary>
    private void VegasEndInit()
    {
        virtualTreeListView.ClearNodes();
        foreach (PlugInNode plugIn in _Vegas.Transitions)
        {
            virtualTreeListView.AppendNode(new object[] { plugIn.Name }, null).Tag = plugIn;
        }
    }

    /// <summary>
    /// Another editor changed the shared transition presets: the list shows them again.
    /// </summary>
    private bool OnMessageReceived(string channelName, string message, object attachment)
    {
        Msg msg = attachment as Msg;
        if (msg != null && msg.ControlID != idGuid)
            listBoxControl.dbz<Preset>(_PresetManager.Transitions, new PresetComparer(), true);
        return false;
    }
    #endregion
}
#endregion
}
