using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NNmarket.Tests
{
    /// <summary>
    /// Opens the main window as the program does, over the sample quotes beside the tests, and
    /// closes every window the test left open.
    /// </summary>
    public class Okno : IDisposable
    {
        public static NNmarket Otworz()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            NNmarket okno = new NNmarket();
            okno.Show();
            return okno;
        }

        public static T Kontrolka<T>(Form okno, string nazwa) where T : Control
        {
            return (T)okno.Controls.Find(nazwa, true)[0];
        }

        public static void Kliknij(Form okno, string nazwa)
        {
            Kontrolka<Button>(okno, nazwa).PerformClick();
        }

        public static T Pole<T>(object obiekt, string nazwa)
        {
            for (Type typ = obiekt.GetType(); typ != null; typ = typ.BaseType)
            {
                FieldInfo pole = typ.GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (pole != null)
                {
                    return (T)pole.GetValue(obiekt);
                }
            }
            throw new MissingFieldException(nazwa);
        }

        /// <summary>
        /// Clicks a button whose handler opens one of the form's file dialogs, and answers Mono's
        /// dialog with the given path as a person would: types it and presses its open/save button,
        /// or, for no path, its cancel button.
        /// </summary>
        public static void KliknijZPlikiem(Form okno, string przycisk, string dialog, string sciezka)
        {
            FileDialog plik = Pole<FileDialog>(okno, dialog);
            Timer zegar = new Timer();
            zegar.Interval = 50;
            zegar.Tick += delegate
            {
                Form dialogOkno = Pole<Form>(plik, "form");
                if (dialogOkno != null && dialogOkno.Visible)
                {
                    zegar.Stop();
                    Pole<ComboBox>(plik, "fileNameComboBox").Text = sciezka;
                    Pole<Button>(plik, sciezka == null ? "cancelButton" : "openSaveButton").PerformClick();
                }
            };
            zegar.Start();
            Kliknij(okno, przycisk);
            zegar.Dispose();
        }

        public void Dispose()
        {
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
            {
                Application.OpenForms[i].Close();
            }
        }
    }
}
