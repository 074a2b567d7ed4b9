using System;
using System.IO;
using System.Linq;
using EvbeZo.ConsoleApp;
using Newtonsoft.Json;
using Xunit;

namespace EvbeZo.Tests
{
    /// <summary>
    /// Runs the program's entry point in a temporary working directory. Both tests change the
    /// current directory and Console.Out, so they stay in this one class and never run together.
    /// </summary>
    public class ProgramTests
    {
        static string Run(string directory, string[]? inputLines)
        {
            if (inputLines != null)
            {
                File.WriteAllLines(System.IO.Path.Combine(directory, "input.txt"), inputLines);
            }

            var previousDirectory = Directory.GetCurrentDirectory();
            var previousOut = Console.Out;
            var output = new StringWriter();
            try
            {
                Directory.SetCurrentDirectory(directory);
                Console.SetOut(output);
                typeof(FileLogger).Assembly.EntryPoint!.Invoke(null, null);
            }
            finally
            {
                Console.SetOut(previousOut);
                Directory.SetCurrentDirectory(previousDirectory);
            }

            return output.ToString();
        }

        [Theory]
        [InlineData("-")] // not cache JSON: the deserializer throws
        [InlineData("")] // a first turn: the deserializer gives null
        public void A_turn_prints_the_move_then_the_remaining_route(string message)
        {
            // The bot stands at column 5 row 5; the only point cell is two steps to its right.
            var board = Enumerable.Range(0, 27)
                .Select(row => string.Join(" ", Enumerable.Range(0, 27).Select(column => row == 5 && column == 7 ? 9 : 0)));
            var output = Run(Directory.CreateTempSubdirectory().FullName, new[] { "5 5 0", "20 20 0", "0", message }.Concat(board).ToArray());

            var lines = output.Split(Environment.NewLine, 2);
            Assert.Equal("right", lines[0]);
            var cache = JsonConvert.DeserializeObject<Cache>(lines[1])!;
            Assert.Equal(new[] { new Coordinate(5, 6), new Coordinate(5, 7) }, cache.Path);
        }

        [Fact]
        public void A_missing_input_file_prints_nothing_and_logs_the_exception()
        {
            var directory = Directory.CreateTempSubdirectory().FullName;

            Assert.Empty(Run(directory, null));
            var log = File.ReadAllText(System.IO.Path.Combine(directory, "brisano-snail-error.txt"));
            Assert.Contains("Exception happened", log);
            Assert.Contains("input.txt", log);
        }
    }
}
