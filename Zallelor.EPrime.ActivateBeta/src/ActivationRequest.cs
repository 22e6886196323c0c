/*
 * Holds the details a client sends to ask for beta activation: account credentials, machine
 * identity (name, comment, up to three MAC addresses, volume serial number), and OS and client
 * versions. Each property maps to one XML element, so XmlSerializer can write and read the object.
 * XmlSerializer needs the parameterless constructor to rebuild an instance. That constructor sets
 * every string to empty, sets the serial to zero and creates an OperatingSystemVersion, but leaves
 * ClientVersion null. ActivationResponse embeds an instance of this class.
 */
using System;
using System.Xml.Serialization;
using Zallelor.Common;

namespace Zallelor.EPrime.ActivateBeta
{
    [Serializable]
    public class ActivationRequest
    {
        private string _email;
        private string _password;

        private string _machineName;
        private string _machineComment;
        private string _macAddress1;
        private string _macAddress2;
        private string _macAddress3;

        private int _volumeSerialNumber;
        private OperatingSystemVersion _operatingSystemVersion;
        private ZallelorVersion _clientVersion;

        /// <summary>
        /// Because the strings start empty rather than null, each string element is still written,
        /// as an empty element, when the caller sets nothing. ClientVersion is not touched here.
        /// </summary>
        public ActivationRequest()
        {
            _email = "";
            _password = "";
            _machineName = "";
            _machineComment = "";
            _macAddress1 = "";
            _macAddress2 = "";
            _macAddress3 = "";
            _volumeSerialNumber = 0;
            _operatingSystemVersion = new OperatingSystemVersion();
        }

        [XmlElement("EMail")]
        public string EMail
        {
            get
            {
                return _email;
            }

            set
            {
                _email = value;
            }
        }

        [XmlElement("Password")]
        public string Password
        {
            get
            {
                return _password;
            }

            set
            {
                _password = value;
            }
        }
        [XmlElement("MachineName")]
        public string MachineName
        {
            get
            {
                return _machineName;
            }

            set
            {
                _machineName = value;
            }
        }

        [XmlElement("MachineComment")]
        public string MachineComment
        {
            get
            {
                return _machineComment;
            }

            set
            {
                _machineComment = value;
            }
        }

        /// <summary>
        /// The three MAC slots are independent of each other. An unused slot keeps its empty
        /// default and is still written, not dropped.
        /// </summary>
        [XmlElement("MacAddress1")]
        public string MacAddress1
        {
            get
            {
                return _macAddress1;
            }

            set
            {
                _macAddress1 = value;
            }
        }

        [XmlElement("MacAddress2")]
        public string MacAddress2
        {
            get
            {
                return _macAddress2;
            }

            set
            {
                _macAddress2 = value;
            }
        }

        [XmlElement("MacAddress3")]
        public string MacAddress3
        {
            get
            {
                return _macAddress3;
            }

            set
            {
                _macAddress3 = value;
            }
        }

        /// <summary>
        /// Zero is the default when no serial is assigned.
        /// </summary>
        [XmlElement("VolumeSerialNumber")]
        public int VolumeSerialNumber
        {
            get
            {
                return _volumeSerialNumber;
            }

            set
            {
                _volumeSerialNumber = value;
            }
        }

        [XmlElement("OperatingSystemVersion")]
        public OperatingSystemVersion OperatingSystemVersion
        {
            get
            {
                return _operatingSystemVersion;
            }

            set
            {
                _operatingSystemVersion = value;
            }
        }

        /// <summary>
        /// Left null by the constructor, so XmlSerializer omits this element until a version is
        /// assigned.
        /// </summary>
        [XmlElement("ClientVersion")]
        public ZallelorVersion ClientVersion
        {
            get
            {
                return _clientVersion;
            }

            set
            {
                _clientVersion = value;
            }
        }
    }
}
