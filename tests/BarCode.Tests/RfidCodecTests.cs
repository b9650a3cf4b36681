using System.Collections;
using BarCode.drivers.RensaRelG1DigitalLinkDrivers;
using BarCode.drivers.RensaRelGS1DigitalLinkHeader;
using BarCode.drivers.RensaRelRFIDrivers;
using Xunit;

namespace BarCode.Tests
{
    // EPC vectors from the GS1 TDS layouts (rfid.md §6); each row decodes back to its TDS pure-identity and tag URI.
    public class RfidCodecTests
    {
        private readonly RensaRelBinaryEncoding enc = new RensaRelBinaryEncoding();
        private readonly RensaRelBinaryDecoding dec = new RensaRelBinaryDecoding();

        private void Check(BitArray bits, string hex, string pure, string tag)
        {
            Assert.Equal(hex, RensaRelCommon.BitArray2HexString(bits));
            Decodes(hex, pure, tag);
        }

        private void Decodes(string hex, string pure, string tag)
        {
            byte[] epc = RensaRelCommon.HexString2Bytes(hex);
            Assert.Equal(pure, dec.DeCoding(epc));
            Assert.Equal(pure, dec.DeCoding(epc, dec.Detect(epc)));
            Assert.Equal(tag, dec.DeCoding2TagFormat(epc));
            Assert.Equal(tag, dec.DeCoding2TagFormat(epc, dec.Detect(epc)));
        }

        [Theory]
        [InlineData(96, "0614141", "12345", "6789", 3, "3074257BF7194E4000001A85", "urn:epc:id:sgtin:0614141.812345.6789", "urn:epc:tag:sgtin-96:3.0614141.812345.6789")]
        [InlineData(96, "061414112345", "", "6789", 0, "3000393243F1660000001A85", "urn:epc:id:sgtin:061414112345.8.6789", "urn:epc:tag:sgtin-96:0.061414112345.8.6789")]
        [InlineData(198, "0614141", "12345", "ABC-123", 0, "3614257BF7194E60C286B58B26600000000000000000000000", "urn:epc:id:sgtin:0614141.812345.ABC-123", "urn:epc:tag:sgtin-198:0.0614141.812345.ABC-123")]
        public void Sgtin(int bits, string prefix, string item, string serial, int filter, string hex, string pure, string tag)
        {
            SGTINFilterValue f = (SGTINFilterValue)filter;
            Check(bits == 96 ? enc.SGTIN96ToBinary(prefix, item, "8", serial, f) : enc.SGTIN198ToBinary(prefix, item, "8", serial, f), hex, pure, tag);
        }

        [Fact]
        public void Sscc()
        {
            Check(enc.SSCC96ToBinary("0614141", "234567890", "1", "", SSCCFilterValue.UnitLoad), "31D4257BF4499602D2000000",
                "urn:epc:id:sscc:0614141.1234567890", "urn:epc:tag:sscc-96:6.0614141.1234567890");
        }

        [Theory]
        [InlineData(96, "5678", "3234257BF46072000000162E", "urn:epc:id:sgln:0614141.12345.5678", "urn:epc:tag:sgln-96:1.0614141.12345.5678")]
        [InlineData(195, "ABC", "3934257BF46073061430000000000000000000000000000000", "urn:epc:id:sgln:0614141.12345.ABC", "urn:epc:tag:sgln-195:1.0614141.12345.ABC")]
        public void Sgln(int bits, string serial, string hex, string pure, string tag)
        {
            SGLNFilterValue f = (SGLNFilterValue)1;
            Check(bits == 96 ? enc.SGLN96ToBinary("0614141", "12345", serial, f) : enc.SGLN195ToBinary("0614141", "12345", serial, f), hex, pure, tag);
        }

        [Theory]
        [InlineData(96, "5678", "3374257BF40C0E400000162E", "urn:epc:id:grai:0614141.12345.5678", "urn:epc:tag:grai-96:3.0614141.12345.5678")]
        [InlineData(170, "ABC", "3774257BF40C0E60C286000000000000000000000000", "urn:epc:id:grai:0614141.12345.ABC", "urn:epc:tag:grai-170:3.0614141.12345.ABC")]
        public void Grai(int bits, string serial, string hex, string pure, string tag)
        {
            GRAIFilterValue f = GRAIFilterValue.GRAIFilter;
            Check(bits == 96 ? enc.GRAI96ToBinary("0614141", "12345", serial, f) : enc.GRAI170ToBinary("0614141", "12345", serial, f), hex, pure, tag);
        }

