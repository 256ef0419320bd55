/*
 * Builds, filters and reshapes signal arrays whose entries are 1, -1 or 0. Each method returns a
 * new array of its input's length and does not alter the arrays it is given. The methods share no
 * state, so they can be called in any order.
 */
using System.Collections.Generic;
using System.Linq;

namespace NNmarket
{
    class filtry
    {
        /// <summary>
        /// Copies the array with every -1 set to 0, so only the 1 entries and zeros remain.
        /// </summary>
        public static double[] WyrzucSprzedaj(double[] TablicaSygnalow)
        {
            double[] signals = new double[TablicaSygnalow.Length];
            for (int i = 0; i < TablicaSygnalow.Length; i = i + 1)
            {
                signals[i] = TablicaSygnalow[i];
                if (TablicaSygnalow[i] == -1)
                {
                    signals[i] = 0;
                }
            }
            return signals;
        }
        /// <summary>
        /// Mirrors the previous method by copying the array with every 1 cleared to 0.
        /// </summary>
        public static double[] WyrzucKup(double[] TablicaSygnalow)
        {
            double[] signals = new double[TablicaSygnalow.Length];
            for (int i = 0; i < TablicaSygnalow.Length; i = i + 1)
            {
                signals[i] = TablicaSygnalow[i];
                if (TablicaSygnalow[i] == 1)
                {
                    signals[i] = 0;
                }
            }
            return signals;
        }
        /// <summary>
        /// Copies the array with each -1 turned into 1, so both signal kinds read as the same
        /// positive value.
        /// </summary>
        public static double[] ZamienSprzedajNaDodatnie(double[] TablicaSygnalow)
        {
            double[] signals = new double[TablicaSygnalow.Length];
            for (int i = 0; i < TablicaSygnalow.Length; i = i + 1)
            {
                signals[i] = TablicaSygnalow[i];
                if (TablicaSygnalow[i] == -1)
                {
                    signals[i] = 1;
                }
            }
            return signals;
        }
        /// <summary>
        /// Entries are compared with exact double equality. A value found in both lists ends as -1,
        /// because the Sprzedaz loop runs last. Entries with no match stay 0.
        /// </summary>
        public static double[] SygnalyKupSprzedajKlik(List<double> Kupno, List<double> Sprzedaz, double[] Data)
        {
            double[] Kup = Kupno.ToArray();
            double[] Sprz = Sprzedaz.ToArray();
            double[] signals = new double[Data.Length];
            for (int f = 0; f < Data.Length; f = f + 1)
            {
                for (int j = 0; j < Kup.Length; j = j + 1)
                {
                    if (Kup[j] == Data[f])
                    {
                        signals[f] = 1;
                    }
                }
                for (int j = 0; j < Sprz.Length; j = j + 1)
                {
                    if (Sprz[j] == Data[f])
                    {
                        signals[f] = -1;
                    }
                }
            }
            return signals;
        }
        public static double[] SygnalyKupSprzedajAuto(double[] Zamkniecie)
        {
            double[] signals = new double[Zamkniecie.Length];

            // The bound stops six short of the end so that i + 6 stays in range. Those last six
            // entries stay 0, and an input shorter than seven gives all zeros.
            for (int i = 0; i < Zamkniecie.Length - 6; i = i + 1)
            {
                // The entry becomes 1 only if it is strictly below each of the next six values,
                // e.g. 5 followed by 6, 7, 6, 8, 9, 7. A tie with any of them leaves 0.
                if (Zamkniecie[i] < Zamkniecie[i + 1] && Zamkniecie[i] < Zamkniecie[i + 2] && Zamkniecie[i] < Zamkniecie[i + 3] && Zamkniecie[i] < Zamkniecie[i + 4] && Zamkniecie[i] < Zamkniecie[i + 5] && Zamkniecie[i] < Zamkniecie[i + 6])
                {
                    signals[i] = 1;
                }
                if (Zamkniecie[i] > Zamkniecie[i + 1] && Zamkniecie[i] > Zamkniecie[i + 2] && Zamkniecie[i] > Zamkniecie[i + 3] && Zamkniecie[i] > Zamkniecie[i + 4] && Zamkniecie[i] > Zamkniecie[i + 5] && Zamkniecie[i] > Zamkniecie[i + 6])
                {
                    signals[i] = -1;
                }
            }
            return signals;
        }

        /// <summary>
        /// Each entry from index jakawaznosc onward is the sum of the jakawaznosc - 1 values just
        /// before it, excluding Tablica[i] itself. For example, with jakawaznosc 3, entry 5 is
        /// Tablica[4] + Tablica[3]. Earlier entries stay 0, and a jakawaznosc of 1 or less gives
        /// all zeros.
        /// </summary>
        public static double[] WaznoscSygnalu(double[] Tablica, int jakawaznosc)
        {
            double[] Waznosc = new double[Tablica.Length];
            for (int i = jakawaznosc; i < Tablica.Length; i = i + 1)
            {
                for (int j = 1; j < jakawaznosc; j = j + 1)
                {
                    Waznosc[i] = Waznosc[i] + Tablica[i - j];
                }
            }
            return Waznosc;
        }
        /// <summary>
        /// Keeps only alternating signals, beginning with a 1. A value is copied only when it
        /// equals the expected value in poprzedni, which then flips; everything else becomes 0. For
        /// -1, 1, 1, -1, -1 the result is 0, 1, 0, -1, 0.
        /// </summary>
        public static double[] filtr(double[] dofiltracji)
        {
            double[] filtered = new double[dofiltracji.Length];
            double poprzedni = 1;
            for (int i = 0; i < dofiltracji.Length; i = i + 1)
            {
                if (dofiltracji[i] == poprzedni)
                {
                    if (poprzedni == 1)
                    {
                        filtered[i] = 1;
                    }
                    if (poprzedni == -1)
                    {
                        filtered[i] = -1;
                    }
                    // The expected value flips once for each kept signal. The second test cannot
                    // undo the first flip, because filtered[i] is then 1 and not -1.
                    if (filtered[i] == 1)
                    {
                        poprzedni = -1;
                    }
                    if (filtered[i] == -1)
                    {
                        poprzedni = 1;
                    }
                }
            }
            return filtered;
        }
    }
}
