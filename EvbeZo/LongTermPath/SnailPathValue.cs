/*
 * Score and distance pair that adds field by field. CalculateScore gives score per distance, so 12
 * over 4 is 3.0, and distance 0 yields 0 instead of dividing.
 */
namespace EvbeZo.LongTermPath
{
    public readonly struct SnailPathValue
    {
        public SnailPathValue(int score, int distance)
        {
            Score = score;
            Distance = distance;
        }

        public int Score { get; }
        public int Distance { get; }
        public static SnailPathValue operator +(SnailPathValue a, SnailPathValue b)
            => new SnailPathValue(a.Score + b.Score, a.Distance + b.Distance);

        public double CalculateScore()
            => Distance is 0 ? 0 : (double)Score / Distance;
    }
}
