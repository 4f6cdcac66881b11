using System.Collections;
using System.Xml;
using System.Xml.Serialization;

namespace Valletra.RCPlugin.RcBurnSupport
{
    /// <summary>
    /// Class containing information for serializing and deserializing the recorder speed settings
    /// 
    /// Each record contains a drive ID and a CD speed.
    /// </summary>
    [XmlRoot(ElementName = "RecordSpeedSettings", Namespace = "Valletra.RCPlugin.RcBurnSupport", IsNullable = false)]
    public class RecordSpeedSettings
    {
        /// <summary>
        /// Untyped list of DriveSpeed records; the setter exists so XmlSerializer can replace it on
        /// load.
        /// </summary>
        private ArrayList _DriveSpeeds;

        public RecordSpeedSettings()
        {
            _DriveSpeeds = new ArrayList();
        }
        /// <summary>
        /// Helper function for other classes to retrieve the item corresponding to a particular key
        /// </summary>
        public int GetRecordSpeed(string id)
        {
            System.StringComparer comparer = System.StringComparer.OrdinalIgnoreCase;
            foreach (DriveSpeed speed in DriveSpeeds)
            {
                if (comparer.Compare(speed.ID, id) == 0)
                {
                    return speed.Speed;
                }
            }

            return int.MinValue; 
        }

        /// <summary>
        /// Helper function for other classes to store the speed for a drive.
        /// 
        /// </summary>
        public void SetRecordSpeed(string id, int speed)
        {
            System.StringComparer comparer = System.StringComparer.OrdinalIgnoreCase;
            foreach (DriveSpeed driveSpeed in DriveSpeeds)
            {
                if (comparer.Compare(driveSpeed.ID, id) == 0)
                {
                    driveSpeed.Speed = speed;
                    return;
                }
            }
            DriveSpeeds.Add(new DriveSpeed(id, speed));
        }

        // The array list of drive speed settings. The xml schema contains the field DriveSpeeds, which contains a field
        // DriveSpeed 'maxOccurs = unbounded'. The strongly typed array list class doesn't auto update so we implement it manually.
        [XmlArray]
        [XmlArrayItem(ElementName = "DriveSpeed", IsNullable = true,
        Type = typeof(DriveSpeed), Namespace = "Valletra.RCPlugin.RCBurnSupport")]
        public ArrayList DriveSpeeds
        {
            get { return _DriveSpeeds; }
            set { _DriveSpeeds = value; }
        }

        /// <summary>
        /// A helper class that contains a record speed preferences for a particular drive.
        /// </summary>
        public class DriveSpeed
        {
            // The unique ID for the drive; we'll use the title from the device manager 

            [XmlAttribute("ID")]
            public string ID;

            // The preferred speed
            [XmlAttribute("Speed")]
            public int Speed;

            // Constructor for manual creation of state information
            public DriveSpeed(string id, int speed)
            {
                ID = id;
                Speed = speed;
            }

            // Constructor required for serialization
            public DriveSpeed()
            {
                // Placeholder values for the serializer; real values are overwritten from the XML
                // attributes.
                ID = "_";
                Speed = int.MinValue;
            }

        }



    }
}
