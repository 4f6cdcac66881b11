using RcBurnSupport;
using RCEngineLib;
using Valletra.PluginFramework;

namespace Valletra.RCPlugin.RcBurnSupport
{
    //=============================================================================
    //      Enums
    //=============================================================================
    //-----------------------------------------------------------------------------
    //  FileListDlgResult
    //
    //  Indicates the result of the last DiscTools dialog displayed to the user.
    //-----------------------------------------------------------------------------
    public enum FileListDlgResult
    {
        /// <summary>
        /// The values start at 1, so a zero in this enum means no result was set.
        /// </summary>
        Yes = 1,
        No = 2,
        OK = 3,
        Custom = 4,
        // The data task's names
        eYes = Yes,
        eNoNext = No,
        eYesNext = Custom,
        eYesWithHelp = 5
    }

    //-----------------------------------------------------------------------------
    //  FileListDlgButtons
    //
    //  Controls what buttons are used on the FileListDlg callout
    //-----------------------------------------------------------------------------
    public enum FileListDlgButtons
    {
        /// <summary>
        /// These values share numbers with FileListDlgResult, but the two enums are separate and
        /// one cannot be cast into the other by meaning.
        /// </summary>
        OKOnly = 1,
        YesNo = 2,
        CustomYesNo = 3,
        // The data task's names
        eOk = OKOnly,
        eYesNo = YesNo,
        eYesNoWithHelp = CustomYesNo
    }

    //-----------------------------------------------------------------------------
    //  DiscToolsDlgResult
    //
    //  Indicates the result of the last DiscTools dialog displayed to the user.
    //-----------------------------------------------------------------------------
    public enum DiscToolsDlgResult
    {
        /// <summary>
        /// Zero means success; every other value is a reason the dialog did not finish.
        /// </summary>
        NoError = 0,
        GenericError = 1,
        IncompatibleMedia = 2,
        StartupError = 3,
        UserCancelled = 4
    }
}
//=============================================================================
//      FileReplaceDlgResult
//=============================================================================
namespace RcBurnSupport
{

    /// <summary>
    /// No explicit values are given, so None is 0, which is also the default value of an unset
    /// field of this type.
    /// </summary>
    public enum FileReplaceDlgResult
    {
        None,
        Yes,
        YesToAll,
        No,
        Cancel,
        NoToAll = Cancel
    }
}
