/*
 * Checks that the XML serializer turns each file element's attributes into one response entry in
 * document order, leaves a missing attribute null, and reads a root with no file elements as an
 * empty list.
 */
using System.IO;
using System.Xml.Serialization;
using Xunit;
using List = Dalrodex.Communication.Pagero.ResponseObjects.UploadFilesResponseList;

public class ResponseObjectsTests
{
    static List Read(string xml) => (List)new XmlSerializer(typeof(List)).Deserialize(new StringReader(xml));

    [Fact]
    public void ReadsOneResponsePerFile()
    {
        var files = Read("<files><file originalFileName=\"a.pdf\" fileId=\"1\"/><file originalFileName=\"b.xml\" fileId=\"2\" errorStatus=\"INVALID\"/></files>").reponses;
        Assert.Equal(2, files.Count);
        Assert.Equal("a.pdf", files[0].OriginalFileName);
        Assert.Equal("1", files[0].FileId);
        // The first element has no errorStatus attribute, so this property stays null.
        Assert.Null(files[0].ErrorStatus);
        Assert.Equal("b.xml", files[1].OriginalFileName);
        Assert.Equal("2", files[1].FileId);
        Assert.Equal("INVALID", files[1].ErrorStatus);
    }

    [Fact]
    public void NoFilesReadsAsEmptyList()
    {
        Assert.Empty(Read("<files/>").reponses);
    }
}
