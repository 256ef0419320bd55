/*
 * Builds a small feedforward sigmoid network and trains it by online backpropagation with optional
 * momentum. Tworzsiec lays out the layers: layer 0 neurons have no weights and only carry inputs,
 * and every later neuron gets one random weight per neuron before it. Each step must run in this
 * order: PropagacjaOnline(day) feeds that day forward and stores it in dzienPropagacji,
 * WstecznaPropagacjaOnline uses it to pick the target, and PoprawOnline snapshots the weights
 * before changing them so PrzywrocWagi can undo just that step. The input series and the target
 * array are held by reference as set through DaneWejscioweUstaw and DaneWyjscioweUstaw.
 */
using System;
using System.Collections.Generic;

namespace NNmarket
{
    /// <summary>
    /// One sigmoid neuron. Waga holds one weight per neuron of the layer before; Blad is the
    /// error that backpropagation leaves for it.
    /// </summary>
    class Neuron
    {
        public double[] Waga;
        public double Bias;
        /// <summary>
        /// For layer 0 this is the raw input value of the day; in later layers it is a sigmoid
        /// output in (0, 1).
        /// </summary>
        public double Wyjscie;
        public double Blad;
        /// <summary>
        /// The change applied to each weight by the last PoprawOnline; the next update adds a share
        /// of it as momentum.
        /// </summary>
        public double[] PoprzedniaZmianaWagi;
        public double PoprzedniaZmianaBiasu;
        /// <summary>
        /// Filled at the start of every PoprawOnline. Before the first update it holds zeros,
        /// because a new double array starts zeroed.
        /// </summary>
        public double[] ZapamietanaWaga;
        public double ZapamietanyBias;

        public Neuron(int ileWejsc, Random los)
        {
            Waga = new double[ileWejsc];
            PoprzedniaZmianaWagi = new double[ileWejsc];
            ZapamietanaWaga = new double[ileWejsc];
            for (int i = 0; i < ileWejsc; i++)
            {
                // NextDouble is in [0, 1), so every starting weight and bias lies in [-0.5, 0.5).
                Waga[i] = los.NextDouble() - 0.5;
            }
            Bias = los.NextDouble() - 0.5;
        }
    }

    /// <summary>
    /// Backpropagation net of sigmoid neurons trained online, one day at a time. Neuron[0] holds
    /// the inputs, the last layer in use (Ilewarstw - 1) the output.
    /// </summary>
    class BP
    {
        public Neuron[][] Neuron;
        public int Ilewarstw = 0;
        const double WspolczynnikMomentum = 0.5;
        /// <summary>
        /// Static, so one generator serves every net, and nets built in quick succession still get
        /// different weights.
        /// </summary>
        static Random los = new Random();
        List<double[]> DaneWejsciowe;
        double[] DaneWyjsciowe;
        /// <summary>
        /// Set by PropagacjaOnline and read by WstecznaPropagacjaOnline, so backpropagation
        /// compares against the target of the day last fed forward.
        /// </summary>
        int dzienPropagacji;

        #region budowa sieci
        public void Tworzsiec(int wejscia, int ukryte, int wyjscia)
        {
            Tworzwarstwy(new int[] { wejscia, ukryte, wyjscia });
        }

        public void Tworzsiec(int wejscia, int ukryte1, int ukryte2, int wyjscia)
        {
            Tworzwarstwy(new int[] { wejscia, ukryte1, ukryte2, wyjscia });
        }

        /// <summary>
        /// Replaces the whole Neuron array, so building again throws away all trained weights. For
        /// example, {2, 4, 1} gives four layer-1 neurons with 2 weights each and one output neuron
        /// with 4 weights.
        /// </summary>
        void Tworzwarstwy(int[] ileNeuronow)
        {
            Neuron = new Neuron[ileNeuronow.Length][];
            for (int i = 0; i < ileNeuronow.Length; i++)
            {
                Neuron[i] = new Neuron[ileNeuronow[i]];
                int ileWejsc = i == 0 ? 0 : ileNeuronow[i - 1];
                for (int j = 0; j < ileNeuronow[i]; j++)
                {
                    Neuron[i][j] = new Neuron(ileWejsc, los);
                }
            }
            Ilewarstw = ileNeuronow.Length;
        }
        #endregion

        public void DaneWejscioweUstaw(List<double[]> dane)
        {
            DaneWejsciowe = dane;
        }

        public void DaneWyjscioweUstaw(double[] dane)
        {
            DaneWyjsciowe = dane;
        }

        #region uczenie
        public void PropagacjaOnline(int dzien)
        {
            dzienPropagacji = dzien;
            // Input neuron i reads DaneWejsciowe[i][dzien], so the list needs at least as many
            // series as layer 0 has neurons, and each series needs more than dzien entries.
            for (int i = 0; i < Neuron[0].Length; i++)
            {
                Neuron[0][i].Wyjscie = DaneWejsciowe[i][dzien];
            }
            // Layers run front to back, so every layer reads outputs that were already computed
            // for this day.
            for (int w = 1; w < Ilewarstw; w++)
            {
                foreach (Neuron n in Neuron[w])
                {
                    double suma = n.Bias;
                    for (int k = 0; k < n.Waga.Length; k++)
                    {
                        suma += n.Waga[k] * Neuron[w - 1][k].Wyjscie;
                    }
                    // Logistic sigmoid: for example, suma 0 gives 0.5, and large positive sums
                    // approach 1.
                    n.Wyjscie = 1.0 / (1.0 + Math.Exp(-suma));
                }
            }
        }

