using System;

/*Scrivere un programma che stampi la seguente tabella dei diametri e delle sezioni per 
diverse grandezze di fili (designazione AWG - American Wire Gauge) interi da 0 a 36.

I diametri (d) sono forniti in millimetri e sono calcolati con la formula (q=92):
    d = 0.127 * q ^ ((36-n)/39)  [n= 0, 1, 2,..., 36"]

Le sezioni (A) sono forniti in millimetri quadrati e sono calcolati con la formula (D è in mm)
    A = PI / 4 * D^2  */

namespace AWG4 {
    class Program {
        static void Main(string[] args) {
            // Invariant culture makes N4 print a dot as the decimal separator on any locale.
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;

            Console.WriteLine("Tabella dei valori AWG");

            Console.WriteLine("----------------------------          ----------------------------");
            Console.WriteLine("{0,4}{1,12}{2,12}          {0,4}{1,12}{2,12}", "AWG", "d [mm]", "A [mm^2]");
            Console.WriteLine("----------------------------          ----------------------------");

            // Gauges 0–18 fill the left column, and n+19 (19–36) fills the right.
            for (int n = 0; n < 19; n++) {
                // 39d forces floating division; integer (36-n)/39 would be 0 on every row. n=0
                // gives 0.127*92 = 11.684 mm.
                double d = 0.127 * Math.Pow(92, (36 - n) / 39d);
                double A = Math.PI / 4 * Math.Pow(d, 2);
                Console.Write("{0,4}{1,12:N4}{2,12:N4}",
                               n,
                               d,
                               A
                               );

                // At n=18 the right gauge would be 37, beyond the table.
                if (n < 18) {
                    d = 0.127 * Math.Pow(92, (36 - (n + 19)) / 39d);
                    A = Math.PI / 4 * Math.Pow(d, 2);
                    Console.WriteLine("          {0,4}{1,12:N4}{2,12:N4}",
                                       n + 19,
                                       d,
                                       A
                                       );
                } else { Console.WriteLine(); }
            } Console.WriteLine("----------------------------          ----------------------------");
        }
    }
}
