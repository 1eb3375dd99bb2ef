/*
 * Holds the parameters for one video load request, covering alarm, clip, search and auto-save
 * cases with source, customer, event, search window, stream and format details. It has no behavior
 * beyond the defaults set in its constructor.
 */
using System;
using System.Collections.Generic;
using Telvitia.Models;

namespace VideoControlCenter.Models
{
	internal class LoadVideoArgs
	{
		public LoadVideoArgs()
		{
			// SubStrings starts empty rather than null. IsSearch and IsAutoSave are set to false,
			// which is already their default.
			SubStrings = new Dictionary<string, string>();
			IsSearch = false;
			IsAutoSave = false;
		}
		public bool IsAlarm { get; set; }

		public bool IsClip { get; set; }

		public bool IsSearch { get; set; }

		public bool IsAutoSave { get; set; }

		public string Source { get; set; }

		public string SourceType { get; set; }

		public string DeviceId { get; set; }

		public int SystemNo { get; set; }

		public string TxId { get; set; }

		public string VideoLabel { get; set; }

		public int CustSerialNo { get; set; }

		public VccCustomer Customer { get; set; }

		public int EventNo { get; set; }

		public int AlarmNo { get; set; }

		public string VideoLookupKey { get; set; }

		public string Options { get; set; }

		public Dictionary<string,string> SubStrings { get; set; }

		/// <summary>
		/// SearchFrom and SearchTo stay DateTime.MinValue unless a caller sets them.
		/// </summary>
		public DateTime SearchFrom { get; set; }

		public DateTime SearchTo { get; set; }

		public DateTime GMTEvDate { get; set; }

		public VccAlarm Alarm { get; set; }

		public string AvType { get; set; }

		public int TimeZoneOffset { get; set; }

		public CustomerBinaryLog BlogData { get; set; }

		public int FrameSize { get; set; }

		public string ContainerName { get; set; }

		public bool UseSubstream { get; set; }

		/// <summary>
		/// Guid.Empty until assigned.
		/// </summary>
		public Guid MediaLookupKey { get; set; }

		public AudioVideoFormat AvFormat { get; set; }
	}
}
