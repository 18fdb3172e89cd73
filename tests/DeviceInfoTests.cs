/*
 * Checks that DeviceInfo survives a BinaryFormatter round trip through memory. RoundTrip
 * serializes into a MemoryStream, rewinds it and deserializes a new instance. One fact fills all
 * 19 public properties and compares each by reflection. The other fact checks that a
 * default-constructed record keeps its constructor defaults: a local-time createDate, IsEnable
 * true and IsBindCabinet -1.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Server.Model;
using Xunit;

namespace Server.Model.Tests
{
    public class DeviceInfoTests
    {
        private static DeviceInfo RoundTrip(DeviceInfo device)
        {
            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, device);
                // Rewinding is required because Serialize leaves the position after the last
                // written byte.
                stream.Position = 0;
                return (DeviceInfo)formatter.Deserialize(stream);
            }
        }

        [Fact]
        public void FilledRecordComesBackWithEveryValue()
        {
            var created = new DateTime(2026, 12, 1, 8, 30, 0);
            var updated = new DateTime(2026, 12, 13, 17, 5, 9);
            var device = new DeviceInfo
            {
                DeviceID = 42,
                DeviceType = 3,
                DeviceMCUID = "MCU-00A1",
                DeviceState = 1,
                IsUse = true,
                IsEnable = false,
                WorkPattern = 2,
                ManagePwd = "s3cret",
                VoiceEnable = true,
                ChannelNumber = 24,
                DeviceTime = "2026-12-13 17:05:09",
                DeviceStartWorkTime = 480,
                ChannelDepositState = "010011",
                ChannelSwitchState = "110100",
                IP = "127.0.0.1",
                Port = 8899,
                createDate = created,
                updateDate = updated,
                IsBindCabinet = 1
            };

            var back = RoundTrip(device);

            // A different instance proves the values were rebuilt from the bytes and not handed
            // back as the same reference.
            Assert.NotSame(device, back);
            var properties = typeof(DeviceInfo).GetProperties();
            // The initializer above sets exactly 19 properties, so any added property changes this
            // count and fails the test until it is filled in here too.
            Assert.Equal(19, properties.Length);
            foreach (var property in properties)
            {
                // The values are compared as objects through Equals, so strings, boxed numbers and
                // DateTime values match by value.
                Assert.Equal(property.GetValue(device), property.GetValue(back));
            }
        }

        [Fact]
        public void UnfilledRecordComesBackWithItsDefaults()
        {
            // createDate is stamped when the object is constructed, so recording the time before
            // and after gives an inclusive range it must fall in.
            var before = DateTime.Now;
            var device = new DeviceInfo();
            var after = DateTime.Now;

            var back = RoundTrip(device);

            Assert.Equal(0, back.DeviceID);
            Assert.Null(back.DeviceType);
            Assert.Null(back.DeviceMCUID);
            Assert.Null(back.DeviceState);
            Assert.False(back.IsUse);
            Assert.True(back.IsEnable);
            Assert.Null(back.WorkPattern);
            Assert.Null(back.ManagePwd);
            Assert.False(back.VoiceEnable);
            Assert.Null(back.ChannelNumber);
            Assert.Null(back.DeviceTime);
            Assert.Null(back.DeviceStartWorkTime);
            Assert.Null(back.ChannelDepositState);
            Assert.Null(back.ChannelSwitchState);
            Assert.Null(back.IP);
            Assert.Null(back.Port);
            Assert.InRange(back.createDate.Value, before, after);
            // The local kind is checked separately because two DateTime values can compare equal
            // even when their Kind differs.
            Assert.Equal(DateTimeKind.Local, back.createDate.Value.Kind);
            Assert.Null(back.updateDate);
            // -1 is the constructor default here, unlike the 0 and 1 used elsewhere.
            Assert.Equal(-1, back.IsBindCabinet);
        }
    }
}
