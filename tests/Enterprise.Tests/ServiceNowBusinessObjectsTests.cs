/*
 * Checks the password cipher and the string and XML helpers directly, without any service. The
 * cipher must round-trip only under its own key. Left must clamp long lengths and reject negative
 * ones. Header user fields must be found case-insensitively, with a trailing wildcard, and as
 * either their code value or their display value.
 */
using System;
using System.Security.Cryptography;
using System.Xml;
using ServiceNowBusinessObjects;
using Xunit;

// The tests share the stand-ins, the process's current folder and its environment: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Enterprise.Tests
{
    // Part 003's own rules: the password cipher and the helpers that the incident operations rest on.
    public class ServiceNowBusinessObjectsTests
    {
        /// <summary>
        /// The same key serves both Encrypt and Decrypt below.
        /// </summary>
        const string LibraryKey = "<DECRYPTION_KEY>";

        [Fact]
        public void EncryptedPasswordDecryptsUnderTheSameKeyOnly()
        {
            Security security = new Security();
            string cipher = security.Encrypt("Sn0wP4ss!", LibraryKey, false);

            Assert.NotEqual("Sn0wP4ss!", cipher);
            Assert.Equal("Sn0wP4ss!", security.Decrypt(cipher, LibraryKey, false));
            // Under a different key, decryption must throw rather than return wrong text.
            Assert.ThrowsAny<CryptographicException>(() => security.Decrypt(cipher, "<ANOTHER_KEY_16>", false));
        }

        [Fact]
        public void LeftCutsAtTheGivenLengthAndRefusesANegativeOne()
        {
            helper h = new helper();

            Assert.Equal("", h.Left("incident", 0));
            Assert.Equal("inc", h.Left("incident", 3));
            // A length beyond the string returns it whole instead of throwing.
            Assert.Equal("incident", h.Left("incident", 80));
            Assert.Throws<ArgumentOutOfRangeException>(() => h.Left("incident", -1));
        }

        /// <summary>
        /// One field carries both a display value and a single-value code, and the other carries
        /// only a value.
        /// </summary>
        const string Request =
            "<bXML xmlns='http://www.melravik.com/Schemas'><RequestTask><Request><RequestHeader><UserFields>" +
            "<UserField><FieldCode>SN_CATEGORY</FieldCode><FieldValue>Hardware</FieldValue>" +
            "<SingleValueType><Value>HW</Value></SingleValueType></UserField>" +
            "<UserField><FieldCode>SN_ATTACH_01</FieldCode><FieldValue>4711</FieldValue></UserField>" +
            "</UserFields></RequestHeader></Request></RequestTask></bXML>";

        [Fact]
        public void HeaderUserFieldIsFoundByCodeByValueKindAndByTrailingWildcard()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(Request);
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
            nsmgr.AddNamespace("n", "http://www.melravik.com/Schemas");
            xmlHelper xh = new xmlHelper();

            // With false the code under SingleValueType comes back, and with true the FieldValue,
            // whatever the case of the code asked for.
            Assert.Equal("HW", xh.getHeaderUDF(doc, "sn_category", nsmgr, false));
            Assert.Equal("Hardware", xh.getHeaderUDF(doc, "SN_CATEGORY", nsmgr, true));
            // A trailing asterisk matches by prefix.
            Assert.Equal("4711", xh.getHeaderUDF(doc, "SN_ATTACH*", nsmgr, true));
            Assert.Equal("4711", xh.getHeaderUDF(doc, "sn_attach*", nsmgr, true));
            // An absent field or element yields an empty string, not null.
            Assert.Equal("", xh.getHeaderUDF(doc, "SN_MISSING", nsmgr, true));
            Assert.Equal("", xh.GetElement("n:bXML/n:RequestTask/n:Request/n:RequestHeader/n:ClientRequestID", doc, nsmgr));
        }
    }
}
