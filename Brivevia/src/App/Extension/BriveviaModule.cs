using System.Collections;
using Brivevia.ExtensionInterfaces;
using ScriptPortal.Vegas;

namespace App.Extension
{
    /// <summary>
    /// The module the host finds: it loads the extension with the host's application and hands
    /// the host the commands among its modules.
    /// </summary>
    public class BriveviaModule : ICustomCommandModule
    {
        private readonly ArrayList _commands = new ArrayList();

        public void InitializeModule(Vegas vegas)
        {
            ICollection modules = new ExtensionMain().Load(new ExtensionEnvironment(vegas, typeof(Vegas).Assembly.GetName().Version,
                typeof(ExtensionMain).Assembly.GetName().Version, typeof(ExtensionMain).Assembly.Location, new System.Collections.Generic.Dictionary<string, object>()));
            foreach (object module in modules)
                if (module is CustomCommand)
                    _commands.Add(module);
        }

        public ICollection GetCustomCommands()
        {
            return _commands;
        }
    }
}
