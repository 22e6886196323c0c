using System;
using System.IO;
using Xunit;
using Zallelor.Common;
using Zallelor.EPrime.ActivateBeta;

namespace Zallelor.Tests
{
    public class CommonTests
    {
        private static ZallelorVersion Version(int major, int minor, int build)
        {
            return new ZallelorVersion() { Major = major, Minor = minor, Build = build };
        }

        [Fact]
        public void CompareLooksOnlyDownToTheLevelGiven()
        {
            ZallelorVersion mine = Version(2, 1, 5);

            // Compare reports the argument relative to this version: 3.0.0 against 2.1.5 is Newer.
            Assert.Equal(ZallelorVersion.CompareStatus.Newer, mine.Compare(Version(3, 0, 0), ZallelorVersion.CompareLevel.Build));
            Assert.Equal(ZallelorVersion.CompareStatus.Older, mine.Compare(Version(2, 0, 9), ZallelorVersion.CompareLevel.Build));
            Assert.Equal(ZallelorVersion.CompareStatus.Newer, mine.Compare(Version(2, 1, 6), ZallelorVersion.CompareLevel.Build));
            // At Minor the build is ignored, so 2.1.6 equals 2.1.5; at Major, 2.0.0 equals it too.
            Assert.Equal(ZallelorVersion.CompareStatus.Same, mine.Compare(Version(2, 1, 6), ZallelorVersion.CompareLevel.Minor));
            Assert.Equal(ZallelorVersion.CompareStatus.Same, mine.Compare(Version(2, 0, 0), ZallelorVersion.CompareLevel.Major));
            Assert.Equal(ZallelorVersion.CompareStatus.Same, mine.Compare(Version(2, 1, 5), ZallelorVersion.CompareLevel.Build));
        }

        [Fact]
        public void DecryptStringGivesBackWhatEncryptStringHid()
        {
            // The é checks that non-ASCII text survives the round trip.
            string secret = Cryptography.EncryptString("<Package>\u00e9</Package>");

            Assert.DoesNotContain("Package", secret);
            Assert.Equal("<Package>\u00e9</Package>", Cryptography.DecryptString(secret));
            // Input that is not Base64, or Base64 that does not decrypt, gives an empty string
            // rather than an exception.
            Assert.Equal("", Cryptography.DecryptString("plain text"));
            Assert.Equal("", Cryptography.DecryptString(Convert.ToBase64String(new byte[16])));
        }

        [Fact]
        public void LoadObjectFromXmlGivesNullForXmlOfAnotherType()
        {
            string xml = Serialization.SaveObjectToXml(new ActivationResponse(), typeof(ActivationResponse));

            // The declaration says utf-16; bytes written in another encoding would contradict it.
            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"utf-16\"?>", xml);
            // A different root type and non-XML both give null rather than throwing.
            Assert.Null(Serialization.LoadObjectFromXml(xml, typeof(ActivationRequest)));
            Assert.Null(Serialization.LoadObjectFromXml("not xml", typeof(ActivationRequest)));
        }
    }

    public class ActivationTests
    {
        [Fact]
        public void ActivationRequestAndResponseGoToXmlAndBack()
        {
            ActivationRequest request = new ActivationRequest();
            request.EMail = "user@example.com";
            request.MacAddress2 = "00-11-22-33-44-55";
            // unchecked wraps 0x80000001 to -2147483647, checking that a negative serial survives.
            request.VolumeSerialNumber = unchecked((int)0x80000001);
            request.ClientVersion = new ZallelorVersion() { Major = 2, Build = 7 };
            // Built with code 0 the response reads back as Success; the parameterless one is not.
            ActivationResponse response = new ActivationResponse(0, "");
            response.ActivationRequest = request;
            // The expiry is UTC, and the Kind must survive for the equality below.
            response.ExpireDateUtc = new DateTime(2027, 1, 31, 0, 0, 0, DateTimeKind.Utc);

            string xml = Serialization.SaveObjectToXml(response, typeof(ActivationResponse));
            ActivationResponse back = (ActivationResponse)Serialization.LoadObjectFromXml(xml, typeof(ActivationResponse));

            Assert.True(back.Success);
            Assert.Equal(response.ExpireDateUtc, back.ExpireDateUtc);
            Assert.Equal("user@example.com", back.ActivationRequest.EMail);
            Assert.Equal("00-11-22-33-44-55", back.ActivationRequest.MacAddress2);
            Assert.Equal(-2147483647, back.ActivationRequest.VolumeSerialNumber);
            Assert.Equal(7, back.ActivationRequest.ClientVersion.Build);
            Assert.False(new ActivationResponse().Success);
        }

        [Fact]
        public void BetaActivationFileIsKeptPerUser()
        {
            string path = EPrime.ActivateBeta.Common.GetBetaActivationFilename();

            // Under LocalApplicationData, so each Windows user has a separate activation file.
            Assert.StartsWith(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), path);
            Assert.EndsWith("BetaActivation.dat", path);
        }
    }
}
