/*
 * Converts a command message between typed properties and a flat ASCII wire format in which fields
 * are joined by character 28: eighteen fixed positional fields come first, and any further fields
 * become Parameters. GenerateCommand encodes its arguments with BuildByteArray and then runs the
 * bytes back through the parsing constructor, so every instance ends up built from bytes. RawData
 * and RawSize stay as they are when properties change, so ResetInternalData has to re-encode them
 * afterwards. A JSON overload and ToJsonString exchange the same message as JSON, and
 * GenerateResponse derives a reply that is addressed back to the sender.
 */
using System;
using System.Text;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Telvitia.Models
{
	[DataContract]
	[JsonObject(MemberSerialization.OptIn)]
	public class SignalRCommand
	{
		/// <summary>
		/// Written between fields by BuildByteArray and split on by the constructor; a value that
		/// itself contains this character is parsed as two fields, which shifts every later field.
		/// </summary>
		static readonly char   s_fieldSep   = (char) 28;    // fs file separator
		static readonly char[] s_delimiters = {(char) 28};  // fs file separator

		#region Common Cmd Properties

		[DataMember]
		[JsonProperty("commandId")]
		public SignalRCommands CommandId { get; set; }

		[DataMember]
		[JsonProperty("sessionId")]
		public string SessionId { get; set; }

		[DataMember]
		[JsonProperty("sequence")]
		public string Sequence { get; set; }

		[DataMember]
		[JsonProperty("parameters")]
		public string[] Parameters { get; set; }

		#endregion

		#region Extended Cmd Properties

		/// <summary>
		/// The encoded form, set only by the constructor and ResetInternalData; under opt-in
		/// serialization it is left out of JSON because it has no JsonProperty.
		/// </summary>
		public byte[]			RawData	{ get; private set; }
		public int				RawSize	{ get; private set; }

		[DataMember]
		[JsonProperty("originator")]
		public SignalREntityTypes Originator { get; set; }

		[DataMember]
		[JsonProperty("originatorAddress")]
		public string OriginatorAddress { get; set; }

		[DataMember]
		[JsonProperty("destination")]
		public SignalREntityTypes Destination { get; set; }

		[DataMember]
		[JsonProperty("destinationAddress")]
		public string DestinationAddress { get; set; }

		[DataMember]
		[JsonProperty("state")]
		public SignalRStateTypes State { get; set; }

		[DataMember]
		[JsonProperty("subState")]
		public SignalRSubStateTypes SubState { get; set; }

		[DataMember]
		[JsonProperty("commandType")]
		public SignalRCommandTypes CommandType { get; set; }

		[DataMember]
		[JsonProperty("expectingMessageAck")]
		public bool ExpectingMessageAck { get; set; }

		[DataMember]
		[JsonProperty("commandGuid")]
		public string CommandGuid { get; set; }

		[DataMember]
		[JsonProperty("respondingToGuid")]
		public string RespondingToGuid { get; set; }

		/// <summary>
		/// Wire fields 13 to 17, not in JSON; GenerateCommand always writes them as empty strings,
		/// false and Unknown.
		/// </summary>
		public string ApiToken  { get; set; }
		public string ApiUrl    { get; set; }
		public bool   IsRegistered { get; set; }
		public SignalREntityTypes EntityType { get; set; }
		public string Version  { get; set; }

		#endregion

		//
		// Public Constructors & Methods
		//

		public SignalRCommand(byte[] data, int size)
		{
			// The array is stored as given, and only its first size bytes are decoded.
			RawData = data;
			RawSize = size;

			string s = Encoding.ASCII.GetString(data, 0, size);

			try
			{
				// Split keeps empty entries, so an empty field still holds its index; with fewer
				// than 18 fields, the first missing index throws IndexOutOfRangeException.
				string[] p = s.Split(s_delimiters);

				SessionId = p[0];
				Sequence = p[1];
				// Enum.Parse ignores case here and throws on an unknown name, whereas State,
				// SubState and EntityType fall back to a default.
				CommandId = ((SignalRCommands) Enum.Parse(typeof (SignalRCommands), p[2], true));

				Originator = ((SignalREntityTypes) Enum.Parse(typeof (SignalREntityTypes), p[3], true));
				OriginatorAddress = p[4];
				Destination = ((SignalREntityTypes) Enum.Parse(typeof (SignalREntityTypes), p[5], true));
				DestinationAddress = p[6];

				CommandType = ((SignalRCommandTypes) Enum.Parse(typeof (SignalRCommandTypes), p[7], true));
				
				SignalRStateTypes state;
				if (Enum.TryParse(p[8], out state))
				{
					State = state;
				}
				else
				{
					State = SignalRStateTypes.Unknown;
				}

				SignalRSubStateTypes subState;
				if (Enum.TryParse(p[9], out subState))
				{
					SubState = subState;
				}
				else
				{
					SubState = SignalRSubStateTypes.None;
				}

				// BuildByteArray writes bool.ToString(), "True" or "False"; anything TryParse
				// rejects leaves the flag false.
				ExpectingMessageAck = false;

				bool ink;
				if (Boolean.TryParse(p[10], out ink))
				{
					ExpectingMessageAck = ink;
				}

				CommandGuid = p[11];
				RespondingToGuid = p[12];
				ApiToken = p[13];
				ApiUrl = p[14];
				// Only the exact text "1" counts as registered, matching the 1/0 that
				// BuildByteArray writes.
				IsRegistered = p[15] == "1";

				SignalREntityTypes eType;
				if (Enum.TryParse(p[16], out eType))
				{
					EntityType = eType;
				}
				else
				{
					EntityType = SignalREntityTypes.Unknown;
				}

				Version = p[17];

				// Everything after field 17 is a parameter; for example 21 fields give r of length
				// 3 holding p[18] to p[20], and exactly 18 fields give an empty array rather than
				// null.
				var r = new String[p.Length - 18];
				for (int i = 18; i < p.Length; i++)
				{
					r[i - 18] = p[i];
				}
				Parameters = r;
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Because the bytes are parsed back, the properties show exactly what was encoded: a blank
		/// commandGuid comes back as a new GUID, ApiToken, ApiUrl and Version are empty,
		/// IsRegistered is false and EntityType is Unknown.
		/// </summary>
		public static SignalRCommand GenerateCommand (string sessionId, string sequence,
													  SignalRCommands commandId,
													  SignalREntityTypes originator, string originatorAddress,
													  SignalREntityTypes destination, string destinationAddress,
													  SignalRCommandTypes commandType, 
													  SignalRStateTypes state, SignalRSubStateTypes subState,
													  System.Collections.Generic.List<string> parameters,
													  bool expectingMessageAck = false,
													  string commandGuid = "",
													  string respondingToGuid = ""
													  )
		{
			byte[] data;
			int    bytes;

			BuildByteArray(sessionId, sequence, commandId,
						   originator, originatorAddress,
						   destination, destinationAddress,
						   commandType,
						   state, subState, parameters, expectingMessageAck,
						   commandGuid, respondingToGuid,
						   string.Empty, string.Empty, false, SignalREntityTypes.Unknown, string.Empty,
						   out data, out bytes);

			return new SignalRCommand(data, bytes);
		}

		/// <summary>
		/// Enums are written by name and the bools as True/False, except isRegistered as 1/0; then
		/// each parameter is appended with its own leading separator. For example, parameters "a"
		/// and "b" end the text with version, sep, a, sep, b, which parses back to 20 fields. Null
		/// or empty parameters append nothing.
		/// </summary>
		static void BuildByteArray(
										string sessionId, string sequence, SignalRCommands commandId,
										SignalREntityTypes originator, string originatorAddress,
										SignalREntityTypes destination, string destinationAddress,
										SignalRCommandTypes commandType, 
										SignalRStateTypes state, SignalRSubStateTypes subState,
										System.Collections.Generic.List<string> parameters,
										bool expectingMessageAck, string commandGuid, string respondingToGuid,
										string apiToken,
										string apiUrl, bool isRegistered, 
										SignalREntityTypes entityType,
										string version,
										out byte[] data, out int bytes)
		{
			StringBuilder s = new StringBuilder(
				$"{sessionId}{s_fieldSep}" +
				$"{sequence}{s_fieldSep}" +
				$"{commandId}{s_fieldSep}" +
				$"{originator}{s_fieldSep}" +
				$"{originatorAddress}{s_fieldSep}" +
				$"{destination}{s_fieldSep}" +
				$"{destinationAddress}{s_fieldSep}" +
				$"{commandType}{s_fieldSep}" +
				$"{state}{s_fieldSep}" +
				$"{subState}{s_fieldSep}" +
				$"{expectingMessageAck}{s_fieldSep}" +
				$"{GetGuidToUse(commandGuid)}{s_fieldSep}" +
				$"{respondingToGuid}{s_fieldSep}" +
				$"{apiToken}{s_fieldSep}" +
				$"{apiUrl}{s_fieldSep}" +
				$"{(isRegistered ? "1" : "0")}{s_fieldSep}" +
				$"{entityType}{s_fieldSep}" +
				$"{version}"
				);

			// we need to set the parameters to be separated by a separator also

			if (parameters != null)
			{					
				if (parameters.Count > 0)
				{
					foreach (var p in parameters)
					{
						s.AppendFormat("{0}{1}", s_fieldSep, p);
					}
				}
			}

			// Sized from the encoded byte count; ASCII turns any character above 127 into '?', so
			// such text does not survive the round trip.
			data = new byte[Encoding.ASCII.GetByteCount(s.ToString())];
			bytes = Encoding.ASCII.GetBytes(s.ToString(), 0, s.Length, data, 0);
		}

		// If you set any of the data items you may need to reset the internal data. 
		// This method handles that.
		public void ResetInternalData ()
		{
			byte[] data;
			int bytes;

			// Re-encodes the current property values without re-parsing them, so the properties
			// stay as set; Parameters must be non-null for the list copy.
			BuildByteArray(SessionId, Sequence, CommandId,
						   Originator, OriginatorAddress,
						   Destination, DestinationAddress,
						   CommandType, State, SubState, new System.Collections.Generic.List<string>(Parameters),
						   ExpectingMessageAck, CommandGuid, RespondingToGuid,
						   ApiToken, ApiUrl, IsRegistered, EntityType, Version, 
						   out data, out bytes);

			RawData = data;
			RawSize = bytes;
		}

		/// <summary>
		/// Reads the camelCase names that ToJsonString writes; the api fields, IsRegistered,
		/// EntityType and Version are not read, so GenerateCommand's defaults apply. A missing
		/// parameters member fails on the ToObject call.
		/// </summary>
		public static SignalRCommand GenerateCommand (string jsonOjbectString)
		{
			dynamic jsonObject = JsonConvert.DeserializeObject(jsonOjbectString);
			return SignalRCommand.GenerateCommand(
				(string) jsonObject.sessionId, 
				(string) jsonObject.sequence, 
				(SignalRCommands) jsonObject.commandId,
				(SignalREntityTypes) jsonObject.originator, 
				(string) jsonObject.originatorAddress,
				(SignalREntityTypes) jsonObject.destination, 
				(string) jsonObject.destinationAddress,
				(SignalRCommandTypes) jsonObject.commandType,
				(SignalRStateTypes) jsonObject.state, 
				(SignalRSubStateTypes) jsonObject.subState,
				jsonObject.parameters.ToObject<System.Collections.Generic.List<string>>(),
				(bool) jsonObject.expectingMessageAck, 
				(string) jsonObject.commandGuid, 
				(string) jsonObject.respondingToGuid);
		}

		/// <summary>
		/// The reply keeps the session, sequence and command id, is addressed to the original
		/// sender, and is typed Response; the default blank commandGuid gives the reply a fresh
		/// GUID.
		/// </summary>
		public static SignalRCommand GenerateResponse(SignalRCommand cmd,
													  SignalRStateTypes state, SignalRSubStateTypes subState,
													  SignalREntityTypes originator, string originatorAddress,
													  System.Collections.Generic.List<string> parameters,
													  bool expectingMessageAck = false, string commandGuid = "")
		{
			// Becomes the reply's RespondingToGuid, which links the response to the request.
			string origCommandGuid = cmd.CommandGuid;
			return SignalRCommand.GenerateCommand(cmd.SessionId,
				cmd.Sequence, cmd.CommandId,
				originator, originatorAddress,
				cmd.Originator, cmd.OriginatorAddress,
				SignalRCommandTypes.Response,
				state, subState, parameters,
				expectingMessageAck, commandGuid, origCommandGuid);
		}

		/// <summary>
		/// Null, empty or whitespace input gets a new GUID in its default hyphenated form; any
		/// other value is kept as it is.
		/// </summary>
		static string GetGuidToUse(string commandGuid)
		{
			if (string.IsNullOrWhiteSpace(commandGuid))
			{
				return Guid.NewGuid().ToString();
			}
			return commandGuid;
		}

		public override string ToString()
		{
			var sb = new StringBuilder();
			// Every field gets a '^' prefix and a label so that a log line is readable; parameters
			// follow with their index, and Parameters must be non-null.
			sb.Append(
				$"{'^'}Cmd:{CommandId}{'^'}State:{State}{'^'}SubState:{SubState}{'^'}SessionId:{SessionId}" +
				$"{'^'}CmdType:{CommandType}{'^'}Seq:{Sequence}{'^'}Orig:{Originator}{'^'}OrigAddr:{OriginatorAddress}" +
				$"{'^'}Dest:{Destination}{'^'}DestAddr:{DestinationAddress}{'^'}ExpectingMessageAck:{ExpectingMessageAck}" +
				$"{'^'}Guid:{CommandGuid}{'^'}RespongingToGuid:{RespondingToGuid}{'^'}ApiToken:{ApiToken}" +
				$"{'^'}ApiUrl:{ApiUrl}{'^'}IsRegistered:{IsRegistered}{'^'}EntityType:{EntityType}{'^'}Version:{Version}"
				);

			for (var i = 0; i < Parameters.Length; i++)
			{
				sb.Append($"{'^'}Param[{i}]:{Parameters[i]}");
			}

			return sb.ToString();
		}

		public string ToJsonString()
		{
			// Only the JsonProperty members are written, because the class opts in to
			// serialization.
			var js = new JsonSerializerSettings {ContractResolver = new CamelCasePropertyNamesContractResolver()};

			return JsonConvert.SerializeObject(this, js);
		}
		
	}
}
