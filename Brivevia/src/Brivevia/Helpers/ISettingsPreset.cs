/*
 * Settings preset contract in which name, hint and visibility are editable, while the built-in
 * flag and the version bounds are read-only and hidden from editor completion.
 */
namespace Brivevia.Helpers {
  using System;
  using System.ComponentModel;

  internal interface ISettingsPreset {
    string Name { get; set; }
    string Hint { get; set; }
    bool Visible { get; set; }

    [EditorBrowsable(EditorBrowsableState.Never)]
    bool BuiltIn { get; }

    [EditorBrowsable(EditorBrowsableState.Never)]
    Version MinVersion { get; }

    [EditorBrowsable(EditorBrowsableState.Never)]
    Version MaxVersion { get; }
  }

}
