/*
 * Defines the numeric error codes and query-string argument names used by the transportable
 * licensing code. The codes are grouped by thousands: 1xxx for missing input fields, 2xxx for
 * system failures, 3xxx for license policy violations and 4xxx for entitlement checks, and each
 * round thousand names its group. The argument names are spelled the same as the fields of
 * DataPassThruVals, so a request value and its stored copy share one key.
 */
namespace Agilent.TransportableLicensing
{
    /// <summary>
    /// Some Constant values needed for passing data and similar stuff
    /// </summary>
    public class Constants
    {
        /// <summary>
        /// The group base 1000 has the same value as MissingSourceHostID, so the two cannot both be
        /// case labels in one switch, and a code of 1000 reads as either the group or the missing
        /// current host ID.
        /// </summary>
        public const int MissingRequiredDataFieldErrors = 1000;
        public const int MissingSourceHostID = 1000;
        public const int MissingConfirmationCode = 1001;
        public const int MissingProductNumber = 1002;
        public const int MissingOrderNumber = 1003;
        public const int MissingCertificateNumber = 1004;
        public const int MissingTargetHostID = 1005;
        public const int CurrentAndNewHostIDsEqual = 1006;
        public const int MissingSequenceNumber = 1007;

        public const int SystemErrors = 2000;
        public const int DatabaseServerNotAccessible = 2001;
        public const int LicenseServerNotAccessible = 2002;
        public const int UnableToWriteToDatabase = 2003;
        public const int LicenseGenerationTimedOut = 2004;
        public const int ErrorInLicenseGeneration = 2005;
        public const int OldLicenseInvalidNoNewLicense = 2006;
        public const int LicenseGenerationNotReturned = 2007;

        public const int LicensePolicyViolationErrors = 3000;
        public const int ProductNumberNotFound = 3001;
        public const int ProductNotTransportable = 3002;
        public const int TransportLimitExceeded = 3003;
        public const int ProductNotCorrectLicenseType = 3004;

        public const int EntitlementValidationErrors = 4000;
        public const int OrderNumberNotFoundInSystem = 4001;
        public const int CertificateNumberNotFoundInSystem = 4002;
        /// <summary>
        /// The entitlement codes jump from 4002 to 4010, and the combined order/certificate failure
        /// and the later checks start at 4010.
        /// </summary>
        public const int OrderNumberCertificateNumberNotFound = 4010;
        public const int ProductNotFoundInOrder = 4011;
        public const int ConfirmationCodeIsNotValid = 4012;
        public const int CurrentLicenseNotFound = 4013;
        public const int LicenseHasExpired = 4014;

        public const string SourceHostIDQueryArgument = "currentHostId";
        public const string ConfirmationCodeQueryArgument = "confirmCode";
        public const string ProductNumberQueryArgument = "prodNum";
        public const string OrderNumberQueryArgument = "orderNum";
        public const string CertificateQueryArgument = "certNum";
        public const string TargetHostIDQueryArgument = "newHostId";
        public const string SequenceNumberQueryArgument = "SN";
    }
}
