/*
 * Static helpers that turn daily price arrays (open, close, high and low, all aligned by index)
 * into technical indicator series and into signal arrays of -1, 0 and 1. Each method returns a new
 * array as long as its main input, and leaves 0 at the leading positions that lack a full window.
 * Indicator methods pair with a Sygnaly method that reads their output. SygnalyROC and CCI reuse
 * SMA, and ATR repeats its windowed average inline. The CCI, RSI and SO signal methods carry the
 * previous day's state forward and flip only after a threshold cross that holds for two days.
 */
using System;
using System.Linq;

namespace NNmarket
{
    class Wskazniki
    {
        /// <summary>
        /// Simple moving average over krok values. For k &gt;= krok-1, entry k is the mean of
        /// tablica[k-krok+1..k], and each window is summed afresh. Example: [1,2,3,4] with krok 2
        /// gives [0,1.5,2.5,3.5]. If krok exceeds the length, the loop never runs and every entry
        /// is 0.
        /// </summary>
        public static double[] SMA(double[] tablica, int krok) {
            int rozmiar = tablica.Length;
            double[] sma = new double[rozmiar];
            for (int i = 0; i < rozmiar - krok+1; i++) {
                sma[i + krok - 1] = 0;
                for (int j = i; j < krok + i; j++) {
                    sma[i + krok - 1] += tablica[j];
                }
                sma[i + krok - 1] /= krok;
            }
            return sma;
        }//SMA

        /// <summary>
        /// Returns 1 when today's price rose from yesterday and sits above both yesterday's and
        /// today's SMA while the SMA is falling or flat. Returns -1 for the mirror case (price
        /// falling, below both SMA values, SMA rising or flat). SMA must be at least as long as
        /// Notowania. Index 0 stays 0.
        /// </summary>
        public static double[] SygnalySMA(double[] Notowania, double[] SMA) {
            double[] signal = new double[Notowania.Length];
            for (int i = 1; i < Notowania.Length - 1; i++) {
                double sygnalDnia = 0;
                // When the SMA is flat (the difference is 0), both branches run; the price cannot
                // be above and below the SMA at once, so at most one sets the signal. The last
                // index is never assigned and stays 0.
                if (SMA[i - 1] - SMA[i] >= 0) {
                    if ((SMA[i] < Notowania[i] && Notowania[i - 1] < Notowania[i]) && SMA[i - 1] < Notowania[i]) {
                        sygnalDnia = 1;
                    }
                }
                if (SMA[i - 1] - SMA[i] <= 0) {
                    if ((SMA[i] > Notowania[i] && Notowania[i - 1] > Notowania[i]) && SMA[i - 1] > Notowania[i]) {
                        sygnalDnia = -1;
                    }
                }
                signal[i] = sygnalDnia;
            }

            return signal;
        }

        /// <summary>
        /// Compares which side of the SMA the price is on for yesterday and today. Price above the
        /// SMA yesterday and below it today gives 1. Price below yesterday and above today gives
        /// -1. Anything else gives 0, including a price equal to the SMA yesterday. Index 0 and the
        /// last index stay 0.
        /// </summary>
        public static double[] SygnalySMA2(double[] Notowania, double[] SMA) {
            double[] signal = new double[Notowania.Length];
            for (int i = 1; i < Notowania.Length - 1; i++) {
                double sygnalDnia = 0;
                if (SMA[i - 1] < Notowania[i - 1]) {
                    if ((SMA[i] > Notowania[i])) {
                        sygnalDnia = 1;
                    }
                } else if (SMA[i - 1] > Notowania[i - 1]) {
                    if ((SMA[i] < Notowania[i]))
                        sygnalDnia = -1;
                } else sygnalDnia = 0;
                signal[i] = sygnalDnia;
            }

            return signal;
        }

        /// <summary>
        /// Percent change across krok-1 intervals. Example: krok 3 with prices 10, 11, 12 gives
        /// roc[2] = 100*(12-10)/10 = 20. Entries before krok-1 stay 0. A zero base price follows
        /// double division and gives infinity or NaN.
        /// </summary>
        public static double[] ROC(double[] Notowania, int krok) {
            double[] roc = new double[Notowania.Length];
            for (int i = krok - 1; i < Notowania.Length; i++) {
                roc[i] = 100 * (Notowania[i] - Notowania[i - krok + 1]) / Notowania[i - krok + 1];
            }
            return roc;
        }

