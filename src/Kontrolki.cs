/*
 * Declares an empty class with no fields or methods; nothing in it runs.
 */
using System.Windows.Forms;

namespace NNmarket
{
    class Kontrolki
    {
    }
}
