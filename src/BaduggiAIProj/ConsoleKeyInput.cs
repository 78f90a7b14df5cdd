/*
 * Input helpers: a blocking console key check, plus KeyPress filters that return true when a
 * character may be typed.
 */
using System;
using System.Windows.Forms;

namespace BaduggiAIProj
{
    public static class ConsoleKeyInput
    {
        public static bool GetKey(ConsoleKey keyInfo)
        {
            return Console.ReadKey().Key == keyInfo;
        }

        public static bool OnlyInput_ToInt(KeyPressEventArgs e)
        {
            // Control characters such as backspace are allowed through.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                return false;
            }
            return true;
        }
        public static bool OnlyInput_ToDecimal(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                return false;
            }

            // A second decimal point is refused. The sender must be a TextBox, because otherwise
            // the as-cast yields null before .Text is read.
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                return false;
            }
            return true;
        }

    }
}
