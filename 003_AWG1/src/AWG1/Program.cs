/*
 * Asks for an AWG gauge from 0 to 36 and a unit choice, repeating each prompt until valid, then
 * prints the wire's diameter and cross-section in millimetres or inches.
 */
using System;

namespace AWG1 {
    class Program {
        static void Main(string[] args) {
            int AWG, misura;
            double d, s;
            string unita;
            do {
                Console.Write("Numero AWG: ");
                AWG = Convert.ToInt32(Console.ReadLine());
            } while (AWG < 0 || AWG > 36);
            do {
                Console.Write("Unità di misura dei risultati (1 - millimetro; 2 - pollice): ");
                misura = Convert.ToInt32(Console.ReadLine());
            } while (misura != 1 && misura != 2);

            // fattore moltiplicativo per l'unità di misura scelta
            double fm = (misura == 1) ? 127e-3 : 5e-3;

            // The 39.0 keeps the exponent fractional; AWG 36 gives exponent 0, so d equals fm
            // (0.127 mm or 0.005 in).
            d = fm * Math.Pow(92, (36 - AWG) / 39.0);
            // Circle area from diameter, in the chosen unit squared.
            s = Math.PI / 4 * Math.Pow(d, 2);
            unita = (misura == 1) ? "mm" : "in";

            // Output dei risultati
            Console.WriteLine("Diametro  [{0}]: {1:N4}", unita, d);
            Console.WriteLine("Sezione [{0}^2]: {1:G4}", unita, s);
        }
    }
}
