using RCEngineLib;

namespace Valletra.RCPlugin.RcBurnSupport
{
    /// <summary>
    /// The burn settings as other plug-ins read them through the host, under this plug-in's key.
    /// It also puts them on their record tasks.
    /// </summary>
    public class ReadOnlySettings : IReadOnlyBurnSettings, IBurnSettingsConfigHelper
    {
        public bool OverBurn
        {
            get { return global::RcBurnSupport.Properties.Settings.Default.OverBurn; }
        }

        public int OverBurnSectors
        {
            get { return global::RcBurnSupport.Properties.Settings.Default.OverBurnSectors; }
        }

        public int RecordMemCache
        {
            get { return global::RcBurnSupport.Properties.Settings.Default.RecordMemCache; }
        }

        /// <summary>
        /// Speeds are kept per drive StringID; a drive with none stored gives BurnSpeeds.BS_Max.
        /// </summary>
        public int GetRecordSpeedCD(string driveLetter)
        {
            return global::RcBurnSupport.Properties.Settings.Default.RecordSpeedCD.GetRecordSpeed(driveLetter);
        }

        public int GetRecordSpeedDVD(string driveLetter)
        {
            return global::RcBurnSupport.Properties.Settings.Default.RecordSpeedDVD.GetRecordSpeed(driveLetter);
        }

        /// <summary>
        /// Sets the task's drive speeds, overburn (0 sectors when off) and record cache.
        /// </summary>
        public bool ConfigTaskWithSettings(IRecordDiscTaskPx task)
        {
            if (null == task)
            {
                return false;
            }
            string driveID = (null != task.drive) ? task.drive.StringID : null;
            task.RecordSpeedCD = GetRecordSpeedCD(driveID);
            task.RecordSpeedDVD = GetRecordSpeedDVD(driveID);
            task.RecordSpeedBD = global::RcBurnSupport.Properties.Settings.Default.RecordSpeedBD.GetRecordSpeed(driveID);
            task.OverburnSectors = OverBurn ? OverBurnSectors : 0;
            task.RecordMemCache = RecordMemCache;
            return true;
        }
    }
}
