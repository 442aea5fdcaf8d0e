/*
 * Ushort-backed sample rate values; only 2 and 3 are defined.
 */
namespace App.Audio.Rates {

    internal enum SampleRate : ushort
    {

        Rate2 = 0x02,
        Rate3 = 0x03

    }
}
