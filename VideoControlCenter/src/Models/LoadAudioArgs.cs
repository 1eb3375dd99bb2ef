/*
 * Carries the settings for loading an audio source: the source, its type, options, driver type and
 * a table of zones.
 */
using Telvitia.Models;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace VideoControlCenter.Models
{
	internal class LoadAudioArgs
	{
		public LoadAudioArgs()
		{
			ZoneList = new ConcurrentDictionary<string, Tuple<bool, string>>();
			// Prefills zone keys "1" through "32", each with false and an empty string, so every
			// zone number in that range already has an entry.
			for (int i = 1; i <= 32; i++)
			{
				ZoneList.TryAdd(i.ToString(), Tuple.Create(false, string.Empty));
			}
		}

		public string Source { get; set; }

		public string SourceType { get; set; }

		public string Options { get; set; }

		public string DriverType { get; set; }

		public ConcurrentDictionary<string, Tuple<bool, string>> ZoneList { get; set; }
	}
}
