/*
 * Power actions spaced by tens, with DoNothing set apart at 100, and spaced Description labels for
 * multi-word names.
 */
namespace Brivevia.Helpers {
  using System.ComponentModel;

  public enum ShutdownMode {
    Sleep = 0,
    Hibernate = 10,
    [Description("Log Off")] LogOff = 20,
    Reboot = 30,
    [Description("Power Off")] PowerOff = 40,
    [Description("Do Nothing")] DoNothing = 100
  }

}
