using System;
using PelvaNia.Properties;
using RCEngineLib;
using RcBurnSupport.Properties;
using Valletra.PluginFramework;
using Valletra.RCPlugin.RcBurnSupport;
using Xunit;

namespace Tests
{
    // The host's PluginMgr and the burn settings are shared by the whole process.
    [Collection("PluginMgr")]
    public class BurnTests
    {
        [Fact]
        public void EngineServiceStartsServesAndStops()
        {
            Assert.True(PluginMgr.Current.StartService("RCEngine", typeof(RCEngineService)));
            IServiceProvider service = PluginMgr.Current.ServiceList["RCEngine"];

            EnginePx engine = service.GetService(typeof(EnginePxClass)) as EnginePx;
            Assert.NotNull(engine);
            Assert.Same(service, service.GetService(typeof(RCEngineService)));
            Assert.Null(service.GetService(typeof(EnginePx)));

            DrivePx drive = engine[0];
            drive.Lock = true;
            drive.LockTray = true;
            ((IServicePlugin)service).Stop();
            Assert.False(drive.Lock);
            Assert.False(drive.LockTray);
        }

        [Fact]
        public void SavedOptionsReachTheEngineAtStartAndOnSave()
        {
            Settings settings = Settings.Default;
            settings.DisableAutorun = true;
            settings.OverBurn = true;
            settings.OverBurnSectors = 300;
            settings.AudioCDLookupEnable = true;
            settings.AudioCDLookupProxyEnable = true;
            settings.AudioCDLookupProxyServer = "proxy.example";
            settings.AudioCDLookupProxyPort = 3128;

            Assert.True(PluginMgr.Current.StartService("RCEngine", typeof(RCEngineService)));
            IServiceProvider provider = PluginMgr.Current.ServiceList["RCEngine"];
            RCEngineService service = (RCEngineService)provider.GetService(typeof(RCEngineService));
            EnginePx engine = (EnginePx)provider.GetService(typeof(EnginePxClass));
            Assert.True(engine.EnableCancelAutoPlay);
            Assert.Equal(300, engine.OverburnCD);
            Assert.True(engine.InternetLookupEnabled);
            Assert.True(engine.ProxyEnabled);
            Assert.Equal("proxy.example", engine.ProxyServer);
            Assert.Equal(3128, engine.ProxyPort);

            // What the Advanced page's OnSave does: overburn off keeps no sectors, and the footer hears of it.
            bool changed = false;
            service.OnAdvancedOptionsChanged += delegate { changed = true; };
            settings.OverBurn = false;
            settings.DisableAutorun = false;
            service.SetAdvancedOptions();
            Assert.Equal(0, engine.OverburnCD);
            Assert.False(engine.EnableCancelAutoPlay);
            Assert.True(changed);

            settings.AudioCDLookupEnable = false;
            settings.AudioCDLookupProxyEnable = false;
            service.SetAudioCDLookupOptions();
            Assert.False(engine.InternetLookupEnabled);
            Assert.False(engine.ProxyEnabled);
            service.Stop();
        }

        [Fact]
        public void ConfigTaskWithSettingsPutsSpeedOverburnAndCacheOnTheRecordTask()
        {
            Settings settings = Settings.Default;
            EnginePx engine = new EnginePxClass();
            DrivePx drive = engine[0];
            settings.OverBurn = true;
            settings.OverBurnSectors = 450;
            settings.RecordMemCache = 2400;
            settings.RecordSpeedCD.SetRecordSpeed(drive.StringID, 24);
            settings.RecordSpeedDVD.SetRecordSpeed(drive.StringID, 800);
            settings.RecordSpeedBD = new RecordSpeedSettings();

            // What RcData gets from the host under the plug-in's key (MyPlugin.ReadOnlySettings).
            IBurnSettingsConfigHelper helper = new ReadOnlySettings();
            RecordDiscTaskPx task = new RecordDiscTaskPx();
            task.drive = drive;
            Assert.True(helper.ConfigTaskWithSettings(task));
            Assert.Equal(24, task.RecordSpeedCD);
            Assert.Equal(800, task.RecordSpeedDVD);
            Assert.Equal((int)BurnSpeeds.BS_Max, task.RecordSpeedBD);
            Assert.Equal(450, task.OverburnSectors);
            Assert.Equal(2400, task.RecordMemCache);

            settings.OverBurn = false;
            helper.ConfigTaskWithSettings(task);
            Assert.Equal(0, task.OverburnSectors);
            Assert.False(helper.ConfigTaskWithSettings(null));
            engine.Shutdown();
        }

        [Fact]
        public void RecordSpeedsAreKeptPerDriveAcrossSaves()
        {
            Settings settings = Settings.Default;
            settings.RecordSpeedCD.SetRecordSpeed("DRIVE_A", 16);
            settings.RecordSpeedCD.SetRecordSpeed("DRIVE_B", 48);
            settings.RecordSpeedCD.SetRecordSpeed("drive_a", 8);
            settings.Save();
            settings.Reload();

            IReadOnlyBurnSettings burnSettings = new ReadOnlySettings();
            Assert.Equal(8, burnSettings.GetRecordSpeedCD("DRIVE_A"));
            Assert.Equal(48, burnSettings.GetRecordSpeedCD("DRIVE_B"));
            Assert.Equal((int)BurnSpeeds.BS_Max, burnSettings.GetRecordSpeedCD("DRIVE_C"));
            Assert.Equal((int)BurnSpeeds.BS_Max, burnSettings.GetRecordSpeedDVD("DRIVE_B"));
        }

        [Fact]
        public void DiscTaskHelperFormatsSizesAndTimes()
        {
            Assert.Equal(Resources.RcsKBFormat(512), DiscTaskHelper.FormatKB(512));
            Assert.Equal(Resources.RcsMBFormat("1.5"), DiscTaskHelper.FormatKB(1536));
            Assert.Equal(Resources.RcsGBFormat("4.4"), DiscTaskHelper.FormatKB(4590208));
            Assert.Equal("1:00", DiscTaskHelper.FormatTime(4500));
            Assert.Equal("0:02", DiscTaskHelper.FormatTime(76L));
            Assert.Equal("1:00:00", DiscTaskHelper.FormatTime(270000L));
        }

        [Fact]
        public void DiscTaskHelperNamesTheDiscInTheDrive()
        {
            EnginePx engine = new EnginePxClass();
            DrivePx drive = engine[0];
            drive.Close(true);

            // The simulated recorder holds a blank DVD-RW.
            DiscPx disc = drive.get_Disc(DiscInfoType.eDiscOnDrive);
            string expected = Resources.RcsMPT_DVDMRW + ", " + Resources.RcsMLT_BLANK + ", " + Resources.RcsErasable;
            Assert.Equal(expected, DiscTaskHelper.GetBasicDiscTypeString(disc));
            Assert.Equal(expected, DiscTaskHelper.GetDiscTypeString(disc, "none"));

            // With the tray open the drive reports no valid disc.
            drive.Eject(true);
            Assert.Equal("none", DiscTaskHelper.GetDiscTypeString(drive.get_Disc(DiscInfoType.eDiscOnDrive), "none"));
            drive.Close(true);
            engine.Shutdown();
        }
    }
}
