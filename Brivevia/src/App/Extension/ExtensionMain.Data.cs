using Brivevia.AddIns;

namespace App.Extension
{
    public partial class ExtensionMain
    {
        /// <summary>
        /// Data kept with the options, such as the shared presets: the options of that type.
        /// </summary>
        internal static T ReadData<T>() where T : AddInOptions, new()
        {
            return GetOptions<T>();
        }
    }
}
