// Stand-in for Google Play Games (GooglePlayGames.BasicApi), which cannot be had here: the events
// client counts each event.
using System.Collections.Generic;

namespace GooglePlayGames.BasicApi
{
	public class EventsClient
	{
		/// <summary>
		/// Each event's count, by id.
		/// </summary>
		public Dictionary<string, uint> counts = new Dictionary<string, uint> ();

		public void IncrementEvent (string eventId, uint stepsToIncrement)
		{
			counts.TryGetValue (eventId, out uint count);
			counts[eventId] = count + stepsToIncrement;
		}
	}
}
