/*
 * Runs each console program as its own dotnet process from the test output folder and checks what
 * it prints, either as exact text or as regex patterns where the output holds times or dates.
 * Start only sets up the process. Run writes the given input, closes standard input, reads all
 * output, then waits and requires exit code 0. The Zadatak05 test uses Start directly because it
 * reads just three lines and then kills the process.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    // Starts each program as a user does (dotnet <Name>.dll) and reads what it prints.
    public class ProgramTests
    {
        static Process Start(string name)
        {
            var info = new ProcessStartInfo("dotnet", name + ".dll")
            {
                WorkingDirectory = AppContext.BaseDirectory,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            // Invariant globalization fixes number formatting regardless of the machine's culture,
            // so values such as 8.2 print with a dot and the exact-text assertions hold.
            info.Environment["DOTNET_SYSTEM_GLOBALIZATION_INVARIANT"] = "1";
            return Process.Start(info);
        }

        static string Run(string name, string input = "")
        {
            using var process = Start(name);
            process.StandardInput.Write(input);
            // Closing standard input sends end-of-stream, so a program that reads more than the
            // given input does not wait forever.
            process.StandardInput.Close();
            // Output is read to the end before WaitForExit; waiting first could block if the
            // program fills the output pipe.
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            Assert.Equal(0, process.ExitCode);
            // Line endings are normalized so the \n-based expectations also hold where the console
            // writes \r\n.
            return output.Replace("\r\n", "\n");
        }

        [Fact]
        public void ConsoleClientPrintsItemsUsersOnceAndUserOne()
        {
            // Blank lines split the output into blocks: items, distinct users, then user 1.
            // TrimEnd removes the final newline so no empty block follows.
            string[] parts = Run("ConsoleClient").TrimEnd().Split("\n\n");

            Assert.Equal(3, parts.Length);
            string[] items = parts[0].Split('\n');
            Assert.Equal(3, items.Length);
            // The .+ matches the item's date, whose value and format the test does not fix.
            Assert.Matches(@"^1: First to do item, .+, Jane Sample \(1\)$", items[0]);
            Assert.Matches(@"^2: Second to do item, .+, John Example \(2\)$", items[1]);
            Assert.Matches(@"^3: Third to do item, .+, John Example \(2\)$", items[2]);
            // Items 2 and 3 share user 2, so John Example is listed once.
            Assert.Equal("Jane Sample (1)\nJohn Example (2)", parts[1]);
            Assert.Equal("Jane Sample (1)", parts[2]);
        }

        [Fact]
        public void Zadatak09PrintsArmstrongNumbersByCubes()
        {
            // Each number equals the sum of the cubes of its digits, for example 153 = 1 + 125 +
            // 27.
            string expected = string.Concat(new[] { 1, 153, 370, 371, 407 }.Select(n => $"Broj {n} je Armstrongov broj!\n"));
            Assert.Equal(expected, Run("Zadatak09"));
        }

        [Theory]
        [InlineData("5", "5!=120")]
        [InlineData("0", "0!=1")]
        public void Zadatak06PrintsFactorial(string input, string expected)
        {
            // The prompt has no newline, so the result follows it on the same line; 0 gives 1.
            Assert.Equal("Unesite pozitivni broj: " + expected + "\n", Run("Zadatak06", input + "\n"));
        }

        [Fact]
        public void Zadatak01PrintsOperationsThroughDelegateAndFunc()
        {
            // The same block is printed twice. 5.2*3 shows 15.600000000000001 because the double
            // nearest 5.2 is not exact.
            const string results = "5.2+3=8.2\n5.2-3=2.2\n5.2*3=15.600000000000001\n5.2/3=1.7333333333333334\n"
                + "5.2 pow 3= 140.608\n5.2 pow 3= 140.608\n5.2+3=8.2\n";
            Assert.Equal("Operacije: \n" + results + "Funkcije\n" + results, Run("Zadatak01"));
        }

        [Fact]
        public void Zadatak03MarksNumbersConvertsAndSorts()
        {
            string[] lines = Run("Zadatak03").Split('\n');

            // The ten lines after the first two must each read as a number and a word. A line that
            // does not match leaves group 1 empty, and int.Parse then fails the test. Zero would
            // be expected as negativan.
            var marked = lines.Skip(2).Take(10).Select(l => Regex.Match(l, @"^(-?\d+) je (pozitivan|negativan)$")).ToList();
            Assert.All(marked, m => Assert.Equal(int.Parse(m.Groups[1].Value) > 0 ? "pozitivan" : "negativan", m.Groups[2].Value));
            // The three lines before index 15 are not checked. The final "" comes from the
            // trailing newline.
            Assert.Equal(new[]
            {
                "Null ili prazan string", "------CONVERTER-------", "2", "-2 oC= 271.15 K",
                "---------COMPARISON---------", "ID asc:", "1 - Role", "2 - Skateboard", "3 - Romobil",
                "Title DESC:", "2 - Skateboard", "3 - Romobil", "1 - Role", ""
            }, lines.Skip(15));
        }

        [Fact]
        public void Zadatak04RunsBothHandlersThenOnlyTheLambda()
        {
            Assert.Equal("prvi klijent\nBok sefe, Ivo Ivic je dosao!\nDraga zeno na stanku sa s Ivo Ivic\n"
                + "drugi klijent\nDelegat , klijent Ana Anic je dosao\n", Run("Zadatak04"));
        }

        [Fact]
        public void Zadatak05ReportsAddUpdateAndRemove()
        {
            using var process = Start("Zadatak05");
            string[] lines = Enumerable.Range(0, 3).Select(_ => process.StandardOutput.ReadLine()).ToArray();
            // The test does not wait for the program to end, so it kills it along with its child
            // processes after three lines.
            process.Kill(true);

            var add = Regex.Match(lines[0], @"^Add, (\d+), \d\d:\d\d:\d\d$");
            var update = Regex.Match(lines[1], @"^Update, (\d+), \d\d:\d\d:\d\d$");
            var remove = Regex.Match(lines[2], @"^Remove, (\d+), \d\d:\d\d:\d\d$");
            Assert.True(add.Success && update.Success && remove.Success, string.Join("\n", lines));
            // The id that was updated must be the one removed.
            Assert.Equal(update.Groups[1].Value, remove.Groups[1].Value);
        }

        [Fact]
        public void Zadatak2SortsBooksByIsbnAuthorAndTitle()
        {
            // Multiline lets ^ match at every line start; the twelve ids form four listings of
            // three books.
            var ids = Regex.Matches(Run("Zadatak2"), @"^ID: (\d+),", RegexOptions.Multiline).Select(m => m.Groups[1].Value);
            Assert.Equal("1 2 3 3 1 2 1 2 3 2 1 3", string.Join(" ", ids));
        }

        [Fact]
        public void Zadatak3ReachesOverridesThroughCarReferences()
        {
            const string mercedes = "Car driving!\nCar stopping!\nBroj: 123, Tip: Mercedes, Ubrzanje: 8.5\n";
            const string sport = "Sport car driving!\nSport car stopping\nSport car drifting\n";
            const string ferrari = "Broj: 321, Tip: Ferrari, Ubrzanje: 3.5, Šiber: da\n";
            const string line = "--------------------------\n";
            Assert.Equal("Broj: 123, Tip: Mercedes, Ubrzanje: 8.5\nCar driving!\nCar stopping!\n" + line
                + sport + ferrari + line + sport + line + mercedes + sport + ferrari
                + "Truck driving\nTruck stopping\nBroj: 213, Tip: Scania, Ubrzanje: 20, Dužina: 100\n", Run("Zadatak3"));
        }
    }
}
