using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ScriptPortal.Vegas;
using Brivevia.DockHosts;
using VegasHost;

namespace Brivevia.Commands
{
    internal sealed partial class DockCommand
    {
        /// <summary>
        /// A disabled command does nothing when invoked; an open add-in form disables its command.
        /// </summary>
        public bool Enabled { get; set; } = true;

        /// <summary>
        /// Dock mode: the command opens (or brings to the front) a dock view of type T, made with
        /// the parameters as its constructor's arguments.
        /// </summary>
        public void OpenView<T>(object[] parameters) where T : DockableControl
        {
            _dockType = CommandMode.Dock;
            _type = typeof(T);
            _parameters = parameters;
        }

        /// <summary>
        /// Dialog mode: the command shows a form of type T made with the parameters. beforeOpen
        /// runs first, onOk after the form closes with OK; either may be null.
        /// </summary>
        public void OpenDialog<T>(object[] parameters, MethodInvoker onOk, MethodInvoker beforeOpen) where T : Form
        {
            _dockType = CommandMode.Dialog;
            _type = typeof(T);
            _parameters = parameters;
            _attachFormHandler = onOk;
            _openDialogHandler = beforeOpen;
        }

        /// <summary>
        /// Callback mode: the command runs the handler on the host's main thread under the name.
        /// </summary>
        public void SetCallback(string name, MethodInvoker handler, object[] parameters)
        {
            _dockType = CommandMode.Callback;
            _propertyName = name;
            _attachFormHandler = handler;
            _parameters = parameters;
        }

        /// <summary>
        /// Runs the command as its menu item does.
        /// </summary>
        public void Execute()
        {
            InvokeCommand();
        }

        /// <summary>
        /// Opens the dock view; when it is open, its loaded panel applies its settings again.
        /// </summary>
        public void UpdateView()
        {
            IDockView dockView;
            if (_dockableControl == null || !VegasState.Vegas.FindDockView(_dockableControl.InstanceName, out dockView))
            {
                Execute();
                return;
            }
            DockHostControl dockHost = dockView as DockHostControl;
            if (dockHost != null && dockHost.HostedControl != null && dockHost.HostedControl.Loaded)
                dockHost.HostedControl.AutoApply();
        }

        public IList<CustomCommand> GetChildren()
        {
            return Children;
        }

        /// <summary>
        /// The closed view is let go of, so the next invoke makes a new one.
        /// </summary>
        private void OnDockableClosed(object sender, EventArgs e)
        {
            DockableControl control = (DockableControl)sender;
            control.Closed -= OnDockableClosed;
            if (_dockableControl == control)
                _dockableControl = null;
        }
    }
}
