/*
 * Opens the main list window on an STA thread and runs its message loop.
 */
using System;
using System.Windows.Forms;

namespace SomeRandomProgram
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new QPCaseForm());
        }
    }
}
