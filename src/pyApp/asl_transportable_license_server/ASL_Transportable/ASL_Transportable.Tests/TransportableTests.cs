/*
 * Checks by reflection that the library's constants, error messages and request structure agree
 * with each other, and that a license reply survives an XML round trip. The first two tests read
 * every public field of Constants, so a code or query argument added there is tested with no
 * change here.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using Xunit;

namespace Agilent.TransportableLicensing
{
    /// <summary>
    /// One test for each job of the library: error messages, request fields, reply as XML
    /// </summary>
    public class TransportableTests
    {
        [Fact]
        public void EveryErrorCodeHasItsMessageUnderItsGroupText()
        {
            var messages = new TransportableErrorMessage();
            // Every int constant counts as an error code except those whose names end in Errors,
            // which are left out.
            var codes = typeof(Constants).GetFields()
                .Where(f => f.FieldType == typeof(int) && !f.Name.EndsWith("Errors"))
                .Select(f => (int)f.GetValue(null));
            foreach (int code in codes)
            {
                // Integer division rounds the code down to its thousand: 3003 looks up the private
                // static group field eb3000, while its message field is e3003.
                var group = typeof(TransportableErrorMessage).GetField("eb" + code / 1000 * 1000, BindingFlags.NonPublic | BindingFlags.Static);
                var message = typeof(TransportableErrorMessage).GetField("e" + code);
                Assert.True(message != null, "no message for error code " + code);
                Assert.StartsWith((string)group.GetValue(null) + "-", (string)message.GetValue(messages));
            }
        }

        [Fact]
        public void QueryArgumentNamesAreExactlyTheRequestFields()
        {
            // Every string constant is taken as a query argument name. Both lists are sorted, so
            // only the names must match, not their declaration order. A field added to
            // DataPassThruVals therefore needs a constant whose value is exactly that field's
            // name.
            var arguments = typeof(Constants).GetFields()
                .Where(f => f.FieldType == typeof(string))
                .Select(f => (string)f.GetValue(null)).OrderBy(n => n);
            var fields = typeof(TransportStructures.DataPassThruVals).GetFields().Select(f => f.Name).OrderBy(n => n);
            Assert.Equal(fields, arguments);
        }

        [Fact]
        public void ReplyComesBackEqualFromXml()
        {
            var reply = new TransportStructures.GetLicenseReturn
            {
                returnCode = Constants.TransportLimitExceeded,
                errorString = new TransportableErrorMessage().e3003,
                licFile = new byte[] { 0, 1, 2, 60, 38, 255 }
            };
            var serializer = new XmlSerializer(typeof(TransportStructures.GetLicenseReturn));
            var xml = new StringWriter();
            serializer.Serialize(xml, reply);
            var back = (TransportStructures.GetLicenseReturn)serializer.Deserialize(new StringReader(xml.ToString()));
            Assert.Equal(reply.returnCode, back.returnCode);
            Assert.Equal(reply.errorString, back.errorString);
            // Assert.Equal compares the arrays element by element, so any byte changed on the way
            // through XML fails the test.
            Assert.Equal(reply.licFile, back.licFile);
        }
    }
}
