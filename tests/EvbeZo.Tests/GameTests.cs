using System.Linq;
using EvbeZo.Games;
using Xunit;

namespace EvbeZo.Tests
{
    public class GameTests
    {
        [Theory]
        [InlineData(3, 2)] // the next cached cell still scores: the cached route is given back
        [InlineData(0, 0)] // it no longer scores: CatchGame is asked and steps toward the opponent
        public void GameCachingDecorator_reuses_the_cached_route_while_its_next_cell_scores(int nextCellValue, int expectedColumn)
        {
            var board = Boards.Parse($"0 0 {nextCellValue} 4 0");
            var cache = new Cache { Path = new[] { new Coordinate(0, 1), new Coordinate(0, 2), new Coordinate(0, 3) } };
            var game = new GameCachingDecorator(new CatchGame(), cache, board);

            var path = game.GetNextPath(new User(new Coordinate(0, 1), 0), new User(new Coordinate(0, 0), 0), 50);

            Assert.Equal(new Coordinate(0, expectedColumn), path[1]);
            Assert.Equal(path.Skip(1), cache.Path);
        }

        [Theory]
        // With cycles to spare the best route takes the 99 on the right first; with 7 left only the 9
        // on the left, 6 + 1 away through the bomb, is in reach.
        [InlineData("1 0 0 0 0 0 9 -2 0 0 0 0 0 0 0 0 99", 7, 6, 7)]
        // The walled-off 5 on the right can't be reached, so the route heads for the nearer of the two
        // 1s on the left.
        [InlineData("0 0 0 0 0 1 1 0 0 0 -1 5", 50, 6, 2)]
        public void OptimalPathGame_heads_for_the_point_cell_within_the_remaining_cycles(string row, int remainingNumberOfCycles,
            int targetColumn, int distance)
        {
            var game = new OptimalPathGame(10, 20, Boards.Parse(row));

            var path = game.GetNextPath(new User(new Coordinate(0, 8), 0), new User(new Coordinate(0, 0), 0), remainingNumberOfCycles);

            Assert.Equal(Enumerable.Range(targetColumn, 9 - targetColumn).Reverse().Select(column => new Coordinate(0, column)), path);
            Assert.Equal(distance, path.Distance);
        }

        [Fact]
        public void CatchGame_steps_toward_the_opponent_vertically_first()
        {
            var path = new CatchGame().GetNextPath(new User(new Coordinate(5, 5), 0), new User(new Coordinate(2, 8), 0), 50);

            Assert.Equal(new[] { new Coordinate(5, 5), new Coordinate(4, 5) }, path);
        }

        [Fact]
        public void RandomGame_steps_to_one_of_the_four_neighbours()
        {
            var me = new Coordinate(5, 5);

            var path = new RandomGame().GetNextPath(new User(me, 0), new User(new Coordinate(0, 0), 0), 50);

            Assert.Equal(2, path.Count);
            Assert.Equal(me, path[0]);
            Assert.Contains(path[1], new[] { me.Up, me.Down, me.Left, me.Right });
        }
    }
}
