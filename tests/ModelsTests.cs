/*
 * Tests for the model library. Each fact builds models or reads sample request files, runs them
 * through DataContractSerializer and Newtonsoft JSON, and asserts what comes back. Further facts
 * check translation lookup, column metadata, validation, SignalR command and registration helpers,
 * link and relation naming, and plan polygons. Two helpers are shared: Sample finds a file under
 * the samples folder, and DataContractRoundTrip writes a value to memory and reads it back. No
 * fact depends on state left by another.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using Newtonsoft.Json;
using Telvitia.Models;
using Telvitia.Models.Attributes;
using Xunit;

namespace Enterprise.Tests
{
    public class ModelsTests
    {
        /// <summary>
        /// Resolves against the application base directory, so the samples folder is found beside
        /// the built tests whatever the working directory is.
        /// </summary>
        private static string Sample(string name) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "samples", name);

        private static T DataContractRoundTrip<T>(T value)
        {
            var ser = new DataContractSerializer(typeof(T));
            using (var ms = new MemoryStream())
            {
                ser.WriteObject(ms, value);
                // Rewinds before reading; otherwise ReadObject would start at the end of the
                // written data.
                ms.Position = 0;
                return (T)ser.ReadObject(ms);
            }
        }

        [Fact]
        public void SampleRequestsReadIntoAVideoRequestWithAllTheirParts()
        {
            VccVideoRequest fromXml;
            using (var fs = new FileStream(Sample("request.xml"), FileMode.Open))
            using (var reader = XmlDictionaryReader.CreateTextReader(fs, new XmlDictionaryReaderQuotas()))
            {
                // The second argument makes ReadObject check that the root element's name and
                // namespace match the VccVideoRequest contract before reading.
                fromXml = (VccVideoRequest)new DataContractSerializer(typeof(VccVideoRequest)).ReadObject(reader, true);
            }
            var fromJson = JsonConvert.DeserializeObject<VccVideoRequest>(File.ReadAllText(Sample("request.json")));

            // Both readers must yield the same model, so every assertion below runs against the
            // XML and the JSON result alike.
            foreach (var request in new[] { fromXml, fromJson })
            {
                Assert.Equal("OP01", request.Operator.Id);
                Assert.Equal("CUST1001", request.Customer.CustomerId);
                Assert.Equal(5001, request.Alarm.AlarmNo);
                // DateTime equality compares ticks and ignores Kind, so only the converted instant
                // matters here.
                Assert.Equal(new DateTime(2026, 12, 14, 15, 15, 0), request.Alarm.UtcAlarmTime.ToUniversalTime());
                Assert.Equal(DeviceType.Camera, request.Devices.Single().DeviceType);
                Assert.Equal("MEDIA_FILE", request.Devices[0].MediaType);
                Assert.Equal("CAM2", request.Containers.Single().Devices.Single().DeviceId);
                var binary = request.Binaries.Single();
                Assert.Equal(AudioVideoFormat.Mpeg, binary.AvFormat);
                // Byte arrays travel as base64 in both formats; the eight ASCII bytes at offset 4
                // show the payload was decoded byte for byte.
                Assert.Equal("ftypmp42", Encoding.ASCII.GetString(binary.BinaryData, 4, 8));
                Assert.Equal(901, binary.Activity.Sequence);
            }
        }

        [Fact]
        public void TranslationIsFoundBySectionAndCrcOrTheTextComesBack()
        {
            // CRC-32 of "123456789" is the standard check value CBF43926, negative as an int.
            string translation = null;
            int crc = 0;
            // The key is the section, a colon and the CRC as a signed decimal int, so here it is
            // "menu:-873187034".
            var dictionary = new Dictionary<string, string> { { "menu:" + unchecked((int)0xCBF43926), "eins zwei" } };

            Assert.True(Translations.GetTranslation("123456789", "menu", dictionary, ref translation, ref crc));
            Assert.Equal("eins zwei", translation);
            Assert.Equal(unchecked((int)0xCBF43926), crc);

            // A section with no entry returns false and hands back the source text itself as the
            // translation.
            Assert.False(Translations.GetTranslation("123456789", "other", dictionary, ref translation, ref crc));
            Assert.Equal("123456789", translation);
        }

        [Fact]
        public void ResourceListWrapsReparentsAndSurvivesRoundTrips()
        {
            // The list wraps items without copying it, so adding through the list grows this List
            // too.
            var items = new List<DeviceReference> { new DeviceReference { Sequence = 1, TransmitterNumber = "T9" } };
            var list = new DeviceReferenceList(items) { SerialNo = 7, SystemNo = 2, DeviceID = "CAM1" };
            list.Add(new DeviceReference { Sequence = 2 });
            Assert.Equal(2, items.Count);

            // ReparentChildren copies the list's SerialNo, SystemNo and DeviceID onto every item
            // but leaves item-only fields such as TransmitterNumber as they were.
            list.ReparentChildren();
            Assert.All(list, r => Assert.Equal((7, 2, "CAM1"), (r.SerialNo, r.SystemNumber, r.DeviceId)));
            Assert.Equal("T9", list[0].TransmitterNumber);

            // DataContract writes the list fields beside Items, so DeviceID survives; the later
            // Add shows the items came back as a growable List.
            var fromXml = DataContractRoundTrip(list);
            Assert.Equal(new[] { 1, 2 }, fromXml.Select(r => r.Sequence));
            Assert.Equal("CAM1", fromXml.DeviceID);
            fromXml.Add(new DeviceReference { Sequence = 3 });

            // Newtonsoft writes only the item array, so the item's DeviceId reads CAM1 only
            // because ReparentChildren had copied it down before serializing.
            var fromJson = JsonConvert.DeserializeObject<DeviceReferenceList>(JsonConvert.SerializeObject(list));
            Assert.Equal(new[] { 1, 2 }, fromJson.Select(r => r.Sequence));
            Assert.Equal("CAM1", fromJson[1].DeviceId);
        }

        [Fact]
        public void DataContractCarriesListFieldsAndComputedKeys()
        {
            Assert.Equal(5, DataContractRoundTrip(new AuthorityList { SerialNo = 5 }).SerialNo);

            var schedules = DataContractRoundTrip(new GeneralScheduleList(new List<GeneralSchedule> { new GeneralSchedule() }) { SerialNo = 8 });
            // The item was never reparented before serializing, so its SerialNo of 8 comes only
            // from this call.
            schedules.ReparentChildren();
            Assert.Equal(8, schedules[0].SerialNo);

            // TapiKey joins PermanentId and LineId with a caret, so 12 and 3 read back as 12^3.
            Assert.Equal("12^3", DataContractRoundTrip(new TAPILastLineUsed { PermanentId = 12, LineId = 3 }).TapiKey);
            var permissions = new Dictionary<string, Permission> { { "alarms", new Permission("alarms", true, false, false, false) } };
            // The private setters are still filled by DataContractSerializer, and UserProfile's
            // KnownType lets the Dictionary behind the read-only interface be written.
            var profile = DataContractRoundTrip(new UserProfile("operator", 4, permissions));
            Assert.Equal(("operator", 4, true), (profile.Name, profile.ProfileId, profile.Permissions["alarms"].AllowVisible));

            var details = new DeviceDetailList(new List<DeviceDetail> { new DeviceDetail { TransmitterNumber = "T1" } });
            details.ReparentChildren();
            // Reparenting device details leaves TransmitterNumber null even though the item was
            // built with T1.
            Assert.Null(details[0].TransmitterNumber);
        }

        [Fact]
        public void EachPropertyKeepsItsOwnColumnAndWorkflowValidates()
        {
            foreach (var type in new[] { typeof(Company), typeof(Dealer) })
            {
                // ColumnAttribute allows one per property, so a duplicate name can only come from
                // two properties naming the same column, which Distinct exposes.
                var columns = type.GetProperties().Select(p => p.GetCustomAttribute<ColumnAttribute>()?.Name).Where(n => n != null).ToList();
                Assert.Equal(columns.Count, columns.Distinct().Count());
            }

            var workflow = new Workflow { WorkflowId = "WF1", Description = new string('x', 36) };
            var results = new List<ValidationResult>();
            // The 36-character description is the only invalid field, and passing true makes the
            // validator check every attribute rather than Required alone.
            Assert.False(Validator.TryValidateObject(workflow, new ValidationContext(workflow), results, true));
            Assert.Equal("Description", results.Single().MemberNames.Single());
        }

        [Fact]
        public void SignalRCommandTravelsAsBytesAndJsonAndIsAnsweredToItsOriginator()
        {
            var command = SignalRCommand.GenerateCommand("S1", "4", SignalRCommands.Launch,
                SignalREntityTypes.Launcher, "vcc-1", SignalREntityTypes.Web, "hub",
                SignalRCommandTypes.Command, SignalRStateTypes.Unknown, SignalRSubStateTypes.None,
                new List<string> { "a", "b" }, true, "guid-1");

            // Rebuilds the command from its byte form, and each field must survive the trip.
            var copy = new SignalRCommand(command.RawData, command.RawSize);
            Assert.Equal(("S1", "4", SignalRCommands.Launch, "vcc-1", "hub", true, "guid-1"),
                (copy.SessionId, copy.Sequence, copy.CommandId, copy.OriginatorAddress, copy.DestinationAddress, copy.ExpectingMessageAck, copy.CommandGuid));
            Assert.Equal(new[] { "a", "b" }, copy.Parameters);

            var fromJson = SignalRCommand.GenerateCommand(command.ToJsonString());
            Assert.Equal(("S1", "hub", "guid-1"), (fromJson.SessionId, fromJson.DestinationAddress, fromJson.CommandGuid));
            Assert.Equal(new[] { "a", "b" }, fromJson.Parameters);

            // The response reverses the ends: it goes back to the original originator, quotes the
            // command's guid as RespondingToGuid and carries a new guid of its own.
            var response = SignalRCommand.GenerateResponse(command, SignalRStateTypes.Unknown, SignalRSubStateTypes.None,
                SignalREntityTypes.Web, "hub", new List<string>());
            Assert.Equal((SignalREntityTypes.Launcher, "vcc-1", "hub", SignalRCommandTypes.Response, "guid-1"),
                (response.Destination, response.DestinationAddress, response.OriginatorAddress, response.CommandType, response.RespondingToGuid));
            Assert.NotEqual("guid-1", response.CommandGuid);

            command.ApiToken = "token";
            command.ApiUrl = "http://hub";
            // ToString writes fields as caret-separated Name:value pairs, so the API settings sit
            // between carets.
            Assert.Contains("^ApiToken:token^ApiUrl:http://hub^", command.ToString());
        }

        [Fact]
        public void RegistrationAnswerChecksOutAgainstItsChallenge()
        {
            var challenge = SignalRRegistration.GenerateChallengeString();
            var answer = SignalRRegistration.GenerateAnswerString(challenge);

            Assert.Matches("^[0-9a-f]+$", challenge);
            // An answer matches only the challenge it was made from; a fresh challenge fails
            // against it.
            Assert.True(SignalRRegistration.CompareChallengeToAnswerString(challenge, answer));
            Assert.False(SignalRRegistration.CompareChallengeToAnswerString(SignalRRegistration.GenerateChallengeString(), answer));
            // Encrypted text that is not a number yields an empty answer rather than an exception.
            Assert.Equal(string.Empty, SignalRRegistration.GenerateAnswerString(SignalREncryption.EncryptString("not a number")));
        }

        [Fact]
        public void LinkAndRelationRules()
        {
            var link = new Link("Self", "/customers/{id}");
            // Rel is lowercased and Templated is set when the href holds a placeholder; an empty
            // rel or a null href throws.
            Assert.Equal(("self", true), (link.Rel, link.Templated));
            Assert.False(new Link("self", "/customers").Templated);
            Assert.Throws<ArgumentException>(() => new Link("", "/x"));
            Assert.Throws<ArgumentException>(() => new Link("self", null));

            Assert.Equal("city_list", RelationBuilder.SnakeCase("CityList"));
            // UnSnakeCase drops doubled and trailing underscores alike and capitalizes each
            // remaining word.
            Assert.Equal("CityList", RelationBuilder.UnSnakeCase("city__list_"));
            // GetRel prefixes the rel with plans/ for a Plans parent but not for a Device parent.
            Assert.Equal("plans/plan_detail_list", RelationBuilder.GetRel(typeof(PlanDetailList), typeof(Plans)));
            Assert.Equal("plan_detail_list", RelationBuilder.GetRel(typeof(PlanDetailList), typeof(Device)));
            Assert.Equal("device_reference_list", new DeviceReferenceList().Rel);
        }

        [Fact]
        public void PlanPolygonGoesToAndFromJsonWithRoundedPoints()
        {
            var plan = new Plans { PlanPolygon = "[{\"Lat\":51.123456,\"Long\":-0.123456}]" };
            // Setting the JSON text fills Polygon; the five-place precision allows for the
            // rounding of stored points.
            Assert.Equal(51.12345, plan.Polygon[0].Lat, 5);
            Assert.Equal(-0.12346, plan.Polygon[0].Long, 5);

            plan.Polygon = new List<LatLong> { new LatLong { Lat = 1.5, Long = 2.25 } };
            Assert.Equal("[{\"Lat\":1.5,\"Long\":2.25}]", plan.PlanPolygon);

            plan.PlanPolygon = "not json";
            // Text that is not JSON leaves Polygon null instead of throwing, and a null Polygon
            // writes back as an empty string.
            Assert.Null(plan.Polygon);
            plan.Polygon = null;
            Assert.Equal(string.Empty, plan.PlanPolygon);
        }
    }
}
