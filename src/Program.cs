/*
 * Wraps one Page6 in a plain form whose client area matches the control's size, then runs it.
 */
using System;
using System.Windows.Forms;

namespace Lormebex.Ciaza.Ciaza16
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Page6 strona = new Page6();
            Form okno = new Form { Text = "Markery II trymestru", ClientSize = strona.Size };
            okno.Controls.Add(strona);
            Application.Run(okno);
        }
    }
}
