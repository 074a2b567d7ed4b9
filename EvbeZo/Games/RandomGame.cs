/*
 * Steps to a random orthogonal neighbor; Next(4) returns 0 to 3, which cast to Left, Right, Up or
 * Down in enum order.
 */
using System;
namespace EvbeZo.Games
{
    public class RandomGame : IGame
    {
        private readonly Random _random = new Random();

        public IPath<Coordinate> GetNextPath(User me, User opponent, int remainingNumberOfCycles) =>
            new Path<Coordinate>(
                new[]
                {
                    me.Coordinate,
                    me.Coordinate.GetNeighbor((Direction)_random.Next(4))
                },
                1);
    }
}