        [Theory]
        [InlineData(96, "5678", "3434257BF40000000000162E", "urn:epc:id:giai:0614141.5678", "urn:epc:tag:giai-96:1.0614141.5678")]
        [InlineData(202, "ABC-123", "3834257BF60C286B58B266000000000000000000000000000000", "urn:epc:id:giai:0614141.ABC-123", "urn:epc:tag:giai-202:1.0614141.ABC-123")]
        public void Giai(int bits, string asset, string hex, string pure, string tag)
        {
            GIAIFilterValue f = GIAIFilterValue.RailVehicle;
            Check(bits == 96 ? enc.GIAI96ToBinary("0614141", asset, "", f) : enc.GIAI202ToBinary("0614141", asset, "", f), hex, pure, tag);
        }

        [Theory]
        [InlineData(false, "2D34257BF4499602D2000000", "urn:epc:id:gsrn:0614141.1234567890", "urn:epc:tag:gsrn-96:1.0614141.1234567890")]
        [InlineData(true, "2E34257BF4499602D2000000", "urn:epc:id:gsrnp:0614141.1234567890", "urn:epc:tag:gsrnp-96:1.0614141.1234567890")]
        public void Gsrn(bool provider, string hex, string pure, string tag)
        {
            GSRNFilterValue f = (GSRNFilterValue)1;
            Check(provider ? enc.GSRNPToBinary("0614141", "1234567890", "", f) : enc.GSRN96ToBinary("0614141", "1234567890", "", f), hex, pure, tag);
        }

        [Theory]
        [InlineData(96, "400", "2C34257BF460720000000190", "urn:epc:id:gdti:0614141.12345.400", "urn:epc:tag:gdti-96:1.0614141.12345.400")]
        [InlineData(113, "00400", "3A34257BF460720000000000C41800", "urn:epc:id:gdti:0614141.12345.00400", "urn:epc:tag:gdti-113:1.0614141.12345.00400")]
        [InlineData(174, "ABC", "3E34257BF46073061430000000000000000000000000", "urn:epc:id:gdti:0614141.12345.ABC", "urn:epc:tag:gdti-174:1.0614141.12345.ABC")]
        public void Gdti(int bits, string serial, string hex, string pure, string tag)
        {
            GDTIFilterValue f = GDTIFilterValue.TravelDocument;
            BitArray b = bits == 96 ? enc.GDTI96ToBinary("0614141", "12345", serial, f)
                : bits == 113 ? enc.GDTI113ToBinary("0614141", "12345", serial, f) : enc.GDTI174ToBinary("0614141", "12345", serial, f);
            Check(b, hex, pure, tag);
        }

        [Fact]
        public void Cpi()
        {
            Check(enc.CPI96ToBinary("0614141", "123456", "", "123456789", (CPIFilterValue)1), "3C34257BF400F120075BCD15",
                "urn:epc:id:cpi:0614141.123456.123456789", "urn:epc:tag:cpi-96:1.0614141.123456.123456789");
            Check(enc.CPI_varToBinary("0614141", "5PQ7/Z43", "12345", CPIFilterValue.AllOthers), "3D14257BF75411DEF6B4CC000000030390",
                "urn:epc:id:cpi:0614141.5PQ7/Z43.12345", "urn:epc:tag:cpi-var:0.0614141.5PQ7/Z43.12345");
        }

        [Fact]
        public void Sgcn()
        {
            Check(enc.SGCN96ToBinary("0614141", "12345", "067", (SGCNFilterValue)1), "3F34257BF46072000000042B",
                "urn:epc:id:sgcn:0614141.12345.067", "urn:epc:tag:sgcn-96:1.0614141.12345.067");
        }

        [Fact]
        public void Gid()
        {
            Check(enc.GID96ToBinary("12345", "678", "90"), "3500030390002A600000005A", "urn:epc:id:gid:12345.678.90", "urn:epc:tag:gid-96:12345.678.90");
        }

        // The tag URI keeps piece and total as one field ("0102"), the form the dialogs read.
        [Theory]
        [InlineData(110, "6789", "4034257BF7194E40820000006A14", "urn:epc:id:itip:0614141.812345.01.02.6789", "urn:epc:tag:itip-110:1.0614141.812345.0102.6789")]
        [InlineData(212, "ABC-123", "4134257BF7194E4082830A1AD62C99800000000000000000000000", "urn:epc:id:itip:0614141.812345.01.02.ABC-123", "urn:epc:tag:itip-212:1.0614141.812345.0102.ABC-123")]
        public void Itip(int bits, string serial, string hex, string pure, string tag)
        {
            ITIPFilterValue f = (ITIPFilterValue)1;
            Check(bits == 110 ? enc.ITIP110ToBinary("0614141", "12345", "8", "01", "02", serial, f) : enc.ITIP212ToBinary("0614141", "12345", "8", "01", "02", serial, f), hex, pure, tag);
        }

