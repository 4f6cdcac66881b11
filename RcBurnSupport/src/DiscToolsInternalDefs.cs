using RcBurnSupport;
using Valletra.PluginFramework;

namespace Valletra.RCPlugin.RcBurnSupport
{
    //=============================================================================
    //      Interfaces
    //=============================================================================
    //-----------------------------------------------------------------------------
    //  IBurnSettingsConfigHelper
    //
    //  This is designed to work in co-operation with the new persistent
    //  burn settings feature introduced in RecordMeister v6.0.  The
    //  helper translates burn settings provided by a Settings object and
    //  configures a burn task (IRecordDiscTaskPx) based on those settings.
    //-----------------------------------------------------------------------------
    public interface IBurnSettingsConfigHelper
    {
        //-------------------------------------------------------------------------
        //  ConfigTaskWithSettings
        //
        //  Takes input from a Settings provider object's GetValue method and
        //  uses that to set burn speed (drive specific and drive generic),
        //  overburn parameters, finalization, and media type on an 
        //  IRecordDiscTaskPx object.
        //
        //  Returns true if successful (configured at least something), false if
        //  nothing was configured for some reason (couldn't find task properties in
        //  the settings, etc.)
        //-------------------------------------------------------------------------
        bool ConfigTaskWithSettings(RCEngineLib.IRecordDiscTaskPx task);
    }

    //=============================================================================
    //      Enums
    //=============================================================================
    public enum BurnSpeeds
    {
        /// <summary>
        /// Marker values passed in place of a real drive speed to ask for the highest or lowest
        /// speed. Max is the sign bit, so it is negative as an int; unchecked lets the 0x80000000
        /// literal be cast to int.
        /// </summary>
        BS_Max  = unchecked((int)0x80000000),
        /// <summary>
        /// Min is a single high bit, well above the range of normal speed values, so neither marker
        /// can be mistaken for a real speed.
        /// </summary>
        BS_Min  = 0x10000000
    }

    //-----------------------------------------------------------------------------
    //  CommonChoice
    //
    //  Index of the choice taken in an option combo box.
    //-----------------------------------------------------------------------------
    public enum CommonChoice
    {
        Option1 = 0,
        Option2 = 1,
        Option3 = 2
    }

    //=============================================================================
    //      IReadOnlyBurnSettings interface
    //=============================================================================
    //-----------------------------------------------------------------------------
    //  IReadOnlyBurnSettings
    //
    //  Extends the IReadOnlySettings interface to add properties or
    //  methods specific to storing burn settings.
    //-----------------------------------------------------------------------------
    public interface IReadOnlyBurnSettings : IReadOnlySettings
    {
        //-------------------------------------------------------------------------
        //  OverBurn & OverBurnSectors
        //
        //  These setting control whether RecordMeister will over burn a CDR and 
        //  if so, by how much.
        //-------------------------------------------------------------------------
        bool OverBurn { get; }
        /// <summary>
        /// Number of extra sectors to write past the disc's nominal capacity; it only applies when
        /// OverBurn is true.
        /// </summary>
        int OverBurnSectors { get; }

        //-------------------------------------------------------------------------
        //  RecordMemCache
        //
        //  Sets the memory cache size for recording discs.
        //-------------------------------------------------------------------------
        int RecordMemCache { get; }

        //-------------------------------------------------------------------------
        //  GetRecordSpeedCD & GetRecordSpeedDVD
        //
        //  Returns the stored burn speed (either CD or DVD) for the drive indicated
        //  by driveLetter.
        //
        //  If driveLetter is non-null and matches a drive specific setting, that
        //  value will be returned.  If driveLetter is null (or is not matched), the
        //  generic burn speed value will be returned. Optionally, you can use the
        //  values contained in the BurnSpeeds enum to specify max or min (max is
        //  used by default).
        //-------------------------------------------------------------------------
        int GetRecordSpeedCD(string driveLetter);
        /// <summary>
        /// The return value is either a stored speed or one of the BurnSpeeds markers. A null or
        /// unmatched driveLetter falls back to the generic value, with max as the default.
        /// </summary>
        int GetRecordSpeedDVD(string driveLetter);
    }
}
