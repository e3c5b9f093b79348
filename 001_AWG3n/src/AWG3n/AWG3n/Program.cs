/*
 * Prints a console table of wire diameter and cross-section area for AWG gauges 0 through 36.
 */
using System;
using System.Globalization;
using System.Threading;

namespace AWG3
{
    class Program
    {
        static void Main(string[] args)
        {
            // Invariant culture keeps the N4 output using a dot as the decimal separator on any
            // locale.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;

            Console.WriteLine("Tabella dei valori AWG");
            Console.WriteLine("----------------------------");
            Console.WriteLine("{0,4}{1,12}{2,12}", "AWG", "d [mm]", "A [mm^2]");
            Console.WriteLine("----------------------------");

            for (int AWG = 0; AWG <= 36;AWG++)
            {
                // Gauge 36 gives 0.127 mm, and each 39 gauges down multiplies the diameter by 92,
                // so gauge 0 gives about 8.25 mm.
                double d = 0.127 * Math.Pow(92, ((36.0 - AWG) / 39.0));
                double A = Math.PI/4 * Math.Pow(d, 2);
                
                Console.WriteLine("{0,4}{1,12:N4}{2,12:N4}",AWG,d,A);
            }
            Console.WriteLine("----------------------------");
        }
    }
}
