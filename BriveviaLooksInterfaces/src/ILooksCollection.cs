/*
 * Contract for a named, versioned group of looks that share one original image, with a free-form
 * data dictionary for extra values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Brivevia.LooksInterfaces {
  /// <summary>
  /// Represents a collection of <see cref="ILook"/>s.
  /// </summary>
  public interface ILooksCollection {
    int Id { get; }
    string Code { get; }
    string Name { get; }
    Version Version { get; }
    Image OriginalImage { get; }
    IList<ILook> Looks { get; }
    Dictionary<string, object> Data { get; }
  }
}