        /// <summary>
        /// Compares ROC with its own SMA over the same krok. Below the average gives -1, above
        /// gives 1. Equal values, and every index before krok, stay 0.
        /// </summary>
        public static double[] SygnalyROC(double[] ROC, int krok) {
            double[] sma2 = SMA(ROC, krok);
            double[] signal = new double[ROC.Length];
            for (int i = krok; i < sma2.Length; i++) {
                if (ROC[i] < sma2[i])
                    signal[i] = -1;
                if (ROC[i] > sma2[i])
                    signal[i] = 1;
            }
            return signal;
        }

        /// <summary>
        /// Average true range. Each day's true range is the largest of high minus low, |high -
        /// previous close| and |low - previous close|. These are then averaged over okres days with
        /// the same windowing as SMA. The true range at index 0 and at the last index stays 0, and
        /// those zeros still enter the windows that contain them.
        /// </summary>
        public static double[] ATR(double[] Zamkniecie, double[] Max, double[] Min, int okres) {
            double[] atr = new double[Zamkniecie.Length];
            double[] prawdziwyZakres = new double[Zamkniecie.Length];
            double wiekszy;
            for (int i = 1; i < Zamkniecie.Length - 1; i++) {
                double rozpietosc = Math.Abs(Max[i] - Min[i]);
                double odMaxDoZamkniecia = Math.Abs(Max[i] - Zamkniecie[i - 1]);
                wiekszy = Math.Max(rozpietosc, odMaxDoZamkniecia);
                prawdziwyZakres[i] = Math.Max(wiekszy, Math.Abs(Min[i] - Zamkniecie[i - 1]));
            }



            // atr[k] averages prawdziwyZakres[k-okres+1..k], the same loop as SMA applied to the
            // true ranges.
            for (int i = 0; i < prawdziwyZakres.Length - okres+1; i++) {
                atr[i + okres - 1] = 0;
                for (int j = i; j < okres + i; j++) {
                    atr[i + okres - 1] += prawdziwyZakres[j];
                }
                atr[i + okres - 1] /= okres;
            }

            return atr;
        }

        /// <summary>
        /// Scales ATR by the closing price and sets 1 when the result is above 0.04 and -1 when it
        /// is below. Example: ATR 2 with close 40 gives 0.05, which sets 1. A ratio of exactly
        /// 0.04, or a NaN from 0/0, leaves 0.
        /// </summary>
        public static double[] SygnalyATR(double[] ATR, double[] Zamkniecie) {
            double[] s1 = new double[ATR.Length];
            double[] signal = new double[ATR.Length];
            for (int i = 0; i < ATR.Length; i++) {
                s1[i] = ATR[i] / Zamkniecie[i];
            }
            for (int i = 0; i < ATR.Length; i++) {
                if (s1[i] < 0.04) signal[i] = -1;
                if (s1[i] > 0.04) signal[i] = 1;
            }
            return signal;
        }

        /// <summary>
        /// Commodity channel index. The typical price (close+high+low)/3 is compared with its SMA
        /// over okres. The mean absolute deviation of the window's typical prices from that
        /// window's SMA is scaled by 0.015 and used as the divisor.
        /// </summary>
        public static double[] CCI(double[] Zamkniecie, double[] Max, double[] Min, int okres) {
            double[] typowaCena = new double[Zamkniecie.Length];
            for (int i = 0; i < typowaCena.Length; i++) {
                typowaCena[i] = (Zamkniecie[i] + Max[i] + Min[i]) / 3;
            }
            double[] sma = SMA(typowaCena, okres);
            double[] srednieOdchylenie = new double[sma.Length];
            double odchylenie = 0;
            // srednieOdchylenie starts at zero from allocation, so each window's sum can
            // accumulate in place before being divided by okres.
            for (int i = 0; i < typowaCena.Length - okres+1 ; i++) {
                for (int j = i; j < okres + i; j++) {
                    odchylenie = Math.Abs(sma[i + okres - 1] - typowaCena[j]);
                    srednieOdchylenie[i + okres - 1] += odchylenie;
                }
                srednieOdchylenie[i + okres - 1] /= okres;
                odchylenie = 0;
            }



            double[] CCI = new double[typowaCena.Length];
            for (int i = 0; i < typowaCena.Length; i++) {
                CCI[i] = (typowaCena[i] - sma[i]) / (0.015 * srednieOdchylenie[i]);
                // When the deviation is 0, the division above gives infinity or NaN, and it is
                // replaced by 0. This covers flat windows and every warm-up index, where both sma
                // and srednieOdchylenie are 0.
                if (0.015 * srednieOdchylenie[i] == 0) CCI[i] = 0;
            }


            return CCI;
        }

