/*
 * Reads one turn's state from input.txt, computes a path with an optimal-path game wrapped in a
 * caching decorator, and prints the first move followed by the cache as JSON. Input fills the
 * static fields and bundles them into the State that Play consumes. The message line is parsed as
 * the same Cache type that Play prints. Any exception is logged to the error file.
 */
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using EvbeZo.Games;
using System;
using System.Diagnostics;
using System.IO;

namespace EvbeZo.ConsoleApp
{
    class Program
    {
        static readonly int[,] _board = new int[27, 27];
        static int _myColumn;
        static int _myRow;
        static int _myScore;

        static int _hisColumn;
        static int _hisRow;
        static int _hisScore;

        static int _cycle;
        static string _msg;

        static FileLogger _logger;

        static State Input()
        {
            var lines = File.ReadAllLines("input.txt");

            var values = lines[0].Split();
            _myColumn = int.Parse(values[0]);
            _myRow = int.Parse(values[1]);
            _myScore = int.Parse(values[2]);

            values = lines[1].Split();
            _hisColumn = int.Parse(values[0]);
            _hisRow = int.Parse(values[1]);
            _hisScore = int.Parse(values[2]);

            _cycle = int.Parse(lines[2]);
            _msg = lines[3];

            for (var i = 0; i < 27; i++)
            {
                values = lines[i + 4].Split();
                for (var j = 0; j < 27; j++)
                {
                    _board[i, j] = int.Parse(values[j]);
                }
            }

            // Coordinate takes row before column, the reverse of the order in the input.
            return new State(new User(new Coordinate(_myRow, _myColumn), _myScore),
                new User(new Coordinate(_hisRow, _hisColumn), _hisScore),
                _cycle, new Board<int>(_board), _msg);
        }

        static void Play(State state)
        {
            var timer = Stopwatch.StartNew();

            Cache cache;
            try
            {
                // An empty message or "null" deserializes to null, which also starts from an empty
                // cache.
                cache = JsonConvert.DeserializeObject<Cache>(state.Message) ?? new Cache();
            }
            catch
            {
                cache = new Cache();
            }

            var game = new GameCachingDecorator(new OptimalPathGame(10, 20, state.Board), cache, state.Board);

            // The path needs at least two entries, because the move printed below is derived from
            // its first two points.
            var nextPath = game.GetNextPath(state.Me, state.Other, 100 - state.Cycle);

            // Set before serializing so the printed cache carries the time spent parsing the cache
            // and computing the path.
            cache.TimeElapsed = timer.Elapsed;

            Console.WriteLine(nextPath[0].NextMove(nextPath[1]).ToString().ToLower());
            Console.Write(JsonConvert.SerializeObject(cache));
        }

        static void Main()
        {
            try
            {
                _logger = new FileLogger();
                Play(Input());
            }
            catch (Exception e)
            {
                _logger.LogError("Exception happened: {Exception}", e);
            }
            finally { _logger.Dispose(); }
        }
    }
}
