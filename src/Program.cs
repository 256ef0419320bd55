/*
 * Starts Windows Forms with the NNmarket window as the main form.
 */
using System;
using System.Windows.Forms;

namespace NNmarket
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new NNmarket());
        }
    }
}
