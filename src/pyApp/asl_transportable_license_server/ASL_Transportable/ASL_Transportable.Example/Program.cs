/*
 * Reads the license request fields from a URL-style query string in the first argument. If a field
 * is missing, it reports the first one as a return code with its message. Otherwise it attaches
 * the bytes of the file named by the second argument. The reply is written to standard output as
 * XML, so a caller can read it the same way it would read a server reply.
 */
using System;
using System.IO;
using System.Web;
using System.Xml.Serialization;

namespace Agilent.TransportableLicensing
{
    /// <summary>
    /// Example caller: fills a DataPassThruVals from a query string and prints a GetLicenseReturn as XML.
    /// The license file stands in for the license that the license server would generate.
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            // args[0] must be a query string such as a=1&b=2; a name absent from it gives null,
            // which the check below treats the same as an empty value.
            var query = HttpUtility.ParseQueryString(args[0]);
            TransportStructures.DataPassThruVals request;
            request.currentHostId = query[Constants.SourceHostIDQueryArgument];
            request.confirmCode = query[Constants.ConfirmationCodeQueryArgument];
            request.prodNum = query[Constants.ProductNumberQueryArgument];
            request.orderNum = query[Constants.OrderNumberQueryArgument];
            request.certNum = query[Constants.CertificateQueryArgument];
            request.newHostId = query[Constants.TargetHostIDQueryArgument];
            request.SN = query[Constants.SequenceNumberQueryArgument];

            // Order matters, because only the first missing field in this list is reported: with
            // both product and order number absent, the reply carries MissingProductNumber.
            var required = new (string value, int code)[]
            {
                (request.currentHostId, Constants.MissingSourceHostID),
                (request.confirmCode, Constants.MissingConfirmationCode),
                (request.prodNum, Constants.MissingProductNumber),
                (request.orderNum, Constants.MissingOrderNumber),
                (request.certNum, Constants.MissingCertificateNumber),
                (request.newHostId, Constants.MissingTargetHostID),
                (request.SN, Constants.MissingSequenceNumber)
            };

            var reply = new TransportStructures.GetLicenseReturn();
            foreach (var (value, code) in required)
            {
                if (string.IsNullOrEmpty(value))
                {
                    reply.returnCode = code;
                    // The message is found by a naming rule, the public field named e followed by
                    // the code's digits, so every missing-field code needs a matching field or
                    // GetField returns null and this line throws.
                    reply.errorString = (string)typeof(TransportableErrorMessage).GetField("e" + code).GetValue(new TransportableErrorMessage());
                    break;
                }
            }
            // returnCode stays at its default of 0 unless the loop stored a code; only then is
            // args[1] read, so a request with a missing field needs no file argument.
            if (reply.returnCode == 0)
            {
                reply.licFile = File.ReadAllBytes(args[1]);
            }

            new XmlSerializer(typeof(TransportStructures.GetLicenseReturn)).Serialize(Console.Out, reply);
            // Serialize ends without a line break, so this adds one after the XML.
            Console.WriteLine();
        }
    }
}
