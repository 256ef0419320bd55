/*
 * Drives the NNmarket form the way a user would: it sets controls, clicks buttons, and reads
 * private fields and controls by name through the helpers inherited from Okno. Each test opens its
 * own window with Otworz. It then checks company lists, loaded quote arrays, chart curves, chosen
 * input series and their labels, indicator optimisation, saved signal profiles, CSV exports, and
 * network training, testing, saving and loading. File dialogs are answered through
 * KliknijZPlikiem, and every written file goes to the temp folder under a unique name. Besides the
 * 160 learning days, the expected counts include 80 test days and 60 days past the 240 shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZedGraph;

namespace NNmarket.Tests
{
    /// <summary>
    /// The jobs of the main window, run through the form as the program builds it, on the sample
    /// quotes (300 days a company; "Tryb Uczenia" leaves 240 points, 160 of them for learning).
    /// </summary>
    public class NNmarketTests : Okno
    {
        /// <summary>
        /// Sorted, so the test does not depend on the order the combo box lists companies in.
        /// </summary>
        static string[] Nazwy(NNmarket okno)
        {
            return Kontrolka<ComboBox>(okno, "cbxNazwaSpolki").Items.Cast<object>().Select(x => x.ToString()).OrderBy(x => x).ToArray();
        }

        static string[] Etykiety(NNmarket okno)
        {
            return Kontrolka<ListBox>(okno, "lbWybraneWejscia").Items.Cast<object>().Select(x => x.ToString()).ToArray();
        }

        static string Info(NNmarket okno)
        {
            return Kontrolka<TextBox>(okno, "txtInfo").Text;
        }

        /// <summary>
        /// A fresh GUID in N format (digits without dashes) keeps files from different tests and
        /// runs apart; the caller supplies the extension, dot included.
        /// </summary>
        static string Plik(string rozszerzenie)
        {
            return Path.Combine(Path.GetTempPath(), "nnmarket" + Guid.NewGuid().ToString("N") + rozszerzenie);
        }

        /// <summary>
        /// Skips the header row. The folder path is relative to the current directory, which Otworz
        /// sets to the test base directory.
        /// </summary>
        static string[] Wiersze(string plik, string folder)
        {
            return File.ReadAllLines(Path.Combine(folder, plik + ".mst")).Skip(1).ToArray();
        }

        [Fact]
        public void StartListujeSpolkiPLAPrzelaczenieRynkuSpolkiUSA()
        {
            NNmarket okno = Otworz();
            // The window starts on the PL list, and the first company's 300 closes are already
            // loaded.
            Assert.Equal(new[] { "ALFA", "BETA" }, Nazwy(okno));
            Assert.Equal(300, okno.TablicaNotowanZamkniecie.Length);

            Kontrolka<RadioButton>(okno, "rbUSA").Checked = true;
            Assert.Equal(new[] { "ACME", "GLOBEX" }, Nazwy(okno));
            Kontrolka<RadioButton>(okno, "rbPL").Checked = true;
            Assert.Equal(new[] { "ALFA", "BETA" }, Nazwy(okno));
        }

        [Fact]
        public void WybranieSpolkiWczytujeNotowaniaObuFormatowIIloscPunktow()
        {
            NNmarket okno = Otworz();
            ComboBox spolka = Kontrolka<ComboBox>(okno, "cbxNazwaSpolki");
            spolka.Text = "BETA";
            string[] pl = Wiersze("BETA", "PL");
            // PL rows are oldest first, with the date at column 1 and the close at column 5, so no
            // reordering is needed.
            Assert.Equal(pl.Select(w => System.Convert.ToDouble(w.Split(',')[5])), okno.TablicaNotowanZamkniecie);
            Assert.Equal(pl.Select(w => System.Convert.ToDouble(w.Split(',')[1])), okno.TablicaNotowandata);
            Assert.Equal("240", Kontrolka<TextBox>(okno, "txtIloscPunktowNaWykresie").Text);
            Kontrolka<CheckBox>(okno, "chbTrybUczenia").Checked = false;
            // With learning mode off, the chart shows all 300 points instead of 240.
            Assert.Equal("300", Kontrolka<TextBox>(okno, "txtIloscPunktowNaWykresie").Text);

            Kontrolka<RadioButton>(okno, "rbUSA").Checked = true;
            spolka.Text = "GLOBEX";
            // USA rows are newest first, so they are reversed before comparing. Column 1 is the
            // open and column 5 the volume, and a dashed date becomes its plain digits.
            string[] usa = Wiersze("GLOBEX", "USA").Reverse().ToArray();
            Assert.Equal(usa.Select(w => System.Convert.ToDouble(w.Split(',')[1])), okno.TablicaNotowanOtwarcie);
            Assert.Equal(usa.Select(w => System.Convert.ToDouble(w.Split(',')[5])), okno.TablicaNotowanWolumen);
            Assert.Equal(usa.Select(w => System.Convert.ToDouble(w.Split(',')[0].Replace("-", ""))), okno.TablicaNotowandata);
            Assert.Equal("300", Kontrolka<TextBox>(okno, "txtIloscPunktowNaWykresie").Text);
        }

        [Fact]
        public void WykresRysujeCeneSygnalyKSIZnacznikZbioruTestowego()
        {
            NNmarket okno = Otworz();
            // Signals are stored by date value, not by day index.
            okno.KupnoKlik.Add(okno.TablicaNotowandata[30]);
            okno.SprzedazKlik.Add(okno.TablicaNotowandata[40]);
            Kliknij(okno, "btnTworzWykres");

            CurveList krzywe = Kontrolka<ZedGraphControl>(okno, "ZGCwykres").GraphPane.CurveList;
            // The curves are the closing-price line, the signal curve built from the clicks, and
            // the marker of the test part.
            Assert.Equal(3, krzywe.Count);
            Assert.IsType<LineItem>(krzywe[0]);
            Assert.Equal(240, krzywe[0].Points.Count);
            Assert.Equal(okno.TablicaNotowanZamkniecie[7], krzywe[0].Points[7].Y);
            Assert.Equal(1, krzywe[1].Points[30].Y);
            Assert.Equal(-1, krzywe[1].Points[40].Y);
            // Exactly two nonzero points: 1 on the buy day and −1 on the sell day.
            Assert.Equal(2, Enumerable.Range(0, 240).Count(i => krzywe[1].Points[i].Y != 0));
            // The marker is 50 on day 160 only, where the test part begins after 160 learning
            // points, so the whole curve sums to 50.
            Assert.Equal(50, krzywe[2].Points[160].Y);
            Assert.Equal(50, Enumerable.Range(0, 240).Sum(i => krzywe[2].Points[i].Y));
        }

        static void KliknijWykres(NNmarket okno, int dzien, MouseButtons przycisk)
        {
            ZedGraphControl wykres = Kontrolka<ZedGraphControl>(okno, "ZGCwykres");
            // Refresh lays out the pane's scales first, so GeneralTransform can turn axis values
            // into pixels.
            wykres.Refresh();
            // The date axis is ordinal, so the quote of day i stands at i + 1 on it.
            PointF punkt = wykres.GraphPane.GeneralTransform(dzien + 1, okno.TablicaNotowanZamkniecie[dzien], CoordType.AxisXYScale);
            // OnMouseDown is protected, so it is invoked through reflection to press the button at
            // the pixel of that day's close.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(wykres, new object[] { new MouseEventArgs(przycisk, 1, (int)Math.Round(punkt.X), (int)Math.Round(punkt.Y), 0) });
        }

        [Fact]
        public void KlikNaWykresieZaznaczaKupnoISprzedaz()
        {
            NNmarket okno = Otworz();
            KliknijWykres(okno, 10, MouseButtons.Left);
            // Before the chart is drawn, a click adds no signal.
            Assert.Empty(okno.KupnoKlik);

            Kliknij(okno, "btnTworzWykres");
            KliknijWykres(okno, 10, MouseButtons.Left);
            // The left button marks a buy and the right button a sell.
            KliknijWykres(okno, 25, MouseButtons.Right);

            double[] sygnaly = filtry.SygnalyKupSprzedajKlik(okno.KupnoKlik, okno.SprzedazKlik, okno.TablicaNotowandata);
            Assert.Equal(1, sygnaly[10]);
            Assert.Equal(-1, sygnaly[25]);
            Assert.Equal(2, sygnaly.Count(s => s != 0));
            Assert.Equal(1, Kontrolka<ZedGraphControl>(okno, "ZGCwykres").GraphPane.CurveList[1].Points[10].Y);
        }

        [Fact]
        public void DodawanieIUsuwanieWejscTrzymaObieListyRowno()
        {
            NNmarket okno = Otworz();
            // The private list of input series; each entry must line up with the label at the same
            // position in lbWybraneWejscia.
            List<double[]> wejscia = Pole<List<double[]>>(okno, "TabliceWejcie");
            Kliknij(okno, "btnSMAdodajw");
            Kliknij(okno, "btnSMAdodajs");
            Kliknij(okno, "btnZamknw");
            Kliknij(okno, "btnN2w");
            // A label joins the indicator name, w for its values or s for its signals, and the
            // period, which is 6 here. Zamkniecie and N2 take no period.
            Assert.Equal(new[] { "SMAw6", "SMAs6", "Zamkniecie", "N2" }, Etykiety(okno));
            Assert.Equal(Wskazniki.SMA(okno.TablicaNotowanZamkniecie, 6), wejscia[0]);
            // The signal input is SygnalySMA2 of the closes against the SMA series, passed through
            // WaznoscSygnalu with 3.
            Assert.Equal(filtry.WaznoscSygnalu(Wskazniki.SygnalySMA2(okno.TablicaNotowanZamkniecie, wejscia[0]), 3), wejscia[1]);

            Kontrolka<ListBox>(okno, "lbWybraneWejscia").SelectedIndex = 1;
            Kliknij(okno, "btnlblWybraneWejsciaUsun");
            Assert.Equal(new[] { "SMAw6", "Zamkniecie", "N2" }, Etykiety(okno));
            // Removing entry 1 shifts the later series down. The close input is the window's own
            // array itself, not a copy.
            Assert.Same(okno.TablicaNotowanZamkniecie, wejscia[1]);
            Assert.Equal(Wskazniki.N2(okno.TablicaNotowanZamkniecie), wejscia[2]);

            // A period that is not a number makes the window report the day-count format message
            // in txtInfo.
            Kontrolka<TextBox>(okno, "txtParametrWskaznika").Text = "sześć";
            Kliknij(okno, "btnRSIdodajw");
            Assert.StartsWith("Format ilości dni", Info(okno));

            Kliknij(okno, "btnSygnalyDoSelekcji");
            // Adds 6 × 58 signal series, the last of them SOs59, and then 15 more ending in N64,
            // on top of the 3 already chosen.
            Assert.Equal(3 + 6 * 58 + 15, wejscia.Count);
            Assert.Equal(wejscia.Count, Etykiety(okno).Length);
            Assert.Equal("SOs59", Etykiety(okno)[3 + 6 * 58 - 1]);
            Assert.Equal("N64", Etykiety(okno).Last());
        }

        [Fact]
        public void OptymalizujPodajeNajlepszyOkresKazdegoWskaznika()
        {
            NNmarket okno = Otworz();
            Kliknij(okno, "btnOptymalizuj");
            // Parts are separated by five spaces; in each part, the second word is the period and
            // the third the indicator name.
            string[] czesci = Info(okno).Split(new[] { "     " }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(new[] { "SMA", "ROC", "ATR", "RSI", "SO", "CCI" }, czesci.Select(c => c.Split(' ')[2]));
            foreach (string czesc in czesci)
            {
                int okres = System.Convert.ToInt32(czesc.Split(' ')[1]);
                // A period is either 0 or between 2 and 59.
                Assert.True(okres == 0 || (okres >= 2 && okres < 60), czesc);
            }

            // A limit that is not a number gives the incorrect-value message.
            Kontrolka<TextBox>(okno, "txtOptymalizujOgranicznik").Text = "dużo";
            Kliknij(okno, "btnOptymalizuj");
            Assert.StartsWith("nieporpawna wartość", Info(okno));
        }

        [Fact]
        public void ZapisanyProfilSygnalowWracaCaly()
        {
            NNmarket okno = Otworz();
            double[] kup = { okno.TablicaNotowandata[3], okno.TablicaNotowandata[50] };
            double[] sprzedaj = { okno.TablicaNotowandata[20], okno.TablicaNotowandata[70] };
            okno.KupnoKlik.AddRange(kup);
            okno.SprzedazKlik.AddRange(sprzedaj);
            // The profile's extension is the current company name.
            string plik = Plik("." + Kontrolka<ComboBox>(okno, "cbxNazwaSpolki").Text);
            KliknijZPlikiem(okno, "btnZapiszSygnaly", "sfdProfil", plik);
            string zapisany = File.ReadAllText(plik);
            okno.KupnoKlik.Add(okno.TablicaNotowandata[90]);
            // A null path presses cancel, so the file must still hold what the first save wrote,
            // even though a buy was added since.
            KliknijZPlikiem(okno, "btnZapiszSygnaly", "sfdProfil", null);
            Assert.Equal(zapisany, File.ReadAllText(plik));
            okno.KupnoKlik.Clear();
            okno.SprzedazKlik.Clear();

            // Loading restores exactly the saved dates, and in their order.
            KliknijZPlikiem(okno, "btnWczytajSygnaly", "opfWczytajProfil", plik);
            Assert.Equal(kup, okno.KupnoKlik);
            Assert.Equal(sprzedaj, okno.SprzedazKlik);
            Assert.Equal("", Info(okno));
        }

        [Fact]
        public void EksportyZapisujaZbioryUczacyWalidacyjnyITestowy()
        {
            NNmarket okno = Otworz();
            Kliknij(okno, "btnt1w");
            Kliknij(okno, "btnN4w");
            okno.KupnoKlik.Add(okno.TablicaNotowandata[5]);
            string walidacyjny = Plik(".csv");
            KliknijZPlikiem(okno, "btnZapiszTestowy", "sfdWyniki", walidacyjny);
            // Before any testing there is nothing to export, so only the message appears.
            Assert.Equal("Nie ma danych do zapisania", Info(okno));

            string uczacy = Plik(".csv");
            KliknijZPlikiem(okno, "btnZapiszUczacy", "sfdZapiszSygnaly", uczacy);
            string[] wiersze = File.ReadAllLines(uczacy);
            // The header lists the input labels and then Wyjscie. There is one row per learning
            // day, and row 1 + 5 is day 5, where the clicked buy makes the target 1.
            Assert.Equal("t-1;N4;Wyjscie", wiersze[0]);
            Assert.Equal(1 + 160, wiersze.Length);
            Assert.EndsWith(";1", wiersze[1 + 5]);

            Kliknij(okno, "btnUcz");
            Kliknij(okno, "btnTestuj");
            walidacyjny = Plik(".csv");
            KliknijZPlikiem(okno, "btnZapiszTestowy", "sfdWyniki", walidacyjny);
            wiersze = File.ReadAllLines(walidacyjny);
            // The test export adds the date and close columns and covers 80 days, starting at day
            // 160.
            Assert.Equal("t-1;N4;Wyjscie;data;Zamkniecie", wiersze[0]);
            Assert.Equal(1 + 80, wiersze.Length);
            Assert.EndsWith(";" + okno.TablicaNotowandata[160] + ";" + okno.TablicaNotowanZamkniecie[160], wiersze[1]);

            string tester = Plik(".csv");
            KliknijZPlikiem(okno, "btnDoTestera", "sfdWynikiCaly", tester);
            wiersze = File.ReadAllLines(tester);
            // The tester file has no header: 60 rows from day 240 on, each holding
            // close;open;prediction.
            Assert.Equal(60, wiersze.Length);
            Assert.Equal(okno.TablicaNotowanZamkniecie[240] + ";" + okno.TablicaNotowanOtwarcie[240] + ";" + okno.predykcja[240], wiersze[0]);
            string walid = Plik(".csv");
            KliknijZPlikiem(okno, "btnZapisWalid", "sfdWynikiCaly", walid);
            Assert.Equal(80, File.ReadAllLines(walid).Length);
            string testowy = Plik(".csv");
            KliknijZPlikiem(okno, "btnZapiszWyniki", "sfdWynikiCaly", testowy);
            // The validation export has 80 rows and no header; the results export has 60 rows plus
            // a header.
            Assert.Equal(1 + 60, File.ReadAllLines(testowy).Length);
        }

        static BP Siec(NNmarket okno)
        {
            return Pole<BP>(okno, "siec");
        }

        static void Przygotuj(NNmarket okno, string warstwy)
        {
            // Uses automatic signals as targets, 3 cycles and the given layout, with inputs SMA
            // values of period 10, SO values of period 6 and RSI signals of period 6, so the net
            // gets 3 inputs.
            Kontrolka<CheckBox>(okno, "chbautosygnaly").Checked = true;
            Kontrolka<TextBox>(okno, "txtIloscCykliUczenia").Text = "3";
            Kontrolka<ComboBox>(okno, "cbxIleWarstw").Text = warstwy;
            Kontrolka<TextBox>(okno, "txtParametrWskaznika").Text = "10";
            Kliknij(okno, "btnSMAdodajw");
            Kontrolka<TextBox>(okno, "txtParametrWskaznika").Text = "6";
            Kliknij(okno, "btnSOdodajw");
            Kliknij(okno, "btnRSIdodajs");
        }

        [Theory]
        [InlineData("1 warstwa ukryta", 3)]
        [InlineData("2 warstwy ukryte", 4)]
        public void UczTestujCalyZbiorIDoucz(string warstwy, int ileWarstw)
        {
            NNmarket okno = Otworz();
            Kliknij(okno, "btnUcz");
            // Learning without inputs and testing without a net both give messages instead of
            // running.
            Assert.StartsWith("Najperw wybierz Wejścia", Info(okno));
            Kliknij(okno, "btnTestuj");
            Assert.Contains("Najpierw musisz nauczyć sieć lub  ją wczytać", Info(okno));

            Przygotuj(okno, warstwy);
            Kliknij(okno, "btnDoucz");
            // Further training is refused until a net has been learned.
            Assert.StartsWith("Najperw musisz nauczyć sieć by ją douczać", Info(okno));
            Kliknij(okno, "btnUcz");
            Assert.Equal("", Info(okno));
            Assert.Equal(ileWarstw, Siec(okno).Ilewarstw);
            Assert.Equal(3, Siec(okno).Neuron[0].Length);
            // Learning opens an acw_nn window.
            Assert.Contains(Application.OpenForms.Cast<Form>(), f => f is acw_nn);
            Assert.Equal("160", Kontrolka<System.Windows.Forms.Label>(okno, "lblIleUczacych").Text);
            Assert.Equal("80", Kontrolka<System.Windows.Forms.Label>(okno, "lblIleTestowych").Text);

            Kliknij(okno, "btnTestuj");
            Assert.Equal(300, okno.predykcja.Length);
            // Every prediction is a sigmoid output, so all 300 lie in [0, 1].
            Assert.All(okno.predykcja, p => Assert.InRange(p, 0.0, 1.0));
            CurveList krzywe = Kontrolka<ZedGraphControl>(okno, "ZGCwykres").GraphPane.CurveList;
            Assert.Equal(240, krzywe[1].Points.Count);
            // The prediction curve plots each value scaled by 30.
            Assert.Equal(okno.predykcja[100] * 30, krzywe[1].Points[100].Y, 9);

            Kliknij(okno, "btnCalyZbior");
            // The whole-set button extends the curve from 240 to all 300 days.
            Assert.Equal(300, krzywe[1].Points.Count);
            Assert.Equal(okno.predykcja[280] * 30, krzywe[1].Points[280].Y, 9);

            Neuron[][] przed = Siec(okno).Neuron;
            double waga = przed[1][0].Waga[0];
            Kliknij(okno, "btnDoucz");
            // Further training keeps the same Neuron arrays and changes their weights in place.
            Assert.Same(przed, Siec(okno).Neuron);
            Assert.NotEqual(waga, Siec(okno).Neuron[1][0].Waga[0]);
        }

        [Theory]
        [InlineData("1 warstwa ukryta")]
        [InlineData("2 warstwy ukryte")]
        public void ZapisanaSiecWczytujeSieZWejsciamiIDajeTeSameWyjscia(string warstwy)
        {
            NNmarket okno = Otworz();
            Kliknij(okno, "btnZapiszSiec");
            Assert.Contains("Najpierw musisz nauczyć sieć by ją zapisać", Info(okno));
            Przygotuj(okno, warstwy);
            Kliknij(okno, "btnUcz");
            Kliknij(okno, "btnTestuj");
            string plik = Plik(".csv");
            KliknijZPlikiem(okno, "btnZapiszSiec", "sfdZapiszSiec", plik);

            NNmarket drugie = Otworz();
            KliknijZPlikiem(drugie, "btnWczytajSiec", "opfWczytajSiec", plik);
            Assert.Equal("", Info(drugie));
            Assert.Equal(new[] { "SMAw10", "SOw6", "RSIs6" }, Etykiety(drugie));
            // Loading rebuilds the labels, the input series and the layer count from the file
            // alone.
            Assert.Equal(Pole<List<double[]>>(okno, "TabliceWejcie"), Pole<List<double[]>>(drugie, "TabliceWejcie"));
            Assert.Equal(Siec(okno).Ilewarstw, Siec(drugie).Ilewarstw);

            Kliknij(drugie, "btnTestuj");
            for (int i = 0; i < okno.predykcja.Length; i++)
            {
                // The loaded net must predict the same values as the saved one, to 9 decimal
                // places.
                Assert.Equal(okno.predykcja[i], drugie.predykcja[i], 9);
            }
        }
    }
}
