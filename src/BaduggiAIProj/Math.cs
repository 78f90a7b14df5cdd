/*
 * Integer and float clamping between a minimum and a maximum.
 */
using System;

namespace BaduggiAIProj
{
    public class Math
    {
        public static int Clamp(int value , int min, int max)
        {
            // Max is applied before min, so when min exceeds max the result is min. For example,
            // Clamp(5, 10, 3) gives 10.
            if (value > max)
                value = max;
            if (value < min)
                value = min;

            return value;
        }
        public static float Clamp(float value, float min, float max)
        {
            if (value > max)
                value = max;
            if (value < min)
                value = min;

            return value;
        }
    }
}
