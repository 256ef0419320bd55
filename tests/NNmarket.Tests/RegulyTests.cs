/*
 * Feeds short hand-built series into the static indicator, signal, filter and file-reading
 * methods, or straight into a BP net, and checks the results element by element. The expected
 * arrays therefore double as worked examples of each rule. The reader test writes its own PL and
 * USA files into a temp folder and deletes it at the end. The net test trains logical OR and then
 * checks that PrzywrocWagi undoes one update.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace NNmarket.Tests
{
    /// <summary>
    /// The rules the jobs rest on: indicators, signal filters, the quote readers and the net.
    /// </summary>
    public class RegulyTests
    {
        [Fact]
        public void SredniaROCINIZmianaLiczaOknaWstecz()
        {
            // Period 3 leaves days 0 and 1 at 0; day 2 is (1 + 2 + 3) / 3 = 2.
            Assert.Equal(new double[] { 0, 0, 2, 3, 4 }, Wskazniki.SMA(new double[] { 1, 2, 3, 4, 5 }, 3));
            // Day 2 gives 10, the percent change from 100 to 110.
            Assert.Equal(new double[] { 0, 0, 10 }, Wskazniki.ROC(new double[] { 100, 105, 110 }, 3));
            double[] kolejne = Enumerable.Range(0, 10).Select(i => (double)i).ToArray();
            // N2 stays 0 for the first four days, then rises by 1 a day along with the input; N4
            // stays 0 until day 8.
            Assert.Equal(new double[] { 0, 0, 0, 0, 0.5, 1.5, 2.5, 3.5, 4.5, 5.5 }, Wskazniki.N2(kolejne));
            Assert.Equal(0, Wskazniki.N4(kolejne)[7]);
            Assert.Equal(1.5, Wskazniki.N4(kolejne)[8]);

            double[] notowania = { 0, 5, 10 };
            Assert.Equal(new double[] { 0, 5, 2 }, Wskazniki.ZmianaWart(notowania, 1));
            // The input array still holds 0 at index 0 after the call.
            Assert.Equal(0, notowania[0]);
        }

        [Fact]
        public void OscylatoryCCIRSISOIATR()
        {
            double[] typowe = { 1, 2, 3 };
            // With every price series equal to 1, 2, 3: mean 2, mean deviation 2/3, so (3 − 2) /
            // (0.015 · 2/3) = 100.
            Assert.Equal(100, Wskazniki.CCI(typowe, typowe, typowe, 3)[2], 9);
            double[] plaskie = Enumerable.Repeat(7.0, 20).ToArray();
            // A flat series has no deviation, gains or losses, so CCI is 0 and RSI settles at 50.
            Assert.All(Wskazniki.CCI(plaskie, plaskie, plaskie, 5), c => Assert.Equal(0, c));
            Assert.All(Wskazniki.RSI(plaskie, 5).Skip(6), r => Assert.Equal(50, r));
            double[] rosnace = Enumerable.Range(1, 20).Select(i => (double)i).ToArray();
            // With only gains, RSI reaches 100.
            Assert.Equal(100, Wskazniki.RSI(rosnace, 2)[19], 9);
            Assert.All(Wskazniki.RSI(rosnace, 14).Skip(14), r => Assert.Equal(100, r, 9));

            double[] max = { 10, 12, 11, 11 };
            double[] min = { 8, 9, 7, 9 };
            double[] zamkniecie = { 9, 12, 7, 10 };
            // Period 2: day 1 is (12 − 8) / (12 − 8) · 100 = 100, day 2 has close 7 at the low,
            // giving 0, and day 3 is (10 − 7) / (11 − 7) · 100 = 75.
            Assert.Equal(new double[] { 0, 100, 0, 75 }, Wskazniki.SO(zamkniecie, max, min, 2));
            // A zero high–low range gives 0 instead of a division.
            Assert.Equal(new double[] { 0, 0, 0, 0 }, Wskazniki.SO(plaskie.Take(4).ToArray(), plaskie.Take(4).ToArray(), plaskie.Take(4).ToArray(), 2));

            // True ranges 0, 3, 5, 0 (the first and the last stay 0), averaged over two days.
            Assert.Equal(new double[] { 0, 1.5, 4, 2.5 }, Wskazniki.ATR(zamkniecie, max, min, 2));
            Assert.Equal(new double[] { 1, -1 }, Wskazniki.SygnalyATR(new double[] { 5, 3 }, new double[] { 100, 100 }));
        }

        [Fact]
        public void SygnalyWskaznikowPrzeciecieIPotwierdzenie()
        {
            // A buy needs a falling SMA with the price above it and rising; a sell is its mirror.
            double[] kupno = { 10, 2, 8, 9 };
            // The SMA of kupno is 0, 6, 5, 8.5, so on day 2 it falls from 6 to 5 while the price
            // of 8 is above it and up from 2; on day 3 the SMA rises, so there is no signal.
            Assert.Equal(new double[] { 0, 0, 1, 0 }, Wskazniki.SygnalySMA(kupno, Wskazniki.SMA(kupno, 2)));
            double[] sprzedaz = { 2, 10, 4, 3 };
            Assert.Equal(new double[] { 0, 0, -1, 0 }, Wskazniki.SygnalySMA(sprzedaz, Wskazniki.SMA(sprzedaz, 2)));
            double[] sma = { 3, 3, 3, 3, 3 };
            // The price dropping from above the SMA to below it gives 1 on that day only; crossing
            // upward gives −1.
            Assert.Equal(new double[] { 0, 0, 1, 0, 0 }, Wskazniki.SygnalySMA2(new double[] { 5, 5, 1, 1, 1 }, sma));
            Assert.Equal(new double[] { 0, 0, -1, 0, 0 }, Wskazniki.SygnalySMA2(new double[] { 1, 1, 5, 5, 5 }, sma));

            double[] cci = { 0, 0, 0, 150, 150, 150, 0, -150, -150 };
            // The signal holds its state and switches on the day after CCI reaches 150 (to 1) or
            // −150 (to −1).
            Assert.Equal(new double[] { -1, -1, -1, -1, 1, 1, 1, 1, -1 }, Wskazniki.SygnalyCCI(cci));
            double[] rsi = { 50, 20, 40, 40, 80, 60, 60 };
            Assert.Equal(new double[] { -1, -1, -1, 1, 1, 1, -1 }, Wskazniki.SygnalyRSI(rsi));
            double[] so = { 50, 20, 30, 30, 90, 80, 80 };
            Assert.Equal(new double[] { -1, -1, -1, 1, 1, 1, -1 }, Wskazniki.SygnalySO(so));

            double[] roc = { 0, 0, 4, 0, 0, 6 };
            Assert.Equal(new double[] { 0, 0, 1, -1, 0, 1 }, Wskazniki.SygnalyROC(roc, 2));
        }

        [Fact]
        public void SwieceMlotIGwiazdaSpadajaca()
        {
            double[] otwarcie = { 10, 10, 10, 10 };
            double[] zamkniecie = { 10.05, 9.95, 10.5, 10.05 };
            double[] max = { 10.1, 10.2, 10.6, 10.1 };
            double[] min = { 9.8, 9.94, 9.9, 9.9 };
            // A lower shadow of 0.2 against a body of 0.05 gives 1, and an upper shadow of 0.25
            // against a body of 0.05 gives −1; a body of 0.5, or short shadows, give 0.
            Assert.Equal(new double[] { 1, -1, 0, 0 }, Wskazniki.SygnalySwiece(otwarcie, zamkniecie, max, min));
        }

        [Fact]
        public void FiltrySygnalowKupSprzedaj()
        {
            // Dates map to days; day 3 holds both a buy and a sell and ends as −1.
            Assert.Equal(new double[] { 1, 0, -1 }, filtry.SygnalyKupSprzedajKlik(new List<double> { 1, 3 }, new List<double> { 3 }, new double[] { 1, 2, 3 }));
            double[] sygnaly = { 1, -1, 0 };
            Assert.Equal(new double[] { 1, 0, 0 }, filtry.WyrzucSprzedaj(sygnaly));
            Assert.Equal(new double[] { 0, -1, 0 }, filtry.WyrzucKup(sygnaly));
            Assert.Equal(new double[] { 1, 1, 0 }, filtry.ZamienSprzedajNaDodatnie(sygnaly));
            // The filters return new arrays and leave the input as it was.
            Assert.Equal(new double[] { 1, -1, 0 }, sygnaly);

            // For a rise to a top and a fall after it, the buy comes on day 0 and the sell on day
            // 7, where the top ends, with nothing after.
            double[] auto = filtry.SygnalyKupSprzedajAuto(new double[] { 1, 2, 3, 4, 5, 6, 7, 7, 6, 5, 4, 3, 2, 1 });
            Assert.Equal(1, auto[0]);
            Assert.Equal(0, auto[6]);
            Assert.Equal(-1, auto[7]);
            Assert.All(auto.Skip(8), s => Assert.Equal(0, s));

            // A leading sell is dropped, and each run of equal signals keeps only its first day.
            Assert.Equal(new double[] { 0, 1, 0, -1, 0, 1 }, filtry.filtr(new double[] { -1, 1, 1, -1, -1, 1 }));
            Assert.Equal(new double[] { 0, 0, 0, 2, 2 }, filtry.WaznoscSygnalu(new double[] { 1, 1, 1, 1, 1 }, 3));
        }

        [Fact]
        public void CzytnikiNotowanBiorKolumnyWedlugNazwyOdNajstarszego()
        {
            string katalog = Path.Combine(Path.GetTempPath(), "nnmarket" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(katalog, "PL"));
            Directory.CreateDirectory(Path.Combine(katalog, "USA"));
            // The PL file is oldest first and the USA file newest first, yet both readers return
            // oldest first, so column k gives k + 1 and then k + 6.
            File.WriteAllLines(Path.Combine(katalog, "PL", "X.mst"), new[] { "<TICKER>,<DTYYYYMMDD>,<OPEN>,<HIGH>,<LOW>,<CLOSE>,<VOL>", "X,20240102,1,2,3,4,5", "X,20240103,6,7,8,9,10" });
            File.WriteAllLines(Path.Combine(katalog, "USA", "Y.mst"), new[] { "Date,Open,High,Low,Close,Volume", "2024-01-03,6,7,8,9,10", "2024-01-02,1,2,3,4,5" });
            string[] kolumny = { "Otwarcie", "Max", "Min", "Zamkniecie", "Wolumen" };
            for (int k = 0; k < kolumny.Length; k++)
            {
                Assert.Equal(new double[] { k + 1, k + 6 }, SystemPlikow.ZPlikuDoTablicyGPW("X", kolumny[k], katalog));
                Assert.Equal(new double[] { k + 1, k + 6 }, SystemPlikow.ZPlikuDoTablicyNYSE("Y", kolumny[k], katalog));
            }
            // Date readers return the date text exactly as the file holds it.
            Assert.Equal(new[] { "20240102", "20240103" }, SystemPlikow.ZPlikuDoTablicyGPWdata("X", katalog));
            Assert.Equal(new[] { "2024-01-02", "2024-01-03" }, SystemPlikow.ZPlikuDoTablicyNYSEdata("Y", katalog));
            Directory.Delete(katalog, true);
        }

        static double[][] Wagi(BP siec)
        {
            // One row per neuron past the input layer: its weights followed by its bias.
            return siec.Neuron.Skip(1).SelectMany(w => w).Select(n => n.Waga.Concat(new[] { n.Bias }).ToArray()).ToArray();
        }

        [Fact]
        public void UczenieObnizaBladAPrzywrocWagiCofaOstatniaPoprawke()
        {
            BP siec = new BP();
            // The targets make a logical OR of the two inputs. After 2000 epochs of four online
            // steps each, the summed squared error must fall below a tenth of the first epoch's.
            siec.Tworzsiec(2, 4, 1);
            siec.DaneWejscioweUstaw(new List<double[]> { new double[] { 0, 0, 1, 1 }, new double[] { 0, 1, 0, 1 } });
            double[] cel = { 0, 1, 1, 1 };
            siec.DaneWyjscioweUstaw(cel);
            double[] bladEpoki = new double[2000];
            for (int k = 0; k < bladEpoki.Length; k++)
            {
                for (int j = 0; j < 4; j++)
                {
                    siec.PropagacjaOnline(j);
                    siec.WstecznaPropagacjaOnline();
                    siec.PoprawOnline(0.5, true);
                    bladEpoki[k] += Math.Pow(siec.Neuron[siec.Ilewarstw - 1][0].Blad, 2);
                    siec.ZerujBledy();
                }
            }
            Assert.True(bladEpoki.Last() < bladEpoki.First() / 10, bladEpoki.First() + " -> " + bladEpoki.Last());
            for (int j = 0; j < 4; j++)
            {
                siec.PropagacjaOnline(j);
                // After training, every rounded output matches its target.
                Assert.Equal(cel[j], Math.Round(siec.Neuron[2][0].Wyjscie));
            }

            // Rebuilding with two hidden layers discards the trained weights. One update must
            // change them, and PrzywrocWagi must return them exactly.
            siec.Tworzsiec(2, 3, 2, 1);
            siec.PropagacjaOnline(1);
            siec.WstecznaPropagacjaOnline();
            double[][] przed = Wagi(siec);
            siec.PoprawOnline(0.5, false);
            Assert.NotEqual(przed, Wagi(siec));
            siec.PrzywrocWagi();
            Assert.Equal(przed, Wagi(siec));
        }
    }
}
