/*
 * Deserializes an upload-files response list from standard input and prints one line for each
 * file.
 */
#:project ../src
#:property PublishAot=false
#:property Nullable=disable
using System;
using System.Xml.Serialization;
using Dalrodex.Communication.Pagero;

var list = (ResponseObjects.UploadFilesResponseList)new XmlSerializer(typeof(ResponseObjects.UploadFilesResponseList)).Deserialize(Console.In);
// A null error status becomes empty text in the string, and TrimEnd drops the trailing space it
// leaves.
foreach (var file in list.reponses)
    Console.WriteLine($"{file.OriginalFileName} {file.FileId} {file.ErrorStatus}".TrimEnd());
