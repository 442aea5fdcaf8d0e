/*
 * Immutable plug-in entry whose identity rests on Id alone: hashing uses only Id, and equality
 * compares hash codes.
 */
using System;

namespace Brivevia.LooksInterfaces {
  public sealed class LookPlugIn : ILookPlugIn {
    public LookPlugIn(bool isOfx, string id, string name, string preset) {
      IsOFX = isOfx;
      Id = id;
      Name = name;
      Preset = preset;
    }

    #region Interface Properties
    public bool IsOFX { get; private set; }
    public string Id { get; private set; }
    public string Name { get; private set; }
    public string Preset { get; private set; }
    #endregion

    #region Object Overrides
    public override string ToString() {
      // Falls back to Id when Name is null, so an unnamed plug-in still displays.
      return Name ?? Id;
    }


    public override int GetHashCode() {
      return Id.GetHashCode();
    }

    /// <summary>
    /// Two entries with equal Ids match even if their names or presets differ.
    /// </summary>
    public override bool Equals(object obj) {
      if (ReferenceEquals(null, obj)) return false;
      if (ReferenceEquals(this, obj)) return true;
      return obj.GetHashCode() == GetHashCode();
    }
    #endregion
  }
}
