using System.Xml.Serialization;

namespace EVLAVAN.HR.Common.Modl
{
    [XmlRoot(ElementName = "VersionInfor")]
    public class mVersionInfor
    {
        [XmlElement(ElementName = "CurrentVersion")]
        public string CurrentVersion
        {
            get;
            set;
        }

        [XmlAttribute(AttributeName = "ProgramName")]
        public string ProgramName
        {
            get;
            set;
        }

        [XmlElement(ElementName = "PreviousVersion")]
        public string PreviousVersion
        {
            get;
            set;
        }

        [XmlElement(ElementName = "Md5")]
        public string Md5
        {
            get;
            set;
        }

        [XmlElement(ElementName = "FileSize")]
        public string FileSize
        {
            get;
            set;
        }

        [XmlElement(ElementName = "FileName")]
        public string FileName
        {
            get;
            set;
        }

        [XmlElement(ElementName = "VerDownUrl")]
        public string VerDownUrl
        {
            get;
            set;
        }

        [XmlElement(ElementName = "Info")]
        public string Info
        {
            get;
            set;
        }

        [XmlElement(ElementName = "FullMd5")]
        public string FullMd5
        {
            get;
            set;
        }

        [XmlElement(ElementName = "FullFileSize")]
        public string FullFileSize
        {
            get;
            set;
        }

        [XmlElement(ElementName = "FullFileName")]
        public string FullFileName
        {
            get;
            set;
        }

        [XmlElement(ElementName = "FullPageDownUrl")]
        public string FullPageDownUrl
        {
            get;
            set;
        }

        [XmlElement(ElementName = "sql")]
        public string sql
        {
            get;
            set;
        }
    }
}