        /// <summary>
        /// Stateful signal that starts at -1. It switches to 1 only while at -1 and CCI has been
        /// above 100 for two days after being below on the day before. It switches back to -1 in
        /// the mirror case at -100. Otherwise it repeats yesterday's value. Example: CCI 90, 110,
        /// 120 in state -1 gives 1 on the third day. The input needs at least two entries.
        /// </summary>
        public static double[] SygnalyCCI(double[] CCI) {
            double[] signal = new double[CCI.Length];
            signal[0] = -1;
            signal[1] = -1;
            for (int i = 2; i < CCI.Length; i++) {
                if (CCI[i] < -100 && CCI[i - 1] < -100 && CCI[i - 2] > -100 && signal[i - 1] == 1) {
                    signal[i] = -1;
                } else if (CCI[i] > 100 && CCI[i - 1] > 100 && CCI[i - 2] < 100 && signal[i - 1] == -1) {
                    signal[i] = 1;
                } else signal[i] = signal[i - 1];
            }
            return signal;
        }

        /// <summary>
        /// RSI built from exponentially smoothed averages (factor 1/okres) of the signed close
        /// change and the absolute close change. With G and L as the smoothed gains and losses, the
        /// signed average equals G-L and the absolute average equals G+L. So 50*(ratio+1) works out
        /// to 100*G/(G+L). Entries before okres stay 0.
        /// </summary>
        public static double[] RSI(double[] Zamkniecie, int okres) {
            double[] wzrost = new double[Zamkniecie.Length];
            double sum = 0;


            // wzrost[i] is the change from the previous close, and wzrost[0] stays 0.
            for (int i = 1; i < Zamkniecie.Length; i++) {
                wzrost[i] = Zamkniecie[i] - Zamkniecie[i - 1];
            }
            // This loop overwrites the first okres changes in place with their absolute values,
            // whose sum seeds sredniaZmianaBezwzgledna. The smoothing uses only later entries,
            // which keep their sign. This needs Zamkniecie.Length > okres.
            for (int i = 1; i < okres + 1; i++) {
                wzrost[i] = Math.Abs(wzrost[i]);
                sum += wzrost[i];


            }//petla










            double[] sredniaZmiana = new double[wzrost.Length];
            double wspolczynnik = 1.0 / Convert.ToDouble(okres);
            // The average change is seeded with the mean close change over the first okres bars,
            // and the average absolute change with the mean absolute change, so their ratio falls
            // in [-1, 1], and rsi maps that ratio onto 0..100.
            sredniaZmiana[okres] = (Zamkniecie[okres] - Zamkniecie[0]) / Convert.ToDouble(okres);
            for (int i = okres+1; i < sredniaZmiana.Length; i++) {
                // Each step moves the average 1/okres of the way toward today's change. Example:
                // with okres 14, an average of 0.5 and a change of 2, the result is 0.5 +
                // (2-0.5)/14 ≈ 0.607.
                sredniaZmiana[i] = sredniaZmiana[i-1] + wspolczynnik * (wzrost[i] - sredniaZmiana[i-1]);
            }//pierwsza tablica


            double[] sredniaZmianaBezwzgledna = new double[wzrost.Length];
            sredniaZmianaBezwzgledna[okres] = sum / Convert.ToDouble(okres);
            for (int i = okres+1; i < sredniaZmianaBezwzgledna.Length; i++) {
                sredniaZmianaBezwzgledna[i] = sredniaZmianaBezwzgledna[i-1] + wspolczynnik * (Math.Abs(wzrost[i]) - sredniaZmianaBezwzgledna[i-1] );
            }//druga tablica

       
            double[] stosunek = new double[wzrost.Length];
            stosunek[okres] = sredniaZmiana[okres] / sredniaZmianaBezwzgledna[okres];
            for (int i = okres + 1; i < wzrost.Length; i++) {
                // A zero average absolute change means no movement over the smoothing history, so
                // the ratio is set to 0, which later maps to an RSI of 50.
                if (sredniaZmianaBezwzgledna[i] != 0) stosunek[i] = sredniaZmiana[i] / sredniaZmianaBezwzgledna[i];
                else stosunek[i] = 0;
            }//bierzemy z 2 tablic dwie wartosci, dzielimy je
            //mamy trzecia tablice wart
            double[] rsi = new double[wzrost.Length];
            for (int i = okres; i < wzrost.Length; i++) {
                rsi[i] = 50.0 * (stosunek[i] + 1);
            }//dodajemy temu wart 1 i mnozymy je razy 50
            //czwarta tablica wartosci


            return rsi;
        }

