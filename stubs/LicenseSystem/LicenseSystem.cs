// Stand-in for the maker's LicenseSystem library, which is not available and is not rebuilt.
// It holds only the members JNote uses and accepts no licence: GetValidTerms always throws.
using System;

namespace LicenseSystem
{
    public class License
    {
        public string LicenseTerms;
        public string Signature;
    }

    public class LicenseTerms
    {
        public DateTime EndOfLicense;
        public int Seats;
        public string LicenseType;
    }

    public static class LicenseParser
    {
        public static LicenseTerms GetValidTerms(License license, string publicKey)
        {
            throw new NotSupportedException("This LicenseSystem is a stand-in: no licence can be validated.");
        }
    }
}
