/*
 * Declares a void handler signature shaped like a key event handler, plus one extra string
 * argument.
 */
using System.Windows.Forms;

namespace evrito
{
    public delegate void MyEnterKeyUpDelegate(object sender, KeyEventArgs e, string monthText);
}