        /// <summary>
        /// Same state machine as SygnalyCCI, starting at -1. It turns to 1 when RSI has stayed
        /// above 30 for two days after being below 30, and to -1 when RSI has stayed below 70 for
        /// two days after being above 70. Example: 28, 31, 33 in state -1 gives 1 on the third day.
        /// </summary>
        public static double[] SygnalyRSI(double[] RSI) {

            double[] signal = new double[RSI.Length];
            signal[0] = -1;
            signal[1] = -1;
            for (int i = 2; i < RSI.Length; i++) {
                if (RSI[i] > 30 && RSI[i - 1] > 30 && RSI[i - 2] < 30 && signal[i - 1] == -1) {
                    signal[i] = 1;
                } else if (RSI[i] < 70 && RSI[i - 1] < 70 && RSI[i - 2] > 70 && signal[i - 1] == 1) {
                    signal[i] = -1;
                } else signal[i] = signal[i - 1];
            }
            return signal;
        }


        /// <summary>
        /// Stochastic oscillator. The close is placed within the highest high and lowest low of the
        /// last okres days and scaled to 0..100. Example: high 12, low 8 and close 11 give 75.
        /// Entries before okres-1 have both extremes at 0.
        /// </summary>
        public static double[] SO(double[] Zamkniecie, double[] Max, double[] Min, int okres) {
            double[] najwyzsze = new double[Zamkniecie.Length];
            double[] najnizsze = new double[Zamkniecie.Length];
            for (int i = 0; i < Max.Length - okres+1; i++) {
                double max = 0;
                for (int j = i; j < okres + i; j++) {
                    if (Max[j] >= max) max = Max[j];
                }
                najwyzsze[i + okres - 1] = max;

            }//liczymy szukane max
            for (int i = 0; i < Min.Length - okres+1; i++) {
                double min = 100000;
                for (int j = i; j < okres + i; j++) {
                    if (Min[j] <= min) min = Min[j];
                }
                najnizsze[i + okres - 1] = min;

            }//liczymy szukane min

            double[] so = new double[Zamkniecie.Length];
            for (int i = 0; i < Zamkniecie.Length; i++) {
                so[i] = 0;
                so[i] = ((Zamkniecie[i] - najnizsze[i]) / (najwyzsze[i] - najnizsze[i]))*100;
                // A zero range (a flat window, or the warm-up entries) overrides the division
                // result with 0.
                if((najwyzsze[i]- najnizsze[i]) == 0) so[i] = 0;
            }
            return so;


        }

        /// <summary>
        /// Same carry-forward state machine as SygnalyRSI, using thresholds 25 for the upward cross
        /// and 85 for the downward cross.
        /// </summary>
        public static double[] SygnalySO(double[] SO) {
            double[] signal = new double[SO.Length];
            signal[0] = -1;
            signal[1] = -1;
            for (int i = 2; i < SO.Length; i++) {
                if (SO[i] > 25 && SO[i - 1] > 25 && SO[i - 2] < 25 && signal[i - 1] == -1) {
                    signal[i] = 1;
                } else if (SO[i] < 85 && SO[i - 1] < 85 && SO[i - 2] > 85 && signal[i - 1] == 1) {
                    signal[i] = -1;
                } else signal[i] = signal[i - 1];
            }
            return signal;
        }

        /// <summary>
        /// Lagged averages with non-overlapping windows. N2 averages the values 3 and 4 days back,
        /// and N4, N8, N16, N32 and N64 average days 5-8, 9-16, 17-32, 33-64 and 65-128 back
        /// respectively. Entries before the furthest lag stay 0.
        /// </summary>
        public static double[] N2(double[] TablicaNotowan)
        {
            double[] avg = new double[TablicaNotowan.Length];
            for (int i = 4; i < TablicaNotowan.Length; i++)
                avg[i] = (TablicaNotowan[i-3] + TablicaNotowan[i-4]) / 2;
            return avg;
        }

        public static double[] N4(double[] TablicaNotowan)
        {
            double[] avg = new double[TablicaNotowan.Length];
            for (int i = 8; i < TablicaNotowan.Length; i++)
                avg[i] = (TablicaNotowan[i - 5] + TablicaNotowan[i - 6] + TablicaNotowan[i - 7] + TablicaNotowan[i - 8]) / 4;
            return avg;
        }

