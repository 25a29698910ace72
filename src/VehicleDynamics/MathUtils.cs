namespace VehicleDynamics
{
    public static class MathUtils
    {
        /// <summary>
        /// Maps value linearly from [fromMin, fromMax] to [toMin, toMax], without clamping.
        /// </summary>
        public static float Scale(float value, float fromMin, float fromMax, float toMin, float toMax)
        {
            return toMin + (value - fromMin) * (toMax - toMin) / (fromMax - fromMin);
        }
    }
}
