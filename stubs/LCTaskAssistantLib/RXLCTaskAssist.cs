// Stand-in for the label program's COM API (interop assembly LCTaskAssistantLib): the task assistant
// that takes a label project's fields and renders it. Only the members the labeller calls; it keeps
// what it is given, and Render notes the finished project in Rendered.
using System;
using System.Collections.Generic;

namespace LCTaskAssistantLib
{
    public enum RxLCProjType
    {
        RxLCProj_AutoLabel,
        RxLCProj_AutoCover
    }

    public enum RxLCSmartObjType
    {
        LCSOT_DiscTitle,
        LCSOT_Artist,
        LCSOT_Description,
        LCSOT_Date,
        LCSOT_ArchiveContents,
        LCSOT_Tracks
    }

    /// <summary>
    /// A track or chapter entry of the project: its title and length in seconds.
    /// </summary>
    public class TrackChapterIndexElement
    {
        public string Title;
        public uint Duration;
    }

    public class RXLCTaskAssist
    {
        private static readonly List<RXLCTaskAssist> _Rendered = new List<RXLCTaskAssist>();

        /// <summary>
        /// The projects rendered so far, oldest first.
        /// </summary>
        public static List<RXLCTaskAssist> Rendered
        {
            get { return _Rendered; }
        }

        private RxLCProjType _ProjectType;
        private bool _Initialised;
        private readonly Dictionary<RxLCSmartObjType, string> _Strings = new Dictionary<RxLCSmartObjType, string>();
        private readonly Dictionary<RxLCSmartObjType, List<string>> _SmartObjLists = new Dictionary<RxLCSmartObjType, List<string>>();
        private readonly List<TrackChapterIndexElement> _TrackElements = new List<TrackChapterIndexElement>();

        public RxLCProjType ProjectType
        {
            get { return _ProjectType; }
        }

        public Dictionary<RxLCSmartObjType, string> Strings
        {
            get { return _Strings; }
        }

        public Dictionary<RxLCSmartObjType, List<string>> SmartObjLists
        {
            get { return _SmartObjLists; }
        }

        public List<TrackChapterIndexElement> TrackElements
        {
            get { return _TrackElements; }
        }

        /// <summary>
        /// Starts a new, empty project of the given type.
        /// </summary>
        public void InitProject(RxLCProjType type)
        {
            _ProjectType = type;
            _Strings.Clear();
            _SmartObjLists.Clear();
            _TrackElements.Clear();
            _Initialised = true;
        }

        public void SetLCString(RxLCSmartObjType type, string value)
        {
            CheckProject();
            _Strings[type] = value;
        }

        public void AddToSmartObjList(RxLCSmartObjType type, string value)
        {
            CheckProject();
            List<string> list;
            if (!_SmartObjLists.TryGetValue(type, out list))
            {
                list = new List<string>();
                _SmartObjLists[type] = list;
            }
            list.Add(value);
        }

        public void SetTrackChapterIndexElement(string title, uint duration)
        {
            CheckProject();
            TrackChapterIndexElement element = new TrackChapterIndexElement();
            element.Title = title;
            element.Duration = duration;
            _TrackElements.Add(element);
        }

        public void Render()
        {
            CheckProject();
            _Rendered.Add(this);
        }

        private void CheckProject()
        {
            if (!_Initialised)
            {
                throw new InvalidOperationException("No project: call InitProject first.");
            }
        }
    }
}
