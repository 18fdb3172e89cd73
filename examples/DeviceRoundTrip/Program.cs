/*
 * Builds one DeviceInfo with some properties set, serializes it with BinaryFormatter into an
 * in-memory stream, reads it back as a separate object and prints every public property of the
 * copy, so the output shows which values survive the round trip.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Server.Model;

namespace DeviceRoundTrip
{
    public class Program
    {
        public static void Main()
        {
            var device = new DeviceInfo
            {
                DeviceID = 7,
                DeviceMCUID = "MCU-0007",
                IsUse = true,
                ManagePwd = "123456",
                ChannelNumber = 4,
                ChannelDepositState = "0100",
                ChannelSwitchState = "1101",
                IP = "127.0.0.1",
                Port = 8899,
                IsBindCabinet = 0
            };

            var formatter = new BinaryFormatter();
            DeviceInfo back;
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, device);
                Console.WriteLine("Serialized " + stream.Length + " bytes.");
                // Serialize leaves the position at the end of the written bytes, so the stream
                // must be rewound before Deserialize can read the object back from the start.
                stream.Position = 0;
                back = (DeviceInfo)formatter.Deserialize(stream);
            }

            foreach (var property in typeof(DeviceInfo).GetProperties())
            {
                // Properties not set above that come back null print as "(null)" instead of an
                // empty value.
                Console.WriteLine(property.Name + " = " + (property.GetValue(back) ?? "(null)"));
            }
        }
    }
}
