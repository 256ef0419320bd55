/*
 * Static helpers with no shared state that list files and move numbers between the program and
 * delimited text files. Directory walkers collect file names under a root or under its PL or USA
 * subfolder. The quote readers open one .mst file, flatten its comma-separated rows into a single
 * list and pick one column from every row after the first. The writers emit semicolon-separated
 * rows and close the writer and stream they are given, so each call needs a fresh pair. The
 * readers take a StreamReader, consume it to the end and leave it open, so reading several parts
 * of one file needs the reader reopened between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace NNmarket
{
    class SystemPlikow
    {

        /// <summary>
        /// Walks the tree depth-first with an explicit stack: it lists the files of a directory,
        /// then pushes its subdirectories, so the last subdirectory returned is searched next. The
        /// 10000 cap is checked only before each directory is popped, so one large directory can
        /// push the result past it. Names lose their extension and are not deduplicated, so A.mst
        /// and A.txt both give A.
        /// </summary>
        public static string[] PobierzNazwyFirmGPW(string cudir)
        {

            // cudir is joined to a PL subfolder; if that folder is missing, Directory.GetFiles
            // throws DirectoryNotFoundException.
            string Sciezka = cudir + "\\\\PL\\\\";
            List<string> list = new List<string>();
            var stos = new Stack<string>();
            stos.Push(Sciezka);
            while (stos.Count > 0 && list.Count < 10000)
            {
                string bieżący = stos.Pop();
                foreach (string plik in Directory.GetFiles(bieżący, "*.*"))
                {
                    string nazwaFirmy = Path.GetFileNameWithoutExtension(plik);
                    list.Add(nazwaFirmy);

                }
                foreach (string podkatalog in Directory.GetDirectories(bieżący))
                    stos.Push(podkatalog);
            }
            return list.ToArray();
        }
        /// <summary>
        /// Same walk as PobierzNazwyFirmGPW, rooted at the USA subfolder instead of PL.
        /// </summary>
        public static string[] PobierzNazwyFirmNyse(string cudir)
        {

            string Sciezka = cudir + "\\\\USA\\\\";
            List<string> list = new List<string>();
            var stos = new Stack<string>();
            stos.Push(Sciezka);
            while (stos.Count > 0 && list.Count < 10000)
            {
                string bieżący = stos.Pop();
                foreach (string plik in Directory.GetFiles(bieżący, "*.*"))
                {
                    string nazwaFirmy = Path.GetFileNameWithoutExtension(plik);
                    list.Add(nazwaFirmy);

                }
                foreach (string podkatalog in Directory.GetDirectories(bieżący))
                    stos.Push(podkatalog);
            }
            return list.ToArray();
        }
        /// <summary>
        /// Identical in body to PobierzNazwyFirmNyse, so both return the same names for the same
        /// cudir.
        /// </summary>
        public static string[] PobierzNazwyobceNYSE(string cudir)
        {

            string Sciezka = cudir + "\\\\USA\\\\";
            List<string> list = new List<string>();
            var stos = new Stack<string>();
            stos.Push(Sciezka);
            while (stos.Count > 0 && list.Count < 10000)
            {
                string bieżący = stos.Pop();
                foreach (string plik in Directory.GetFiles(bieżący, "*.*"))
                {
                    string nazwaFirmy = Path.GetFileNameWithoutExtension(plik);
                    list.Add(nazwaFirmy);

                }
                foreach (string podkatalog in Directory.GetDirectories(bieżący))
                    stos.Push(podkatalog);
            }
            return list.ToArray();
        }

        /// <summary>
        /// Returns full paths, not bare names. No subdirectory is ever pushed, so the loop runs
        /// once and lists only the files directly inside KatalogStartowy.
        /// </summary>
        public static string[] PobierzSciezke(string KatalogStartowy)
        {
            List<string> list = new List<string>();
            var stos = new Stack<string>();
            stos.Push(KatalogStartowy);
            while (stos.Count > 0 && list.Count < 10000)
            {
                string bieżący = stos.Pop();
                foreach (string plik in Directory.GetFiles(bieżący, "*.*"))
                {
                    list.Add(plik);

                }

            }
            return list.ToArray();
        }

        /// <summary>
        /// General form of the walkers above: any start directory, the whole subtree, and names
        /// without their extension.
        /// </summary>
        public static string[] PobierzNazwyPlikow(string KatalogStartowy)
        {
            List<string> list = new List<string>();
            var stos = new Stack<string>();
            stos.Push(KatalogStartowy);
            while (stos.Count > 0 && list.Count < 10000)
            {
                string bieżący = stos.Pop();
                foreach (string plik in Directory.GetFiles(bieżący, "*.*"))
                {
                    string nazwaFirmy = Path.GetFileNameWithoutExtension(plik);
                    list.Add(nazwaFirmy);

                }
                foreach (string podkatalog in Directory.GetDirectories(bieżący))
                    stos.Push(podkatalog);
            }
            return list.ToArray();
        }


        /// <summary>
        /// Each line gets a trailing comma before splitting, so a line of n fields yields n+1
        /// parts, and the first seven parts of every line go into one flat list. A line needs at
        /// least six fields or parts[6] is out of range; with exactly six fields the seventh value
        /// is an empty string.
        /// </summary>
        public static double[] ZPlikuDoTablicyGPW(string NazwaSpolki,string CoPobieram, string cudir)
        {
            string Sciezka=cudir + "\\\\PL\\\\" + NazwaSpolki + ".mst";
            List<string> list = new List<string>();

            string linia;
            FileStream fs = new FileStream(Sciezka, FileMode.Open, FileAccess.Read);
            StreamReader sr = new StreamReader(fs);
            // The try/finally closes the reader and the stream even when a short line throws
            // inside the split loop.
            try
            {
                while ((linia = sr.ReadLine()) != null)
                {
                    String str = linia + ",";
                    String[] parts = Regex.Split(str, ",");
                    for (int i = 0; i <= 6; i++)
                    {
                        list.Add(parts[i]);

                    }
                }
            }
            finally
            {
                sr.Close();
                fs.Close();
            }

            string[] stringArray = list.ToArray();
            List<double> Lista = new List<double>();
            // CoPobieram selects a column: Otwarcie 2, Max 3, Min 4, Zamkniecie 5, Wolumen 6. Any
            // other text leaves column 0, whose text is then parsed as a number.
            int kolumna=0;
            if (CoPobieram == "Otwarcie") kolumna = 2;
            if (CoPobieram == "Zamkniecie") kolumna = 5;
            if (CoPobieram == "Max") kolumna = 3;
            if (CoPobieram == "Min") kolumna = 4;
            if (CoPobieram == "Wolumen") kolumna = 6;
            for (int i = 0 + kolumna+7; i < stringArray.Length; i = i + 7)
            {

                Lista.Add(Convert.ToDouble(stringArray[i]));

            }
            return Lista.ToArray();
        }
        /// <summary>
        /// Uses the same flattening as ZPlikuDoTablicyGPW and returns column 1 of each row after
        /// the first as raw text. Its entries therefore line up one-to-one with the numbers
        /// ZPlikuDoTablicyGPW returns for the same file.
        /// </summary>
        public static string[] ZPlikuDoTablicyGPWdata(string NazwaSpolki, string cudir)
        {
            string Sciezka =cudir  + "\\\\PL\\\\" + NazwaSpolki + ".mst";
            List<string> list = new List<string>();

            string linia;
            FileStream fs = new FileStream(Sciezka, FileMode.Open, FileAccess.Read);
            StreamReader sr = new StreamReader(fs);
            while ((linia = sr.ReadLine()) != null)
            {
                String str = linia + ",";
                String[] parts = Regex.Split(str, ",");
                for (int i = 0; i <= 6; i++)
                {
                    list.Add(parts[i]);

                }
            }
            sr.Close();
            fs.Close();

            string[] stringArray = list.ToArray();
            List<string> Lista = new List<string>();
            // Index 8 is row 1, column 1 (7 + 1), and stepping by 7 keeps the same column.
            for (int i = 0 + 8; i < stringArray.Length; i = i + 7)
            {
                Lista.Add(stringArray[i]);
            }

            return Lista.ToArray();
        }

        /// <summary>
        /// Only the first six parts of each line are kept, so a line needs at least five fields.
        /// </summary>
        public static double[] ZPlikuDoTablicyNYSE(string NazwaSpolki, string CoPobieram, string cudir)
        {
            string Sciezka =cudir + "\\\\USA\\\\" + NazwaSpolki  + ".mst";
            List<string> list = new List<string>();

            string linia;
            FileStream fs = new FileStream(Sciezka, FileMode.Open, FileAccess.Read);
            StreamReader sr = new StreamReader(fs);
            try
            {
                while ((linia = sr.ReadLine()) != null)
                {
                    String str = linia + ",";
                    String[] parts = Regex.Split(str, ",");
                    for (int i = 0; i < 6; i++)
                    {
                        list.Add(parts[i]);

                    }
                }
            }
            finally
            {
                sr.Close();
                fs.Close();
            }
            // Reversing the flat list reverses both the row order and the column order within each
            // row. Original column c of row r moves to group rows-1-r at offset 5-c, so the file's
            // first row becomes the last group of six.
            list.Reverse();
            string[] stringArray = list.ToArray();




            List<double> Lista = new List<double>();
            // The offsets map back as follows: Wolumen 0 is column 5, Zamkniecie 1 is column 4,
            // Min 2 is column 3, Max 3 is column 2 and Otwarcie 4 is column 1. An unknown
            // CoPobieram keeps 0, the same as Wolumen.
            int kolumna = 0;
            if (CoPobieram == "Otwarcie") kolumna = 4;
            if (CoPobieram == "Zamkniecie") kolumna = 1;
            if (CoPobieram == "Max") kolumna = 3;
            if (CoPobieram == "Min") kolumna = 2;
            if (CoPobieram == "Wolumen") kolumna = 0;
            
            // The bound Length-6 drops the last group, which is the file's first row. With a first
            // row and two more rows (18 entries), Zamkniecie reads indices 1 and 7: column 4 of
            // the last row, then column 4 of the second row. Values come out last row first,
            // unlike the GPW reader. Trim removes spaces around each field before parsing.
            for (int i = 0 + kolumna; i < stringArray.Length-6; i = i + 6)
            {
                Lista.Add(Convert.ToDouble(stringArray[i].Trim()));

            }
            return Lista.ToArray();
        }
        /// <summary>
        /// Mirrors ZPlikuDoTablicyNYSE: offset 5 in each reversed group is original column 0.
        /// Values are returned untrimmed, last row first and without the first row, so their
        /// indices match that method's numbers.
        /// </summary>
        public static string[] ZPlikuDoTablicyNYSEdata(string NazwaSpolki, string cudir)
        {
            string Sciezka = cudir +  "\\\\USA\\\\" + NazwaSpolki +  ".mst";
            List<string> list = new List<string>();

            string linia;
            FileStream fs = new FileStream(Sciezka, FileMode.Open, FileAccess.Read);
            StreamReader sr = new StreamReader(fs);
            while ((linia = sr.ReadLine()) != null)
            {
                String str = linia + ",";
                String[] parts = Regex.Split(str, ",");
                for (int i = 0; i < 6; i++)
                {
                    list.Add(parts[i]);

                }
            }
            sr.Close();
            fs.Close();
            list.Reverse();
            string[] stringArray = list.ToArray();
            List<string> Lista = new List<string>();
            for (int i = 0 + 5; i < stringArray.Length-6; i = i + 6)
            {

                Lista.Add(stringArray[i]);

            }

            return Lista.ToArray();
        }


        /// <summary>
        /// List.ToArray copies only the references, so the inner arrays are the same objects as
        /// those held in TabliceWejcie.
        /// </summary>
        public static double[][] SygnalyWejscie(List<double[]> TabliceWejcie)
        {
            return TabliceWejcie.ToArray();

        }


        /// <summary>
        /// Writes a header of each TabliceNazwy entry followed by ';', plus Wyjscie. Then it writes
        /// rows 0 to koniecPredykcja-1, each holding ListaTablic[j][i] for every j and wejscie[i]
        /// last. Every inner array and wejscie must have at least koniecPredykcja entries. The
        /// header and the rows have the same column count only when TabliceNazwy and ListaTablic
        /// have equal length.
        /// </summary>
        public static void wspolczynnkikiCSV(double[][] ListaTablic, StreamWriter srOutput, FileStream fsOutput, String[] TabliceNazwy, int koniecPredykcja, double[] wejscie, double[] data, double[] Zamkniecie)
        {
           string lin="";
                for (int j = 0; j < TabliceNazwy.Length; j++)
                {
                    lin = lin + TabliceNazwy[j] + ";";
                    
                }
                lin = lin + "Wyjscie" ;
            srOutput.WriteLine(lin);
 
         


                lin = "" ;
                for (int i = 0; i < koniecPredykcja; i++)
                {

                    for (int j = 0; j < ListaTablic.Length; j++)
                    {
                    // String concatenation formats doubles with the current culture, so the
                    // decimal separator follows the machine settings.
                    lin = lin + ListaTablic[j][i] + ";";
                    }
                    lin = lin + wejscie[i];
                    srOutput.WriteLine(lin);
                    lin = "";
                }
                // The writer and the stream are closed here, so the caller cannot write to them
                // afterwards.
                srOutput.Close();
                fsOutput.Close();

          
        }


        /// <summary>
        /// Uses the same layout as wspolczynnkikiCSV with predykcja, data and Zamkniecie appended,
        /// for rows PoczatekWyniki to KoniecWyniki-1. Indexing is absolute, so every array needs at
        /// least KoniecWyniki entries. An empty range writes only the header.
        /// </summary>
        public static void wspolczynnkikiCSVIWyniki(double[][] ListaTablic, StreamWriter srOutput, FileStream fsOutput, String[] TabliceNazwy, int PoczatekWyniki, int KoniecWyniki, double[] predykcja, double[] data, double[] Zamkniecie)
        {
            string lin = "";
            for (int j = 0; j < TabliceNazwy.Length; j++)
            {
                lin = lin + TabliceNazwy[j] + ";";

            }
            lin = lin + "Wyjscie;";
            lin = lin + "data;";
            lin = lin + "Zamkniecie";
            srOutput.WriteLine(lin);




            lin = "";
            for (int i = PoczatekWyniki; i < KoniecWyniki; i++)
            {

                for (int j = 0; j < ListaTablic.Length; j++)
                {
                    lin = lin + ListaTablic[j][i] + ";";
                }
                lin = lin + predykcja[i] + ";";
                lin = lin + data[i] + ";";
                lin = lin + Zamkniecie[i] ;
                srOutput.WriteLine(lin);
                lin = "";
            }
            srOutput.Close();
            fsOutput.Close();


        }

        /// <summary>
        /// Writes no header, just one line per index from PoczatekWyniki to KoniecWyniki-1 in the
        /// order Zamkniecie, Otwarcie, predykcja, then closes both objects.
        /// </summary>
        public static void wspolczynnkikiCSVIWynikiTester(StreamWriter srOutput, FileStream fsOutput, int PoczatekWyniki, int KoniecWyniki, double[] predykcja, double[] Otwarcie, double[] Zamkniecie)
        {
            string lin = "";


            for (int i = PoczatekWyniki; i < KoniecWyniki; i++)
            {
                lin = lin + Zamkniecie[i] + ";";
                lin = lin + Otwarcie[i] + ";";
                lin = lin + predykcja[i];

                srOutput.WriteLine(lin);
                lin = "";
            }
            srOutput.Close();
            fsOutput.Close();


        }

        /// <summary>
        /// Writes Kupno on the first line and Sprzedaz on the second, separated by ';' with no
        /// trailing separator, the layout that WczytajProfilKup and WczytajProfilSprzedaj read
        /// back. An empty array turns the index Length-1 into -1 and throws.
        /// </summary>
        public static void ZapiszProfil(double[] Kupno, double[] Sprzedaz, StreamWriter srOutput, FileStream fsOutput)
        {
            string lin = "";
            for (int j = 0; j < Kupno.Length - 1; j++)
            {
                lin = lin + Kupno[j] + ";";
            }
            lin = lin + Kupno[Kupno.Length - 1] ;

            srOutput.WriteLine(lin);

            lin = "";
            for (int j = 0; j < Sprzedaz.Length - 1; j++)
            {
                lin = lin + Sprzedaz[j] + ";";
            }
            lin = lin + Sprzedaz[Sprzedaz.Length - 1];


            srOutput.WriteLine(lin);

            srOutput.Close();
            fsOutput.Close();
        }


        /// <summary>
        /// Reads line 1 as the buy profile, every field of it. The reader is read to the end and
        /// not closed.
        /// </summary>
        public static List<double> WczytajProfilKup(StreamReader srInput, FileStream fsInput)
        {
            List<double> Lista = new List<double>();
            int iter = 0;
            string linia;
            // The loop reads to the end of the stream, so calling WczytajProfilSprzedaj on the
            // same reader afterwards finds no lines and returns an empty list unless the file is
            // reopened.
            while ((linia = srInput.ReadLine()) != null)
            {
                String[] parts = Regex.Split(linia, ";");
                if (iter == 0)
                {
                    for (int i = 0; i < parts.Length; i++)
                    {

                        Lista.Add(Convert.ToDouble(parts[i]));
                    }
                }

                iter = iter + 1;
            }

            return Lista;
        }


        /// <summary>
        /// Reads line 2 as the sell profile in the same way as the buy reader.
        /// </summary>
        public static List<double> WczytajProfilSprzedaj(StreamReader srInput, FileStream fsInput)
        {
            List<double> Lista = new List<double>();
            int iter = 0;
            string linia;
            while ((linia = srInput.ReadLine()) != null)
            {
                String[] parts = Regex.Split(linia, ";");
                // Line index 1 is the second line, so a one-line file returns an empty list.
                if (iter == 1)
                {
                    for (int i = 0; i < parts.Length; i++)
                    {

                        Lista.Add(Convert.ToDouble(parts[i]));
                    }
                }

                iter = iter + 1;
            }

            return Lista;
        }



        public static void ZapiszSiecCSV(int IleWarstw, int Neurony0, int Neurony1, int Neurony2, int Neurony3, StreamWriter srOutput, FileStream fsOutput,String[] TabliceNazwy, List<double[]> Warstwa1, List<double[]> Warstwa2, List<double[]> Warstwa3)
        {
            string lin = IleWarstw.ToString()+";"+Neurony0.ToString() + ";" + Neurony1.ToString() + ";" + Neurony2.ToString() + ";" + Neurony3.ToString() ;
            srOutput.WriteLine(lin);
            

            lin = "";
            string lin2 = "";
            for (int j = 0; j < TabliceNazwy.Length; j++)
            {
                if (j == TabliceNazwy.Length - 1)
                {
                    lin2 = lin2 +  TabliceNazwy[j] ;  
                }
                else
                {
                    lin2 = lin2 + TabliceNazwy[j] + ";";
                }
            }
            srOutput.WriteLine(lin2);
            double[][] Warstwa1Array = Warstwa1.ToArray();
            double[][] Warstwa2Array = Warstwa2.ToArray();
            double[][] Warstwa3Array = Warstwa3.ToArray();

            for (int j = 0; j < Warstwa1Array.Length; j++)
            {
                lin = "";
                for (int i = 0; i < Warstwa1Array[j].Length; i++)
                {
                    if (i == Warstwa1Array[j].Length - 1)
                    {
                        lin = lin + Warstwa1Array[j][i] ;
                    }
                    else
                    {
                        lin = lin + Warstwa1Array[j][i] + ";";
                    }
                }
                srOutput.WriteLine(lin);
            }
            for (int j = 0; j < Warstwa2Array.Length; j++)
            {
                lin = "";
                for (int i = 0; i < Warstwa2Array[j].Length; i++)
                {
                    if (i == Warstwa2Array[j].Length - 1)
                    {
                        lin = lin + Warstwa2Array[j][i];
                    }
                    else
                    {
                        lin = lin + Warstwa2Array[j][i] + ";";
                    }
                }
                srOutput.WriteLine(lin);
            }
            for (int j = 0; j < Warstwa3Array.Length; j++)
            {
                lin = "";
                for (int i = 0; i < Warstwa3Array[j].Length; i++)
                {
                    if (i == Warstwa3Array[j].Length - 1)
                    {
                        lin = lin + Warstwa3Array[j][i];
                    }
                    else
                    {
                        lin = lin + Warstwa3Array[j][i] + ";";
                    }
                }
                srOutput.WriteLine(lin);
            }
            srOutput.Close();
            fsOutput.Close();
        }



        public static List<int> WczytajSiecParametry(StreamReader srInput, FileStream fsInput)
        {
            List<int> Lista = new List<int>();
            int iter = 0;
            string linia;
            while ((linia = srInput.ReadLine()) != null)
            {
                String[] parts = Regex.Split(linia, ";");
                if (iter == 0)
                {
                    for (int i = 0; i < parts.Length; i++)
                    {

                        Lista.Add(Convert.ToInt32(parts[i]));
                    }
                }

                iter = iter + 1;
            }

            return Lista;
        }

        public static List<string> WczytajSiecNazwyWejsc(StreamReader srInput, FileStream fsInput)
        {
            List<string> Lista = new List<string>();
            int iter = 0;
            string linia;
            while ((linia = srInput.ReadLine()) != null)
            {
                String[] parts = Regex.Split(linia, ";");
                if (iter == 1)
                {
                    for (int i = 0; i < parts.Length; i++)
                    {

                        Lista.Add(parts[i]);
                    }
                }

                iter = iter + 1;
            }

            return Lista;
        }

        public static List<double[]> WczytajSiecParametry1Warstwa(StreamReader srInput, FileStream fsInput,int IleNeuronów)
        {
            List<double[]> Lista = new List<double[]>();
            int iter = 0;
            string linia;
            while ((linia = srInput.ReadLine()) != null)
            {
                if (iter > 1 && iter <= IleNeuronów + 2)
                {
                    String[] parts = Regex.Split(linia, ";");

                    double[] par = new double[parts.Length];
                    for (int i = 0; i < parts.Length; i++)
                    {

                        // Values are parsed with the current culture, so they match the written
                        // text only when the writer ran under the same culture settings.
                        par[i] = Convert.ToDouble(parts[i]);
                    }
                    Lista.Add(par);
                }


                iter = iter + 1;
            }

            return Lista;
        }
        public static List<double[]> WczytajSiecParametry2Warstwa(StreamReader srInput, FileStream fsInput, int start, int koniec)
        {
            List<double[]> Lista = new List<double[]>();
            int iter = 0;
            string linia;
            while ((linia = srInput.ReadLine()) != null)
            {
                if (iter > start +2 && iter <= koniec + 3)
                {
                    String[] parts = Regex.Split(linia, ";");

                    double[] par = new double[parts.Length];
                    for (int i = 0; i < parts.Length; i++)
                    {

                        par[i] = Convert.ToDouble(parts[i]);
                    }
                    Lista.Add(par);
                }


                iter = iter + 1;
            }

            return Lista;
        }

        public static List<double[]> WczytajSiecParametry3Warstwa(StreamReader srInput, FileStream fsInput, int start, int koniec)
        {
            List<double[]> Lista = new List<double[]>();
            int iter = 0;
            string linia;
            while ((linia = srInput.ReadLine()) != null)
            {
                if (iter > start +3 && iter <= koniec +4)
                {
                    String[] parts = Regex.Split(linia, ";");

                    double[] par = new double[parts.Length];
                    for (int i = 0; i < parts.Length; i++)
                    {

                        par[i] = Convert.ToDouble(parts[i]);
                    }
                    Lista.Add(par);
                }


                iter = iter + 1;
            }

            return Lista;


        }        
        
    }
}
