/*
 * Base for look collections: a subclass supplies id, code, name and original image, then calls
 * AddLook to fill Looks, and each look carries the collection id; the collection's identity rests
 * on Id.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;

namespace Brivevia.LooksInterfaces {
  public abstract class LooksCollection : ILooksCollection {
    public static Version VegasVersion;

    protected LooksCollection(int id, string code, string name, Image originalImage) {
      Looks = new List<ILook>();
      Data = new Dictionary<string, object>();
      Id = id;
      Code = code;
      Name = name;
      // Takes the version of the assembly that invoked this constructor, which is the derived
      // class's assembly when called from its constructor.
      Version = Assembly.GetCallingAssembly().GetName().Version;
      OriginalImage = originalImage;
    }

    #region Interface Implementations
    public Look AddLook(string name, Image sample) {
      var look = new Look(Id, name, sample);
      Looks.Add((ILook)look);
      return look;
    }
    #endregion

    #region Interface Properties
    public int Id { get; private set; }
    public string Name { get; private set; }
    public string Code { get; private set; }
    public Version Version { get; private set; }
    public Image OriginalImage { get; private set; }
    public IList<ILook> Looks { get; private set; }
    public Dictionary<string, object> Data { get; private set; }
    #endregion

    public override string ToString() {
      return Name;
    }

    /// <summary>
    /// Id alone, so two collections with the same Id count as equal in Equals below.
    /// </summary>
    public override int GetHashCode() {
      return Id;
    }

    public override bool Equals(object obj) {
      if (ReferenceEquals(null, obj)) return false;
      if (ReferenceEquals(this, obj)) return true;
      return obj.GetHashCode() == GetHashCode();
    }
  }
}
