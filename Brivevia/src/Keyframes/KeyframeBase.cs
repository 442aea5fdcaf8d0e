namespace Keyframes
{
    /// <summary>
    /// A keyframe's place (X, Y, Z) and its time in seconds, copied out of the host object.
    /// </summary>
    class KeyframeBase
    {
        public double X;
        public double Y;
        public double Z;
        public double Time;

        public KeyframeBase(double x, double y, double z, double time)
        {
            X = x;
            Y = y;
            Z = z;
            Time = time;
        }
    }
}
