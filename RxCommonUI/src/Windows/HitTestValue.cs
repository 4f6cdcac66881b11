/*
 * The Win32 non-client hit-test codes an element can carry through WindowHitTest; WindowBase
 * returns the value of the element under the mouse as the answer to WM_NCHITTEST.
 */
namespace Valletra.WPF.Windows
{
    public enum HitTestValue : uint
    {
        NoWhere = 0,
        Client = 1,
        Caption = 2,
        SysMenu = 3,
        MinButton = 8,
        MaxButton = 9,
        Left = 10,
        Right = 11,
        Top = 12,
        TopLeft = 13,
        TopRight = 14,
        Bottom = 15,
        BottomLeft = 16,
        BottomRight = 17,
        Border = 18,
        Close = 20
    }
}
