using System;

namespace LanvoTo
{
    /// <summary>
    /// Normal deviates from System.Random by the Box-Muller transform.
    /// </summary>
    public class RandomGaussian
    {
        private Random rand = new Random(Guid.NewGuid().GetHashCode());

        public double NextGaussian(double mean, double stdDev)
        {
            // 1 - NextDouble() lies in (0, 1], so the logarithm stays finite.
            double u1 = 1.0 - rand.NextDouble();
            double u2 = rand.NextDouble();
            return mean + stdDev * Math.Sqrt(-2.0 * Math.Log(u1)) * Math.Sin(2.0 * Math.PI * u2);
        }
    }
}
