// Stand-in for the floppy reader of the disc-burning engine's COM interop assembly RCEngineLib: copies the
// disk in a removable drive, sector by sector, into an image file (the boot image of a bootable disc). The read
// runs on its own thread; OnProgress and OnEnd are raised on the thread that created the reader.
using System;
using System.IO;
using System.Threading;

namespace RCEngineLib
{
    public delegate void FloppyImageProgressEventHandler(int currentSector, int totalSector, out bool cancel);
    public delegate void FloppyImageEndEventHandler(bool success);

    public class FloppyImagePx
    {
        private const int SectorSize = 512;

        public event FloppyImageProgressEventHandler OnProgress;
        public event FloppyImageEndEventHandler OnEnd;

        private readonly EventSink _Sink = new EventSink();

        /// <summary>Starts reading the disk in drive (a root such as A:\) into imageFile.</summary>
        public void Start(string drive, string imageFile)
        {
            Thread worker = new Thread(() =>
            {
                bool success = Read(drive, imageFile);
                FloppyImageEndEventHandler handler = OnEnd;
                if (handler != null)
                {
                    _Sink.Raise(() => handler(success));
                }
            });
            worker.IsBackground = true;
            worker.Start();
        }

        /// <summary>False when the disk cannot be read or a progress handler cancels; no image is left then.</summary>
        private bool Read(string drive, string imageFile)
        {
            bool success = false;
            try
            {
                using (FileStream disk = new FileStream(@"\\.\" + drive.TrimEnd('\\', '/'), FileMode.Open, FileAccess.Read))
                using (FileStream image = new FileStream(imageFile, FileMode.Create, FileAccess.Write))
                {
                    byte[] sector = new byte[SectorSize];
                    // the boot sector's BIOS parameter block holds the sector count of the disk
                    int total = (disk.Read(sector, 0, SectorSize) == SectorSize) ? BitConverter.ToUInt16(sector, 19) : 0;
                    for (int current = 1; total > 0; current++)
                    {
                        image.Write(sector, 0, SectorSize);
                        bool cancel = false;
                        FloppyImageProgressEventHandler handler = OnProgress;
                        if (handler != null)
                        {
                            _Sink.Raise(() => handler(current, total, out cancel));
                        }
                        if (cancel)
                        {
                            break;
                        }
                        if (current == total)
                        {
                            success = true;
                            break;
                        }
                        if (disk.Read(sector, 0, SectorSize) != SectorSize)
                        {
                            break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e);
            }
            if (!success && File.Exists(imageFile))
            {
                File.Delete(imageFile);
            }
            return success;
        }
    }
}
