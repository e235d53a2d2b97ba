/*
 * Maps an XML upload reply onto nested classes for XmlSerializer: a namespace-free files root
 * holds one file element per file, carrying its original name, id and error status as attributes.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Dalrodex.Communication.Pagero
{
    public class ResponseObjects
    {
        public ResponseObjects()
        {
        }
        [XmlSerializerFormat()]
        [XmlRoot(ElementName = "files", Namespace = "")]
        public class UploadFilesResponseList
        {
            public UploadFilesResponseList()
            {
                // Starting with an empty list means a reply with no file elements still gives a
                // non-null list.
                reponses = new List<UploadFilesResponse>();
            }

            /// <summary>
            /// Each file element sits directly under files, with no element wrapping the list.
            /// </summary>
            [XmlElement(ElementName = "file", Namespace = "")]
            public List<UploadFilesResponse> reponses { get; set; }
        }

        public class UploadFilesResponse
        {
            [XmlAttribute(AttributeName = "originalFileName", Namespace = "")]
            public string OriginalFileName { get; set; }

            [XmlAttribute(AttributeName = "fileId", Namespace = "")]
            public string FileId { get; set; }

            [XmlAttribute(AttributeName = "errorStatus", Namespace = "")]
            public string ErrorStatus { get; set; }
        }
    }
}
