using System.Collections.Generic;
using System.Drawing;

namespace Brivevia.LooksInterfaces {
  /// <summary>
  /// Name, Image and Plugins
  /// </summary>
  public interface ILook {
    /// <summary>
    /// Combined with the owning collection's id to form the look's identity.
    /// </summary>
    string Name { get; }
    Image Image { get; }
    IList<ILookPlugIn> PlugIns { get; }
    Dictionary<string, object> Data { get; }
  }
}