        public static double[] N8(double[] TablicaNotowan)
        {
            double[] avg = new double[TablicaNotowan.Length];
            for (int i = 16; i < TablicaNotowan.Length; i++)
            {
                // avg[i] is 0 from allocation, so the sum can accumulate in place. The same holds
                // in N16, N32 and N64.
                for (int j = 9; j <= 16; j++)
                    avg[i] = avg[i] + TablicaNotowan[i - j];
                avg[i] = avg[i] / 8;
            }
            return avg;
        }

        public static double[] N16(double[] TablicaNotowan)
        {
            double[] avg = new double[TablicaNotowan.Length];
            for (int i = 32; i < TablicaNotowan.Length; i++)
            {
                for (int j = 17; j <= 32; j++)
                    avg[i] = avg[i] + TablicaNotowan[i - j];
                avg[i] = avg[i] / 16;
            }
            return avg;
        }

        public static double[] N32(double[] TablicaNotowan)
        {
            double[] avg = new double[TablicaNotowan.Length];
            for (int i = 64; i < TablicaNotowan.Length; i++)
            {
                for (int j = 33; j <= 64; j++)
                    avg[i] = avg[i] + TablicaNotowan[i - j];
                avg[i] = avg[i] / 32;
            }
            return avg;
        }

        public static double[] N64(double[] TablicaNotowan)
        {
            double[] avg = new double[TablicaNotowan.Length];
            for (int i = 128; i < TablicaNotowan.Length; i++)
            {
                for (int j = 65; j <= 128; j++)
                    avg[i] = avg[i] + TablicaNotowan[i - j];
                avg[i] = avg[i] / 64;
            }
            return avg;
        }

        /// <summary>
        /// Classifies each candle as black (open &gt;= close) or white. It sets 1 when the high is
        /// within 1% above the body top and the low reaches at least one body length below the body
        /// bottom. It sets -1 when the high reaches at least one body length above the body top and
        /// the low is within 1% below the body bottom. The -1 checks run last, so they win when
        /// both patterns match, for example on a narrow candle with open equal to close. The last
        /// index stays 0.
        /// </summary>
        public static double[] SygnalySwiece(double[] Otwarcie, double[] Zamkniecie, double[] Maks, double[] Min) {
            double[] signal = new double[Otwarcie.Length];
            for (int i = 0; i < Otwarcie.Length - 1; i++) {
                string kolor = "";
                if (Otwarcie[i] >= Zamkniecie[i]) kolor = "czarna";
                if (Otwarcie[i] < Zamkniecie[i]) kolor = "biala";
                signal[i] = 0;
                if (kolor == "czarna" && (Maks[i] <= Otwarcie[i] + (0.01 * Otwarcie[i]))
                    && Min[i] <= Zamkniecie[i] - (Otwarcie[i] - Zamkniecie[i])) {
                    signal[i] = 1;
                }
                if (kolor == "biala" && Maks[i] <= Zamkniecie[i] + (.01 * Zamkniecie[i])
                    && Min[i] <= Otwarcie[i] - (Zamkniecie[i] - Otwarcie[i])) {
                    signal[i] = 1;
                }
                if (kolor == "czarna" && Maks[i] >= Otwarcie[i] + (Otwarcie[i] - Zamkniecie[i])
                    && Min[i] >= Zamkniecie[i] - (Zamkniecie[i] * 0.01)) {
                    signal[i] = -1;

                }
                if (kolor == "biala" && Maks[i] >= Zamkniecie[i] + (Zamkniecie[i] - Otwarcie[i])
                    && Min[i] >= Otwarcie[i] - (Otwarcie[i] * 0.01)) {
                    signal[i] = -1;
                }

            }
            return signal;
        }

        /// <summary>
        /// Ratio of each value to the value CzasWstecz positions earlier. Example: [2, 0, 5] with
        /// CzasWstecz 1 gives [0, 0, 5]. Entries before CzasWstecz stay 0.
        /// </summary>
        public static double[] ZmianaWart(double[] Notowaniaw, int CzasWstecz) {
            double[] zmiana = new double[Notowaniaw.Length];

            double[] nowa_tablica = new double[Notowaniaw.Length];
            // The zero replacement below writes into this copy, so the caller's array stays
            // unchanged. A position is rewritten only after it has served as a numerator, so zeros
            // still give a ratio of 0.
            Array.Copy(Notowaniaw, nowa_tablica, Notowaniaw.Length);

            for (int i = CzasWstecz; i < nowa_tablica.Length; i++) {
                if (nowa_tablica[i - CzasWstecz] == 0)
                    nowa_tablica[i - CzasWstecz] = 1;
                zmiana[i] = nowa_tablica[i] / nowa_tablica[i - CzasWstecz];
            }
            return zmiana;
        }
    }
}
