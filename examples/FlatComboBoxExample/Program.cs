/*
 * Shows one FlatComboBox with three choices, the first already selected, in a window and runs
 * until the window is closed.
 */
using System;
using System.Windows.Forms;
using SysTrayExample;

namespace FlatComboBoxExample
{
    /// <summary>
    /// A form holding one FlatComboBox with a few items.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Windows Forms needs the main thread in a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Form form = new Form { Text = "FlatComboBox" };
            FlatComboBox combo = new FlatComboBox { Left = 20, Top = 20, Width = 200 };
            combo.Items.AddRange(new object[] { "2.4 GHz", "5 GHz", "Auto" });
            combo.SelectedIndex = 0;
            form.Controls.Add(combo);
            Application.Run(form);
        }
    }
}