        /// <summary>
        /// The output's Blad is target minus output; a hidden neuron's Blad is the sum of the
        /// next layer's weighted error gradients.
        /// </summary>
        public void WstecznaPropagacjaOnline()
        {
            foreach (Neuron n in Neuron[Ilewarstw - 1])
            {
                // Every output neuron is measured against the same single target, because
                // DaneWyjsciowe holds one value per day.
                n.Blad = DaneWyjsciowe[dzienPropagacji] - n.Wyjscie;
            }
            // Runs backwards so that layer w + 1 already has its Blad. It stops before layer 0, so
            // inputs get no error. With 3 layers, only w = 1 runs.
            for (int w = Ilewarstw - 2; w > 0; w--)
            {
                for (int j = 0; j < Neuron[w].Length; j++)
                {
                    double suma = 0;
                    foreach (Neuron nastepny in Neuron[w + 1])
                    {
                        // Reads the next layer's weights before PoprawOnline changes them, which
                        // is why backpropagation has to run before the update.
                        suma += nastepny.Waga[j] * Gradient(nastepny);
                    }
                    Neuron[w][j].Blad = suma;
                }
            }
        }

        static double Gradient(Neuron n)
        {
            // Error times the sigmoid slope out·(1 − out); for example, Blad 0.5 with output 0.8
            // gives 0.5·0.8·0.2 = 0.08.
            return n.Blad * n.Wyjscie * (1 - n.Wyjscie);
        }

        public void PoprawOnline(double wspUczenia, bool momentum)
        {
            double mom = momentum ? WspolczynnikMomentum : 0;
            for (int w = 1; w < Ilewarstw; w++)
            {
                foreach (Neuron n in Neuron[w])
                {
                    // The snapshot comes before any change, so PrzywrocWagi restores the state
                    // from before this call.
                    Array.Copy(n.Waga, n.ZapamietanaWaga, n.Waga.Length);
                    n.ZapamietanyBias = n.Bias;
                    double gradient = Gradient(n);
                    for (int k = 0; k < n.Waga.Length; k++)
                    {
                        // With rate 0.5, gradient 0.08, input 1, momentum on and a previous change
                        // of 0.1, this gives 0.04 + 0.05 = 0.09.
                        double zmiana = wspUczenia * gradient * Neuron[w - 1][k].Wyjscie + mom * n.PoprzedniaZmianaWagi[k];
                        n.Waga[k] += zmiana;
                        n.PoprzedniaZmianaWagi[k] = zmiana;
                    }
                    // The bias is updated like a weight on a constant input of 1.
                    double zmianaBiasu = wspUczenia * gradient + mom * n.PoprzedniaZmianaBiasu;
                    n.Bias += zmianaBiasu;
                    n.PoprzedniaZmianaBiasu = zmianaBiasu;
                }
            }
        }

        /// <summary>
        /// Clears Blad in every layer, the input layer included; weights and outputs are left as
        /// they are.
        /// </summary>
        public void ZerujBledy()
        {
            foreach (Neuron[] warstwa in Neuron)
            {
                foreach (Neuron n in warstwa)
                {
                    n.Blad = 0;
                }
            }
        }

        /// <summary>
        /// Brings back the weights and biases from before the last PoprawOnline.
        /// </summary>
        public void PrzywrocWagi()
        {
            for (int w = 1; w < Ilewarstw; w++)
            {
                foreach (Neuron n in Neuron[w])
                {
                    Array.Copy(n.ZapamietanaWaga, n.Waga, n.Waga.Length);
                    n.Bias = n.ZapamietanyBias;
                }
            }
        }
        #endregion

        /// <summary>
        /// Each list holds one weight row per neuron of layers 1, 2 and 3, then one bias row, as
        /// "Zapisz sieć" writes them. An empty list leaves its layer as it is.
        /// </summary>
        public void WczytajWagi(List<double[]> w1, List<double[]> w2, List<double[]> w3)
        {
            // The loop stops at Neuron.Length, so w3 is only read for a net with four layers. Row
            // index Neuron[w].Length holds the biases; for example, a layer of 4 neurons reads
            // weights from rows 0–3 and biases from row 4.
            List<double[]>[] warstwy = { w1, w2, w3 };
            for (int w = 1; w < Neuron.Length; w++)
            {
                if (warstwy[w - 1].Count == 0)
                {
                    continue;
                }
                double[] bias = warstwy[w - 1][Neuron[w].Length];
                for (int j = 0; j < Neuron[w].Length; j++)
                {
                    // Copies Waga.Length values, so each row must hold at least as many values as
                    // the layer before has neurons.
                    Array.Copy(warstwy[w - 1][j], Neuron[w][j].Waga, Neuron[w][j].Waga.Length);
                    Neuron[w][j].Bias = bias[j];
                }
            }
        }
    }
}
