/*
 * Reads a positive wire diameter and its unit from the console, then prints the matching AWG gauge
 * to one decimal.
 */
using System;
using System.Threading;

namespace AWG2
{
    class Program
    {
        static void Main(string[] args)
        {
            double d, awg, campione;
            int um;

            // Invariant culture makes input parse with a dot as the decimal separator.
            Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;

            do
            {
                Console.Write("Diametro: ");
                d = Convert.ToDouble(Console.ReadLine());
            } while (d <= 0);

            do
            {
                Console.Write("Unità di misura (1 - millimetro; 2 - pollice): ");
                um = Convert.ToInt32(Console.ReadLine());
            } while (um != 1 && um != 2);

            // Diameter of gauge 36 in the chosen unit.
            campione = um == 1 ? 127e-3 : 5e-3;
            // For example, d = 0.127 mm gives ratio 1 and log 0, so AWG 36.
            awg = 36.0 - 39.0 * Math.Log(d / campione, 92.0);

            Console.WriteLine("Numero AWG: {0:N1}", awg);
        }
    }
}
