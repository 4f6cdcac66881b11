/*
 * A plain text box for a short value such as a volume label; it draws with the TextBox style.
 */
using System.Windows.Controls;

namespace Valletra.WPF.Windows.Controls
{
    public class InfoTextBox : TextBox
    {
    }
}
