/*
 * Reads one video request file from the command line, choosing a deserializer by its extension,
 * then prints the customer, the alarm if present, the top-level devices, each container tree and
 * each binary attachment. Containers recurse through their subcontainers with two more spaces of
 * indent per level. Missing lists print nothing and a missing customer prints blank fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using Newtonsoft.Json;
using Telvitia.Models;

namespace ModelsExample
{
    /// <summary>
    /// Reads a video request file (.json or .xml, as the Video Control Center does) and prints
    /// what it asks for.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // Exactly one argument is required; anything else prints usage and exits with 1.
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: ModelsExample <request.json|request.xml>");
                return 1;
            }

            VccVideoRequest request;
            // Only a .xml extension, in any letter case, takes the DataContractSerializer path;
            // every other name, including none, is read as JSON.
            if (Path.GetExtension(args[0]).ToUpper() == ".XML")
            {
                using (var fs = new FileStream(args[0], FileMode.Open))
                using (var reader = XmlDictionaryReader.CreateTextReader(fs, new XmlDictionaryReaderQuotas()))
                {
                    // The true argument makes ReadObject check that the root element matches
                    // VccVideoRequest's data contract name and throw if it does not.
                    request = (VccVideoRequest)new DataContractSerializer(typeof(VccVideoRequest)).ReadObject(reader, true);
                }
            }
            else
            {
                request = JsonConvert.DeserializeObject<VccVideoRequest>(File.ReadAllText(args[0]));
            }

            Console.WriteLine($"Customer: {request.Customer?.CustomerId} {request.Customer?.Name} (serial {request.Customer?.SerialNo})");
            if (request.Alarm != null)
            {
                Console.WriteLine($"Alarm: {request.Alarm.AlarmNo} {request.Alarm.EventName} at {request.Alarm.UtcAlarmTime:u}, sensor {request.Alarm.EventSensor}");
            }
            PrintDevices(request.Devices, "");
            foreach (var container in request.Containers ?? new List<VccContainer>())
            {
                PrintContainer(container, "");
            }
            foreach (var binary in request.Binaries ?? new List<VccBinary>())
            {
                // A missing BinaryData prints 0 bytes.
                Console.WriteLine($"Binary: {binary.BinaryType} {binary.AvFormat}, {binary.BinaryData?.Length ?? 0} bytes, {binary.Activity?.Text}");
            }
            return 0;
        }

        private static void PrintContainer(VccContainer container, string indent)
        {
            Console.WriteLine($"{indent}Container: {container.ContainerId}");
            PrintDevices(container.Devices, indent + "  ");
            foreach (var sub in container.Subcontainers ?? new List<VccContainer>())
            {
                // A root container prints flush left, its subcontainer two spaces in, and that
                // subcontainer's devices four spaces in.
                PrintContainer(sub, indent + "  ");
            }
        }

        private static void PrintDevices(List<VccDevice> devices, string indent)
        {
            foreach (var device in devices ?? new List<VccDevice>())
            {
                Console.WriteLine($"{indent}Device: {device.DeviceId} {device.DeviceType} {device.MediaType} \"{device.Description}\" at {device.Address}");
            }
        }
    }
}
