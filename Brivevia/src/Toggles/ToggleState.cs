/*
 * Internal two-state toggle, with Disabled as 0 and Enabled as 1.
 */
using Microsoft.Win32;
using System.Runtime.CompilerServices;

namespace Toggles {
  internal enum ToggleState {
    Disabled = 0,
    Enabled = 1,
  }
}
