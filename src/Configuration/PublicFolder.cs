using System.Xml.Serialization;

namespace EmailFiler.Configuration
{
    /// <summary>
    /// One folder entry; the XmlAttribute names are the names written to and read from XML, so
    /// renaming them breaks files saved earlier.
    /// </summary>
    public class PublicFolder
    {
        private string _Guid;
        private string _FolderPath;
        private string _DisplayName;
        private string _ObjectState;

        [XmlAttribute("Guid")]
        public string Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }

        [XmlAttribute("PublicFolderPath")]
        public string PublicFolderPath
        {
            get { return _FolderPath; }
            set { _FolderPath = value; }
        }

        [XmlAttribute("PublicFolderName")]
        public string PublicFolderName
        {
            get { return _DisplayName; }
            set { _DisplayName = value; }
        }
        [XmlAttribute("ObjectState")]
        public string ObjectState
        {
            get { return _ObjectState; }
            set { _ObjectState = value; }
        }

        //FolderDepth - # of "\" characters - 1 (to account for the [ROOT] of "Public Folders"  - This string will be trimmed from the beginning of the path to make a cleaner display
        public int FolderDepth
        {
            get
            {
                // Equals the number of backslashes, e.g. "A\B\C" splits into 3 parts, giving 2.
                // PublicFolderPath must not be null.
                return PublicFolderPath.Split('\\').Length - 1;
            }
        }
    }
}
