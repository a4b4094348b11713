/*
 * Describes a robot operation loaded from XML, with its operation type derived lazily from Name.
 */
using System;
using System.Xml.Serialization;

namespace Sunny.Robot
{
    public enum RobotOperateObjectType
    {
        NONE,
        URL,
        Folder,
        TXT,
        EXE
    }

    public class RobotOperateObject
    {
        public string Name { get; set; }
        public string Format { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; }
        public string Tool { get; set; }

        [XmlIgnore]
        public string ParametersString { get; set; }
        /// <summary>
        /// Not serialized; while the field is NONE, each read tries a case-sensitive parse of Name,
        /// so Name "URL" gives URL but "url" stays NONE. Once the type is not NONE, later Name
        /// changes are ignored.
        /// </summary>
        [XmlIgnore]
        public RobotOperateObjectType OperationType
        {
            get
            {
                if (RobotOperateObjectType.NONE == _operationType)
                {
                    if (!String.IsNullOrEmpty(Name))
                    {
                        Enum.TryParse<RobotOperateObjectType>(Name, out _operationType);
                    }
                }
                return _operationType;

            }
            set
            {
                _operationType = value;
            }
        }

        RobotOperateObjectType _operationType = RobotOperateObjectType.NONE;
    }
}
