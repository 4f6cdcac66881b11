/*
 * Which window buttons a TitleBar shows.
 */
namespace Valletra.WPF.Windows.Controls
{
    public enum ControlBoxStyle
    {
        All,
        MinimizeClose
    }
}
