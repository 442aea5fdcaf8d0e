/*
 * Specialises TimecodeList to int ranges and implements IDeviceControl, keeping one position, two
 * flags and five int fields as instance state.
 */
namespace IntRanges
{
    internal class IntRangeList : global::RangeCollections.TimecodeList<int>, global::App.Devices.Control.IDeviceControl
    {
        private int position;
        private bool active;
        private int first;
        private int second;
        private int third;
        private bool locked;
        private int fourth;
        private int fifth;
    }
}
