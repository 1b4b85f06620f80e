/*
 * Round-trips ReportSettings and UserInfo through GetAs64BaseString, whose text is wrapped in
 * "@@@" markers, and back through CreateFrom64BaseString. It also checks that text of another
 * serialized type, or text that is not base64, is refused.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Auction.CommonUtils;
using Xunit;

namespace Auction.Tests
{
    public class SerializableAs64BaseStringTests
    {
        [Fact]
        public void ReportSettingsAndUserInfoComeBackFromTheirText()
        {
            string text = new ReportSettings("Иванов", 30, 10, 20, "A4").GetAs64BaseString();
            Assert.StartsWith("@@@", text);
            Assert.EndsWith("@@@", text);
            var settings = (ReportSettings)SerializableAs64BaseString.CreateFrom64BaseString(text);
            Assert.Equal(("Иванов", 30, 10, 20, "A4"),
                (settings.UserName, settings.PoolTimeout, settings.RightMargin, settings.LeftMargin, settings.options));

            var user = (UserInfo)SerializableAs64BaseString.CreateFrom64BaseString(
                new UserInfo("SN-1", "Аукцион", 3, "M1").GetAs64BaseString());
            Assert.Equal(("SN-1", "Аукцион", 3, "M1"), (user.SerNum, user.ProductName, user.LicLevel, user.MachineId));
        }

        [Fact]
        public void TextOfAForeignTypeOrNotBase64IsRefused()
        {
            var stream = new MemoryStream();
            // A real BinaryFormatter payload inside the right markers, so only its type is wrong
            // and the refusal is a SerializationException.
            new BinaryFormatter().Serialize(stream, new System.Collections.ArrayList { 1 });
            string foreign = "@@@" + Convert.ToBase64String(stream.ToArray()) + "@@@";
            Assert.Throws<SerializationException>(() => SerializableAs64BaseString.CreateFrom64BaseString(foreign));
            // Text between the markers that is not base64 fails with FormatException before any
            // deserializing.
            Assert.Throws<FormatException>(() => SerializableAs64BaseString.CreateFrom64BaseString("@@@not base64!@@@"));
        }
    }
}
