/*
 * Runs the AWG console programs in-process and checks what they print. Run loads each program's
 * assembly by name and invokes its entry point with Console input and output redirected. Input is
 * given in full up front, one answer per line. Count tallies how often a prompt appears, which
 * shows that out-of-range answers made the program ask again.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using Xunit;

namespace AWG.Tests
{
    // All in one class: the programs share Console, so the tests run one at a time.
    public class ProgramsTests
    {
        // Runs a program through its own entry point, with complete input, and returns what it printed.
        static string Run(string program, string input = "")
        {
            // Console.WriteLine uses this writer's NewLine, so the expected strings can use "\n"
            // on any platform.
            var output = new StringWriter { NewLine = "\n" };
            Console.SetIn(new StringReader(input));
            Console.SetOut(output);
            // Invariant culture makes numbers parse and print with a dot, as in "2.5882".
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            Assembly.Load(program).EntryPoint.Invoke(null, new object[] { new string[0] });
            return output.ToString();
        }

        static int Count(string text, string part)
        {
            // Splitting on the part gives one more piece than there are matches: "a: b: " split on
            // ": " gives 3 pieces, so 2 matches.
            return text.Split(part).Length - 1;
        }

        [Fact]
        public void AWG1_GivesDiameterAndSectionInMillimetres()
        {
            string output = Run("AWG1", "10\n1\n");

            Assert.EndsWith("Diametro  [mm]: 2.5882\nSezione [mm^2]: 5.261\n", output);
        }

        [Fact]
        public void AWG1_AsksAgainOutsideTheRangesAndGivesInches()
        {
            // 37 and -1 are rejected before 12, so the AWG prompt shows three times; unit 3 is
            // rejected before 2.
            string output = Run("AWG1", "37\n-1\n12\n3\n2\n");

            Assert.Equal(3, Count(output, "Numero AWG: "));
            Assert.Equal(2, Count(output, "(1 - millimetro; 2 - pollice): "));
            Assert.EndsWith("Diametro  [in]: 0.0808\nSezione [in^2]: 0.005129\n", output);
        }

        [Fact]
        public void AWG2_GivesTheAwgNumberOfADiameterInMillimetres()
        {
            Assert.EndsWith("Numero AWG: 10.0\n", Run("AWG2", "2.5882\n1\n"));
        }

        [Fact]
        public void AWG2_AsksAgainOutsideTheRangesAndTakesInches()
        {
            // 0 and -0.5 are rejected as diameters, and unit 0 is rejected before 2.
            string output = Run("AWG2", "0\n-0.5\n0.0320\n0\n2\n");

            Assert.Equal(3, Count(output, "Diametro: "));
            Assert.Equal(2, Count(output, "(1 - millimetro; 2 - pollice): "));
            Assert.EndsWith("Numero AWG: 20.0\n", output);
        }

        [Fact]
        public void AWG3n_PrintsTheTableFromAwg0To36()
        {
            // Four header lines come first, so AWG 0 is at index 4 and AWG 36 is at index 40.
            string[] lines = Run("AWG3n").Split('\n');

            Assert.Equal("   0      8.2515     53.4751", lines[4]);
            Assert.Equal("  36      0.1270      0.0127", lines[40]);
            Assert.Equal("----------------------------", lines[41]);
        }

        [Fact]
        public void AWG4_PrintsTheTableInTwoColumns()
        {
            string[] lines = Run("AWG4").Split('\n');

            // The left column holds AWG 0–18 and the right holds 19–36, so the last row (AWG 18)
            // has no right half.
            Assert.Equal("   0      8.2515     53.4751            19      0.9116      0.6527", lines[4]);
            Assert.Equal("  17      1.1495      1.0378            36      0.1270      0.0127", lines[21]);
            Assert.Equal("  18      1.0237      0.8230", lines[22]);
            Assert.Equal("----------------------------          ----------------------------", lines[23]);
        }
    }
}
