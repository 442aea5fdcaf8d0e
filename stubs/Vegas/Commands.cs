// Stand-in for the host API (ScriptPortal.Vegas): custom commands, extension modules and script
// arguments, as the host hands them to an extension.
using System;
using System.Collections;
using System.Collections.Generic;

namespace ScriptPortal.Vegas
{
    public enum CommandCategory { File, Edit, View, Insert, Tools, Options, Help, Tracks, Events }

    /// <summary>The host creates every public class implementing this in an extension assembly.</summary>
    public interface ICustomCommandModule
    {
        void InitializeModule(Vegas vegas);
        ICollection GetCustomCommands();
    }

    public partial class CustomCommand
    {
        // The host keeps the script properties of a command in this private field.
        private IDictionary<string, CustomCommand> scriptProperties = new Dictionary<string, CustomCommand>();
        private readonly List<CustomCommand> children = new List<CustomCommand>();

        public CustomCommand(CommandCategory category, string name)
        {
            Category = category;
            Name = name;
            MenuItemName = name;
            DisplayName = name;
        }

        public CommandCategory Category { get; private set; }
        public string Name { get; private set; }
        public string MenuItemName { get; set; }
        public string MenuSelectMessage { get; set; }
        public string DisplayName { get; set; }
        public string IconFile { get; set; }
        public bool Checked { get; set; }
        public bool CanAddToMenu { get; set; } = true;
        public IList<CustomCommand> Children { get { return children; } }

        public event EventHandler Invoked;
        public event EventHandler MenuPopup;

        /// <summary>The host's menu calls this when its item opens.</summary>
        public void RaiseMenuPopup() { OnMenuPopup(EventArgs.Empty); }

        /// <summary>Runs the command as the host's menu does.</summary>
        public void InvokeCommand() { OnInvoked(EventArgs.Empty); }

        protected virtual void OnMenuPopup(EventArgs args) { if (MenuPopup != null) MenuPopup(this, args); }
        protected virtual void OnInvoked(EventArgs args) { if (Invoked != null) Invoked(this, args); }

        public override string ToString() { return DisplayName; }
    }

    /// <summary>Arguments of a script run: name/value pairs, looked up by name.</summary>
    public partial class ScriptArgs : IEnumerable<KeyValuePair<string, string>>
    {
        private readonly List<KeyValuePair<string, string>> values = new List<KeyValuePair<string, string>>();

        public int Count { get { return values.Count; } }

        public void Add(string name, string value) { values.Add(new KeyValuePair<string, string>(name, value)); }

        public string ValueOf(string name) { return ValueOf(name, false); }

        public string ValueOf(string name, bool ignoreCase)
        {
            StringComparison comparison = ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            foreach (KeyValuePair<string, string> pair in values)
                if (string.Equals(pair.Key, name, comparison))
                    return pair.Value;
            return null;
        }

        public IEnumerator<KeyValuePair<string, string>> GetEnumerator() { return values.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
