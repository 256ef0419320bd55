/*
 * Loads the daily quotes of one company, lets the user build a list of input series from
 * indicators and raw prices, takes buy/sell targets from chart clicks or from automatic signals,
 * and trains, tests, saves and reloads a neural network on them. The quote arrays, the click lists
 * and the input list are shared fields. A company change in cbxNazwaSpolki_SelectedIndexChanged
 * refills the arrays and empties the clicks and inputs, so indicator, training and export buttons
 * only make sense after it. TabliceWejcie and lbWybraneWejscia are kept index for index in step,
 * and each label's text also tells btnWczytajSiec how to rebuild its series. Training, testing and
 * export cut the quotes into a learning part, a test part that ends at the point count in
 * txtIloscPunktowNaWykresie, and a trimmed tail after it. btnTestuj or btnCalyZbior must run
 * before any export that writes predykcja.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


using System.IO;
using ZedGraph;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Globalization;

namespace NNmarket
{
    public partial class NNmarket : Form
    {
        /// <summary>
        /// Epoch numbers 0..n-1 for the error chart, filled by the training loops alongside
        /// errorList and errorListtest and handed to the acw_nn window.
        /// </summary>
        public double[] indices;
        /// <summary>
        /// Mean squared output error over the learning part, one slot per epoch; slots after an
        /// early stop keep their default 0.
        /// </summary>
        public double[] errorList;
        /// <summary>
        /// Per-epoch count of test-part days where the output was above 0.9 and a target of 1 lay
        /// within two days; the early-stop rule compares consecutive entries.
        /// </summary>
        public double[] errorListtest;
        /// <summary>
        /// Network output for every quote index, set by btnTestuj and btnCalyZbior; the export
        /// buttons read it, so it is null until one of those has run.
        /// </summary>
        public double[] predykcja;
        /// <summary>
        /// Pixel position of the last mouse press, passed to FindNearestPoint.
        /// </summary>
        private PointF startPt;
        /// <summary>
        /// Curve and point index found by FindNearestPoint; only the first curve of the pane is
        /// searched.
        /// </summary>
        private CurveItem dragCurve;
        private int dragIndex;
        /// <summary>
        /// The picked point; its X value (a numeric date) is what gets stored as a mark.
        /// </summary>
        private PointPair startPair;
        /// <summary>
        /// Company names for the market chosen by the radio buttons, filled by
        /// ZawartoscCbxNazwaSpolki.
        /// </summary>
        public string[] NazwyFirm;
        /// <summary>
        /// Opening prices; all six quote arrays are refilled together on a company change and share
        /// one index per trading day.
        /// </summary>
        public double[] TablicaNotowanOtwarcie;
        /// <summary>
        /// Closing prices; most indicators and every split and trimming calculation take their
        /// length from this array.
        /// </summary>
        public double[] TablicaNotowanZamkniecie;
        /// <summary>
        /// Daily highs, used as the high of each stock point and passed with the lows to the
        /// three-array indicator calls.
        /// </summary>
        public double[] TablicaNotowanMax;
        /// <summary>
        /// Daily lows, used as the low of each stock point.
        /// </summary>
        public double[] TablicaNotowanMin;
        /// <summary>
        /// Daily volume, used as the volume of each stock point and as a raw input.
        /// </summary>
        public double[] TablicaNotowanWolumen;
        /// <summary>
        /// Raw date strings as read from the files; for the US market they are overwritten in place
        /// with yyyyMMdd text.
        /// </summary>
        public string[] TablicaNotowandatas;
        /// <summary>
        /// Dates as yyyyMMdd numbers; they are the X value of every chart point and hence the value
        /// stored by chart clicks.
        /// </summary>
        public double[] TablicaNotowandata;
        /// <summary>
        /// X values of left-clicked points, the manual buy marks; clicking the same point twice
        /// adds it twice.
        /// </summary>
        public List<double> KupnoKlik = new List<double>();
        /// <summary>
        /// X values of right-clicked points, the manual sell marks.
        /// </summary>
        public List<double> SprzedazKlik = new List<double>();
        /// <summary>
        /// Input series for the network, one array per lbWybraneWejscia entry at the same index;
        /// raw price entries hold the quote array itself, not a copy.
        /// </summary>
        List<double[]> TabliceWejcie = new List<double[]>();
        /// <summary>
        /// Taken once at construction so data lookups keep using the start folder even after a file
        /// dialog has changed the process's current directory.
        /// </summary>
        string cudirstart = Directory.GetCurrentDirectory();
        /// <summary>
        /// Single network shared by training, testing, further training, saving and loading; the
        /// guards treat Ilewarstw == 0 as no network built yet.
        /// </summary>
        BP siec = new BP();
        public NNmarket()
        {
            System.Threading.Thread.CurrentThread.CurrentUICulture = new  System.Globalization.CultureInfo("en-US");
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            // The controls must exist before the company list is filled and the combo texts are
            // set below.
            InitializeComponent();
            // The company combo starts empty here, so this fill needs no Clear.
            ZawartoscCbxNazwaSpolki();
            // wykres picks the chart style by exact text, so this must equal one of the item
            // strings.
            cbxRodzajWykresu.Text = "Punkty";
            // btnUcz and btnZapiszSiec also compare this exact text; no other value selects a
            // network layout.
            cbxIleWarstw.Text = "2 warstwy ukryte";
            InitGraph();
            // Chart presses are routed to ZGCwykres_MouseDownEvent, which records buy and sell
            // marks.
            ZGCwykres.MouseDownEvent +=new ZedGraphControl.ZedMouseEventHandler(ZGCwykres_MouseDownEvent);
        }
        #region inicjalizacja wykresu
        /// <summary>
        /// Sets the fixed look of the main chart once; curves are added later by wykres, btnTestuj
        /// and btnCalyZbior.
        /// </summary>
        void InitGraph()
        {
            GraphPane myPane = ZGCwykres.GraphPane;
            myPane.Title.Text = "";
            myPane.XAxis.Title.Text = "Data";
            myPane.YAxis.Title.Text = "Cena/Wartość współczynnika";
            // LinearAsOrdinal places points one slot apart in order while labelling them with
            // their X values, so yyyyMMdd jumps (month end 0131 to 0201 is a step of 70) and
            // missing weekend days leave no gaps.
            myPane.XAxis.Type = AxisType.LinearAsOrdinal;

            // The secondary X axis uses the same ordinal placement so both axes line up.
            myPane.X2Axis.Type = AxisType.LinearAsOrdinal;


            myPane.Chart.Fill = new Fill(Color.WhiteSmoke);
            myPane.Fill = new Fill(Color.WhiteSmoke);
            // Overlay draws bar series on top of each other at the same X, so signal bars and the
            // split marker share a slot instead of being squeezed side by side.
            myPane.BarSettings.Type = BarType.Overlay;
            // Curve names are not shown because the legend is off.
            myPane.Legend.IsVisible = false;

            // Recomputes axis scales after the settings change.
            ZGCwykres.AxisChange();
        }
        #endregion
        #region zaznaczanie kupna i sprzedazy na wykresie
        /// <summary>
        /// The left button marks a buy and the right one a sell on the day of the price point
        /// nearest the click, then redraws the chart.
        /// </summary>
        bool ZGCwykres_MouseDownEvent(ZedGraphControl sender, MouseEventArgs e)
        {
            // FindNearestPoint takes pixel coordinates, so the mouse position is kept as a PointF.
            startPt = new PointF(e.X, e.Y);
            // Only CurveList[0] is searched; wykres, btnTestuj and btnCalyZbior all add the price
            // curve first, so the nearest price point is picked. Returning false when there is no
            // curve or no hit lets ZedGraph treat the press as it normally would.
            if (sender.GraphPane.CurveList.Count == 0 || !sender.GraphPane.FindNearestPoint(startPt, sender.GraphPane.CurveList[0], out dragCurve, out dragIndex))
            {
                return false;
            }
            // The point is taken from the found curve, so its X is a date value whichever chart
            // style is shown.
            startPair = dragCurve.Points[dragIndex];
            if (e.Button == MouseButtons.Left)
            {
                KupnoKlik.Add(startPair.X);
            }
            if (e.Button == MouseButtons.Right)
            {
                SprzedazKlik.Add(startPair.X);
            }
            // Redrawing through wykres shows the new mark in the target bars at once; it also
            // replaces any network-output chart shown before. Any other mouse button adds no mark
            // but still redraws.
            wykres();
            // true tells ZedGraph the press has been handled, so it does not start its own zoom or
            // pan.
            return true;
        }
        #endregion
        /// <summary>
        /// Fills the company combo for the market chosen by the radio buttons. It only appends, so
        /// callers must clear Items first, and it needs at least one name because item 0 becomes
        /// the combo text.
        /// </summary>
        public void ZawartoscCbxNazwaSpolki()
        {
            if (rbUSA.Checked == true)
            {
                // Names are looked up under the start folder captured at construction.
                NazwyFirm = SystemPlikow.PobierzNazwyFirmNyse(cudirstart);
            }
            if (rbPL.Checked == true)
            {
                NazwyFirm = SystemPlikow.PobierzNazwyFirmGPW(cudirstart);
            }

           
            
            foreach(string x in NazwyFirm)
            {
                cbxNazwaSpolki.Items.Add(x);
            }
            // Shows the first company as the current text.
            cbxNazwaSpolki.Text = NazwyFirm[0];
        }


        /// <summary>
        /// Redraws the main chart for the first txtIloscPunktowNaWykresie quotes. It draws the
        /// price in the chosen style, then either the selected input series (rbSygnalyAT) or the
        /// target signals (rbSygnalyKS) as bars, and a red bar marking where the test part starts.
        /// </summary>
        public void wykres()
        {
            
            // Split between learning and test part, used the same way by training and the
            // optimizers.
            int ileUczacyProcent = System.Convert.ToInt32(txtZbiorUczacy.Text);
            // Integer division runs before the percentage: 994 points at 80% give 994/100 = 9 and
            // 9*80 = 720 learning points, and 99 points give 0.
            double ileUczacyLiczba = (System.Convert.ToInt32(txtIloscPunktowNaWykresie.Text) / 100) * ileUczacyProcent;
            // Test points are the rest, here 994 - 720 = 274.
            int ileTestowychLiczba = System.Convert.ToInt32(txtIloscPunktowNaWykresie.Text) - System.Convert.ToInt32(ileUczacyLiczba);
            // This always equals the learning count; the subtraction only undoes the previous
            // line, so the split line lands at index 720.
            int lineTestowyStart = System.Convert.ToInt32(txtIloscPunktowNaWykresie.Text) - ileTestowychLiczba;
            double[] WybraneWejscieWektor;
            try
            {
                // With nothing selected SelectedIndex is -1, the list indexer throws, and the
                // catch puts in a zero series so the input bars stay flat.
                WybraneWejscieWektor = TabliceWejcie[lbWybraneWejscia.SelectedIndex];
            }
            catch
            {
                // The zero series has exactly the point count, which is all the loop below reads.
                WybraneWejscieWektor = new double[System.Convert.ToInt32(txtIloscPunktowNaWykresie.Text)];
            }
            // Only a placeholder; each branch below replaces it with the array returned by filtry.
            double[] sygnaly = new double[TablicaNotowanZamkniecie.Length]; //sygnały kupi

            // Three target modes follow, one per radio button in flowLayoutPanel2, and only one
            // can be checked. Within a mode the clicked marks are the default, auto signals from
            // the closes replace them when chbautosygnaly is on, and the filtered auto signals
            // replace those when chbfiltr is on too.
            if (rbProsteNN.Checked == true)
            {
                // The clicked X values are matched against the date array to place the marks.
                sygnaly = filtry.SygnalyKupSprzedajKlik(KupnoKlik, SprzedazKlik, TablicaNotowandata);
                if (chbautosygnaly.Checked == true)
                {
                    // Auto signals need only the closes, so clicks are ignored in this case.
                    sygnaly = filtry.SygnalyKupSprzedajAuto(TablicaNotowanZamkniecie);
                    if (chbfiltr.Checked == true)
                    {
                        sygnaly = filtry.filtr(filtry.SygnalyKupSprzedajAuto(TablicaNotowanZamkniecie));
                    }
                }
            }

            // rbSprzedajNN mode: WyrzucKup is applied to the signals and then
            // ZamienSprzedajNaDodatnie, with the same click/auto/filter ranking.
            if (rbSprzedajNN.Checked == true)
            {
                sygnaly = filtry.ZamienSprzedajNaDodatnie(filtry.WyrzucKup(filtry.SygnalyKupSprzedajKlik(KupnoKlik, SprzedazKlik, TablicaNotowandata)));
                if (chbautosygnaly.Checked == true)
                {
                    sygnaly = filtry.ZamienSprzedajNaDodatnie(filtry.WyrzucKup(filtry.SygnalyKupSprzedajAuto(TablicaNotowanZamkniecie)));
                    if (chbfiltr.Checked == true)
                    {
                        sygnaly = filtry.ZamienSprzedajNaDodatnie(filtry.WyrzucKup(filtry.filtr(filtry.SygnalyKupSprzedajAuto(TablicaNotowanZamkniecie))));
                    }
                }
            }
            // rbKupNN mode: only WyrzucSprzedaj is applied, with the same ranking.
            if (rbKupNN.Checked == true)
            {
                sygnaly = filtry.WyrzucSprzedaj(filtry.SygnalyKupSprzedajKlik(KupnoKlik, SprzedazKlik, TablicaNotowandata));
                if (chbautosygnaly.Checked == true)
                {
                    sygnaly = filtry.WyrzucSprzedaj(filtry.SygnalyKupSprzedajAuto(TablicaNotowanZamkniecie));
                    if (chbfiltr.Checked == true)
                    {
                        sygnaly = filtry.WyrzucSprzedaj(filtry.filtr(filtry.SygnalyKupSprzedajAuto(TablicaNotowanZamkniecie)));
                    }
                }
            }
            // Previous close; starting at 0 makes the first point count as rising.
            double yprev = 0;

            PointPairList ls = new PointPairList();
            // One stock point per day feeds both the OHLC and the candlestick item below.
            StockPointList stockPts = new StockPointList();

            // The arrays are sized to the whole series although only the first point-count entries
            // are drawn.
            int countl = TablicaNotowanZamkniecie.Length; // ilość obsewacji ogółem

            double[] TablicaWybraneWejscie = new double[countl];

            PointPairList parametrpunktowy = new PointPairList();
            // The bar item holds a reference to the list, so points added to parametrpunktowy
            // later still appear.
            BarItem parametrslupkowy = new BarItem("parametr", parametrpunktowy, Color.Blue);

            double[] TablicaSygnaly = new double[countl];

            PointPairList parametrsygnaly = new PointPairList();
            // Same for the target-signal bars, filled in the second loop.
            BarItem parametrslupkowysygnaly = new BarItem("KS", parametrsygnaly, Color.Black);

            PointPairList testowyuczacy = new PointPairList();

            // Only indices below the point count are read, so the trimmed tail is never drawn; the
            // selected input series and the signals must be at least that long.
            for (int i = 0; i < System.Convert.ToInt32(txtIloscPunktowNaWykresie.Text); i++)
            {
                // X is the numeric date, which the click handler later stores.
                double x = TablicaNotowandata[i];
                double close = TablicaNotowanZamkniecie[i];
                double open = TablicaNotowanOtwarcie[i];
                double high = TablicaNotowanMax[i];
                double low = TablicaNotowanMin[i];
                double vol = TablicaNotowanWolumen[i];

                TablicaWybraneWejscie[i] = WybraneWejscieWektor[i];
                TablicaSygnaly[i] = sygnaly[i];


                ls.Add(x, close);
                StockPt sp = new StockPt(x, high, low, open, close, vol);
                // ColorValue is 2 for a close above the previous one and 1 otherwise; the gradient
                // fill below maps 1 to red and 2 to black, so rising days are black.
                sp.ColorValue = close > yprev ? 2 : 1;
                stockPts.Add(sp);

                // The comparison for the next day uses this day's close.
                yprev = close;
                // The split marker is a 50-high bar at lineTestowyStart and 0 elsewhere; it uses
                // the loop index as X, unlike the date-based curves.
                if (i == lineTestowyStart)
                {
                    testowyuczacy.Add(i, 50);
                }
                else
                {
                    
                    testowyuczacy.Add(i, 0);
                }
            }
            // Fills the two bar lists in a separate pass over the same range.
            for (int i = 0; i < System.Convert.ToInt32(txtIloscPunktowNaWykresie.Text); i++)
            {
                parametrpunktowy.Add(TablicaNotowandata[i], TablicaWybraneWejscie[i]);
                parametrsygnaly.Add(TablicaNotowandata[i], TablicaSygnaly[i]);
            }
            // These colors will be used to color the daily up and down bars
            Color[] colors = { Color.Red, Color.Black };
            Fill fileColors = new Fill(colors);
            // GradientByColorValue picks each bar's color from its ColorValue instead of a fixed
            // color.
            fileColors.Type = FillType.GradientByColorValue;
            fileColors.SecondaryValueGradientColor = Color.Empty;
            // RangeMin and RangeMax tie ColorValue 1 to the first color and 2 to the second.
            fileColors.RangeMin = 1;
            fileColors.RangeMax = 2;

            // OHLC bars from the stock points, with no own fill color; the fill is set below
            OHLCBarItem myCurve = new OHLCBarItem("Price", stockPts, Color.Empty);

            // The up/down fill is applied to the OHLC bars.
            myCurve.Bar.GradientFill = fileColors;
            // IsAutoSize makes the bar width follow the spacing of the points.
            myCurve.Bar.IsAutoSize = true;

            // Candlestick item from the same stock points
            JapaneseCandleStickItem myCurve2 = new JapaneseCandleStickItem("notka", stockPts);

            // Plain close-price line without symbols, used for the "Punkty" style.
            LineItem myCurve1 = new LineItem("Cena na zamknięciu", ls, Color.DarkBlue, SymbolType.None);
            // Clearing first keeps repeated calls from stacking curves; the price curve goes in
            // first because the click handler searches only CurveList[0].
            ZGCwykres.GraphPane.CurveList.Clear();
            // If the combo text matches none of the three items, no price curve is added and the
            // first curve becomes a bar series.
            if (cbxRodzajWykresu.Text == "Świece")
            {
                ZGCwykres.GraphPane.CurveList.Add(myCurve2);
            }
            if (cbxRodzajWykresu.Text == "Punkty")
            {
                ZGCwykres.GraphPane.CurveList.Add(myCurve1);
            }
            if (cbxRodzajWykresu.Text == "Słupki")
            {
                ZGCwykres.GraphPane.CurveList.Add(myCurve);
            }

            // The two radio buttons share flowLayoutPanel1, so exactly one of these bar series is
            // added.
            if (rbSygnalyAT.Checked == true)
            {
                ZGCwykres.GraphPane.CurveList.Add(parametrslupkowy);
            }
            if (rbSygnalyKS.Checked == true)
            {
                ZGCwykres.GraphPane.CurveList.Add(parametrslupkowysygnaly);
            }
            // The split marker is added last so it is drawn over the other bars.
            BarItem parametrwykres = new BarItem("Uczacy/Testowy", testowyuczacy, Color.Red);
            ZGCwykres.GraphPane.CurveList.Add(parametrwykres);
            ZGCwykres.Refresh();
            ZGCwykres.Invalidate();
            // Recomputes the axis ranges for the new curves.
            ZGCwykres.AxisChange();
        }

        #region gordyjski_testowanie
        /// <summary>
        /// Scores SMA periods from 2 up to one below txtOptymalizujOgranicznik by simulated trading
        /// over the test part of the shown points. The result is indexed by period, so slots 0 and
        /// 1 stay 0.
        /// </summary>
        public double[] optymalizatorSMA()
        {
            // Same split as in wykres, so the score covers the test part only.
            int ileUczacyProcent = System.Convert.ToInt32(txtZbiorUczacy.Text);
            double ileUczacyLiczba = (System.Convert.ToInt32(txtIloscPunktowNaWykresie.Text) / 100) * ileUczacyProcent;
            int ileTestowychLiczba = System.Convert.ToInt32(txtIloscPunktowNaWykresie.Text) - System.Convert.ToInt32(ileUczacyLiczba);
            int lineTestowyStart = System.Convert.ToInt32(txtIloscPunktowNaWykresie.Text) - ileTestowychLiczba;

            // One slot per period up to the limit; a limit of 60 scores periods 2 to 59.
            double[] tablicazyskow = new double[System.Convert.ToInt32(txtOptymalizujOgranicznik.Text)];
            double zyski, kasa, poz1czyszakt, poz2czyszakt, sygaktualny;
            kasa = poz1czyszakt = 0;
            zyski = poz2czyszakt = 0;
            sygaktualny = 1;
            for (int i = 2; i < System.Convert.ToInt32(txtOptymalizujOgranicznik.Text); i++)
            {
                double[] optSygnaly;
                // SMA signals for the closes with period i.
                optSygnaly = Wskazniki.SygnalySMA2(TablicaNotowanZamkniecie, Wskazniki.SMA(TablicaNotowanZamkniecie, i));
                // State is reset for each period so every score starts with no position.
                kasa = 0;
                poz1czyszakt = 0;
                poz2czyszakt = 0;
                sygaktualny = 1;
                // Stops at the second-last shown point because every trade fills at the next day's
                // open, TablicaNotowanOtwarcie[j + 1].
                for (int j = lineTestowyStart; j < System.Convert.ToInt32(txtIloscPunktowNaWykresie.Text) - 1; j++)
                {
                    // Only a signal equal to the awaited value acts: +1 is awaited with no
                    // position, -1 while holding one.
                    if (optSygnaly[j] == sygaktualny)
                    {

                        if (sygaktualny == 1)
                        {
                            // Entry: the next day's open becomes the buy price and the awaited
                            // signal switches to -1 just below.
                            poz1czyszakt = TablicaNotowanOtwarcie[j + 1];
                        }
                        if (sygaktualny == -1)
                        {
                            // Exit: the next day's open becomes the sell price.
                            poz2czyszakt = TablicaNotowanOtwarcie[j + 1];
                        }
                        if (poz1czyszakt != 0)
                        {
                            sygaktualny = -1;
                        }
                        if (poz2czyszakt != 0)
                        {
                            sygaktualny = 1;
                        }
                        // A completed round trip books exit open minus entry open and waits for +1
                        // again; +1 at j = 10 with open[11] = 100, then -1 at j = 15 with open[16]
                        // = 105, adds 5.
                        if (poz1czyszakt != 0 && poz2czyszakt != 0)
                        {
                            zyski = poz2czyszakt - poz1czyszakt;
                            sygaktualny = 1;
                            poz1czyszakt = 0;
                            poz2czyszakt = 0;
                        }
                    }
                    // zyski is nonzero only on the step a trade closes, so kasa sums closed
                    // trades; a position still open at the end adds nothing.
                    kasa = kasa + zyski;
                    zyski = 0;
                }
                // The total for this period is stored at its own index.
                tablicazyskow[i] = kasa;
            }
            return tablicazyskow;
        }
        /// <summary>
        /// Same scoring as optymalizatorSMA, with signals from ROC; the period i goes to both the
        /// indicator and the signal call.
        /// </summary>
        public double[] optymalizatorROC()
        {
            int ileUczacyProcent = System.Convert.ToInt32(txtZbiorUczacy.Text);
            double ileUczacyLiczba = (System.Convert.ToInt32(txtIloscPunktowNaWykresie.Text) / 100) * ileUczacyProcent;
            int ileTestowychLiczba = System.Convert.ToInt32(txtIloscPunktowNaWykresie.Text) - System.Convert.ToInt32(ileUczacyLiczba);
            int lineTestowyStart = System.Convert.ToInt32(txtIloscPunktowNaWykresie.Text) - ileTestowychLiczba;

            double[] tablicazyskow = new double[System.Convert.ToInt32(txtOptymalizujOgranicznik.Text)];
            double zyski, kasa, poz1czyszakt, poz2czyszakt, sygaktualny;
            kasa = poz1czyszakt = 0;
            zyski = poz2czyszakt = 0;
            sygaktualny = 1;
            for (int i = 2; i < System.Convert.ToInt32(txtOptymalizujOgranicznik.Text); i++)
            {
                double[] optSygnaly;
                // Here both the ROC series and the signal call receive the period.
                optSygnaly = Wskazniki.SygnalyROC(Wskazniki.ROC(TablicaNotowanZamkniecie, i), i);
                kasa = 0;
                poz1czyszakt = 0;
                poz2czyszakt = 0;
                sygaktualny = 1;
                // Same test-part range and next-day fill as in optymalizatorSMA.
                for (int j = lineTestowyStart; j < System.Convert.ToInt32(txtIloscPunktowNaWykresie.Text) - 1; j++)
                {
                    if (optSygnaly[j] == sygaktualny)
                    {

                        if (sygaktualny == 1)
                        {
                            poz1czyszakt = TablicaNotowanOtwarcie[j + 1];
                        }
                        if (sygaktualny == -1)
                        {
                            poz2czyszakt = TablicaNotowanOtwarcie[j + 1];
                        }
                        if (poz1czyszakt != 0)
                        {
                            sygaktualny = -1;
                        }
                        if (poz2czyszakt != 0)
                        {
                            sygaktualny = 1;
                        }
                        // Same round-trip booking as in optymalizatorSMA.
                        if (poz1czyszakt != 0 && poz2czyszakt != 0)
                        {
                            zyski = poz2czyszakt - poz1czyszakt;
                            sygaktualny = 1;
                            poz1czyszakt = 0;
                            poz2czyszakt = 0;
                        }

                    }

                    kasa = kasa + zyski;
                    zyski = 0;
                }
                tablicazyskow[i] = kasa;
            }
            return tablicazyskow;
        }
        /// <summary>
        /// Same scoring as optymalizatorSMA, with signals from ATR, which needs the closes, highs
        /// and lows.
        /// </summary>
        public double[] optymalizatorATR()
        {
            int ileUczacyProcent = System.Convert.ToInt32(txtZbiorUczacy.Text);
            double ileUczacyLiczba = (System.Convert.ToInt32(txtIloscPunktowNaWykresie.Text) / 100) * ileUczacyProcent;
            int ileTestowychLiczba = System.Convert.ToInt32(txtIloscPunktowNaWykresie.Text) - System.Convert.ToInt32(ileUczacyLiczba);
            int lineTestowyStart = System.Convert.ToInt32(txtIloscPunktowNaWykresie.Text) - ileTestowychLiczba;

            double[] tablicazyskow = new double[System.Convert.ToInt32(txtOptymalizujOgranicznik.Text)];
            double zyski, kasa, poz1czyszakt, poz2czyszakt, sygaktualny;
            kasa = poz1czyszakt = 0;
            zyski = poz2czyszakt = 0;
            sygaktualny = 1;
            for (int i = 2; i < System.Convert.ToInt32(txtOptymalizujOgranicznik.Text); i++)
            {
                double[] optSygnaly;
                // The ATR signal call also gets the closes next to the ATR series.
                optSygnaly = Wskazniki.SygnalyATR(Wskazniki.ATR(TablicaNotowanZamkniecie, TablicaNotowanMax, TablicaNotowanMin, i), TablicaNotowanZamkniecie);
                kasa = 0;
                poz1czyszakt = 0;
                poz2czyszakt = 0;
                sygaktualny = 1;
                for (int j = lineTestowyStart; j < System.Convert.ToInt32(txtIloscPunktowNaWykresie.Text) - 1; j++)
                {
                    if (optSygnaly[j] == sygaktualny)
                    {

                        if (sygaktualny == 1)
                        {
                            poz1czyszakt = TablicaNotowanOtwarcie[j + 1];
                        }
                        if (sygaktualny == -1)
                        {
                            poz2czyszakt = TablicaNotowanOtwarcie[j + 1];
                        }
                        if (poz1czyszakt != 0)
                        {
                            sygaktualny = -1;
                        }
                        if (poz2czyszakt != 0)
                        {
                            sygaktualny = 1;
                        }
                        // Same round-trip booking as in optymalizatorSMA.
                        if (poz1czyszakt != 0 && poz2czyszakt != 0)
                        {
                            zyski = poz2czyszakt - poz1czyszakt;
                            sygaktualny = 1;
                            poz1czyszakt = 0;
                            poz2czyszakt = 0;
                        }

                    }

                    kasa = kasa + zyski;
                    zyski = 0;
                }
                tablicazyskow[i] = kasa;
            }
            return tablicazyskow;
        }
        /// <summary>
        /// Same scoring as optymalizatorSMA, with signals from RSI of the closes.
        /// </summary>
        public double[] optymalizatorRSI()
        {
            int ileUczacyProcent = System.Convert.ToInt32(txtZbiorUczacy.Text);
            double ileUczacyLiczba = (System.Convert.ToInt32(txtIloscPunktowNaWykresie.Text) / 100) * ileUczacyProcent;
            int ileTestowychLiczba = System.Convert.ToInt32(txtIloscPunktowNaWykresie.Text) - System.Convert.ToInt32(ileUczacyLiczba);
            int lineTestowyStart = System.Convert.ToInt32(txtIloscPunktowNaWykresie.Text) - ileTestowychLiczba;

            double[] tablicazyskow = new double[System.Convert.ToInt32(txtOptymalizujOgranicznik.Text)];
            double zyski, kasa, poz1czyszakt, poz2czyszakt, sygaktualny;
            kasa = poz1czyszakt = 0;
            zyski = poz2czyszakt = 0;
            sygaktualny = 1;
            for (int i = 2; i < System.Convert.ToInt32(txtOptymalizujOgranicznik.Text); i++)
            {
                double[] optSygnaly;
                // RSI signals take only the RSI series.
                optSygnaly = Wskazniki.SygnalyRSI(Wskazniki.RSI(TablicaNotowanZamkniecie, i));
                kasa = 0;
                poz1czyszakt = 0;
                poz2czyszakt = 0;
                sygaktualny = 1;
                for (int j = lineTestowyStart; j < System.Convert.ToInt32(txtIloscPunktowNaWykresie.Text) - 1; j++)
                {
                    if (optSygnaly[j] == sygaktualny)
                    {

                        if (sygaktualny == 1)
                        {
                            poz1czyszakt = TablicaNotowanOtwarcie[j + 1];
                        }
                        if (sygaktualny == -1)
                        {
                            poz2czyszakt = TablicaNotowanOtwarcie[j + 1];
                        }
                        if (poz1czyszakt != 0)
                        {
                            sygaktualny = -1;
                        }
                        if (poz2czyszakt != 0)
                        {
                            sygaktualny = 1;
                        }
                        // Same round-trip booking as in optymalizatorSMA.
                        if (poz1czyszakt != 0 && poz2czyszakt != 0)
                        {
                            zyski = poz2czyszakt - poz1czyszakt;
                            sygaktualny = 1;
                            poz1czyszakt = 0;
                            poz2czyszakt = 0;
                        }

                    }

                    kasa = kasa + zyski;
                    zyski = 0;
                }
                tablicazyskow[i] = kasa;
            }
            return tablicazyskow;
        }
        /// <summary>
        /// Same scoring as optymalizatorSMA, with signals from SO over closes, highs and lows.
        /// </summary>
        public double[] optymalizatorSO()
        {
            int ileUczacyProcent = System.Convert.ToInt32(txtZbiorUczacy.Text);
            double ileUczacyLiczba = (System.Convert.ToInt32(txtIloscPunktowNaWykresie.Text) / 100) * ileUczacyProcent;
            int ileTestowychLiczba = System.Convert.ToInt32(txtIloscPunktowNaWykresie.Text) - System.Convert.ToInt32(ileUczacyLiczba);
            int lineTestowyStart = System.Convert.ToInt32(txtIloscPunktowNaWykresie.Text) - ileTestowychLiczba;

            double[] tablicazyskow = new double[System.Convert.ToInt32(txtOptymalizujOgranicznik.Text)];
            double zyski, kasa, poz1czyszakt, poz2czyszakt, sygaktualny;
            kasa = poz1czyszakt = 0;
            zyski = poz2czyszakt = 0;
            sygaktualny = 1;
            for (int i = 2; i < System.Convert.ToInt32(txtOptymalizujOgranicznik.Text); i++)
            {
                double[] optSygnaly;
                // SO signals take only the SO series.
                optSygnaly = Wskazniki.SygnalySO(Wskazniki.SO(TablicaNotowanZamkniecie, TablicaNotowanMax, TablicaNotowanMin, i));
                kasa = 0;
                poz1czyszakt = 0;
                poz2czyszakt = 0;
                sygaktualny = 1;
                for (int j = lineTestowyStart; j < System.Convert.ToInt32(txtIloscPunktowNaWykresie.Text) - 1; j++)
                {
                    if (optSygnaly[j] == sygaktualny)
                    {

                        if (sygaktualny == 1)
                        {
                            poz1czyszakt = TablicaNotowanOtwarcie[j + 1];
                        }
                        if (sygaktualny == -1)
                        {
                            poz2czyszakt = TablicaNotowanOtwarcie[j + 1];
                        }
                        if (poz1czyszakt != 0)
                        {
                            sygaktualny = -1;
                        }
                        if (poz2czyszakt != 0)
                        {
                            sygaktualny = 1;
                        }
                        // Same round-trip booking as in optymalizatorSMA.
                        if (poz1czyszakt != 0 && poz2czyszakt != 0)
                        {
                            zyski = poz2czyszakt - poz1czyszakt;
                            sygaktualny = 1;
                            poz1czyszakt = 0;
                            poz2czyszakt = 0;
                        }

                    }

                    kasa = kasa + zyski;
                    zyski = 0;
                }
                tablicazyskow[i] = kasa;
            }
            return tablicazyskow;
        }
        /// <summary>
        /// Same scoring as optymalizatorSMA, with signals from CCI over closes, highs and lows.
        /// </summary>
        public double[] optymalizatorCCI()
        {
            int ileUczacyProcent = System.Convert.ToInt32(txtZbiorUczacy.Text);
            double ileUczacyLiczba = (System.Convert.ToInt32(txtIloscPunktowNaWykresie.Text) / 100) * ileUczacyProcent;
            int ileTestowychLiczba = System.Convert.ToInt32(txtIloscPunktowNaWykresie.Text) - System.Convert.ToInt32(ileUczacyLiczba);
            int lineTestowyStart = System.Convert.ToInt32(txtIloscPunktowNaWykresie.Text) - ileTestowychLiczba;

            double[] tablicazyskow = new double[System.Convert.ToInt32(txtOptymalizujOgranicznik.Text)];
            double zyski, kasa, poz1czyszakt, poz2czyszakt, sygaktualny;
            kasa = poz1czyszakt = 0;
            zyski = poz2czyszakt = 0;
            sygaktualny = 1;
            for (int i = 2; i < System.Convert.ToInt32(txtOptymalizujOgranicznik.Text); i++)
            {
                double[] optSygnaly;
                // CCI signals take only the CCI series.
                optSygnaly = Wskazniki.SygnalyCCI(Wskazniki.CCI(TablicaNotowanZamkniecie, TablicaNotowanMax, TablicaNotowanMin, i));
                kasa = 0;
                poz1czyszakt = 0;
                poz2czyszakt = 0;
                sygaktualny = 1;
                for (int j = lineTestowyStart; j < System.Convert.ToInt32(txtIloscPunktowNaWykresie.Text) - 1; j++)
                {
                    if (optSygnaly[j] == sygaktualny)
                    {

                        if (sygaktualny == 1)
                        {
                            poz1czyszakt = TablicaNotowanOtwarcie[j + 1];
                        }
                        if (sygaktualny == -1)
                        {
                            poz2czyszakt = TablicaNotowanOtwarcie[j + 1];
                        }
                        if (poz1czyszakt != 0)
                        {
                            sygaktualny = -1;
                        }
                        if (poz2czyszakt != 0)
                        {
                            sygaktualny = 1;
                        }
                        // Same round-trip booking as in optymalizatorSMA.
                        if (poz1czyszakt != 0 && poz2czyszakt != 0)
                        {
                            zyski = poz2czyszakt - poz1czyszakt;
                            sygaktualny = 1;
                            poz1czyszakt = 0;
                            poz2czyszakt = 0;
                        }

                    }

                    kasa = kasa + zyski;
                    zyski = 0;
                }
                tablicazyskow[i] = kasa;
            }
            return tablicazyskow;
        }

        /// <summary>
        /// Runs the same trade simulation on a given signal series, but from the point count to the
        /// end of the data. That is the trimmed tail the optimizers never see, so the result shows
        /// how a chosen period does on unseen days.
        /// </summary>
        public double optzyski(double[] sygnaly)
        {

            double zyski, kasa, poz1czyszakt, poz2czyszakt, sygaktualny;
            kasa = poz1czyszakt = 0;
            zyski = poz2czyszakt = 0;
            sygaktualny = 1;

            // Despite its name this is the point count, the first index after the shown data; with
            // training mode off it equals the length and the loop does not run, giving 0.
            int lineTestowyStart = System.Convert.ToInt32(txtIloscPunktowNaWykresie.Text);
            // Ends at Length - 1 because each fill reads the next day's open.
            for (int j = lineTestowyStart; j < TablicaNotowanZamkniecie.Length - 1; j++)
            {
                if (sygnaly[j] == sygaktualny)
                {

                    if (sygaktualny == 1)
                    {
                        poz1czyszakt = TablicaNotowanOtwarcie[j + 1];
                    }
                    if (sygaktualny == -1)
                    {
                        poz2czyszakt = TablicaNotowanOtwarcie[j + 1];
                    }
                    if (poz1czyszakt != 0)
                    {
                        sygaktualny = -1;
                    }
                    if (poz2czyszakt != 0)
                    {
                        sygaktualny = 1;
                    }
                    if (poz1czyszakt != 0 && poz2czyszakt != 0)
                    {
                        zyski = poz2czyszakt - poz1czyszakt;
                        sygaktualny = 1;
                        poz1czyszakt = 0;
                        poz2czyszakt = 0;
                    }

                }

                kasa = kasa + zyski;
                zyski = 0;
            }

            // Sum of all round trips closed in the tail.
            return kasa;
        }
        #endregion
        private void button1_Click(object sender, EventArgs e)
        {
           
        }

        private void NNmarket_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Switching markets raises CheckedChanged on both radio buttons of flpRynek, so the list
        /// is rebuilt twice; clearing first keeps it from doubling.
        /// </summary>
        private void rbPL_CheckedChanged(object sender, EventArgs e)
        {
            cbxNazwaSpolki.Items.Clear();
            ZawartoscCbxNazwaSpolki();
        }

        /// <summary>
        /// Same rebuild as rbPL_CheckedChanged.
        /// </summary>
        private void rbUSA_CheckedChanged(object sender, EventArgs e)
        {
            cbxNazwaSpolki.Items.Clear();
            ZawartoscCbxNazwaSpolki();
        }

        /// <summary>
        /// Loads every quote array for the chosen company and drops everything tied to the previous
        /// one.
        /// </summary>
        private void cbxNazwaSpolki_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clicks and input series refer to the old company's days, so they are cleared before
            // loading.
            KupnoKlik.Clear();
            SprzedazKlik.Clear();
            TabliceWejcie.Clear();
            // The labels are cleared together with TabliceWejcie to keep both lists in step.
            lbWybraneWejscia.Items.Clear();
            try{
                // Each field is read by its own call from the market's files under the start
                // folder.
                if (rbUSA.Checked == true)
                {
                    TablicaNotowanOtwarcie = SystemPlikow.ZPlikuDoTablicyNYSE(cbxNazwaSpolki.Text, "Otwarcie", cudirstart);
                    TablicaNotowanZamkniecie = SystemPlikow.ZPlikuDoTablicyNYSE(cbxNazwaSpolki.Text, "Zamkniecie", cudirstart);
                    TablicaNotowanMax = SystemPlikow.ZPlikuDoTablicyNYSE(cbxNazwaSpolki.Text, "Max", cudirstart);
                    TablicaNotowanMin = SystemPlikow.ZPlikuDoTablicyNYSE(cbxNazwaSpolki.Text, "Min", cudirstart);
                    TablicaNotowanWolumen = SystemPlikow.ZPlikuDoTablicyNYSE(cbxNazwaSpolki.Text, "Wolumen", cudirstart);
                    TablicaNotowandatas = SystemPlikow.ZPlikuDoTablicyNYSEdata(cbxNazwaSpolki.Text, cudirstart);

                }
                if (rbPL.Checked == true)
                {
                    TablicaNotowanOtwarcie = SystemPlikow.ZPlikuDoTablicyGPW(cbxNazwaSpolki.Text, "Otwarcie", cudirstart);
                    TablicaNotowanZamkniecie = SystemPlikow.ZPlikuDoTablicyGPW(cbxNazwaSpolki.Text, "Zamkniecie", cudirstart);
                    TablicaNotowanMax = SystemPlikow.ZPlikuDoTablicyGPW(cbxNazwaSpolki.Text, "Max", cudirstart);
                    TablicaNotowanMin = SystemPlikow.ZPlikuDoTablicyGPW(cbxNazwaSpolki.Text, "Min", cudirstart);
                    TablicaNotowanWolumen = SystemPlikow.ZPlikuDoTablicyGPW(cbxNazwaSpolki.Text, "Wolumen", cudirstart);
                    TablicaNotowandatas = SystemPlikow.ZPlikuDoTablicyGPWdata(cbxNazwaSpolki.Text, cudirstart);
                }
                // 1234 quotes with a cut of 20 give (1234/100)*20 = 12*20 = 240 trimmed days and a
                // point count of 994; the trimmed tail is what optzyski, btnCalyZbior and the tail
                // exports use.
                if (chbTrybUczenia.Checked == true) // obcięcie sumarycznej ilość notowań by pasowała do ilości ucz test
                {
                    int odcietetest = (TablicaNotowanZamkniecie.Length / 100) * System.Convert.ToInt32(txtOdciecieTrybUczenia.Text);
                    txtIloscPunktowNaWykresie.Text = System.Convert.ToString(TablicaNotowanZamkniecie.Length - odcietetest);
                }
                else
                {
                    // With training mode off every quote is shown, so there is no tail.
                    txtIloscPunktowNaWykresie.Text = System.Convert.ToString(TablicaNotowanZamkniecie.Length);
                }


                #region zmiana daty na double i zrównanie do długości zbioru notowań  
                // Rebuilt for every company so its length matches the new date strings.
                TablicaNotowandata = new double[TablicaNotowandatas.Length];
                if (rbUSA.Checked == true)
                {
                    for (int j = 0; j < TablicaNotowandatas.Length; j++)
                    {
                        // Parsed under the en-US culture set in the constructor.
                        DateTime dataNotowania = System.Convert.ToDateTime(TablicaNotowandatas[j]);
                        int year = dataNotowania.Year;
                        string month = dataNotowania.Month.ToString();
                        string day = dataNotowania.Day.ToString();
                        // Month and day are padded to two digits so month 3 and day 5 give the
                        // suffix 0305 and the numbers sort in date order.
                        if (System.Convert.ToInt32(month) < 10)
                            {
                                month = "0" + month;
                            }
                        if (System.Convert.ToInt32(day) < 10)
                            {
                                day = "0" + day;
                            }
                        // Year and padded parts are joined as text, then the same text is
                        // converted to the number used on the X axis.
                        TablicaNotowandatas[j] = year + month + day;
                        TablicaNotowandata[j] = System.Convert.ToDouble(TablicaNotowandatas[j]);
                    }
                }
                else
                {
                    // For the Polish market the date strings are converted directly, so they must
                    // already be plain yyyyMMdd numbers.
                    for (int j = 0; j < TablicaNotowandatas.Length; j++)
                    {
                        TablicaNotowandata[j] = System.Convert.ToDouble(TablicaNotowandatas[j]);
                    }
                }
                #endregion
            }
            catch{
                // Any failure while reading or converting ends here, leaving some arrays possibly
                // refilled and others not.
                txtInfo.Text = "Wystąpił błąd , uruchom ponownie aplikacje :(";
            }
        }


       

        /// <summary>
        /// Clears the message box and redraws with the current settings.
        /// </summary>
        private void btnTworzWykres_Click(object sender, EventArgs e)
        {
            txtInfo.Text = "";
            wykres();
        }

        #region dodawanie wejsć sygnały auto
        /// <summary>
        /// Adds the SygnalySMA2 series for the period in txtParametrWskaznika as a network input.
        /// </summary>
        private void btnSMAdodajs_Click(object sender, EventArgs e)
        {
            txtInfo.Text = "";
            try
            {
                // With "Trwałość" checked, the signal series is passed through WaznoscSygnalu
                // using the length in txtTrwaloscSygnalowParametr. The checkbox is hidden but
                // checked by default, so this branch is the one taken.
                if (chbTrwaloscSygnalow.Checked == true)
                {
                    TabliceWejcie.Add(filtry.WaznoscSygnalu(Wskazniki.SygnalySMA2(TablicaNotowanZamkniecie, Wskazniki.SMA(TablicaNotowanZamkniecie, System.Convert.ToInt32(txtParametrWskaznika.Text))), System.Convert.ToInt32(txtTrwaloscSygnalowParametr.Text)));
                    // The label is "SMAs" plus the period, such as "SMAs6"; btnWczytajSiec splits
                    // it back into a four-character prefix and a number, so this format must stay
                    // as is.
                    lbWybraneWejscia.Items.Add("SMAs" + txtParametrWskaznika.Text);
                }
                else
                {
                    // Without the checkbox the raw signal series is added under the same label, so
                    // the label does not record which branch ran.
                    TabliceWejcie.Add(Wskazniki.SygnalySMA2(TablicaNotowanZamkniecie, Wskazniki.SMA(TablicaNotowanZamkniecie, System.Convert.ToInt32(txtParametrWskaznika.Text))));
                    lbWybraneWejscia.Items.Add("SMAs" + txtParametrWskaznika.Text);
                }
            }
            catch
            {
                // A bad period makes Convert.ToInt32 throw before Add, so nothing is added and the
                // two lists stay in step.
                txtInfo.Text = "Format ilości dni dla którego liczony jest wkaźnik jest niepoprawny";
            }
        }

        /// <summary>
        /// Adds the ROC signal series; the period goes to both ROC and SygnalyROC.
        /// </summary>
        private void btnROCdodajs_Click(object sender, EventArgs e)
        {
            txtInfo.Text = "";
            try
            {
                if (chbTrwaloscSygnalow.Checked == true)
                {
                    TabliceWejcie.Add(filtry.WaznoscSygnalu(Wskazniki.SygnalyROC(Wskazniki.ROC(TablicaNotowanZamkniecie, System.Convert.ToInt32(txtParametrWskaznika.Text)), System.Convert.ToInt32(txtParametrWskaznika.Text)), System.Convert.ToInt32(txtTrwaloscSygnalowParametr.Text)));
                    // Label "ROCs" plus the period.
                    lbWybraneWejscia.Items.Add("ROCs" + txtParametrWskaznika.Text);
                }
                else
                {
                    TabliceWejcie.Add(Wskazniki.SygnalyROC(Wskazniki.ROC(TablicaNotowanZamkniecie, System.Convert.ToInt32(txtParametrWskaznika.Text)), System.Convert.ToInt32(txtParametrWskaznika.Text)));
                    lbWybraneWejscia.Items.Add("ROCs" + txtParametrWskaznika.Text);
                }
            }
            catch
            {
                txtInfo.Text = "Format ilości dni dla którego liczony jest wkaźnik jest niepoprawny";
            }
        }

        /// <summary>
        /// Adds the CCI signal series, computed from closes, highs and lows.
        /// </summary>
        private void btnCCIdodajs_Click(object sender, EventArgs e)
        {
            txtInfo.Text = "";
            try
            {
                if (chbTrwaloscSygnalow.Checked == true)
                {
                    TabliceWejcie.Add(filtry.WaznoscSygnalu(Wskazniki.SygnalyCCI(Wskazniki.CCI(TablicaNotowanZamkniecie, TablicaNotowanMax, TablicaNotowanMin, System.Convert.ToInt32(txtParametrWskaznika.Text))), System.Convert.ToInt32(txtTrwaloscSygnalowParametr.Text)));
                    // Label "CCIs" plus the period.
                    lbWybraneWejscia.Items.Add("CCIs" + txtParametrWskaznika.Text);
                }
                else
                {
                    TabliceWejcie.Add(Wskazniki.SygnalyCCI(Wskazniki.CCI(TablicaNotowanZamkniecie, TablicaNotowanMax, TablicaNotowanMin, System.Convert.ToInt32(txtParametrWskaznika.Text))));
                    lbWybraneWejscia.Items.Add("CCIs" + txtParametrWskaznika.Text);
                }
            }
            catch
            {
                txtInfo.Text = "Format ilości dni dla którego liczony jest wkaźnik jest niepoprawny";
            }
        }

        /// <summary>
        /// Adds the ATR signal series; the signal call also receives the closes.
        /// </summary>
        private void btnATRdodajs_Click(object sender, EventArgs e)
        {
            txtInfo.Text = "";
            try
            {
                if (chbTrwaloscSygnalow.Checked == true)
                {
                    TabliceWejcie.Add(filtry.WaznoscSygnalu(Wskazniki.SygnalyATR(Wskazniki.ATR(TablicaNotowanZamkniecie, TablicaNotowanMax, TablicaNotowanMin, System.Convert.ToInt32(txtParametrWskaznika.Text)), TablicaNotowanZamkniecie), System.Convert.ToInt32(txtTrwaloscSygnalowParametr.Text)));
                    // Label "ATRs" plus the period.
                    lbWybraneWejscia.Items.Add("ATRs" + txtParametrWskaznika.Text);
                }
                else
                {
                    TabliceWejcie.Add(Wskazniki.SygnalyATR(Wskazniki.ATR(TablicaNotowanZamkniecie, TablicaNotowanMax, TablicaNotowanMin, System.Convert.ToInt32(txtParametrWskaznika.Text)), TablicaNotowanZamkniecie));
                    lbWybraneWejscia.Items.Add("ATRs" + txtParametrWskaznika.Text);
                }
            }
            catch
            {
                txtInfo.Text = "Format ilości dni dla którego liczony jest wkaźnik jest niepoprawny";
            }
        }

        /// <summary>
        /// Adds the RSI signal series of the closes.
        /// </summary>
        private void btnRSIdodajs_Click(object sender, EventArgs e)
        {
            txtInfo.Text = "";
            try
            {
                if (chbTrwaloscSygnalow.Checked == true)
                {
                    TabliceWejcie.Add(filtry.WaznoscSygnalu(Wskazniki.SygnalyRSI(Wskazniki.RSI(TablicaNotowanZamkniecie, System.Convert.ToInt32(txtParametrWskaznika.Text))), System.Convert.ToInt32(txtTrwaloscSygnalowParametr.Text)));
                    // Label "RSIs" plus the period.
                    lbWybraneWejscia.Items.Add("RSIs" + txtParametrWskaznika.Text);
                }
                else
                {
                    TabliceWejcie.Add(Wskazniki.SygnalyRSI(Wskazniki.RSI(TablicaNotowanZamkniecie, System.Convert.ToInt32(txtParametrWskaznika.Text))));
                    lbWybraneWejscia.Items.Add("RSIs" + txtParametrWskaznika.Text);
                }
            }
            catch
            {
                txtInfo.Text = "Format ilości dni dla którego liczony jest wkaźnik jest niepoprawny";
            }
        }

        /// <summary>
        /// Adds the SO signal series from closes, highs and lows.
        /// </summary>
        private void btnSOdodajs_Click(object sender, EventArgs e)
        {
            txtInfo.Text = "";
            try
            {
                if (chbTrwaloscSygnalow.Checked == true)
                {
                    TabliceWejcie.Add(filtry.WaznoscSygnalu(Wskazniki.SygnalySO(Wskazniki.SO(TablicaNotowanZamkniecie, TablicaNotowanMax, TablicaNotowanMin, System.Convert.ToInt32(txtParametrWskaznika.Text))), System.Convert.ToInt32(txtTrwaloscSygnalowParametr.Text)));
                    // The three-character prefix "SOs" is why the loader checks SO names
                    // separately from the four-character ones.
                    lbWybraneWejscia.Items.Add("SOs" + txtParametrWskaznika.Text);
                }
                else
                {
                    TabliceWejcie.Add(Wskazniki.SygnalySO(Wskazniki.SO(TablicaNotowanZamkniecie, TablicaNotowanMax, TablicaNotowanMin, System.Convert.ToInt32(txtParametrWskaznika.Text))));
                    lbWybraneWejscia.Items.Add("SOs" + txtParametrWskaznika.Text);
                }
            }
            catch
            {
                txtInfo.Text = "Format ilości dni dla którego liczony jest wkaźnik jest niepoprawny";
            }
        }
        #endregion

        #region dodawanie wejsc parametry wskaznikow
        /// <summary>
        /// Adds the raw SMA values instead of a signal series, under "SMAw" plus the period.
        /// </summary>
        private void btnSMAdodajw_Click(object sender, EventArgs e)
        {
            txtInfo.Text = "";
            try
            {
                // The indicator is computed over the whole series, not just the shown points.
                TabliceWejcie.Add(Wskazniki.SMA(TablicaNotowanZamkniecie, System.Convert.ToInt32(txtParametrWskaznika.Text)));
                lbWybraneWejscia.Items.Add("SMAw" + txtParametrWskaznika.Text);
            }
            catch
            {
                txtInfo.Text = "Format ilości dni dla którego liczony jest wkaźnik jest niepoprawny";
            }
        }

        /// <summary>
        /// Adds the raw ROC values under "ROCw" plus the period.
        /// </summary>
        private void btnROCdodajw_Click(object sender, EventArgs e)
        {
            txtInfo.Text = "";
            try
            {
                TabliceWejcie.Add(Wskazniki.ROC(TablicaNotowanZamkniecie, System.Convert.ToInt32(txtParametrWskaznika.Text)));
                lbWybraneWejscia.Items.Add("ROCw" + txtParametrWskaznika.Text);
            }
            catch
            {
                txtInfo.Text = "Format ilości dni dla którego liczony jest wkaźnik jest niepoprawny";
            }
        }

        /// <summary>
        /// Adds the raw CCI values under "CCIw" plus the period.
        /// </summary>
        private void btnCCIdodajw_Click(object sender, EventArgs e)
        {
            txtInfo.Text = "";
            try
            {
                TabliceWejcie.Add(Wskazniki.CCI(TablicaNotowanZamkniecie, TablicaNotowanMax, TablicaNotowanMin, System.Convert.ToInt32(txtParametrWskaznika.Text)));
                lbWybraneWejscia.Items.Add("CCIw" + txtParametrWskaznika.Text);
            }
            catch
            {
                txtInfo.Text = "Format ilości dni dla którego liczony jest wkaźnik jest niepoprawny";
            }
        }

        /// <summary>
        /// Adds the raw ATR values under "ATRw" plus the period.
        /// </summary>
        private void btnATRdodajw_Click(object sender, EventArgs e)
        {
            txtInfo.Text = "";
            try
            {
                TabliceWejcie.Add(Wskazniki.ATR(TablicaNotowanZamkniecie, TablicaNotowanMax, TablicaNotowanMin, System.Convert.ToInt32(txtParametrWskaznika.Text)));
                lbWybraneWejscia.Items.Add("ATRw" + txtParametrWskaznika.Text);
            }
            catch
            {
                txtInfo.Text = "Format ilości dni dla którego liczony jest wkaźnik jest niepoprawny";
            }
        }

        /// <summary>
        /// Adds the raw RSI values under "RSIw" plus the period.
        /// </summary>
        private void btnRSIdodajw_Click(object sender, EventArgs e)
        {
            txtInfo.Text = "";
            try
            {
                TabliceWejcie.Add(Wskazniki.RSI(TablicaNotowanZamkniecie, System.Convert.ToInt32(txtParametrWskaznika.Text)));
                lbWybraneWejscia.Items.Add("RSIw" + txtParametrWskaznika.Text);
            }
            catch
            {
                txtInfo.Text = "Format ilości dni dla którego liczony jest wkaźnik jest niepoprawny";
            }
        }

        /// <summary>
        /// Adds the raw SO values under "SOw" plus the period.
        /// </summary>
        private void btnSOdodajw_Click(object sender, EventArgs e)
        {
            txtInfo.Text = "";
            try
            {
                TabliceWejcie.Add(Wskazniki.SO(TablicaNotowanZamkniecie, TablicaNotowanMax, TablicaNotowanMin, System.Convert.ToInt32(txtParametrWskaznika.Text)));
                lbWybraneWejscia.Items.Add("SOw" + txtParametrWskaznika.Text);
            }
            catch
            {
                txtInfo.Text = "Format ilości dni dla którego liczony jest wkaźnik jest niepoprawny";
            }
        }
        #endregion


        /// <summary>
        /// Recomputes the point count with the same trimming as a company load; it reads the close
        /// array, so a company must already be loaded.
        /// </summary>
        private void chbTrybUczenia_CheckedChanged(object sender, EventArgs e)
        {
            if (chbTrybUczenia.Checked == true) // obcięcie sumarycznej ilość notowań by pasowała do ilości ucz test
            {
                // Changing txtOdciecieTrybUczenia alone has no effect until this box is toggled or
                // a company is loaded again.
                int odcietetest = (TablicaNotowanZamkniecie.Length / 100) * System.Convert.ToInt32(txtOdciecieTrybUczenia.Text);
                txtIloscPunktowNaWykresie.Text = System.Convert.ToString(TablicaNotowanZamkniecie.Length - odcietetest);
            }
            else
            {
                txtIloscPunktowNaWykresie.Text = System.Convert.ToString(TablicaNotowanZamkniecie.Length);
            }
        }

        #region dodawanie wejsc swiece sł/skł
        /// <summary>
        /// Adds the candle signal series built from all four price arrays; its label has no period,
        /// so the loader matches it as a whole name.
        /// </summary>
        private void btnSSs_Click(object sender, EventArgs e)
        {
            txtInfo.Text = "";
            try
            {
                if (chbTrwaloscSygnalow.Checked == true)
                {
                    // With the checkbox on, the candle series also goes through WaznoscSygnalu
                    // with the same length as the indicator signals.
                    TabliceWejcie.Add(filtry.WaznoscSygnalu(Wskazniki.SygnalySwiece(TablicaNotowanOtwarcie, TablicaNotowanZamkniecie, TablicaNotowanMax, TablicaNotowanMin), System.Convert.ToInt32(txtTrwaloscSygnalowParametr.Text)));
                    lbWybraneWejscia.Items.Add("Świece");
                }
                else
                {
                    TabliceWejcie.Add(Wskazniki.SygnalySwiece(TablicaNotowanOtwarcie, TablicaNotowanZamkniecie, TablicaNotowanMax, TablicaNotowanMin));
                    lbWybraneWejscia.Items.Add("Świece");
                }
            }
            catch
            {
                txtInfo.Text = "Format ilości dni dla którego liczony jest wkaźnik jest niepoprawny";
            }
        }
        #endregion

        #region dodaj notowania ilotyczne
        /// <summary>
        /// Adds ZmianaWart of the closes with lag 1; the labels "t-1" to "t-3" are matched word for
        /// word on reload.
        /// </summary>
        private void btnt1w_Click(object sender, EventArgs e)
        {
            txtInfo.Text = "";
            TabliceWejcie.Add(Wskazniki.ZmianaWart(TablicaNotowanZamkniecie,1));
            lbWybraneWejscia.Items.Add("t-1");
        }

        /// <summary>
        /// Same with lag 2.
        /// </summary>
        private void btnt2w_Click(object sender, EventArgs e)
        {
            txtInfo.Text = "";
            TabliceWejcie.Add(Wskazniki.ZmianaWart(TablicaNotowanZamkniecie,2));
            lbWybraneWejscia.Items.Add("t-2");
        }

        /// <summary>
        /// Same with lag 3.
        /// </summary>
        private void btnt3w_Click(object sender, EventArgs e)
        {
            txtInfo.Text = "";
            TabliceWejcie.Add(Wskazniki.ZmianaWart(TablicaNotowanZamkniecie,3));
            lbWybraneWejscia.Items.Add("t-3");
        }

        /// <summary>
        /// Adds the opening-price array itself; a later company load replaces the field but also
        /// clears this list, so no stale entry survives.
        /// </summary>
        private void btnOtww_Click(object sender, EventArgs e)
        {
            txtInfo.Text = "";
            TabliceWejcie.Add(TablicaNotowanOtwarcie);
            lbWybraneWejscia.Items.Add("Otwarcie");
        }

        /// <summary>
        /// Adds the high array itself under "Max".
        /// </summary>
        private void btnMaxw_Click(object sender, EventArgs e)
        {
            txtInfo.Text = "";
            TabliceWejcie.Add(TablicaNotowanMax);
            lbWybraneWejscia.Items.Add("Max");
        }

        /// <summary>
        /// Adds the low array itself under "Min".
        /// </summary>
        private void btnMinw_Click(object sender, EventArgs e)
        {
            txtInfo.Text = "";
            TabliceWejcie.Add(TablicaNotowanMin);
            lbWybraneWejscia.Items.Add("Min");
        }

        /// <summary>
        /// Adds the close array itself under "Zamkniecie".
        /// </summary>
        private void btnZamknw_Click(object sender, EventArgs e)
        {
            txtInfo.Text = "";
            TabliceWejcie.Add(TablicaNotowanZamkniecie);
            lbWybraneWejscia.Items.Add("Zamkniecie");
        }

        /// <summary>
        /// Adds the volume array itself under "Wolumen".
        /// </summary>
        private void btnWolumw_Click(object sender, EventArgs e)
        {
            txtInfo.Text = "";
            TabliceWejcie.Add(TablicaNotowanWolumen);
            lbWybraneWejscia.Items.Add("Wolumen");
        }
        #endregion

        #region dodaj N
        /// <summary>
        /// Adds Wskazniki.N2 of the closes; the N labels are also matched word for word on reload.
        /// </summary>
        private void btnN2w_Click(object sender, EventArgs e)
        {
            txtInfo.Text = "";
            TabliceWejcie.Add(Wskazniki.N2(TablicaNotowanZamkniecie));
            lbWybraneWejscia.Items.Add("N2");
        }

        /// <summary>
        /// Adds Wskazniki.N4 of the closes.
        /// </summary>
        private void btnN4w_Click(object sender, EventArgs e)
        {
            txtInfo.Text = "";
            TabliceWejcie.Add(Wskazniki.N4(TablicaNotowanZamkniecie));
            lbWybraneWejscia.Items.Add("N4");
        }

        /// <summary>
        /// Adds Wskazniki.N8 of the closes.
        /// </summary>
        private void btnN8w_Click(object sender, EventArgs e)
        {
            txtInfo.Text = "";
            TabliceWejcie.Add(Wskazniki.N8(TablicaNotowanZamkniecie));
            lbWybraneWejscia.Items.Add("N8");
        }

        /// <summary>
        /// Adds Wskazniki.N16 of the closes.
        /// </summary>
        private void btnN16w_Click(object sender, EventArgs e)
        {
            txtInfo.Text = "";
            TabliceWejcie.Add(Wskazniki.N16(TablicaNotowanZamkniecie));
            lbWybraneWejscia.Items.Add("N16");
        }

        /// <summary>
        /// Adds Wskazniki.N32 of the closes.
        /// </summary>
        private void btnN32w_Click(object sender, EventArgs e)
        {
            txtInfo.Text = "";
            TabliceWejcie.Add(Wskazniki.N32(TablicaNotowanZamkniecie));
            lbWybraneWejscia.Items.Add("N32");
        }

        /// <summary>
        /// Adds Wskazniki.N64 of the closes.
        /// </summary>
        private void btnN64w_Click(object sender, EventArgs e)
        {
            txtInfo.Text = "";
            TabliceWejcie.Add(Wskazniki.N64(TablicaNotowanZamkniecie));
            lbWybraneWejscia.Items.Add("N64");
        }
        #endregion

        #region optymalizacja
        /// <summary>
        /// Runs all six optimizers, keeps for each the period with the highest positive test-part
        /// profit, then scores that period again on the trimmed tail with optzyski. The results go
        /// into txtInfo.
        /// </summary>
        private void btnOptymalizuj_Click(object sender, EventArgs e)
        {
            txtInfo.Text = "";
            try
            {
                double[] optymalizatorSMAwyn = optymalizatorSMA();
                double[] optymalizatorROCwyn = optymalizatorROC();
                double[] optymalizatorATRwyn = optymalizatorATR();
                double[] optymalizatorRSIwyn = optymalizatorRSI();
                double[] optymalizatorSOwyn = optymalizatorSO();
                double[] optymalizatorCCIwyn = optymalizatorCCI();
                txtInfo.Text = "";
                double parsma, parsmai, parrocr, parrocri, paratr, paratri, parrsi, parrsii, parso, parsoi, parcci, parccii;
                // The bests start at 0, so only a strictly positive profit is recorded; an
                // indicator with no profitable period keeps period 0 and skips the tail check.
                parsma = parsmai = parrocr = parrocri = paratr = paratri = parrsi = parrsii = parso = parsoi = parcci = parccii = 0;
                // One loop serves all six arrays because they share the length set by
                // txtOptymalizujOgranicznik.
                for (int i = 2; i < optymalizatorSMAwyn.Length; i++)
                {
                    if (optymalizatorSMAwyn[i] > parsma)
                    {
                        // The stored best is rounded to two decimals and later periods are
                        // compared with that rounded value, so after 12.344 is kept as 12.34 a
                        // period scoring 12.341 still replaces it.
                        parsma = System.Math.Round(optymalizatorSMAwyn[i], 2);
                        parsmai = i;
                    }
                    if (optymalizatorROCwyn[i] > parrocr)
                    {
                        parrocr = System.Math.Round(optymalizatorROCwyn[i], 2);
                        parrocri = i;
                    }
                    if (optymalizatorATRwyn[i] > paratr)
                    {
                        paratr = System.Math.Round(optymalizatorATRwyn[i], 2);
                        paratri = i;
                    }
                    if (optymalizatorRSIwyn[i] > parrsi)
                    {
                        parrsi = System.Math.Round(optymalizatorRSIwyn[i], 2);
                        parrsii = i;
                    }
                    if (optymalizatorSOwyn[i] > parso)
                    {
                        parso = System.Math.Round(optymalizatorSOwyn[i], 2);
                        parsoi = i;
                    }
                    if (optymalizatorCCIwyn[i] > parcci)
                    {
                        parcci = System.Math.Round(optymalizatorCCIwyn[i], 2);
                        parccii = i;
                    }
                }
                double sma, roc, atr, rsi, so, cci;
                sma = roc = atr = rsi = so = cci = 0;
                // The winning SMA period is rebuilt into a signal series and scored on the tail.
                if (parsmai != 0)
                {
                    double[] smaopt = Wskazniki.SygnalySMA2(TablicaNotowanZamkniecie, Wskazniki.SMA(TablicaNotowanZamkniecie, System.Convert.ToInt32(parsmai)));
                    sma = optzyski(smaopt);
                }
                // Same tail check for the best ROC period.
                if (parrocri != 0)
                {
                    double[] rocopt = Wskazniki.SygnalyROC(Wskazniki.ROC(TablicaNotowanZamkniecie, System.Convert.ToInt32(parrocri)), System.Convert.ToInt32(parrocri));
                    roc = optzyski(rocopt);
                }
                // Same tail check for the best ATR period.
                if (paratri != 0)
                {
                    double[] atropt = Wskazniki.SygnalyATR(Wskazniki.ATR(TablicaNotowanZamkniecie, TablicaNotowanMax, TablicaNotowanMin, System.Convert.ToInt32(paratri)), TablicaNotowanZamkniecie);
                    atr = optzyski(atropt);
                }
                // Same tail check for the best RSI period.
                if (parrsii != 0)
                {
                    double[] rsiopt = Wskazniki.SygnalyRSI(Wskazniki.RSI(TablicaNotowanZamkniecie, System.Convert.ToInt32(parrsii)));
                    rsi = optzyski(rsiopt);
                }
                // Same tail check for the best SO period.
                if (parsoi != 0)
                {
                    double[] soopt = Wskazniki.SygnalySO(Wskazniki.SO(TablicaNotowanZamkniecie, TablicaNotowanMax, TablicaNotowanMin, System.Convert.ToInt32(parsoi)));
                    so = optzyski(soopt);
                }
                // Same tail check for the best CCI period.
                if (parccii != 0)
                {
                    double[] cciopt = Wskazniki.SygnalyCCI(Wskazniki.CCI(TablicaNotowanZamkniecie, TablicaNotowanMax, TablicaNotowanMin, System.Convert.ToInt32(parccii)));
                    cci = optzyski(cciopt);
                }

                // Each block reads "test profit, period, name, tail profit"; "12.34 7 SMA 3.5"
                // means period 7 earned 12.34 on the test part and 3.5 on the tail.
                txtInfo.Text = parsma + " " + parsmai.ToString() + " SMA " + System.Math.Round(sma, 2) + "     ";
                txtInfo.Text += parrocr + " " + parrocri.ToString() + " ROC " + System.Math.Round(roc, 2) + "     ";
                txtInfo.Text += paratr + " " + paratri.ToString() + " ATR " + System.Math.Round(atr, 2) + "     ";
                txtInfo.Text += parrsi + " " + parrsii.ToString() + " RSI " + System.Math.Round(rsi, 2) + "     ";
                txtInfo.Text += parso + " " + parsoi.ToString() + " SO " + System.Math.Round(so, 2) + "     ";
                txtInfo.Text += parcci + " " + parccii.ToString() + " CCI " + System.Math.Round(cci, 2) + "     ";
            }
            catch
            {
                // Any parse or indicator failure ends here, including a non-numeric limit.
                txtInfo.Text = "nieporpawna wartość (format) maksymalnej ilości dni dla optymalizacji";
            }
        }
        #endregion

        #region save load of signals
        /// <summary>
        /// Saves the clicked buy and sell X values to a profile file for the current company.
        /// </summary>
        private void btnZapiszSygnaly_Click(object sender, EventArgs e)
        {
            #region zapisz sygnaly
            txtInfo.Text = "";
           
                
            
            sfdProfil.InitialDirectory = "schematy";

            // The company name is both the filter label and the extension, so only that company's
            // profile files are listed; a company ABC gives "ABC|*.ABC".
            sfdProfil.Filter = cbxNazwaSpolki.SelectedItem + "|*." + cbxNazwaSpolki.SelectedItem;
            sfdProfil.Title = "Zapisz profil kup/sprzedaj";
            // The file name is cleared so a cancelled dialog leaves it empty and the write is
            // skipped.
            sfdProfil.FileName = "";
            sfdProfil.ShowDialog();
            // The click lists are copied to arrays for the writer.
            double[] kup = KupnoKlik.ToArray();
            double[] sprzed = SprzedazKlik.ToArray();
            try
            {
                if (sfdProfil.FileName != "")
                {
                    System.IO.FileStream fs = (System.IO.FileStream)sfdProfil.OpenFile();
                    StreamWriter sw = new StreamWriter(fs);

                    // The writer gets both the stream and the file to write the two arrays.
                    SystemPlikow.ZapiszProfil(kup, sprzed, sw, fs);
                }

            }
            catch
            {
                // Any failure while opening or writing shows this message.
                txtInfo.Text = "Nie ma danych do zapisania";
            }
            #endregion
        }

       

        /// <summary>
        /// Loads buy and sell marks from a profile file chosen for the current company.
        /// </summary>
        private void btnWczytajSygnaly_Click(object sender, EventArgs e)
        {

            
            #region wczytaj sygnaly
            txtInfo.Text = "";
            
            opfWczytajProfil.InitialDirectory = "schematy";
            opfWczytajProfil.Filter = cbxNazwaSpolki.SelectedItem + "|*." + cbxNazwaSpolki.SelectedItem;
            // Same per-company filter as in btnZapiszSygnaly.
            opfWczytajProfil.Title = "Zapisz profil kup/sprzedaj";
            opfWczytajProfil.FileName = "";
            opfWczytajProfil.ShowDialog();
            // The marks are cleared before checking the file name, so cancelling the dialog also
            // discards the current marks.
            KupnoKlik.Clear();
            SprzedazKlik.Clear();
            try
            {
                if (opfWczytajProfil.FileName != "")
                {
                    // The file is opened once per list, so each reader starts at the beginning.
                    System.IO.FileStream fs = (System.IO.FileStream)opfWczytajProfil.OpenFile();
                    StreamReader sr = new StreamReader(fs);
                    // The sell list is replaced by a new list from the file.
                    SprzedazKlik = SystemPlikow.WczytajProfilSprzedaj(sr, fs);
                    fs.Close();
                    sr.Close();
                }

                #region odczyt kupna
                if (opfWczytajProfil.FileName != "")
                {
                    System.IO.FileStream fs = (System.IO.FileStream)opfWczytajProfil.OpenFile();
                    StreamReader sr = new StreamReader(fs);
                    // The buy list is read from a second fresh stream of the same file.
                    KupnoKlik = SystemPlikow.WczytajProfilKup(sr, fs);
                    fs.Close();
                    sr.Close();
                }

                #endregion
            }
            catch
            {
                // A missing or unreadable file leaves the marks empty.
                txtInfo.Text = "Nie wybrales pliku/ plik jest uszkodzony lub pusty";
            }
            #endregion
        }
       #endregion

      

        /// <summary>
        /// Writes every input series with its label and the chosen target signals to a CSV file.
        /// </summary>
        private void btnZapiszUczacy_Click(object sender, EventArgs e)
        {

            txtInfo.Text = "";
            double[] sygnaly = new double[TablicaNotowanZamkniecie.Length];

            #region ustalenie sygnałów kup sprzedaj
            // Same mode selection as in wykres; only one radio button can be checked.
            if (rbProsteNN.Checked == true)
            {
                sygnaly = filtry.SygnalyKupSprzedajKlik(KupnoKlik, SprzedazKlik, TablicaNotowandata);
                if (chbautosygnaly.Checked == true)
                {
                    sygnaly = filtry.SygnalyKupSprzedajAuto(TablicaNotowanZamkniecie);
                    if (chbfiltr.Checked == true)
                    {
                        sygnaly = filtry.filtr(filtry.SygnalyKupSprzedajAuto(TablicaNotowanZamkniecie));
                    }
                }
            }

            if (rbSprzedajNN.Checked == true)
            {
                sygnaly = filtry.ZamienSprzedajNaDodatnie(filtry.WyrzucKup(filtry.SygnalyKupSprzedajKlik(KupnoKlik, SprzedazKlik, TablicaNotowandata)));
                if (chbautosygnaly.Checked == true)
                {
                    sygnaly = filtry.ZamienSprzedajNaDodatnie(filtry.WyrzucKup(filtry.SygnalyKupSprzedajAuto(TablicaNotowanZamkniecie)));
                    if (chbfiltr.Checked == true)
                    {
                        sygnaly = filtry.ZamienSprzedajNaDodatnie(filtry.WyrzucKup(filtry.filtr(filtry.SygnalyKupSprzedajAuto(TablicaNotowanZamkniecie))));
                    }
                }
            }

            if (rbKupNN.Checked == true)
            {
                sygnaly = filtry.WyrzucSprzedaj(filtry.SygnalyKupSprzedajKlik(KupnoKlik, SprzedazKlik, TablicaNotowandata));
                if (chbautosygnaly.Checked == true)
                {
                    sygnaly = filtry.WyrzucSprzedaj(filtry.SygnalyKupSprzedajAuto(TablicaNotowanZamkniecie));
                    if (chbfiltr.Checked == true)
                    {
                        sygnaly = filtry.WyrzucSprzedaj(filtry.filtr(filtry.SygnalyKupSprzedajAuto(TablicaNotowanZamkniecie)));
                    }
                }
            }
            #endregion
            // The split here always comes from the trimmed length, whatever chbTrybUczenia says:
            // 1234 quotes, cut 20 and 80% give 994 signals, (994/100)*80 = 720 learning rows and
            // the split at 720.
            int odcietetest = (TablicaNotowanZamkniecie.Length / 100) * System.Convert.ToInt32(txtOdciecieTrybUczenia.Text);
            int ilesygnałow = TablicaNotowanZamkniecie.Length - odcietetest;

            int ileUczacyProcent = System.Convert.ToInt32(txtZbiorUczacy.Text);
            double ileUczacyLiczba = (ilesygnałow / 100) * ileUczacyProcent;
            int ileTestowychLiczba = ilesygnałow - System.Convert.ToInt32(ileUczacyLiczba);
            int lineTestowyStart = ilesygnałow - ileTestowychLiczba;
            #region zapis sygnałów

            sfdZapiszSygnaly.Filter = "csv|*.csv";
            sfdZapiszSygnaly.Title = "Zapisz Sygnaly";
            sfdZapiszSygnaly.FileName = "";
            sfdZapiszSygnaly.ShowDialog();
            // Column names come from the labels in input order.
            List<string> nazwywejsc1 = new List<string>();
            for (int l = 0; l < lbWybraneWejscia.Items.Count; l++)
            {
                nazwywejsc1.Add(lbWybraneWejscia.Items[l].ToString());
            }
            string[] nazwywejsc = nazwywejsc1.ToArray();

            try
            {
                if (sfdZapiszSygnaly.FileName != "")
                {
                    System.IO.FileStream fs = (System.IO.FileStream)sfdZapiszSygnaly.OpenFile();
                    StreamWriter sw = new StreamWriter(fs);
                    // The input list is turned into a jagged array before writing.
                    double[][] przeksztalcone = SystemPlikow.SygnalyWejscie(TabliceWejcie);
                    // The writer gets the split line, the targets, the dates and the closes next
                    // to the inputs.
                    SystemPlikow.wspolczynnkikiCSV(przeksztalcone, sw, fs, nazwywejsc, lineTestowyStart, sygnaly, TablicaNotowandata,TablicaNotowanZamkniecie);
                }
            }
            catch
            {
                // Any failure while opening or writing shows this message.
                txtInfo.Text = "Nie ma danych do zapisania";
            }
            #endregion
        }

        /// <summary>
        /// Writes the inputs and the network output for the test part to CSV.
        /// </summary>
        private void btnZapiszTestowy_Click(object sender, EventArgs e)
        {
            #region zapis wyników testowych
            txtInfo.Text = "";
            // Same trimmed-length split as in btnZapiszUczacy.
            int odcietetest = (TablicaNotowanZamkniecie.Length / 100) * System.Convert.ToInt32(txtOdciecieTrybUczenia.Text);
            int ilesygnałow = TablicaNotowanZamkniecie.Length - odcietetest;

            int ileUczacyProcent = System.Convert.ToInt32(txtZbiorUczacy.Text);
            double ileUczacyLiczba = (ilesygnałow / 100) * ileUczacyProcent;
            int ileTestowychLiczba = ilesygnałow - System.Convert.ToInt32(ileUczacyLiczba);
            int lineTestowyStart = ilesygnałow - ileTestowychLiczba;

            sfdWyniki.Filter = "csv|*.csv";
            sfdWyniki.Title = "Zapisz Wyniki";
            sfdWyniki.FileName = "";
            sfdWyniki.ShowDialog();
            List<string> nazwywejsc1 = new List<string>();
            for (int l = 0; l < lbWybraneWejscia.Items.Count; l++)
            {
                nazwywejsc1.Add(lbWybraneWejscia.Items[l].ToString());
            }
            string[] nazwywejsc = nazwywejsc1.ToArray();
            try
            {
                if (sfdWyniki.FileName != "")
                {
                    System.IO.FileStream fs = (System.IO.FileStream)sfdWyniki.OpenFile();
                    StreamWriter sw = new StreamWriter(fs);
                    double[][] przeksztalcone = SystemPlikow.SygnalyWejscie(TabliceWejcie);
                    // lineTestowyStart and ilesygnałow, the start of the test part and the end of
                    // the shown data, are passed with predykcja, so btnTestuj or btnCalyZbior must
                    // have run first.
                    SystemPlikow.wspolczynnkikiCSVIWyniki(przeksztalcone, sw, fs, nazwywejsc, lineTestowyStart, ilesygnałow, this.predykcja, TablicaNotowandata, TablicaNotowanZamkniecie);
                }
            }
            catch
            {
                txtInfo.Text = "Nie ma danych do zapisania";
            }
        }

        #endregion

        #region zapis wyników
        /// <summary>
        /// Writes the inputs and the network output for the trimmed tail to CSV.
        /// </summary>
        private void btnZapiszWyniki_Click(object sender, EventArgs e)
        {
            txtInfo.Text = "";
            int odcietetest = (TablicaNotowanZamkniecie.Length / 100) * System.Convert.ToInt32(txtOdciecieTrybUczenia.Text);
            int ilesygnałow = TablicaNotowanZamkniecie.Length - odcietetest;

            int ileUczacyProcent = System.Convert.ToInt32(txtZbiorUczacy.Text);
            double ileUczacyLiczba = (ilesygnałow / 100) * ileUczacyProcent;
            int ileTestowychLiczba = ilesygnałow - System.Convert.ToInt32(ileUczacyLiczba);
            int lineTestowyStart = ilesygnałow - ileTestowychLiczba;

            sfdWynikiCaly.Filter = "csv|*.csv";
            sfdWynikiCaly.Title = "Zapisz Wyniki";
            sfdWynikiCaly.FileName = "";
            sfdWynikiCaly.ShowDialog();
            List<string> nazwywejsc1 = new List<string>();
            for (int l = 0; l < lbWybraneWejscia.Items.Count; l++)
            {
                nazwywejsc1.Add(lbWybraneWejscia.Items[l].ToString());
            }
            string[] nazwywejsc = nazwywejsc1.ToArray();
            try
            {
                if (sfdWynikiCaly.FileName != "")
                {
                    System.IO.FileStream fs = (System.IO.FileStream)sfdWynikiCaly.OpenFile();
                    StreamWriter sw = new StreamWriter(fs);
                    double[][] przeksztalcone = SystemPlikow.SygnalyWejscie(TabliceWejcie);
                    // ilesygnałow and the full length are passed, the two ends of the trimmed
                    // tail.
                    SystemPlikow.wspolczynnkikiCSVIWyniki(przeksztalcone, sw, fs, nazwywejsc, ilesygnałow, TablicaNotowanZamkniecie.Length, this.predykcja, TablicaNotowandata, TablicaNotowanZamkniecie);
                }
            }
            catch
            {
                txtInfo.Text = "Nie ma danych do zapisania";
            }
        }
        #endregion

        /// <summary>
        /// Hides the second neuron-count box when one hidden layer is chosen.
        /// </summary>
        private void cbxIleWarstw_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbxIleWarstw.Text == "1 warstwa ukryta") txtLiczbaNeuronow2.Visible = false;
            if (cbxIleWarstw.Text == "2 warstwy ukryte") txtLiczbaNeuronow2.Visible = true;
        }

        #region uczenie i testowanie

        /// <summary>
        /// Builds a new network for the current inputs and targets, trains it epoch by epoch on the
        /// learning part, scores each epoch on the test part, may stop early, and opens the error
        /// chart.
        /// </summary>
        private void btnUcz_Click(object sender, EventArgs e)
        {
            txtInfo.Text = "";
            // Without inputs the network would have no input count, so training is refused.
            if (TabliceWejcie.Count == 0)
            {
                txtInfo.Text = "Najperw wybierz Wejścia ";
                return;
            }
            try
            {
                #region biznes
                // The input count comes from the label list, which matches TabliceWejcie in
                // length.
                int ileWejsc = lbWybraneWejscia.Items.Count;

                // Inputs are handed to the network before it is built below.
                siec.DaneWejscioweUstaw(TabliceWejcie);

                double[][] przeksztalcone = SystemPlikow.SygnalyWejscie(TabliceWejcie);
                // Only a placeholder; a target branch below replaces it.
                double[] wybrsygnaly = new double[przeksztalcone.Length]; // sygnały wyjść

                // Both boxes are checked even with one hidden layer, so the hidden second box
                // still needs a non-zero number.
                if (System.Convert.ToInt32(txtLiczbaNeuronow2.Text) == 0 || System.Convert.ToInt32(txtLiczbaNeuronow1.Text) == 0)
                {
                    txtInfo.Text = "niepoprawna ilośc neuronów w warstwie 1 lub 2";
                    return;
                }
                if (cbxIleWarstw.Text == "1 warstwa ukryta")
                {
                    // The last argument is 1, matching the single output neuron read later as
                    // Neuron[Ilewarstw - 1][0].
                    siec.Tworzsiec(ileWejsc, System.Convert.ToInt32(txtLiczbaNeuronow1.Text), 1);
                }
                if (cbxIleWarstw.Text == "2 warstwy ukryte")
                {
                    // The four-argument call is the two-hidden-layer layout, also used when a
                    // network is loaded.
                    siec.Tworzsiec(ileWejsc, System.Convert.ToInt32(txtLiczbaNeuronow1.Text), System.Convert.ToInt32(txtLiczbaNeuronow2.Text), 1);
                }

                // Same split as in wykres: 994 points at 80% give the learning part 0..719 and the
                // test part from 720.
                int ileUczacyProcent = System.Convert.ToInt32(txtZbiorUczacy.Text);
                double ileUczacyLiczba = (System.Convert.ToInt32(txtIloscPunktowNaWykresie.Text) / 100) * ileUczacyProcent;
                int ileTestowychLiczba = System.Convert.ToInt32(txtIloscPunktowNaWykresie.Text) - System.Convert.ToInt32(ileUczacyLiczba);
                int lineTestowyStart = System.Convert.ToInt32(txtIloscPunktowNaWykresie.Text) - ileTestowychLiczba;

                // Same target modes and ranking as in wykres.
                if (rbSprzedajNN.Checked == true)
                {
                    wybrsygnaly = filtry.ZamienSprzedajNaDodatnie(filtry.WyrzucKup(filtry.SygnalyKupSprzedajKlik(KupnoKlik, SprzedazKlik, TablicaNotowandata)));
                    if (chbautosygnaly.Checked == true)
                    {
                        wybrsygnaly = filtry.ZamienSprzedajNaDodatnie(filtry.WyrzucKup(filtry.SygnalyKupSprzedajAuto(TablicaNotowanZamkniecie)));
                        if (chbfiltr.Checked == true)
                        {
                            wybrsygnaly = filtry.ZamienSprzedajNaDodatnie(filtry.WyrzucKup(filtry.filtr(filtry.SygnalyKupSprzedajAuto(TablicaNotowanZamkniecie))));
                        }
                    }
                }
                if (rbKupNN.Checked == true)
                {
                    wybrsygnaly = filtry.WyrzucSprzedaj(filtry.SygnalyKupSprzedajKlik(KupnoKlik, SprzedazKlik, TablicaNotowandata));
                    if (chbautosygnaly.Checked == true)
                    {
                        wybrsygnaly = filtry.WyrzucSprzedaj(filtry.SygnalyKupSprzedajAuto(TablicaNotowanZamkniecie));
                        if (chbfiltr.Checked == true)
                        {
                            wybrsygnaly = filtry.WyrzucSprzedaj(filtry.filtr(filtry.SygnalyKupSprzedajAuto(TablicaNotowanZamkniecie)));
                        }
                    }
                }
                if (rbProsteNN.Checked == true)
                {
                    wybrsygnaly = filtry.SygnalyKupSprzedajKlik(KupnoKlik, SprzedazKlik, TablicaNotowandata);
                    if (chbautosygnaly.Checked == true)
                    {
                        wybrsygnaly = filtry.SygnalyKupSprzedajAuto(TablicaNotowanZamkniecie);
                        if (chbfiltr.Checked == true)
                        {
                            wybrsygnaly = filtry.filtr(filtry.SygnalyKupSprzedajAuto(TablicaNotowanZamkniecie));
                        }
                    }
                }
                // Targets are handed to the network after the inputs.
                siec.DaneWyjscioweUstaw(wybrsygnaly);


                // The three per-epoch arrays are sized to the epoch count, so their entries line
                // up for the error chart.
                this.errorList = new double[System.Convert.ToInt32(txtIloscCykliUczenia.Text)];
                this.errorListtest = new double[System.Convert.ToInt32(txtIloscCykliUczenia.Text)];
                this.indices = new double[System.Convert.ToInt32(txtIloscCykliUczenia.Text)];

                // Parsed with the en-US culture, so the decimal separator must be a dot.
                double wspuczenia = System.Convert.ToDouble(txtWspolczynnikUczenia.Text);
                bool mom;
                if (chbMomentum.Checked == true)
                {
                    mom = true;
                }
                else { mom = false; }

                // rbonline is invisible but checked by default, so this branch is the one taken;
                // with rboffline checked no training happens and the arrays stay 0.
                if (rbonline.Checked == true)
                {


                    for (int k = 0; k < System.Convert.ToInt32(txtIloscCykliUczenia.Text); k++)
                    {

                        double error = 0;
                        // One online pass runs forward, backward and weight update for each sample
                        // 0 to lineTestowyStart - 1, in order.
                        for (int j = 0; j < lineTestowyStart; j++)
                        {
                            siec.PropagacjaOnline(j);
                            siec.WstecznaPropagacjaOnline();
                            siec.PoprawOnline(wspuczenia, mom);
                            // The output neuron's error is squared and summed before ZerujBledy
                            // clears it for the next sample.
                            error += Math.Pow(siec.Neuron[siec.Ilewarstw - 1][0].Blad, 2);

                            siec.ZerujBledy();
                        }


                        // The counters' names do not match what they count: the first counts days
                        // that are not hits, the second counts hits.
                        int ilePrzewidzianychZlePrzedJakiesSygT = 0;
                        int ilePrzewidzianychZlePoJakimSygT = 0;
                        // Stops two short of the point count because the test reads wybrsygnaly[j
                        // + 2]; it also reads j - 2, so the split must be at 2 or more.
                        for (int j = lineTestowyStart; j < System.Convert.ToInt32(txtIloscPunktowNaWykresie.Text) - 2; j++)
                        {
                            // A day is a hit when the output is above 0.9 and a target of 1 lies
                            // anywhere from j - 2 to j + 2; output 0.95 at j = 800 with a 1 at
                            // index 801 counts once.
                            siec.PropagacjaOnline(j);
                            //wykrywanie zlych wczesnych powtorzen sygnalow sprzedazy
                            if (!(siec.Neuron[siec.Ilewarstw - 1][0].Wyjscie > 0.9 && wybrsygnaly[j] == 1) &&
                                !(siec.Neuron[siec.Ilewarstw - 1][0].Wyjscie > 0.9 && wybrsygnaly[j - 1] == 1) &&
                                !(siec.Neuron[siec.Ilewarstw - 1][0].Wyjscie > 0.9 && wybrsygnaly[j + 1] == 1) &&
                                !(siec.Neuron[siec.Ilewarstw - 1][0].Wyjscie > 0.9 && wybrsygnaly[j - 2] == 1) && 
                                !(siec.Neuron[siec.Ilewarstw - 1][0].Wyjscie > 0.9 && wybrsygnaly[j + 2] == 1)
                                )
                            {
                                // Low output, or a high output with no target nearby, lands here.
                                ilePrzewidzianychZlePrzedJakiesSygT++;
                            }
                            else
                            {
                                // Hit: high output with a target within two days.
                                ilePrzewidzianychZlePoJakimSygT++;
                            }

                            // Errors are cleared after each test sample too, since nothing is
                            // trained here.
                            siec.ZerujBledy();
                        }

                        // errorListtest gets the hit count and errorList the mean squared error
                        // over lineTestowyStart samples.
                        this.errorListtest[k] = ilePrzewidzianychZlePoJakimSygT;
                        this.errorList[k] = error / lineTestowyStart;
                        this.indices[k] = k;
                        //driker Przedwczesnego Zatrzymania

                        int iledobyslo = 0;
                        // iledobyslo counts the target 1s in the whole test part, the most hits a
                        // close match could reach.
                        for (int j = lineTestowyStart; j < System.Convert.ToInt32(txtIloscPunktowNaWykresie.Text); j++)
                        {
                            if (wybrsygnaly[j] == 1 )
                            {
                                iledobyslo++;
                            }
                        }
                        if (k > 0 )
                        {
                            // After the first epoch, training stops once hits exceed that count
                            // minus 3 and then fall: with 12 targets (limit 9), 11 hits at epoch 4
                            // and 10 at epoch 5 call PrzywrocWagi and end the loop.
                            if (ilePrzewidzianychZlePoJakimSygT >  iledobyslo - 3 )
                            {
                                if (this.errorListtest[k] < this.errorListtest[k - 1])
                                {
                                    siec.PrzywrocWagi();
                                    break;
                                }
                            }
                        }
                    }


                }
                #endregion

                // Writes the parsed rate back, showing the value that was used.
                txtWspolczynnikUczenia.Text = wspuczenia.ToString();
                // Test and learning sizes are shown in the two labels under the network settings.
                lblIleTestowych.Text = ileTestowychLiczba.ToString();
                lblIleUczacych.Text = lineTestowyStart.ToString();

                // A new error window is opened on each run with this run's per-epoch arrays.
                acw_nn err = new acw_nn();
                err.indices = this.indices;
                err.errorList = this.errorList;
                err.errorListtest = this.errorListtest;
                err.InitGraphErr();
                err.Visible = true;
                // Shows the last epoch slot's hit count; slots after an early stop keep their
                // default 0.
                lblIloscNeuronow.Text = this.errorListtest[System.Convert.ToInt32(txtIloscCykliUczenia.Text) - 1].ToString();
            }
            catch
            {
                // Any parse failure in the settings or sizes ends here.
                txtInfo.Text = "Sprawdź  czy ustawiłeś poprawnie parametry sieci(format liczbowy) oraz wielkości zbiorów";

            }
        }

        /// <summary>
        /// Runs the trained network over every quote index and plots the output, scaled by 30, as
        /// bars beside the closes for the shown points, with a red split marker.
        /// </summary>
        private void btnTestuj_Click(object sender, EventArgs e)
        {
            txtInfo.Text = "";

            // Nothing can be propagated before a network is built or loaded.
            if (siec.Ilewarstw == 0)
            {
                txtInfo.Text = " Najpierw musisz nauczyć sieć lub  ją wczytać ";
                return;
            }
            #region biznes

            double[][] przeksztalcone = SystemPlikow.SygnalyWejscie(TabliceWejcie);


            // Same split as in btnUcz.
            int ileUczacyProcent = System.Convert.ToInt32(txtZbiorUczacy.Text);
            double ileUczacyLiczba = (System.Convert.ToInt32(txtIloscPunktowNaWykresie.Text) / 100) * ileUczacyProcent;
            int ileTestowychLiczba = System.Convert.ToInt32(txtIloscPunktowNaWykresie.Text) - System.Convert.ToInt32(ileUczacyLiczba);
            int lineTestowyStart = System.Convert.ToInt32(txtIloscPunktowNaWykresie.Text) - ileTestowychLiczba;
            int Dlugosc_Całego_Zbioru = System.Convert.ToInt32(txtIloscPunktowNaWykresie.Text);

            // Filled over the whole series, tail included, so the tail exports have predictions
            // past the shown points.
            double[] TablicaWyn = new double[TablicaNotowanZamkniecie.Length];
            for (int i = 0; i < TablicaNotowanZamkniecie.Length; i++)
            {
                // Outputs are computed only in the online mode; otherwise the array stays 0.
                if (rbonline.Checked == true)
                {
                    siec.PropagacjaOnline(i);
                    TablicaWyn[i] = siec.Neuron[siec.Ilewarstw - 1][0].Wyjscie;
                }

            }


            PointPairList wykresPunktowy = new PointPairList();
            PointPairList ls1 = new PointPairList();
            PointPairList testowyuczacy = new PointPairList();
            // Only the shown points are plotted, so the tail is left out of the chart.
            for (int i = 0; i < Dlugosc_Całego_Zbioru; i++)
            {
                double TablicaDataCel = TablicaNotowandata[i];
                double TablicaWartośćCel = TablicaNotowanZamkniecie[i];
                // The output is multiplied by 30 so it shows on the price axis; an output of 0.9
                // is drawn as 27.
                double TablicaWartośćWyn = TablicaWyn[i] * 30;
                if (i == lineTestowyStart)
                {
                    // A 50-high bar marks the first test day.
                    testowyuczacy.Add(TablicaDataCel, 50);
                }
                else
                {
                    testowyuczacy.Add(TablicaDataCel, 0);
                }
                wykresPunktowy.Add(TablicaDataCel, TablicaWartośćCel);
                ls1.Add(TablicaDataCel, TablicaWartośćWyn);
            }
            #endregion

            LineItem myCurve1 = new LineItem("Cena na zamknięciu", wykresPunktowy, Color.Blue, SymbolType.None);
            BarItem slupkowyy = new BarItem("Predykcja sygnału", ls1, Color.Blue);
            BarItem Wykresslupkowyy = new BarItem("Uczacy/Testowy", testowyuczacy, Color.Red);
            // The price curve goes in first so chart clicks still pick price points.
            ZGCwykres.GraphPane.CurveList.Clear();
            ZGCwykres.GraphPane.CurveList.Add(myCurve1);
            ZGCwykres.GraphPane.CurveList.Add(slupkowyy);
            ZGCwykres.GraphPane.CurveList.Add(Wykresslupkowyy);
            ZGCwykres.Refresh();
            ZGCwykres.Invalidate();
            ZGCwykres.AxisChange();

            // Stored for the export buttons.
            this.predykcja = TablicaWyn;
        }

        /// <summary>
        /// Continues training the existing network without rebuilding it, with the same loop and
        /// early-stop rule as btnUcz.
        /// </summary>
        private void btnDoucz_Click(object sender, EventArgs e)
        {
            txtInfo.Text = "";
            // A built network and a non-empty input list are required.
            if (TabliceWejcie.Count == 0 || siec.Ilewarstw == 0)
            {
                txtInfo.Text = "Najperw musisz nauczyć sieć by ją douczać ";
                return;
            }
            #region biznes
            // wybrsygnaly here only feeds the hit count; the network trains on the inputs and
            // targets last handed over by btnUcz or a network load.
            double[][] przeksztalcone = SystemPlikow.SygnalyWejscie(TabliceWejcie);
            double[] wybrsygnaly = new double[przeksztalcone.Length]; // sygnały wyjść

            if (rbSprzedajNN.Checked == true)
            {
                wybrsygnaly = filtry.ZamienSprzedajNaDodatnie(filtry.WyrzucKup(filtry.SygnalyKupSprzedajKlik(KupnoKlik, SprzedazKlik, TablicaNotowandata)));
                if (chbautosygnaly.Checked == true)
                {
                    wybrsygnaly = filtry.ZamienSprzedajNaDodatnie(filtry.WyrzucKup(filtry.SygnalyKupSprzedajAuto(TablicaNotowanZamkniecie)));
                    if (chbfiltr.Checked == true)
                    {
                        wybrsygnaly = filtry.ZamienSprzedajNaDodatnie(filtry.WyrzucKup(filtry.filtr(filtry.SygnalyKupSprzedajAuto(TablicaNotowanZamkniecie))));
                    }
                }
            }
            if (rbKupNN.Checked == true)
            {
                wybrsygnaly = filtry.WyrzucSprzedaj(filtry.SygnalyKupSprzedajKlik(KupnoKlik, SprzedazKlik, TablicaNotowandata));
                if (chbautosygnaly.Checked == true)
                {
                    wybrsygnaly = filtry.WyrzucSprzedaj(filtry.SygnalyKupSprzedajAuto(TablicaNotowanZamkniecie));
                    if (chbfiltr.Checked == true)
                    {
                        wybrsygnaly = filtry.WyrzucSprzedaj(filtry.filtr(filtry.SygnalyKupSprzedajAuto(TablicaNotowanZamkniecie)));
                    }
                }
            }
            if (rbProsteNN.Checked == true)
            {
                wybrsygnaly = filtry.SygnalyKupSprzedajKlik(KupnoKlik, SprzedazKlik, TablicaNotowandata);
                if (chbautosygnaly.Checked == true)
                {
                    wybrsygnaly = filtry.SygnalyKupSprzedajAuto(TablicaNotowanZamkniecie);
                    if (chbfiltr.Checked == true)
                    {
                        wybrsygnaly = filtry.filtr(filtry.SygnalyKupSprzedajAuto(TablicaNotowanZamkniecie));
                    }
                }
            }

            // Same split as in btnUcz.
            int ileUczacyProcent = System.Convert.ToInt32(txtZbiorUczacy.Text);
            double ileUczacyLiczba = (System.Convert.ToInt32(txtIloscPunktowNaWykresie.Text) / 100) * ileUczacyProcent;
            int ileTestowychLiczba = System.Convert.ToInt32(txtIloscPunktowNaWykresie.Text) - System.Convert.ToInt32(ileUczacyLiczba);
            int lineTestowyStart = System.Convert.ToInt32(txtIloscPunktowNaWykresie.Text) - ileTestowychLiczba;
            // The per-epoch arrays start fresh, so the error chart shows only this run.
            this.errorList = new double[System.Convert.ToInt32(txtIloscCykliUczenia.Text)];
            this.indices = new double[System.Convert.ToInt32(txtIloscCykliUczenia.Text)];
            this.errorListtest = new double[System.Convert.ToInt32(txtIloscCykliUczenia.Text)];


            double wspuczenia = System.Convert.ToDouble(txtWspolczynnikUczenia.Text);
            bool mom;
            if (chbMomentum.Checked == true)
            {
                mom = true;
            }
            else { mom = false; }

            if (rbonline.Checked == true)
            {
                // Same online pass and test scoring as in btnUcz.
                for (int k = 0; k < System.Convert.ToInt32(txtIloscCykliUczenia.Text); k++)
                {

                    double error = 0;

                    for (int j = 0; j < lineTestowyStart; j++)
                    {
                        siec.PropagacjaOnline(j);
                        siec.WstecznaPropagacjaOnline();
                        siec.PoprawOnline(wspuczenia, mom);
                        error += Math.Pow(siec.Neuron[siec.Ilewarstw - 1][0].Blad, 2);

                        siec.ZerujBledy();
                    }


                    int ilePrzewidzianychZlePrzedJakiesSygT = 0;
                    int ilePrzewidzianychZlePoJakimSygT = 0;
                    // Same two-day window and bounds as in btnUcz.
                    for (int j = lineTestowyStart; j < System.Convert.ToInt32(txtIloscPunktowNaWykresie.Text) - 2; j++)
                    {
                        siec.PropagacjaOnline(j);
                        //wykrywanie zlych wczesnych powtorzen sygnalow sprzedazy
                        if (!(siec.Neuron[siec.Ilewarstw - 1][0].Wyjscie > 0.9 && wybrsygnaly[j] == 1 ) &&
                            !(siec.Neuron[siec.Ilewarstw - 1][0].Wyjscie > 0.9 && wybrsygnaly[j - 1] == 1) &&
                            !(siec.Neuron[siec.Ilewarstw - 1][0].Wyjscie > 0.9 && wybrsygnaly[j + 1] == 1) &&
                            !(siec.Neuron[siec.Ilewarstw - 1][0].Wyjscie > 0.9 && wybrsygnaly[j - 2] == 1) &&
                            !(siec.Neuron[siec.Ilewarstw - 1][0].Wyjscie > 0.9 && wybrsygnaly[j + 2] == 1)
                            )
                        {
                            ilePrzewidzianychZlePrzedJakiesSygT++;
                        }
                        else
                        {
                            ilePrzewidzianychZlePoJakimSygT++;
                        }

                        siec.ZerujBledy();
                    }

                    // Same per-epoch bookkeeping as in btnUcz.
                    this.errorListtest[k] = ilePrzewidzianychZlePoJakimSygT;
                    this.errorList[k] = error / lineTestowyStart;
                    this.indices[k] = k;

                    //driker Przedwczesnego Zatrzymania
                    int iledobyslo = 0;
                    for (int j = lineTestowyStart; j < System.Convert.ToInt32(txtIloscPunktowNaWykresie.Text); j++)
                    {
                        if (wybrsygnaly[j] == 1)
                        {
                            iledobyslo++;
                        }
                    }
                    // Same early-stop rule as in btnUcz.
                    if (k > 0)
                    {
                        if (ilePrzewidzianychZlePoJakimSygT > iledobyslo - 3)
                        {
                            if (this.errorListtest[k] < this.errorListtest[k - 1])
                            {
                                siec.PrzywrocWagi();
                                break;
                            }
                        }
                    }
                }


            }
            #endregion
            #region TestOffline
            if (rboffline.Checked == true)
            {
            }
            // Results are shown as in btnUcz.
            txtWspolczynnikUczenia.Text = wspuczenia.ToString();
            lblIleTestowych.Text = ileTestowychLiczba.ToString();
            lblIleUczacych.Text = lineTestowyStart.ToString();

            // A new error window for this run's arrays.
            acw_nn err = new acw_nn();
            err.indices = this.indices;
            err.errorList = this.errorList;
            err.errorListtest = this.errorListtest;
            err.InitGraphErr();
            err.Visible = true;
            lblIloscNeuronow.Text = this.errorListtest[System.Convert.ToInt32(txtIloscCykliUczenia.Text) - 1].ToString();
        #endregion
        }

        /// <summary>
        /// Like btnTestuj, but plots the whole series, trimmed tail included, with markers at the
        /// split and at the first trimmed day.
        /// </summary>
        private void btnCalyZbior_Click(object sender, EventArgs e)
        {
            txtInfo.Text = "";

            if (siec.Ilewarstw == 0)
            {
                txtInfo.Text = " Najpierw musisz nauczyć sieć lub  ją wczytać ";
                return;
            }

            double[][] przeksztalcone = SystemPlikow.SygnalyWejscie(TabliceWejcie);

            #region biznes
            // The split comes from the trimmed length: 1234 quotes, cut 20 and 80% give 994 shown,
            // the split at (994/100)*80 = 720, and markers at 720 and 994.
            int odcietetest = (TablicaNotowanZamkniecie.Length / 100) * System.Convert.ToInt32(txtOdciecieTrybUczenia.Text);
            int ilesygnałow = TablicaNotowanZamkniecie.Length - odcietetest;

            int ileUczacyProcent = System.Convert.ToInt32(txtZbiorUczacy.Text);
            double ileUczacyLiczba = (ilesygnałow / 100) * ileUczacyProcent;
            int ileTestowychLiczba = ilesygnałow - System.Convert.ToInt32(ileUczacyLiczba);
            int lineTestowyStart = ilesygnałow - ileTestowychLiczba;
            // The output covers the whole series, as in btnTestuj.
            double[] TablicaWyn = new double[TablicaNotowanZamkniecie.Length];
            for (int i = 0; i < TablicaNotowanZamkniecie.Length; i++)
            {
                if (rboffline.Checked == true)
                {
                }
                // Outputs are computed only in the online mode.
                if (rbonline.Checked == true)
                {
                    siec.PropagacjaOnline(i);
                    TablicaWyn[i] = siec.Neuron[siec.Ilewarstw - 1][0].Wyjscie;
                }

            }


            PointPairList wykresPunktowy = new PointPairList();
            PointPairList ls1 = new PointPairList();
            PointPairList testowyuczacy = new PointPairList();
            // The loop runs over the full length, so the tail is drawn too.
            for (int i = 0; i < TablicaNotowanZamkniecie.Length; i++)
            {
                double TablicaDataCel = TablicaNotowandata[i];
                double TablicaWartośćCel = TablicaNotowanZamkniecie[i];
                double TablicaWartośćWyn = TablicaWyn[i] * 30;
                //znaczniki początku zbioru testowego i końca zbioru walidacyjnego
                if (i == lineTestowyStart || i == Convert.ToInt32(txtIloscPunktowNaWykresie.Text))
                {
                    // Marker height 100 at both the test start and the point count; with training
                    // mode off the point count equals the length, so only the first marker shows.
                    testowyuczacy.Add(TablicaDataCel, 100);
                }
                else
                {
                    testowyuczacy.Add(TablicaDataCel, 0);
                }
                wykresPunktowy.Add(TablicaDataCel, TablicaWartośćCel);
                ls1.Add(TablicaDataCel, TablicaWartośćWyn);
            }
            #endregion

            LineItem myCurve1 = new LineItem("Cena na zamknięciu", wykresPunktowy, Color.Blue, SymbolType.None);
            BarItem slupkowyy = new BarItem("Predykcja sygnału", ls1, Color.Blue);
            BarItem Wykresslupkowyy = new BarItem("Uczacy/Testowy", testowyuczacy, Color.Red);
            // The price curve goes in first for the click handler.
            ZGCwykres.GraphPane.CurveList.Clear();
            ZGCwykres.GraphPane.CurveList.Add(myCurve1);
            ZGCwykres.GraphPane.CurveList.Add(slupkowyy);
            ZGCwykres.GraphPane.CurveList.Add(Wykresslupkowyy);
            ZGCwykres.Refresh();
            ZGCwykres.Invalidate();
            ZGCwykres.AxisChange();
            // Stored for the export buttons, covering the full series.
            this.predykcja = TablicaWyn;
        }

        #endregion
        #region zapis i wczytywanie sieci
        /// <summary>
        /// Collects every neuron's weights and each layer's biases and writes them to CSV with the
        /// layer sizes and input names.
        /// </summary>
        private void btnZapiszSiec_Click(object sender, EventArgs e)
        {
            txtInfo.Text = "";
            // Saving needs a built network.
            if (siec.Ilewarstw == 0)
            {
                txtInfo.Text = " Najpierw musisz nauczyć sieć by ją zapisać ";
                return;
            }

            // Neuron[0] to Neuron[2] are read unconditionally; Neuron[3] is read only when the
            // combo says two hidden layers, so this depends on the combo text, not on Ilewarstw.
            int Ilewarstw = siec.Ilewarstw;
            int warstw1len = siec.Neuron[0].Length;
            int warstw2len = siec.Neuron[1].Length;
            int warstw3len = siec.Neuron[2].Length;
            int warstw4len = 0;
            if (cbxIleWarstw.Text == "2 warstwy ukryte")
            {
                warstw4len = siec.Neuron[3].Length;
            }

            #region biżnes
            // Input names are saved in list order so a reload rebuilds inputs in the same
            // positions.
            List<string> nazwywejsc1 = new List<string>();
            for (int l = 0; l < lbWybraneWejscia.Items.Count; l++)
            {
                nazwywejsc1.Add(lbWybraneWejscia.Items[l].ToString());
            }
            string[] nazwywejsc = nazwywejsc1.ToArray();

            List<double[]> warstwa1paramWag = new List<double[]>();
            List<double[]> warstwa2paramWag = new List<double[]>();
            List<double[]> warstwa3paramWag = new List<double[]>();

            // Starts at layer 1; layer 0 adds only its size to the file.
            for (int i = 1; i < Ilewarstw; i++)
            {
                for (int j = 0; j < siec.Neuron[i].Length; j++)
                {
                    // Each neuron's weights are copied into a new array.
                    double[] nowy = new double[siec.Neuron[i][j].Waga.Length];
                    for (int k = 0; k < siec.Neuron[i][j].Waga.Length; k++)
                    {
                        nowy[k] = siec.Neuron[i][j].Waga[k];
                    }
                    if (i == 1)
                    {
                        warstwa1paramWag.Add(nowy);
                    }
                    if (i == 2)
                    {
                        warstwa2paramWag.Add(nowy);
                    }
                    if (i == 3)
                    {
                        warstwa3paramWag.Add(nowy);
                    }
                }
                // After the neuron rows each layer list gets one bias row: 12 neurons with 5
                // weights each give 12 rows of 5 values and a final row of 12 biases.
                double[] bias = new double[siec.Neuron[i].Length];
                for (int j = 0; j < siec.Neuron[i].Length; j++)
                {
                    bias[j] = siec.Neuron[i][j].Bias;
                }
                if (i == 1)
                {
                    warstwa1paramWag.Add(bias);
                }
                if (i == 2)
                {
                    warstwa2paramWag.Add(bias);
                }
                if (i == 3)
                {
                    // With one hidden layer the loop never reaches 3, so warstwa3paramWag stays
                    // empty.
                    warstwa3paramWag.Add(bias);
                }
            }
            sfdZapiszSiec.Filter = "csv|*.csv";
            sfdZapiszSiec.Title = "Zapisz siec";
            // Cleared so a cancelled dialog skips the write.
            sfdZapiszSiec.FileName = "";
            sfdZapiszSiec.ShowDialog();
            if (sfdZapiszSiec.FileName != "")
            {
                System.IO.FileStream fs = (System.IO.FileStream)sfdZapiszSiec.OpenFile();
                StreamWriter sw = new StreamWriter(fs);
                // The writer gets the layer count, the four sizes, the names and the three
                // parameter lists.
                SystemPlikow.ZapiszSiecCSV(Ilewarstw, warstw1len, warstw2len, warstw3len, warstw4len, sw, fs, nazwywejsc, warstwa1paramWag, warstwa2paramWag, warstwa3paramWag);
            }

            #endregion
        }


        /// <summary>
        /// Rebuilds a network from a file written by btnZapiszSiec, reopening it for each section.
        /// It then recreates the input series from the saved names with the current company's
        /// quotes and sets targets from the clicks.
        /// </summary>
        private void btnWczytajSiec_Click(object sender, EventArgs e)
        {
            txtInfo.Text = "";
            #region biżnes
            opfWczytajSiec.InitialDirectory = "schematy";
            opfWczytajSiec.Title = "Wczytaj siec";
            // Cleared so a cancelled dialog returns before anything is read.
            opfWczytajSiec.FileName = "";
            opfWczytajSiec.ShowDialog();
            List<double[]> warstwa1WejsciaWagBias = new List<double[]>();
            List<double[]> warstwa2WejsciaWagBias = new List<double[]>();
            List<double[]> warstwa3WejsciaWagBias = new List<double[]>();

            try
            {

                if (opfWczytajSiec.FileName != "")
                {
                    {
                        System.IO.FileStream fs = (System.IO.FileStream)opfWczytajSiec.OpenFile();
                        StreamReader sr = new StreamReader(fs);
                        #region odczyt pierwszej linii siecic
                        // The first line gives the layer count followed by the four values passed
                        // to Tworzsiec; 4, 7, 12, 6, 1 builds from 7, 12, 6, 1 and sets Ilewarstw
                        // to 4.
                        int[] pierwszalinia = SystemPlikow.WczytajSiecParametry(sr, fs).ToArray();
                        // The four-argument call is always used, whatever cbxIleWarstw shows.
                        siec.Tworzsiec(pierwszalinia[1], pierwszalinia[2], pierwszalinia[3], pierwszalinia[4]);
                        // Ilewarstw is set from the file after building.
                        siec.Ilewarstw = pierwszalinia[0];
                        fs.Close();
                        sr.Close();
                        #endregion
                        // The neuron counts are copied into the text boxes for later training.
                        txtLiczbaNeuronow1.Text = pierwszalinia[2].ToString();
                        txtLiczbaNeuronow2.Text = pierwszalinia[3].ToString();

                    }

                }
                else
                {
                    return;
                }

                if (opfWczytajSiec.FileName != "")
                {
                    System.IO.FileStream fs = (System.IO.FileStream)opfWczytajSiec.OpenFile();
                    StreamReader sr = new StreamReader(fs);
                    string[] drugalinia = SystemPlikow.WczytajSiecNazwyWejsc(sr, fs).ToArray();
                    fs.Close();
                    sr.Close();
                    #region wklep pobranych wskaznikow
                    // Inputs are set from the current list before it is rebuilt below, where they
                    // are set again.
                    siec.DaneWejscioweUstaw(TabliceWejcie);
                    #endregion
                }
                else
                {
                    return;
                }


                if (opfWczytajSiec.FileName != "")
                {
                    System.IO.FileStream fs = (System.IO.FileStream)opfWczytajSiec.OpenFile();
                    StreamReader sr = new StreamReader(fs);
                    // The sizes of layers 1 to 3 come from the network just built; Neuron[3]
                    // exists because of the four-argument Tworzsiec.
                    int warstw1len = siec.Neuron[1].Length;
                    int warstw2len = siec.Neuron[2].Length;
                    int warstw3len = siec.Neuron[3].Length;
                    // Layer 1 gets its own size as the bound, 12 in the example.
                    warstwa1WejsciaWagBias = SystemPlikow.WczytajSiecParametry1Warstwa(sr, fs, warstw1len);
                    fs.Close();
                    sr.Close();
                }
                else
                {
                    return;
                }

                if (opfWczytajSiec.FileName != "")
                {
                    System.IO.FileStream fs = (System.IO.FileStream)opfWczytajSiec.OpenFile();
                    StreamReader sr = new StreamReader(fs);
                    int warstw1len = siec.Neuron[1].Length;
                    int warstw2len = siec.Neuron[2].Length;
                    int warstw3len = siec.Neuron[3].Length;
                    // Layer 2 gets cumulative bounds, 12 and 18 for sizes 12 and 6.
                    warstwa2WejsciaWagBias = SystemPlikow.WczytajSiecParametry2Warstwa(sr, fs, warstw1len, warstw1len + warstw2len);
                    fs.Close();
                    sr.Close();
                }
                else
                {
                    return;
                }

                if (opfWczytajSiec.FileName != "")
                {
                    System.IO.FileStream fs = (System.IO.FileStream)opfWczytajSiec.OpenFile();
                    StreamReader sr = new StreamReader(fs);
                    int warstw1len = siec.Neuron[1].Length;
                    int warstw2len = siec.Neuron[2].Length;
                    int warstw3len = siec.Neuron[3].Length;
                    // Layer 3 gets 18 and 19 for sizes 12, 6 and 1.
                    warstwa3WejsciaWagBias = SystemPlikow.WczytajSiecParametry3Warstwa(sr, fs, warstw1len + warstw2len, warstw1len + warstw2len + warstw3len);
                    fs.Close();
                    sr.Close();
                }
                else
                {
                    return;
                }


                if (opfWczytajSiec.FileName != "") // wgranie ich do sieci
                {

                    // All three read blocks are loaded into the network together.
                    siec.WczytajWagi(warstwa1WejsciaWagBias, warstwa2WejsciaWagBias, warstwa3WejsciaWagBias);

                }
                else
                {
                    return;
                }

                if (opfWczytajSiec.FileName != "")
                {
                    #region wczytaj nazwy wskaźników i podmien obecnie używanymi
                    System.IO.FileStream fs = (System.IO.FileStream)opfWczytajSiec.OpenFile();
                    StreamReader sr = new StreamReader(fs);
                    string[] drugalinia = SystemPlikow.WczytajSiecNazwyWejsc(sr, fs).ToArray();
                    fs.Close();
                    sr.Close();
                    // Current inputs are discarded and rebuilt in the saved order, so input k of
                    // the file becomes input k of the network.
                    TabliceWejcie.Clear();
                    lbWybraneWejscia.Items.Clear();


                    for (int i = 0; i < drugalinia.Length; i++)
                    {
                        string nazwa;
                        nazwa = drugalinia[i];
                        // Whole names such as "t-1", "Świece", raw price names and the N names are
                        // matched first, word for word.
                        if (drugalinia[i] == "t-1")
                        {
                            TabliceWejcie.Add(Wskazniki.ZmianaWart(TablicaNotowanZamkniecie, 1));
                            lbWybraneWejscia.Items.Add("t-1");
                        }
                        else
                        {
                            if (drugalinia[i] == "t-2")
                            {
                                TabliceWejcie.Add(Wskazniki.ZmianaWart(TablicaNotowanZamkniecie, 2));
                                lbWybraneWejscia.Items.Add("t-2");
                            }
                            else
                            {
                                if (drugalinia[i] == "t-3")
                                {
                                    TabliceWejcie.Add(Wskazniki.ZmianaWart(TablicaNotowanZamkniecie, 3));
                                    lbWybraneWejscia.Items.Add("t-3");
                                }
                                else
                                {
                                    if (drugalinia[i] == "Świece")
                                    {
                                        TabliceWejcie.Add(Wskazniki.SygnalySwiece(TablicaNotowanOtwarcie, TablicaNotowanZamkniecie, TablicaNotowanMax, TablicaNotowanMin));
                                        lbWybraneWejscia.Items.Add("Świece");
                                    }
                                    else
                                    {
                                        if (drugalinia[i] == "Otwarcie")
                                        {
                                            TabliceWejcie.Add(TablicaNotowanOtwarcie);
                                            lbWybraneWejscia.Items.Add("Otwarcie");
                                        }
                                        else
                                        {
                                            if (drugalinia[i] == "Max")
                                            {
                                                TabliceWejcie.Add(TablicaNotowanMax);
                                                lbWybraneWejscia.Items.Add("Max");
                                            }
                                            else
                                            {
                                                if (drugalinia[i] == "Min")
                                                {
                                                    TabliceWejcie.Add(TablicaNotowanMin);
                                                    lbWybraneWejscia.Items.Add("Min");
                                                }
                                                else
                                                {
                                                    if (drugalinia[i] == "Zamkniecie")
                                                    {
                                                        TabliceWejcie.Add(TablicaNotowanZamkniecie);
                                                        lbWybraneWejscia.Items.Add("Zamkniecie");
                                                    }
                                                    else
                                                    {
                                                        if (drugalinia[i] == "Wolumen")
                                                        {
                                                            TabliceWejcie.Add(TablicaNotowanWolumen);
                                                            lbWybraneWejscia.Items.Add("Wolumen");
                                                        }
                                                        else
                                                        {
                                                            if (drugalinia[i] == "N2")
                                                            {
                                                                TabliceWejcie.Add(Wskazniki.N2(TablicaNotowanZamkniecie));
                                                                lbWybraneWejscia.Items.Add("N2");
                                                            }
                                                            else
                                                            {
                                                                if (drugalinia[i] == "N4")
                                                                {
                                                                    TabliceWejcie.Add(Wskazniki.N4(TablicaNotowanZamkniecie));
                                                                    lbWybraneWejscia.Items.Add("N4");
                                                                }
                                                                else
                                                                {
                                                                    if (drugalinia[i] == "N8")
                                                                    {
                                                                        TabliceWejcie.Add(Wskazniki.N8(TablicaNotowanZamkniecie));
                                                                        lbWybraneWejscia.Items.Add("N8");
                                                                    }
                                                                    else
                                                                    {
                                                                        if (drugalinia[i] == "N16")
                                                                        {
                                                                            TabliceWejcie.Add(Wskazniki.N16(TablicaNotowanZamkniecie));
                                                                            lbWybraneWejscia.Items.Add("N16");
                                                                        }
                                                                        else
                                                                        {
                                                                            if (drugalinia[i] == "N32")
                                                                            {
                                                                                TabliceWejcie.Add(Wskazniki.N32(TablicaNotowanZamkniecie));
                                                                                lbWybraneWejscia.Items.Add("N32");
                                                                            }
                                                                            else
                                                                            {
                                                                                if (drugalinia[i] == "N64")
                                                                                {
                                                                                    TabliceWejcie.Add(Wskazniki.N64(TablicaNotowanZamkniecie));
                                                                                    lbWybraneWejscia.Items.Add("N64");
                                                                                }
                                                                                else
                                                                                {
                                                                                    // Any other name is split into a prefix and a
                                                                                    // period: "RSIs14" gives "RSIs" and 14, "SOw5" gives
                                                                                    // "SOw" and 5. A name shorter than four characters
                                                                                    // makes Substring throw and ends in the catch.
                                                                                    string przedrostek = nazwa.Substring(0, 4);
                                                                                    string przedrostekSO = nazwa.Substring(0, 3);
                                                                                    string parametr = "";
                                                                                    int wsk = 0;
                                                                                    // SO names have a three-character prefix, so their
                                                                                    // period starts one character earlier.
                                                                                    if (przedrostekSO == "SOs" || przedrostekSO == "SOw")
                                                                                    {
                                                                                        parametr = nazwa.Substring(3);
                                                                                        wsk = System.Convert.ToInt32(parametr);
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        parametr = nazwa.Substring(4);
                                                                                        wsk = System.Convert.ToInt32(parametr);
                                                                                    }
                                                                                    if (przedrostek == "SMAs")
                                                                                    {
                                                                                        // Every "s" entry is rebuilt through WaznoscSygnalu
                                                                                        // with the current txtTrwaloscSygnalowParametr,
                                                                                        // whichever way it was built when saved.
                                                                                        TabliceWejcie.Add(filtry.WaznoscSygnalu(Wskazniki.SygnalySMA2(TablicaNotowanZamkniecie, Wskazniki.SMA(TablicaNotowanZamkniecie, wsk)), System.Convert.ToInt32(txtTrwaloscSygnalowParametr.Text)));
                                                                                        lbWybraneWejscia.Items.Add("SMAs" + wsk);
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        if (przedrostek == "SMAw")
                                                                                        {
                                                                                            // A "w" entry is rebuilt as the raw indicator
                                                                                            // values.
                                                                                            TabliceWejcie.Add(Wskazniki.SMA(TablicaNotowanZamkniecie, wsk));
                                                                                            lbWybraneWejscia.Items.Add("SMAw" + wsk);
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            if (przedrostek == "ROCs")
                                                                                            {
                                                                                                TabliceWejcie.Add(filtry.WaznoscSygnalu(Wskazniki.SygnalyROC(Wskazniki.ROC(TablicaNotowanZamkniecie, wsk), wsk), System.Convert.ToInt32(txtTrwaloscSygnalowParametr.Text)));
                                                                                                lbWybraneWejscia.Items.Add("ROCs" + wsk);
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                if (przedrostek == "ROCw")
                                                                                                {
                                                                                                    TabliceWejcie.Add(Wskazniki.ROC(TablicaNotowanZamkniecie, wsk));
                                                                                                    lbWybraneWejscia.Items.Add("ROCw" + wsk);
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    if (przedrostek == "CCIs")
                                                                                                    {
                                                                                                        TabliceWejcie.Add(filtry.WaznoscSygnalu(Wskazniki.SygnalyCCI(Wskazniki.CCI(TablicaNotowanZamkniecie, TablicaNotowanMax, TablicaNotowanMin, wsk)), System.Convert.ToInt32(txtTrwaloscSygnalowParametr.Text)));
                                                                                                        lbWybraneWejscia.Items.Add("CCIs" + wsk);
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        if (przedrostek == "CCIw")
                                                                                                        {
                                                                                                            TabliceWejcie.Add(Wskazniki.CCI(TablicaNotowanZamkniecie, TablicaNotowanMax, TablicaNotowanMin, wsk));
                                                                                                            lbWybraneWejscia.Items.Add("CCIw" + wsk);
                                                                                                        }
                                                                                                        else
                                                                                                        {
                                                                                                            if (przedrostek == "ATRs")
                                                                                                            {
                                                                                                                TabliceWejcie.Add(filtry.WaznoscSygnalu(Wskazniki.SygnalyATR(Wskazniki.ATR(TablicaNotowanZamkniecie, TablicaNotowanMax, TablicaNotowanMin, wsk), TablicaNotowanZamkniecie), System.Convert.ToInt32(txtTrwaloscSygnalowParametr.Text)));
                                                                                                                lbWybraneWejscia.Items.Add("ATRs" + wsk);
                                                                                                            }
                                                                                                            else
                                                                                                            {
                                                                                                                if (przedrostek == "ATRw")
                                                                                                                {
                                                                                                                    TabliceWejcie.Add(Wskazniki.ATR(TablicaNotowanZamkniecie, TablicaNotowanMax, TablicaNotowanMin, wsk));
                                                                                                                    lbWybraneWejscia.Items.Add("ATRw" + wsk);
                                                                                                                }
                                                                                                                else
                                                                                                                {
                                                                                                                    if (przedrostek == "RSIs")
                                                                                                                    {
                                                                                                                        TabliceWejcie.Add(filtry.WaznoscSygnalu(Wskazniki.SygnalyRSI(Wskazniki.RSI(TablicaNotowanZamkniecie, wsk)), System.Convert.ToInt32(txtTrwaloscSygnalowParametr.Text)));
                                                                                                                        lbWybraneWejscia.Items.Add("RSIs" + wsk);
                                                                                                                    }
                                                                                                                    else
                                                                                                                    {
                                                                                                                        if (przedrostek == "RSIw")
                                                                                                                        {
                                                                                                                            TabliceWejcie.Add(Wskazniki.RSI(TablicaNotowanZamkniecie, wsk));
                                                                                                                            lbWybraneWejscia.Items.Add("RSIw" + wsk);
                                                                                                                        }
                                                                                                                        else
                                                                                                                        {
                                                                                                                            if (przedrostekSO == "SOs")
                                                                                                                            {
                                                                                                                                TabliceWejcie.Add(filtry.WaznoscSygnalu(Wskazniki.SygnalySO(Wskazniki.SO(TablicaNotowanZamkniecie, TablicaNotowanMax, TablicaNotowanMin, wsk)), System.Convert.ToInt32(txtTrwaloscSygnalowParametr.Text)));
                                                                                                                                lbWybraneWejscia.Items.Add("SOs" + wsk);
                                                                                                                            }
                                                                                                                            else
                                                                                                                            {
                                                                                                                                if (przedrostekSO == "SOw")
                                                                                                                                {
                                                                                                                                    TabliceWejcie.Add(Wskazniki.SO(TablicaNotowanZamkniecie, TablicaNotowanMax, TablicaNotowanMin, wsk));
                                                                                                                                    // A name matching no prefix adds no series and no
                                                                                                                                    // label.
                                                                                                                                    lbWybraneWejscia.Items.Add("SOw" + wsk);
                                                                                                                                }
                                                                                                                                else
                                                                                                                                {
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }

                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    #endregion

                    #region wklej odpowiedzi
                    // Inputs are handed to the network again from the rebuilt list.
                    siec.DaneWejscioweUstaw(TabliceWejcie);

                    double[][] przeksztalcone = SystemPlikow.SygnalyWejscie(TabliceWejcie);
                    // Only a placeholder; a branch below replaces it.
                    double[] wybrsygnaly = new double[przeksztalcone.Length]; // sygnały wyjść

                    // Targets here come only from the clicked marks; the auto options are not
                    // consulted.
                    if (rbSprzedajNN.Checked == true)
                    {
                        wybrsygnaly = filtry.ZamienSprzedajNaDodatnie(filtry.WyrzucKup(filtry.SygnalyKupSprzedajKlik(KupnoKlik, SprzedazKlik, TablicaNotowandata)));
                    }
                    if (rbKupNN.Checked == true)
                    {
                        wybrsygnaly = filtry.WyrzucSprzedaj(filtry.SygnalyKupSprzedajKlik(KupnoKlik, SprzedazKlik, TablicaNotowandata));
                    }
                    if (rbProsteNN.Checked == true)
                    {
                        wybrsygnaly = filtry.SygnalyKupSprzedajKlik(KupnoKlik, SprzedazKlik, TablicaNotowandata);
                    }
                    // Targets are set after the inputs, as in btnUcz.
                    siec.DaneWyjscioweUstaw(wybrsygnaly);
                    #endregion
                }
                else
                {
                    return;
                }

            }
            catch
            {
                // Any read, parse or size failure ends here, with the network possibly half
                // loaded.
                txtInfo.Text = "Plik uszkodzony";
            }
        #endregion
        }
        #endregion

        #region przycisk pobierający wszystkie sprawdzone/ajwazniejsze sygnały
        /// <summary>
        /// Appends every indicator signal series for periods 2 to 59, all through WaznoscSygnalu,
        /// plus the fixed inputs. That is 6 × 58 = 348 series and 15 more, 363 in all, added after
        /// whatever is already listed.
        /// </summary>
        private void btnSygnalyDoSelekcji_Click(object sender, EventArgs e)
        {
            txtInfo.Text = "";
            for (int i = 2; i < 60; i++)
            {
                // Each series uses the current txtTrwaloscSygnalowParametr, and its label matches
                // what the loader expects.
                TabliceWejcie.Add(filtry.WaznoscSygnalu(Wskazniki.SygnalySMA2(TablicaNotowanZamkniecie, Wskazniki.SMA(TablicaNotowanZamkniecie, i)), System.Convert.ToInt32(txtTrwaloscSygnalowParametr.Text)));
                lbWybraneWejscia.Items.Add("SMAs" + i);
            }
            for (int i = 2; i < 60; i++)
            {
                TabliceWejcie.Add(filtry.WaznoscSygnalu(Wskazniki.SygnalyROC(Wskazniki.ROC(TablicaNotowanZamkniecie, i), i), System.Convert.ToInt32(txtTrwaloscSygnalowParametr.Text)));
                lbWybraneWejscia.Items.Add("ROCs" + i);
            }

            for (int i = 2; i < 60; i++)
            {
                TabliceWejcie.Add(filtry.WaznoscSygnalu(Wskazniki.SygnalyCCI(Wskazniki.CCI(TablicaNotowanZamkniecie, TablicaNotowanMax, TablicaNotowanMin, i)), System.Convert.ToInt32(txtTrwaloscSygnalowParametr.Text)));
                lbWybraneWejscia.Items.Add("CCIs" + i);
            }

            for (int i = 2; i < 60; i++)
            {
                TabliceWejcie.Add(filtry.WaznoscSygnalu(Wskazniki.SygnalyATR(Wskazniki.ATR(TablicaNotowanZamkniecie, TablicaNotowanMax, TablicaNotowanMin, i), TablicaNotowanZamkniecie), System.Convert.ToInt32(txtTrwaloscSygnalowParametr.Text)));
                lbWybraneWejscia.Items.Add("ATRs" + i);
            }

            for (int i = 2; i < 60; i++)
            {
                TabliceWejcie.Add(filtry.WaznoscSygnalu(Wskazniki.SygnalyRSI(Wskazniki.RSI(TablicaNotowanZamkniecie, i)), System.Convert.ToInt32(txtTrwaloscSygnalowParametr.Text)));
                lbWybraneWejscia.Items.Add("RSIs" + i);
            }

            for (int i = 2; i < 60; i++)
            {
                TabliceWejcie.Add(filtry.WaznoscSygnalu(Wskazniki.SygnalySO(Wskazniki.SO(TablicaNotowanZamkniecie, TablicaNotowanMax, TablicaNotowanMin, i)), System.Convert.ToInt32(txtTrwaloscSygnalowParametr.Text)));
                lbWybraneWejscia.Items.Add("SOs" + i);
            }
            // The fixed inputs follow in the same order and with the same labels as their own
            // buttons.
            TabliceWejcie.Add(Wskazniki.ZmianaWart(TablicaNotowanZamkniecie, 1));
            lbWybraneWejscia.Items.Add("t-1");
            TabliceWejcie.Add(Wskazniki.ZmianaWart(TablicaNotowanZamkniecie, 2));
            lbWybraneWejscia.Items.Add("t-2");
            TabliceWejcie.Add(Wskazniki.ZmianaWart(TablicaNotowanZamkniecie, 3));
            lbWybraneWejscia.Items.Add("t-3");
            // The candle series is added here without WaznoscSygnalu.
            TabliceWejcie.Add(Wskazniki.SygnalySwiece(TablicaNotowanOtwarcie, TablicaNotowanZamkniecie, TablicaNotowanMax, TablicaNotowanMin));
            lbWybraneWejscia.Items.Add("Świece");
            TabliceWejcie.Add(TablicaNotowanOtwarcie);
            lbWybraneWejscia.Items.Add("Otwarcie");
            TabliceWejcie.Add(TablicaNotowanMax);
            lbWybraneWejscia.Items.Add("Max");
            TabliceWejcie.Add(TablicaNotowanMin);
            lbWybraneWejscia.Items.Add("Min");
            TabliceWejcie.Add(TablicaNotowanZamkniecie);
            lbWybraneWejscia.Items.Add("Zamkniecie");
            TabliceWejcie.Add(TablicaNotowanWolumen);
            lbWybraneWejscia.Items.Add("Wolumen");
            TabliceWejcie.Add(Wskazniki.N2(TablicaNotowanZamkniecie));
            lbWybraneWejscia.Items.Add("N2");
            TabliceWejcie.Add(Wskazniki.N4(TablicaNotowanZamkniecie));
            lbWybraneWejscia.Items.Add("N4");
            TabliceWejcie.Add(Wskazniki.N8(TablicaNotowanZamkniecie));
            lbWybraneWejscia.Items.Add("N8");
            TabliceWejcie.Add(Wskazniki.N16(TablicaNotowanZamkniecie));
            lbWybraneWejscia.Items.Add("N16");
            TabliceWejcie.Add(Wskazniki.N32(TablicaNotowanZamkniecie));
            lbWybraneWejscia.Items.Add("N32");
            TabliceWejcie.Add(Wskazniki.N64(TablicaNotowanZamkniecie));
            lbWybraneWejscia.Items.Add("N64");
        }
        #endregion

        #region usuwanie wybranych wejsć
        /// <summary>
        /// Removes the selected input from both lists.
        /// </summary>
        private void btnlblWybraneWejsciaUsun_Click(object sender, EventArgs e)
        {
            txtInfo.Text = "";
            // With nothing selected the index is -1 and nothing is removed.
            if (lbWybraneWejscia.SelectedIndex < 0) return;
            // TabliceWejcie is removed first because removing the list box item changes
            // SelectedIndex.
            TabliceWejcie.RemoveAt(lbWybraneWejscia.SelectedIndex);
            lbWybraneWejscia.Items.RemoveAt(lbWybraneWejscia.SelectedIndex);
        }
        #endregion

        #region przycisk pobierający wszystkie sprawdzone/ajwazniejsze sygnały
        /// <summary>
        /// Invisible variant of btnSygnalyDoSelekcji that adds the signal series without
        /// WaznoscSygnalu; its labels are the same, so a network saved from these inputs reloads
        /// with WaznoscSygnalu applied.
        /// </summary>
        private void btnSygnalyDoSelekcji2_Click(object sender, EventArgs e)
        {
            txtInfo.Text = "";
            for (int i = 2; i < 60; i++)
            {
                TabliceWejcie.Add(Wskazniki.SygnalySMA2(TablicaNotowanZamkniecie, Wskazniki.SMA(TablicaNotowanZamkniecie, i)));
                lbWybraneWejscia.Items.Add("SMAs" + i);
            }
            for (int i = 2; i < 60; i++)
            {
                TabliceWejcie.Add(Wskazniki.SygnalyROC(Wskazniki.ROC(TablicaNotowanZamkniecie, i), i));
                lbWybraneWejscia.Items.Add("ROCs" + i);
            }

            for (int i = 2; i < 60; i++)
            {
                TabliceWejcie.Add(Wskazniki.SygnalyCCI(Wskazniki.CCI(TablicaNotowanZamkniecie, TablicaNotowanMax, TablicaNotowanMin, i)));
                lbWybraneWejscia.Items.Add("CCIs" + i);
            }

            for (int i = 2; i < 60; i++)
            {
                TabliceWejcie.Add(Wskazniki.SygnalyATR(Wskazniki.ATR(TablicaNotowanZamkniecie, TablicaNotowanMax, TablicaNotowanMin, i), TablicaNotowanZamkniecie));
                lbWybraneWejscia.Items.Add("ATRs" + i);
            }

            for (int i = 2; i < 60; i++)
            {
                TabliceWejcie.Add(Wskazniki.SygnalyRSI(Wskazniki.RSI(TablicaNotowanZamkniecie, i)));
                lbWybraneWejscia.Items.Add("RSIs" + i);
            }

            for (int i = 2; i < 60; i++)
            {
                TabliceWejcie.Add(Wskazniki.SygnalySO(Wskazniki.SO(TablicaNotowanZamkniecie, TablicaNotowanMax, TablicaNotowanMin, i)));
                lbWybraneWejscia.Items.Add("SOs" + i);
            }
            // Same fixed inputs as in btnSygnalyDoSelekcji.
            TabliceWejcie.Add(Wskazniki.ZmianaWart(TablicaNotowanZamkniecie, 1));
            lbWybraneWejscia.Items.Add("t-1");
            TabliceWejcie.Add(Wskazniki.ZmianaWart(TablicaNotowanZamkniecie, 2));
            lbWybraneWejscia.Items.Add("t-2");
            TabliceWejcie.Add(Wskazniki.ZmianaWart(TablicaNotowanZamkniecie, 3));
            lbWybraneWejscia.Items.Add("t-3");
            TabliceWejcie.Add(Wskazniki.SygnalySwiece(TablicaNotowanOtwarcie, TablicaNotowanZamkniecie, TablicaNotowanMax, TablicaNotowanMin));
            lbWybraneWejscia.Items.Add("Świece");
            TabliceWejcie.Add(TablicaNotowanOtwarcie);
            lbWybraneWejscia.Items.Add("Otwarcie");
            TabliceWejcie.Add(TablicaNotowanMax);
            lbWybraneWejscia.Items.Add("Max");
            TabliceWejcie.Add(TablicaNotowanMin);
            lbWybraneWejscia.Items.Add("Min");
            TabliceWejcie.Add(TablicaNotowanZamkniecie);
            lbWybraneWejscia.Items.Add("Zamkniecie");
            TabliceWejcie.Add(TablicaNotowanWolumen);
            lbWybraneWejscia.Items.Add("Wolumen");
            TabliceWejcie.Add(Wskazniki.N2(TablicaNotowanZamkniecie));
            lbWybraneWejscia.Items.Add("N2");
            TabliceWejcie.Add(Wskazniki.N4(TablicaNotowanZamkniecie));
            lbWybraneWejscia.Items.Add("N4");
            TabliceWejcie.Add(Wskazniki.N8(TablicaNotowanZamkniecie));
            lbWybraneWejscia.Items.Add("N8");
            TabliceWejcie.Add(Wskazniki.N16(TablicaNotowanZamkniecie));
            lbWybraneWejscia.Items.Add("N16");
            TabliceWejcie.Add(Wskazniki.N32(TablicaNotowanZamkniecie));
            lbWybraneWejscia.Items.Add("N32");
            TabliceWejcie.Add(Wskazniki.N64(TablicaNotowanZamkniecie));
            lbWybraneWejscia.Items.Add("N64");
        }
        #endregion

        /// <summary>
        /// Writes predykcja with opening and closing prices for the trimmed tail, from ilesygnałow
        /// to the full length, to CSV.
        /// </summary>
        private void btnDoTestera_Click(object sender, EventArgs e)
        {
            txtInfo.Text = "";
            // 1234 quotes with cut 20 give ilesygnałow = 994, so the rows cover 994 to 1233.
            int odcietetest = (TablicaNotowanZamkniecie.Length / 100) * System.Convert.ToInt32(txtOdciecieTrybUczenia.Text);
            int ilesygnałow = TablicaNotowanZamkniecie.Length - odcietetest;

            int ileUczacyProcent = System.Convert.ToInt32(txtZbiorUczacy.Text);
            double ileUczacyLiczba = (ilesygnałow / 100) * ileUczacyProcent;
            int ileTestowychLiczba = ilesygnałow - System.Convert.ToInt32(ileUczacyLiczba);
            int lineTestowyStart = ilesygnałow - ileTestowychLiczba;

            // Reuses the sfdWynikiCaly dialog with a new title.
            sfdWynikiCaly.Filter = "csv|*.csv";
            sfdWynikiCaly.Title = "Zapisz Wyniki Tester";
            // Cleared so a cancelled dialog skips the write.
            sfdWynikiCaly.FileName = "";
            sfdWynikiCaly.ShowDialog();

            #region zapis testowe testera
            try
            {
                if (sfdWynikiCaly.FileName != "")
                {
                        System.IO.FileStream fs = (System.IO.FileStream)sfdWynikiCaly.OpenFile();
                        StreamWriter sw = new StreamWriter(fs);
                        // Needs predykcja from btnTestuj or btnCalyZbior; the writer gets the
                        // range, the predictions and the open and close arrays.
                        SystemPlikow.wspolczynnkikiCSVIWynikiTester(sw, fs, ilesygnałow, TablicaNotowanZamkniecie.Length, this.predykcja, TablicaNotowanOtwarcie, TablicaNotowanZamkniecie);
                }
            }
            catch
            {
                // Any failure, including no predictions yet, shows this message.
                txtInfo.Text = "Nie ma danych do zapisania";
            }

            #endregion
        }

        /// <summary>
        /// Writes the same columns for the test part, from the split line to the point count in
        /// txtIloscPunktowNaWykresie.
        /// </summary>
        private void btnZapisWalid_Click(object sender, EventArgs e)
        {
            txtInfo.Text = "";
            int odcietetest = (TablicaNotowanZamkniecie.Length / 100) * System.Convert.ToInt32(txtOdciecieTrybUczenia.Text);
            int ilesygnałow = TablicaNotowanZamkniecie.Length - odcietetest;

            int ileUczacyProcent = System.Convert.ToInt32(txtZbiorUczacy.Text);
            double ileUczacyLiczba = (ilesygnałow / 100) * ileUczacyProcent;
            int ileTestowychLiczba = ilesygnałow - System.Convert.ToInt32(ileUczacyLiczba);
            // 994 signals at 80% put the split at (994/100)*80 = 720, so with training mode on the
            // rows run from 720 to 994.
            int lineTestowyStart = ilesygnałow - ileTestowychLiczba;

            sfdWynikiCaly.Filter = "csv|*.csv";
            sfdWynikiCaly.Title = "Zapisz Wyniki Tester";
            sfdWynikiCaly.FileName = "";
            sfdWynikiCaly.ShowDialog();

            #region zapis testowe testera
            try
            {
                if (sfdWynikiCaly.FileName != "")
                {
                    System.IO.FileStream fs = (System.IO.FileStream)sfdWynikiCaly.OpenFile();
                    StreamWriter sw = new StreamWriter(fs);
                    // The end bound is read from the point-count box, not from ilesygnałow, so
                    // with training mode off it reaches the full length.
                    SystemPlikow.wspolczynnkikiCSVIWynikiTester(sw, fs, lineTestowyStart, Convert.ToInt32(txtIloscPunktowNaWykresie.Text), this.predykcja, TablicaNotowanOtwarcie, TablicaNotowanZamkniecie);
                }
            }
            catch
            {
                // Any failure, including no predictions yet, shows this message.
                txtInfo.Text = "Nie ma danych do zapisania";
            }

            #endregion

        }

    }
}
