/*
 * Holds the user-facing text for each error code in Constants, one field per code named e followed
 * by its number, so e3003 is the message for TransportLimitExceeded (3003). Each message is its
 * group's prefix joined to a detail after a hyphen. The round group codes 2000, 3000 and 4000 have
 * no message of their own, while e1000 serves as the missing current host ID message.
 */
using System.Xml.Serialization;

namespace Agilent.TransportableLicensing
{
    public class TransportableErrorMessage
    {

        /// <summary>
        /// The group prefixes are static because instance field initializers can only read static
        /// members, so the e-fields below could not use them otherwise.
        /// </summary>
        private static string eb1000 = "Missing or invalid required data field";
        private static string eb2000 = "System error";
        private static string eb3000 = "License policy violation";
        private static string eb4000 = "Entitlement validation failed";

        // MissingRequiredDataFieldErrors
        public string e1000 = eb1000 + "-current host id.  ";
        public string e1001 = eb1000 + "-confirmation code";
        public string e1002 = eb1000 + "-product number";
        public string e1003 = eb1000 + "-order number";
        public string e1004 = eb1000 + "-certificate number";
        public string e1005 = eb1000 + "-new host id.  ";
        public string e1006 = eb1000 + "-new host id is the same as the current host id";
        public string e1007 = eb1000 + "-sequence number";

        // SystemErrors
        public string e2001 = eb2000 + "-Database server is not accessible";
        public string e2002 = eb2000 + "-License server is not accessible";
        public string e2003 = eb2000 + "-Unable to write to database";
        public string e2004 = eb2000 + "-License generation timed out";
        /// <summary>
        /// Messages 2005 and 2007 tell the user which host, new or old, the license will still be
        /// produced for, and point them to the redemption page.
        /// </summary>
        public string e2005 = eb2000 + "-Error in license generation. License will be generated for the new host.  Check the redemption page (https://licensing.example) in a few minutes to see if it has been generated, or contact technical support.";
        public string e2006 = eb2000 + "-Old license invalid, new license NOT generated - contact support.";
        public string e2007 = eb2000 + "-Error in license generation. License will be generated for the old host (transport limits have been exceeded). Check the redemption page (https://licensing.example) in a few minutes to see if it has been generated, or contact technical support.";

        // LicensePolicyViolationErrors
        public string e3001 = eb3000 + "-product number not found in database";
        public string e3002 = eb3000 + "-product is not transportable";
        public string e3003 = eb3000 + "-Transport limit exceeded (new license created for current host id)";
        public string e3004 = eb3000 + "-product not of correct license type to transport";

        // EntitlementValidationErrors
        public string e4001 = eb4000 + "-Order number not found in database";
        public string e4002 = eb4000 + "-Certificate number not found in database";
        public string e4010 = eb4000 + "-Order number/certificate number combination not found in data base";
        public string e4011 = eb4000 + "-Product not found in the order";
        public string e4012 = eb4000 + "-Confirmation code is invalid";
        public string e4013 = eb4000 + "-Current license not found";
        public string e4014 = eb4000 + "-License has expired";
   }
}
