using System.Xml.Serialization;

namespace Agilent.TransportableLicensing
{
    public class TransportStructures
    {
        /// <summary>
        /// Field names match the query argument strings in Constants.
        /// </summary>
        public struct DataPassThruVals // for internal use - so can call exception routines from lower rtns
        {
            public string currentHostId;
            public string confirmCode;
            public string prodNum;
            public string orderNum;
            public string certNum;
            public string newHostId;
            public string SN;
        }

        public struct GetLicenseReturn        // Return from PRs
        {
            /// <summary>
            /// Left unset this is 0, which is no code defined in Constants, and errorString and
            /// licFile stay null.
            /// </summary>
            public int returnCode;            // Return code 
            public string errorString;
            public byte[] licFile;
        }       
    }
}