        [Fact]
        public void AdiVar()
        {
            Check(enc.ADI_varToBinary("35962", "PQ7VZ4", "M37GXB92", (ADIFilterValue)3), "3B0E0CF5E76C9047759AD00373DC7602E72000",
                "urn:epc:id:adi:35962.PQ7VZ4.M37GXB92", "urn:epc:tag:adi-var:3.35962.PQ7VZ4.M37GXB92");
        }

        [Theory]
        [InlineData("F718061414112345187830A1AD62C998", "https://id.gs1.org/01/80614141123451/21/ABC-123")]
        [InlineData("FD18061414112345187830A1AD62C99CBCBE30EDE1B32AEC7BF680", "https://example.com/01/80614141123451/21/ABC-123")]
        [InlineData("EF01061414123456789089797C61DBC36655D8F7ED", "https://example.com/00/106141412345678908")]
        [InlineData("EE00614141E87830A1AD62C99CBCBE30EDE1B32AEC7BF680", "https://example.com/8004/0614141ABC-123")]
        [InlineData("F000614141123456F91D6F3454", "https://id.gs1.org/8010/0614141123456/8011/123456789")]
        [InlineData("FA8690123456001F", "https://id.gs1.org/8004/690123456001")]
        [InlineData("FA00614141EA4069419010", "https://id.gs1.org/8004/0614141ABCD")]
        public void PlusSchemesDecodeToDigitalLink(string hex, string link)
        {
            Decodes(hex, link, link);
        }

        [Fact]
        public void PlusEncoderWritesTheDecodedFields()
        {
            Assert.Equal("F718061414112345187830A1AD62C998", RensaRelCommon.BitArray2HexString(
                enc.SGTINPlusToBinary(false, "0614141", "12345", "1", "8", EncodingIndicator.VariableLength7bitASCII, "ABC-123", SGTINFilterValue.PointSale)));
            Assert.Equal("EF02690123451234567891471FA5DB162D657820", RensaRelCommon.BitArray2HexString(
                enc.SSCCPlusPlusToBinary(false, "269012345123456789", SSCCFilterValue.AllOthers, "id.gs1.org", HostNameEncodingIndicator.URNCODE40)));
        }

        [Fact]
        public void DigitalLinkFullCompression()
        {
            Assert.Equal("https://id.gs1.org/ARHKVAdpQg", new RensaRelGS1DigitalLinkCompression().Compression(
                "https://id.gs1.org/01/09780345418913", GS1DigitalLinkEncodingIndicator.VariableLength7bitASCII, CompressionType.Fully));
            // A link still being typed into the dialog's content box
            Assert.Equal("", new RensaRelGS1DigitalLinkCompression().Compression(
                "h", GS1DigitalLinkEncodingIndicator.VariableLength7bitASCII, CompressionType.Fully));
        }

        [Theory]
        [InlineData("https://id.gs1.org/01/09780345418913/10/ABC123/21/12345", CompressionType.Fully, "(01)09780345418913(10)ABC123(21)12345")]
        [InlineData("https://id.gs1.org/01/09780345418913?30=0123", CompressionType.Partially, "(01)09780345418913(30)0123")]
        [InlineData("https://id.gs1.org/01/09780345418913/10/ABC123/21/12345", CompressionType.Partially, "(01)09780345418913(10)ABC123(21)12345")]
        [InlineData("https://id.gs1.org/01/09780345418913/10/ABC123/21/12345", CompressionType.Fully, "(01)09780345418913(10)ABC123(21)12345", GS1DigitalLinkEncodingIndicator.VariableLengthLowerHexadecimal)]
        [InlineData("https://id.gs1.org/8003/00614141123451ABC", CompressionType.Fully, "(8003)00614141123451ABC")]
        [InlineData("https://id.gs1.org/255/0614141123451123", CompressionType.Fully, "(255)0614141123451123")]
        [InlineData("https://id.gs1.org/01/09780345418913/10/ABC123/8010/0614141123456/8011/123456789", CompressionType.Fully, "(01)09780345418913(10)ABC123(8010)0614141123456(8011)123456789")]
        [InlineData("https://id.gs1.org/", CompressionType.Fully, "")]
        public void DigitalLinkDecompressionGivesTheElementString(string url, CompressionType type, string elements,
            GS1DigitalLinkEncodingIndicator indicator = GS1DigitalLinkEncodingIndicator.VariableLength7bitASCII)
        {
            string compressed = new RensaRelGS1DigitalLinkCompression().Compression(url, indicator, type);
            Assert.Equal(elements, new RensaRelGS1DigitalLinkDeCompression().DeCompression(compressed));
        }
    }
}
