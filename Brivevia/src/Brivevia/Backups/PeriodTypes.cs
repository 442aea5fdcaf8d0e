/*
 * Day, week or month units, numbered 0 to 2 in declaration order.
 */
namespace Brivevia.Backups {

  public enum PeriodTypes {
    Days,
    Weeks,
    Months
  }

}
