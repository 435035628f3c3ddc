/*
 * Holds nine fixed key strings in one array and hands out a single entry by its position.
 */
using System.Windows.Forms;


namespace Cipher
{
    internal partial class key_Tab
    {
        private string[] KEY = { "KEY_PLACEHOLDER_0", "KEY_PLACEHOLDER_1", "KEY_PLACEHOLDER_2",
                                 "KEY_PLACEHOLDER_3", "KEY_PLACEHOLDER_4", "KEY_PLACEHOLDER_5",
                                 "KEY_PLACEHOLDER_6", "KEY_PLACEHOLDER_7", "KEY_PLACEHOLDER_8" };

        public string GET_KEY(int I)
        {
            // Valid indexes run from 0 to 8; any other value throws IndexOutOfRangeException,
            // since nothing checks bounds first.
            return KEY[I];
        }

    }
}
