/*
 * Concrete look: a named sample image that owns a growing list of plug-in entries and a data
 * dictionary, tied to its collection by id so that hashing and equality depend on collection and
 * name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Brivevia.LooksInterfaces {
  /// <summary>
  /// Collection Look.
  /// </summary>
  public sealed class Look : ILook {
    readonly int _collectionId;

    public Look(int collectionId, string name, Image sample) {
      Name = name;
      Image = sample;
      PlugIns = new List<ILookPlugIn>();
      Data = new Dictionary<string, object>();
      _collectionId = collectionId;
    }

    #region Interface Implementation
    /// <summary>
    /// Builds the plug-in, appends it to PlugIns in call order and returns it so callers keep a
    /// typed reference.
    /// </summary>
    public LookPlugIn AddPlugin(bool isOFX, string id, string name, string preset) {
      var plugin = new LookPlugIn(isOFX, id, name, preset);
      PlugIns.Add(plugin);
      return plugin;
    }
    #endregion

    #region Interface Properties
    public string Name { get; private set; }
    public Image Image { get; private set; }
    public IList<ILookPlugIn> PlugIns { get; private set; }
    public Dictionary<string, object> Data { get; private set; }
    #endregion

    #region Object Overrides
    public override string ToString() {
      return Name;
    }

    /// <summary>
    /// For example, collection 3 and a name hashing to 5 give 3 ^ 5 = 6.
    /// </summary>
    public override int GetHashCode() {
      return _collectionId ^ Name.GetHashCode();
    }

    public override bool Equals(object obj) {
      if (ReferenceEquals(null, obj)) return false;
      if (ReferenceEquals(this, obj)) return true;
      return obj.GetHashCode() == GetHashCode();
    }
    #endregion
  }
}
