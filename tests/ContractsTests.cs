/*
 * Checks that each contract in the Data namespace, run through DataContractSerializer, writes the
 * expected root and child element names in a fixed order, and that hand-written XML reads back
 * into the matching members. Write serializes a built object to text and parses it into an
 * XElement. Names then reduces that element to its root name and its direct children's names. Read
 * turns a literal XML string back into a typed object. Request contracts are both written and
 * read, while response contracts are only read. The last four tests fix how the reader treats
 * missing, misnamed and unknown values.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using BRALATRA.ZALSATIA.CYVOLIO.Shared.Contracts.Data;
using Xunit;

namespace BRALATRA.ZALSATIA.CYVOLIO.Shared.Contracts.Tests
{
    /// <summary>
    /// Each job the contracts offer, through DataContractSerializer as the service's runtime joins
    /// them, then the rules they rest on.
    /// </summary>
    public class ContractsTests
    {
        /// <summary>
        /// Kind is Utc, so the serializer writes this instant with a trailing Z, which the literal
        /// XML in the read tests repeats.
        /// </summary>
        private static readonly DateTime Noon = new DateTime(2026, 12, 13, 12, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// Writes a contract built in code; Names then tells its root and child element names,
        /// namespaces included when there are any.
        /// </summary>
        private static XElement Write<T>(T value)
        {
            // The writer fills this builder in memory, so no file or stream is involved.
            var text = new StringBuilder();
            // Parsing happens only after the using block ends, because disposing the writer
            // flushes it; parsing earlier could see incomplete text.
            using (var writer = XmlWriter.Create(text))
            {
                new DataContractSerializer(typeof(T)).WriteObject(writer, value);
            }
            return XElement.Parse(text.ToString());
        }

        /// <summary>
        /// XName's string form is the bare local name when the namespace is empty and
        /// "{namespace}local" otherwise, so a namespace change also shows up here. Only direct
        /// children are listed, so Write(new BaseDataContract{...}) gives "BaseDataContract:
        /// Instrumentationdata" and not the nested UserId.
        /// </summary>
        private static string Names(XElement element) =>
            element.Name + ": " + string.Join(" ", element.Elements().Select(e => e.Name));

        /// <summary>
        /// The serializer builds the object without running its constructor, so any member whose
        /// element is absent keeps the type's default value rather than a value a constructor would
        /// set; the last four tests depend on this.
        /// </summary>
        private static T Read<T>(string xml) =>
            (T)new DataContractSerializer(typeof(T)).ReadObject(XmlReader.Create(new StringReader(xml)));

        [Fact]
        public void Background()
        {
            var sent = Write(new BackgroundRequest { HtmlText = "<p>Roe</p>", Operation = "full" });
            // One string pins both the names and their order, so renaming or reordering a data
            // member makes this fail.
            Assert.Equal("BackgroundRequest: HtmlText AppId JurisdictionId EntitySourceNames ZALSATIAVersion Operation BackgroundWithDUI Instrumentationdata", Names(sent));
            Assert.Equal("<p>Roe</p>", sent.Element("HtmlText").Value);
            Assert.Equal("full", sent.Element("Operation").Value);
            // Instrumentationdata is never set here, yet it is written with all 17 members that
            // the InstrumentationBlock test lists, because a constructed request already holds a
            // non-null block.
            Assert.Equal(17, sent.Element("Instrumentationdata").Elements().Count());

            // The chosen elements keep the order used when writing, because DataContractSerializer
            // matches members in sequence; skipping some is allowed, but out-of-order ones would
            // not be read.
            var received = Read<BackgroundRequest>("<BackgroundRequest><HtmlText>h</HtmlText><ZALSATIAVersion>z</ZALSATIAVersion><BackgroundWithDUI>b</BackgroundWithDUI><Instrumentationdata><UserId>u</UserId></Instrumentationdata></BackgroundRequest>");
            // The read values are joined with spaces so one assertion checks four members, for
            // example "h z b u".
            Assert.Equal("h z b u", string.Join(" ", received.HtmlText, received.ZALSATIAVersion, received.BackgroundWithDUI, received.Instrumentationdata.UserId));
            Assert.Equal("bg", Read<BackgroundResponse>("<BackgroundResponse><XmlText>bg</XmlText></BackgroundResponse>").XmlText);
        }

        [Fact]
        public void CasesAndForms()
        {
            var sent = Write(new CasesAndFormsRequest { PageId = "3", SearchTerm = "lease" });
            Assert.Equal("CasesAndFormsRequest: PageId SearchTerm JurisdictionId AppId Instrumentationdata", Names(sent));
            Assert.Equal("lease", sent.Element("SearchTerm").Value);

            var received = Read<CasesAndFormsRequest>("<CasesAndFormsRequest><PageId>p</PageId><AppId>a</AppId><Instrumentationdata><Category>c</Category></Instrumentationdata></CasesAndFormsRequest>");
            Assert.Equal("p a c", string.Join(" ", received.PageId, received.AppId, received.Instrumentationdata.Category));
            Assert.Equal("forms", Read<CasesAndFormsResponse>("<CasesAndFormsResponse><XmlText>forms</XmlText></CasesAndFormsResponse>").XmlText);
        }

        [Fact]
        public void Citations()
        {
            var sent = Write(new CitationsRequest { HtmlText = "<p>Roe</p>", EntitySourceNames = "cases" });
            Assert.Equal("CitationsRequest: HtmlText AppId JurisdictionId EntitySourceNames", Names(sent));
            Assert.Equal("cases", sent.Element("EntitySourceNames").Value);

            var received = Read<CitationsRequest>("<CitationsRequest><HtmlText>h</HtmlText><AppId>a</AppId><JurisdictionId>j</JurisdictionId><EntitySourceNames>e</EntitySourceNames></CitationsRequest>");
            Assert.Equal("h a j e", string.Join(" ", received.HtmlText, received.AppId, received.JurisdictionId, received.EntitySourceNames));
            Assert.Equal("cit-5", Read<CitationsResponse>("<CitationsResponse><XmlText>cit-5</XmlText></CitationsResponse>").XmlText);
        }

        [Fact]
        public void Entity()
        {
            var sent = Write(new EntityRequest { Display = "Roe v. Wade", CitationFlag = "true" });
            Assert.Equal("EntityRequest: Display AppId EntityType CitationFlag JurisdictionId Instrumentationdata", Names(sent));
            Assert.Equal("true", sent.Element("CitationFlag").Value);

            var received = Read<EntityRequest>("<EntityRequest><Display>d</Display><EntityType>t</EntityType><JurisdictionId>j</JurisdictionId><Instrumentationdata><WebId>w</WebId></Instrumentationdata></EntityRequest>");
            Assert.Equal("d t j w", string.Join(" ", received.Display, received.EntityType, received.JurisdictionId, received.Instrumentationdata.WebId));
        }

        [Fact]
        public void Search()
        {
            var sent = Write(new SearchRequest { PageId = "2", AppId = "word" });
            Assert.Equal("SearchRequest: PageId SearchTerm JurisdictionId AppId Instrumentationdata", Names(sent));
            Assert.Equal("word", sent.Element("AppId").Value);

            var received = Read<SearchRequest>("<SearchRequest><PageId>p</PageId><AppId>a</AppId><Instrumentationdata><OS>o</OS></Instrumentationdata></SearchRequest>");
            Assert.Equal("p a o", string.Join(" ", received.PageId, received.AppId, received.Instrumentationdata.OS));
            Assert.Equal("hits=4", Read<SearchResponse>("<SearchResponse><XmlText>hits=4</XmlText></SearchResponse>").XmlText);
        }

        [Fact]
        public void Signals()
        {
            var sent = Write(new SignalsRequest { HtmlText = "<p>Roe</p>", JurisdictionId = "CA" });
            Assert.Equal("SignalsRequest: HtmlText AppId JurisdictionId EntitySourceNames", Names(sent));
            Assert.Equal("CA", sent.Element("JurisdictionId").Value);

            var received = Read<SignalsRequest>("<SignalsRequest><HtmlText>h</HtmlText><AppId>a</AppId><JurisdictionId>j</JurisdictionId><EntitySourceNames>e</EntitySourceNames></SignalsRequest>");
            Assert.Equal("h a j e", string.Join(" ", received.HtmlText, received.AppId, received.JurisdictionId, received.EntitySourceNames));
            Assert.Equal("red", Read<SignalsResponse>("<SignalsResponse><XmlText>red</XmlText></SignalsResponse>").XmlText);
        }

        [Fact]
        public void Suggest()
        {
            var sent = Write(new SuggestRequest { SearchTerm = "neglig" });
            Assert.Equal("SuggestRequest: PageId SearchTerm JurisdictionId AppId Instrumentationdata", Names(sent));
            Assert.Equal("neglig", sent.Element("SearchTerm").Value);

            var received = Read<SuggestRequest>("<SuggestRequest><PageId>p</PageId><AppId>a</AppId><Instrumentationdata><HostName>h</HostName></Instrumentationdata></SuggestRequest>");
            Assert.Equal("p a h", string.Join(" ", received.PageId, received.AppId, received.Instrumentationdata.HostName));
            Assert.Equal("negligence", Read<SuggestResponse>("<SuggestResponse><XmlText>negligence</XmlText></SuggestResponse>").XmlText);
        }

        [Fact]
        public void VersionCheck()
        {
            var sent = Write(new VCMData { ProductId = "7", CYVOLIOVersion = "4.1" });
            Assert.Equal("VCMData: ProductId BuildVersion ETagId Instrumentationdata CYVOLIOVersion", Names(sent));
            Assert.Equal("4.1", sent.Element("CYVOLIOVersion").Value);

            var received = Read<VCMData>("<VCMData><ProductId>p</ProductId><BuildVersion>b</BuildVersion><ETagId>e</ETagId><Instrumentationdata><Resource>r</Resource></Instrumentationdata><CYVOLIOVersion>c</CYVOLIOVersion></VCMData>");
            Assert.Equal("p b e r c", string.Join(" ", received.ProductId, received.BuildVersion, received.ETagId, received.Instrumentationdata.Resource, received.CYVOLIOVersion));
            Assert.Equal("1.4.2", Read<VCMResponse>("<VCMResponse><VCMText>1.4.2</VCMText></VCMResponse>").VCMText);
        }

        [Fact]
        public void UsageRecord()
        {
            var sent = Write(new CYVOLIOLogEntryData { TimeStamp = Noon, SearchTerm = "tort" });
            Assert.Equal("CYVOLIOLogEntryData: Functionality Category UserId TimeStamp AppType CYVOLIOVersion Details LNGUID Ip OS Timezone HostName Resource ScreenResolution SearchTerm", Names(sent));
            // The UTC value Noon is written as "2026-12-13T12:00:00Z", the round-trip form that
            // keeps the Z.
            Assert.Equal("2026-12-13T12:00:00Z", sent.Element("TimeStamp").Value);

            var received = Read<CYVOLIOLogEntryData>("<CYVOLIOLogEntryData><Functionality>f</Functionality><TimeStamp>2026-12-13T12:00:00Z</TimeStamp><OS>o</OS><SearchTerm>q</SearchTerm></CYVOLIOLogEntryData>");
            // ToUniversalTime makes the comparison hold even if the reader returns the instant as
            // local time. DateTime equality compares ticks and ignores Kind.
            Assert.Equal(Noon, received.TimeStamp.ToUniversalTime());
            Assert.Equal("f o q", string.Join(" ", received.Functionality, received.OS, received.SearchTerm));
        }

        [Fact]
        public void ErrorRecord()
        {
            var sent = Write(new CYVOLIOLogErrorData { Message = "timeout", OSVersion = "10.0" });
            Assert.Equal("CYVOLIOLogErrorData: Functionality Category UserId Message StackTrace TimeStamp AppType CYVOLIOVersion LNGUID OSVersion", Names(sent));
            Assert.Equal("10.0", sent.Element("OSVersion").Value);

            var received = Read<CYVOLIOLogErrorData>("<CYVOLIOLogErrorData><Message>m</Message><StackTrace>s</StackTrace><TimeStamp>2026-12-13T12:00:00Z</TimeStamp><OSVersion>o</OSVersion></CYVOLIOLogErrorData>");
            Assert.Equal(Noon, received.TimeStamp.ToUniversalTime());
            Assert.Equal("m s o", string.Join(" ", received.Message, received.StackTrace, received.OSVersion));
        }

        [Fact]
        public void ServiceError()
        {
            // The enum member is set by name and written by name as "NotFound", not as 404.
            var sent = Write(new Error { responseErrorCode = HttpStatusCode.NotFound, name = "missing" });
            Assert.Equal("Error: responseErrorCode date name suggestion", Names(sent));
            Assert.Equal("NotFound", sent.Element("responseErrorCode").Value);

            // These element names are lowercase, matching the member names exactly as they are
            // written.
            var received = Read<Error>("<Error><responseErrorCode>NotFound</responseErrorCode><date>2026-12-13T12:00:00Z</date><name>n</name><suggestion>s</suggestion></Error>");
            // Reading maps the name "NotFound" back to the enum member.
            Assert.Equal(HttpStatusCode.NotFound, received.responseErrorCode);
            Assert.Equal(Noon, received.date.ToUniversalTime());
            Assert.Equal("n s", received.name + " " + received.suggestion);
        }

        [Fact]
        public void InstrumentationBlock()
        {
            // The class is InstrumentationDataRequest, but its contract root is
            // InstrumentationData, so XML sent to it must use that root name, as the read below
            // does.
            var sent = Write(new InstrumentationDataRequest { Timestamp = Noon, ScreenResolution = "1920x1080" });
            Assert.Equal("InstrumentationData: Functionality Category UserId Timestamp ZalsatiaVersion Details LNGUID Ip Timezone BeginDate AppType WebId OS EndTimeStamp HostName Resource ScreenResolution", Names(sent));
            Assert.Equal("1920x1080", sent.Element("ScreenResolution").Value);

            // BeginDate holds plain text ("b"), while Timestamp and EndTimeStamp must carry
            // parseable dates.
            var received = Read<InstrumentationDataRequest>("<InstrumentationData><Timestamp>2026-12-13T12:00:00Z</Timestamp><BeginDate>b</BeginDate><EndTimeStamp>2026-12-13T12:00:00Z</EndTimeStamp><ScreenResolution>s</ScreenResolution></InstrumentationData>");
            Assert.Equal(Noon, received.Timestamp.ToUniversalTime());
            Assert.Equal(Noon, received.EndTimeStamp.ToUniversalTime());
            Assert.Equal("b s", received.BeginDate + " " + received.ScreenResolution);

            // On BaseDataContract the member InstrumentationdataRequest appears on the wire as the
            // element Instrumentationdata.
            var based = Write(new BaseDataContract { InstrumentationdataRequest = new InstrumentationDataRequest { UserId = "u1" } });
            Assert.Equal("BaseDataContract: Instrumentationdata", Names(based));
            Assert.Equal("u1", based.Element("Instrumentationdata").Element("UserId").Value);
            Assert.Equal("u2", Read<BaseDataContract>("<BaseDataContract><Instrumentationdata><UserId>u2</UserId></Instrumentationdata></BaseDataContract>").InstrumentationdataRequest.UserId);
        }

        [Fact]
        public void ReceivedRequestWithoutInstrumentationHoldsNull()
        {
            // The constructor supplies a block, but a read request with no Instrumentationdata
            // element holds null, because deserialization skips the constructor. Code that reads
            // received requests must check for null before using the block.
            Assert.NotNull(new SearchRequest().Instrumentationdata);
            Assert.Null(Read<SearchRequest>("<SearchRequest><PageId>1</PageId></SearchRequest>").Instrumentationdata);
        }

        [Fact]
        public void OmittedDateTimeArrivesAsMinValue()
        {
            // The missing TimeStamp is left at default(DateTime), which is DateTime.MinValue, not
            // null and not the current time.
            Assert.Equal(DateTime.MinValue, Read<CYVOLIOLogEntryData>("<CYVOLIOLogEntryData><UserId>u</UserId></CYVOLIOLogEntryData>").TimeStamp);
            Assert.Equal(DateTime.MinValue, Read<InstrumentationDataRequest>("<InstrumentationData><UserId>u</UserId></InstrumentationData>").EndTimeStamp);
        }

        [Fact]
        public void StatusNameHttpStatusCodeLacksFailsTheRead()
        {
            // "Teapot" is not a member name of HttpStatusCode, so the enum cannot be read and the
            // whole ReadObject call throws rather than storing a default.
            Assert.Throws<SerializationException>(() => Read<Error>("<Error><responseErrorCode>Teapot</responseErrorCode></Error>"));
        }

        [Fact]
        public void ElementNamesAreCaseSensitive()
        {
            // TimeStamp and userId do not match Timestamp and UserId exactly, so both are skipped
            // as unknown elements without any error.
            var received = Read<InstrumentationDataRequest>("<InstrumentationData><TimeStamp>2026-12-13T12:00:00Z</TimeStamp><userId>u</userId></InstrumentationData>");
            // The misnamed date leaves Timestamp at MinValue, and the misnamed userId leaves
            // UserId null.
            Assert.Equal(DateTime.MinValue, received.Timestamp);
            Assert.Null(received.UserId);
            // A wrong-case root name is not skipped like a child would be; the serializer rejects
            // the whole document with a SerializationException.
            Assert.Throws<SerializationException>(() => Read<SearchResponse>("<searchResponse><XmlText>x</XmlText></searchResponse>"));
        }
    }
}
