/*
 * Internal value-type tags, from Boolean as 0 through Enum as 7.
 */
namespace Brivevia {

  internal enum MiscellaneousParamType {
    Boolean,
    Int32,
    Int64,
    String,
    Guid,
    Float,
    Timecode,
    Enum
  }

}
